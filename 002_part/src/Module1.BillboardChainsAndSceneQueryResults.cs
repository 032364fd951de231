internal partial class Module1
{
    /// <summary>
    /// Walks the half-open range [_First, _Last) and calls ubz with _Al and each entry in turn.
    /// Incrementing the typed pointer advances by one whole RaySceneQueryResultEntry. If _First
    /// equals _Last, no call is made.
    /// </summary>
    internal static unsafe void ufh(Ogre.RaySceneQueryResultEntry* _First, Ogre.RaySceneQueryResultEntry* _Last, Ogre.bkg* _Al, std._Nonscalar_ptr_iterator_tag __unnamed003)
    {
        while (_First != _Last)
        {
            ubz(_Al, _First);
            _First++;
        }
    }

    /// <summary>
    /// Same loop as ufh, but for TexturePtr entries: ucn is called once per element from _First up
    /// to, but not including, _Last.
    /// </summary>
    internal static unsafe void ufk(Ogre.TexturePtr* _First, Ogre.TexturePtr* _Last, Ogre.bkz* _Al, std._Nonscalar_ptr_iterator_tag __unnamed003)
    {
        while (_First != _Last)
        {
            ucn(_Al, _First);
            _First++;
        }
    }

    /// <summary>
    /// This overload takes the scalar-pointer tag and has an empty body, so nothing is done per
    /// element for a range of IlluminationPass pointers.
    /// </summary>
    internal static unsafe void ufn(Ogre.IlluminationPass** _First, Ogre.IlluminationPass** _Last, Ogre.bmc* _Al, std._Scalar_ptr_iterator_tag __unnamed003)
    {
    }

    /// <summary>
    /// Calls udh with _Al for every GPUVendorRule in [_First, _Last), one element stride at a time;
    /// an empty range makes no calls.
    /// </summary>
    internal static unsafe void ufq(Ogre.Technique.GPUVendorRule* _First, Ogre.Technique.GPUVendorRule* _Last, Ogre.bmf* _Al, std._Nonscalar_ptr_iterator_tag __unnamed003)
    {
        while (_First != _Last)
        {
            udh(_Al, _First);
            _First++;
        }
    }

    /// <summary>
    /// Calls udp with _Al for every GPUDeviceNameRule in [_First, _Last); an empty range makes no
    /// calls.
    /// </summary>
    internal static unsafe void uft(Ogre.Technique.GPUDeviceNameRule* _First, Ogre.Technique.GPUDeviceNameRule* _Last, Ogre.bmi* _Al, std._Nonscalar_ptr_iterator_tag __unnamed003)
    {
        while (_First != _Last)
        {
            udp(_Al, _First);
            _First++;
        }
    }

    /// <summary>
    /// Calls ued with _Al for every ShadowTextureConfig in [_First, _Last); an empty range makes no
    /// calls.
    /// </summary>
    internal static unsafe void ufw(Ogre.ShadowTextureConfig* _First, Ogre.ShadowTextureConfig* _Last, Ogre.brp* _Al, std._Nonscalar_ptr_iterator_tag __unnamed003)
    {
        while (_First != _Last)
        {
            ued(_Al, _First);
            _First++;
        }
    }

    /// <summary>
    /// This overload takes the scalar-pointer tag and does nothing for a range of Image pointers,
    /// whatever the bounds.
    /// </summary>
    internal static unsafe void ufz(Ogre.Image** _First, Ogre.Image** _Last, Ogre.bsr* _Al, std._Scalar_ptr_iterator_tag __unnamed003)
    {
    }

    internal static unsafe void ugc(Ogre.Image** _First, Ogre.Image** _Last, Ogre.bsu* _Al, std._Scalar_ptr_iterator_tag __unnamed003)
    {
    }

    /// <summary>
    /// Returns a null Element pointer whatever the argument; usv receives this value as its last
    /// argument through uqx.
    /// </summary>
    internal static unsafe Ogre.BillboardChain.Element* umv(Ogre.BillboardChain.Element* a) => null;

    internal static unsafe Ogre.MovableObject** umx(Ogre.MovableObject** a) => null;

    /// <summary>
    /// Returns only a default scalar-pointer tag, which selects the overloads that take
    /// std._Scalar_ptr_iterator_tag; neither argument is read.
    /// </summary>
    internal static unsafe std._Scalar_ptr_iterator_tag umy(Ogre.MovableObject** a, Ogre.MovableObject** b) => default(std._Scalar_ptr_iterator_tag);

    internal static unsafe Ogre.SceneQuery.WorldFragment** una(Ogre.SceneQuery.WorldFragment** a) => null;

    internal static unsafe std._Scalar_ptr_iterator_tag unb(Ogre.SceneQuery.WorldFragment** a, Ogre.SceneQuery.WorldFragment** b) => default(std._Scalar_ptr_iterator_tag);

    internal static unsafe std.bvr* und(std.bvr* a) => null;

    /// <summary>
    /// Returns a default nonscalar-pointer tag so that overloads taking
    /// std._Nonscalar_ptr_iterator_tag are chosen; neither argument is read.
    /// </summary>
    internal static unsafe std._Nonscalar_ptr_iterator_tag une(std.bvr* a, std.bvr* b) => default(std._Nonscalar_ptr_iterator_tag);

    internal static unsafe std.bvs* ung(std.bvs* a) => null;

    internal static unsafe std._Nonscalar_ptr_iterator_tag unh(std.bvs* a, std.bvs* b) => default(std._Nonscalar_ptr_iterator_tag);

    /// <summary>
    /// Returns its argument unchanged; unk relies on it only to pass _Src on.
    /// </summary>
    internal static unsafe std.btt* unj(std.btt* _Arg) => _Arg;

    /// <summary>
    /// Forwards to uny with the allocator value, the destination and the source, which has passed
    /// unchanged through unj. The pairs that follow, through unw, repeat this identity-then-forward
    /// pattern for other types.
    /// </summary>
    internal static unsafe void unk(Ogre.aka* _Alval, std.btt* _Pdest, std.btt* _Src) => uny(_Alval, _Pdest, unj(_Src));

    internal static unsafe std.buj* unl(std.buj* _Arg) => _Arg;

    internal static unsafe void unm(Ogre.bld* _Alval, std.buj* _Pdest, std.buj* _Src) => uoa(_Alval, _Pdest, unl(_Src));

    internal static unsafe Ogre.Pass** unn(Ogre.Pass** _Arg) => _Arg;

    internal static unsafe void uno(Ogre.blm* _Alval, Ogre.Pass** _Pdest, Ogre.Pass** _Src) => uob(_Alval, _Pdest, unn(_Src));

    internal static unsafe std.bnb* unp(std.bnb* _Arg) => _Arg;

    internal static unsafe void unq(Ogre.bmw* _Alval, std.bnb* _Pdest, std.bnb* _Src) => uoc(_Alval, _Pdest, unp(_Src));

    internal static unsafe std.buv* unr(std.buv* _Arg) => _Arg;

    internal static unsafe void uns(Ogre.bpa* _Alval, std.buv* _Pdest, std.buv* _Src) => uod(_Alval, _Pdest, unr(_Src));

    internal static unsafe std.buy* unt(std.buy* _Arg) => _Arg;

    internal static unsafe void unu(Ogre.bpg* _Alval, std.buy* _Pdest, std.buy* _Src) => uoe(_Alval, _Pdest, unt(_Src));

    internal static unsafe std.bvh* unv(std.bvh* _Arg) => _Arg;

    internal static unsafe void unw(Ogre.bsy* _Alval, std.bvh* _Pdest, std.bvh* _Src) => uof(_Alval, _Pdest, unv(_Src));

    /// <summary>
    /// Passes the element through ubi and hands the result to skh along with a.
    /// </summary>
    internal static unsafe void unz(std.bbg* a, Ogre.BillboardChain.Element* _Val) => skh(a, ubi(_Val));

    internal static unsafe void uob(Ogre.blm* a, Ogre.Pass** p, Ogre.Pass** val)
    {
        Ogre.Pass** ptr = (Ogre.Pass**)@new(4U, p);

        if (ptr != null)
        {
            *ptr = *val;
        }
    }

    /// <summary>
    /// Zero-fills a by viewing it as std.bvx through the one-argument uoq, and returns the same
    /// pointer so calls can be chained.
    /// </summary>
    internal static unsafe std.bvr* uog(std.bvr* a)
    {
        uoq((std.bvx*)a);
        return a;
    }

    /// <summary>
    /// Zero-fills a by viewing it as std.bvy through the one-argument uor, then returns a.
    /// </summary>
    internal static unsafe std.bvs* uoh(std.bvs* a)
    {
        uor((std.bvy*)a);
        return a;
    }

    /// <summary>
    /// Copy-assigns b into a by reinterpreting both as std.bvw and using uop, then returns a.
    /// </summary>
    [System.Runtime.CompilerServices.SpecialName]
    internal static unsafe std.btt* uoi(std.btt* a, std.btt* b)
    {
        uop((std.bvw*)a, (std.bvw*)b);
        return a;
    }

    /// <summary>
    /// Copy-assigns b into a through uos on the std.bvz view of both, then returns a.
    /// </summary>
    [System.Runtime.CompilerServices.SpecialName]
    internal static unsafe std.buj* uoj(std.buj* a, std.buj* b)
    {
        uos((std.bvz*)a, (std.bvz*)b);
        return a;
    }

    /// <summary>
    /// Copy-assigns b into a through uoo on the std.bvv view of both; only the fields that uoo
    /// copies are transferred.
    /// </summary>
    [System.Runtime.CompilerServices.SpecialName]
    internal static unsafe std.bnb* uok(std.bnb* a, std.bnb* b)
    {
        uoo((std.bvv*)a, (std.bvv*)b);
        return a;
    }

    /// <summary>
    /// Copy-assigns b into a through uot on the std.bvt view of both, then returns a.
    /// </summary>
    [System.Runtime.CompilerServices.SpecialName]
    internal static unsafe std.buv* uol(std.buv* a, std.buv* b)
    {
        uot((std.bvt*)a, (std.bvt*)b);
        return a;
    }

    /// <summary>
    /// Copy-assigns b into a through uou on the std.bwa view, so only a byte at offset 0 and an int
    /// at offset 4 move.
    /// </summary>
    [System.Runtime.CompilerServices.SpecialName]
    internal static unsafe std.buy* uom(std.buy* a, std.buy* b)
    {
        uou((std.bwa*)a, (std.bwa*)b);
        return a;
    }

    /// <summary>
    /// Copy-assigns b into a through uov on the std.bvu view of both, then returns a.
    /// </summary>
    [System.Runtime.CompilerServices.SpecialName]
    internal static unsafe std.bvh* uon(std.bvh* a, std.bvh* b)
    {
        uov((std.bvu*)a, (std.bvu*)b);
        return a;
    }

    /// <summary>
    /// Copies a 16-bit value at offset 0 and a 32-bit value at offset 4 from _Right into a. Bytes 2
    /// and 3 of a are not written, so they keep whatever they held before.
    /// </summary>
    [System.Runtime.CompilerServices.SpecialName]
    internal static unsafe std.bvv* uoo(std.bvv* a, std.bvv* _Right)
    {
        *(short*)a = *(short*)_Right;
        *(int*)((nint)a + 4) = *(int*)((nint)_Right + 4);
        return a;
    }

    /// <summary>
    /// Copies a signed byte at offset 0 and an int at offset 4. Bytes 1 to 3 of a keep their
    /// previous contents.
    /// </summary>
    [System.Runtime.CompilerServices.SpecialName]
    internal static unsafe std.bvw* uop(std.bvw* a, std.bvw* _Right)
    {
        *(sbyte*)a = *(sbyte*)_Right;
        *(int*)((nint)a + 4) = *(int*)((nint)_Right + 4);
        return a;
    }

    /// <summary>
    /// Writes zero to both 32-bit words, at offsets 0 and 4, so the object becomes all-zero across
    /// those eight bytes.
    /// </summary>
    internal static unsafe std.bvx* uoq(std.bvx* a)
    {
        *(int*)a = 0;
        *(int*)((nint)a + 4) = 0;
        return a;
    }

    /// <summary>
    /// Same zeroing as uoq: two 32-bit zeros at offsets 0 and 4.
    /// </summary>
    internal static unsafe std.bvy* uor(std.bvy* a)
    {
        *(int*)a = 0;
        *(int*)((nint)a + 4) = 0;
        return a;
    }

    /// <summary>
    /// Same layout as uop: copies one signed byte at offset 0 and one int at offset 4 from _Right.
    /// </summary>
    [System.Runtime.CompilerServices.SpecialName]
    internal static unsafe std.bwa* uou(std.bwa* a, std.bwa* _Right)
    {
        *(sbyte*)a = *(sbyte*)_Right;
        *(int*)((nint)a + 4) = *(int*)((nint)_Right + 4);
        return a;
    }

    internal static unsafe Ogre.BillboardChain.Element* upb(Ogre.BillboardChain.Element* _Arg) => _Arg;

    /// <summary>
    /// Returns null whatever the entry pointer; the same holds for upl, upp, ups, upw, uqa, uqe and
    /// uqh below.
    /// </summary>
    internal static unsafe Ogre.RaySceneQueryResultEntry* upf(Ogre.RaySceneQueryResultEntry* a) => null;

    internal static unsafe Ogre.RaySceneQueryResultEntry* uph(Ogre.RaySceneQueryResultEntry* _Arg) => _Arg;

    internal static unsafe Ogre.TexturePtr* upl(Ogre.TexturePtr* a) => null;

    internal static unsafe Ogre.TexturePtr* upn(Ogre.TexturePtr* _Arg) => _Arg;

    internal static unsafe Ogre.IlluminationPass** upp(Ogre.IlluminationPass** a) => null;

    internal static unsafe Ogre.Technique.GPUVendorRule* ups(Ogre.Technique.GPUVendorRule* a) => null;

    internal static unsafe Ogre.Technique.GPUVendorRule* upu(Ogre.Technique.GPUVendorRule* _Arg) => _Arg;

    internal static unsafe Ogre.Technique.GPUDeviceNameRule* upw(Ogre.Technique.GPUDeviceNameRule* a) => null;

    internal static unsafe Ogre.Technique.GPUDeviceNameRule* upy(Ogre.Technique.GPUDeviceNameRule* _Arg) => _Arg;

    internal static unsafe Ogre.ShadowTextureConfig* uqa(Ogre.ShadowTextureConfig* a) => null;

    internal static unsafe Ogre.ShadowTextureConfig* uqc(Ogre.ShadowTextureConfig* _Arg) => _Arg;

    internal static unsafe Ogre.Image** uqe(Ogre.Image** a) => null;

    internal static unsafe Ogre.Image** uqh(Ogre.Image** a) => null;

    /// <summary>
    /// Constructs or copies an Element at _Pdest from _Src through ujg; urw returns _Src unchanged.
    /// </summary>
    internal static unsafe void uql(Ogre.bjk* _Alval, Ogre.BillboardChain.Element* _Pdest, Ogre.BillboardChain.Element* _Src) => ujg(_Alval, _Pdest, urw(_Src));

    /// <summary>
    /// Forwards to uqq with the source passed unchanged through usb.
    /// </summary>
    internal static unsafe void uqm(Ogre.bkj* _Alval, std.bvr* _Pdest, std.bvr* _Src) => uqq(_Alval, _Pdest, usb(_Src));

    /// <summary>
    /// Forwards to uqr, whose body is empty, so nothing happens to _Pdest.
    /// </summary>
    internal static unsafe void uqn(Ogre.bkj* _Alval, std.bvr* _Pdest) => uqr(_Alval, _Pdest);

    internal static unsafe void uqo(Ogre.bko* _Alval, std.bvs* _Pdest, std.bvs* _Src) => uqs(_Alval, _Pdest, usc(_Src));

    internal static unsafe void uqp(Ogre.bko* _Alval, std.bvs* _Pdest) => uqt(_Alval, _Pdest);

    /// <summary>
    /// Empty body: nothing is done to p for this element type.
    /// </summary>
    internal static unsafe void uqr(Ogre.bkj* a, std.bvr* p)
    {
    }

    internal static unsafe void uqt(Ogre.bko* a, std.bvs* p)
    {
    }

    /// <summary>
    /// This two-argument overload copies b into a through the two-argument uoq, unlike the
    /// one-argument uog, which zeroes a.
    /// </summary>
    [System.Runtime.CompilerServices.SpecialName]
    internal static unsafe std.bvr* uog(std.bvr* a, std.bvr* b)
    {
        uoq((std.bvx*)a, (std.bvx*)b);
        return a;
    }

    /// <summary>
    /// Copies b into a through the two-argument uor on the std.bvy view, then returns a.
    /// </summary>
    [System.Runtime.CompilerServices.SpecialName]
    internal static unsafe std.bvs* uoh(std.bvs* a, std.bvs* b)
    {
        uor((std.bvy*)a, (std.bvy*)b);
        return a;
    }

    /// <summary>
    /// Copies both 32-bit words, at offsets 0 and 4, from _Right into a, so all eight bytes are
    /// transferred.
    /// </summary>
    [System.Runtime.CompilerServices.SpecialName]
    internal static unsafe std.bvx* uoq(std.bvx* a, std.bvx* _Right)
    {
        *(int*)a = *(int*)_Right;
        *(int*)((nint)a + 4) = *(int*)((nint)_Right + 4);
        return a;
    }

    /// <summary>
    /// Copies both 32-bit words, at offsets 0 and 4, from _Right into a.
    /// </summary>
    [System.Runtime.CompilerServices.SpecialName]
    internal static unsafe std.bvy* uor(std.bvy* a, std.bvy* _Right)
    {
        *(int*)a = *(int*)_Right;
        *(int*)((nint)a + 4) = *(int*)((nint)_Right + 4);
        return a;
    }

    /// <summary>
    /// Forwards the three range positions to usv, along with the null values that usu and umv
    /// return.
    /// </summary>
    internal static unsafe void uqx(Ogre.BillboardChain.Element* _First, Ogre.BillboardChain.Element* _Mid, Ogre.BillboardChain.Element* _Last, std.random_access_iterator_tag __unnamed003) => usv(_First, _Mid, _Last, usu(_First), umv(_First));

    /// <summary>
    /// Copies _Src into _Pdest through ujg, like uql, with usz passing _Src through unchanged.
    /// </summary>
    internal static unsafe void urc(Ogre.bjk* _Alval, Ogre.BillboardChain.Element* _Pdest, Ogre.BillboardChain.Element* _Src) => ujg(_Alval, _Pdest, usz(_Src));

    /// <summary>
    /// Forwards to ujk with _Src passed through ute unchanged; urm, urp, urs and urv do the same
    /// for their own element types.
    /// </summary>
    internal static unsafe void urh(Ogre.bkg* _Alval, Ogre.RaySceneQueryResultEntry* _Pdest, Ogre.RaySceneQueryResultEntry* _Src) => ujk(_Alval, _Pdest, ute(_Src));

    internal static unsafe void urm(Ogre.bkz* _Alval, Ogre.TexturePtr* _Pdest, Ogre.TexturePtr* _Src) => ujo(_Alval, _Pdest, utj(_Src));

    internal static unsafe void urp(Ogre.bmf* _Alval, Ogre.Technique.GPUVendorRule* _Pdest, Ogre.Technique.GPUVendorRule* _Src) => ujw(_Alval, _Pdest, utp(_Src));

    internal static unsafe void urs(Ogre.bmi* _Alval, Ogre.Technique.GPUDeviceNameRule* _Pdest, Ogre.Technique.GPUDeviceNameRule* _Src) => ujy(_Alval, _Pdest, uts(_Src));

    internal static unsafe void urv(Ogre.brp* _Alval, Ogre.ShadowTextureConfig* _Pdest, Ogre.ShadowTextureConfig* _Src) => ukg(_Alval, _Pdest, utv(_Src));

    internal static unsafe Ogre.BillboardChain.Element* urw(Ogre.BillboardChain.Element* _Arg) => _Arg;

    /// <summary>
    /// Forwards to usg, whose body is empty, so _Pdest is left as it was.
    /// </summary>
    internal static unsafe void ury(Ogre.bjw* _Alval, Ogre.MovableObject** _Pdest) => usg(_Alval, _Pdest);

    internal static unsafe void usa(Ogre.bkb* _Alval, Ogre.SceneQuery.WorldFragment** _Pdest) => usi(_Alval, _Pdest);

    internal static unsafe std.bvr* usb(std.bvr* _Arg) => _Arg;

    internal static unsafe std.bvs* usc(std.bvs* _Arg) => _Arg;

    /// <summary>
    /// Reads the 32-bit value at offset 8 of a and reinterprets it as an Element pointer; this is
    /// the same field that tgb subtracts to count elements.
    /// </summary>
    internal static unsafe Ogre.BillboardChain.Element* usd(std.bbh* a) => (Ogre.BillboardChain.Element*)(*(int*)((nint)a + 8));

    internal static unsafe void usf(Ogre.bjw* a, Ogre.MovableObject** p, Ogre.MovableObject** val)
    {
        Ogre.MovableObject** ptr = (Ogre.MovableObject**)@new(4U, p);

        if (ptr != null)
        {
            *ptr = *val;
        }
    }

    internal static unsafe void usg(Ogre.bjw* a, Ogre.MovableObject** p)
    {
    }

    internal static unsafe void ush(Ogre.bkb* a, Ogre.SceneQuery.WorldFragment** p, Ogre.SceneQuery.WorldFragment** val)
    {
        Ogre.SceneQuery.WorldFragment** ptr = (Ogre.SceneQuery.WorldFragment**)@new(4U, p);

        if (ptr != null)
        {
            *ptr = *val;
        }
    }

    internal static unsafe void usi(Ogre.bkb* a, Ogre.SceneQuery.WorldFragment** p)
    {
    }

    /// <summary>
    /// Returns the logical negation of svg, so it is true exactly when svg reports false. The
    /// MarshalAs attribute makes the result cross the native boundary as a single byte. usm, uso,
    /// usq and uss follow the same pattern with svn, svu, swi and swp.
    /// </summary>
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool usk(std.bch* a, std.bch* _Right) => 0 != (svg(a, _Right) ? 0 : 1);

    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool usm(std.bcl* a, std.bcl* _Right) => 0 != (svn(a, _Right) ? 0 : 1);

    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool uso(std.bco* a, std.bco* _Right) => 0 != (svu(a, _Right) ? 0 : 1);

    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool usq(std.bcu* a, std.bcu* _Right) => 0 != (swi(a, _Right) ? 0 : 1);

    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool uss(std.bcx* a, std.bcx* _Right) => 0 != (swp(a, _Right) ? 0 : 1);

    /// <summary>
    /// Returns a null int pointer whatever the argument; usv takes this value but does not read it.
    /// </summary>
    internal static unsafe int* usu(Ogre.BillboardChain.Element* a) => null;

    /// <summary>
    /// Visits elements in cycles that move each slot by shift positions modulo the range length,
    /// using the greatest common divisor to set the number of cycles. Each element is 36 bytes
    /// wide, so byte distances are divided by 36.
    /// </summary>
    internal static unsafe void usv(Ogre.BillboardChain.Element* _First, Ogre.BillboardChain.Element* _Mid, Ogre.BillboardChain.Element* _Last, int* __unnamed003, Ogre.BillboardChain.Element* __unnamed004)
    {
        // shift is the number of elements in [_First, _Mid), and factor starts as the number in
        // [_First, _Last).
        int shift = (int)(((nint)_Mid - (nint)_First) / 36);
        int factor = (int)(((nint)_Last - (nint)_First) / 36);
        int divisor = shift;

        // Euclid's algorithm leaves gcd(count, shift) in factor. Example: count 6 and shift 2 give
        // 6 % 2 = 0, so factor becomes 2.
        while (divisor != 0)
        {
            int remainder = factor % divisor;
            factor = divisor;
            divisor = remainder;
        }

        // When the gcd equals the count, nothing is done. This covers an empty range (0 < 0 fails)
        // and shift 0 (the loop never runs, so factor stays equal to the count).
        if (factor < ((nint)_Last - (nint)_First) / 36)
        {
            // Runs one cycle per gcd value, starting at indices gcd down to 1. With count 6 and
            // shift 2, the cycles start at 2 and 1 and cover {2,4,0} and {1,3,5}.
            for (; 0 < factor; factor--)
            {
                Ogre.BillboardChain.Element* start = (Ogre.BillboardChain.Element*)((nint)_First + factor * 36);
                Ogre.BillboardChain.Element* hole = start;
                // The first successor is shift elements ahead, wrapping to _First when that lands
                // exactly on _Last.
                Ogre.BillboardChain.Element* next = (nint)hole + shift * 36 == (nint)_Last ? _First : (Ogre.BillboardChain.Element*)((nint)hole + shift * 36);

                while (true)
                {
                    // Passes the current hole and its successor to uuj, then moves the hole
                    // forward to the successor.
                    uuj(hole, next);
                    hole = next;

                    // Steps forward while at least shift+1 elements remain before _Last; otherwise
                    // it wraps. Example: next at index 4 with count 6 leaves 2 remaining, so next
                    // becomes index 0 + (2 - 2) = 0.
                    if (shift < ((nint)_Last - (nint)next) / 36)
                    {
                        next = (Ogre.BillboardChain.Element*)((nint)next + shift * 36);
                    }
                    else
                    {
                        next = (Ogre.BillboardChain.Element*)((nint)_First + (shift - ((nint)_Last - (nint)next) / 36) * 36);
                    }

                    // The cycle ends when it returns to its start. In the example, the path 2 → 4
                    // → 0 → 2 stops after two uuj calls.
                    if (next == start)
                    {
                        break;
                    }
                }
            }
        }
    }

    /// <summary>
    /// Moves _Where by _Off through tfz; the random-access tag selects this overload.
    /// </summary>
    internal static unsafe void usx(std.bbh* _Where, int _Off, std.random_access_iterator_tag __unnamed002) => tfz(_Where, _Off);

    internal static unsafe Ogre.BillboardChain.Element* usz(Ogre.BillboardChain.Element* _Arg) => _Arg;

    internal static unsafe Ogre.RaySceneQueryResultEntry* ute(Ogre.RaySceneQueryResultEntry* _Arg) => _Arg;

    internal static unsafe Ogre.TexturePtr* utj(Ogre.TexturePtr* _Arg) => _Arg;

    internal static unsafe void utm(Ogre.bmc* _Alval, Ogre.IlluminationPass** _Pdest, Ogre.IlluminationPass** _Src) => uju(_Alval, _Pdest, uur(_Src));

    internal static unsafe Ogre.Technique.GPUVendorRule* utp(Ogre.Technique.GPUVendorRule* _Arg) => _Arg;

    internal static unsafe Ogre.Technique.GPUDeviceNameRule* uts(Ogre.Technique.GPUDeviceNameRule* _Arg) => _Arg;

    internal static unsafe Ogre.ShadowTextureConfig* utv(Ogre.ShadowTextureConfig* _Arg) => _Arg;

    internal static unsafe void uty(Ogre.bsr* _Alval, Ogre.Image** _Pdest, Ogre.Image** _Src) => uki(_Alval, _Pdest, uuu(_Src));

    internal static unsafe void uub(Ogre.bsu* _Alval, Ogre.Image** _Pdest, Ogre.Image** _Src) => ukk(_Alval, _Pdest, uux(_Src));

    internal static unsafe Ogre.MovableObject** uuc(Ogre.MovableObject** _Arg) => _Arg;

    internal static unsafe Ogre.SceneQuery.WorldFragment** uud(Ogre.SceneQuery.WorldFragment** _Arg) => _Arg;

    internal static unsafe void uue(Ogre.bjw* _Alval, Ogre.MovableObject** _Pdest, Ogre.MovableObject** _Src) => usf(_Alval, _Pdest, uuy(_Src));

    internal static unsafe void uuf(Ogre.bkb* _Alval, Ogre.SceneQuery.WorldFragment** _Pdest, Ogre.SceneQuery.WorldFragment** _Src) => ush(_Alval, _Pdest, uuz(_Src));

    internal static unsafe void uug(Ogre.bkj* _Alval, std.bvr* _Pdest, std.bvr* _Src) => uqq(_Alval, _Pdest, uva(_Src));

    internal static unsafe void uuh(Ogre.bko* _Alval, std.bvs* _Pdest, std.bvs* _Src) => uqs(_Alval, _Pdest, uvb(_Src));

    /// <summary>
    /// Returns the element distance between two positions, viewing a as std.bbi and delegating to
    /// tgb.
    /// </summary>
    internal static unsafe int tga(std.bbh* a, std.bbi* _Right) => tgb((std.bbi*)a, _Right);

    /// <summary>
    /// tge is called with both positions before the subtraction. The int fields at offset 8 are
    /// then subtracted and divided by the 36-byte element size. Example: 72 bytes apart gives 2.
    /// </summary>
    internal static unsafe int tgb(std.bbi* a, std.bbi* _Right)
    {
        tge(a, _Right);
        return (*(int*)((nint)a + 8) - *(int*)((nint)_Right + 8)) / 36;
    }

    internal static unsafe void uui(std.bbh* a, char* _First, uint _Count)
    {
    }

    internal static unsafe void uuj(Ogre.BillboardChain.Element* _Left, Ogre.BillboardChain.Element* _Right) => uvc(_Left, _Right);

    internal static unsafe Ogre.IlluminationPass** uur(Ogre.IlluminationPass** _Arg) => _Arg;

    internal static unsafe Ogre.Image** uuu(Ogre.Image** _Arg) => _Arg;

    internal static unsafe Ogre.Image** uux(Ogre.Image** _Arg) => _Arg;

    internal static unsafe Ogre.MovableObject** uuy(Ogre.MovableObject** _Arg) => _Arg;

    internal static unsafe Ogre.SceneQuery.WorldFragment** uuz(Ogre.SceneQuery.WorldFragment** _Arg) => _Arg;

    internal static unsafe std.bvr* uva(std.bvr* _Arg) => _Arg;

    internal static unsafe std.bvs* uvb(std.bvs* _Arg) => _Arg;

    internal static unsafe Ogre.BillboardChain.Element* uvd(Ogre.BillboardChain.Element* _Arg) => _Arg;

    internal static unsafe Ogre.Plane* uve(Ogre.Plane* _Arg) => _Arg;

    internal static unsafe void uvf(Ogre.btl* _Alval, Ogre.Plane* _Pdest, Ogre.Plane* _Src) => uzc(_Alval, _Pdest, uve(_Src));

    /// <summary>
    /// Releases the buffer only when flag bit 1 at offset 64 is set, a bit that uvr sets after it
    /// allocates.
    /// </summary>
    internal static unsafe void uvi(std.btq* a)
    {
        if ((*(int*)((nint)a + 64) & 1) != 0)
        {
            sbyte* ptr;

            // The end of the region is alto when alug is non-null, otherwise altl. The length
            // handed to lyl is that end minus altm.
            if (alug((std.blt*)a) != null)
            {
                ptr = alto((std.blt*)a);
            }
            else
            {
                ptr = altl((std.blt*)a);
            }

            // This must run before the alti and altf calls below, because altm is read here and
            // those calls reset it.
            lyl((std.mj*)((nint)a + 68), altm((std.blt*)a), (uint)(int)((nint)ptr - (nint)altm((std.blt*)a)));
        }

        // Clears every pointer set through alti and altf, zeroes the int at offset 60, and clears
        // bit 1 (the mask -2 keeps all other flags). A later uvi call therefore does not release
        // the same region again.
        alti((std.blt*)a, null, null, null);
        altf((std.blt*)a, null, null);
        *(int*)((nint)a + 60) = 0;
        *(int*)((nint)a + 64) &= -2;
    }

    /// <summary>
    /// Compares the two bytes pointed to, not the pointers themselves. The result is marshalled as
    /// one byte.
    /// </summary>
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool uvm(sbyte* _Left, sbyte* _Right) => 0 != ((int)(*_Left) == (int)(*_Right) ? 1 : 0);

    /// <summary>
    /// Returns uwb() when altn is null, or when no more data can be reached. Otherwise it returns
    /// uwa applied to altn.
    /// </summary>
    internal static unsafe int uvo(std.btq* a)
    {
        if (altn((std.blt*)a) == null)
        {
            return uwb();
        }

        // If altn is below altl, data is already available and is returned at once without
        // changing any state.
        if ((nuint)(nint)altn((std.blt*)a) < (nuint)(nint)altl((std.blt*)a))
        {
            return uwa(altn((std.blt*)a));
        }

        // Gives up when flag bit 4 is set, when alug is null, or when both alug and the int at
        // offset 60 lie at or before altn.
        if ((*(int*)((nint)a + 64) & 4) != 0 || alug((std.blt*)a) == null || (nuint)(nint)alug((std.blt*)a) <= (nuint)(nint)altn((std.blt*)a) && (uint)(*(int*)((nint)a + 60)) <= (nuint)(nint)altn((std.blt*)a))
        {
            return uwb();
        }

        // Raises the offset-60 mark to alug if alug has moved past it, so the mark never trails
        // alug.
        if ((uint)(*(int*)((nint)a + 60)) < (nuint)(nint)alug((std.blt*)a))
        {
            *(int*)((nint)a + 60) = (int)alug((std.blt*)a);
        }

        // Extends the range passed to alti up to the offset-60 mark before reading the byte at
        // altn.
        alti((std.blt*)a, altm((std.blt*)a), altn((std.blt*)a), (sbyte*)(*(int*)((nint)a + 60)));
        return uwa(altn((std.blt*)a));
    }

    /// <summary>
    /// Resets the mark at offset 60 and stores _State as the flags. It then copies _Count bytes
    /// from _Ptr into storage from lxt, unless _Count is 0 or both bits 2 and 4 are set.
    /// </summary>
    internal static unsafe void uvr(std.btq* a, sbyte* _Ptr, uint _Count, int _State)
    {
        *(int*)((nint)a + 60) = 0;
        *(int*)((nint)a + 64) = _State;
        if (_Count != 0 && (*(int*)((nint)a + 64) & 6) != 6)
        {
            sbyte* ptr = lxt((std.mj*)((nint)a + 68), _Count);
            lyk(ptr, _Ptr, _Count);
            *(int*)((nint)a + 60) = (int)((nint)ptr + (int)_Count);

            // Bit 4 clear means the pointer triple set by alti covers the whole copy: ptr, ptr,
            // ptr+_Count.
            if ((*(int*)((nint)a + 64) & 4) == 0)
            {
                alti((std.blt*)a, ptr, ptr, (sbyte*)((nint)ptr + (int)_Count));
            }

            // Bit 2 clear sets the triple through altf. The middle pointer starts at the end when
            // bit 0x10 is set, otherwise at the start. Example: _Count 5 with _State 0x10 gives
            // altf(p, p+5, p+5).
            if ((*(int*)((nint)a + 64) & 2) == 0)
            {
                sbyte* ptr2;

                if ((*(int*)((nint)a + 64) & 0x10) != 0)
                {
                    ptr2 = (sbyte*)((nint)ptr + (int)_Count);
                }
                else
                {
                    ptr2 = ptr;
                }

                altf((std.blt*)a, ptr, ptr2, (sbyte*)((nint)ptr + (int)_Count));

                // If altn is still null after that, alti is set to (ptr, null, ptr).
                if (altn((std.blt*)a) == null)
                {
                    alti((std.blt*)a, ptr, null, ptr);
                }
            }

            *(int*)((nint)a + 64) |= 1;
        }
    }

    /// <summary>
    /// Maps mode bits to flag bits: mode 1 clear gives 4, mode 2 clear gives 2, mode 8 gives 8, and
    /// mode 4 gives 0x10. Example: mode 5 (1|4) gives 2|0x10 = 0x12. uvr tests the same values 2, 4
    /// and 0x10.
    /// </summary>
    internal static unsafe int uvs(std.btq* a, int _Mode)
    {
        int num = 0;

        if ((_Mode & 1) == 0)
        {
            num |= 4;
        }

        if ((_Mode & 2) == 0)
        {
            num |= 2;
        }

        if ((_Mode & 8) != 0)
        {
            num |= 8;
        }

        if ((_Mode & 4) != 0)
        {
            num |= 0x10;
        }

        return num;
    }

    /// <summary>
    /// Returns the low byte of the int, truncated to a signed byte.
    /// </summary>
    internal static unsafe sbyte uvu(int* _Meta) => (sbyte)(*_Meta);

    /// <summary>
    /// Returns the value unchanged unless it equals uwb(). In that case it returns 1 when uwb() is
    /// 0, and 0 otherwise, so the result never equals uwb().
    /// </summary>
    internal static unsafe int uvv(int* _Meta) => *_Meta == uwb() ? (uwb() == 0 ? 1 : 0) : *_Meta;

    /// <summary>
    /// Stores _Off as a 64-bit value at offset 0, a 64-bit zero at offset 8, and the value of hjv
    /// at offset 16, then returns a.
    /// </summary>
    internal static unsafe std.bjg* uvx(std.bjg* a, long _Off)
    {
        *(long*)a = _Off;
        *(long*)((nint)a + 8) = 0L;
        *(int*)((nint)a + 16) = hjv;
        return a;
    }

    /// <summary>
    /// Copies the int at offset 0 first and then passes the new value to altr, so altr sees the
    /// value taken from _Right, not the old one.
    /// </summary>
    [System.Runtime.CompilerServices.SpecialName]
    internal static unsafe std.locale* uvy(std.locale* a, std.locale* _Right)
    {
        *(int*)a = *(int*)_Right;
        altr(*(int*)a);
        return a;
    }
}
