/*
 * Thin native-interop helpers over raw Ogre memory layouts, used by the Mogre wrapper layer. They
 * cover pair and tree-node construction, deleting destructors, and conversions between native
 * pointers and Mogre wrappers. The rest are element-level routines for buffers of IlluminationPass
 * pointers and PixelFormat values: checked indexing, fill, backward copy, rotation and iterator
 * distance. Every element is treated as 4 bytes, and pointers are read back as 32-bit ints, so the
 * arithmetic assumes a 32-bit process. No static state is kept; each helper works only through the
 * pointers and field offsets it is handed.
 */
#pragma warning disable
using System;
using System.Runtime;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Security;

internal partial class Module1
{
    /// <summary>
    /// Takes no arguments and returns a uint; the size getters aeyz, aeza, aezb and afdy return
    /// exactly this value and ignore the object they receive.
    /// </summary>
    [DllImport("", EntryPoint = "", SetLastError = true, CallingConvention = CallingConvention.Cdecl), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern uint aljq();

    /// <summary>
    /// Releases the block at p0; the deleting destructors below call it only when bit 0 of their
    /// flag argument is set.
    /// </summary>
    [DllImport("", EntryPoint = "", SetLastError = true, CallingConvention = CallingConvention.Cdecl), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void delete(void* p0);

    /// <summary>
    /// Called by the backward-copy helpers with a byte count of element count times 4, in one call
    /// over the whole range.
    /// </summary>
    [DllImport("", EntryPoint = "", SetLastError = true, CallingConvention = CallingConvention.Cdecl), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void* memmove(void* p0, void* p1, uint p2);

    /// <summary>
    /// Declared thiscall, so p0 travels as the object pointer; afbr discards the returned pointer
    /// and hands back its own argument instead.
    /// </summary>
    [DllImport("", EntryPoint = "", SetLastError = true, CallingConvention = CallingConvention.ThisCall), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe Ogre.ec* amcu(Ogre.ec* p0);

    /// <summary>
    /// Builds a pair in place at a from two values and returns a so the call can be chained; aexk,
    /// aexm and aexn repeat this shape for other value types.
    /// </summary>
    internal static unsafe std.dso* aexj(std.dso* a, std.dqd* _Val1, std.dqd* _Val2)
    {
        // aezy just returns its argument, so both pointers reach aezz unchanged.
        aezz((std.dsv*)a, aezy(_Val1), aezy(_Val2));
        return a;
    }

    internal static unsafe std.dsn* aexk(std.dsn* a, std.dqa* _Val1, std.dqa* _Val2)
    {
        afab((std.dsu*)a, afaa(_Val1), afaa(_Val2));
        return a;
    }

    internal static unsafe std.dsq* aexm(std.dsq* a, std.dqc* _Val1, std.dqc* _Val2)
    {
        afad((std.dsx*)a, afac(_Val1), afac(_Val2));
        return a;
    }

    internal static unsafe std.dsp* aexn(std.dsp* a, std.dpy* _Val1, std.dpy* _Val2)
    {
        afaf((std.dsw*)a, afae(_Val1), afae(_Val2));
        return a;
    }

    /// <summary>
    /// Allocates one node and makes its three link fields copy the 32-bit value stored at offset 8
    /// of a, then zeroes the two single-byte fields; the node is returned without being linked
    /// anywhere.
    /// </summary>
    internal static unsafe std.dsy._Node* aexx(std.dsz* a)
    {
        // The allocator lives at offset 16 of a, and the arguments 1u and 0 request a single node.
        var obj = aevx((Ogre.drr*)((nint)a + 16), 1u, 0);
        *(int*)aesd(obj) = *(int*)((nint)a + 8);
        *(int*)aese(obj) = *(int*)((nint)a + 8);
        *(int*)aesf(obj) = *(int*)((nint)a + 8);
        *aesa(obj) = 0;
        *aesb(obj) = 0;
        var result = obj;
        return result;
    }

    /// <summary>
    /// Destroys p in place with flag 0, so its members are torn down but its memory is not freed;
    /// the allocator a is not used.
    /// </summary>
    internal static unsafe void aexy(Ogre.drn* a, std.dsi* p)
    {
        aeyh(p, 0);
    }

    /// <summary>
    /// Same node construction as aexx, with the allocator taken from offset 16 and the link value
    /// from offset 8 of a.
    /// </summary>
    internal static unsafe std.dta._Node* aeyb(std.dtb* a)
    {
        var obj = aevz((Ogre.drx*)((nint)a + 16), 1u, 0);
        *(int*)aetc(obj) = *(int*)((nint)a + 8);
        *(int*)aetd(obj) = *(int*)((nint)a + 8);
        *(int*)aete(obj) = *(int*)((nint)a + 8);
        *aesz(obj) = 0;
        *aeta(obj) = 0;
        var result = obj;
        return result;
    }

    internal static unsafe void aeyc(Ogre.drt* a, std.dsk* p)
    {
        aeyi(p, 0);
    }

    internal static unsafe std.dtc._Node* aeyf(std.dtd* a)
    {
        var obj = aewb((Ogre.dsd*)((nint)a + 16), 1u, 0);
        *(int*)aeub(obj) = *(int*)((nint)a + 8);
        *(int*)aeuc(obj) = *(int*)((nint)a + 8);
        *(int*)aeud(obj) = *(int*)((nint)a + 8);
        *aety(obj) = 0;
        *aetz(obj) = 0;
        var result = obj;
        return result;
    }

    internal static unsafe void aeyg(Ogre.drz* a, std.dsj* p)
    {
        aeyj(p, 0);
    }

    /// <summary>
    /// Runs the destructor chain for a, frees the memory only if bit 0 of b is set, and returns a
    /// in both cases, so a flag of 0 leaves the storage owned by the caller.
    /// </summary>
    internal static unsafe void* aeyh(std.dsi* a, uint b)
    {
        aeyk(a);
        // Only the lowest bit matters: b = 3 frees, b = 2 does not.
        if ((b & 1) != 0)
        {
            delete(a);
        }
        var result = (void*)a;
        return result;
    }

    internal static unsafe void* aeyi(std.dsk* a, uint b)
    {
        aeyl(a);
        if ((b & 1) != 0)
        {
            delete(a);
        }
        var result = (void*)a;
        return result;
    }

    internal static unsafe void* aeyj(std.dsj* a, uint b)
    {
        aeym(a);
        if ((b & 1) != 0)
        {
            delete(a);
        }
        var result = (void*)a;
        return result;
    }

    /// <summary>
    /// Forwards through a pointer cast down to mbx; aeyl and aeym take the same path for their own
    /// types.
    /// </summary>
    internal static unsafe void aeyk(std.dsi* a)
    {
        aeyn((std.dth*)a);
    }

    internal static unsafe void aeyl(std.dsk* a)
    {
        aeyo((std.dti*)a);
    }

    internal static unsafe void aeym(std.dsj* a)
    {
        aeyp((std.dtj*)a);
    }

    internal static unsafe void aeyn(std.dth* a)
    {
        mbx((std.dg*)a);
    }

    internal static unsafe void aeyo(std.dti* a)
    {
        mbx((std.dg*)a);
    }

    internal static unsafe void aeyp(std.dtj* a)
    {
        mbx((std.dg*)a);
    }

    /// <summary>
    /// Constructs a pair from a value and a bool, passing each through a forwarding helper, and
    /// returns a; aeys and aeyr do the same for their element types.
    /// </summary>
    internal static unsafe std.drb* aeyq(std.drb* a, std.dpw* _Val1, bool* _Val2)
    {
        aeyw((std.drd*)a, afap(_Val1), mbo(_Val2));
        return a;
    }

    internal static unsafe std.drf* aeyr(std.drf* a, std.dpy* _Val1, bool* _Val2)
    {
        aeyx((std.drh*)a, afaq(_Val1), mbo(_Val2));
        return a;
    }

    internal static unsafe std.drj* aeys(std.drj* a, std.dqa* _Val1, bool* _Val2)
    {
        aeyy((std.drl*)a, afar(_Val1), mbo(_Val2));
        return a;
    }

    /// <summary>
    /// The field at offset 20 is passed to aeyz, but aeyz never reads it, so the result is whatever
    /// aljq returns.
    /// </summary>
    internal static unsafe uint aeyt(std.drm* a)
    {
        uint result = aeyz((Ogre.drn*)((nint)a + 20));
        return result;
    }

    internal static unsafe uint aeyu(std.drs* a)
    {
        uint result = aeza((Ogre.drt*)((nint)a + 20));
        return result;
    }

    internal static unsafe uint aeyv(std.dry* a)
    {
        uint result = aezb((Ogre.drz*)((nint)a + 20));
        return result;
    }

    internal static unsafe uint aeyz(Ogre.drn* a)
    {
        uint result = aljq();
        return result;
    }

    internal static unsafe uint aeza(Ogre.drt* a)
    {
        uint result = aljq();
        return result;
    }

    internal static unsafe uint aezb(Ogre.drz* a)
    {
        uint result = aljq();
        return result;
    }

    /// <summary>
    /// Returns its argument unchanged; this and the other single-argument pass-throughs below only
    /// carry a pointer across a typed call boundary.
    /// </summary>
    internal static unsafe std.dra* aezc(std.dra* _Arg)
    {
        std.dra* result = _Arg;
        return result;
    }

    internal static unsafe std.dre* aeze(std.dre* _Arg)
    {
        std.dre* result = _Arg;
        return result;
    }

    internal static unsafe std.dri* aezg(std.dri* _Arg)
    {
        std.dri* result = _Arg;
        return result;
    }

    internal static unsafe std.dqb* aezu(std.dqb* _Arg)
    {
        std.dqb* result = _Arg;
        return result;
    }

    internal static unsafe std.dpw* aezw(std.dpw* _Arg)
    {
        std.dpw* result = _Arg;
        return result;
    }

    internal static unsafe std.dqd* aezy(std.dqd* _Arg)
    {
        std.dqd* result = _Arg;
        return result;
    }

    internal static unsafe std.dqa* afaa(std.dqa* _Arg)
    {
        std.dqa* result = _Arg;
        return result;
    }

    internal static unsafe std.dqc* afac(std.dqc* _Arg)
    {
        std.dqc* result = _Arg;
        return result;
    }

    internal static unsafe std.dpy* afae(std.dpy* _Arg)
    {
        std.dpy* result = _Arg;
        return result;
    }

    internal static unsafe std.dsi* afag(std.dsi* _Arg)
    {
        std.dsi* result = _Arg;
        return result;
    }

    /// <summary>
    /// Constructs the value at _Pdest from _Src by way of afas; _Src passes through afag unchanged.
    /// </summary>
    internal static unsafe void afah(Ogre.drn* _Alval, std.dsi* _Pdest, std.dsi* _Src)
    {
        afas(_Alval, _Pdest, afag(_Src));
    }

    internal static unsafe std.dsk* afai(std.dsk* _Arg)
    {
        std.dsk* result = _Arg;
        return result;
    }

    internal static unsafe void afaj(Ogre.drt* _Alval, std.dsk* _Pdest, std.dsk* _Src)
    {
        afat(_Alval, _Pdest, afai(_Src));
    }

    internal static unsafe std.dsj* afak(std.dsj* _Arg)
    {
        std.dsj* result = _Arg;
        return result;
    }

    internal static unsafe void afal(Ogre.drz* _Alval, std.dsj* _Pdest, std.dsj* _Src)
    {
        afau(_Alval, _Pdest, afak(_Src));
    }

    /// <summary>
    /// Same pair construction as aeyq, but the bool goes through mbn instead of mbo and the value
    /// through aezw.
    /// </summary>
    internal static unsafe std.drb* afam(std.drb* a, std.dpw* _Val1, bool* _Val2)
    {
        afbe((std.drd*)a, aezw(_Val1), mbn(_Val2));
        return a;
    }

    internal static unsafe std.drj* afan(std.drj* a, std.dqa* _Val1, bool* _Val2)
    {
        afbf((std.drl*)a, afaa(_Val1), mbn(_Val2));
        return a;
    }

    internal static unsafe std.drf* afao(std.drf* a, std.dpy* _Val1, bool* _Val2)
    {
        afbg((std.drh*)a, afae(_Val1), mbn(_Val2));
        return a;
    }

    internal static unsafe std.dpw* afap(std.dpw* _Arg)
    {
        std.dpw* result = _Arg;
        return result;
    }

    internal static unsafe std.dpy* afaq(std.dpy* _Arg)
    {
        std.dpy* result = _Arg;
        return result;
    }

    internal static unsafe std.dqa* afar(std.dqa* _Arg)
    {
        std.dqa* result = _Arg;
        return result;
    }

    /// <summary>
    /// Assignment-style operator: it copies b into a through the base type and returns a so
    /// assignments can be chained.
    /// </summary>
    [SpecialName]
    internal static unsafe std.dsi* afav(std.dsi* a, std.dsi* b)
    {
        afay((std.dth*)a, (std.dth*)b);
        return a;
    }

    [SpecialName]
    internal static unsafe std.dsk* afaw(std.dsk* a, std.dsk* b)
    {
        afba((std.dti*)a, (std.dti*)b);
        return a;
    }

    [SpecialName]
    internal static unsafe std.dsj* afax(std.dsj* a, std.dsj* b)
    {
        afaz((std.dtj*)a, (std.dtj*)b);
        return a;
    }

    /// <summary>
    /// Copy-constructs a from _Right: the base part comes from mbm, and the second member is the
    /// ParticleSystem pointer stored at offset 32 of _Right.
    /// </summary>
    internal static unsafe std.dsi* afbh(std.dsi* a, std.dra* _Right)
    {
        afbl((std.dth*)a, mbm((std.dg*)_Right), afbk((Ogre.ParticleSystem**)((nint)_Right + 32)));
        return a;
    }

    internal static unsafe std.dsj* afbi(std.dsj* a, std.dre* _Right)
    {
        afbn((std.dtj*)a, mbm((std.dg*)_Right), afbm((Ogre.ParticleAffectorFactory**)((nint)_Right + 32)));
        return a;
    }

    internal static unsafe std.dsk* afbj(std.dsk* a, std.dri* _Right)
    {
        afbp((std.dti*)a, mbm((std.dg*)_Right), afbo((Ogre.ParticleEmitterFactory**)((nint)_Right + 32)));
        return a;
    }

    internal static unsafe Ogre.ParticleSystem** afbk(Ogre.ParticleSystem** _Arg)
    {
        Ogre.ParticleSystem** result = _Arg;
        return result;
    }

    internal static unsafe Ogre.ParticleAffectorFactory** afbm(Ogre.ParticleAffectorFactory** _Arg)
    {
        Ogre.ParticleAffectorFactory** result = _Arg;
        return result;
    }

    internal static unsafe Ogre.ParticleEmitterFactory** afbo(Ogre.ParticleEmitterFactory** _Arg)
    {
        Ogre.ParticleEmitterFactory** result = _Arg;
        return result;
    }

    /// <summary>
    /// Creates the managed ParticleSystemRenderer around pClrObj and hands both to lho; affh and
    /// affi do the same for PatchMesh and PixelCountLodStrategy.
    /// </summary>
    internal static unsafe void afbq(CLRObject* pClrObj)
    {
        lho(pClrObj, new Mogre.ParticleSystemRenderer(pClrObj));
    }

    /// <summary>
    /// Calls amcu on the pass through its base type and returns the original pointer, not amcu's
    /// result.
    /// </summary>
    internal static unsafe Ogre.IlluminationPass* afbr(Ogre.IlluminationPass* a)
    {
        amcu((Ogre.ec*)a);
        return a;
    }

    internal static unsafe void afbs(std.dtv* a)
    {
        afbt((std.dtw*)a);
    }

    internal static unsafe void afbt(std.dtw* a)
    {
        sek((std.bdt*)a);
    }

    /// <summary>
    /// Returns true while the iterator at offset 12 differs from the one at offset 24, by deferring
    /// to afcp.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool afca(Ogre.bik* a)
    {
        var flag = afcp((std.bim*)((nint)a + 12), (std.bim*)((nint)a + 24));
        return flag;
    }

    /// <summary>
    /// Checked element access: it compares _Pos with the size from sqq and calls afcs when _Pos is
    /// not below it, then computes the element address.
    /// </summary>
    internal static unsafe Ogre.IlluminationPass** afcc(std.bdw* a, uint _Pos)
    {
        // The test is <=, so _Pos equal to the size (one past the end) also takes the afcs path.
        if (sqq(a) <= _Pos)
        {
            afcs(a);
        }

        // The data pointer is read from offset 4 as a 32-bit int; for example, _Pos 3 yields the
        // base plus 12 bytes.
        var result = (Ogre.IlluminationPass**)(*(int*)((nint)a + 4) + (int)(_Pos * 4u));
        return result;
    }

    /// <summary>
    /// Identical to afcc, including the bounds test against sqq and the address computation from
    /// offset 4.
    /// </summary>
    internal static unsafe Ogre.IlluminationPass** asyf(std.bdw* a, uint _Pos)
    {
        if (sqq(a) <= _Pos)
        {
            afcs(a);
        }

        var result = (Ogre.IlluminationPass**)(*(int*)((nint)a + 4) + (int)(_Pos * 4u));
        return result;
    }

    /// <summary>
    /// Passes the count and value straight to afcq.
    /// </summary>
    internal static unsafe void afcf(std.bdw* a, uint _Count, Ogre.IlluminationPass** _Val)
    {
        afcq(a, _Count, _Val);
    }

    internal static unsafe void afch(std.dtx* a)
    {
        afci((std.dty*)a);
    }

    /// <summary>
    /// Gets the stored Pass pointer's address from the node through tkc; afcw returns it unchanged.
    /// </summary>
    internal static unsafe Ogre.Pass** afcm(std.buk._Node* _Pnode)
    {
        Ogre.Pass** result = afcw(tkc(_Pnode));
        return result;
    }

    internal static unsafe Ogre.TextureUnitState** afcn(std.bil* a)
    {
        Ogre.TextureUnitState** result = afcx((std.bim*)a);
        return result;
    }

    /// <summary>
    /// Inequality as the negation of afcy, so the same pre-check in afdd applies.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool afcp(std.bim* a, std.bim* _Right)
    {
        var flag = !afcy(a, _Right);
        return flag;
    }

    internal static unsafe Ogre.Pass** afcw(Ogre.Pass** _Val)
    {
        Ogre.Pass** result = _Val;
        return result;
    }

    internal static unsafe std.bil* afco(std.bil* a)
    {
        afdc((std.bim*)a);
        var result = a;
        return result;
    }

    /// <summary>
    /// Runs afdd on both iterators first, then treats them as equal only when the pointers stored
    /// at offset 8 match.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool afcy(std.bim* a, std.bim* _Right)
    {
        afdd(a, _Right);
        var flag = *(int*)((nint)a + 8) == *(int*)((nint)_Right + 8);
        return flag;
    }

    /// <summary>
    /// Fills _Count slots from _Ptr with *_Pval through afdr, using the allocator at offset 16 of
    /// a, and returns the slot just past the last one written.
    /// </summary>
    internal static unsafe Ogre.IlluminationPass** afcz(std.bdw* a, Ogre.IlluminationPass** _Ptr, uint _Count, Ogre.IlluminationPass** _Pval)
    {
        afdr(_Ptr, _Count, _Pval, (Ogre.bmc*)((nint)a + 16));
        // With _Count 3 the result is _Ptr plus 12 bytes.
        var result = (Ogre.IlluminationPass**)((nint)_Ptr + (int)(_Count * 4u));
        return result;
    }

    /// <summary>
    /// Steps the iterator backwards by negating _Off and advancing with trx; afdb does the same
    /// through twu.
    /// </summary>
    internal static unsafe std.bdx* afda(std.bdx* a, int _Off)
    {
        var result = trx(a, -_Off);
        return result;
    }

    internal static unsafe std.bdy* afdb(std.bdy* a, int _Off)
    {
        var result = twu(a, -_Off);
        return result;
    }

    /// <summary>
    /// Reads the 32-bit native pointer stored at value and wraps it with the explicit conversion to
    /// Mogre.Pass.
    /// </summary>
    internal static unsafe Mogre.Pass afde(Ogre.Pass** value)
    {
        var result = (Mogre.Pass)(Ogre.Pass*)(*(int*)value);
        return result;
    }

    /// <summary>
    /// Unwraps the managed pass back to its native pointer through the explicit conversion.
    /// </summary>
    internal static unsafe Ogre.Pass* afdf(Mogre.Pass value)
    {
        var result = (Ogre.Pass*)value;
        return result;
    }

    internal static unsafe Mogre.TextureUnitState afdh(Ogre.TextureUnitState** value)
    {
        var result = (Mogre.TextureUnitState)(Ogre.TextureUnitState*)(*(int*)value);
        return result;
    }

    /// <summary>
    /// Reads the native IlluminationPass pointer stored at value and wraps it as an
    /// IlluminationPass_NativePtr; afdj does the reverse.
    /// </summary>
    internal static unsafe Mogre.IlluminationPass_NativePtr afdi(Ogre.IlluminationPass** value)
    {
        var result = (Mogre.IlluminationPass_NativePtr)(Ogre.IlluminationPass*)(*(int*)value);
        return result;
    }

    internal static unsafe Ogre.IlluminationPass* afdj(Mogre.IlluminationPass_NativePtr value)
    {
        var result = (Ogre.IlluminationPass*)value;
        return result;
    }

    internal static unsafe Ogre.IlluminationPass** afdn(Ogre.IlluminationPass** _Val)
    {
        Ogre.IlluminationPass** result = _Val;
        return result;
    }

    /// <summary>
    /// Picks the copy strategy from the tag that ult returns for the pointer types and dispatches
    /// to the four-argument overload.
    /// </summary>
    internal static unsafe Ogre.IlluminationPass** afdp(Ogre.IlluminationPass** _First, Ogre.IlluminationPass** _Last, Ogre.IlluminationPass** _Dest)
    {
        var result = afdp(_First, _Last, _Dest, ult(_First, _Dest));
        return result;
    }

    internal static unsafe std.dtx* afdq(std.dtx* a, std.bdt* _Val1, std.bdt* _Val2)
    {
        afeh((std.dty*)a, afeg(_Val1), afeg(_Val2));
        return a;
    }

    /// <summary>
    /// Forwards the fill to afei together with the tags from upp and ult.
    /// </summary>
    internal static unsafe void afdr(Ogre.IlluminationPass** _First, uint _Count, Ogre.IlluminationPass** _Pval, Ogre.bmc* _Al)
    {
        afei(_First, _Count, _Pval, _Al, upp(_First), ult(_First, _First));
    }

    /// <summary>
    /// Orders two Pass pointers by their unsigned address values; the object a is not consulted.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool afdu(std.bfr* a, Ogre.Pass** _Left, Ogre.Pass** _Right)
    {
        var flag = (uint)(*(int*)_Left) < (uint)(*(int*)_Right);
        return flag;
    }

    internal static unsafe std.dtv* afdv(std.dtv* a, std.bdt* _Val1, bool* _Val2)
    {
        afdx((std.dtw*)a, afek(_Val1), mbo(_Val2));
        return a;
    }

    /// <summary>
    /// The member at offset 20 goes to afdy, which ignores it and returns aljq's value.
    /// </summary>
    internal static unsafe uint afdw(std.bll* a)
    {
        uint result = afdy((Ogre.blm*)((nint)a + 20));
        return result;
    }

    internal static unsafe uint afdy(Ogre.blm* a)
    {
        uint result = aljq();
        return result;
    }

    internal static unsafe Ogre.Pass** afdz(Ogre.Pass** _Arg)
    {
        Ogre.Pass** result = _Arg;
        return result;
    }

    internal static unsafe Ogre.IlluminationPass** afee(Ogre.IlluminationPass** _Src)
    {
        Ogre.IlluminationPass** result = _Src;
        return result;
    }

    /// <summary>
    /// Writes *_Val into every 4-byte slot in [_First, _Last); an empty range writes nothing, and
    /// _Val is reread on each step.
    /// </summary>
    internal static unsafe void afef(Ogre.IlluminationPass** _First, Ogre.IlluminationPass** _Last, Ogre.IlluminationPass** _Val)
    {
        while ((nint)_First != (nint)_Last)
        {
            *(int*)_First = *(int*)_Val;
            _First = (Ogre.IlluminationPass**)((nint)_First + 4);
        }
    }

    /// <summary>
    /// Backward copy: the range [_First, _Last) is placed so that it ends at _Dest, and the new
    /// start is returned.
    /// </summary>
    internal static unsafe Ogre.IlluminationPass** afdp(Ogre.IlluminationPass** _First, Ogre.IlluminationPass** _Last, Ogre.IlluminationPass** _Dest, std._Scalar_ptr_iterator_tag __unnamed003)
    {
        // Element count is the byte distance shifted right by 2; for example, 12 bytes give 3
        // elements.
        var count = (int)((nint)_Last - (nint)_First >> 2);
        // A single memmove of count * 4 bytes; with 3 elements and _Dest at D, bytes D-12 through
        // D-1 are written and D-12 is returned.
        memmove((void*)((nint)_Dest - count * 4), _First, (uint)(count * 4));
        var result = (Ogre.IlluminationPass**)((nint)_Dest - count * 4);
        return result;
    }

    internal static unsafe std.bdt* afeg(std.bdt* _Arg)
    {
        std.bdt* result = _Arg;
        return result;
    }

    internal static unsafe std.dtv* afej(std.dtv* a, std.bdt* _Val1, bool* _Val2)
    {
        afeo((std.dtw*)a, afeg(_Val1), mbn(_Val2));
        return a;
    }

    internal static unsafe std.bdt* afek(std.bdt* _Arg)
    {
        std.bdt* result = _Arg;
        return result;
    }

    internal static unsafe void afel(std.bdw* a, Ogre.IlluminationPass** _Val)
    {
        tyf(a, uhi(_Val));
    }

    /// <summary>
    /// Rotation entry point: it forwards to afez along with the null tags from afey and upp, which
    /// afez ignores.
    /// </summary>
    internal static unsafe void afes(Ogre.IlluminationPass** _First, Ogre.IlluminationPass** _Mid, Ogre.IlluminationPass** _Last, std.random_access_iterator_tag __unnamed003)
    {
        afez(_First, _Mid, _Last, afey(_First), upp(_First));
    }

    internal static unsafe void afev(Ogre.bmc* _Alval, Ogre.IlluminationPass** _Pdest, Ogre.IlluminationPass** _Src)
    {
        uju(_Alval, _Pdest, affc(_Src));
    }

    /// <summary>
    /// Reads the raw element pointer held at offset 8 of the iterator.
    /// </summary>
    internal static unsafe Ogre.IlluminationPass** afew(std.bdx* a)
    {
        var result = (Ogre.IlluminationPass**)(*(int*)((nint)a + 8));
        return result;
    }

    /// <summary>
    /// Always returns null; the value serves only to pick an overload, and afez never reads it.
    /// </summary>
    internal static unsafe int* afey(Ogre.IlluminationPass** a)
    {
        int* result = null;
        return result;
    }

    /// <summary>
    /// Rotates [_First, _Last) so that the element at _Mid becomes the first, moving each element
    /// along cycles of stride shift instead of using a buffer.
    /// </summary>
    internal static unsafe void afez(Ogre.IlluminationPass** _First, Ogre.IlluminationPass** _Mid, Ogre.IlluminationPass** _Last, int* __unnamed003, Ogre.IlluminationPass** __unnamed004)
    {
        // shift is the number of elements before _Mid, and factor starts as the full length.
        var shift = (int)((nint)_Mid - (nint)_First >> 2);
        var factor = (int)((nint)_Last - (nint)_First >> 2);
        // Euclid's algorithm leaves factor holding gcd(length, shift), which is the number of
        // separate cycles to walk.
        var divisor = shift;
        while (divisor != 0)
        {
            var remainder = factor % divisor;
            factor = divisor;
            divisor = remainder;
        }

        // When the gcd equals the length (shift 0, or _Mid equal to _Last) nothing moves; for
        // example, length 6 with shift 0 gives gcd 6, so the loop is skipped.
        if (factor < (nint)_Last - (nint)_First >> 2)
        {
            for (; 0 < factor; factor--)
            {
                // Each cycle starts at index factor, counting down to 1; with length 6 and shift 2
                // the starts are 2 and 1, covering {2,4,0} and {1,3,5}.
                var start = (Ogre.IlluminationPass**)((nint)_First + factor * 4);
                var current = start;
                // The first partner is shift elements ahead, wrapping to _First when that lands
                // exactly on _Last.
                var next = ((nint)current + shift * 4 == (nint)_Last) ? _First : (Ogre.IlluminationPass**)((nint)current + shift * 4);
                while (true)
                {
                    affe(current, next);
                    current = next;
                    nint target;
                    // Advancing by shift stays inside the range while enough elements remain
                    // ahead; otherwise it wraps to _First plus the overshoot.
                    if (shift < (nint)_Last - (nint)next >> 2)
                    {
                        target = (nint)next + shift * 4;
                    }
                    else
                    {
                        target = (nint)_First + (shift - ((nint)_Last - (nint)next >> 2)) * 4;
                    }

                    next = (Ogre.IlluminationPass**)target;
                    // A cycle ends once the walk returns to its start; tracing a b c d e f with
                    // shift 2 gives c d e f a b.
                    if ((nint)next == (nint)start)
                    {
                        break;
                    }
                }
            }
        }
    }

    /// <summary>
    /// Advances the iterator by _Off through trx; the tag is used only for overload selection.
    /// </summary>
    internal static unsafe void affb(std.bdx* _Where, int _Off, std.random_access_iterator_tag __unnamed002)
    {
        trx(_Where, _Off);
    }

    internal static unsafe Ogre.IlluminationPass** affc(Ogre.IlluminationPass** _Arg)
    {
        Ogre.IlluminationPass** result = _Arg;
        return result;
    }

    internal static unsafe int afct(std.bdx* a, std.bdy* _Right)
    {
        var result = afcu((std.bdy*)a, _Right);
        return result;
    }

    /// <summary>
    /// Checks the pair with tsb, then returns the distance in elements between the pointers at
    /// offset 8; 20 bytes apart gives 5, and a negative byte gap gives a negative count.
    /// </summary>
    internal static unsafe int afcu(std.bdy* a, std.bdy* _Right)
    {
        tsb(a, _Right);
        var result = *(int*)((nint)a + 8) - *(int*)((nint)_Right + 8) >> 2;
        return result;
    }

    internal static unsafe void affd(std.bdx* a, char* b, uint c)
    {
    }

    /// <summary>
    /// Swaps the two pointed-to elements through afff; the rotation routine afez calls this once
    /// per move.
    /// </summary>
    internal static unsafe void affe(Ogre.IlluminationPass** _Left, Ogre.IlluminationPass** _Right)
    {
        afff(_Left, _Right);
    }

    internal static unsafe Ogre.IlluminationPass** affg(Ogre.IlluminationPass** _Arg)
    {
        Ogre.IlluminationPass** result = _Arg;
        return result;
    }

    /// <summary>
    /// Wraps pClrObj in a new managed PatchMesh and registers the pair through lho.
    /// </summary>
    internal static unsafe void affh(CLRObject* pClrObj)
    {
        lho(pClrObj, new Mogre.PatchMesh(pClrObj));
    }

    internal static unsafe void affi(CLRObject* pClrObj)
    {
        lho(pClrObj, new Mogre.PixelCountLodStrategy(pClrObj));
    }

    /// <summary>
    /// PixelFormat counterpart of afcc: it calls affr when _Pos is not below the size from wwf,
    /// then returns the base at offset 4 plus _Pos * 4.
    /// </summary>
    internal static unsafe Ogre.PixelFormat* affk(std.am* a, uint _Pos)
    {
        if (wwf(a) <= _Pos)
        {
            affr(a);
        }

        var result = (Ogre.PixelFormat*)(*(int*)((nint)a + 4) + (int)(_Pos * 4u));
        return result;
    }

    /// <summary>
    /// Same checked access as affk, including the &lt;= test that also catches _Pos equal to the
    /// size.
    /// </summary>
    internal static unsafe Ogre.PixelFormat* asyn(std.am* a, uint _Pos)
    {
        if (wwf(a) <= _Pos)
        {
            affr(a);
        }

        var result = (Ogre.PixelFormat*)(*(int*)((nint)a + 4) + (int)(_Pos * 4u));
        return result;
    }

    internal static unsafe void affn(std.am* a, uint _Count, Ogre.PixelFormat* _Val)
    {
        affp(a, _Count, _Val);
    }

    /// <summary>
    /// Fills _Count PixelFormat slots with *_Pval using the allocator at offset 16, then returns
    /// _Ptr advanced by _Count * 4 bytes.
    /// </summary>
    internal static unsafe Ogre.PixelFormat* affu(std.am* a, Ogre.PixelFormat* _Ptr, uint _Count, Ogre.PixelFormat* _Pval)
    {
        afgd(_Ptr, _Count, _Pval, (Ogre.chm*)((nint)a + 16));
        var result = (Ogre.PixelFormat*)((nint)_Ptr + (int)(_Count * 4u));
        return result;
    }

    /// <summary>
    /// Backward step: it negates _Off and advances through afhd; affw does the same through afhc.
    /// </summary>
    internal static unsafe std.an* affv(std.an* a, int _Off)
    {
        var result = afhd(a, -_Off);
        return result;
    }

    internal static unsafe std.ao* affw(std.ao* a, int _Off)
    {
        var result = afhc(a, -_Off);
        return result;
    }

    /// <summary>
    /// Reads the native enum as a 32-bit int and casts it to the managed PixelFormat, so the two
    /// enums must share numeric values.
    /// </summary>
    internal static unsafe Mogre.PixelFormat affx(Ogre.PixelFormat* value)
    {
        var result = (Mogre.PixelFormat)(*(int*)value);
        return result;
    }

    /// <summary>
    /// Plain enum cast in the other direction, with no range check, so an undefined value passes
    /// through as is.
    /// </summary>
    internal static Ogre.PixelFormat affy(Mogre.PixelFormat value)
    {
        var result = (Ogre.PixelFormat)value;
        return result;
    }

    internal static unsafe Ogre.PixelFormat* afga(Ogre.PixelFormat* _Val)
    {
        Ogre.PixelFormat* result = _Val;
        return result;
    }

    /// <summary>
    /// Dispatches on the tag from wnl to the four-argument backward copy.
    /// </summary>
    internal static unsafe Ogre.PixelFormat* afgc(Ogre.PixelFormat* _First, Ogre.PixelFormat* _Last, Ogre.PixelFormat* _Dest)
    {
        var result = afgc(_First, _Last, _Dest, wnl(_First, _Dest));
        return result;
    }

    internal static unsafe void afgd(Ogre.PixelFormat* _First, uint _Count, Ogre.PixelFormat* _Pval, Ogre.chm* _Al)
    {
        afgh(_First, _Count, _Pval, _Al, afhi(_First), wnl(_First, _First));
    }

    internal static unsafe Ogre.PixelFormat* afgf(Ogre.PixelFormat* _Src)
    {
        Ogre.PixelFormat* result = _Src;
        return result;
    }

    /// <summary>
    /// Writes *_Val into each slot of [_First, _Last), 4 bytes at a time; when _First equals _Last
    /// nothing is written.
    /// </summary>
    internal static unsafe void afgg(Ogre.PixelFormat* _First, Ogre.PixelFormat* _Last, Ogre.PixelFormat* _Val)
    {
        while ((nint)_First != (nint)_Last)
        {
            *(int*)_First = *(int*)_Val;
            _First = (Ogre.PixelFormat*)((nint)_First + 4);
        }
    }

    /// <summary>
    /// Same memmove-based backward copy as the IlluminationPass version: the range is moved to end
    /// at _Dest, and the start of the copied block is returned.
    /// </summary>
    internal static unsafe Ogre.PixelFormat* afgc(Ogre.PixelFormat* _First, Ogre.PixelFormat* _Last, Ogre.PixelFormat* _Dest, std._Scalar_ptr_iterator_tag __unnamed003)
    {
        var count = (int)((nint)_Last - (nint)_First >> 2);
        memmove((void*)((nint)_Dest - count * 4), _First, (uint)(count * 4));
        var result = (Ogre.PixelFormat*)((nint)_Dest - count * 4);
        return result;
    }

    internal static unsafe void afgi(std.am* a, Ogre.PixelFormat* _Val)
    {
        afhq(a, afhp(_Val));
    }

    /// <summary>
    /// Forwards to afgu with null tag values; the resulting rotation puts the element at _Mid
    /// first.
    /// </summary>
    internal static unsafe void afgn(Ogre.PixelFormat* _First, Ogre.PixelFormat* _Mid, Ogre.PixelFormat* _Last, std.random_access_iterator_tag __unnamed003)
    {
        afgu(_First, _Mid, _Last, afgt(_First), afhi(_First));
    }

    internal static unsafe void afgq(Ogre.chm* _Alval, Ogre.PixelFormat* _Pdest, Ogre.PixelFormat* _Src)
    {
        wwk(_Alval, _Pdest, afgx(_Src));
    }

    /// <summary>
    /// Returns the element pointer stored at offset 8 of the iterator.
    /// </summary>
    internal static unsafe Ogre.PixelFormat* afgr(std.an* a)
    {
        var result = (Ogre.PixelFormat*)(*(int*)((nint)a + 8));
        return result;
    }

    internal static unsafe int* afgt(Ogre.PixelFormat* a)
    {
        int* result = null;
        return result;
    }

    /// <summary>
    /// Rotation by gcd cycles, identical to afez but over 4-byte PixelFormat values; it swaps
    /// elements through afgz.
    /// </summary>
    internal static unsafe void afgu(Ogre.PixelFormat* _First, Ogre.PixelFormat* _Mid, Ogre.PixelFormat* _Last, int* __unnamed003, Ogre.PixelFormat* __unnamed004)
    {
        var shift = (int)((nint)_Mid - (nint)_First >> 2);
        var factor = (int)((nint)_Last - (nint)_First >> 2);
        var divisor = shift;
        while (divisor != 0)
        {
            var remainder = factor % divisor;
            factor = divisor;
            divisor = remainder;
        }

        if (factor < (nint)_Last - (nint)_First >> 2)
        {
            for (; 0 < factor; factor--)
            {
                var start = (Ogre.PixelFormat*)((nint)_First + factor * 4);
                var current = start;
                var next = ((nint)current + shift * 4 == (nint)_Last) ? _First : (Ogre.PixelFormat*)((nint)current + shift * 4);
                while (true)
                {
                    afgz(current, next);
                    current = next;
                    nint target;
                    if (shift < (nint)_Last - (nint)next >> 2)
                    {
                        target = (nint)next + shift * 4;
                    }
                    else
                    {
                        target = (nint)_First + (shift - ((nint)_Last - (nint)next >> 2)) * 4;
                    }

                    next = (Ogre.PixelFormat*)target;
                    if ((nint)next == (nint)start)
                    {
                        break;
                    }
                }
            }
        }
    }

    internal static unsafe void afgw(std.an* _Where, int _Off, std.random_access_iterator_tag __unnamed002)
    {
        afhd(_Where, _Off);
    }

    internal static unsafe Ogre.PixelFormat* afgx(Ogre.PixelFormat* _Arg)
    {
        Ogre.PixelFormat* result = _Arg;
        return result;
    }

    /// <summary>
    /// Distance between two iterators, computed by afft through the shared base type.
    /// </summary>
    internal static unsafe int affs(std.an* a, std.ao* _Right)
    {
        var result = afft((std.ao*)a, _Right);
        return result;
    }

    /// <summary>
    /// wvk checks the pair first; the result is the byte gap between the offset-8 pointers divided
    /// by 4.
    /// </summary>
    internal static unsafe int afft(std.ao* a, std.ao* _Right)
    {
        wvk(a, _Right);
        var result = *(int*)((nint)a + 8) - *(int*)((nint)_Right + 8) >> 2;
        return result;
    }

    internal static unsafe void afgy(std.an* a, char* b, uint c)
    {
    }

    internal static unsafe void afgz(Ogre.PixelFormat* _Left, Ogre.PixelFormat* _Right)
    {
        afha(_Left, _Right);
    }

    internal static unsafe Ogre.PixelFormat* afhb(Ogre.PixelFormat* _Arg)
    {
        Ogre.PixelFormat* result = _Arg;
        return result;
    }

    /// <summary>
    /// Advances a in place by _Off through afhc and returns the same iterator, which afgw and affv
    /// rely on.
    /// </summary>
    internal static unsafe std.an* afhd(std.an* a, int _Off)
    {
        afhc((std.ao*)a, _Off);
        var result = a;
        return result;
    }

    /// <summary>
    /// Tests whether _Ptr lies within the buffer, from the begin pointer at offset 4 up to but not
    /// including the end pointer at offset 8.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool afhf(std.am* a, Ogre.PixelFormat* _Ptr)
    {
        // The range is half-open: with begin 4096 and end 4112, 4108 is inside but 4112 is not.
        var flag = (nuint)(nint)_Ptr < (uint)(*(int*)((nint)a + 8)) && (nuint)(nint)_Ptr >= (uint)(*(int*)((nint)a + 4));
        return flag;
    }

    internal static unsafe Ogre.PixelFormat* afhg(Ogre.PixelFormat* _Val)
    {
        Ogre.PixelFormat* result = _Val;
        return result;
    }

    /// <summary>
    /// Returns null as a tag value for overload selection; its argument is never read.
    /// </summary>
    internal static unsafe Ogre.PixelFormat* afhi(Ogre.PixelFormat* a)
    {
        Ogre.PixelFormat* result = null;
        return result;
    }

    /// <summary>
    /// Copies or moves [_First, _Last) into uninitialized storage at _Dest through afhh, with tags
    /// from afhi and wnl.
    /// </summary>
    internal static unsafe Ogre.PixelFormat* afhj(Ogre.PixelFormat* _First, Ogre.PixelFormat* _Last, Ogre.PixelFormat* _Dest, Ogre.chm* _Al)
    {
        var result = afhh(_First, _Last, _Dest, _Al, afhi(_First), wnl(_First, _Dest));
        return result;
    }

    /// <summary>
    /// Uses the allocator at offset 16 of a and forwards to afhj with _Ptr as the destination.
    /// </summary>
    internal static unsafe Ogre.PixelFormat* afhk(std.am* a, Ogre.PixelFormat* _First, Ogre.PixelFormat* _Last, Ogre.PixelFormat* _Ptr)
    {
        var result = afhj(_First, _Last, _Ptr, (Ogre.chm*)((nint)a + 16));
        return result;
    }
}
