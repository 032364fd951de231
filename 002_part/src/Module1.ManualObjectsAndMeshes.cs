/*
 * Static helpers that let managed code work directly on native Ogre memory through raw pointers.
 * The range helpers fill, move and rotate arrays of ManualObjectSection pointers. The Vector3
 * container helpers build on one another: acyt (assignment), adbm (allocation), adbo (teardown)
 * and addo (append) all get sizes from acyy and acyv and get memory from adbu and adbv. The
 * destructor-style helpers share one flags rule, where bit 0 decides whether memory is freed. A
 * managed MaterialManager.Listener is kept inside a native struct as a GCHandle: acxn must run
 * before acxm, acxp or acxq read it, and acxo ends that use.
 */
using System;
using System.Runtime.InteropServices;

internal partial class Module1
{
    /// <summary>
    /// Writes the pointer stored at *_Val into every slot from _First up to but not including
    /// _Last; an empty range writes nothing.
    /// </summary>
    internal static unsafe void acvo(Ogre.ManualObject.ManualObjectSection** _First, Ogre.ManualObject.ManualObjectSection** _Last, Ogre.ManualObject.ManualObjectSection** _Val)
    {
        while (_First != _Last)
        {
            *_First++ = *_Val;
        }
    }

    /// <summary>
    /// Moves the range [_First, _Last) so it ends just before _Dest and returns where it now
    /// starts. For 3 elements, they land at _Dest-3 through _Dest-1. memmove keeps the copy correct
    /// when source and destination overlap.
    /// </summary>
    internal static unsafe Ogre.ManualObject.ManualObjectSection** acvb(Ogre.ManualObject.ManualObjectSection** _First, Ogre.ManualObject.ManualObjectSection** _Last, Ogre.ManualObject.ManualObjectSection** _Dest, std._Scalar_ptr_iterator_tag __unnamed003)
    {
        // Pointer subtraction counts elements, not bytes, so the byte size for memmove is
        // multiplied back out on the next line.
        int _Count = (int)(_Last - _First);
        // reverse _Count assignments
        memmove(_Dest - _Count, _First, (uint)(_Count * sizeof(Ogre.ManualObject.ManualObjectSection*)));
        return _Dest - _Count;
    }

    internal static unsafe Ogre.ManualObject.ManualObjectSection** acvp(Ogre.ManualObject.ManualObjectSection** _Iter)
    {
        Ogre.ManualObject.ManualObjectSection** rv = null;
        return rv;
    }

    internal static unsafe void acvr(std.dgv* _This, Ogre.ManualObject.ManualObjectSection** _Val)
    {
        acsa(_This, acun(_Val));
    }

    /// <summary>
    /// Rotates [_First, _Last) around _Mid by handing the work to acwi. The two extra arguments
    /// only select acwi's overload.
    /// </summary>
    internal static unsafe void acwa(Ogre.ManualObject.ManualObjectSection** _First, Ogre.ManualObject.ManualObjectSection** _Mid, Ogre.ManualObject.ManualObjectSection** _Last, std.random_access_iterator_tag __unnamed003)
    {
        acwi(_First, _Mid, _Last, acwh(_First), acvp(_First));
    }

    internal static unsafe void acwe(Ogre.dhc* _Alval, Ogre.ManualObject.ManualObjectSection** _Pdest, Ogre.ManualObject.ManualObjectSection** _Src)
    {
        acvf(_Alval, _Pdest, acwm(_Src));
    }

    internal static unsafe Ogre.ManualObject.ManualObjectSection** acwf(std.dgw* _This)
    {
        return _This->_Ptr;
    }

    internal static unsafe int* acwh(Ogre.ManualObject.ManualObjectSection** _Iter)
    {
        return default(int*);
    }

    /// <summary>
    /// Rotates the range by cycles. The number of independent cycles is the greatest common divisor
    /// of the shift (_Mid-_First) and the length (_Last-_First). Each cycle steps through positions
    /// _Shift apart, wrapping past _Last, and calls acwo on each neighbouring pair.
    /// </summary>
    internal static unsafe void acwi(Ogre.ManualObject.ManualObjectSection** _First, Ogre.ManualObject.ManualObjectSection** _Mid, Ogre.ManualObject.ManualObjectSection** _Last, int* __unnamed003, Ogre.ManualObject.ManualObjectSection** __unnamed004)
    {
        int _Shift = (int)(_Mid - _First);
        int _Ncs = (int)(_Last - _First);
        // compute g.c.d.
        for (int _Count = _Shift; _Count != 0; )
        {
            int _Tmp = _Ncs % _Count;
            _Ncs = _Count;
            _Count = _Tmp;
        }

        // If the divisor equals the length, the work is skipped. This happens when the shift is 0
        // or equals the length, and in both cases the order does not change.
        if (_Ncs < _Last - _First)
        {
            for (; 0 < _Ncs; --_Ncs)
            {
                Ogre.ManualObject.ManualObjectSection** _Next = _First + _Ncs;
                Ogre.ManualObject.ManualObjectSection** _Scan = _Next;
                // The start offset is at most the divisor, which also divides (length - shift), so
                // _Scan+_Shift can reach _Last but never pass it. Only equality needs wrapping
                // here.
                Ogre.ManualObject.ManualObjectSection** _Target = _Scan + _Shift == _Last ? _First : _Scan + _Shift;
                while (true)
                {
                    // do a cycle
                    acwo(_Scan, _Target);
                    _Scan = _Target;
                    // Advances by _Shift while room remains before _Last, and otherwise wraps. For
                    // length 6 and shift 4 starting at offset 2, the targets are 0, then 4, then 2
                    // again, which ends the cycle.
                    _Target = _Shift < _Last - _Target ? _Target + _Shift : _First + (_Shift - (_Last - _Target));
                    if (_Target == _Next)
                    {
                        break;
                    }
                }
            }
        }
    }

    internal static unsafe void acwk(std.dgw* _Where, int _Off, std.random_access_iterator_tag __unnamed002)
    {
        actv(_Where, _Off);
    }

    internal static unsafe void acwl(Ogre.dhc* _Alval, Ogre.ManualObject.ManualObjectSection** _Pdest, Ogre.ManualObject.ManualObjectSection** _Src)
    {
        acvf(_Alval, _Pdest, acwp(_Src));
    }

    internal static unsafe Ogre.ManualObject.ManualObjectSection** acwm(Ogre.ManualObject.ManualObjectSection** _Arg)
    {
        Ogre.ManualObject.ManualObjectSection** _Ptr = _Arg;
        return _Ptr;
    }

    internal static unsafe int actw(std.dgw* _This, std.dgx* _Right)
    {
        int rv = actx((std.dgx*)_This, _Right);
        return rv;
    }

    /// <summary>
    /// After acua is given both iterators, returns their distance in elements. The result is
    /// negative when _Right lies after _This.
    /// </summary>
    internal static unsafe int actx(std.dgx* _This, std.dgx* _Right)
    {
        acua(_This, _Right);
        int rv = (int)(_This->_Ptr - _Right->_Ptr);
        return rv;
    }

    internal static unsafe void acwn(std.dgw* _This, char* _Text, uint _Value)
    {
    }

    internal static unsafe void acwo(Ogre.ManualObject.ManualObjectSection** _Left, Ogre.ManualObject.ManualObjectSection** _Right)
    {
        acwq(_Left, _Right);
    }

    internal static unsafe Ogre.ManualObject.ManualObjectSection** acwp(Ogre.ManualObject.ManualObjectSection** _Arg)
    {
        Ogre.ManualObject.ManualObjectSection** _Ptr = _Arg;
        return _Ptr;
    }

    internal static unsafe Ogre.ManualObject.ManualObjectSection** acwr(Ogre.ManualObject.ManualObjectSection** _Arg)
    {
        Ogre.ManualObject.ManualObjectSection** p = _Arg;
        return p;
    }

    /// <summary>
    /// Builds a Mogre.Material around the native object and passes both to lho. acyq does the same
    /// for Mogre.Mesh.
    /// </summary>
    internal static unsafe void acws(CLRObject* pClrObj)
    {
        lho(pClrObj, new Mogre.Material(pClrObj));
    }

    /// <summary>
    /// Each of these bool helpers forwards the value's _First and _Last members to an unshown
    /// comparison function. The U1 marshalling returns the result as a single byte.
    /// </summary>
    [return:System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool acwu(Ogre.bgb* _This)
    {
        bool rv = opy(&_This->value._First, &_This->value._Last);
        return rv;
    }

    [return:System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool acww(Ogre.bgc* _This)
    {
        bool rv = acwz(&_This->value._First, &_This->value._Last);
        return rv;
    }

    internal static unsafe Ogre.Technique** acwx(std.bgd* _This)
    {
        Ogre.Technique** p = acxa((std.bge*)_This);
        return p;
    }

    [return:System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool acwz(std.bge* _This, std.bge* _Right)
    {
        bool rv = !acxb(_This, _Right);
        return rv;
    }

    /// <summary>
    /// Moves the iterator forward through acxc and returns the same pointer, in prefix-increment
    /// style.
    /// </summary>
    internal static unsafe std.bgd* acwy(std.bgd* _This)
    {
        acxc((std.bge*)_This);
        std.bgd* rv = _This;
        return rv;
    }

    [return:System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool acxb(std.bge* _This, std.bge* _Right)
    {
        acxd(_This, _Right);
        bool rv = (int)_This->_Ptr == (int)_Right->_Ptr;
        return rv;
    }

    /// <summary>
    /// Relies on the implicit conversion from Ogre.Technique* that Mogre.Technique declares.
    /// </summary>
    internal static unsafe Mogre.Technique acxe(Ogre.Technique** value)
    {
        Mogre.Technique rv = (*value);
        return rv;
    }

    internal static unsafe void acxh(Mogre.MaterialManager_Listener_Proxy* _This)
    {
        // The managed-side pointer sits 4 bytes before _This. The null test runs on the adjusted
        // pointer, and a non-null result is shifted back by the same 4 bytes to form the handle.
        Mogre.MaterialManager_Listener_Proxy* _Proxy = (Mogre.MaterialManager_Listener_Proxy*)((byte*)_This - 4);
        IntPtr h;
        if (_Proxy == null)
        {
            h = IntPtr.Zero;
        }
        else
        {
            h = (IntPtr)((byte*)_Proxy + 4);
        }
        // The listener is recovered from the GCHandle stored in pListener, so acxn must have
        // filled that slot beforehand.
        lho((CLRObject*)h.ToPointer(), acxp(&_Proxy->pListener));
    }

    internal static unsafe Ogre.Technique* acxm(Mogre.MaterialManager_Listener_Proxy* _This, ushort schemeIndex, std.dg* schemeName, Ogre.Material* originalMaterial, ushort lodIndex, Ogre.Renderable* rend)
    {
        Mogre.Technique ret = null;
        // Converts the native scheme name to a managed string through mnc. The managed listener's
        // result is then cast back to a native Technique pointer for Ogre.
        ret = acxq(&(_This)->pListener).HandleSchemeNotFound(schemeIndex, new string(mnc(schemeName)), originalMaterial, lodIndex, rend);
        return (Ogre.Technique*)ret;
    }

    internal static unsafe dhl* acxn(dhl* _This, Mogre.MaterialManager.Listener t)
    {
        // The allocated GCHandle keeps the listener reachable until acxo frees it. Each acxn call
        // needs exactly one matching acxo call.
        _This->_Data = GCHandle.ToIntPtr(GCHandle.Alloc(t)).ToPointer();
        return _This;
    }

    [System.Security.SecurityCritical]
    [System.Diagnostics.DebuggerStepThrough]
    internal static unsafe void acxo(dhl* _This)
    {
        // After this call _Data is null. acxp and acxq then have no handle to read until acxn
        // stores a new one.
        GCHandle.FromIntPtr((IntPtr)_This->_Data).Free();
        _This->_Data = null;
    }

    [System.Security.SecuritySafeCritical]
    internal static unsafe Mogre.MaterialManager.Listener acxp(dhl* _This)
    {
        return (Mogre.MaterialManager.Listener)GCHandle.FromIntPtr((IntPtr)_This->_Data).Target;
    }

    [System.Security.SecuritySafeCritical]
    internal static unsafe Mogre.MaterialManager.Listener acxq(dhl* _This)
    {
        return (Mogre.MaterialManager.Listener)GCHandle.FromIntPtr((IntPtr)_This->_Data).Target;
    }

    /// <summary>
    /// Each f-suffixed helper widens its argument to double, computes, and narrows the result back
    /// to float. The unsuffixed float overloads simply forward to them.
    /// </summary>
    internal static float fabsf(float _X)
    {
        return (float)fabs((double)_X);
    }

    internal static float fabs(float _X)
    {
        return fabsf(_X);
    }

    internal static float tanf(float _X)
    {
        return (float)tan((double)_X);
    }

    internal static float tan(float _X)
    {
        return tanf(_X);
    }

    internal static float sinf(float _X)
    {
        return (float)sin((double)_X);
    }

    internal static float sin(float _X)
    {
        return sinf(_X);
    }

    /// <summary>
    /// Computes the determinant of the 3x3 minor formed by rows r0..r2 and columns c0..c2. It
    /// expands along row r0 and multiplies in double before narrowing to float. For the identity
    /// matrix with rows and columns 0,1,2, the result is 1*(1*1-0*0) - 0 + 0 = 1.
    /// </summary>
    internal static float acxs(Mogre.Matrix4 m, uint r0, uint r1, uint r2, uint c0, uint c1, uint c2)
    {
        float rv = (float)(m[(int)r0, (int)c0] * (m[(int)r1, (int)c1] * (double)m[(int)r2, (int)c2] - m[(int)r2, (int)c1] * (double)m[(int)r1, (int)c2]) - m[(int)r0, (int)c1] * (m[(int)r1, (int)c0] * (double)m[(int)r2, (int)c2] - m[(int)r2, (int)c0] * (double)m[(int)r1, (int)c2]) + m[(int)r0, (int)c2] * (m[(int)r1, (int)c0] * (double)m[(int)r2, (int)c1] -
            m[(int)r2, (int)c0] * (double)m[(int)r1, (int)c1]));
        return rv;
    }

    /// <summary>
    /// Destructor-style helper: it always runs cleanup and returns the original address. Memory is
    /// freed only when bit 0 of _Flags is set, so flags 1 destroys and frees while flags 0 only
    /// destroys. acxv, acxz, acyb and acyc follow the same rule.
    /// </summary>
    internal static unsafe void* acxt(std.dhu* _This, uint _Flags)
    {
        acxw(_This);
        void* rv = (void*)_This;
        if (((uint)(_Flags)&1) != 0)
            delete((void*)_This);
        return rv;
    }

    internal static unsafe std.dhu* acxu(std.dhu* _This, std.dhu* _Right)
    {
        // Assignment is done through the base view, and the same pointer is returned so calls can
        // be chained.
        acya((std.dhv*)_This, (std.dhv*)_Right);
        std.dhu* rv = _This;
        return rv;
    }

    internal static unsafe void* acxv(std.dht* _This, uint _Flags)
    {
        acys(_This);
        void* rv = (void*)_This;
        if (((uint)(_Flags)&1) != 0)
            delete((void*)_This);
        return rv;
    }

    internal static unsafe void acxw(std.dhu* _This)
    {
        acxy((std.dhv*)_This);
    }

    internal static unsafe void acxy(std.dhv* _This)
    {
        acye((std.dhy*)_This);
    }

    internal static unsafe void* acxz(std.dhv* _This, uint _Flags)
    {
        acxy(_This);
        void* rv = (void*)_This;
        if (((uint)(_Flags)&1) != 0)
            delete((void*)_This);
        return rv;
    }

    /// <summary>
    /// Copies the iterator-base part first through acyf, then copies the element position.
    /// </summary>
    internal static unsafe std.dhv* acya(std.dhv* _This, std.dhv* _Right)
    {
        acyf((std.dhy*)_This, (std.dhy*)_Right);
        _This->_Ptr = _Right->_Ptr;
        std.dhv* rv = _This;
        return rv;
    }

    internal static unsafe void* acyb(Mogre.dhw* _This, uint _Flags)
    {
        acyg(_This);
        void* rv = (void*)_This;
        if (((uint)(_Flags)&1) != 0)
            delete((void*)_This);
        return rv;
    }

    /// <summary>
    /// Same flag rule as acxt, but the memory goes to also instead of delete.
    /// </summary>
    internal static unsafe void* acyc(Ogre.SubMesh* _This, uint _Flags)
    {
        anee(_This);
        void* rv = (void*)_This;
        if (((uint)(_Flags)&1) != 0)
            also((void*)_This);
        return rv;
    }

    [System.Runtime.CompilerServices.SpecialName]
    internal static unsafe std.dhy* acyd(std.dhy* _This, std.dhy* _Right)
    {
        lrj((std._Iterator_base12*)_This, (std._Iterator_base12*)_Right);
        return _This;
    }

    internal static unsafe void acye(std.dhy* _This)
    {
        lsd((std._Iterator_base12*)_This);
    }

    internal static unsafe std.dhy* acyf(std.dhy* _This, std.dhy* _Right)
    {
        lsb((std._Iterator_base12*)_This, (std._Iterator_base12*)_Right);
        std.dhy* rv = _This;
        return rv;
    }

    internal static unsafe void acyg(Mogre.dhw* _This)
    {
        acyh((Ogre.dhx*)_This);
    }

    internal static unsafe void acyh(Ogre.dhx* _This)
    {
        acyi((Ogre.dhz*)_This);
    }

    internal static unsafe void acyi(Ogre.dhz* _This)
    {
        acyj((Ogre.dia*)_This);
    }

    internal static unsafe void acyk(std.dib* _This)
    {
        acyl((std.dic*)_This);
    }

    internal static unsafe void acym(std.did* _This)
    {
        acyn((std.die*)_This);
    }

    internal static unsafe void acyo(std.dif* _This)
    {
        acyp((std.dig*)_This);
    }

    internal static unsafe void acyp(std.dig* _This)
    {
        mbx((std.dg*)_This);
    }

    internal static unsafe void acyq(CLRObject* pClrObj)
    {
        lho(pClrObj, new Mogre.Mesh(pClrObj));
    }

    /// <summary>
    /// Vector3 container assignment that picks one of four strategies from the sizes. It returns
    /// _This unchanged when both operands are the same object.
    /// </summary>
    internal static unsafe std.dht* acyt(std.dht* _This, std.dht* _Right)
    {
        if (_This != _Right)
        {
            alka((std._Container_base12*)_This);
            // Case 1: the source is empty, and aczc handles the target.
            if (acyy(_Right) == 0)
            {
                aczc(_This);
            }
            else if (acyy(_Right) <= acyy(_This))
            {
                // Case 2: the source fits within the current size. It is copied over the front,
                // adbn runs from the end of the copied run to the old end, and _Mylast is pulled
                // back to the new size.
                Ogre.Vector3* _First = adek(_Right->_Myfirst, _Right->_Mylast, _This->_Myfirst);
                adbn(_This, _First, _This->_Mylast);
                _This->_Mylast = _This->_Myfirst + acyy(_Right);
            }
            else if (acyy(_Right) <= acyv(_This))
            {
                // Case 3: the source fits within the capacity but not the size. The first
                // size(_This) elements are copied over existing ones, and adel copies the rest
                // into the space after _Mylast. For example, with size 2, capacity 4 and a source
                // of 3, two elements are copied over and one is added.
                Ogre.Vector3* _Ptr = _Right->_Myfirst + acyy(_This);
                adek(_Right->_Myfirst, _Ptr, _This->_Myfirst);
                _This->_Mylast = adel(_This, _Ptr, _Right->_Mylast, _This->_Mylast);
            }
            else
            {
                // Case 4: the capacity is too small. The old elements are run through adbn and the
                // block is returned through adbv, before adbm allocates exactly the source size.
                if (_This->_Myfirst != null)
                {
                    adbn(_This, _This->_Myfirst, _This->_Mylast);
                    adbv(&(_This)->value._Mypair._Myval2, _This->_Myfirst, (uint)(_This->_Myend - _This->_Myfirst));
                }
                // adbm returns false only for a zero capacity, and case 1 has already taken empty
                // sources, so the copy runs here.
                if (adbm(_This, acyy(_Right)))
                {
                    _This->_Mylast = adel(_This, _Right->_Myfirst, _Right->_Mylast, _This->_Myfirst);
                }
            }
        }
        std.dht* rv = _This;
        return rv;
    }

    /// <summary>
    /// Capacity and size are measured in elements, from _Myfirst to _Myend and from _Myfirst to
    /// _Mylast respectively.
    /// </summary>
    internal static unsafe uint acyv(std.dht* _This)
    {
        uint rv = (uint)(_This->_Myend - _This->_Myfirst);
        return rv;
    }

    internal static unsafe uint acyy(std.dht* _This)
    {
        uint rv = (uint)(_This->_Mylast - _This->_Myfirst);
        return rv;
    }

    [return:System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool acyz(std.dht* _This)
    {
        bool rv = (_This->_Myfirst == _This->_Mylast);
        return rv;
    }

    /// <summary>
    /// Returns a pointer to element _Pos. A position equal to or past the size, such as 3 in a
    /// three-element container, goes to adby first. asxb, aczm, asxe, adac and asxh repeat this
    /// pattern for their element types.
    /// </summary>
    internal static unsafe ushort* aczg(std.vy* _This, uint _Pos)
    {
        if (nho(_This) <= (_Pos))
        {
            // report error
            adby(_This);
        }
        ushort* rv = (_This->_Myfirst) + _Pos;
        return rv;
    }

    internal static unsafe ushort* asxb(std.vy* _This, uint _Pos)
    {
        if (nho(_This) <= (_Pos))
        {
            // report error
            adby(_This);
        }
        ushort* rv = (_This->_Myfirst) + _Pos;
        return rv;
    }

    internal static unsafe void aczj(std.vy* _This, uint _Count, ushort* _Val)
    {
        adbw(_This, _Count, _Val);
    }

    internal static unsafe Ogre.SubMesh** aczm(std.air* _This, uint _Pos)
    {
        if (yvo(_This) <= (_Pos))
        {
            // report error
            adcb(_This);
        }
        Ogre.SubMesh** rv = (_This->_Myfirst) + _Pos;
        return rv;
    }

    internal static unsafe Ogre.SubMesh** asxe(std.air* _This, uint _Pos)
    {
        if (yvo(_This) <= (_Pos))
        {
            // report error
            adcb(_This);
        }
        Ogre.SubMesh** rv = (_This->_Myfirst) + _Pos;
        return rv;
    }

    internal static unsafe void aczp(std.air* _This, uint _Count, Ogre.SubMesh** _Val)
    {
        adbz(_This, _Count, _Val);
    }

    internal static unsafe Ogre.MeshLodUsage* adac(std.ctq* _This, uint _Pos)
    {
        if (yww(_This) <= (_Pos))
        {
            // report error
            adcj(_This);
        }
        Ogre.MeshLodUsage* rv =(_This->_Myfirst) + _Pos;
        return rv;
    }

    internal static unsafe Ogre.MeshLodUsage* asxh(std.ctq* _This, uint _Pos)
    {
        if (yww(_This) <= (_Pos))
        {
            // report error
            adcj(_This);
        }
        Ogre.MeshLodUsage* rv =(_This->_Myfirst) + _Pos;
        return rv;
    }

    internal static unsafe void adaf(std.ctq* _This, uint _Count, Ogre.MeshLodUsage* _Val)
    {
        adch(_This, _Count, _Val);
    }

    [return:System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool adai(Ogre.abi* _This)
    {
        bool rv = zbx(&(_This)->value._First, &(_This)->value._Last);
        return rv;
    }

    internal static unsafe std.cvo* adaj(std.ctt* _This)
    {
        std.cvo* rv = adco(_This);
        return rv;
    }

    internal static unsafe std.cvo* adak(std.cuk* _This)
    {
        std.cvo* rv = adcp(_This);
        return rv;
    }

    internal static unsafe std.cvr* adal(std.ctv* _This)
    {
        std.cvr* rv = zfv(_This);
        return rv;
    }

    internal static unsafe std.cvr* adam(std.cul* _This)
    {
        std.cvr* rv = adcs(_This);
        return rv;
    }

    /// <summary>
    /// Reads the first 32 bits of whatever adaj returns for the stored value.
    /// </summary>
    internal static unsafe uint adan(Ogre.cuo* _This)
    {
        uint rv = *(uint*)adaj(&_This->value._Base._Pair._Myval2._Val);
        return rv;
    }

    [return:System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool adap(Ogre.cuq* _This)
    {
        bool rv = zcu(&(_This)->value._First, &(_This)->value._Last);
        return rv;
    }

    [return:System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool adar(Ogre.cur* _This)
    {
        bool rv = opu(&_This->value._First, &_This->value._Last);
        return rv;
    }

    internal static unsafe std.dhu* adas(std.dhu* _This)
    {
        acxx((std.dhv*)_This);
        return _This;
    }

    internal static unsafe std.dhu* adat(std.dhu* _This)
    {
        adaw((std.dhv*)_This);
        std.dhu* rv = _This;
        return rv;
    }

    internal static unsafe std.dhu* adau(std.dhu* _This)
    {
        adax((std.dhv*)_This);
        std.dhu* rv = _This;
        return rv;
    }

    /// <summary>
    /// Compares positions after adcw has been given both iterators. The positions are compared as
    /// int values.
    /// </summary>
    [return:System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool aday(std.dhv* _This, std.dhv* _Right)
    {
        adcw(_This, _Right);
        bool rv = (int)_This->_Ptr == (int)_Right->_Ptr;
        return rv;
    }

    internal static unsafe Mogre.dhw* adaz(Mogre.dhw* _This, Ogre.dhx* iter)
    {
        adbf((Ogre.dhx*)_This, iter);
        return _This;
    }

    /// <summary>
    /// Builds both halves of the pair from the two arguments in one call to adcx. adbb, addm and
    /// addn do the same for their types.
    /// </summary>
    internal static unsafe std.dii* adba(std.dii* _This, uint* _Val1, Ogre.VertexBoneAssignment_s* _Val2)
    {
        // construct _Val1, _Val2
        adcx((std.dio*)_This, aavk(_Val1), adew(_Val2));
        return _This;
    }

    internal static unsafe std.dif* adbb(std.dif* _This, std.dg* _Val1, ushort* _Val2)
    {
        // construct _Val1, _Val2
        adcy((std.dig*)_This, mmw(_Val1), psx(_Val2));
        return _This;
    }

    [System.Runtime.CompilerServices.SpecialName]
    internal static unsafe std.dhu* adas(std.dhu* _This, std.dhu* _Right)
    {
        acxx((std.dhv*)_This, (std.dhv*)_Right);
        return _This;
    }

    internal static unsafe void adbd(std.dij* _This)
    {
        adbg((std.dil*)_This);
    }

    internal static unsafe void adbe(std.dik* _This)
    {
        adbh((std.dim*)_This);
    }

    internal static unsafe std.dhy* acyd(std.dhy* _This)
    {
        lrj((std._Iterator_base12*)_This);
        return _This;
    }

    [System.Runtime.CompilerServices.SpecialName]
    internal static unsafe Ogre.dhx* adbf(Ogre.dhx* _This, Ogre.dhx* _Right)
    {
        adbi((Ogre.dhz*)_This, (Ogre.dhz*)_Right);
        return _This;
    }

    [System.Runtime.CompilerServices.SpecialName]
    internal static unsafe Ogre.dhz* adbi(Ogre.dhz* _This, Ogre.dhz* _Right)
    {
        adbj((Ogre.dia*)_This, (Ogre.dia*)_Right);
        return _This;
    }

    internal static unsafe std.dht* asxa(std.dht* _This, std.dht* _Right)
    {
        adcz(_This, adex(_Right));
        std.dht* rv = _This;
        return rv;
    }

    internal static unsafe uint adbl(std.dht* _This)
    {
        uint rv = adda(&(_This)->value._Mypair._Myval2);
        return rv;
    }

    /// <summary>
    /// Sets up fresh storage for _Capacity elements and reports whether any was allocated.
    /// </summary>
    [return:System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool adbm(std.dht* _This, uint _Capacity)
    {
        // All three pointers are nulled first, so the container is empty and consistent even when
        // no allocation follows. Case 4 of acyt relies on this after releasing the old block.
        _This->_Myfirst = _This->_Mylast = _This->_Myend = null;
        bool rv;
        // Zero capacity returns false and leaves the container empty.
        if (_Capacity == 0)
        {
            rv = false;
        }
        else
        {
            // Requests above adbl's limit go to adbp instead of the allocator, and rv is still set
            // to true afterwards.
            if (adbl(_This) < _Capacity)
            {
                adbp(_This);
            }
            else
            {
                // After allocation the container is empty but has room: _Mylast equals _Myfirst,
                // and _Myend sits _Capacity elements further on.
                _This->_Myfirst = adbu(&(_This)->value._Mypair._Myval2, _Capacity, null);
                _This->_Mylast = _This->_Myfirst;
                _This->_Myend = (_This->_Myfirst) + _Capacity;
            }
            rv = true;
        }
        return rv;
    }

    internal static unsafe void adbn(std.dht* _This, Ogre.Vector3* _First, Ogre.Vector3* _Last)
    {
        adey(_First, _Last, &(_This)->value._Mypair._Myval2);
    }

    /// <summary>
    /// Releases all storage: elements go through adbn and the block through adbv. Afterwards all
    /// three pointers are null, whether or not storage existed.
    /// </summary>
    internal static unsafe void adbo(std.dht* _This)
    {
        if (_This->_Myfirst != null)
        {
            alka((std._Container_base12*)_This);
            adbn(_This, _This->_Myfirst, _This->_Mylast);
            adbv(&(_This)->value._Mypair._Myval2, _This->_Myfirst, (uint)(_This->_Myend - _This->_Myfirst));
        }
        _This->_Myfirst = _This->_Mylast = _This->_Myend = null;
    }

    internal static unsafe Ogre.Vector3* adbu(Ogre.ado* _This, uint count, void* ptr)
    {
        // Requests 12 bytes per Vector3 in unsigned arithmetic. adbm checks the count against adbl
        // before reaching this call.
        uint nbytes = count * 12;
        Ogre.Vector3* rv = (Ogre.Vector3*)aljv(nbytes, 0, 0, 0);
        return rv;
    }

    internal static unsafe void adbv(Ogre.ado* _This, Ogre.Vector3* ptr, uint __unnamed001)
    {
        alju(ptr);
    }

    internal static unsafe uint* adcg(std.cvm._Node* _Pnode)
    {
        uint* rv = adfk(zbf(_Pnode));
        return rv;
    }

    internal static unsafe std.cvo* adco(std.ctt* _This)
    {
        std.cvo* rv = addi((std.ctx*)_This);
        return rv;
    }

    internal static unsafe std.cvo* adcp(std.cuk* _This)
    {
        std.cvo* rv = zbf(_This->_Node);
        return rv;
    }

    internal static unsafe std.cvr* adcs(std.cul* _This)
    {
        std.cvr* rv = zdk(_This->_Node);
        return rv;
    }

    internal static unsafe std.dhu* adas(std.dhu* _This, Ogre.Vector3* _Parg, std._Container_base12* _Pvector)
    {
        acxx((std.dhv*)_This, _Parg, _Pvector);
        return _This;
    }

    internal static unsafe std.dhu* adct(std.dhu* _This, int _Off)
    {
        addl((std.dhv*)_This, _Off);
        std.dhu* rv = _This;
        return rv;
    }

    [return:System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool adcu(std.dhv* _This, std.dhv* _Right)
    {
        bool rv = !aday(_This, _Right);
        return rv;
    }

    [return:System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool adcv(std.dhv* _This, std.dhv* _Right)
    {
        adcw(_This, _Right);
        bool rv = _This->_Ptr < _Right->_Ptr;
        return rv;
    }

    internal static unsafe uint adda(Ogre.ado* _This)
    {
        uint rv = aljq();
        return rv;
    }

    /// <summary>
    /// Hands _Count elements starting at _Ptr, along with *_Pval and the allocator, to adfq. It
    /// returns _Ptr+_Count, the end of that range; for _Count 3 that is _Ptr+3. addc and addd
    /// mirror this for SubMesh pointers and MeshLodUsage.
    /// </summary>
    internal static unsafe ushort* addb(std.vy* _This, ushort* _Ptr, uint _Count, ushort* _Pval)
    {
        adfq(_Ptr, _Count, _Pval, (Ogre.aee*)(&_This->value._Mypair._Myval2));
        ushort* rv = (_Ptr) + _Count;
        return rv;
    }

    internal static unsafe Ogre.SubMesh** addc(std.air* _This, Ogre.SubMesh** _Ptr, uint _Count, Ogre.SubMesh** _Pval)
    {
        adfr(_Ptr, _Count, _Pval, (Ogre.ais*)(&_This->value._Mypair._Myval2));
        Ogre.SubMesh** rv = (_Ptr) + _Count;
        return rv;
    }

    internal static unsafe std.ctv* astr(std.cut* _This, uint _Bucket)
    {
        // The bucket table starts 24 bytes into the object, and each bucket owns two adjacent
        // slots. Bucket 3 uses slot 6 here, and asts uses slot 7.
        std.ctv* rv = astt((std.cvl*)((byte*)_This + 24), _Bucket<<1);
        return rv;
    }

    internal static unsafe std.ctv* asts(std.cut* _This, uint _Bucket)
    {
        std.ctv* rv = astt((std.cvl*)((byte*)_This + 24), (_Bucket<<1)+1);
        return rv;
    }

    internal static unsafe Ogre.MeshLodUsage* addd(std.ctq* _This, Ogre.MeshLodUsage* _Ptr, uint _Count, Ogre.MeshLodUsage* _Pval)
    {
        adfs(_Ptr, _Count, _Pval, (Ogre.aiy*)(&_This->value._Mypair._Myval2));
        Ogre.MeshLodUsage* rv = _Ptr + _Count;
        return rv;
    }

    /// <summary>
    /// Stepping backwards by _Off is done by stepping forwards by -_Off, so an _Off of 2 moves the
    /// iterator 2 places back. The following helpers use the same pattern.
    /// </summary>
    internal static unsafe std.abd* adde(std.abd* _This, int _Off)
    {
        std.abd* rv = zbw(_This, -_Off);
        return rv;
    }

    internal static unsafe std.abf* addf(std.abf* _This, int _Off)
    {
        std.abf* rv = zdv(_This, -_Off);
        return rv;
    }

    internal static unsafe std.ctr* addg(std.ctr* _This, int _Off)
    {
        std.ctr* rv = zcq(_This, -_Off);
        return rv;
    }

    internal static unsafe std.ctw* addh(std.ctw* _This, int _Off)
    {
        std.ctw* rv = zdz(_This, -_Off);
        return rv;
    }

    internal static unsafe std.vz* addj(std.vz* _This, int _Off)
    {
        std.vz* rv = pao(_This, -_Off);
        return rv;
    }

    internal static unsafe std.wc* addk(std.wc* _This, int _Off)
    {
        std.wc* rv = piu(_This, -_Off);
        return rv;
    }

    internal static unsafe std.dij* addm(std.dij* _This, std.ctv* _Val1, std.ctv* _Val2)
    {
        // construct _Val1, _Val2
        addr((std.dil*)_This, zlw(_Val1), zlw(_Val2));
        return _This;
    }

    internal static unsafe std.dik* addn(std.dik* _This, std.cty* _Val1, std.cty* _Val2)
    {
        // construct _Val1, _Val2
        adds((std.dim*)_This, adft(_Val1), adft(_Val2));
        return _This;
    }

    /// <summary>
    /// Appends a copy of *_Val, growing the storage through addu when it is full.
    /// </summary>
    internal static unsafe void addo(std.dht* _This, Ogre.Vector3* _Val)
    {
        // When addt reports that _Val lies inside this container, the growth in addu could move
        // the storage. Its index is therefore saved first, and the element is read again from
        // _Myfirst+_Idx afterwards.
        if (addt(_This, adfu(_Val)))
        {
            uint _Idx = (uint)(adfu(_Val) - _This->_Myfirst);
            if (_This->_Mylast == _This->_Myend)
            {
                addu(_This, 1);
            }
            adbq(_This, _This->_Mylast, _This->_Mylast);
            // Builds the new element in place at _Mylast from the re-read source, then counts it
            // by moving _Mylast forward.
            adfv(&(_This)->value._Mypair._Myval2, _This->_Mylast, adfp(_This->_Myfirst + _Idx));
            ++_This->_Mylast;
        }
        else
        {
            if (_This->_Mylast == _This->_Myend)
            {
                addu(_This, 1);
            }
            adbq(_This, _This->_Mylast, _This->_Mylast);
            // When _Val is outside the container, growth cannot move it, so it is read directly.
            adfv(&(_This)->value._Mypair._Myval2, _This->_Mylast, adfp(_Val));
            ++_This->_Mylast;
        }
    }

    internal static unsafe Ogre.Vector3* addq(std.dhu* _This)
    {
        Ogre.Vector3* rv = addv((std.dhv*)_This);
        return rv;
    }
}
