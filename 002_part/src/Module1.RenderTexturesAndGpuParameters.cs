/*
 * Unsafe static helpers that work directly on native memory laid out as standard-library
 * containers and iterators. They include pass-through helpers, rotations over arrays with 20-, 56-
 * and 4-byte elements, and iterator difference and comparison helpers. Other helpers build managed
 * Mogre wrappers over native objects, and a growable array of RenderTexture pointers keeps its
 * first, last and end pointers at offsets 4, 8 and 12 with allocator state at offset 16. Push,
 * assign, reserve and release read and write those three words, checking size and capacity before
 * copying or freeing.
 */
using System;
using System.Runtime.InteropServices;

internal partial class Module1
{
    /// <summary>
    /// Returns its argument unchanged; the other one-line pass-throughs in this file behave the
    /// same way and only fix the pointer type for the next call.
    /// </summary>
    internal static unsafe Ogre.GpuProgramParameters.AutoConstantEntry* abix(Ogre.GpuProgramParameters.AutoConstantEntry* _Src) { Ogre.GpuProgramParameters.AutoConstantEntry* _Src2 = _Src; return _Src2; }
    internal static unsafe Ogre.GpuSharedParametersUsage* abiz(Ogre.GpuSharedParametersUsage* _Src) { Ogre.GpuSharedParametersUsage* _Src2 = _Src; return _Src2; }
    /// <summary>
    /// Visits every 56-byte slot in [_First, _Last) and hands it to almc together with _Val; the
    /// range length must be a whole multiple of 56 bytes, or the pointer never equals _Last.
    /// </summary>
    internal static unsafe void abja(Ogre.GpuSharedParametersUsage* _First, Ogre.GpuSharedParametersUsage* _Last, Ogre.GpuSharedParametersUsage* _Val) { for (; _First != _Last; _First = (Ogre.GpuSharedParametersUsage*)((IntPtr)_First + 56)) almc(_First, _Val); }
    /// <summary>
    /// Walks source and destination backwards in 56-byte steps, passing each destination slot and
    /// source element to almc, and returns the lowest destination reached; for two elements the
    /// result is _Dest minus 112 bytes.
    /// </summary>
    internal static unsafe Ogre.GpuSharedParametersUsage* abhx(Ogre.GpuSharedParametersUsage* _First, Ogre.GpuSharedParametersUsage* _Last, Ogre.GpuSharedParametersUsage* _Dest, std._Nonscalar_ptr_iterator_tag __unnamed003) { while (_First != _Last) { _Last = (Ogre.GpuSharedParametersUsage*)((IntPtr)_Last - 56); _Dest = (Ogre.GpuSharedParametersUsage*)((IntPtr)_Dest - 56); almc(_Dest, _Last); } Ogre.GpuSharedParametersUsage* _Ptr_cat11 = _Dest; return _Ptr_cat11; }
    internal static unsafe std.wt* abjb(std.wt* _Arg) { std.wt* _Result = _Arg; return _Result; }
    internal static unsafe std.wr* abjd(std.wr* _Arg) { std.wr* _Result = _Arg; return _Result; }
    /// <summary>
    /// Reinterprets self as std.dcc for abjv, passing both values through their pass-through
    /// helpers, and returns the same pointer.
    /// </summary>
    internal static unsafe std.dca* abji(std.dca* self, std.wr* _Val1, bool* _Val2) { abjv((std.dcc*)self, abjd(_Val1), mbn(_Val2)); return self; }
    internal static unsafe std.wr* abjj(std.wr* _Arg) { std.wr* _Result = _Arg; return _Result; }
    internal static unsafe void abjk(std.wy* self, int* _Val) { pkz(self, qan(_Val)); }
    internal static unsafe void abjm(std.wi* self, Ogre.GpuProgramParameters.AutoConstantEntry* _Val) { plb(self, qaq(_Val)); }
    internal static unsafe void abjn(std.wk* self, Ogre.GpuSharedParametersUsage* _Val) { pld(self, qas(_Val)); }
    internal static unsafe void abjt(Ogre.agp* _Alval, Ogre.GpuProgramParameters.AutoConstantEntry* _Pdest, Ogre.GpuProgramParameters.AutoConstantEntry* _Src) { qfk(_Alval, _Pdest, abkq(_Src)); }
    internal static unsafe void abju(Ogre.ags* _Alval, Ogre.GpuSharedParametersUsage* _Pdest, Ogre.GpuSharedParametersUsage* _Src) { qfm(_Alval, _Pdest, abkr(_Src)); }
    /// <summary>
    /// Sends the rotation of [_First, _Last) around _Mid to abkx; abkw always yields null, so that
    /// argument only selects the overload.
    /// </summary>
    internal static unsafe void abjz(Ogre.GpuProgramParameters.AutoConstantEntry* _First, Ogre.GpuProgramParameters.AutoConstantEntry* _Mid, Ogre.GpuProgramParameters.AutoConstantEntry* _Last, std.random_access_iterator_tag __unnamed003) { abkx(_First, _Mid, _Last, abkw(_First), qqj(_First)); }
    internal static unsafe void abkf(Ogre.GpuSharedParametersUsage* _First, Ogre.GpuSharedParametersUsage* _Mid, Ogre.GpuSharedParametersUsage* _Last, std.random_access_iterator_tag __unnamed003) { ablc(_First, _Mid, _Last, ablb(_First), qqn(_First)); }
    /// <summary>
    /// Builds self from two pieces of _Right: the std.dg part obtained through mbm, and the
    /// GpuConstantDefinition stored 32 bytes into _Right.
    /// </summary>
    internal static unsafe std.aog* abki(std.aog* self, std.dbz* _Right) { ablg((std.arp*)self, mbm((std.dg*)_Right), ablf((Ogre.GpuConstantDefinition*)((IntPtr)_Right + 32))); return self; }
    internal static unsafe void abkm(int* _First, int* _Mid, int* _Last, std.random_access_iterator_tag __unnamed003) { ablj(_First, _Mid, _Last, abli(_First), qqg(_First)); }
    internal static unsafe void abkp(Ogre.agi* _Alval, int* _Pdest, int* _Src) { qfi(_Alval, _Pdest, ablm(_Src)); }
    internal static unsafe Ogre.GpuProgramParameters.AutoConstantEntry* abkq(Ogre.GpuProgramParameters.AutoConstantEntry* _Arg) { Ogre.GpuProgramParameters.AutoConstantEntry* _Result = _Arg; return _Result; }
    internal static unsafe Ogre.GpuSharedParametersUsage* abkr(Ogre.GpuSharedParametersUsage* _Arg) { Ogre.GpuSharedParametersUsage* _Result = _Arg; return _Result; }
    /// <summary>
    /// Reads the element pointer kept at offset 8 of the iterator; the next two helpers do the same
    /// for their iterator types.
    /// </summary>
    internal static unsafe Ogre.GpuProgramParameters.AutoConstantEntry* abks(std.wj* self) { Ogre.GpuProgramParameters.AutoConstantEntry* _Result = *(Ogre.GpuProgramParameters.AutoConstantEntry**)((IntPtr)self + 8); return _Result; }
    internal static unsafe Ogre.GpuSharedParametersUsage* abkt(std.wl* self) { Ogre.GpuSharedParametersUsage* _Result = *(Ogre.GpuSharedParametersUsage**)((IntPtr)self + 8); return _Result; }
    internal static unsafe int* abku(std.wz* self) { int* _Result = *(int**)((IntPtr)self + 8); return _Result; }
    internal static unsafe int* abkw(Ogre.GpuProgramParameters.AutoConstantEntry* first) { int* _Result = null; return _Result; }
    /// <summary>
    /// Rotates [_First, _Last) so that _Mid comes first, following the cycles of index i to i +
    /// shift modulo the count. For 5 elements with _Mid at index 2, the single cycle starting at
    /// index 1 passes the pairs (1,3), (3,0), (0,2), (2,4) to ablo.
    /// </summary>
    internal static unsafe void abkx(Ogre.GpuProgramParameters.AutoConstantEntry* _First, Ogre.GpuProgramParameters.AutoConstantEntry* _Mid, Ogre.GpuProgramParameters.AutoConstantEntry* _Last, int* __unnamed003, Ogre.GpuProgramParameters.AutoConstantEntry* __unnamed004)
    {
        // Byte distances are divided by 20, the element stride, so _Shift is the count before _Mid
        // and _Factor the total count.
        int _Shift = (int)(((byte*)_Mid - (byte*)_First) / 20);
        int _Factor = (int)(((byte*)_Last - (byte*)_First) / 20);
        // Euclid's algorithm leaves the gcd of count and shift in _Factor; for 5 and 2 it steps
        // 5%2=1, then 2%1=0, leaving 1.
        for (int _Divisor = _Shift; _Divisor != 0; )
        {
            int _Rem = _Factor % _Divisor;
            _Factor = _Divisor;
            _Divisor = _Rem;
        }
        // When the gcd equals the count, the shift is zero or the whole range, nothing moves and
        // the method returns; otherwise there are exactly gcd cycles to walk.
        if (_Factor < ((byte*)_Last - (byte*)_First) / 20)
        {
            // Cycles start at indices gcd down to 1; each lies in a different residue class modulo
            // the gcd, so together they cover every position.
            for (; 0 < _Factor; _Factor--)
            {
                Ogre.GpuProgramParameters.AutoConstantEntry* _Hole = (Ogre.GpuProgramParameters.AutoConstantEntry*)((byte*)_First + _Factor * 20);
                Ogre.GpuProgramParameters.AutoConstantEntry* _Next = _Hole;
                // Jumping exactly onto _Last wraps to _First, the modular step for an index equal
                // to count minus shift.
                Ogre.GpuProgramParameters.AutoConstantEntry* _Next1 = (byte*)_Next + _Shift * 20 == (byte*)_Last ? _First : (Ogre.GpuProgramParameters.AutoConstantEntry*)((byte*)_Next + _Shift * 20);
                for (;;)
                {
                    ablo(_Next, _Next1);
                    _Next = _Next1;
                    // _Left counts elements from _Next1 to the end; if the shift does not fit, the
                    // new position is _First plus (_Shift - _Left), the index plus shift minus the
                    // count.
                    long _Left = ((byte*)_Last - (byte*)_Next1) / 20;
                    _Next1 = _Shift < _Left ? (Ogre.GpuProgramParameters.AutoConstantEntry*)((byte*)_Next1 + _Shift * 20) : (Ogre.GpuProgramParameters.AutoConstantEntry*)((byte*)_First + (_Shift - _Left) * 20);
                    // A cycle ends when it would come back to its starting hole, so each position
                    // in the cycle is passed to ablo once as the first argument.
                    if (_Next1 == _Hole) break;
                }
            }
        }
    }
    /// <summary>
    /// Moves the iterator by _Off elements through pca; able and abll below do the same for their
    /// iterator types.
    /// </summary>
    internal static unsafe void abkz(std.wj* _Where, int _Off, std.random_access_iterator_tag __unnamed002) { pca(_Where, _Off); }
    internal static unsafe int* ablb(Ogre.GpuSharedParametersUsage* first) { int* _Result = null; return _Result; }
    /// <summary>
    /// Same cycle rotation as abkx, for 56-byte elements.
    /// </summary>
    internal static unsafe void ablc(Ogre.GpuSharedParametersUsage* _First, Ogre.GpuSharedParametersUsage* _Mid, Ogre.GpuSharedParametersUsage* _Last, int* __unnamed003, Ogre.GpuSharedParametersUsage* __unnamed004)
    {
        int _Shift = (int)(((byte*)_Mid - (byte*)_First) / 56);
        int _Factor = (int)(((byte*)_Last - (byte*)_First) / 56);
        for (int _Divisor = _Shift; _Divisor != 0; )
        {
            int _Rem = _Factor % _Divisor;
            _Factor = _Divisor;
            _Divisor = _Rem;
        }
        if (_Factor < ((byte*)_Last - (byte*)_First) / 56)
        {
            for (; 0 < _Factor; _Factor--)
            {
                Ogre.GpuSharedParametersUsage* _Hole = (Ogre.GpuSharedParametersUsage*)((byte*)_First + _Factor * 56);
                Ogre.GpuSharedParametersUsage* _Next = _Hole;
                Ogre.GpuSharedParametersUsage* _Next1 = (byte*)_Next + _Shift * 56 == (byte*)_Last ? _First : (Ogre.GpuSharedParametersUsage*)((byte*)_Next + _Shift * 56);
                for (;;)
                {
                    ablq(_Next, _Next1);
                    _Next = _Next1;
                    long _Left = ((byte*)_Last - (byte*)_Next1) / 56;
                    _Next1 = _Shift < _Left ? (Ogre.GpuSharedParametersUsage*)((byte*)_Next1 + _Shift * 56) : (Ogre.GpuSharedParametersUsage*)((byte*)_First + (_Shift - _Left) * 56);
                    if (_Next1 == _Hole) break;
                }
            }
        }
    }
    internal static unsafe void able(std.wl* _Where, int _Off, std.random_access_iterator_tag __unnamed002) { pce(_Where, _Off); }
    internal static unsafe Ogre.GpuConstantDefinition* ablf(Ogre.GpuConstantDefinition* _Arg) { Ogre.GpuConstantDefinition* _Result = _Arg; return _Result; }
    internal static unsafe int* abli(int* first) { int* _Result = null; return _Result; }
    /// <summary>
    /// Same cycle rotation as abkx, for int elements; shifting by 2 divides byte distances by 4.
    /// </summary>
    internal static unsafe void ablj(int* _First, int* _Mid, int* _Last, int* __unnamed003, int* __unnamed004)
    {
        int _Shift = (int)(((byte*)_Mid - (byte*)_First) >> 2);
        int _Factor = (int)(((byte*)_Last - (byte*)_First) >> 2);
        for (int _Divisor = _Shift; _Divisor != 0; )
        {
            int _Rem = _Factor % _Divisor;
            _Factor = _Divisor;
            _Divisor = _Rem;
        }
        if (_Factor < (((byte*)_Last - (byte*)_First) >> 2))
        {
            for (; 0 < _Factor; _Factor--)
            {
                int* _Hole = (int*)((byte*)_First + _Factor * 4);
                int* _Next = _Hole;
                int* _Next1 = (byte*)_Next + _Shift * 4 == (byte*)_Last ? _First : (int*)((byte*)_Next + _Shift * 4);
                for (;;)
                {
                    abls(_Next, _Next1);
                    _Next = _Next1;
                    long _Left = ((byte*)_Last - (byte*)_Next1) >> 2;
                    _Next1 = _Shift < _Left ? (int*)((byte*)_Next1 + _Shift * 4) : (int*)((byte*)_First + (_Shift - _Left) * 4);
                    if (_Next1 == _Hole) break;
                }
            }
        }
    }
    internal static unsafe void abll(std.wz* _Where, int _Off, std.random_access_iterator_tag __unnamed002) { pcm(_Where, _Off); }
    internal static unsafe int* ablm(int* _Arg) { int* _Result = _Arg; return _Result; }
    internal static unsafe int abgg(std.wj* self, std.wm* _Right) { int _Result = abgh((std.wm*)self, _Right); return _Result; }
    internal static unsafe int abgi(std.wl* self, std.wn* _Right) { int _Result = abgj((std.wn*)self, _Right); return _Result; }
    internal static unsafe int abgm(std.wz* self, std.xa* _Right) { int _Result = abgn((std.xa*)self, _Right); return _Result; }
    /// <summary>
    /// Difference of two iterators in elements: pcd is called with both first, then the pointers at
    /// offset 8 are read as 32-bit ints, subtracted and divided by 20; 60 bytes apart gives 3.
    /// </summary>
    internal static unsafe int abgh(std.wm* self, std.wm* _Right) { pcd(self, _Right); int _Result = (*(int*)((IntPtr)self + 8) - *(int*)((IntPtr)_Right + 8)) / 20; return _Result; }
    /// <summary>
    /// As abgh, with a 56-byte stride.
    /// </summary>
    internal static unsafe int abgj(std.wn* self, std.wn* _Right) { pch(self, _Right); int _Result = (*(int*)((IntPtr)self + 8) - *(int*)((IntPtr)_Right + 8)) / 56; return _Result; }
    /// <summary>
    /// As abgh, with int elements, so the byte difference is shifted right by 2.
    /// </summary>
    internal static unsafe int abgn(std.xa* self, std.xa* _Right) { pcp(self, _Right); int _Result = (*(int*)((IntPtr)self + 8) - *(int*)((IntPtr)_Right + 8)) >> 2; return _Result; }
    /// <summary>
    /// Takes a source file and line but does nothing; ablp and ablr below are empty in the same
    /// way.
    /// </summary>
    internal static unsafe void abln(std.wj* self, char* file, uint line)
    {
    }
    internal static unsafe void ablo(Ogre.GpuProgramParameters.AutoConstantEntry* _Left, Ogre.GpuProgramParameters.AutoConstantEntry* _Right) { ablt(_Left, _Right); }
    internal static unsafe void ablp(std.wl* self, char* file, uint line)
    {
    }
    internal static unsafe void ablq(Ogre.GpuSharedParametersUsage* _Left, Ogre.GpuSharedParametersUsage* _Right) { ablu(_Left, _Right); }
    internal static unsafe void ablr(std.wz* self, char* file, uint line)
    {
    }
    internal static unsafe void abls(int* _Left, int* _Right) { ably(_Left, _Right); }
    internal static unsafe Ogre.GpuProgramParameters.AutoConstantEntry* ablv(Ogre.GpuProgramParameters.AutoConstantEntry* _Arg) { Ogre.GpuProgramParameters.AutoConstantEntry* _Result = _Arg; return _Result; }
    internal static unsafe Ogre.GpuSharedParametersUsage* ablw(Ogre.GpuSharedParametersUsage* _Arg) { Ogre.GpuSharedParametersUsage* _Result = _Arg; return _Result; }
    internal static unsafe int* ablx(int* _Arg) { int* _Result = _Arg; return _Result; }
    /// <summary>
    /// Wraps the native object in a new managed Mogre.HardwareBuffer and passes it to lho with the
    /// native pointer; the next four helpers and abmp do the same for other hardware wrapper types.
    /// </summary>
    internal static unsafe void ablz(CLRObject* pClrObj) { lho(pClrObj, new Mogre.HardwareBuffer(pClrObj)); }
    internal static unsafe void abma(CLRObject* pClrObj) { lho(pClrObj, new Mogre.HardwareBufferManagerBase(pClrObj)); }
    internal static unsafe void abmb(CLRObject* pClrObj) { lho(pClrObj, new Mogre.HardwareBufferManager(pClrObj)); }
    internal static unsafe void abmc(CLRObject* pClrObj) { lho(pClrObj, new Mogre.HardwareIndexBuffer(pClrObj)); }
    internal static unsafe void abmd(CLRObject* pClrObj) { lho(pClrObj, new Mogre.HardwareOcclusionQuery(pClrObj)); }
    /// <summary>
    /// Runs the destructor through abmh, then frees the memory only when bit 0 of flags is set, and
    /// returns the same address either way; abmg and abmk follow this pattern.
    /// </summary>
    internal static unsafe void* abme(std.dck* self, uint flags) { abmh(self); if ((flags & 1U) != 0) delete(self); return self; }
    internal static unsafe std.dck* abmf(std.dck* self, std.dck* other) { abml((std.byy*)self, (std.byy*)other); std.dck* _Result = self; return _Result; }
    internal static unsafe void* abmg(std.bou* self, uint flags) { abms(self); if ((flags & 1U) != 0) delete(self); return self; }
    internal static unsafe void abmh(std.dck* self) { abmj((std.byy*)self); }
    internal static unsafe void abmj(std.byy* self) { abmn((std.dcm*)self); }
    internal static unsafe void* abmk(std.byy* self, uint flags) { abmj(self); if ((flags & 1U) != 0) delete(self); return self; }
    /// <summary>
    /// Copies the base part through abmo, then copies the element pointer word at offset 8 from
    /// other.
    /// </summary>
    internal static unsafe std.byy* abml(std.byy* self, std.byy* other) { abmo((std.dcm*)self, (std.dcm*)other); *(int*)((IntPtr)self + 8) = *(int*)((IntPtr)other + 8); std.byy* _Result = self; return _Result; }
    [System.Runtime.CompilerServices.SpecialName]
    internal static unsafe std.dcm* abmm(std.dcm* self, std.dcm* other) { lrj((std._Iterator_base12*)self, (std._Iterator_base12*)other); return self; }
    internal static unsafe void abmn(std.dcm* self) { lsd((std._Iterator_base12*)self); }
    internal static unsafe std.dcm* abmo(std.dcm* self, std.dcm* other) { lsb((std._Iterator_base12*)self, (std._Iterator_base12*)other); std.dcm* _Result = self; return _Result; }
    internal static unsafe void abmp(CLRObject* pClrObj) { lho(pClrObj, new Mogre.HardwarePixelBuffer(pClrObj)); }
    /// <summary>
    /// Appends one RenderTexture pointer. If _Val points into the array's own live elements,
    /// growing could move the buffer and leave _Val dangling, so its index is kept and the address
    /// is rebuilt from the new first pointer.
    /// </summary>
    internal static unsafe void abmr(std.bou* self, Ogre.RenderTexture** _Val)
    {
        if (abnr(self, abom(_Val)))
        {
            // Index of _Val from the first pointer at offset 4: with first at 0x1000 and _Val at
            // 0x1008, _Off is 2.
            int _Off = (int)(((IntPtr)abom(_Val) - *(int*)((IntPtr)self + 4))) >> (int)2;
            // When last equals end, room for one more is made first. The new slot at last is then
            // built from the element at the saved index, and last moves forward by 4 bytes.
            if (*(int*)((IntPtr)self + 8) == *(int*)((IntPtr)self + 12)) abns(self, 1U); abnv(self, *(Ogre.RenderTexture***)((IntPtr)self + 8), *(Ogre.RenderTexture***)((IntPtr)self + 8)); aboo((Ogre.bov*)((IntPtr)self + 16), *(Ogre.RenderTexture***)((IntPtr)self + 8), abon(*(Ogre.RenderTexture***)((IntPtr)self + 4) + _Off)); *(int*)((IntPtr)self + 8) = *(int*)((IntPtr)self + 8) + 4;
        }
        else
        {
            // _Val lies outside the array, so the same grow, build and advance steps use _Val
            // directly.
            if (*(int*)((IntPtr)self + 8) == *(int*)((IntPtr)self + 12)) abns(self, 1U); abnv(self, *(Ogre.RenderTexture***)((IntPtr)self + 8), *(Ogre.RenderTexture***)((IntPtr)self + 8)); aboo((Ogre.bov*)((IntPtr)self + 16), *(Ogre.RenderTexture***)((IntPtr)self + 8), abon(_Val)); *(int*)((IntPtr)self + 8) = *(int*)((IntPtr)self + 8) + 4;
        }
    }
    /// <summary>
    /// Copy assignment from _Right; assigning an array to itself returns without any change.
    /// </summary>
    internal static unsafe std.bou* abmt(std.bou* self, std.bou* _Right)
    {
        Ogre.RenderTexture** _Ptr; std.bou* _Result;
        if (self != _Right)
        {
            alka((std._Container_base12*)self);
            // An empty source leaves self to abnc.
            if (abmy(_Right) == 0) abnc(self);
            else
                if (abmy(_Right) <= abmy(self))
                {
                    // The source fits in the live elements: memmove it over the start, hand the
                    // leftover tail from the copy's end to the old last to abnq, and set last to
                    // first + size*4.
                    Ogre.RenderTexture** _Got1 = abop(*(Ogre.RenderTexture***)((IntPtr)_Right + 4), *(Ogre.RenderTexture***)((IntPtr)_Right + 8), *(Ogre.RenderTexture***)((IntPtr)self + 4)); abnq(self, _Got1, *(Ogre.RenderTexture***)((IntPtr)self + 8)); *(int*)((IntPtr)self + 8) = *(int*)((IntPtr)self + 4) + (int)((IntPtr)(abmy(_Right) * 4U));
                }
                else
                    if (abmy(_Right) <= abmv(self))
                    {
                        // The source fits in capacity: overwrite the existing self-size elements,
                        // then build the rest into the unused tail with aboq, whose return becomes
                        // the new last.
                        _Ptr = *(Ogre.RenderTexture***)((IntPtr)_Right + 4) + abmy(self); abop(*(Ogre.RenderTexture***)((IntPtr)_Right + 4), _Ptr, *(Ogre.RenderTexture***)((IntPtr)self + 4)); *(Ogre.RenderTexture***)((IntPtr)self + 8) = aboq(self, _Ptr, *(Ogre.RenderTexture***)((IntPtr)_Right + 8), *(Ogre.RenderTexture***)((IntPtr)self + 8));
                    }
                    else
                    {
                        // Capacity is too small: give the old elements to abnq and free the
                        // buffer, whose element count comes from (end - first) / 4.
                        if (*(int*)((IntPtr)self + 4) != 0) { abnq(self, *(Ogre.RenderTexture***)((IntPtr)self + 4), *(Ogre.RenderTexture***)((IntPtr)self + 8)); aboa((Ogre.bov*)((IntPtr)self + 16), *(Ogre.RenderTexture***)((IntPtr)self + 4), (uint)(int)((IntPtr)(*(int*)((IntPtr)self + 12) - *(int*)((IntPtr)self + 4))) >> (int)2); }
                        // Allocate exactly the source size with abnp, then build every element
                        // into the new buffer and store the end of the copied range as last.
                        if (abnp(self, abmy(_Right))) { *(Ogre.RenderTexture***)((IntPtr)self + 8) = aboq(self, *(Ogre.RenderTexture***)((IntPtr)_Right + 4), *(Ogre.RenderTexture***)((IntPtr)_Right + 8), *(Ogre.RenderTexture***)((IntPtr)self + 4)); }
                    }
        }
        _Result = self; return _Result;
    }
    /// <summary>
    /// Capacity in elements: (end - first) bytes divided by 4.
    /// </summary>
    internal static unsafe uint abmv(std.bou* self) { uint _Result = (uint)(int)((IntPtr)(*(int*)((IntPtr)self + 12) - *(int*)((IntPtr)self + 4))) >> (int)2; return _Result; }
    /// <summary>
    /// Size in elements: (last - first) bytes divided by 4; three pointers give 12 bytes and a size
    /// of 3.
    /// </summary>
    internal static unsafe uint abmy(std.bou* self) { uint _Result = (uint)(int)((IntPtr)(*(int*)((IntPtr)self + 8) - *(int*)((IntPtr)self + 4))) >> (int)2; return _Result; }
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool abmz(std.bou* self) { int _Result; if (*(int*)((IntPtr)self + 4) == *(int*)((IntPtr)self + 8)) { _Result = 1; } else { _Result = 0; } return _Result != 0; }
    internal static unsafe std.dck* abnf(std.dck* self) { abmi((std.byy*)self); return self; }
    internal static unsafe std.dck* abng(std.dck* self) { abnj((std.byy*)self); std.dck* _Result = self; return _Result; }
    internal static unsafe std.dck* abnh(std.dck* self) { abnk((std.byy*)self); std.dck* _Result = self; return _Result; }
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool abnl(std.byy* self, std.byy* _Right) { int _Result; aboe(self, _Right); if (*(int*)((IntPtr)self + 8) == *(int*)((IntPtr)_Right + 8)) { _Result = 1; } else { _Result = 0; } return _Result != 0; }
    [System.Runtime.CompilerServices.SpecialName]
    internal static unsafe std.dck* abnf(std.dck* self, std.dck* other) { abmi((std.byy*)self, (std.byy*)other); return self; }
    internal static unsafe std.dcm* abmm(std.dcm* self) { lrj((std._Iterator_base12*)self); return self; }
    internal static unsafe std.bou* asvz(std.bou* self, std.bou* _Right) { abof(self, abox(_Right)); std.bou* _Result = self; return _Result; }
    /// <summary>
    /// Largest element count, taken from aljq through the allocator at offset 16.
    /// </summary>
    internal static unsafe uint abno(std.bou* self) { uint _Result = aboh((Ogre.bov*)((IntPtr)self + 16)); return _Result; }
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool abnp(std.bou* self, uint _Capacity) { *(int*)((IntPtr)self + 4) = 0; *(int*)((IntPtr)self + 8) = 0; *(int*)((IntPtr)self + 12) = 0; bool _Result; if (_Capacity == 0) { _Result = false; } else { if (abno(self) < _Capacity) { abnu(self); } else { *(Ogre.RenderTexture***)((IntPtr)self + 4) = abnz((Ogre.bov*)((IntPtr)self + 16), _Capacity, null); *(int*)((IntPtr)self + 8) = *(int*)((IntPtr)self + 4); *(int*)((IntPtr)self + 12) = *(int*)((IntPtr)self + 4) + (int)((IntPtr)(_Capacity * 4U)); } _Result = true; } return _Result; }
    /// <summary>
    /// Hands every element in [_First, _Last) to aboy with the allocator at offset 16.
    /// </summary>
    internal static unsafe void abnq(std.bou* self, Ogre.RenderTexture** _First, Ogre.RenderTexture** _Last) { aboy(_First, _Last, (Ogre.bov*)((IntPtr)self + 16)); }
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool abnr(std.bou* self, Ogre.RenderTexture** _Ptr) { int _Result; if ((ulong)_Ptr >= (uint)*(int*)((IntPtr)self + 8) || (uint)*(int*)((IntPtr)self + 4) > (ulong)_Ptr) { _Result = 0; } else { _Result = 1; } return _Result != 0; }
    /// <summary>
    /// Makes room for _Count more elements. Checking largest count minus _Count against the size
    /// avoids the overflow that _Size + _Count could cause. Reallocation happens only when capacity
    /// is short, with the size chosen by abog.
    /// </summary>
    internal static unsafe void abns(std.bou* self, uint _Count)
    {
        uint _Size = abmy(self); if (abno(self) - _Count < _Size) abnu(self); else
            if ((_Size + _Count) > abmv(self)) abmu(self, abog(self, _Size + _Count));
    }
    /// <summary>
    /// Releases storage: when a buffer exists, gives its elements to abnq and frees it. All three
    /// pointers are then set to null in every case.
    /// </summary>
    internal static unsafe void abnt(std.bou* self) { if (*(int*)((IntPtr)self + 4) != 0) { alka((std._Container_base12*)self); abnq(self, *(Ogre.RenderTexture***)((IntPtr)self + 4), *(Ogre.RenderTexture***)((IntPtr)self + 8)); aboa((Ogre.bov*)((IntPtr)self + 16), *(Ogre.RenderTexture***)((IntPtr)self + 4), (uint)(int)((IntPtr)(*(int*)((IntPtr)self + 12) - *(int*)((IntPtr)self + 4))) >> (int)2); } *(int*)((IntPtr)self + 4) = 0; *(int*)((IntPtr)self + 8) = 0; *(int*)((IntPtr)self + 12) = 0; }
    /// <summary>
    /// Allocates count*4 bytes through aljv; the ptr argument is unused.
    /// </summary>
    internal static unsafe Ogre.RenderTexture** abnz(Ogre.bov* self, uint count, void* ptr) { Ogre.RenderTexture** _Result; uint _Size = count * 4U; _Result = (Ogre.RenderTexture**)aljv(_Size, 0, 0, 0); return _Result; }
    /// <summary>
    /// Frees the buffer with alju; the element count is ignored.
    /// </summary>
    internal static unsafe void aboa(Ogre.bov* self, Ogre.RenderTexture** ptr, uint __unnamed001) { alju((void*)ptr); }
    internal static unsafe std.dck* abnf(std.dck* self, Ogre.RenderTexture** _Parg, std._Container_base12* _Pvector) { abmi((std.byy*)self, _Parg, _Pvector); return self; }
    /// <summary>
    /// Moves the iterator by _Off elements through aboi.
    /// </summary>
    internal static unsafe std.dck* abob(std.dck* self, int _Off) { aboi((std.byy*)self, _Off); std.dck* _Result = self; return _Result; }
    /// <summary>
    /// Inequality is the negation of abnl.
    /// </summary>
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool aboc(std.byy* self, std.byy* _Right) { int _Result; if (!abnl(self, _Right)) { _Result = 1; } else { _Result = 0; } return _Result != 0; }
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool abod(std.byy* self, std.byy* _Right) { int _Result; aboe(self, _Right); if ((uint)*(int*)((IntPtr)self + 8) < (uint)*(int*)((IntPtr)_Right + 8)) { _Result = 1; } else { _Result = 0; } return _Result != 0; }
    /// <summary>
    /// New capacity is the current one plus half, or 0 if that would pass the largest count, and
    /// never below _Count. Capacity 4 with _Count 5 gives 6. Capacity 0 with _Count 1 gives 0,
    /// raised to 1.
    /// </summary>
    internal static unsafe uint abog(std.bou* self, uint _Count) { uint _Grow = abmv(self); int _Result; if (abno(self) - _Grow / 2U < _Grow) { _Result = 0; } else { _Result = (int)(_Grow + _Grow / 2U); } _Grow = (uint)_Result; if (_Grow < _Count) { _Grow = _Count; } uint _Result2 = _Grow; return _Result2; }
    internal static unsafe uint aboh(Ogre.bov* self) { uint _Result = aljq(); return _Result; }
    internal static unsafe Ogre.RenderTexture** abok(std.dck* self) { Ogre.RenderTexture** _Result = abol((std.byy*)self); return _Result; }
    internal static unsafe Ogre.RenderTexture** abom(Ogre.RenderTexture** _Val) { Ogre.RenderTexture** _Result = _Val; return _Result; }
    internal static unsafe Ogre.RenderTexture** abon(Ogre.RenderTexture** _Arg) { Ogre.RenderTexture** _Result = _Arg; return _Result; }
    /// <summary>
    /// Picks the scalar-pointer overload of abop, which copies with memmove.
    /// </summary>
    internal static unsafe Ogre.RenderTexture** abop(Ogre.RenderTexture** _First, Ogre.RenderTexture** _Last, Ogre.RenderTexture** _Dest) { Ogre.RenderTexture** _Result; std._Scalar_ptr_iterator_tag _Cat = abpd(_First, _Dest); _Result = abop(_First, _Last, _Dest, _Cat); return _Result; }
    /// <summary>
    /// Builds copies of [_First, _Last) in raw storage at _Ptr through abpe and returns the end of
    /// what it built; abor does the same through abpf.
    /// </summary>
    internal static unsafe Ogre.RenderTexture** aboq(std.bou* self, Ogre.RenderTexture** _First, Ogre.RenderTexture** _Last, Ogre.RenderTexture** _Ptr) { Ogre.RenderTexture** _Result = abpe(_First, _Last, _Ptr, (Ogre.bov*)((IntPtr)self + 16)); return _Result; }
    internal static unsafe Ogre.RenderTexture** abor(std.bou* self, Ogre.RenderTexture** _First, Ogre.RenderTexture** _Last, Ogre.RenderTexture** _Ptr) { Ogre.RenderTexture** _Result = abpf(_First, _Last, _Ptr, (Ogre.bov*)((IntPtr)self + 16)); return _Result; }
    internal static unsafe void abos(Ogre.bov* _Alval, Ogre.RenderTexture** _Pdest) { abpc(_Alval, _Pdest); }
    internal static unsafe Ogre.RenderTexture** abot(Ogre.RenderTexture** _First, Ogre.RenderTexture** _Last, Ogre.RenderTexture** _Dest) { Ogre.RenderTexture** _Result; std._Scalar_ptr_iterator_tag _Cat = abpd(_First, _Dest); _Result = abot(_First, _Last, _Dest, _Cat); return _Result; }
    /// <summary>
    /// Always reports the two allocators as equal; abpa below always reports them as different.
    /// </summary>
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool abou(Ogre.bov* left, Ogre.bov* right) { bool _Result = true; return _Result; }
    internal static unsafe std.bou* abow(std.bou* _Arg) { std.bou* _Result = _Arg; return _Result; }
    internal static unsafe std.bou* abox(std.bou* _Arg) { std.bou* _Result = _Arg; return _Result; }
    /// <summary>
    /// Gives the range and allocator to the tagged aboy overload.
    /// </summary>
    internal static unsafe void aboy(Ogre.RenderTexture** _First, Ogre.RenderTexture** _Last, Ogre.bov* _Al) { std._Scalar_ptr_iterator_tag _Cat = abpd(_First, _Last); aboy(_First, _Last, _Al, _Cat); }
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool abpa(Ogre.bov* left, Ogre.bov* right) { bool _Result = false; return _Result; }
    /// <summary>
    /// Uses placement new on 4 bytes at p, then copies the 4 bytes at val into them when the
    /// returned address is not null.
    /// </summary>
    internal static unsafe void abpb(Ogre.bov* self, Ogre.RenderTexture** p, Ogre.RenderTexture** val)
    {
        Ogre.RenderTexture** _Genptr3 = (Ogre.RenderTexture**)@new(4U, (void*)p);
        if (_Genptr3 != null) { *(int*)_Genptr3 = *(int*)val; }
    }
    /// <summary>
    /// Takes an element slot and does nothing.
    /// </summary>
    internal static unsafe void abpc(Ogre.bov* self, Ogre.RenderTexture** p) { }
    /// <summary>
    /// Returns a new empty tag, used only to choose the scalar-pointer overloads.
    /// </summary>
    internal static unsafe std._Scalar_ptr_iterator_tag abpd(Ogre.RenderTexture** first, Ogre.RenderTexture** last) { std._Scalar_ptr_iterator_tag _Result = new std._Scalar_ptr_iterator_tag(); return _Result; }
    /// <summary>
    /// Copies _Count pointers with memmove, which allows overlapping ranges, and returns _Dest
    /// advanced past the copied elements.
    /// </summary>
    internal static unsafe Ogre.RenderTexture** abop(Ogre.RenderTexture** _First, Ogre.RenderTexture** _Last, Ogre.RenderTexture** _Dest, std._Scalar_ptr_iterator_tag __unnamed003)
    {
        int _Count = (int)((IntPtr)_Last - (int)_First) >> (int)2; memmove(_Dest, _First, (uint)(_Count * 4)); Ogre.RenderTexture** _Result = (Ogre.RenderTexture**)((IntPtr)_Dest + _Count * 4); return _Result;
    }
    internal static unsafe Ogre.RenderTexture** abpe(Ogre.RenderTexture** _First, Ogre.RenderTexture** _Last, Ogre.RenderTexture** _Dest, Ogre.bov* _Al) { Ogre.RenderTexture** _Result; std._Scalar_ptr_iterator_tag _Cat = abpd(_First, _Dest); _Result = abph(_First, _Last, _Dest, _Al, _Cat); return _Result; }
    /// <summary>
    /// Like abpe, but sends the work to abpj with an extra argument from abpi.
    /// </summary>
    internal static unsafe Ogre.RenderTexture** abpf(Ogre.RenderTexture** _First, Ogre.RenderTexture** _Last, Ogre.RenderTexture** _Dest, Ogre.bov* _Al) { Ogre.RenderTexture** _Result; std._Scalar_ptr_iterator_tag _Cat = abpd(_First, _Dest); _Result = abpj(_First, _Last, _Dest, _Al, abpi(_First), _Cat); return _Result; }
    /// <summary>
    /// Same memmove copy as the tagged abop, reached through abot.
    /// </summary>
    internal static unsafe Ogre.RenderTexture** abot(Ogre.RenderTexture** _First, Ogre.RenderTexture** _Last, Ogre.RenderTexture** _Dest, std._Scalar_ptr_iterator_tag __unnamed003)
    {
        int _Count = (int)((IntPtr)_Last - (int)_First) >> (int)2; memmove(_Dest, _First, (uint)(_Count * 4)); Ogre.RenderTexture** _Result = (Ogre.RenderTexture**)((IntPtr)_Dest + _Count * 4); return _Result;
    }
    internal static unsafe Ogre.RenderTexture*** abpg(Ogre.RenderTexture*** _Arg) { Ogre.RenderTexture*** _Result = _Arg; return _Result; }
}
