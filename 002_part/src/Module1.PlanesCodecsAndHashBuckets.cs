/*
 * Converts native planes, four-component vectors, codec data and container contents into managed
 * Mogre values, and manipulates native buffers, hash-table fields and tree nodes by reading fields
 * at fixed byte offsets. Range helpers walk raw pointers with a fixed stride: 16 bytes for
 * Ogre.Plane and Ogre.Vector4, and 12 bytes for std.ccf. Each range copies, fills or destroys
 * elements one at a time through a per-element call. Most small methods only reinterpret a pointer
 * and forward it to another helper. A GCHandle stored by vue stays allocated until vuf frees it,
 * so the two calls must be paired on the same slot.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Security;

internal partial class Module1
{
    /// <summary>
    /// Native deallocation entry point. vov and vrc call it only when bit 0 of their flags argument
    /// is set.
    /// </summary>
    [DllImport("", CallingConvention = CallingConvention.Cdecl, SetLastError = true, EntryPoint = "")]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern void delete(void* p0);

    /// <summary>
    /// Thiscall entry point with p0 as the receiver. voh and vne use it as element assignment,
    /// writing the plane at p1 into the plane at p0.
    /// </summary>
    [DllImport("", CallingConvention = CallingConvention.ThisCall, SetLastError = true, EntryPoint = "")]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern Ogre.Plane* aluk(Ogre.Plane* p0, Ogre.Plane* p1);

    /// <summary>
    /// Native initializer for a CLRObject that holds codec data. vql calls it on a CodecData
    /// pointer reinterpreted as a CLRObject.
    /// </summary>
    [DllImport("", CallingConvention = CallingConvention.Cdecl, SetLastError = true, EntryPoint = "")]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern void __Init_CLRObject_Codec_CodecData(CLRObject* p0);

    internal static unsafe void vli(std.cdn* self)
    {
        // The casts only reinterpret the same address, so the call chain vli, vlk, vln ends in lsd
        // on the iterator base.
        vlk((std.cdo*)self);
    }

    internal static unsafe void vlk(std.cdo* self)
    {
        vln((std.cdq*)self);
    }

    internal static unsafe void vll(std.cdp* self)
    {
        vhi((std.ccf*)self);
    }

    [SpecialName]
    internal static unsafe std.cdq* vlm(std.cdq* self, std.cdq* other)
    {
        // Assigns other into self through the iterator-base helper lrj, then returns self so calls
        // can be chained like an assignment operator.
        lrj((std._Iterator_base12*)self, (std._Iterator_base12*)other);
        return self;
    }

    internal static unsafe void vln(std.cdq* self)
    {
        lsd((std._Iterator_base12*)self);
    }

    internal static unsafe std.cde._Node* vlq(std.cdh* self, uint _Count)
    {
        // self is not used; the node storage for _Count elements comes from vnq alone.
        std.cde._Node* node = vnq(_Count, null);
        return node;
    }

    internal static unsafe std.apm* vlv(std.ccf* self)
    {
        std.apm* result = vjx((std.ccg*)self);
        return result;
    }

    [SpecialName]
    internal static unsafe std.cdn* vlw(std.cdn* self, std.cdn* other)
    {
        vlj((std.cdo*)self, (std.cdo*)other);
        return self;
    }

    internal static unsafe std.cdn* vlw(std.cdn* self, std.ccf* _Parg, std._Container_base12* _Pvector)
    {
        // Same as the copy form, except the new iterator is built from an element pointer and its
        // owning container instead of another iterator.
        vlj((std.cdo*)self, _Parg, _Pvector);
        return self;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool vmf(std.cdo* self, std.cdo* _Right)
    {
        // Inequality is defined as the negation of vmr, so both share vmr's vms call and its
        // comparison of the int at offset 8.
        return !vmr(self, _Right);
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool vmg(std.cdo* self, std.cdo* _Right)
    {
        // vms runs on the pair first, as in vmr; the ordering then compares the field at offset 8
        // as unsigned.
        vms(self, _Right);
        return *(uint*)((byte*)self + 8) < *(uint*)((byte*)_Right + 8);
    }

    internal static unsafe uint vmh(std.ccr* self)
    {
        // The uint at offset 48 is the divisor vmi uses.
        return *(uint*)((byte*)self + 48);
    }

    internal static unsafe float vmi(std.ccr* self)
    {
        // Both operands are converted to float before dividing, so a zero divisor gives infinity
        // or NaN rather than an exception; for example, 6 from vii over 8 from vmh gives 0.75.
        float loadFactor = (float)vii(self) / (float)vmh(self);
        return loadFactor;
    }

    internal static unsafe float vmj(std.ccr* self)
    {
        // Returns the float stored at offset 52, beside the divisor that vmh reads at offset 48.
        return *(float*)((byte*)self + 52);
    }

    internal static unsafe uint vml(std.cdf* self)
    {
        // Byte distance between the pointers at offsets 4 and 12, divided by the 12-byte element
        // size; a 36-byte span gives 3.
        return (uint)((*(int*)((byte*)self + 12) - *(int*)((byte*)self + 4)) / 12);
    }

    internal static unsafe uint vmm(std.cdf* self)
    {
        // The limit comes from vmu on the sub-object at offset 16, which returns a fixed constant.
        uint tmp = vmu((std.cdi*)((byte*)self + 16));
        return tmp;
    }

    internal static unsafe uint vmn(std.cdf* self, uint _Count)
    {
        uint tmp = vml(self);
        int grown;
        // Growth is 1.5 times the current span unless that would pass the vmm limit, in which case
        // grown is 0 and the requested count wins. Example: span 10 with a large limit gives 15,
        // and a request of 20 then raises it to 20. A span of 0 always yields _Count.
        if (vmm(self) - tmp / 2u < tmp)
        {
            grown = 0;
        }
        else
        {
            grown = (int)(tmp + tmp / 2u);
        }
        tmp = (uint)grown;
        if (tmp < _Count)
        {
            tmp = _Count;
        }
        return tmp;
    }

    internal static unsafe std.ccf* vmo(std.cdf* self, std.ccf* _Ptr, uint _Count, std.ccf* _Pval)
    {
        // Writes _Count copies of *_Pval starting at _Ptr, using the sub-object at offset 16.
        vnx(_Ptr, _Count, _Pval, (std.cdi*)((byte*)self + 16));
        // Returns the address just past the filled run; for _Count 3 that is _Ptr plus 36 bytes.
        return (std.ccf*)((byte*)_Ptr + _Count * 12u);
    }

    internal static unsafe std.ccf* vmq(std.cdi* self, uint _Count)
    {
        // self is unused; allocation of _Count elements is delegated to vny.
        std.ccf* tmp = vny(_Count, null);
        return tmp;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool vmr(std.cdo* self, std.cdo* _Right)
    {
        vms(self, _Right);
        // Equality compares the int at offset 8 after the same vms call that vmg makes.
        return *(int*)((byte*)self + 8) == *(int*)((byte*)_Right + 8);
    }

    internal static unsafe std.cdq* vlm(std.cdq* self)
    {
        // Single-argument form of vlm: lrj gets only self, with no source iterator.
        lrj((std._Iterator_base12*)self);
        return self;
    }

    internal static unsafe uint vmt(std.cdc* self)
    {
        // Reads the limit from the sub-object at byte offset 13 of self.
        uint tmp = vmv((std.ccx*)((byte*)self + 13));
        return tmp;
    }

    internal static unsafe uint vmu(std.cdi* self)
    {
        // The constant is positive, so the comparison always picks it and the fallback of 1 is
        // never reached.
        uint tmp = 357913941u;
        uint result;
        if (0u < tmp)
        {
            result = tmp;
        }
        else
        {
            result = 1u;
        }
        return result;
    }

    internal static unsafe uint vmv(std.ccx* self)
    {
        // As in vmu, the positive constant is always the result.
        uint tmp = 119304647u;
        uint result;
        if (0u < tmp)
        {
            result = tmp;
        }
        else
        {
            result = 1u;
        }
        return result;
    }

    internal static unsafe Mogre.Plane vmw(Ogre.Plane* value)
    {
        // op_Implicit yields a pointer to a managed plane, and dereferencing it returns a copy by
        // value.
        Mogre.Plane tmp = *Mogre.Plane.op_Implicit(value);
        return tmp;
    }

    internal static unsafe Mogre.Vector4[] vmz(std.ccs* vec)
    {
        // Element count from voa; when it is zero the result is an empty array.
        uint cnt = voa(vec);
        Mogre.Vector4[] stl_marshaled_vec = new Mogre.Vector4[(int)cnt];
        for (uint i = 0u; i < cnt; i++)
        {
            // Each element is fetched by index through vob and converted by vod.
            stl_marshaled_vec[(int)i] = vod(vob(vec, i));
        }
        return stl_marshaled_vec;
    }

    internal static unsafe std.dg* vna(std.apm* _Val)
    {
        // Pure reinterpretation of the same address; nothing is read or copied.
        return (std.dg*)_Val;
    }

    internal static unsafe Ogre.Plane* vnc(Ogre.Plane* _Val)
    {
        return _Val;
    }

    internal static unsafe Ogre.Plane* vne(Ogre.Plane* _First, Ogre.Plane* _Last, Ogre.Plane* _Dest)
    {
        // The tag carries no data and only selects the four-argument overload of vne.
        std._Nonscalar_ptr_iterator_tag tag = uzi(_First, _Dest);
        Ogre.Plane* tmp = vne(_First, _Last, _Dest, tag);
        return tmp;
    }

    internal static unsafe std.cdi* vnf(std.cdi* self, std.ccx* other)
    {
        return self;
    }

    internal static unsafe void vng(std.cdh* _Alval, std.cde._Node* _Pdest)
    {
        vnz(_Alval, _Pdest);
    }

    internal static unsafe void vni(Ogre.Plane* _First, uint _Count, Ogre.Plane* _Pval, Ogre.btl* _Al)
    {
        // Passes the same pointer twice for the tag and passes uwy(_First) as a type marker; voi
        // does the filling.
        std._Nonscalar_ptr_iterator_tag tag = uzi(_First, _First);
        voi(_First, _Count, _Pval, _Al, uwy(_First), tag);
    }

    internal static unsafe std.mr* vnk(std.mr* self, std.cdi* other)
    {
        return self;
    }

    internal static unsafe void vnl(Ogre.Vector4* _First, Ogre.Vector4* _Last, Ogre.cct* _Al)
    {
        // vok returns an empty tag used only to pick the four-argument vnl overload.
        std._Nonscalar_ptr_iterator_tag tag = vok(_First, _Last);
        vnl(_First, _Last, _Al, tag);
    }

    internal static unsafe std.mr* vnm(std.mr* self, std.cdh* other)
    {
        return self;
    }

    internal static unsafe void vnn(std.ccf* _First, std.ccf* _Last, std.cdi* _Al)
    {
        // The tag only selects the overload; the destruction loop is in the four-argument vnn.
        std._Nonscalar_ptr_iterator_tag tag = vol(_First, _Last);
        vnn(_First, _Last, _Al, tag);
    }

    internal static unsafe std.cdm* vno(std.cdm* self, std.ccf* _Val1, bool* _Val2)
    {
        // Both values pass through identity helpers (vom, mbn) and are handed to von on the same
        // object viewed as std.cdp.
        von((std.cdp*)self, vom(_Val1), mbn(_Val2));
        return self;
    }

    internal static unsafe std.cdh* vnp(std.cdh* self, std.ccx* other)
    {
        return self;
    }

    internal static unsafe std.ccf* vnr(std.ccf* _First, std.ccf* _Last, std.ccf* _Dest)
    {
        // Forward copy: the tag picks the four-argument vnr, which returns the end of the written
        // destination.
        std._Nonscalar_ptr_iterator_tag tag = vol(_First, _Dest);
        std.ccf* tmp = vnr(_First, _Last, _Dest, tag);
        return tmp;
    }

    internal static unsafe std.ccf* vns(std.ccf* _Val)
    {
        return _Val;
    }

    internal static unsafe std.ccf* vnt(std.cdf* self, std.ccf* _First, std.ccf* _Last, std.ccf* _Ptr)
    {
        // Copies [_First, _Last) to _Ptr using the sub-object at offset 16, and returns what voo
        // returns.
        std.ccf* tmp = voo(_First, _Last, _Ptr, (std.cdi*)((byte*)self + 16));
        return tmp;
    }

    internal static unsafe std.ccf* vnu(std.ccf* _Val)
    {
        return _Val;
    }

    internal static unsafe std.ccf* vnw(std.ccf* _First, std.ccf* _Last, std.ccf* _Dest)
    {
        std._Nonscalar_ptr_iterator_tag tag = vol(_First, _Dest);
        // Backward copy counterpart of vnr; the result is the start of the written destination.
        std.ccf* tmp = vnw(_First, _Last, _Dest, tag);
        return tmp;
    }

    internal static unsafe void vnx(std.ccf* _First, uint _Count, std.ccf* _Pval, std.cdi* _Al)
    {
        std._Nonscalar_ptr_iterator_tag tag = vol(_First, _First);
        // vos(_First) is always null and serves only as a type marker for vot.
        vot(_First, _Count, _Pval, _Al, vos(_First), tag);
    }

    internal static unsafe void vnz(std.cdh* self, std.cde._Node* _Ptr)
    {
        // The allocator argument is unused; the node is destroyed in place by vou without freeing
        // its memory.
        vou(_Ptr);
    }

    internal static unsafe uint voa(std.ccs* self)
    {
        // Byte span between offsets 4 and 8, shifted right by 4 to count 16-byte vectors; 48 bytes
        // gives 3.
        return (uint)((*(int*)((byte*)self + 8) - *(int*)((byte*)self + 4)) >> 4);
    }

    internal static unsafe Mogre.Vector4 vod(Ogre.Vector4* value)
    {
        Mogre.Vector4 tmp = *Mogre.Vector4.op_Implicit(value);
        return tmp;
    }

    internal static unsafe Ogre.Plane* vog(Ogre.Plane* _Src)
    {
        return _Src;
    }

    internal static unsafe void voh(Ogre.Plane* _First, Ogre.Plane* _Last, Ogre.Plane* _Val)
    {
        // Assigns *_Val to every plane in [_First, _Last). _Last must be reachable in 16-byte
        // steps, or the loop never meets it.
        for (; _First != _Last; _First = (Ogre.Plane*)((byte*)_First + 16))
        {
            aluk(_First, _Val);
        }
    }

    internal static unsafe Ogre.Plane* vne(Ogre.Plane* _First, Ogre.Plane* _Last, Ogre.Plane* _Dest, std._Nonscalar_ptr_iterator_tag tag)
    {
        // Copies from the last element downward, so the destination may overlap the source when it
        // lies above it. Example with two planes and _Dest at the end: writes _Dest-16, then
        // _Dest-32, and returns _Dest-32.
        while (_First != _Last)
        {
            _Last = (Ogre.Plane*)((byte*)_Last - 16);
            _Dest = (Ogre.Plane*)((byte*)_Dest - 16);
            aluk(_Dest, _Last);
        }
        return _Dest;
    }

    internal static unsafe std._Nonscalar_ptr_iterator_tag vok(Ogre.Vector4* first, Ogre.Vector4* second)
    {
        // Returns an empty tag; the pointers are only used for overload selection.
        return default(std._Nonscalar_ptr_iterator_tag);
    }

    internal static unsafe void vnl(Ogre.Vector4* _First, Ogre.Vector4* _Last, Ogre.cct* _Al, std._Nonscalar_ptr_iterator_tag tag)
    {
        // Each vpb call ends in vpm, whose body is empty, so this loop leaves the vectors
        // untouched.
        for (; _First != _Last; _First = (Ogre.Vector4*)((byte*)_First + 16))
        {
            vpb(_Al, _First);
        }
    }

    internal static unsafe std._Nonscalar_ptr_iterator_tag vol(std.ccf* first, std.ccf* second)
    {
        return default(std._Nonscalar_ptr_iterator_tag);
    }

    internal static unsafe void vnn(std.ccf* _First, std.ccf* _Last, std.cdi* _Al, std._Nonscalar_ptr_iterator_tag tag)
    {
        // Destroys each 12-byte element through vpc, vpl and vpz, which ends in vhf with flags 0,
        // so element memory is not freed.
        for (; _First != _Last; _First = (std.ccf*)((byte*)_First + 12))
        {
            vpc(_Al, _First);
        }
    }

    internal static unsafe std.ccf* vom(std.ccf* _Arg)
    {
        return _Arg;
    }

    internal static unsafe std.ccf* vnr(std.ccf* _First, std.ccf* _Last, std.ccf* _Dest, std._Nonscalar_ptr_iterator_tag tag)
    {
        // vhg writes each source element into the destination. Both pointers advance 12 bytes per
        // step, and the final destination is returned as the end of the written range.
        for (; _First != _Last; _First = (std.ccf*)((byte*)_First + 12))
        {
            vhg(_Dest, vpd(_First));
            _Dest = (std.ccf*)((byte*)_Dest + 12);
        }
        return _Dest;
    }

    internal static unsafe std.ccf* voo(std.ccf* _First, std.ccf* _Last, std.ccf* _Dest, std.cdi* _Al)
    {
        std._Nonscalar_ptr_iterator_tag tag = vol(_First, _Dest);
        // Delegates to vpe with the null marker from vos and the tag.
        std.ccf* tmp = vpe(_First, _Last, _Dest, _Al, vos(_First), tag);
        return tmp;
    }

    internal static unsafe std.ccf* voq(std.ccf* _Src)
    {
        return _Src;
    }

    internal static unsafe void vor(std.ccf* _First, std.ccf* _Last, std.ccf* _Val)
    {
        // Assigns *_Val to each 12-byte element in [_First, _Last).
        for (; _First != _Last; _First = (std.ccf*)((byte*)_First + 12))
        {
            vhg(_First, _Val);
        }
    }

    internal static unsafe std.ccf* vnw(std.ccf* _First, std.ccf* _Last, std.ccf* _Dest, std._Nonscalar_ptr_iterator_tag tag)
    {
        // Moves both ends back 12 bytes before each write, so the last element is copied first.
        while (_First != _Last)
        {
            _Last = (std.ccf*)((byte*)_Last - 12);
            _Dest = (std.ccf*)((byte*)_Dest - 12);
            vhg(_Dest, _Last);
        }
        return _Dest;
    }

    internal static unsafe std.ccf* vos(std.ccf* self)
    {
        // Always null; callers pass it only as a type marker.
        return null;
    }

    internal static unsafe void vou(std.cde._Node* _Ptr)
    {
        // Flags 0 runs the node destructor without releasing its memory.
        vov(_Ptr, 0u);
    }

    internal static unsafe void* vov(std.cde._Node* self, uint flags)
    {
        // The payload is destroyed first; the memory is released only when flag bit 0 is set, and
        // the pointer is returned either way.
        vow(self);
        if ((flags & 1u) != 0u)
        {
            delete((void*)self);
        }
        return (void*)self;
    }

    internal static unsafe void vow(std.cde._Node* self)
    {
        // The payload destroyed by qgt starts 8 bytes into the node.
        qgt((std.apm*)((byte*)self + 8));
    }

    internal static unsafe void vox(std.ae* self, Ogre.Plane* _Val)
    {
        // The plane is passed through uxg before uxf receives it.
        uxf(self, uxg(_Val));
    }

    internal static unsafe void vpb(Ogre.cct* _Alval, Ogre.Vector4* _Pdest)
    {
        // vpm has an empty body, so this destroy step does nothing.
        vpm(_Alval, _Pdest);
    }

    internal static unsafe void vpc(std.cdi* _Alval, std.ccf* _Pdest)
    {
        vpl(_Alval, _Pdest);
    }

    internal static unsafe std.ccf* vpd(std.ccf* _Arg)
    {
        return _Arg;
    }

    internal static unsafe void vph(std.cdi* _Alval, std.ccf* _Pdest, std.ccf* _Src)
    {
        // The source passes through the identity helper vpv, and vpk writes it to _Pdest.
        vpk(_Alval, _Pdest, vpv(_Src));
    }

    internal static unsafe void vpi(std.ccx* _Alval, std.apm* _Pdest, std.apm* _Src)
    {
        vpj(_Alval, _Pdest, vpw(_Src));
    }

    internal static unsafe void vpj(std.ccx* self, std.apm* _Ptr, std.apm* _Val)
    {
        vpx(_Ptr, _Val);
    }

    internal static unsafe void vpk(std.cdi* self, std.ccf* _Ptr, std.ccf* _Val)
    {
        vpy(_Ptr, _Val);
    }

    internal static unsafe void vpl(std.cdi* self, std.ccf* _Ptr)
    {
        vpz(_Ptr);
    }

    internal static unsafe void vpm(Ogre.cct* self, Ogre.Vector4* p)
    {
    }

    internal static unsafe void vpq(Ogre.Plane* _First, Ogre.Plane* _Mid, Ogre.Plane* _Last, std.random_access_iterator_tag tag)
    {
        // vqc and uwy return type markers only; vqd performs the rotation.
        vqd(_First, _Mid, _Last, vqc(_First), uwy(_First));
    }

    internal static unsafe void vpu(std.cdi* _Alval, std.ccf* _Pdest, std.ccf* _Src)
    {
        asqx(_Alval, _Pdest, vqg(_Src));
    }

    internal static unsafe std.ccf* vpv(std.ccf* _Arg)
    {
        return _Arg;
    }

    internal static unsafe std.apm* vpw(std.apm* _Arg)
    {
        return _Arg;
    }

    internal static unsafe void vpz(std.ccf* _Ptr)
    {
        // Calls vhf with flags 0, destroying the element in place without freeing it.
        vhf(_Ptr, 0u);
    }

    internal static unsafe Ogre.Plane* vqa(std.af* self)
    {
        // Reads the plane pointer stored at offset 8 of self.
        return *(Ogre.Plane**)((byte*)self + 8);
    }

    internal static unsafe int* vqc(Ogre.Plane* self)
    {
        return null;
    }

    internal static unsafe void vqd(Ogre.Plane* _First, Ogre.Plane* _Mid, Ogre.Plane* _Last, int* distanceTag, Ogre.Plane* valueTag)
    {
        // shift is the number of planes before _Mid and factor starts as the total count. The
        // Euclid loop below reduces factor to gcd(total, shift), which is the number of
        // independent cycles to rotate.
        int shift = (int)(((byte*)_Mid - (byte*)_First) >> 4);
        int factor = (int)(((byte*)_Last - (byte*)_First) >> 4);
        int step = shift;
        while (step != 0)
        {
            int remainder = factor % step;
            factor = step;
            step = remainder;
        }
        // When shift is 0, or equals the total, the gcd equals the total and nothing moves.
        if (factor < (((byte*)_Last - (byte*)_First) >> 4))
        {
            // Cycle starts go from the gcd down to 1. Since cycles are residue classes modulo the
            // gcd, these starts cover every cycle.
            for (; 0 < factor; factor--)
            {
                Ogre.Plane* start = (Ogre.Plane*)((byte*)_First + factor * 16);
                Ogre.Plane* hole = start;
                Ogre.Plane* next;
                if ((byte*)hole + shift * 16 == (byte*)_Last)
                {
                    next = _First;
                }
                else
                {
                    next = (Ogre.Plane*)((byte*)hole + shift * 16);
                }
                // Walks one cycle by swapping the hole with the element shift places ahead,
                // wrapping past _Last back to _First. Example: [a,b,c] with _Mid at index 1 gives
                // shift 1 and gcd 1; the swaps (1,2) and (2,0) produce [b,c,a], and the walk then
                // reaches start and stops.
                while (true)
                {
                    vqi(hole, next);
                    hole = next;
                    // Counts the planes from next to _Last, which decides whether stepping shift
                    // ahead wraps around.
                    long remaining = ((byte*)_Last - (byte*)next) >> 4;
                    if (shift < remaining)
                    {
                        next = (Ogre.Plane*)((byte*)next + shift * 16);
                    }
                    else
                    {
                        next = (Ogre.Plane*)((byte*)_First + (shift - remaining) * 16);
                    }
                    if (next == start)
                    {
                        break;
                    }
                }
            }
        }
    }

    internal static unsafe void vqf(std.af* _Where, int _Off, std.random_access_iterator_tag tag)
    {
        // The random-access tag only selects this overload; uxp moves _Where by _Off.
        uxp(_Where, _Off);
    }

    internal static unsafe std.ccf* vqg(std.ccf* _Arg)
    {
        return _Arg;
    }

    internal static unsafe int vjf(std.af* self, std.ag* _Right)
    {
        // Reinterprets self as std.ag and reuses vje.
        int tmp = vje((std.ag*)self, _Right);
        return tmp;
    }

    internal static unsafe int vje(std.ag* self, std.ag* _Right)
    {
        uzp(self, _Right);
        // vje calls uzp on the pair, then divides the byte difference of the pointers at offset 8
        // by 16. The result is negative when self is before _Right, and >> on int keeps the sign.
        return (*(int*)((byte*)self + 8) - *(int*)((byte*)_Right + 8)) >> 4;
    }

    internal static unsafe void vqh(std.af* self, char* file, uint line)
    {
    }

    internal static unsafe void vqi(Ogre.Plane* _Left, Ogre.Plane* _Right)
    {
        // vqd uses this as the swap step of its rotation.
        vqj(_Left, _Right);
    }

    internal static unsafe Ogre.Plane* vqk(Ogre.Plane* _Arg)
    {
        return _Arg;
    }

    internal static unsafe void vql(Ogre.Codec.CodecData* self)
    {
        // Initializes the native CodecData through its CLRObject view.
        __Init_CLRObject_Codec_CodecData((CLRObject*)self);
    }

    internal static unsafe void vqp(std.cea* self)
    {
        vqr((std.ceb*)self);
    }

    [SpecialName]
    internal static unsafe std.ceb* vqq(std.ceb* self, std.ceb* other)
    {
        vqu((std.cec*)self, (std.cec*)other);
        return self;
    }

    internal static unsafe void vqr(std.ceb* self)
    {
        // Forwarding chain: vqp, vqr, vqv and vqz end in lsd on the iterator base.
        vqv((std.cec*)self);
    }

    internal static unsafe void vqs(Ogre.cdx* self)
    {
        vqw((Ogre.ced*)self);
    }

    [SpecialName]
    internal static unsafe Ogre.cdx* vqt(Ogre.cdx* self, Ogre.cdx* other)
    {
        vqx((Ogre.ced*)self, (Ogre.ced*)other);
        return self;
    }

    internal static unsafe void vqv(std.cec* self)
    {
        vqz((std.cee*)self);
    }

    internal static unsafe void vqw(Ogre.ced* self)
    {
        // Forwards to vra on the same object viewed as Ogre.cef.
        vra((Ogre.cef*)self);
    }

    [SpecialName]
    internal static unsafe Ogre.ced* vqx(Ogre.ced* self, Ogre.ced* other)
    {
        vrb((Ogre.cef*)self, (Ogre.cef*)other);
        return self;
    }

    [SpecialName]
    internal static unsafe std.cee* vqy(std.cee* self, std.cee* other)
    {
        lrj((std._Iterator_base12*)self, (std._Iterator_base12*)other);
        return self;
    }

    internal static unsafe void vqz(std.cee* self)
    {
        lsd((std._Iterator_base12*)self);
    }

    internal static unsafe void* vrc(Mogre.cdw* self, uint flags)
    {
        // Same pattern as vov: destroy through vrd, free only when flag bit 0 is set, and return
        // self either way.
        vrd(self);
        if ((flags & 1u) != 0u)
        {
            delete((void*)self);
        }
        return (void*)self;
    }

    internal static unsafe void vrd(Mogre.cdw* self)
    {
        vqs((Ogre.cdx*)self);
    }

    internal static unsafe void vrf(CLRObject* pClrObj)
    {
        // Wraps the native object in a new managed CodecData, and lho associates the wrapper with
        // pClrObj.
        lho(pClrObj, new Mogre.Codec.CodecData(pClrObj));
    }

    internal static unsafe void vrg(std.ceg* self)
    {
        vrh((std.ceh*)self);
    }

    internal static unsafe void vri(CLRObject* pClrObj)
    {
        // Same as vrf, but the wrapper is a managed Codec.
        lho(pClrObj, new Mogre.Codec(pClrObj));
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool vrj(std.ceb* self, std.ceb* _Right)
    {
        // Negation of vrz on the same pair.
        return !vrz(self, _Right);
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool vrm(Ogre.cef* self)
    {
        // True when the sub-objects at offsets 12 and 24 differ according to vrj.
        bool tmp = vrj((std.ceb*)((byte*)self + 12), (std.ceb*)((byte*)self + 24));
        return tmp;
    }

    internal static unsafe Ogre.Codec.CodecData* vrr(Ogre.cdv* self)
    {
        // vrr returns the pointer at offset 4, and vrs tests that same field for zero.
        return *(Ogre.Codec.CodecData**)((byte*)self + 4);
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool vrs(Ogre.cdv* self)
    {
        return *(int*)((byte*)self + 4) == 0;
    }

    internal static unsafe void vru(Ogre.cdv* self, Ogre.cdv* other)
    {
        // vsn, lot and lou are each applied to the matching field of both objects, at offsets 4, 8
        // and 12 in turn.
        vsn((Ogre.Codec.CodecData**)((byte*)self + 4), (Ogre.Codec.CodecData**)((byte*)other + 4));
        lot((uint**)((byte*)self + 8), (uint**)((byte*)other + 8));
        lou((Ogre.SharedPtrFreeMethod*)((byte*)self + 12), (Ogre.SharedPtrFreeMethod*)((byte*)other + 12));
    }

    internal static unsafe Mogre.cdw* vrv(Mogre.cdw* self, Ogre.cdx* iter)
    {
        vqt((Ogre.cdx*)self, iter);
        return self;
    }

    [SpecialName]
    internal static unsafe std.cea* vrw(std.cea* self, std.cea* other)
    {
        vqq((std.ceb*)self, (std.ceb*)other);
        return self;
    }

    internal static unsafe std.ceu* vsa(std.cec* self)
    {
        std.ceu* tmp = vse(self);
        return tmp;
    }

    internal static unsafe std.ces._Node** vsc(std.ces._Node* _Pnode)
    {
        // The first link of a node is at offset 0. vsg reads the link at offset 4, vsh the one at
        // offset 8, vsd points at the value at offset 12, and vsf at the flag byte at offset 49.
        return (std.ces._Node**)_Pnode;
    }

    internal static unsafe std.ceu* vsd(std.ces._Node* _Pnode)
    {
        return (std.ceu*)((byte*)_Pnode + 12);
    }

    internal static unsafe std.ceu* vse(std.cec* self)
    {
        std.ceu* tmp = vsd(*(std.ces._Node**)((byte*)self + 8));
        return tmp;
    }

    internal static unsafe sbyte* vsf(std.ces._Node* _Pnode)
    {
        return (sbyte*)((byte*)_Pnode + 49);
    }

    internal static unsafe std.ces._Node** vsg(std.ces._Node* _Pnode)
    {
        return (std.ces._Node**)((byte*)_Pnode + 4);
    }

    internal static unsafe std.ces._Node** vsh(std.ces._Node* _Pnode)
    {
        return (std.ces._Node**)((byte*)_Pnode + 8);
    }

    internal static unsafe std.ces._Node* vsi(std.ces._Node* _Pnode)
    {
        // Follows the offset-0 link until the node it leads to has a nonzero flag byte, and
        // returns the last node whose flag is zero.
        while (*vsf(*vsc(_Pnode)) == 0)
        {
            _Pnode = *vsc(_Pnode);
        }
        return _Pnode;
    }

    internal static unsafe std.cec* vsj(std.cec* self)
    {
        std.ces._Node** ptr = (std.ces._Node**)((byte*)self + 8);
        // A node with a nonzero flag is left as it is.
        if (*vsf(*ptr) != 0)
        {
        }
        else if (*vsf(*vsh(*ptr)) == 0)
        {
            *ptr = vsi(*vsh(*ptr));
        }
        else
        {
            // With offset 0 and offset 8 as child links and offset 4 as the parent, this is the
            // in-order successor step. It takes the leftmost node of the offset-8 subtree, or
            // climbs while the current node is its parent's offset-8 child and then moves to that
            // parent.
            std.ces._Node* parent;
            while (true)
            {
                parent = *vsg(*ptr);
                if (*vsf(parent) != 0 || *ptr != *vsh(parent))
                {
                    break;
                }
                *ptr = parent;
            }
            *ptr = parent;
        }
        return self;
    }

    internal static unsafe Mogre.Codec vsl(Ogre.Codec** value)
    {
        // Dereferences the native pointer slot once and converts the result to a managed Codec.
        Mogre.Codec tmp = Mogre.Codec.op_Implicit(*value);
        return tmp;
    }

    internal static unsafe Mogre.Pair<Mogre.MemoryDataStreamPtr, Mogre.Codec.CodecDataPtr> vsm(std.ceg* value)
    {
        // The first component is built from offset 0 of value and the second from offset 16.
        Mogre.Pair<Mogre.MemoryDataStreamPtr, Mogre.Codec.CodecDataPtr> tmp = new Mogre.Pair<Mogre.MemoryDataStreamPtr, Mogre.Codec.CodecDataPtr>(vsp((Ogre.np*)value), vsq((Ogre.cdv*)((byte*)value + 16)));
        return tmp;
    }

    internal static unsafe void vso(std.cey* self)
    {
        mbx((std.dg*)self);
    }

    internal static unsafe Mogre.MemoryDataStreamPtr vsp(Ogre.np* value)
    {
        // The explicit conversion operator of MemoryDataStreamPtr builds the wrapper from the
        // native pointer.
        Mogre.MemoryDataStreamPtr tmp = (Mogre.MemoryDataStreamPtr)value;
        return tmp;
    }

    internal static unsafe Mogre.Codec.CodecDataPtr vsq(Ogre.cdv* value)
    {
        Mogre.Codec.CodecDataPtr tmp = (Mogre.Codec.CodecDataPtr)value;
        return tmp;
    }

    internal static unsafe Ogre.Codec.CodecData** vsr(Ogre.Codec.CodecData** _Arg)
    {
        return _Arg;
    }

    [SpecialName]
    internal static unsafe std.ceu* vss(std.ceu* self, std.ceu* other)
    {
        vst((std.cey*)self, (std.cey*)other);
        return self;
    }

    internal static unsafe void vsx(std.cff* self)
    {
        vsz((std.cfh*)self);
    }

    internal static unsafe void vsy(std.cfg* self)
    {
        vta((std.cfi*)self);
    }

    internal static unsafe void vsz(std.cfh* self)
    {
        mbx((std.dg*)self);
    }

    internal static unsafe void vta(std.cfi* self)
    {
        mwn((std.vf*)self);
    }

    internal static unsafe void vtb(std.cfj* self)
    {
        vtc((std.cfk*)self);
    }

    internal static unsafe void vtc(std.cfk* self)
    {
        mxc((std.vi*)self);
    }

    internal static unsafe Ogre.Light** vti(Ogre.vb* self, uint n)
    {
        // oxv runs before the element is fetched. asqy, asqz and asra skip that call.
        oxv(self);
        Ogre.Light** tmp = asrg((std.apd*)self, n);
        return tmp;
    }

    internal static unsafe Ogre.Light** asqy(Ogre.vb* self, uint n)
    {
        Ogre.Light** tmp = vux((std.apd*)self, n);
        return tmp;
    }

    internal static unsafe Ogre.Light** vtj(Ogre.vb* self)
    {
        oxv(self);
        Ogre.Light** tmp = vuy((std.apd*)self);
        return tmp;
    }

    internal static unsafe Ogre.Light** asqz(Ogre.vb* self)
    {
        Ogre.Light** tmp = asrh((std.apd*)self);
        return tmp;
    }

    internal static unsafe Ogre.Light** vtk(Ogre.vb* self)
    {
        oxv(self);
        Ogre.Light** tmp = vuz((std.apd*)self);
        return tmp;
    }

    internal static unsafe Ogre.Light** asra(Ogre.vb* self)
    {
        Ogre.Light** tmp = asri((std.apd*)self);
        return tmp;
    }

    internal static unsafe void vtl(Ogre.vb* self, Ogre.Light** t)
    {
        // After aspj, vuu runs with the same pointer only when vuv returns false.
        aspj((std.apd*)self, t);
        if (!vuv(self))
        {
            vuu(self, t);
        }
    }

    internal static unsafe void vtn(Ogre.vb* self, uint n, Ogre.Light** t)
    {
        // The count is compared before vuw runs, because afterwards it would already equal n. oxv
        // then runs only when the size actually changed.
        bool sizeChanged = false;
        if (n != nwy(self))
        {
            sizeChanged = true;
        }
        vuw((std.apd*)self, n, *t);
        if (sizeChanged)
        {
            oxv(self);
        }
    }

    internal static unsafe void vto(Ogre.vb* self, uint n, Ogre.Light** u)
    {
        vva((std.apd*)self, n, u);
    }

    internal static unsafe std.apg* vtu(std.vf* self)
    {
        std.apg* tmp = vvg(self);
        return tmp;
    }

    internal static unsafe std.apg* vtv(std.abq* self)
    {
        std.apg* tmp = vvh(self);
        return tmp;
    }

    internal static unsafe std.pk* vtw(std.vi* self)
    {
        std.pk* tmp = vvi(self);
        return tmp;
    }

    internal static unsafe std.pk* vtx(std.abs* self)
    {
        std.pk* tmp = vvj(self);
        return tmp;
    }

    internal static unsafe Ogre.RenderWindow** vtz(std.vk* self, uint _Pos)
    {
        // When _Pos is not below nyu(self), vvm is called. The address is the base pointer at
        // offset 4 plus _Pos pointer-sized slots.
        if (nyu(self) <= _Pos)
        {
            vvm(self);
        }
        return *(Ogre.RenderWindow***)((byte*)self + 4) + _Pos;
    }

    internal static unsafe Ogre.RenderWindow** asrb(std.vk* self, uint _Pos)
    {
        // Same lookup as vtz.
        if (nyu(self) <= _Pos)
        {
            vvm(self);
        }
        return *(Ogre.RenderWindow***)((byte*)self + 4) + _Pos;
    }

    internal static unsafe void vuc(std.vk* self, uint _Count, Ogre.RenderWindow** _Val)
    {
        vvk(self, _Count, _Val);
    }

    internal static unsafe cfl* vue(cfl* self, Mogre.IRenderTargetListener_Receiver t)
    {
        // The handle keeps t reachable until vuf frees it. Its value is stored in the first word
        // of self.
        IntPtr handle = (IntPtr)GCHandle.Alloc(t);
        *(void**)self = handle.ToPointer();
        return self;
    }

    [System.Diagnostics.DebuggerStepThrough]
    [SecurityCritical]
    internal static unsafe void vuf(cfl* self)
    {
        // Rebuilds the handle from the stored word, frees it and clears the slot. A second call
        // therefore sees a null word, and casting IntPtr.Zero to GCHandle throws
        // InvalidOperationException.
        IntPtr handle = new IntPtr(*(void**)self);
        GCHandle gcHandle = (GCHandle)handle;
        gcHandle.Free();
        *(void**)self = null;
    }

    internal static unsafe std.cff* vug(std.cff* self, std.dg* _Val1, bool* _Val2)
    {
        // Both values are forwarded through mmw and mbo to vvp on the same object viewed as
        // std.cfh.
        vvp((std.cfh*)self, mmw(_Val1), mbo(_Val2));
        return self;
    }
}
