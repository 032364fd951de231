/*
 * Provides pointer-level helpers over contiguous native arrays whose element sizes are fixed in
 * the arithmetic: 8 bytes for SubMeshLodGeometryLink, 4 for pointer elements, 68 for ParameterDef,
 * 12 for Vector3 and GPUVendorRule, and 44 for GPUDeviceNameRule. The real work sits in a few
 * loops: cycle-based rotation of a range around a middle point, backward copy, fill,
 * bounds-checked indexing and iterator distance. Most other members just forward to a sibling
 * helper, reinterpret a pointer or return their argument. A GCHandle kept in native memory links a
 * native object to its managed StringInterface wrapper. Stored pointers are read as 32-bit ints,
 * so every field offset assumes 32-bit addresses.
 */
using System;
using System.Diagnostics;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Security;
/// <summary>
/// Every member is static, and the shown code has no fields, so all state lives in native memory
/// reached through the pointers callers pass.
/// </summary>
internal class Module1
{
    /// <summary>
    /// Native import with no arguments; aknw returns its uint result unchanged.
    /// </summary>
    [SuppressUnmanagedCodeSecurity]
    [DllImport("", SetLastError = true, CallingConvention = CallingConvention.Cdecl, EntryPoint = ""), MethodImpl(MethodImplOptions.Unmanaged)]
    internal static extern uint aljq();

    /// <summary>
    /// Native thiscall import with p0 as the receiver; akmt and akmi call it once per 68-byte
    /// ParameterDef, destination first and source second, as their per-element assignment.
    /// </summary>
    [SuppressUnmanagedCodeSecurity]
    [DllImport("", SetLastError = true, CallingConvention = CallingConvention.ThisCall, EntryPoint = ""), MethodImpl(MethodImplOptions.Unmanaged)]
    internal static extern unsafe Ogre.ParameterDef* almb(Ogre.ParameterDef* p0, Ogre.ParameterDef* p1);

    /// <summary>
    /// Vector3 counterpart of almb; akps and akpo call it once per 12-byte element, destination
    /// first.
    /// </summary>
    [SuppressUnmanagedCodeSecurity]
    [DllImport("", SetLastError = true, CallingConvention = CallingConvention.ThisCall, EntryPoint = ""), MethodImpl(MethodImplOptions.Unmanaged)]
    internal static extern unsafe Ogre.Vector3* alrm(Ogre.Vector3* p0, Ogre.Vector3* p1);

    /// <summary>
    /// Rotates [_First, _Last) around _Mid by walking gcd(shift, count) separate cycles and calling
    /// akkb on each consecutive pair of positions in a cycle; the last two parameters are not read.
    /// </summary>
    internal static unsafe void akjk(Ogre.StaticGeometry.SubMeshLodGeometryLink* _First, Ogre.StaticGeometry.SubMeshLodGeometryLink* _Mid, Ogre.StaticGeometry.SubMeshLodGeometryLink* _Last, int* __unnamed003, Ogre.StaticGeometry.SubMeshLodGeometryLink* __unnamed004)
    {
        // Byte distances become element counts by shifting right 3, because each element is 8
        // bytes.
        int shift = (int)(((nint)_Mid - (nint)_First) >> 3);
        int count = (int)(((nint)_Last - (nint)_First) >> 3);
        // Euclid's algorithm: when the loop ends, count holds gcd(shift, total). Example: shift 4,
        // total 6 gives 6%4=2, then 4%2=0, leaving count 2.
        for (int factor = shift; factor != 0; )
        {
            int remainder = count % factor;
            count = factor;
            factor = remainder;
        }
        // The gcd reaches the full length only when shift is 0, when _Mid equals _Last or when the
        // range is empty, and in each of those cases nothing needs to move.
        if (count >= ((nint)_Last - (nint)_First) >> 3)
        {
            return;
        }
        for (; 0 < count; count--)
        {
            // Start indices run from the gcd down to 1, and each one lands in a different residue
            // class modulo the gcd, so each cycle is walked exactly once.
            Ogre.StaticGeometry.SubMeshLodGeometryLink* hole = (Ogre.StaticGeometry.SubMeshLodGeometryLink*)((nint)_First + count * 8);
            Ogre.StaticGeometry.SubMeshLodGeometryLink* current = hole;
            Ogre.StaticGeometry.SubMeshLodGeometryLink* next;
            // A step that lands exactly on _Last wraps to _First instead of leaving the range.
            if ((nint)current + shift * 8 == (nint)_Last)
            {
                next = _First;
            }
            else
            {
                next = (Ogre.StaticGeometry.SubMeshLodGeometryLink*)((nint)current + shift * 8);
            }
            do
            {
                akkb(current, next);
                current = next;
                // Moves forward by shift while more than shift elements remain past next;
                // otherwise wraps to index shift minus remaining. Example: total 6, shift 4, next
                // at index 3 leaves 3 remaining, so next becomes index 1, which is (3+4) mod 6.
                if (shift < ((nint)_Last - (nint)next) >> 3)
                {
                    next = (Ogre.StaticGeometry.SubMeshLodGeometryLink*)((nint)next + shift * 8);
                }
                else
                {
                    next = (Ogre.StaticGeometry.SubMeshLodGeometryLink*)((nint)_First + (shift - (((nint)_Last - (nint)next) >> 3)) * 8);
                }
            }
            while (next != hole);
        }
    }

    /// <summary>
    /// The tag argument only selects this overload; the advance itself is done by aiux.
    /// </summary>
    internal static unsafe void akjm(std.ekg* _Where, int _Off, std.random_access_iterator_tag __unnamed002)
    {
        aiux(_Where, _Off);
    }

    internal static unsafe std.ekf** akjn(std.ekf** _Arg)
    {
        return _Arg;
    }

    /// <summary>
    /// Fills a two-slot pair: offset 0 gets the 32-bit value behind _Val1 and offset 4 the value
    /// behind _Val2. Returning self lets callers chain the result.
    /// </summary>
    internal static unsafe std.eoj* akjo(std.eoj* self, Ogre.SubMesh** _Val1, std.ekf** _Val2)
    {
        *(int*)self = *(int*)zin(_Val1);
        *(int*)((nint)self + 4) = *(int*)akjn(_Val2);
        return self;
    }

    /// <summary>
    /// Returns null whatever self is.
    /// </summary>
    internal static unsafe int* akjq(Ogre.StaticGeometry.QueuedGeometry** self)
    {
        return null;
    }

    /// <summary>
    /// Same cycle rotation as akjk, here over 4-byte pointer elements, with akkd called on each
    /// consecutive pair.
    /// </summary>
    internal static unsafe void akjr(Ogre.StaticGeometry.QueuedGeometry** _First, Ogre.StaticGeometry.QueuedGeometry** _Mid, Ogre.StaticGeometry.QueuedGeometry** _Last, int* __unnamed003, Ogre.StaticGeometry.QueuedGeometry** __unnamed004)
    {
        // Element counts come from shifting right by 2, because each element is a 4-byte pointer.
        int shift = (int)(((nint)_Mid - (nint)_First) >> 2);
        int count = (int)(((nint)_Last - (nint)_First) >> 2);
        for (int factor = shift; factor != 0; )
        {
            int remainder = count % factor;
            count = factor;
            factor = remainder;
        }
        // Exits early under the same conditions as akjk: shift of 0, _Mid equal to _Last, or an
        // empty range.
        if (count >= ((nint)_Last - (nint)_First) >> 2)
        {
            return;
        }
        for (; 0 < count; count--)
        {
            Ogre.StaticGeometry.QueuedGeometry** hole = (Ogre.StaticGeometry.QueuedGeometry**)((nint)_First + count * 4);
            Ogre.StaticGeometry.QueuedGeometry** current = hole;
            Ogre.StaticGeometry.QueuedGeometry** next;
            if ((nint)current + shift * 4 == (nint)_Last)
            {
                next = _First;
            }
            else
            {
                next = (Ogre.StaticGeometry.QueuedGeometry**)((nint)current + shift * 4);
            }
            do
            {
                akkd(current, next);
                current = next;
                if (shift < ((nint)_Last - (nint)next) >> 2)
                {
                    next = (Ogre.StaticGeometry.QueuedGeometry**)((nint)next + shift * 4);
                }
                else
                {
                    next = (Ogre.StaticGeometry.QueuedGeometry**)((nint)_First + (shift - (((nint)_Last - (nint)next) >> 2)) * 4);
                }
            }
            while (next != hole);
        }
    }

    internal static unsafe void akjt(std.ekk* _Where, int _Off, std.random_access_iterator_tag __unnamed002)
    {
        aivf(_Where, _Off);
    }

    internal static unsafe Ogre.StaticGeometry.Region** akju(Ogre.StaticGeometry.Region** _Arg)
    {
        return _Arg;
    }

    /// <summary>
    /// Same pair layout as akjo: the value behind _Val1 goes to offset 0 and the value behind _Val2
    /// to offset 4.
    /// </summary>
    internal static unsafe std.eok* akjv(std.eok* self, uint* _Val1, Ogre.StaticGeometry.Region** _Val2)
    {
        *(int*)self = *(int*)acpe(_Val1);
        *(int*)((nint)self + 4) = *(int*)akju(_Val2);
        return self;
    }

    internal static unsafe Ogre.StaticGeometry.QueuedGeometry** akjw(Ogre.StaticGeometry.QueuedGeometry** _Arg)
    {
        return _Arg;
    }

    internal static unsafe Ogre.StaticGeometry.LODBucket** akjx(Ogre.StaticGeometry.LODBucket** _Arg)
    {
        return _Arg;
    }

    /// <summary>
    /// Reinterprets self as the other iterator type so that akca can compute the element distance.
    /// </summary>
    internal static unsafe int akbz(std.ekt* self, std.eku* _Right)
    {
        return (int)akca((std.eku*)self, _Right);
    }

    internal static unsafe int akcb(std.ekg* self, std.ekx* _Right)
    {
        return (int)akcc((std.ekx*)self, _Right);
    }

    internal static unsafe int akcf(std.ekk* self, std.ekz* _Right)
    {
        return (int)akcg((std.ekz*)self, _Right);
    }

    /// <summary>
    /// The distance comes from the element pointers stored at offset 8 of both iterators, after
    /// aiuw has received them.
    /// </summary>
    internal static unsafe int akca(std.eku* self, std.eku* _Right)
    {
        aiuw(self, _Right);
        // The byte difference is shifted right by 2 for 4-byte elements. The shift is arithmetic,
        // so a left iterator behind the right one gives a negative count. Example: 0x1000 minus
        // 0x1010 is -16, giving -4.
        return unchecked(*(int*)((nint)self + 8) - *(int*)((nint)_Right + 8)) >> 2;
    }

    internal static unsafe int akcc(std.ekx* self, std.ekx* _Right)
    {
        aiva(self, _Right);
        // Shifts right by 3 because these elements are 8 bytes.
        return unchecked(*(int*)((nint)self + 8) - *(int*)((nint)_Right + 8)) >> 3;
    }

    internal static unsafe int akcg(std.ekz* self, std.ekz* _Right)
    {
        aivi(self, _Right);
        return unchecked(*(int*)((nint)self + 8) - *(int*)((nint)_Right + 8)) >> 2;
    }

    /// <summary>
    /// Empty body; both arguments are ignored.
    /// </summary>
    internal static unsafe void akjy(std.ekt* self, sbyte* __unnamed1, uint __unnamed2)
    {
    }

    internal static unsafe void akjz(Ogre.StaticGeometry.LODBucket** _Left, Ogre.StaticGeometry.LODBucket** _Right)
    {
        akke(_Left, _Right);
    }

    internal static unsafe void akka(std.ekg* self, sbyte* __unnamed1, uint __unnamed2)
    {
    }

    internal static unsafe void akkb(Ogre.StaticGeometry.SubMeshLodGeometryLink* _Left, Ogre.StaticGeometry.SubMeshLodGeometryLink* _Right)
    {
        akkf(_Left, _Right);
    }

    internal static unsafe void akkc(std.ekk* self, sbyte* __unnamed1, uint __unnamed2)
    {
    }

    internal static unsafe void akkd(Ogre.StaticGeometry.QueuedGeometry** _Left, Ogre.StaticGeometry.QueuedGeometry** _Right)
    {
        akkg(_Left, _Right);
    }

    internal static unsafe Ogre.StaticGeometry.LODBucket** akkh(Ogre.StaticGeometry.LODBucket** _Arg)
    {
        return _Arg;
    }

    internal static unsafe Ogre.StaticGeometry.SubMeshLodGeometryLink* akki(Ogre.StaticGeometry.SubMeshLodGeometryLink* _Arg)
    {
        return _Arg;
    }

    internal static unsafe Ogre.StaticGeometry.QueuedGeometry** akkj(Ogre.StaticGeometry.QueuedGeometry** _Arg)
    {
        return _Arg;
    }

    /// <summary>
    /// self lies 40 bytes into its containing object. The adjustments cancel, so clrObject equals
    /// self, except that a zero container address gives a zero CLRObject.
    /// </summary>
    internal static unsafe void akkk(Mogre.StringInterface_Proxy* self)
    {
        nint clrObject;
        if ((nint)self - 40 != 0)
        {
            clrObject = (nint)self - 40 + 40;
        }
        else
        {
            clrObject = 0;
        }
        // The GCHandle slot is 52 bytes past the container start (12 past self); aklg turns it
        // back into the StringInterface passed to lho.
        lho((CLRObject*)clrObject, aklg((ajx*)((nint)self - 40 + 52)));
    }

    /// <summary>
    /// Bounds-checked indexing: aklo is called when _Pos is not below the count from rdd. The
    /// address is the data pointer at offset 4 plus _Pos times 68; for example, _Pos 3 gives base
    /// plus 204.
    /// </summary>
    internal static unsafe Ogre.ParameterDef* akkt(std.vn* self, uint _Pos)
    {
        if (rdd(self) <= _Pos)
        {
            aklo(self);
        }
        return (Ogre.ParameterDef*)(*(int*)((nint)self + 4) + (int)(_Pos * 68u));
    }

    /// <summary>
    /// Same body as akkt.
    /// </summary>
    internal static unsafe Ogre.ParameterDef* atcp(std.vn* self, uint _Pos)
    {
        if (rdd(self) <= _Pos)
        {
            aklo(self);
        }
        return (Ogre.ParameterDef*)(*(int*)((nint)self + 4) + (int)(_Pos * 68u));
    }

    internal static unsafe void akkw(std.vn* self, uint _Count, Ogre.ParameterDef* _Val)
    {
        aklm(self, _Count, _Val);
    }

    internal static unsafe std.arl* akld(std.abu* self)
    {
        return akls(self);
    }

    /// <summary>
    /// Allocates a normal GCHandle for t and stores it as a 32-bit value in the first slot. The
    /// handle keeps t alive until aklf frees it, so each akle needs exactly one matching aklf.
    /// </summary>
    internal static unsafe ajx* akle(ajx* self, Mogre.StringInterface t)
    {
        IntPtr value = (IntPtr)GCHandle.Alloc(t);
        *(int*)self = (int)value.ToPointer();
        return self;
    }

    /// <summary>
    /// Rebuilds the handle from the stored int and frees it, then zeroes the slot so it no longer
    /// names a freed handle.
    /// </summary>
    [SecurityCritical, DebuggerStepThrough]
    internal static unsafe void aklf(ajx* self)
    {
        GCHandle gCHandle = (GCHandle)new IntPtr(*(int*)self);
        gCHandle.Free();
        *(int*)self = 0;
    }

    /// <summary>
    /// Reads the handle's Target and casts it; the cast throws InvalidCastException if the target
    /// is not a StringInterface.
    /// </summary>
    [SecuritySafeCritical]
    internal static unsafe Mogre.StringInterface aklg(ajx* self)
    {
        return (Mogre.StringInterface)((GCHandle)new IntPtr(*(int*)self)).Target;
    }

    [SecuritySafeCritical]
    internal static unsafe Mogre.StringInterface aklh(ajx* self)
    {
        return (Mogre.StringInterface)((GCHandle)new IntPtr(*(int*)self)).Target;
    }

    internal static unsafe void akli(std.erk* self)
    {
        aklk((std.erm*)self);
    }

    internal static unsafe void aklj(std.erl* self)
    {
        akll((std.ern*)self);
    }

    /// <summary>
    /// Passes the 32-bit value at offset 8 of self to qym.
    /// </summary>
    internal static unsafe std.arl* akls(std.abu* self)
    {
        return qym(*(int*)((nint)self + 8));
    }

    /// <summary>
    /// Fills _Count elements at _Ptr with *_Pval, passing the allocator field at offset 16 to akmj,
    /// and returns the end of the filled block. Example: _Count 2 returns _Ptr plus 136 bytes.
    /// </summary>
    internal static unsafe Ogre.ParameterDef* aklv(std.vn* self, Ogre.ParameterDef* _Ptr, uint _Count, Ogre.ParameterDef* _Pval)
    {
        akmj(_Ptr, _Count, _Pval, (Ogre.aqz*)((nint)self + 16));
        return (Ogre.ParameterDef*)((nint)_Ptr + (int)(_Count * 68u));
    }

    /// <summary>
    /// Moves backward by negating the offset: aklx(it, 3) is pes(it, -3).
    /// </summary>
    internal static unsafe std.vq* aklx(std.vq* self, int _Off)
    {
        return pes(self, -_Off);
    }

    internal static unsafe std.vo* akly(std.vo* self, int _Off)
    {
        return paf(self, -_Off);
    }

    /// <summary>
    /// Relies on an implicit conversion from the native pointer to the wrapper struct.
    /// </summary>
    internal static unsafe Mogre.ParameterDef_NativePtr aklz(Ogre.ParameterDef* value)
    {
        return value;
    }

    internal static unsafe Mogre.ParamDictionary_NativePtr akmc(Ogre.ParamDictionary* value)
    {
        return value;
    }

    /// <summary>
    /// Gets an iterator-category tag from rcw for the two pointers, then dispatches to the
    /// four-argument overload.
    /// </summary>
    internal static unsafe Ogre.ParameterDef* akmi(Ogre.ParameterDef* _First, Ogre.ParameterDef* _Last, Ogre.ParameterDef* _Dest)
    {
        std._Nonscalar_ptr_iterator_tag tag = rcw(_First, _Dest);
        Ogre.ParameterDef* result = akmi(_First, _Last, _Dest, tag);
        return result;
    }

    /// <summary>
    /// Passes _First twice to rcw, only to obtain the tag that selects the akmu overload.
    /// </summary>
    internal static unsafe void akmj(Ogre.ParameterDef* _First, uint _Count, Ogre.ParameterDef* _Pval, Ogre.aqz* _Al)
    {
        std._Nonscalar_ptr_iterator_tag tag = rcw(_First, _First);
        akmu(_First, _Count, _Pval, _Al, rcq(_First), tag);
    }

    internal static unsafe std.erl* akmk(std.erl* self, std.vt* _Val1, std.vt* _Val2)
    {
        akmw((std.ern*)self, akmv(_Val1), akmv(_Val2));
        return self;
    }

    internal static unsafe std.erk* akml(std.erk* self, std.vs* _Val1, std.vs* _Val2)
    {
        akmx((std.erm*)self, aknz(_Val1), aknz(_Val2));
        return self;
    }

    internal static unsafe Ogre.ParameterDef* akms(Ogre.ParameterDef* _Src)
    {
        return _Src;
    }

    /// <summary>
    /// Assigns *_Val to each 68-byte slot. The != test requires _Last to sit a whole number of
    /// elements past _First.
    /// </summary>
    internal static unsafe void akmt(Ogre.ParameterDef* _First, Ogre.ParameterDef* _Last, Ogre.ParameterDef* _Val)
    {
        for (; (IntPtr)(void*)_First != (IntPtr)(void*)_Last; _First = (Ogre.ParameterDef*)((IntPtr)(void*)_First + 68))
        {
            almb(_First, _Val);
        }
    }

    /// <summary>
    /// Copies [_First, _Last) backward so that it ends just before _Dest, and returns the new
    /// start. Working from the end keeps overlapping ranges correct when the destination lies to
    /// the right. Example: with 3 elements, the copies land at _Dest-68, -136 and -204, and
    /// _Dest-204 is returned.
    /// </summary>
    internal static unsafe Ogre.ParameterDef* akmi(Ogre.ParameterDef* _First, Ogre.ParameterDef* _Last, Ogre.ParameterDef* _Dest, std._Nonscalar_ptr_iterator_tag __unnamed003)
    {
        while (_First != _Last)
        {
            _Last = (Ogre.ParameterDef*)((IntPtr)(void*)_Last - 68);
            _Dest = (Ogre.ParameterDef*)((IntPtr)(void*)_Dest - 68);
            almb(_Dest, _Last);
        }
        return _Dest;
    }

    internal static unsafe std.vt* akmv(std.vt* _Arg)
    {
        return _Arg;
    }

    internal static unsafe void akmy(std.vn* self, Ogre.ParameterDef* _Val)
    {
        pjw(self, rcn(_Val));
    }

    /// <summary>
    /// akni's null and rcq's result fill aknj's two trailing parameters, which aknj never reads.
    /// </summary>
    internal static unsafe void aknd(Ogre.ParameterDef* _First, Ogre.ParameterDef* _Mid, Ogre.ParameterDef* _Last, std.random_access_iterator_tag __unnamed003)
    {
        aknj(_First, _Mid, _Last, akni(_First), rcq(_First));
    }

    /// <summary>
    /// The element pointer sits at offset 8 of the iterator, the same field aklt subtracts.
    /// </summary>
    internal static unsafe Ogre.ParameterDef* akng(std.vo* self)
    {
        return (Ogre.ParameterDef*)(*(int*)((nint)self + 8));
    }

    internal static unsafe int* akni(Ogre.ParameterDef* self)
    {
        return null;
    }

    /// <summary>
    /// ParameterDef version of the cycle rotation; it divides by 68 instead of shifting, because 68
    /// is not a power of two.
    /// </summary>
    internal static unsafe void aknj(Ogre.ParameterDef* _First, Ogre.ParameterDef* _Mid, Ogre.ParameterDef* _Last, int* __unnamed003, Ogre.ParameterDef* __unnamed004)
    {
        int shift = (int)(((nint)_Mid - (nint)_First) / 68);
        int count = (int)(((nint)_Last - (nint)_First) / 68);
        // Computes gcd(shift, total) as in akjk. Example: a 10-element range with _Mid at index 4
        // gives gcd 2, so two cycles of five positions each.
        for (int factor = shift; factor != 0; )
        {
            int remainder = count % factor;
            count = factor;
            factor = remainder;
        }
        if (count >= ((nint)_Last - (nint)_First) / 68)
        {
            return;
        }
        for (; 0 < count; count--)
        {
            Ogre.ParameterDef* hole = (Ogre.ParameterDef*)((nint)_First + count * 68);
            Ogre.ParameterDef* current = hole;
            Ogre.ParameterDef* next;
            if ((nint)current + shift * 68 == (nint)_Last)
            {
                next = _First;
            }
            else
            {
                next = (Ogre.ParameterDef*)((nint)current + shift * 68);
            }
            do
            {
                aknn(current, next);
                current = next;
                // Steps or wraps by the same rule as akjk, counted in 68-byte elements.
                if (shift < ((nint)_Last - (nint)next) / 68)
                {
                    next = (Ogre.ParameterDef*)((nint)next + shift * 68);
                }
                else
                {
                    next = (Ogre.ParameterDef*)((nint)_First + (shift - ((nint)_Last - (nint)next) / 68) * 68);
                }
            }
            while (next != hole);
        }
    }

    internal static unsafe void aknl(std.vo* _Where, int _Off, std.random_access_iterator_tag __unnamed002)
    {
        paf(_Where, _Off);
    }

    internal static unsafe int aklu(std.vo* self, std.vq* _Right)
    {
        return (int)aklt((std.vq*)self, _Right);
    }

    /// <summary>
    /// rdk receives both iterators before the byte difference of their offset-8 pointers is divided
    /// by 68; the difference is a whole number of elements, so the division has no remainder.
    /// </summary>
    internal static unsafe int aklt(std.vq* self, std.vq* _Right)
    {
        rdk(self, _Right);
        return unchecked(*(int*)((nint)self + 8) - *(int*)((nint)_Right + 8)) / 68;
    }

    internal static unsafe void aknm(std.vo* self, sbyte* __unnamed1, uint __unnamed2)
    {
    }

    internal static unsafe void aknn(Ogre.ParameterDef* _Left, Ogre.ParameterDef* _Right)
    {
        akno(_Left, _Right);
    }

    internal static unsafe Ogre.ParameterDef* aknp(Ogre.ParameterDef* _Arg)
    {
        return _Arg;
    }

    internal static unsafe std.dg* aknr(std.arl* _Val)
    {
        return (std.dg*)_Val;
    }

    /// <summary>
    /// Maps a node through qym and reinterprets the result as std.dg.
    /// </summary>
    internal static unsafe std.dg* akns(std.anh._Node* _Pnode)
    {
        return aknr(qym(_Pnode));
    }

    internal static unsafe std.vs* aknu(std.vs* _Arg)
    {
        return _Arg;
    }

    /// <summary>
    /// Forwards both values through the identity helpers aknu and mbo into the constructor aknt.
    /// </summary>
    internal static unsafe std.dvr* aknv(std.dvr* self, std.vs* _Val1, bool* _Val2)
    {
        aknt((std.dvt*)self, aknu(_Val1), mbo(_Val2));
        return self;
    }

    /// <summary>
    /// self is ignored; the result comes from the native import aljq.
    /// </summary>
    internal static unsafe uint aknw(Ogre.anc* self)
    {
        return aljq();
    }

    /// <summary>
    /// Hands aknw the sub-object at offset 20 of self.
    /// </summary>
    internal static unsafe uint aknx(std.adn* self)
    {
        return aknw((Ogre.anc*)((nint)self + 20));
    }

    internal static unsafe std.vs* aknz(std.vs* _Arg)
    {
        return _Arg;
    }

    internal static unsafe std.dvr* akoa(std.dvr* self, std.vs* _Val1, bool* _Val2)
    {
        akny((std.dvt*)self, aknz(_Val1), mbn(_Val2));
        return self;
    }

    /// <summary>
    /// Builds self from _Right seen as std.dg and the ParamDictionary stored 32 bytes into _Right.
    /// </summary>
    internal static unsafe std.arl* akod(std.arl* self, std.dvq* _Right)
    {
        akoc((std.awh*)self, mbm((std.dg*)_Right), akok((Ogre.ParamDictionary*)((nint)_Right + 32)));
        return self;
    }

    internal static unsafe std.dvq* akog(std.dvq* _Arg)
    {
        return _Arg;
    }

    internal static unsafe Ogre.ParamDictionary* akoi(Ogre.ParamDictionary* _Arg)
    {
        return _Arg;
    }

    /// <summary>
    /// Forwards the two values through mmw and akoi to akoh, then returns self.
    /// </summary>
    internal static unsafe std.dvq* akoj(std.dvq* self, std.dg* _Val1, Ogre.ParamDictionary* _Val2)
    {
        akoh((std.dvs*)self, mmw(_Val1), akoi(_Val2));
        return self;
    }

    internal static unsafe Ogre.ParamDictionary* akok(Ogre.ParamDictionary* _Arg)
    {
        return _Arg;
    }

    internal static unsafe void akom(std.dvq* self)
    {
        akol((std.dvs*)self);
    }

    internal static unsafe void akon(std.dvt* self)
    {
        rbn((std.vs*)self);
    }

    /// <summary>
    /// Reinterprets self and goes through akon to rbn.
    /// </summary>
    internal static unsafe void akoo(std.dvr* self)
    {
        akon((std.dvt*)self);
    }

    internal static unsafe std.arl* akoq(std.vs* self)
    {
        return akop((std.vt*)self);
    }

    internal static unsafe std.arl* akor(std.vs* self)
    {
        return akoq(self);
    }

    internal static unsafe Ogre.ParameterDef* akos(Ogre.ParameterDef* _Val)
    {
        return _Val;
    }

    /// <summary>
    /// Wraps pClrObj in a new Mogre.SubEntity and passes both to lho.
    /// </summary>
    internal static unsafe void akot(CLRObject* pClrObj)
    {
        lho(pClrObj, new Mogre.SubEntity(pClrObj));
    }

    /// <summary>
    /// Same bounds-checked indexing as akkt with 12-byte Vector3 elements: akpf is called when _Pos
    /// is not below acyy's count, and _Pos 5 gives base plus 60.
    /// </summary>
    internal static unsafe Ogre.Vector3* akov(std.dht* self, uint _Pos)
    {
        if (acyy(self) <= _Pos)
        {
            akpf(self);
        }
        return (Ogre.Vector3*)(*(int*)((nint)self + 4) + (int)(_Pos * 12u));
    }

    internal static unsafe Ogre.Vector3* atcu(std.dht* self, uint _Pos)
    {
        if (acyy(self) <= _Pos)
        {
            akpf(self);
        }
        return (Ogre.Vector3*)(*(int*)((nint)self + 4) + (int)(_Pos * 12u));
    }

    internal static unsafe void akoy(std.dht* self, uint _Count, Ogre.Vector3* _Val)
    {
        akpd(self, _Count, _Val);
    }

    /// <summary>
    /// Compares the two iterators stored at offsets 12 and 24 using ozk; MarshalAs U1 marshals the
    /// bool as one byte.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool akpc(Ogre.dia* self)
    {
        return ozk((std.vj*)((nint)self + 12), (std.vj*)((nint)self + 24));
    }

    /// <summary>
    /// Vector3 counterpart of aklv: fills _Count elements, passing the allocator at offset 16, and
    /// returns _Ptr plus 12 times _Count bytes.
    /// </summary>
    internal static unsafe Ogre.Vector3* akpi(std.dht* self, Ogre.Vector3* _Ptr, uint _Count, Ogre.Vector3* _Pval)
    {
        akpp(_Ptr, _Count, _Pval, (Ogre.ado*)((nint)self + 16));
        return (Ogre.Vector3*)((nint)_Ptr + (int)(_Count * 12u));
    }

    internal static unsafe std.dhu* akpj(std.dhu* self, int _Off)
    {
        return adct(self, -_Off);
    }

    internal static unsafe std.dhv* akpk(std.dhv* self, int _Off)
    {
        return addl(self, -_Off);
    }

    internal static unsafe Ogre.Vector3* akpm(Ogre.Vector3* _Val)
    {
        return _Val;
    }

    internal static unsafe Ogre.Vector3* akpo(Ogre.Vector3* _First, Ogre.Vector3* _Last, Ogre.Vector3* _Dest)
    {
        std._Nonscalar_ptr_iterator_tag tag = adgn(_First, _Dest);
        Ogre.Vector3* result = akpo(_First, _Last, _Dest, tag);
        return result;
    }

    internal static unsafe void akpp(Ogre.Vector3* _First, uint _Count, Ogre.Vector3* _Pval, Ogre.ado* _Al)
    {
        std._Nonscalar_ptr_iterator_tag tag = adgn(_First, _First);
        akpt(_First, _Count, _Pval, _Al, adin(_First), tag);
    }

    internal static unsafe Ogre.Vector3* akpr(Ogre.Vector3* _Src)
    {
        return _Src;
    }

    /// <summary>
    /// Fills each 12-byte slot from *_Val using alrm; _Last must be a whole number of elements past
    /// _First.
    /// </summary>
    internal static unsafe void akps(Ogre.Vector3* _First, Ogre.Vector3* _Last, Ogre.Vector3* _Val)
    {
        for (; (IntPtr)(void*)_First != (IntPtr)(void*)_Last; _First = (Ogre.Vector3*)((IntPtr)(void*)_First + 12))
        {
            alrm(_First, _Val);
        }
    }

    /// <summary>
    /// Backward copy in 12-byte steps, so overlap with a destination further right is handled;
    /// returns the start of the destination block.
    /// </summary>
    internal static unsafe Ogre.Vector3* akpo(Ogre.Vector3* _First, Ogre.Vector3* _Last, Ogre.Vector3* _Dest, std._Nonscalar_ptr_iterator_tag __unnamed003)
    {
        while (_First != _Last)
        {
            _Last = (Ogre.Vector3*)((IntPtr)(void*)_Last - 12);
            _Dest = (Ogre.Vector3*)((IntPtr)(void*)_Dest - 12);
            alrm(_Dest, _Last);
        }
        return _Dest;
    }

    internal static unsafe void akpu(std.dht* self, Ogre.Vector3* _Val)
    {
        addo(self, adfp(_Val));
    }

    internal static unsafe void akpw(Ogre.ado* _Alval, Ogre.Vector3* _Pdest, Ogre.Vector3* _Src)
    {
        adga(_Alval, _Pdest, akqd(_Src));
    }

    /// <summary>
    /// akqg's null and adin's result occupy akqh's unused trailing parameters.
    /// </summary>
    internal static unsafe void akqa(Ogre.Vector3* _First, Ogre.Vector3* _Mid, Ogre.Vector3* _Last, std.random_access_iterator_tag __unnamed003)
    {
        akqh(_First, _Mid, _Last, akqg(_First), adin(_First));
    }

    internal static unsafe Ogre.Vector3* akqd(Ogre.Vector3* _Arg)
    {
        return _Arg;
    }

    internal static unsafe Ogre.Vector3* akqe(std.dhu* self)
    {
        return (Ogre.Vector3*)(*(int*)((nint)self + 8));
    }

    internal static unsafe int* akqg(Ogre.Vector3* self)
    {
        return null;
    }

    /// <summary>
    /// Vector3 cycle rotation using division by 12. Example: 6 elements with _Mid at index 3 give
    /// gcd 3, so three cycles of two positions.
    /// </summary>
    internal static unsafe void akqh(Ogre.Vector3* _First, Ogre.Vector3* _Mid, Ogre.Vector3* _Last, int* __unnamed003, Ogre.Vector3* __unnamed004)
    {
        int shift = (int)(((nint)_Mid - (nint)_First) / 12);
        int count = (int)(((nint)_Last - (nint)_First) / 12);
        for (int factor = shift; factor != 0; )
        {
            int remainder = count % factor;
            count = factor;
            factor = remainder;
        }
        if (count >= ((nint)_Last - (nint)_First) / 12)
        {
            return;
        }
        for (; 0 < count; count--)
        {
            Ogre.Vector3* hole = (Ogre.Vector3*)((nint)_First + count * 12);
            Ogre.Vector3* current = hole;
            Ogre.Vector3* next;
            if ((nint)current + shift * 12 == (nint)_Last)
            {
                next = _First;
            }
            else
            {
                next = (Ogre.Vector3*)((nint)current + shift * 12);
            }
            do
            {
                akql(current, next);
                current = next;
                // The wrap formula again: with total 6, shift 3 and next at index 4, 2 elements
                // remain, so next becomes index 1.
                if (shift < ((nint)_Last - (nint)next) / 12)
                {
                    next = (Ogre.Vector3*)((nint)next + shift * 12);
                }
                else
                {
                    next = (Ogre.Vector3*)((nint)_First + (shift - ((nint)_Last - (nint)next) / 12) * 12);
                }
            }
            while (next != hole);
        }
    }

    internal static unsafe void akqj(std.dhu* _Where, int _Off, std.random_access_iterator_tag __unnamed002)
    {
        adct(_Where, _Off);
    }

    internal static unsafe int akpg(std.dhu* self, std.dhv* _Right)
    {
        return (int)akph((std.dhv*)self, _Right);
    }

    /// <summary>
    /// Element distance is the difference of the offset-8 pointers divided by 12, computed after
    /// adcw has received both iterators.
    /// </summary>
    internal static unsafe int akph(std.dhv* self, std.dhv* _Right)
    {
        adcw(self, _Right);
        return unchecked(*(int*)((nint)self + 8) - *(int*)((nint)_Right + 8)) / 12;
    }

    internal static unsafe void akqk(std.dhu* self, sbyte* __unnamed1, uint __unnamed2)
    {
    }

    internal static unsafe void akql(Ogre.Vector3* _Left, Ogre.Vector3* _Right)
    {
        akqm(_Left, _Right);
    }

    internal static unsafe Ogre.Vector3* akqn(Ogre.Vector3* _Arg)
    {
        return _Arg;
    }

    /// <summary>
    /// Wraps pClrObj in a new Mogre.TagPoint and passes both to lho.
    /// </summary>
    internal static unsafe void akqo(CLRObject* pClrObj)
    {
        lho(pClrObj, new Mogre.TagPoint(pClrObj));
    }

    /// <summary>
    /// Indexes 12-byte GPUVendorRule elements after checking _Pos against srf's count; akrl is
    /// called when the index is not below it.
    /// </summary>
    internal static unsafe Ogre.Technique.GPUVendorRule* akqq(std.bdz* self, uint _Pos)
    {
        if (srf(self) <= _Pos)
        {
            akrl(self);
        }
        return (Ogre.Technique.GPUVendorRule*)(*(int*)((nint)self + 4) + (int)(_Pos * 12u));
    }

    internal static unsafe Ogre.Technique.GPUVendorRule* atcx(std.bdz* self, uint _Pos)
    {
        if (srf(self) <= _Pos)
        {
            akrl(self);
        }
        return (Ogre.Technique.GPUVendorRule*)(*(int*)((nint)self + 4) + (int)(_Pos * 12u));
    }

    internal static unsafe void akqt(std.bdz* self, uint _Count, Ogre.Technique.GPUVendorRule* _Val)
    {
        akrj(self, _Count, _Val);
    }

    /// <summary>
    /// GPUDeviceNameRule elements are 44 bytes, so _Pos 2 addresses base plus 88. akro is called
    /// when _Pos is not below srt's count.
    /// </summary>
    internal static unsafe Ogre.Technique.GPUDeviceNameRule* akqw(std.beb* self, uint _Pos)
    {
        if (srt(self) <= _Pos)
        {
            akro(self);
        }
        return (Ogre.Technique.GPUDeviceNameRule*)(*(int*)((nint)self + 4) + (int)(_Pos * 44u));
    }

    internal static unsafe Ogre.Technique.GPUDeviceNameRule* atda(std.beb* self, uint _Pos)
    {
        if (srt(self) <= _Pos)
        {
            akro(self);
        }
        return (Ogre.Technique.GPUDeviceNameRule*)(*(int*)((nint)self + 4) + (int)(_Pos * 44u));
    }

    internal static unsafe void akqz(std.beb* self, uint _Count, Ogre.Technique.GPUDeviceNameRule* _Val)
    {
        akrm(self, _Count, _Val);
    }

    /// <summary>
    /// Compares the iterator pair at offsets 12 and 24 using akrv; the same layout recurs in akre,
    /// akrg and akri with other comparers.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool akrc(Ogre.biv* self)
    {
        return akrv((std.bja*)((nint)self + 12), (std.bja*)((nint)self + 24));
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool akre(Ogre.biw* self)
    {
        return trz((std.bdy*)((nint)self + 12), (std.bdy*)((nint)self + 24));
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool akrg(Ogre.bix* self)
    {
        return tsd((std.bed*)((nint)self + 12), (std.bed*)((nint)self + 24));
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool akri(Ogre.biy* self)
    {
        return tsh((std.bee*)((nint)self + 12), (std.bee*)((nint)self + 24));
    }

    internal static unsafe Ogre.Pass** akrt(std.biz* self)
    {
        return aksc((std.bja*)self);
    }

    /// <summary>
    /// Returns the negation of aksd for the same two iterators.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool akrv(std.bja* self, std.bja* _Right)
    {
        return !aksd(self, _Right);
    }

    /// <summary>
    /// Fills _Count 12-byte rules at _Ptr, passing the allocator at offset 16, and returns the end
    /// pointer, which is _Ptr plus 12 times _Count bytes.
    /// </summary>
    internal static unsafe Ogre.Technique.GPUVendorRule* akrw(std.bdz* self, Ogre.Technique.GPUVendorRule* _Ptr, uint _Count, Ogre.Technique.GPUVendorRule* _Pval)
    {
        akss(_Ptr, _Count, _Pval, (Ogre.bmf*)((nint)self + 16));
        return (Ogre.Technique.GPUVendorRule*)((nint)_Ptr + (int)(_Count * 12u));
    }
}
