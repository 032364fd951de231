/*
 * Low-level helpers for vectors of CompositionPass, CompositionTargetPass and TextureDefinition
 * pointers, and for the iterator and wrapper objects around them, all working on raw memory at
 * fixed byte offsets. Each vector keeps its first, last and end-of-storage pointers at offsets 4,
 * 8 and 12 and its allocator at offset 16, with 4-byte slots, so sizes and capacities are pointer
 * differences shifted right by two. The assignment, allocation, teardown and append routines
 * rewrite those three fields directly and must keep first <= last <= end. Range copies go through
 * tag-selected overloads that end in memmove, and several helpers destroy an object and then free
 * it only when bit 0 of their flag is set.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Security.Permissions;
using Microsoft.VisualC;

internal partial class Module1
{
    /// <summary>
    /// Uses the allocator stored 16 bytes into the vector header and forwards the source range and
    /// destination to wdm, returning whatever end pointer wdm produces.
    /// </summary>
    internal static unsafe Ogre.CompositionPass **wcv(std.cfw* a, Ogre.CompositionPass **_First, Ogre.CompositionPass **_Last, Ogre.CompositionPass **_Ptr) {
        Ogre.CompositionPass **result = wdm(_First, _Last, _Ptr, (Ogre.cgg*)((nint)a + 16));
        return result;
    }

    /// <summary>
    /// Same shape as wcv, but routes through wdn, which adds an extra null argument from wdq before
    /// reaching wdr.
    /// </summary>
    internal static unsafe Ogre.CompositionPass **wcw(std.cfw* a, Ogre.CompositionPass **_First, Ogre.CompositionPass **_Last, Ogre.CompositionPass **_Ptr) {
        Ogre.CompositionPass **result = wdn(_First, _Last, _Ptr, (Ogre.cgg*)((nint)a + 16));
        return result;
    }

    /// <summary>
    /// Each slot holds a plain pointer and wdk has an empty body, so this per-slot destroy step
    /// does no work.
    /// </summary>
    internal static unsafe void wcx(Ogre.cgg* _Alval, Ogre.CompositionPass **_Pdest) {
        wdk(_Alval, _Pdest);
    }

    /// <summary>
    /// The extra wdl argument only selects the four-argument overload, which performs the actual
    /// memmove copy.
    /// </summary>
    internal static unsafe Ogre.CompositionPass **wcy(Ogre.CompositionPass **_First, Ogre.CompositionPass **_Last, Ogre.CompositionPass **_Dest) {
        Ogre.CompositionPass **result;
        result = wcy(_First, _Last, _Dest, wdl(_First, _Dest));
        return result;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool wcz(Ogre.cgg *a, Ogre.cgg *b) {
        return true;
    }

    /// <summary>
    /// Identity helper that returns its argument unchanged; wdc below behaves the same way.
    /// </summary>
    internal static unsafe std.cfw* wdb(std.cfw* _Arg) {
        return _Arg;
    }

    internal static unsafe std.cfw* wdc(std.cfw* _Arg) {
        return _Arg;
    }

    /// <summary>
    /// Forwards to the four-argument overload, which has an empty body, so destroying a range of
    /// pointer slots does nothing.
    /// </summary>
    internal static unsafe void wdd(Ogre.CompositionPass **_First, Ogre.CompositionPass **_Last, Ogre.cgg *_Al) {
        wdd(_First, _Last, _Al, wdl(_First, _Last));
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool wdf(Ogre.cgg *a, Ogre.cgg *b) {
        return false;
    }

    internal static unsafe Ogre.CompositionPass **wdg(Ogre.CompositionPass **_Arg) {
        return _Arg;
    }

    internal static unsafe Ogre.CompositionPass **wdh(Ogre.CompositionPass **_Val) {
        return _Val;
    }

    internal static unsafe void wdj(Ogre.cgg *a, Ogre.CompositionPass **p, Ogre.CompositionPass **val) {
        p = (Ogre.CompositionPass **)@new(4U, (void *)p);
        if (p != null)
        {
            *p = *val;
        }
    }

    internal static unsafe void wdk(Ogre.cgg* a, Ogre.CompositionPass **p) {
    }

    /// <summary>
    /// Returns a default tag value; it carries no data and serves only to pick the overloads that
    /// take a std._Scalar_ptr_iterator_tag.
    /// </summary>
    internal static unsafe std._Scalar_ptr_iterator_tag wdl(Ogre.CompositionPass **a, Ogre.CompositionPass **b) {
        std._Scalar_ptr_iterator_tag result = default(std._Scalar_ptr_iterator_tag);
        return result;
    }

    /// <summary>
    /// Copies the whole range in one block. With 3 elements, num is 3, so 12 bytes are moved and
    /// the result is _Dest + 12. memmove also handles overlapping source and destination, and an
    /// empty range moves nothing and returns _Dest.
    /// </summary>
    internal static unsafe Ogre.CompositionPass **wcu(Ogre.CompositionPass **_First, Ogre.CompositionPass **_Last, Ogre.CompositionPass **_Dest, std._Scalar_ptr_iterator_tag __unnamed003) {
        int num = (int)((long)_Last - (long)_First >> 2);
        memmove((void *)_Dest, (void *)_First, (uint)(num * 4));
        return (Ogre.CompositionPass **)((nint)_Dest + num * 4);
    }

    /// <summary>
    /// The allocator _Al and the tag from wdl are both handed to wdp, which does the work.
    /// </summary>
    internal static unsafe Ogre.CompositionPass **wdm(Ogre.CompositionPass **_First, Ogre.CompositionPass **_Last, Ogre.CompositionPass **_Dest, Ogre.cgg *_Al) {
        Ogre.CompositionPass **result;
        result = wdp(_First, _Last, _Dest, _Al, wdl(_First, _Dest));
        return result;
    }

    /// <summary>
    /// The value from wdq passed here is always null, because wdq returns null for any input.
    /// </summary>
    internal static unsafe Ogre.CompositionPass **wdn(Ogre.CompositionPass **_First, Ogre.CompositionPass **_Last, Ogre.CompositionPass **_Dest, Ogre.cgg *_Al) {
        Ogre.CompositionPass **result;
        result = wdr(_First, _Last, _Dest, _Al, wdq(_First), wdl(_First, _Dest));
        return result;
    }

    /// <summary>
    /// Same body as wcu: num = (_Last - _First) / 4 slots, memmove of num * 4 bytes, result one
    /// slot past the last copied. Two elements at _Dest 0x2000 give 0x2008.
    /// </summary>
    internal static unsafe Ogre.CompositionPass **wcy(Ogre.CompositionPass **_First, Ogre.CompositionPass **_Last, Ogre.CompositionPass **_Dest, std._Scalar_ptr_iterator_tag __unnamed003) {
        int num = (int)((long)_Last - (long)_First >> 2);
        memmove((void *)_Dest, (void *)_First, (uint)(num * 4));
        return (Ogre.CompositionPass **)((nint)_Dest + num * 4);
    }

    internal static unsafe Ogre.CompositionPass ***wdo(Ogre.CompositionPass ***_Arg) {
        return _Arg;
    }

    internal static unsafe void wdd(Ogre.CompositionPass **_First, Ogre.CompositionPass **_Last, Ogre.cgg* _Al, std._Scalar_ptr_iterator_tag __unnamed003) {
    }

    internal static unsafe Ogre.CompositionPass **wdq(Ogre.CompositionPass **a) {
        return null;
    }

    /// <summary>
    /// wdx returns _Src unchanged, so this writes the pointer found at _Src into the slot at _Pdest
    /// through wdj.
    /// </summary>
    internal static unsafe void wdu(Ogre.cgg *_Alval, Ogre.CompositionPass **_Pdest, Ogre.CompositionPass **_Src) {
        wdj(_Alval, _Pdest, wdx(_Src));
    }

    internal static unsafe Ogre.CompositionPass **wdx(Ogre.CompositionPass **_Arg) {
        return _Arg;
    }

    /// <summary>
    /// Runs the destructor routine wer first, then frees the memory only when bit 0 of b is set: b
    /// = 1 destroys and frees, b = 0 destroys only. The address is returned either way, even after
    /// it has been freed.
    /// </summary>
    internal static unsafe void *wdy(Ogre.CompositionTechnique.TextureDefinition *a, uint b) {
        wer(a);
        if ((b & 1U) != 0U)
        {
            @delete((void *)a);
        }

        return (void *)a;
    }

    /// <summary>
    /// Same destroy-then-maybe-free pattern as wdy, with wec as the destructor step.
    /// </summary>
    internal static unsafe void *wdz(std.cgn* a, uint b) {
        wec(a);
        if ((b & 1U) != 0U)
        {
            @delete((void *)a);
        }

        return (void *)a;
    }

    /// <summary>
    /// Copy assignment for this iterator type: the work is done on its std.cgq layer, and a is
    /// returned for chaining.
    /// </summary>
    internal static unsafe std.cgn* wea(std.cgn* a, std.cgn* b) {
        weg((std.cgq*)a, (std.cgq*)b);
        return a;
    }

    /// <summary>
    /// Destroy-then-maybe-free for the std.cgm vector type, with wge as the destructor step.
    /// </summary>
    internal static unsafe void *web(std.cgm* a, uint b) {
        wge(a);
        if ((b & 1U) != 0U)
        {
            @delete((void *)a);
        }

        return (void *)a;
    }

    /// <summary>
    /// Destruction passes down the layers: std.cgn to std.cgq to std.cgy, ending in lsd on the
    /// iterator base.
    /// </summary>
    internal static unsafe void wec(std.cgn* a) {
        wee((std.cgq*)a);
    }

    internal static unsafe void wee(std.cgq* a) {
        wet((std.cgy*)a);
    }

    internal static unsafe void *wef(std.cgq* a, uint b) {
        wee(a);
        if ((b & 1U) != 0U)
        {
            @delete((void *)a);
        }

        return (void *)a;
    }

    /// <summary>
    /// The base part is copied first through weu/lsb, then the 4-byte field at offset 8, which is
    /// the position that wgx and wiu compare, is copied from b.
    /// </summary>
    internal static unsafe std.cgq* weg(std.cgq* a, std.cgq* b) {
        weu((std.cgy*)a, (std.cgy*)b);
        *(int *)((nint)a + 8) = (int)(*(uint *)((nint)b + 8));
        return a;
    }

    /// <summary>
    /// Destroy-then-maybe-free for std.cgp, destroyed through wek, wem and wew down to lsd.
    /// </summary>
    internal static unsafe void *weh(std.cgp* a, uint b) {
        wek(a);
        if ((b & 1U) != 0U)
        {
            @delete((void *)a);
        }

        return (void *)a;
    }

    /// <summary>
    /// Copy assignment for the TextureDefinition iterator; it mirrors wea by working on the std.cgr
    /// layer.
    /// </summary>
    internal static unsafe std.cgp* wei(std.cgp* a, std.cgp* b) {
        weo((std.cgr*)a, (std.cgr*)b);
        return a;
    }

    /// <summary>
    /// Destroy-then-maybe-free for the std.cgo vector, with wfp as the destructor step.
    /// </summary>
    internal static unsafe void *wej(std.cgo* a, uint b) {
        wfp(a);
        if ((b & 1U) != 0U)
        {
            @delete((void *)a);
        }

        return (void *)a;
    }

    internal static unsafe void wek(std.cgp* a) {
        wem((std.cgr*)a);
    }

    internal static unsafe void wem(std.cgr* a) {
        wew((std.cgz*)a);
    }

    internal static unsafe void *wen(std.cgr* a, uint b) {
        wem(a);
        if ((b & 1U) != 0U)
        {
            @delete((void *)a);
        }

        return (void *)a;
    }

    /// <summary>
    /// Same layout rule as weg: base part first through wex, then the position field at offset 8.
    /// </summary>
    internal static unsafe std.cgr* weo(std.cgr* a, std.cgr* b) {
        wex((std.cgz*)a, (std.cgz*)b);
        *(int *)((nint)a + 8) = (int)(*(uint *)((nint)b + 8));
        return a;
    }

    /// <summary>
    /// Destroy-then-maybe-free for the Mogre.cgs wrapper. Its destruction runs down through wey,
    /// wfa and wfc to wfe.
    /// </summary>
    internal static unsafe void *wep(Mogre.cgs* a, uint b) {
        wey(a);
        if ((b & 1U) != 0U)
        {
            @delete((void *)a);
        }

        return (void *)a;
    }

    /// <summary>
    /// Destroy-then-maybe-free for Mogre.cgu, destroyed through wez, wfb and wfd down to wff.
    /// </summary>
    internal static unsafe void *weq(Mogre.cgu* a, uint b) {
        wez(a);
        if ((b & 1U) != 0U)
        {
            @delete((void *)a);
        }

        return (void *)a;
    }

    [SpecialName]
    internal static unsafe std.cgy* wes(std.cgy* a, std.cgy* b) {
        lrj((std._Iterator_base12*)a, (std._Iterator_base12*)b);
        return a;
    }

    internal static unsafe void wet(std.cgy* a) {
        lsd((std._Iterator_base12*)a);
    }

    internal static unsafe std.cgy* weu(std.cgy* a, std.cgy* b) {
        lsb((std._Iterator_base12*)a, (std._Iterator_base12*)b);
        return a;
    }

    [SpecialName]
    internal static unsafe std.cgz* wev(std.cgz* a, std.cgz* b) {
        lrj((std._Iterator_base12*)a, (std._Iterator_base12*)b);
        return a;
    }

    internal static unsafe void wew(std.cgz* a) {
        lsd((std._Iterator_base12*)a);
    }

    internal static unsafe std.cgz* wex(std.cgz* a, std.cgz* b) {
        lsb((std._Iterator_base12*)a, (std._Iterator_base12*)b);
        return a;
    }

    internal static unsafe void wey(Mogre.cgs* a) {
        wfa((Ogre.cgt*)a);
    }

    internal static unsafe void wez(Mogre.cgu* a) {
        wfb((Ogre.cgv*)a);
    }

    internal static unsafe void wfa(Ogre.cgt* a) {
        wfc((Ogre.cha*)a);
    }

    internal static unsafe void wfb(Ogre.cgv* a) {
        wfd((Ogre.chb*)a);
    }

    internal static unsafe void wfc(Ogre.cha* a) {
        wfe((Ogre.chc*)a);
    }

    internal static unsafe void wfd(Ogre.chb* a) {
        wff((Ogre.chd*)a);
    }

    /// <summary>
    /// If _Pos is not below wbb(a), whr(a) is called first. The address is then first + _Pos * 4;
    /// with first at 0x1000 and _Pos 3 it is 0x100C.
    /// </summary>
    internal static unsafe Ogre.CompositionPass **wfh(std.cfw* a, uint _Pos) {
        if (wbb(a) <= _Pos)
        {
            whr(a);
        }

        return (Ogre.CompositionPass **)((nint)(*(uint *)((nint)a + 4)) + (nint)((ulong)_Pos * 4UL));
    }

    /// <summary>
    /// Same body as wfh: the same wbb check, and the same address of element _Pos computed from the
    /// first pointer at offset 4.
    /// </summary>
    internal static unsafe Ogre.CompositionPass **asrm(std.cfw* a, uint _Pos) {
        if (wbb(a) <= _Pos)
        {
            whr(a);
        }

        return (Ogre.CompositionPass **)((nint)(*(uint *)((nint)a + 4)) + (nint)((ulong)_Pos * 4UL));
    }

    internal static unsafe void wfk(std.cfw* a, uint _Count, Ogre.CompositionPass **_Val) {
        whp(a, _Count, _Val);
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool wfn(Ogre.cgf *a) {
        // Compares the two std.cfy members stored 12 and 24 bytes into the object through wch.
        return wch((std.cfy*)((nint)a + 12), (std.cfy*)((nint)a + 24));
    }

    /// <summary>
    /// Vector copy assignment, split into cases by comparing _Right's size with a's size and
    /// capacity. Self-assignment does nothing. alka is called on the container header before any
    /// storage changes.
    /// </summary>
    internal static unsafe std.cgo* wfq(std.cgo* a, std.cgo* _Right) {
        if (a != _Right)
        {
            alka((std._Container_base12*)a);
            // An empty source is handled by wga alone, with no copying.
            if (wfw(_Right) == 0U)
            {
                wga(a);

            } else if (wfw(_Right) <= wfw(a)) {
                // Case where a is at least as large as the source: the source is copied over a's
                // front, the surplus tail from the end of the copy to the old last is destroyed
                // with whx, and last is set to first + n * 4.
                Ogre.CompositionTechnique.TextureDefinition **first = wka(*(Ogre.CompositionTechnique.TextureDefinition ***)((nint)_Right + 4), *(Ogre.CompositionTechnique.TextureDefinition ***)((nint)_Right + 8), *(Ogre.CompositionTechnique.TextureDefinition ***)((nint)a + 4));
                whx(a, first, *(Ogre.CompositionTechnique.TextureDefinition ***)((nint)a + 8));
                *(int *)((nint)a + 8) = *(int *)((nint)a + 4) + (int)(wfw(_Right) * 4U);
            } else {
                // The source is larger than a but fits in a's capacity. The first wfw(a) elements
                // are copied over the existing ones, and wkb builds the rest starting at a's old
                // last. For example, with a holding 2 of 4 slots and the source holding 3, 2 are
                // copied, 1 is built, and last ends at first + 12.
                if (wfw(_Right) <= wfs(a)) {
                    Ogre.CompositionTechnique.TextureDefinition **ptr = *(Ogre.CompositionTechnique.TextureDefinition ***)((nint)_Right + 4) + wfw(a);
                    wka(*(Ogre.CompositionTechnique.TextureDefinition ***)((nint)_Right + 4), ptr, *(Ogre.CompositionTechnique.TextureDefinition ***)((nint)a + 4));
                    *(int *)((nint)a + 8) = (int)wkb(a, ptr, *(Ogre.CompositionTechnique.TextureDefinition ***)((nint)_Right + 8), *(Ogre.CompositionTechnique.TextureDefinition ***)((nint)a + 8));
                } else {
                    // The source exceeds a's capacity. The old block is destroyed and freed, using
                    // the capacity (end - first) / 4 as the count, and then whw allocates exactly
                    // the source size.
                    if (*(int *)((nint)a + 4) != 0) {
                        whx(a, *(Ogre.CompositionTechnique.TextureDefinition ***)((nint)a + 4), *(Ogre.CompositionTechnique.TextureDefinition ***)((nint)a + 8));
                        wif((Ogre.che*)((nint)a + 16), *(Ogre.CompositionTechnique.TextureDefinition ***)((nint)a + 4), (uint)(*(int *)((nint)a + 12) - *(int *)((nint)a + 4) >> 2));
                    }
                    // whw returns false for a zero size and leaves the three pointers null, so the
                    // copy runs only when a block was actually set up.
                    if (whw(a, wfw(_Right))) {
                        *(int *)((nint)a + 8) = (int)wkb(a, *(Ogre.CompositionTechnique.TextureDefinition ***)((nint)_Right + 4), *(Ogre.CompositionTechnique.TextureDefinition ***)((nint)_Right + 8), *(Ogre.CompositionTechnique.TextureDefinition ***)((nint)a + 4));
                    }
                }
            }
        }
        // Returns a, so the call can be chained like an assignment.
        return a;
    }

    /// <summary>
    /// Capacity in slots: (end - first) &gt;&gt; 2. With first at 0x1000 and end at 0x1010 this
    /// gives 4.
    /// </summary>
    internal static unsafe uint wfs(std.cgo* a) {
        return (uint)(*(int *)((nint)a + 12) - *(int *)((nint)a + 4) >> 2);
    }

    /// <summary>
    /// Size in slots: (last - first) &gt;&gt; 2. With first at 0x1000 and last at 0x100C this gives
    /// 3.
    /// </summary>
    internal static unsafe uint wfw(std.cgo* a) {
        return (uint)(*(int *)((nint)a + 8) - *(int *)((nint)a + 4) >> 2);
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool wfx(std.cgo* a) {
        int result;
        if (*(int *)((nint)a + 4) != *(int *)((nint)a + 8))
        {
            result = 0;
        } else {
            result = 1;
        }
        return result != 0;
    }

    /// <summary>
    /// Same case split as wfq, applied to the CompositionTargetPass vector with its own helpers:
    /// wgk for size, wgh for capacity, wki and wkj for copying, wij and wir for release.
    /// </summary>
    internal static unsafe std.cgm* wgf(std.cgm* a, std.cgm* _Right) {
        if (a != _Right)
        {
            alka((std._Container_base12*)a);
            if (wgk(_Right) == 0U)
            {
                wgo(a);

            } else if (wgk(_Right) <= wgk(a)) {
                Ogre.CompositionTargetPass **first = wki(*(Ogre.CompositionTargetPass ***)((nint)_Right + 4), *(Ogre.CompositionTargetPass ***)((nint)_Right + 8), *(Ogre.CompositionTargetPass ***)((nint)a + 4));
                wij(a, first, *(Ogre.CompositionTargetPass ***)((nint)a + 8));
                *(int *)((nint)a + 8) = *(int *)((nint)a + 4) + (int)(wgk(_Right) * 4U);
            } else {
                if (wgk(_Right) <= wgh(a)) {
                    Ogre.CompositionTargetPass **ptr = *(Ogre.CompositionTargetPass ***)((nint)_Right + 4) + wgk(a);
                    wki(*(Ogre.CompositionTargetPass ***)((nint)_Right + 4), ptr, *(Ogre.CompositionTargetPass ***)((nint)a + 4));
                    *(int *)((nint)a + 8) = (int)wkj(a, ptr, *(Ogre.CompositionTargetPass ***)((nint)_Right + 8), *(Ogre.CompositionTargetPass ***)((nint)a + 8));
                } else {
                    if (*(int *)((nint)a + 4) != 0) {
                        wij(a, *(Ogre.CompositionTargetPass ***)((nint)a + 4), *(Ogre.CompositionTargetPass ***)((nint)a + 8));
                        wir((Ogre.chh*)((nint)a + 16), *(Ogre.CompositionTargetPass ***)((nint)a + 4), (uint)(*(int *)((nint)a + 12) - *(int *)((nint)a + 4) >> 2));
                    }
                    if (wii(a, wgk(_Right))) {
                        *(int *)((nint)a + 8) = (int)wkj(a, *(Ogre.CompositionTargetPass ***)((nint)_Right + 4), *(Ogre.CompositionTargetPass ***)((nint)_Right + 8), *(Ogre.CompositionTargetPass ***)((nint)a + 4));
                    }
                }
            }
        }
        return a;
    }

    /// <summary>
    /// Capacity in slots for the std.cgm vector, computed the same way as wfs.
    /// </summary>
    internal static unsafe uint wgh(std.cgm* a) {
        return (uint)(*(int *)((nint)a + 12) - *(int *)((nint)a + 4) >> 2);
    }

    /// <summary>
    /// Size in slots for the std.cgm vector, computed the same way as wfw.
    /// </summary>
    internal static unsafe uint wgk(std.cgm* a) {
        return (uint)(*(int *)((nint)a + 8) - *(int *)((nint)a + 4) >> 2);
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool wgl(std.cgm* a) {
        int result;
        if (*(int *)((nint)a + 4) != *(int *)((nint)a + 8))
        {
            result = 0;
        } else {
            result = 1;
        }
        return result != 0;
    }

    /// <summary>
    /// The three one-argument wrappers below hand the object to a std.cgq routine (wed, wgv or wgw)
    /// and return it for chaining.
    /// </summary>
    internal static unsafe std.cgn* wgr(std.cgn* a) {
        wed((std.cgq*)a);
        return a;
    }

    internal static unsafe std.cgn* wgs(std.cgn* a) {
        wgv((std.cgq*)a);
        return a;
    }

    internal static unsafe std.cgn* wgt(std.cgn* a) {
        wgw((std.cgq*)a);
        return a;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool wgx(std.cgq* a, std.cgq* _Right) {
        wiv(a, _Right);
        int result;
        if (*(int *)((nint)a + 8) != *(int *)((nint)_Right + 8))
        {
            result = 0;
        } else {
            result = 1;
        }
        return result != 0;
    }

    internal static unsafe std.cgp* wgy(std.cgp* a) {
        wel((std.cgr*)a);
        return a;
    }

    internal static unsafe std.cgp* wgz(std.cgp* a) {
        whc((std.cgr*)a);
        return a;
    }

    internal static unsafe std.cgp* wha(std.cgp* a) {
        whd((std.cgr*)a);
        return a;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool whe(std.cgr* a, std.cgr* _Right) {
        wiz(a, _Right);
        int result;
        if (*(int *)((nint)a + 8) != *(int *)((nint)_Right + 8))
        {
            result = 0;
        } else {
            result = 1;
        }
        return result != 0;
    }

    /// <summary>
    /// Builds the Mogre.cgs wrapper from iter by copying through the Ogre.cgt, Ogre.cha and
    /// Ogre.chc layers in turn.
    /// </summary>
    internal static unsafe Mogre.cgs* whf(Mogre.cgs* a, Ogre.cgt *iter) {
        whj((Ogre.cgt*)a, iter);
        return a;
    }

    internal static unsafe Mogre.cgu* whg(Mogre.cgu* a, Ogre.cgv *iter) {
        whk((Ogre.cgv*)a, iter);
        return a;
    }

    [SpecialName]
    internal static unsafe std.cgp* wgy(std.cgp* a, std.cgp* b) {
        wel((std.cgr*)a, (std.cgr*)b);
        return a;
    }

    [SpecialName]
    internal static unsafe std.cgn* wgr(std.cgn* a, std.cgn* b) {
        wed((std.cgq*)a, (std.cgq*)b);
        return a;
    }

    internal static unsafe std.cgy* wes(std.cgy* a) {
        lrj((std._Iterator_base12*)a);
        return a;
    }

    internal static unsafe std.cgz* wev(std.cgz* a) {
        lrj((std._Iterator_base12*)a);
        return a;
    }

    [SpecialName]
    internal static unsafe Ogre.cgt* whj(Ogre.cgt* a, Ogre.cgt * b) {
        whl((Ogre.cha*)a, (Ogre.cha*)b);
        return a;
    }

    [SpecialName]
    internal static unsafe Ogre.cgv* whk(Ogre.cgv* a, Ogre.cgv * b) {
        whm((Ogre.chb*)a, (Ogre.chb*)b);
        return a;
    }

    [SpecialName]
    internal static unsafe Ogre.cha* whl(Ogre.cha* a, Ogre.cha * b) {
        whn((Ogre.chc*)a, (Ogre.chc*)b);
        return a;
    }

    [SpecialName]
    internal static unsafe Ogre.chb* whm(Ogre.chb* a, Ogre.chb * b) {
        who((Ogre.chd*)a, (Ogre.chd*)b);
        return a;
    }

    /// <summary>
    /// Passes what wkt returns for _Right to wjd, then returns a.
    /// </summary>
    internal static unsafe std.cgo* asrp(std.cgo* a, std.cgo* _Right) {
        wjd(a, wkt(_Right));
        return a;
    }

    /// <summary>
    /// The maximum slot count comes from aljq through wje; the allocator object at offset 16 does
    /// not affect the result.
    /// </summary>
    internal static unsafe uint whv(std.cgo* a) {
        return wje((Ogre.che*)((nint)a + 16));
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool whw(std.cgo* a, uint _Capacity) {
        *(int *)((nint)a + 4) = 0;
        *(int *)((nint)a + 8) = 0;
        *(int *)((nint)a + 12) = 0;
        bool result;
        if (_Capacity == 0U)
        {
            result = false;
        } else {
            // A request above the maximum from whv goes to whz and no block is allocated.
            // Otherwise capacity slots are allocated and last starts equal to first: a capacity of
            // 5 gives 20 bytes and end = first + 20.
            if (whv(a) < _Capacity) {
                whz(a);
            } else {
                *(int *)((nint)a + 4) = (int)((ulong)wie((Ogre.che*)((nint)a + 16), _Capacity, (void *)null));
                *(int *)((nint)a + 8) = *(int *)((nint)a + 4);
                *(int *)((nint)a + 12) = *(int *)((nint)a + 4) + (int)(_Capacity * 4U);
            }

            result = true;
        }
        return result;
    }

    /// <summary>
    /// Destroys the element slots in [_First, _Last) through wku, using the allocator at offset 16.
    /// </summary>
    internal static unsafe void whx(std.cgo* a, Ogre.CompositionTechnique.TextureDefinition **_First, Ogre.CompositionTechnique.TextureDefinition **_Last) {
        wku(_First, _Last, (Ogre.che*)((nint)a + 16));
    }

    /// <summary>
    /// Full teardown. A vector whose first pointer is null skips destruction and freeing, and every
    /// vector ends with first, last and end all zero, so calling this twice is harmless.
    /// </summary>
    internal static unsafe void why(std.cgo* a) {
        if (*(int *)((nint)a + 4) != 0)
        {
            alka((std._Container_base12*)a);
            whx(a, *(Ogre.CompositionTechnique.TextureDefinition ***)((nint)a + 4), *(Ogre.CompositionTechnique.TextureDefinition ***)((nint)a + 8));
            wif((Ogre.che*)((nint)a + 16), *(Ogre.CompositionTechnique.TextureDefinition ***)((nint)a + 4), (uint)(*(int *)((nint)a + 12) - *(int *)((nint)a + 4) >> 2));
        }
        *(int *)((nint)a + 4) = 0;
        *(int *)((nint)a + 8) = 0;
        *(int *)((nint)a + 12) = 0;
    }

    /// <summary>
    /// Requests count * 4 bytes through aljv. The capacity check in whw against whv happens before
    /// this call, which keeps the size within the maximum from aljq.
    /// </summary>
    internal unsafe static Ogre.CompositionTechnique.TextureDefinition **wie(Ogre.che *a, uint count, void *ptr)
    {
        uint num = count * 4U;
        Ogre.CompositionTechnique.TextureDefinition ** result = (Ogre.CompositionTechnique.TextureDefinition **)aljv(num, 0, 0, 0);
        return result;
    }

    /// <summary>
    /// Gives the block back through alju; the block is freed as a whole.
    /// </summary>
    internal unsafe static void wif(Ogre.che *a, Ogre.CompositionTechnique.TextureDefinition **ptr, uint __unnamed001)
    {
        alju((void *)ptr);
    }

    /// <summary>
    /// Same pattern as asrp, for the std.cgm vector, using wkw and wjf.
    /// </summary>
    internal unsafe static std.cgm *asrq(std.cgm *a, std.cgm *_Right)
    {
        wjf(a, wkw(_Right));
        return a;
    }

    internal unsafe static uint wih(std.cgm *a)
    {
        return wjg((Ogre.chh *)((nint)a + 16));
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal unsafe static bool wii(std.cgm *a, uint _Capacity)
    {
        *(int *)((nint)a + 4) = 0;
        *(int *)((nint)a + 8) = 0;
        *(int *)((nint)a + 12) = 0;
        bool result;
        if (_Capacity == 0)
        {
            result = false;
        }
        else
        {
            bool flag = wih(a) < _Capacity;
            if (flag)
            {
                wil(a);
            }
            else
            {
                *(int *)((nint)a + 4) = (int)((ulong)wiq((Ogre.chh *)((nint)a + 16), _Capacity, (void *)null));
                *(int *)((nint)a + 8) = *(int *)((nint)a + 4);
                *(int *)((nint)a + 12) = *(int *)((nint)a + 4) + (int)(_Capacity * 4U);
            }

            result = true;
        }

        return result;
    }

    internal unsafe static void wij(std.cgm *a, Ogre.CompositionTargetPass **_First, Ogre.CompositionTargetPass **_Last)
    {
        wkx(_First, _Last, (Ogre.chh *)((nint)a + 16));
    }

    /// <summary>
    /// Teardown for the std.cgm vector, matching why step for step.
    /// </summary>
    internal unsafe static void wik(std.cgm *a)
    {
        bool flag = *(int *)((nint)a + 4) != 0;
        if (flag)
        {
            alka((std._Container_base12 *)a);
            wij(a, *(Ogre.CompositionTargetPass ***)((nint)a + 4), *(Ogre.CompositionTargetPass ***)((nint)a + 8));
            wir((Ogre.chh *)((nint)a + 16), *(Ogre.CompositionTargetPass ***)((nint)a + 4), (uint)(*(int *)((nint)a + 12) - *(int *)((nint)a + 4) >> 2));
        }

        *(int *)((nint)a + 4) = 0;
        *(int *)((nint)a + 8) = 0;
        *(int *)((nint)a + 12) = 0;
    }

    internal unsafe static Ogre.CompositionTargetPass **wiq(Ogre.chh *a, uint count, void *ptr)
    {
        Ogre.CompositionTargetPass ** result = (Ogre.CompositionTargetPass **)aljv(count * 4U, 0, 0, 0);
        return result;
    }

    internal unsafe static void wir(Ogre.chh *a, Ogre.CompositionTargetPass **ptr, uint __unnamed001)
    {
        alju((void *)ptr);
    }

    /// <summary>
    /// Builds the iterator from a slot pointer and an owning vector through wed on the std.cgq
    /// layer.
    /// </summary>
    internal unsafe static std.cgn *wgr(std.cgn *a, Ogre.CompositionTargetPass **_Parg, std._Container_base12 *_Pvector)
    {
        wed((std.cgq *)a, _Parg, _Pvector);
        return a;
    }

    /// <summary>
    /// Moves the iterator by _Off through wjh and returns the same object, as an in-place += would.
    /// </summary>
    internal unsafe static std.cgn *wis(std.cgn *a, int _Off)
    {
        wjh((std.cgq *)a, _Off);
        return a;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal unsafe static bool wit(std.cgq *a, std.cgq *_Right)
    {
        int result;
        if (wgx(a, _Right))
        {
            result = 0;
        }
        else
        {
            result = 1;
        }

        return result != 0;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal unsafe static bool wiu(std.cgq *a, std.cgq *_Right)
    {
        wiv(a, _Right);
        int result;
        if (*(uint *)((nint)a + 8) < *(uint *)((nint)_Right + 8))
        {
            result = 1;
        }
        else
        {
            result = 0;
        }

        return result != 0;
    }

    /// <summary>
    /// TextureDefinition counterpart of the three-argument wgr, delegating to wel.
    /// </summary>
    internal unsafe static std.cgp *wgy(std.cgp *a, Ogre.CompositionTechnique.TextureDefinition **_Parg, std._Container_base12 *_Pvector)
    {
        wel((std.cgr *)a, _Parg, _Pvector);
        return a;
    }

    internal unsafe static std.cgp *wiw(std.cgp *a, int _Off)
    {
        wji((std.cgr *)a, _Off);
        return a;
    }

    /// <summary>
    /// Inequality for the TextureDefinition iterator, the negation of whe.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal unsafe static bool wix(std.cgr *a, std.cgr *_Right)
    {
        int result;
        if (whe(a, _Right))
        {
            result = 0;
        }
        else
        {
            result = 1;
        }

        return result != 0;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal unsafe static bool wiy(std.cgr *a, std.cgr *_Right)
    {
        wiz(a, _Right);
        int result;
        if (*(uint *)((nint)a + 8) < *(uint *)((nint)_Right + 8))
        {
            result = 1;
        }
        else
        {
            result = 0;
        }

        return result != 0;
    }

    /// <summary>
    /// Fills _Count slots starting at _Ptr with the value at _Pval through wkz, then returns the
    /// slot after the last one filled: _Ptr 0x2000 with _Count 3 gives 0x200C.
    /// </summary>
    internal unsafe static Ogre.CompositionPass **wja(std.cfw *a, Ogre.CompositionPass **_Ptr, uint _Count, Ogre.CompositionPass **_Pval)
    {
        wkz(_Ptr, _Count, _Pval, (Ogre.cgg *)((nint)a + 16));
        return (Ogre.CompositionPass **)((nint)_Ptr + (nint)(_Count * 4U));
    }

    /// <summary>
    /// Stepping back by _Off is done by stepping forward by -_Off through wcg; wjc does the same
    /// through wcm.
    /// </summary>
    internal unsafe static std.cfx *wjb(std.cfx *a, int _Off)
    {
        return wcg(a, -_Off);
    }

    internal unsafe static std.cfy *wjc(std.cfy *a, int _Off)
    {
        return wcm(a, -_Off);
    }

    /// <summary>
    /// The result comes only from aljq, whatever allocator object is passed.
    /// </summary>
    internal unsafe static uint wje(Ogre.che *a)
    {
        return aljq();
    }

    internal unsafe static uint wjg(Ogre.chh *a)
    {
        return aljq();
    }

    /// <summary>
    /// Appends the pointer stored at _Val. When wjp reports true for _Val's address, the value is
    /// located by its index pos rather than by address, so it can still be read after wjq has moved
    /// the storage.
    /// </summary>
    internal unsafe static void wjj(std.cgo *a, Ogre.CompositionTechnique.TextureDefinition **_Val)
    {
        bool flag = wjp(a, wle(_Val));
        if (flag)
        {
            // pos is the slot index of _Val within the old block. With first at 0x1000 and _Val at
            // 0x1008 it is 2, so after growth to 0x3000 the value is read from 0x3008.
            uint pos = (uint)((long)wle(_Val) - (long)((ulong)(*(uint *)((nint)a + 4))) >> 2);
            // A full vector (last == end) is grown by at least one slot before the new element is
            // written.
            bool flag2 = *(int *)((nint)a + 8) == *(int *)((nint)a + 12);
            if (flag2)
            {
                wjq(a, 1U);
            }
            wia(a, *(Ogre.CompositionTechnique.TextureDefinition ***)((nint)a + 8), *(Ogre.CompositionTechnique.TextureDefinition ***)((nint)a + 8));
            // The new element is built in the slot at last, then last moves forward by one 4-byte
            // slot.
            wlf((Ogre.che *)((nint)a + 16), *(Ogre.CompositionTechnique.TextureDefinition ***)((nint)a + 8), wlb((Ogre.CompositionTechnique.TextureDefinition **)((nint)(*(uint *)((nint)a + 4)) + (nint)((ulong)pos * 4UL))));
            *(int *)((nint)a + 8) = *(int *)((nint)a + 8) + 4;
        }
        else
        {
            // The address of _Val is not in the case wjp detects, so it is read directly after any
            // growth.
            bool flag3 = *(int *)((nint)a + 8) == *(int *)((nint)a + 12);
            if (flag3)
            {
                wjq(a, 1U);
            }
            wia(a, *(Ogre.CompositionTechnique.TextureDefinition ***)((nint)a + 8), *(Ogre.CompositionTechnique.TextureDefinition ***)((nint)a + 8));
            wlf((Ogre.che *)((nint)a + 16), *(Ogre.CompositionTechnique.TextureDefinition ***)((nint)a + 8), wlb(_Val));
            *(int *)((nint)a + 8) = *(int *)((nint)a + 8) + 4;
        }
    }

    /// <summary>
    /// Same append logic as wjj for the CompositionTargetPass vector: wjr checks, pos re-indexing,
    /// wjs grows, and wlh constructs.
    /// </summary>
    internal unsafe static void wjl(std.cgm *a, Ogre.CompositionTargetPass **_Val)
    {
        bool flag = wjr(a, wlg(_Val));
        if (flag)
        {
            uint pos = (uint)((long)wlg(_Val) - (long)((ulong)(*(uint *)((nint)a + 4))) >> 2);
            bool flag2 = *(int *)((nint)a + 8) == *(int *)((nint)a + 12);
            if (flag2)
            {
                wjs(a, 1U);
            }
            wim(a, *(Ogre.CompositionTargetPass ***)((nint)a + 8), *(Ogre.CompositionTargetPass ***)((nint)a + 8));
            wlh((Ogre.chh *)((nint)a + 16), *(Ogre.CompositionTargetPass ***)((nint)a + 8), wld((Ogre.CompositionTargetPass **)((nint)(*(uint *)((nint)a + 4)) + (nint)((ulong)pos * 4UL))));
            *(int *)((nint)a + 8) = *(int *)((nint)a + 8) + 4;
        }
        else
        {
            bool flag3 = *(int *)((nint)a + 8) == *(int *)((nint)a + 12);
            if (flag3)
            {
                wjs(a, 1U);
            }
            wim(a, *(Ogre.CompositionTargetPass ***)((nint)a + 8), *(Ogre.CompositionTargetPass ***)((nint)a + 8));
            wlh((Ogre.chh *)((nint)a + 16), *(Ogre.CompositionTargetPass ***)((nint)a + 8), wld(_Val));
            *(int *)((nint)a + 8) = *(int *)((nint)a + 8) + 4;
        }
    }

    /// <summary>
    /// Returns the element pointer that wjt reads from the std.cgq layer of the iterator.
    /// </summary>
    internal unsafe static Ogre.CompositionTargetPass **wjn(std.cgn *a)
    {
        return wjt((std.cgq *)a);
    }

    /// <summary>
    /// Returns the element pointer that wju reads from the std.cgr layer of the TextureDefinition
    /// iterator.
    /// </summary>
    internal unsafe static Ogre.CompositionTechnique.TextureDefinition **wjo(std.cgp *a)
    {
        return wju((std.cgr *)a);
    }
}
