internal partial class Module1
{
    /// <summary>
    /// Turns a native slot holding an Ogre.OverlayElementFactory pointer into its managed Mogre
    /// wrapper, using the explicit conversion the Mogre type defines; aefz goes the other way.
    /// </summary>
    internal static unsafe Mogre.OverlayElementFactory aefy(Ogre.OverlayElementFactory** value)
    {
        // Dereferences once: value points to a slot, and it is the pointer stored in that slot
        // that gets wrapped, not the slot address.
        Mogre.OverlayElementFactory b = (Mogre.OverlayElementFactory)(*value);
        return b;
    }

    /// <summary>
    /// Returns the native pointer behind a managed Mogre.OverlayElementFactory through that type's
    /// explicit pointer conversion.
    /// </summary>
    internal static unsafe Ogre.OverlayElementFactory* aefz(Mogre.OverlayElementFactory value)
    {
        Ogre.OverlayElementFactory* b = (Ogre.OverlayElementFactory*)value;
        return b;
    }

    /// <summary>
    /// Returns its argument unchanged. aegf, aegj, aegk, aeht, aehv, aeif, aeih, aeij, aeil, aein,
    /// aeip, aeit, aeiu, aejh and aejj behave the same way for their own pointer types.
    /// </summary>
    internal static unsafe std.dnf* aegb(std.dnf* _Val)
    {
        std.dnf* b = _Val;
        return b;
    }

    /// <summary>
    /// Destroys the object at _Pdest in place without freeing its memory. aeha passes it to aehf
    /// with flag 0, so only the teardown step runs, and _Alval is not used on that path.
    /// </summary>
    internal static unsafe void aegc(Ogre.dmu* _Alval, std.dnf* _Pdest)
    {
        aeha(_Alval, _Pdest);
    }

    internal static unsafe std.dng* aegf(std.dng* _Val)
    {
        std.dng* b = _Val;
        return b;
    }

    /// <summary>
    /// Same in-place destruction as aegc, here for std.dng and routed through aehe and aehg with
    /// flag 0.
    /// </summary>
    internal static unsafe void aegg(Ogre.dna* _Alval, std.dng* _Pdest)
    {
        aehe(_Alval, _Pdest);
    }

    /// <summary>
    /// Identity for a pointer-to-slot. The slot address itself is passed on, so a callee can read
    /// or write the Overlay pointer stored there.
    /// </summary>
    internal static unsafe Ogre.Overlay** aegj(Ogre.Overlay** _Arg)
    {
        Ogre.Overlay** b = _Arg;
        return b;
    }

    internal static unsafe Ogre.OverlayElementFactory** aegk(Ogre.OverlayElementFactory** _Arg)
    {
        Ogre.OverlayElementFactory** b = _Arg;
        return b;
    }

    /// <summary>
    /// Reinterprets the object as std.dg*, treating its start as that layout. aegm does the same
    /// for std.dng, and aehj, aehk, aemv, aemz and aend rely on the same layout when they pass
    /// objects to mbx.
    /// </summary>
    internal static unsafe std.dg* aegl(std.dnf* _Val)
    {
        std.dg* b = (std.dg*)_Val;
        return b;
    }

    internal static unsafe std.dg* aegm(std.dng* _Val)
    {
        std.dg* b = (std.dg*)_Val;
        return b;
    }

    /// <summary>
    /// Initializes the object at a from two values, each passed through the identity aeif, and aeig
    /// builds the std.dnm layout in place. Returning a lets calls be chained; aego, aegq and aegr
    /// have the same shape for their own types.
    /// </summary>
    internal static unsafe std.dni* aegn(std.dni* a, std.dlz* _Val1, std.dlz* _Val2)
    {
        aeig((std.dnm*)a, aeif(_Val1), aeif(_Val2));
        return a;
    }

    internal static unsafe std.dnh* aego(std.dnh* a, std.dlw* _Val1, std.dlw* _Val2)
    {
        aeii((std.dnl*)a, aeih(_Val1), aeih(_Val2));
        return a;
    }

    internal static unsafe std.dnk* aegq(std.dnk* a, std.dma* _Val1, std.dma* _Val2)
    {
        aeik((std.dno*)a, aeij(_Val1), aeij(_Val2));
        return a;
    }

    internal static unsafe std.dnj* aegr(std.dnj* a, std.dly* _Val1, std.dly* _Val2)
    {
        aeim((std.dnn*)a, aeil(_Val1), aeil(_Val2));
        return a;
    }

    /// <summary>
    /// Allocates one node through aefq, using the member at offset 16 with count 1 and a third
    /// argument of 0. All three 32-bit slots reached through aedi, aedj and aedk get the value read
    /// from offset 8 of a, and the two byte fields reached through aedf and aedg are cleared.
    /// </summary>
    internal static unsafe std.dnp._Node* aegz(std.dnq* a)
    {
        // Offset 8 is read once per slot, so the new node starts with all three slots equal: if
        // offset 8 holds 4096, each slot becomes 4096.
        std.dnp._Node* b = aefq((Ogre.dmy*)((nint)a + 16), 1u, 0);
        *(int*)aedi(b) = *(int*)((nint)a + 8);
        *(int*)aedj(b) = *(int*)((nint)a + 8);
        *(int*)aedk(b) = *(int*)((nint)a + 8);
        *aedf(b) = 0;
        *aedg(b) = 0;
        std.dnp._Node* a2 = b;
        return a2;
    }

    /// <summary>
    /// Ignores a and calls aehf with flag 0, so the object is torn down but its storage stays
    /// allocated.
    /// </summary>
    internal static unsafe void aeha(Ogre.dmu* a, std.dnf* p)
    {
        aehf(p, 0u);
    }

    /// <summary>
    /// Same node setup as aegz for std.dns: aefs allocates, aeeh, aeei and aeej receive the
    /// offset-8 value, and aeee and aeef are zeroed.
    /// </summary>
    internal static unsafe std.dnr._Node* aehd(std.dns* a)
    {
        std.dnr._Node* b = aefs((Ogre.dne*)((nint)a + 16), 1u, 0);
        *(int*)aeeh(b) = *(int*)((nint)a + 8);
        *(int*)aeei(b) = *(int*)((nint)a + 8);
        *(int*)aeej(b) = *(int*)((nint)a + 8);
        *aeee(b) = 0;
        *aeef(b) = 0;
        std.dnr._Node* a2 = b;
        return a2;
    }

    internal static unsafe void aehe(Ogre.dna* a, std.dng* p)
    {
        aehg(p, 0u);
    }

    /// <summary>
    /// Runs the teardown aehh, then frees the memory with delete only when bit 0 of b is set, and
    /// returns the original address either way. With b = 0 the storage is kept (as aeha uses it), b
    /// = 1 releases it, and b = 2 also keeps it because only the lowest bit is tested.
    /// </summary>
    internal static unsafe void* aehf(std.dnf* a, uint b)
    {
        // Teardown must come first, because after delete the memory at a may not be read.
        aehh(a);
        if ((b & 1u) != 0)
        {
            delete(a);
        }

        // The returned pointer equals a even after delete, so callers must not dereference it when
        // bit 0 was set.
        void* a2 = a;
        return a2;
    }

    /// <summary>
    /// Same destroy-then-maybe-free pattern as aehf for std.dng, with aehi as the teardown.
    /// </summary>
    internal static unsafe void* aehg(std.dng* a, uint b)
    {
        aehi(a);
        if ((b & 1u) != 0)
        {
            delete(a);
        }

        void* a2 = a;
        return a2;
    }

    /// <summary>
    /// Teardown chain: the object is viewed as std.dnv and aehj hands it to mbx as std.dg. aehi and
    /// aehk do the same for std.dng.
    /// </summary>
    internal static unsafe void aehh(std.dnf* a)
    {
        aehj((std.dnv*)a);
    }

    internal static unsafe void aehi(std.dng* a)
    {
        aehk((std.dnw*)a);
    }

    internal static unsafe void aehj(std.dnv* a)
    {
        mbx((std.dg*)a);
    }

    internal static unsafe void aehk(std.dnw* a)
    {
        mbx((std.dg*)a);
    }

    /// <summary>
    /// Builds a std.dmo layout at a from a value, passed through the identity aeit, and from what
    /// mbo returns for the bool pointer, then returns a. aehm is the same for std.dmq through aeiu
    /// and aehq.
    /// </summary>
    internal static unsafe std.dmm* aehl(std.dmm* a, std.dlw* _Val1, bool* _Val2)
    {
        aehp((std.dmo*)a, aeit(_Val1), mbo(_Val2));
        return a;
    }

    internal static unsafe std.dmq* aehm(std.dmq* a, std.dly* _Val1, bool* _Val2)
    {
        aehq((std.dms*)a, aeiu(_Val1), mbo(_Val2));
        return a;
    }

    /// <summary>
    /// Passes the field at offset 20 to aehr, but aehr ignores that pointer and returns aljq(), so
    /// the result does not depend on the object's contents. aeho and aehs mirror this.
    /// </summary>
    internal static unsafe uint aehn(std.dmt* a)
    {
        uint a2 = aehr((Ogre.dmu*)((nint)a + 20));
        return a2;
    }

    internal static unsafe uint aeho(std.dmz* a)
    {
        uint a2 = aehs((Ogre.dna*)((nint)a + 20));
        return a2;
    }

    /// <summary>
    /// Parameter a is unused; the result comes from aljq alone.
    /// </summary>
    internal static unsafe uint aehr(Ogre.dmu* a)
    {
        uint a2 = aljq();
        return a2;
    }

    internal static unsafe uint aehs(Ogre.dna* a)
    {
        uint a2 = aljq();
        return a2;
    }

    internal static unsafe std.dml* aeht(std.dml* _Arg)
    {
        std.dml* b = _Arg;
        return b;
    }

    internal static unsafe std.dmp* aehv(std.dmp* _Arg)
    {
        std.dmp* b = _Arg;
        return b;
    }

    internal static unsafe std.dlz* aeif(std.dlz* _Arg)
    {
        std.dlz* b = _Arg;
        return b;
    }

    internal static unsafe std.dlw* aeih(std.dlw* _Arg)
    {
        std.dlw* b = _Arg;
        return b;
    }

    internal static unsafe std.dma* aeij(std.dma* _Arg)
    {
        std.dma* b = _Arg;
        return b;
    }

    internal static unsafe std.dly* aeil(std.dly* _Arg)
    {
        std.dly* b = _Arg;
        return b;
    }

    internal static unsafe std.dnf* aein(std.dnf* _Arg)
    {
        std.dnf* b = _Arg;
        return b;
    }

    /// <summary>
    /// Constructs a copy at _Pdest from _Src by way of aeiv; aein only passes _Src along. aeiq does
    /// the same for std.dng with aeiw.
    /// </summary>
    internal static unsafe void aeio(Ogre.dmu* _Alval, std.dnf* _Pdest, std.dnf* _Src)
    {
        aeiv(_Alval, _Pdest, aein(_Src));
    }

    internal static unsafe std.dng* aeip(std.dng* _Arg)
    {
        std.dng* b = _Arg;
        return b;
    }

    internal static unsafe void aeiq(Ogre.dna* _Alval, std.dng* _Pdest, std.dng* _Src)
    {
        aeiw(_Alval, _Pdest, aeip(_Src));
    }

    /// <summary>
    /// Like aehl, but _Val1 goes through aeih, the flag goes through mbn instead of mbo, and aejd
    /// finishes the construction. aeis mirrors it with aeje.
    /// </summary>
    internal static unsafe std.dmm* aeir(std.dmm* a, std.dlw* _Val1, bool* _Val2)
    {
        aejd((std.dmo*)a, aeih(_Val1), mbn(_Val2));
        return a;
    }

    internal static unsafe std.dmq* aeis(std.dmq* a, std.dly* _Val1, bool* _Val2)
    {
        aeje((std.dms*)a, aeil(_Val1), mbn(_Val2));
        return a;
    }

    internal static unsafe std.dlw* aeit(std.dlw* _Arg)
    {
        std.dlw* b = _Arg;
        return b;
    }

    internal static unsafe std.dly* aeiu(std.dly* _Arg)
    {
        std.dly* b = _Arg;
        return b;
    }

    /// <summary>
    /// Views both operands as std.dnv, lets aeiz transfer b into a, and returns a. aeiy does the
    /// same for std.dng via aeja.
    /// </summary>
    internal static unsafe std.dnf* aeix(std.dnf* a, std.dnf* b)
    {
        aeiz((std.dnv*)a, (std.dnv*)b);
        std.dnf* a2 = a;
        return a2;
    }

    internal static unsafe std.dng* aeiy(std.dng* a, std.dng* b)
    {
        aeja((std.dnw*)a, (std.dnw*)b);
        std.dng* a2 = a;
        return a2;
    }

    /// <summary>
    /// Initializes a from _Right in two parts: mbm reads the std.dg-shaped part at the start of
    /// _Right, and the address of the Overlay pointer slot at offset 32 is passed separately. aeji
    /// then combines both; aejg does the same for the factory slot at offset 32 of std.dmp.
    /// </summary>
    internal static unsafe std.dnf* aejf(std.dnf* a, std.dml* _Right)
    {
        aeji((std.dnv*)a, mbm((std.dg*)_Right), aejh((Ogre.Overlay**)((nint)_Right + 32)));
        std.dnf* a2 = a;
        return a2;
    }

    internal static unsafe std.dng* aejg(std.dng* a, std.dmp* _Right)
    {
        aejk((std.dnw*)a, mbm((std.dg*)_Right), aejj((Ogre.OverlayElementFactory**)((nint)_Right + 32)));
        std.dng* a2 = a;
        return a2;
    }

    internal static unsafe Ogre.Overlay** aejh(Ogre.Overlay** _Arg)
    {
        Ogre.Overlay** b = _Arg;
        return b;
    }

    internal static unsafe Ogre.OverlayElementFactory** aejj(Ogre.OverlayElementFactory** _Arg)
    {
        Ogre.OverlayElementFactory** b = _Arg;
        return b;
    }

    /// <summary>
    /// Wraps the native object in a new Mogre.PanelOverlayElement built from pClrObj and hands both
    /// to lho, so each call creates a new wrapper instance. aejv, aejw, aeka, aekb, aekg and aenh
    /// follow this pattern with other Mogre particle types.
    /// </summary>
    internal static unsafe void aejl(CLRObject* pClrObj)
    {
        lho(pClrObj, new Mogre.PanelOverlayElement(pClrObj));
    }

    /// <summary>
    /// Routes a native set request into managed code. The GCHandle stored at offset 4 of the proxy
    /// is resolved to its ParamCommand by aejo, target is converted to Mogre.IStringInterface, and
    /// val becomes a managed string read from the character pointer mnc returns. Any exception from
    /// DoSet propagates to the caller.
    /// </summary>
    internal static unsafe void aejn(Mogre.ParamCommand_Proxy* a, void* target, std.dg* val)
    {
        aejo((dnz*)((nint)a + 4)).DoSet(Mogre.IStringInterface.op_Implicit((Ogre.StringInterface*)target), new string(mnc(val)));
    }

    /// <summary>
    /// Resolves the GCHandle stored as a 32-bit int at a. The cast throws InvalidCastException if
    /// the handle's target is not a ParamCommand, and a slot already zeroed by aejs cannot be
    /// converted back into a handle.
    /// </summary>
    [System.Security.SecuritySafeCritical]
    internal static unsafe Mogre.ParamCommand aejo(dnz* a)
    {
        Mogre.ParamCommand a2 = (Mogre.ParamCommand)((System.Runtime.InteropServices.GCHandle)(new System.IntPtr(*(int*)a))).Target;
        return a2;
    }

    /// <summary>
    /// Allocates a normal GCHandle for t, which keeps t from being collected, and stores the handle
    /// as a 32-bit int at a. The handle lives until aejs frees it, so each aejr needs exactly one
    /// matching aejs.
    /// </summary>
    internal static unsafe dnz* aejr(dnz* a, Mogre.ParamCommand t)
    {
        *(int*)a = (int)(nint)System.Runtime.InteropServices.GCHandle.Alloc(t);
        return a;
    }

    /// <summary>
    /// Frees the handle stored at a and zeroes the slot. A later aejo on this slot then fails
    /// instead of reaching a freed handle.
    /// </summary>
    [System.Security.SecurityCritical]
    [System.Diagnostics.DebuggerStepThrough]
    internal static unsafe void aejs(dnz* a)
    {
        ((System.Runtime.InteropServices.GCHandle)new System.IntPtr(*(int*)a)).Free();
        *(int*)a = 0;
    }

    /// <summary>
    /// Destroys an Ogre.Particle: ankk tears it down, then the memory is released through alqz
    /// rather than delete, and only if bit 0 of b is set. The address is returned either way.
    /// </summary>
    internal static unsafe void* aeju(Ogre.Particle* a, uint b)
    {
        ankk(a);
        if ((b & 1u) != 0)
        {
            alqz(a);
        }

        void* a2 = a;
        return a2;
    }

    internal static unsafe void aejv(CLRObject* pClrObj)
    {
        lho(pClrObj, new Mogre.ParticleAffector(pClrObj));
    }

    internal static unsafe void aejw(CLRObject* pClrObj)
    {
        lho(pClrObj, new Mogre.ParticleAffectorFactory(pClrObj));
    }

    internal static unsafe void aeka(CLRObject* pClrObj)
    {
        lho(pClrObj, new Mogre.ParticleEmitter(pClrObj));
    }

    internal static unsafe void aekb(CLRObject* pClrObj)
    {
        lho(pClrObj, new Mogre.ParticleEmitterFactory(pClrObj));
    }

    /// <summary>
    /// Same destroy-then-maybe-free pattern for an Ogre.ParticleIterator, with ankt as the
    /// teardown.
    /// </summary>
    internal static unsafe void* aekf(Ogre.ParticleIterator* a, uint b)
    {
        ankt(a);
        if ((b & 1u) != 0)
        {
            delete(a);
        }

        void* a2 = a;
        return a2;
    }

    internal static unsafe void aekg(CLRObject* pClrObj)
    {
        lho(pClrObj, new Mogre.ParticleSystem(pClrObj));
    }

    /// <summary>
    /// Teardown chain aekh, aekk, aeko, aeks ends in lsd on a std._Iterator_base12 view. Each layer
    /// is a plain cast, so every type in the chain starts with that base at offset 0.
    /// </summary>
    internal static unsafe void aekh(std.dpw* a)
    {
        aekk((std.dqb*)a);
    }

    internal static unsafe void aeki(Ogre.dqj* a)
    {
        aekm((Ogre.dqo*)a);
    }

    /// <summary>
    /// Assignment chain aekj, aekn, aekr: each step casts to the next layout and returns the left
    /// operand.
    /// </summary>
    internal static unsafe Ogre.dqj* aekj(Ogre.dqj* a, Ogre.dqj* b)
    {
        aekn((Ogre.dqo*)a, (Ogre.dqo*)b);
        return a;
    }

    internal static unsafe void aekk(std.dqb* a)
    {
        aeko((std.dqp*)a);
    }

    /// <summary>
    /// Same assignment forwarding for std.dpw through aekp and aekt, returning a.
    /// </summary>
    internal static unsafe std.dpw* aekl(std.dpw* a, std.dpw* b)
    {
        aekp((std.dqb*)a, (std.dqb*)b);
        return a;
    }

    internal static unsafe void aekm(Ogre.dqo* a)
    {
        aekq((Ogre.dqq*)a);
    }

    internal static unsafe Ogre.dqo* aekn(Ogre.dqo* a, Ogre.dqo* b)
    {
        aekr((Ogre.dqq*)a, (Ogre.dqq*)b);
        return a;
    }

    internal static unsafe void aeko(std.dqp* a)
    {
        aeks((std.dqr*)a);
    }

    internal static unsafe std.dqb* aekp(std.dqb* a, std.dqb* b)
    {
        aekt((std.dqp*)a, (std.dqp*)b);
        return a;
    }

    internal static unsafe void aeks(std.dqr* a)
    {
        lsd((std._Iterator_base12*)a);
    }

    /// <summary>
    /// Assigns iterator base b into a through lrj and returns a, as aemh and aemk do for their
    /// types. aemg, aemj and aemm call lsb with the same argument shapes instead.
    /// </summary>
    internal static unsafe std.dqr* aeku(std.dqr* a, std.dqr* b)
    {
        lrj((std._Iterator_base12*)a, (std._Iterator_base12*)b);
        return a;
    }

    /// <summary>
    /// Destroy-and-maybe-free for std.dpw through aekh. aekx, aeky, aela, aelc, aelg, aeli, aelk,
    /// aelo, aelq, aelr and aels share this shape and differ only in the teardown they call first.
    /// </summary>
    internal static unsafe void* aekv(std.dpw* a, uint b)
    {
        aekh(a);
        if ((b & 1u) != 0)
        {
            delete(a);
        }

        void* a2 = a;
        return a2;
    }

    internal static unsafe std.dpw* aekw(std.dpw* a, std.dpw* b)
    {
        aekz((std.dqb*)a, (std.dqb*)b);
        std.dpw* result = a;
        return result;
    }

    internal static unsafe void* aekx(std.dpv* a, uint b)
    {
        aelt(a);
        if ((b & 1u) != 0)
        {
            delete(a);
        }

        void* a2 = a;
        return a2;
    }

    internal static unsafe void* aeky(std.dqb* a, uint b)
    {
        aekk(a);
        if ((b & 1u) != 0)
        {
            delete(a);
        }

        void* a2 = a;
        return a2;
    }

    internal static unsafe std.dqb* aekz(std.dqb* a, std.dqb* b)
    {
        aelu((std.dqp*)a, (std.dqp*)b);
        std.dqb* result = a;
        return result;
    }

    internal static unsafe void* aela(std.dpy* a, uint b)
    {
        aeld(a);
        if ((b & 1u) != 0)
        {
            delete(a);
        }

        void* a2 = a;
        return a2;
    }

    internal static unsafe std.dpy* aelb(std.dpy* a, std.dpy* b)
    {
        aelh((std.dqc*)a, (std.dqc*)b);
        std.dpy* result = a;
        return result;
    }

    internal static unsafe void* aelc(std.dpx* a, uint b)
    {
        aelv(a);
        if ((b & 1u) != 0)
        {
            delete(a);
        }

        void* a2 = a;
        return a2;
    }

    internal static unsafe void aeld(std.dpy* a)
    {
        aelf((std.dqc*)a);
    }

    internal static unsafe std.dqc* aele(std.dqc* a, std.dqc* b)
    {
        aelw((std.dqs*)a, (std.dqs*)b);
        return a;
    }

    internal static unsafe void aelf(std.dqc* a)
    {
        aelx((std.dqs*)a);
    }

    internal static unsafe void* aelg(std.dqc* a, uint b)
    {
        aelf(a);
        if ((b & 1u) != 0)
        {
            delete(a);
        }

        void* a2 = a;
        return a2;
    }

    internal static unsafe std.dqc* aelh(std.dqc* a, std.dqc* b)
    {
        aely((std.dqs*)a, (std.dqs*)b);
        std.dqc* result = a;
        return result;
    }

    internal static unsafe void* aeli(std.dqa* a, uint b)
    {
        aell(a);
        if ((b & 1u) != 0)
        {
            delete(a);
        }

        void* a2 = a;
        return a2;
    }

    internal static unsafe std.dqa* aelj(std.dqa* a, std.dqa* b)
    {
        aelp((std.dqd*)a, (std.dqd*)b);
        std.dqa* result = a;
        return result;
    }

    internal static unsafe void* aelk(std.dpz* a, uint b)
    {
        aelz(a);
        if ((b & 1u) != 0)
        {
            delete(a);
        }

        void* a2 = a;
        return a2;
    }

    internal static unsafe void aell(std.dqa* a)
    {
        aeln((std.dqd*)a);
    }

    internal static unsafe std.dqd* aelm(std.dqd* a, std.dqd* b)
    {
        aema((std.dqt*)a, (std.dqt*)b);
        return a;
    }

    internal static unsafe void aeln(std.dqd* a)
    {
        aemb((std.dqt*)a);
    }

    internal static unsafe void* aelo(std.dqd* a, uint b)
    {
        aeln(a);
        if ((b & 1u) != 0)
        {
            delete(a);
        }

        void* result = a;
        return result;
    }

    internal static unsafe std.dqd* aelp(std.dqd* a, std.dqd* b)
    {
        aemc((std.dqt*)a, (std.dqt*)b);
        std.dqd* result = a;
        return result;
    }

    internal static unsafe void* aelq(Mogre.dqe* a, uint b)
    {
        aemd(a);
        if ((b & 1u) != 0)
        {
            delete(a);
        }

        void* a2 = a;
        return a2;
    }

    internal static unsafe void* aelr(Mogre.dqg* a, uint b)
    {
        aeme(a);
        if ((b & 1u) != 0)
        {
            delete(a);
        }

        void* a2 = a;
        return a2;
    }

    internal static unsafe void* aels(Mogre.dqi* a, uint b)
    {
        aemf(a);
        if ((b & 1u) != 0)
        {
            delete(a);
        }

        void* a2 = a;
        return a2;
    }

    internal static unsafe void aelt(std.dpv* a)
    {
        aenl((std.drm*)a);
    }

    /// <summary>
    /// Copies the iterator base through aemg, then copies the 32-bit field at offset 8 from b to a
    /// separately. If b holds 7 there, a holds 7 afterwards; aely and aemc do the same.
    /// </summary>
    internal static unsafe std.dqp* aelu(std.dqp* a, std.dqp* b)
    {
        aemg((std.dqr*)a, (std.dqr*)b);
        *(int*)((nint)a + 8) = *(int*)((nint)b + 8);
        return a;
    }

    internal static unsafe void aelv(std.dpx* a)
    {
        aeor((std.dry*)a);
    }

    internal static unsafe void aelx(std.dqs* a)
    {
        aemi((std.dqu*)a);
    }

    internal static unsafe std.dqs* aely(std.dqs* a, std.dqs* b)
    {
        aemj((std.dqu*)a, (std.dqu*)b);
        *(int*)((nint)a + 8) = *(int*)((nint)b + 8);
        return a;
    }

    internal static unsafe void aelz(std.dpz* a)
    {
        aeob((std.drs*)a);
    }

    internal static unsafe void aemb(std.dqt* a)
    {
        aeml((std.dqv*)a);
    }

    internal static unsafe std.dqt* aemc(std.dqt* a, std.dqt* b)
    {
        aemm((std.dqv*)a, (std.dqv*)b);
        *(int*)((nint)a + 8) = *(int*)((nint)b + 8);
        return a;
    }

    /// <summary>
    /// Teardown chains for the Mogre iterator types: aemd leads through aemn and aemp to aemr, and
    /// aeme through aemo and aemq to aems. aemf ends in aeki and so in lsd.
    /// </summary>
    internal static unsafe void aemd(Mogre.dqe* a)
    {
        aemn((Ogre.dqf*)a);
    }

    internal static unsafe void aeme(Mogre.dqg* a)
    {
        aemo((Ogre.dqh*)a);
    }

    internal static unsafe void aemf(Mogre.dqi* a)
    {
        aeki((Ogre.dqj*)a);
    }

    internal static unsafe std.dqr* aemg(std.dqr* a, std.dqr* b)
    {
        lsb((std._Iterator_base12*)a, (std._Iterator_base12*)b);
        std.dqr* result = a;
        return result;
    }

    internal static unsafe std.dqu* aemh(std.dqu* a, std.dqu* b)
    {
        lrj((std._Iterator_base12*)a, (std._Iterator_base12*)b);
        return a;
    }

    internal static unsafe void aemi(std.dqu* a)
    {
        lsd((std._Iterator_base12*)a);
    }

    internal static unsafe std.dqu* aemj(std.dqu* a, std.dqu* b)
    {
        lsb((std._Iterator_base12*)a, (std._Iterator_base12*)b);
        std.dqu* result = a;
        return result;
    }

    internal static unsafe std.dqv* aemk(std.dqv* a, std.dqv* b)
    {
        lrj((std._Iterator_base12*)a, (std._Iterator_base12*)b);
        return a;
    }

    internal static unsafe void aeml(std.dqv* a)
    {
        lsd((std._Iterator_base12*)a);
    }

    internal static unsafe std.dqv* aemm(std.dqv* a, std.dqv* b)
    {
        lsb((std._Iterator_base12*)a, (std._Iterator_base12*)b);
        std.dqv* result = a;
        return result;
    }

    internal static unsafe void aemn(Ogre.dqf* a)
    {
        aemp((Ogre.dqw*)a);
    }

    internal static unsafe void aemo(Ogre.dqh* a)
    {
        aemq((Ogre.dqx*)a);
    }

    internal static unsafe void aemp(Ogre.dqw* a)
    {
        aemr((Ogre.dqy*)a);
    }

    internal static unsafe void aemq(Ogre.dqx* a)
    {
        aems((Ogre.dqz*)a);
    }

    /// <summary>
    /// aemt reaches mbx through aemv. aemu instead goes through aemw to aekh, tearing its object
    /// down as a std.dpw.
    /// </summary>
    internal static unsafe void aemt(std.dra* a)
    {
        aemv((std.drc*)a);
    }

    internal static unsafe void aemu(std.drb* a)
    {
        aemw((std.drd*)a);
    }

    internal static unsafe void aemv(std.drc* a)
    {
        mbx((std.dg*)a);
    }

    internal static unsafe void aemw(std.drd* a)
    {
        aekh((std.dpw*)a);
    }

    internal static unsafe void aemx(std.dre* a)
    {
        aemz((std.drg*)a);
    }

    internal static unsafe void aemy(std.drf* a)
    {
        aena((std.drh*)a);
    }

    internal static unsafe void aemz(std.drg* a)
    {
        mbx((std.dg*)a);
    }

    internal static unsafe void aena(std.drh* a)
    {
        aeld((std.dpy*)a);
    }

    internal static unsafe void aenb(std.dri* a)
    {
        aend((std.drk*)a);
    }

    internal static unsafe void aenc(std.drj* a)
    {
        aene((std.drl*)a);
    }

    internal static unsafe void aend(std.drk* a)
    {
        mbx((std.dg*)a);
    }

    internal static unsafe void aene(std.drl* a)
    {
        aell((std.dqa*)a);
    }

    internal static unsafe std.dpy* aenf(std.dpy* a, std.dpy* b)
    {
        aele((std.dqc*)a, (std.dqc*)b);
        return a;
    }

    internal static unsafe std.dqa* aeng(std.dqa* a, std.dqa* b)
    {
        aelm((std.dqd*)a, (std.dqd*)b);
        return a;
    }

    /// <summary>
    /// Same wrapper pattern for Mogre.ParticleSystemFactory.
    /// </summary>
    internal static unsafe void aenh(CLRObject* pClrObj)
    {
        lho(pClrObj, new Mogre.ParticleSystemFactory(pClrObj));
    }

    /// <summary>
    /// Transfers _Right into a via aern and returns a. aenz (aesm) and aeop (aetl) do the same for
    /// their types.
    /// </summary>
    internal static unsafe std.dpv* aenj(std.dpv* a, std.dpv* _Right)
    {
        aern((std.drm*)a, (std.drm*)_Right);
        std.dpv* result = a;
        return result;
    }

    /// <summary>
    /// Returns the 32-bit value at offset 12 as uint. aenp treats it as the element count and aenr
    /// resets it to 0; aeoe and aeou read the same offset for their types.
    /// </summary>
    internal static unsafe uint aeno(std.drm* a)
    {
        uint result = (uint)(*(int*)((nint)a + 12));
        return result;
    }

    /// <summary>
    /// True exactly when aeno returns 0: a count of 3 gives false, a count of 0 gives true. aeof
    /// and aeov apply the same test.
    /// </summary>
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool aenp(std.drm* a)
    {
        int a2;
        if (aeno(a) == 0)
        {
            a2 = 1;
        }
        else
        {
            a2 = 0;
        }

        bool result = a2 != 0;
        return result;
    }

    /// <summary>
    /// Empties the container. aerx(a, a, 0) runs first, then aerp receives the value in the slot
    /// returned by aeru. After that, the slots from aeru, aerr and aert are reset to the value at
    /// offset 8, and the count is zeroed so aenp returns true. aeoh and aeox repeat these steps
    /// with their own helpers.
    /// </summary>
    internal static unsafe void aenr(std.drm* a)
    {
        aerx(a, a, 0);
        // aerp must receive the old slot value before it is overwritten below; resetting first
        // would hand it the offset-8 value instead.
        aerp(a, *(int*)aeru(a));
        *(int*)aeru(a) = *(int*)((nint)a + 8);
        *(int*)aerr(a) = *(int*)((nint)a + 8);
        *(int*)aert(a) = *(int*)((nint)a + 8);
        *(int*)((nint)a + 12) = 0;
    }

    internal static unsafe std.dpz* aenz(std.dpz* a, std.dpz* _Right)
    {
        aesm((std.drs*)a, (std.drs*)_Right);
        std.dpz* result = a;
        return result;
    }

    internal static unsafe uint aeoe(std.drs* a)
    {
        uint result = (uint)(*(int*)((nint)a + 12));
        return result;
    }

    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool aeof(std.drs* a)
    {
        int a2;
        if (aeoe(a) == 0)
        {
            a2 = 1;
        }
        else
        {
            a2 = 0;
        }

        bool result = a2 != 0;
        return result;
    }

    internal static unsafe void aeoh(std.drs* a)
    {
        aesw(a, a, 0);
        // Same ordering reason as in aenr: aeso reads the slot from aest before it is reset.
        aeso(a, *(int*)aest(a));
        *(int*)aest(a) = *(int*)((nint)a + 8);
        *(int*)aesq(a) = *(int*)((nint)a + 8);
        *(int*)aess(a) = *(int*)((nint)a + 8);
        *(int*)((nint)a + 12) = 0;
    }

    internal static unsafe std.dpx* aeop(std.dpx* a, std.dpx* _Right)
    {
        aetl((std.dry*)a, (std.dry*)_Right);
        std.dpx* result = a;
        return result;
    }

    internal static unsafe uint aeou(std.dry* a)
    {
        uint result = (uint)(*(int*)((nint)a + 12));
        return result;
    }

    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool aeov(std.dry* a)
    {
        int a2;
        if (aeou(a) == 0)
        {
            a2 = 1;
        }
        else
        {
            a2 = 0;
        }

        bool result = a2 != 0;
        return result;
    }

    internal static unsafe void aeox(std.dry* a)
    {
        aetv(a, a, 0);
        // Same ordering: aetn gets the value from aets before that slot is overwritten.
        aetn(a, *(int*)aets(a));
        *(int*)aets(a) = *(int*)((nint)a + 8);
        *(int*)aetp(a) = *(int*)((nint)a + 8);
        *(int*)aetr(a) = *(int*)((nint)a + 8);
        *(int*)((nint)a + 12) = 0;
    }

    /// <summary>
    /// Returns aeuk's comparison of the two std.dqb members at offsets 12 and 24. aeqg (aeuq) and
    /// aeql (aeuw) compare the members at the same offsets for their types.
    /// </summary>
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool aepg(Ogre.dqq* a)
    {
        bool result = aeuk((std.dqb*)((nint)a + 12), (std.dqb*)((nint)a + 24));
        return result;
    }

    /// <summary>
    /// One-argument overload: forwards a alone to the one-argument aekp and returns a. It is
    /// distinct from the two-argument aekl, which assigns.
    /// </summary>
    internal static unsafe std.dpw* aekl(std.dpw* a)
    {
        aekp((std.dqb*)a);
        return a;
    }

    /// <summary>
    /// Returns whatever aeuj yields for a. aepn, aepo, aepu, aepv and aeqb likewise return their
    /// helper's pointer unchanged.
    /// </summary>
    internal static unsafe std.dsi* aeph(std.dpw* a)
    {
        std.dsi* result = aeuj(a);
        return result;
    }

    /// <summary>
    /// aepi and aepj forward a to aepk and aepl respectively and return a; aepp, aepq, aepw and
    /// aepx do the same for their types.
    /// </summary>
    internal static unsafe std.dpw* aepi(std.dpw* a)
    {
        aepk((std.dqb*)a);
        std.dpw* result = a;
        return result;
    }

    internal static unsafe std.dpw* aepj(std.dpw* a)
    {
        aepl((std.dqb*)a);
        std.dpw* result = a;
        return result;
    }

    internal static unsafe std.dqb* aekp(std.dqb* a)
    {
        aekt((std.dqp*)a);
        return a;
    }

    internal static unsafe std.dsi* aepn(std.dqp* a)
    {
        std.dsi* result = aeul(a);
        return result;
    }

    internal static unsafe std.dpy* aenf(std.dpy* a)
    {
        aele((std.dqc*)a);
        return a;
    }

    internal static unsafe std.dsj* aepo(std.dpy* a)
    {
        std.dsj* result = aeup(a);
        return result;
    }

    internal static unsafe std.dpy* aepp(std.dpy* a)
    {
        aepr((std.dqc*)a);
        std.dpy* result = a;
        return result;
    }

    internal static unsafe std.dpy* aepq(std.dpy* a)
    {
        aeps((std.dqc*)a);
        std.dpy* result = a;
        return result;
    }

    internal static unsafe std.dqc* aele(std.dqc* a)
    {
        aelw((std.dqs*)a);
        return a;
    }

    internal static unsafe std.dsj* aepu(std.dqs* a)
    {
        std.dsj* result = aeur(a);
        return result;
    }

    internal static unsafe std.dqa* aeng(std.dqa* a)
    {
        aelm((std.dqd*)a);
        return a;
    }

    internal static unsafe std.dsk* aepv(std.dqa* a)
    {
        std.dsk* result = aeuv(a);
        return result;
    }

    internal static unsafe std.dqa* aepw(std.dqa* a)
    {
        aepy((std.dqd*)a);
        std.dqa* result = a;
        return result;
    }

    internal static unsafe std.dqa* aepx(std.dqa* a)
    {
        aepz((std.dqd*)a);
        std.dqa* result = a;
        return result;
    }

    internal static unsafe std.dqd* aelm(std.dqd* a)
    {
        aema((std.dqt*)a);
        return a;
    }

    internal static unsafe std.dsk* aeqb(std.dqt* a)
    {
        std.dsk* result = aeux(a);
        return result;
    }

    /// <summary>
    /// Initializes a Mogre.dqe from an existing Ogre.dqf by viewing a as Ogre.dqf and letting aeqd
    /// (and so aeri) copy iter into it. aeqh and aeqm do the same for their types.
    /// </summary>
    internal static unsafe Mogre.dqe* aeqc(Mogre.dqe* a, Ogre.dqf* iter)
    {
        aeqd((Ogre.dqf*)a, iter);
        return a;
    }

    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool aeqg(Ogre.dqy* a)
    {
        bool result = aeuq((std.dqc*)((nint)a + 12), (std.dqc*)((nint)a + 24));
        return result;
    }

    internal static unsafe Mogre.dqg* aeqh(Mogre.dqg* a, Ogre.dqh* iter)
    {
        aeqi((Ogre.dqh*)a, iter);
        return a;
    }

    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool aeql(Ogre.dqz* a)
    {
        bool result = aeuw((std.dqd*)((nint)a + 12), (std.dqd*)((nint)a + 24));
        return result;
    }

    internal static unsafe Mogre.dqi* aeqm(Mogre.dqi* a, Ogre.dqj* iter)
    {
        aekj((Ogre.dqj*)a, iter);
        return a;
    }

    /// <summary>
    /// Builds an entry at a from the string that mmw returns for _Val1 and the ParticleSystem
    /// pointer slot passed through aexa, with aevb assembling them. aeqo and aeqp do the same for
    /// affector and emitter factories.
    /// </summary>
    internal static unsafe std.dra* aeqn(std.dra* a, std.dg* _Val1, Ogre.ParticleSystem** _Val2)
    {
        aevb((std.drc*)a, mmw(_Val1), aexa(_Val2));
        return a;
    }

    internal static unsafe std.dre* aeqo(std.dre* a, std.dg* _Val1, Ogre.ParticleAffectorFactory** _Val2)
    {
        aevc((std.drg*)a, mmw(_Val1), aexb(_Val2));
        return a;
    }

    internal static unsafe std.dri* aeqp(std.dri* a, std.dg* _Val1, Ogre.ParticleEmitterFactory** _Val2)
    {
        aevd((std.drk*)a, mmw(_Val1), aexc(_Val2));
        return a;
    }

    /// <summary>
    /// One-step teardown forwards that only retype the pointer: aeqq to aerc, aeqr to aerd, aequ to
    /// aere, aeqv to aerf, aeqy to aerg and aeqz to aerh.
    /// </summary>
    internal static unsafe void aeqq(std.dsl* a)
    {
        aerc((std.dsr*)a);
    }

    internal static unsafe void aeqr(std.dsm* a)
    {
        aerd((std.dss*)a);
    }

    internal static unsafe void aequ(std.dsn* a)
    {
        aere((std.dsu*)a);
    }

    internal static unsafe void aeqv(std.dso* a)
    {
        aerf((std.dsv*)a);
    }

    internal static unsafe void aeqy(std.dsp* a)
    {
        aerg((std.dsw*)a);
    }

    internal static unsafe void aeqz(std.dsq* a)
    {
        aerh((std.dsx*)a);
    }

    /// <summary>
    /// Assignment forwards that return the left operand: aeqd calls aeri, and aeqi calls aerj.
    /// </summary>
    internal static unsafe Ogre.dqf* aeqd(Ogre.dqf* a, Ogre.dqf* b)
    {
        aeri((Ogre.dqw*)a, (Ogre.dqw*)b);
        return a;
    }

    internal static unsafe Ogre.dqh* aeqi(Ogre.dqh* a, Ogre.dqh* b)
    {
        aerj((Ogre.dqx*)a, (Ogre.dqx*)b);
        return a;
    }
}
