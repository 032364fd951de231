internal partial class Module1
{
    /// <summary>
    /// Forwards both pointers to lpo, whose body is empty, so calling this has no effect on either
    /// pointer.
    /// </summary>
    internal static unsafe void lpa(global::Ogre.fx* _Alval, global::std.gk* _Pdest)
    {
        global::Module1.lpo(_Alval, _Pdest);
    }

    /// <summary>
    /// Ends up at lpp with a flag of 0 by way of lpk. The payload of the node is torn down in
    /// place, and the node's own memory is not released.
    /// </summary>
    internal static unsafe void lpb(global::Ogre.du* _Alval, global::std.gd._Node* _Pdest)
    {
        global::Module1.lpk(_Alval, _Pdest);
    }

    /// <summary>
    /// The first argument is ignored. Passing 0 to lpp clears bit 0, so lpp runs lpr on the node
    /// and skips the delete call.
    /// </summary>
    internal static unsafe void lpk(global::Ogre.du* a, global::std.gd._Node* p)
    {
        global::Module1.lpp(p, 0U);
    }

    /// <summary>
    /// Builds a fresh node for the container at a. It gets one node from lon, using the field at
    /// offset 16 and a count of 1. All three link slots of that node, reached through lmi, lmj and
    /// lmk, are set to the same 32-bit value read from offset 8 of the container. The two sbyte
    /// flags reached through lmg and lmh are then cleared. The caller gets the node pointer back.
    /// </summary>
    internal static unsafe global::std.ge._Node* lpl(global::std.gf* a)
    {
        global::std.ge._Node* result_ret;
        global::std.ge._Node* ptr;
        result_ret = (ptr = global::Module1.lon((global::Ogre.ea*)((nint)a + (nint)16), 1U, 0));
        *(int*)global::Module1.lmi(ptr) = *(int*)((nint)a + (nint)8);
        *(int*)global::Module1.lmj(ptr) = *(int*)((nint)a + (nint)8);
        *(int*)global::Module1.lmk(ptr) = *(int*)((nint)a + (nint)8);
        *global::Module1.lmg(ptr) = default(sbyte);
        *global::Module1.lmh(ptr) = default(sbyte);

        return result_ret;
    }

    /// <summary>
    /// Like lpk, this ignores its first argument and calls lpq with flag 0. That runs the lps, lpt,
    /// alja chain on p and never deletes p.
    /// </summary>
    internal static unsafe void lpm(global::Ogre.dw* a, global::std.gg* p)
    {
        global::Module1.lpq(p, 0U);
    }

    /// <summary>
    /// Follows the same steps as lpl, with other helpers: one node from lop using offset 16, three
    /// links copied from offset 8, and two flags cleared with lne and lnf.
    /// </summary>
    internal static unsafe global::std.gi._Node* lpn(global::std.gj* a)
    {
        global::std.gi._Node* result_ret;
        global::std.gi._Node* ptr;
        result_ret = (ptr = global::Module1.lop((global::Ogre.gb*)((nint)a + (nint)16), 1U, 0));
        *(int*)global::Module1.lng(ptr) = *(int*)((nint)a + (nint)8);
        *(int*)global::Module1.lnh(ptr) = *(int*)((nint)a + (nint)8);
        *(int*)global::Module1.lni(ptr) = *(int*)((nint)a + (nint)8);
        *global::Module1.lne(ptr) = default(sbyte);
        *global::Module1.lnf(ptr) = default(sbyte);

        return result_ret;
    }

    internal static unsafe void lpo(global::Ogre.fx* a, global::std.gk* p) { }

    /// <summary>
    /// Runs lpr on the node and then calls delete only when bit 0 of b is set. It returns a in
    /// either case, so callers get the same address back whether or not the memory was handed to
    /// delete.
    /// </summary>
    internal static unsafe void* lpp(global::std.gd._Node* a, uint b)
    {
        global::Module1.lpr(a);
        // If b is 1, the node is destroyed and deleted. If b is 0, as lpk passes, the node is only
        // destroyed.
        if ((b & 1U) != 0U)
        {
            global::Module1.delete(a);
        }

        void* result_ret = a;

        return result_ret;
    }

    /// <summary>
    /// Follows the same pattern as lpp. It runs lps on a, calls delete only if bit 0 of b is set,
    /// and returns a.
    /// </summary>
    internal static unsafe void* lpq(global::std.gg* a, uint b)
    {
        global::Module1.lps(a);
        if ((b & 1U) != 0U)
        {
            global::Module1.delete(a);
        }

        void* result_ret = a;

        return result_ret;
    }

    /// <summary>
    /// The payload of this node starts 8 bytes into it, and alje runs on that address.
    /// </summary>
    internal static unsafe void lpr(global::std.gd._Node* a)
    {
        global::Module1.alje((global::Ogre.VertexElement*)((nint)a + (nint)8));
    }

    internal static unsafe void lps(global::std.gg* a)
    {
        // Treats a as an std.gp, because lpt expects that type.
        global::Module1.lpt((global::std.gp*)a);
    }

    internal static unsafe void lpt(global::std.gp* a)
    {
        // Only the member at offset 4 is handed to alja. Bytes 0 to 3 are left as they are.
        global::Module1.alja((global::Ogre.HardwareVertexBufferSharedPtr*)((nint)a + (nint)4));
    }

    /// <summary>
    /// This and the other one-line pass-through helpers return their argument unchanged. The
    /// wrapper methods route their sources through them.
    /// </summary>
    internal static unsafe uint** lpu(uint** _Arg) => _Arg;

    internal static unsafe global::Ogre.SharedPtrFreeMethod* lpv(global::Ogre.SharedPtrFreeMethod* _Arg) => _Arg;

    internal static unsafe global::Ogre.RenderToVertexBuffer** lpy(global::Ogre.RenderToVertexBuffer** _Arg) => _Arg;

    internal static unsafe global::std.gg* lpz(global::std.gg* _Arg) => _Arg;

    /// <summary>
    /// Calls lqe with _Src passed through lpz. Since lpz returns its argument, this is simply
    /// lqe(_Alval, _Pdest, _Src).
    /// </summary>
    internal static unsafe void lqa(global::Ogre.dw* _Alval, global::std.gg* _Pdest, global::std.gg* _Src)
    {
        global::Module1.lqe(_Alval, _Pdest, global::Module1.lpz(_Src));
    }

    internal static unsafe global::std.gk* lqb(global::std.gk* _Arg) => _Arg;

    /// <summary>
    /// Calls lqf with _Src after it has passed through lqb, which returns it unchanged.
    /// </summary>
    internal static unsafe void lqc(global::Ogre.fx* _Alval, global::std.gk* _Pdest, global::std.gk* _Src)
    {
        global::Module1.lqf(_Alval, _Pdest, global::Module1.lqb(_Src));
    }

    /// <summary>
    /// Casts a to std.cf and hands it to lhg.
    /// </summary>
    internal static unsafe void lqd(global::std.gq* a)
    {
        global::Module1.lhg((global::std.cf*)a);
    }

    [System.Runtime.CompilerServices.SpecialName]
    internal static unsafe global::std.gg* lqg(global::std.gg* a, global::std.gg* b)
    {
        global::Module1.lqi((global::std.gp*)a, (global::std.gp*)b);

        return a;
    }

    [System.Runtime.CompilerServices.SpecialName]
    internal static unsafe global::std.gk* lqh(global::std.gk* a, global::std.gk* b)
    {
        global::Module1.lqj((global::std.gr*)a, (global::std.gr*)b);

        return a;
    }

    [System.Runtime.CompilerServices.SpecialName]
    internal static unsafe global::std.gp* lqi(global::std.gp* a, global::std.gp* _Right)
    {
        *(short*)a = *(short*)_Right;
        // The member at offset 4 goes through aliz and is not copied as raw bytes.
        global::Module1.aliz((global::Ogre.HardwareVertexBufferSharedPtr*)((nint)a + (nint)4), (global::Ogre.HardwareVertexBufferSharedPtr*)((nint)_Right + (nint)4));

        return a;
    }

    [System.Runtime.CompilerServices.SpecialName]
    internal static unsafe global::std.gr* lqj(global::std.gr* a, global::std.gr* _Right)
    {
        *(short*)a = *(short*)_Right;
        *(short*)((nint)a + (nint)2) = *(short*)((nint)_Right + (nint)2);

        return a;
    }

    /// <summary>
    /// Sets up a through ljh with the given node and list, viewing a as std.cf, and returns a.
    /// </summary>
    internal static unsafe global::std.gq* lqk(global::std.gq* a, global::std.gd._Node* _Pnode, global::std.gc* _Plist)
    {
        global::Module1.ljh((global::std.cf*)a, _Pnode, _Plist);

        return a;
    }

    internal static unsafe global::std.gd._Node* lqs(global::std.de* a)
    {
        // The 32-bit integer stored at offset 8 is read as a node address, which assumes pointers
        // are 4 bytes wide.
        global::std.gd._Node* result_ret = (global::std.gd._Node*)(*(int*)((nint)a + (nint)8));

        return result_ret;
    }

    internal static unsafe uint lqt(global::std.ce* a)
    {
        // The member at offset 16 is passed to lqu. lqu ignores it, so the result is whatever aljq
        // returns.
        uint result_ret = global::Module1.lqu((global::Ogre.dq*)((nint)a + (nint)16));

        return result_ret;
    }

    internal static unsafe uint lqu(global::Ogre.dq* a)
    {
        // The argument is not read. The value returned comes only from aljq.
        uint result_ret = global::Module1.aljq();

        return result_ret;
    }

    internal static unsafe global::Ogre.VertexElement* lqw(global::Ogre.VertexElement* _Val) => _Val;

    /// <summary>
    /// Calls lqy with _Src passed through lra, which returns it unchanged.
    /// </summary>
    internal static unsafe void lqx(global::Ogre.dq* _Alval, global::Ogre.VertexElement* _Pdest, global::Ogre.VertexElement* _Src)
    {
        global::Module1.lqy(_Alval, _Pdest, global::Module1.lra(_Src));
    }

    internal static unsafe global::Ogre.VertexElement* lra(global::Ogre.VertexElement* _Arg) => _Arg;

    /// <summary>
    /// Releases ptr through alju. The allocator pointer and the count argument are both ignored.
    /// </summary>
    internal static unsafe void lrb(global::Ogre.go* a, global::std._Container_proxy* ptr, uint __unnamed001) { global::Module1.alju(ptr); }

    /// <summary>
    /// The body is empty, so lrd, which forwards here, also does nothing.
    /// </summary>
    internal static unsafe void lrc(global::Ogre.go* a, global::std._Container_proxy* p) { }

    internal static unsafe void lrd(global::Ogre.go* _Alval, global::std._Container_proxy* _Pdest)
    {
        global::Module1.lrc(_Alval, _Pdest);
    }

    /// <summary>
    /// Calls lre with _Src passed through lry, which returns it unchanged.
    /// </summary>
    internal static unsafe void lrf(global::Ogre.go* _Alval, global::std._Container_proxy* _Pdest, global::std._Container_proxy* _Src)
    {
        global::Module1.lre(_Alval, _Pdest, global::Module1.lry(_Src));
    }

    internal static unsafe global::std._Container_proxy* lrg(global::Ogre.go* a, uint count, void* ptr)
    {
        global::std._Container_proxy* result_ret;
        // Each element takes 8 bytes. For example, a count of 3 asks aljv for 24 bytes. The ptr
        // argument is never read.
        uint num = count * 8;
        result_ret = (global::std._Container_proxy*)global::Module1.aljv(num, 0, 0, 0);

        return result_ret;
    }

    /// <summary>
    /// Zeroes the two 32-bit fields at offsets 0 and 4 and returns a.
    /// </summary>
    internal static unsafe global::std._Iterator_base12* lrj(global::std._Iterator_base12* a)
    {
        *(int*)a = 0;
        *(int*)((nint)a + (nint)4) = 0;

        return a;
    }

    /// <summary>
    /// Clears only the first 32-bit field. The field at offset 4 keeps its value.
    /// </summary>
    internal static unsafe void lrk(global::std._Iterator_base12* a) { *(int*)a = 0; }

    internal static unsafe global::std._Iterator_base12** lrl(global::std._Iterator_base12* a)
    {
        // Returns the address of the second field, at offset 4, and not the value stored there.
        global::std._Iterator_base12** result_ret = (global::std._Iterator_base12**)((nint)a + (nint)4);

        return result_ret;
    }

    internal static unsafe sbyte* lrm(sbyte* _Arg) => _Arg;

    /// <summary>
    /// Ties the managed object t to the native object through a GCHandle whose value is kept at
    /// offset 4. If the slot is 0, a new handle of the default type is allocated and its value is
    /// stored. Otherwise the existing handle is reused and only its Target changes, so repeated
    /// calls never allocate more than one handle.
    /// </summary>
    internal static unsafe global::CLRObject* lho(global::CLRObject* a, object t)
    {
        global::CLRObject* result_ret;
        if (*(int*)((nint)a + (nint)4) == 0)
        {
            // The handle value is cut down to 32 bits. In a 64-bit process, IntPtr.ToInt32 throws
            // OverflowException if the value does not fit in an Int32.
            global::System.IntPtr ptr = (global::System.IntPtr)global::System.Runtime.InteropServices.GCHandle.Alloc(t);
            *(int*)((nint)a + (nint)4) = ptr.ToInt32();
        }
        else
        {
            var handle = new global::System.IntPtr(*(int*)((nint)a + (nint)4));
            var gcHandle = (global::System.Runtime.InteropServices.GCHandle)handle;
            gcHandle.Target = t;
        }

        result_ret = a;

        return result_ret;
    }

    /// <summary>
    /// Like lho, but the caller chooses the GCHandleType. A slot that is already filled is an error
    /// here, not a case for retargeting.
    /// </summary>
    internal static unsafe void lrp(global::CLRObject* a, object t, global::System.Runtime.InteropServices.GCHandleType handleType)
    {
        if (*(int*)((nint)a + (nint)4) == 0)
        {
            global::System.IntPtr ptr = (global::System.IntPtr)global::System.Runtime.InteropServices.GCHandle.Alloc(t, handleType);
            *(int*)((nint)a + (nint)4) = ptr.ToInt32();
        }
        else
        {
            // Thrown when offset 4 is already non-zero, which means the object was mapped before.
            throw new global::System.Exception("_MapToCLRObject was called on a already mapped native object."
                                );
        }
    }

    /// <summary>
    /// Does the same as lho, but the handle slot of a CLRHandle is at offset 0 instead of offset 4.
    /// </summary>
    internal static unsafe global::CLRHandle* lrq(global::CLRHandle* a, object t)
    {
        global::CLRHandle* result_ret;
        if (*(int*)a == 0)
        {
            global::System.IntPtr ptr = (global::System.IntPtr)global::System.Runtime.InteropServices.GCHandle.Alloc(t);
            *(int*)a = ptr.ToInt32();
        }
        else
        {
            var handle = new global::System.IntPtr(*(int*)a);
            var gcHandle = (global::System.Runtime.InteropServices.GCHandle)handle;
            gcHandle.Target = t;
        }

        result_ret = a;

        return result_ret;
    }

    /// <summary>
    /// Returns null when the slot is 0. Otherwise it rebuilds the GCHandle from the stored 32-bit
    /// value and returns its Target.
    /// </summary>
    internal static unsafe object lrr(global::CLRHandle* a)
    {
        object result_ret;
        if (*(int*)a == 0)
        {
            result_ret = null;
        }
        else
        {
            var handle = new global::System.IntPtr(*(int*)a);
            var gcHandle = (global::System.Runtime.InteropServices.GCHandle)handle;
            result_ret = gcHandle.Target;
        }

        return result_ret;
    }

    [System.Runtime.CompilerServices.SpecialName]
    internal static unsafe global::std._Iterator_base12* lrj(global::std._Iterator_base12* a, global::std._Iterator_base12* _Right)
    {
        *(int*)a = 0;
        *(int*)((nint)a + (nint)4) = 0;
        global::Module1.lsb(a, _Right);

        return a;
    }

    /// <summary>
    /// Reads the object back from the slot at offset 4 that lho and lrp fill, and returns null if
    /// the slot is still 0.
    /// </summary>
    internal static unsafe object lrs(global::CLRObject* a)
    {
        object result_ret;
        if (*(int*)((nint)a + (nint)4) == 0)
        {
            result_ret = null;
        }
        else
        {
            var handle = new global::System.IntPtr(*(int*)((nint)a + (nint)4));
            var gcHandle = (global::System.Runtime.InteropServices.GCHandle)handle;
            result_ret = gcHandle.Target;
        }

        return result_ret;
    }

    /// <summary>
    /// _FreeCLRHandle is called only when the slot is non-zero. The slot is not reset to 0
    /// afterwards.
    /// </summary>
    internal static unsafe void lrt(global::CLRHandle* a)
    {
        if (*(int*)a != 0)
        {
            global::Module1._FreeCLRHandle(*(int*)a);
        }
    }

    [System.Runtime.CompilerServices.SpecialName]
    internal static unsafe global::std.mj* lru(global::std.mj* a, global::std.mj* b) => a;

    /// <summary>
    /// Placement form. It returns _Where unchanged, ignores the size and allocates nothing.
    /// </summary>
    internal static unsafe void* @new(uint __unnamed000, void* _Where) => _Where;

    /// <summary>
    /// The two-pointer overload has an empty body.
    /// </summary>
    internal static unsafe void delete(void* a, void* b) { }

    internal static unsafe global::std._Container_proxy* lry(global::std._Container_proxy* _Arg) => _Arg;

    /// <summary>
    /// Zeroes the 32-bit fields at offsets 0 and 4 and returns a.
    /// </summary>
    internal static unsafe global::std._Container_proxy* lrz(global::std._Container_proxy* a)
    {
        *(int*)a = 0;
        *(int*)((nint)a + (nint)4) = 0;

        return a;
    }

    /// <summary>
    /// Tears down a through the chain lsh, lsj, lsl, lsn, lsd, then calls delete if bit 0 of b is
    /// set. It returns a either way.
    /// </summary>
    internal static unsafe void* lse(global::std.nm* a, uint b)
    {
        global::Module1.lsh(a);
        if ((b & 1U) != 0U)
        {
            global::Module1.delete(a);
        }

        void* result_ret = a;

        return result_ret;
    }

    /// <summary>
    /// Copies b into a through lsi, then lsk, then lsm, and finally lsb. lsk also copies the 32-bit
    /// field at offset 8 directly.
    /// </summary>
    internal static unsafe global::std.nm* lsf(global::std.nm* a, global::std.nm* b)
    {
        global::Module1.lsi((global::std.nn*)a, (global::std.nn*)b);

        global::std.nm* result_ret = a;

        return result_ret;
    }

    /// <summary>
    /// Tears down the container with lth, then calls delete if bit 0 of b is set. lui uses both
    /// flag values.
    /// </summary>
    internal static unsafe void* lsg(global::std.nl* a, uint b)
    {
        global::Module1.lth(a);
        if ((b & 1U) != 0U)
        {
            global::Module1.delete(a);
        }

        void* result_ret = a;

        return result_ret;
    }

    /// <summary>
    /// Views a as std.nn and tears it down through lsj.
    /// </summary>
    internal static unsafe void lsh(global::std.nm* a)
    {
        global::Module1.lsj((global::std.nn*)a);
    }

    internal static unsafe global::std.nn* lsi(global::std.nn* a, global::std.nn* b)
    {
        // The copy moves down one level, to std.nv.
        global::Module1.lsk((global::std.nv*)a, (global::std.nv*)b);

        global::std.nn* result_ret = a;

        return result_ret;
    }

    /// <summary>
    /// Views a as std.nv and tears it down through lsl.
    /// </summary>
    internal static unsafe void lsj(global::std.nn* a)
    {
        global::Module1.lsl((global::std.nv*)a);
    }

    /// <summary>
    /// The leading part of b goes through lsm to lsb. After that, the 32-bit field at offset 8 is
    /// copied directly.
    /// </summary>
    internal static unsafe global::std.nv* lsk(global::std.nv* a, global::std.nv* b)
    {
        global::Module1.lsm((global::std.nw*)a, (global::std.nw*)b);
        *(int*)((nint)a + (nint)8) = *(int*)((nint)b + (nint)8);

        global::std.nv* result_ret = a;

        return result_ret;
    }

    /// <summary>
    /// Views a as std.nw and tears it down through lsn.
    /// </summary>
    internal static unsafe void lsl(global::std.nv* a)
    {
        global::Module1.lsn((global::std.nw*)a);
    }

    /// <summary>
    /// Copies b into a through lsb, viewing both as std._Iterator_base12.
    /// </summary>
    internal static unsafe global::std.nw* lsm(global::std.nw* a, global::std.nw* b)
    {
        global::Module1.lsb((global::std._Iterator_base12*)a, (global::std._Iterator_base12*)b);

        global::std.nw* result_ret = a;

        return result_ret;
    }

    /// <summary>
    /// This is the last step of the teardown chain, ending in lsd on the std._Iterator_base12 view.
    /// </summary>
    internal static unsafe void lsn(global::std.nw* a)
    {
        global::Module1.lsd((global::std._Iterator_base12*)a);
    }

    /// <summary>
    /// Tears a down through lsj and calls delete only if bit 0 of b is set.
    /// </summary>
    internal static unsafe void* lso(global::std.nn* a, uint b)
    {
        global::Module1.lsj(a);
        if ((b & 1U) != 0U)
        {
            global::Module1.delete(a);
        }

        void* result_ret = a;

        return result_ret;
    }

    /// <summary>
    /// Reads from the ManagedDataStream whose GCHandle is kept at offset 44 of the proxy. It reads
    /// into a managed array of count bytes, copies only the num bytes actually read into buf, and
    /// returns num. Read may return fewer bytes than asked for, and 0 at the end of the stream.
    /// count is cast to int, so it has to be 2147483647 or less.
    /// </summary>
    internal static unsafe uint lss(global::Mogre.DataStream_Proxy* a, void* buf, uint count)
    {
        byte[] array = null;
        array = new byte[(int)count];
        int num = global::Module1.luu((od*)((nint)a + (nint)44))._stream.Read(array, 0, (int)count);
        byte[] dstArray = array;
        global::System.IntPtr destination = (global::System.IntPtr)buf;
        // Only num bytes are copied, so the rest of buf keeps its earlier contents after a short
        // read.
        global::System.Runtime.InteropServices.Marshal.Copy(dstArray, 0, destination, num);
        uint result_ret = (uint)num;

        return result_ret;
    }

    internal static unsafe void lst(global::Mogre.DataStream_Proxy* a, int count)
    {
        // Seeks relative to the current position. A negative count moves backwards.
        global::Module1.luu((od*)((nint)a + (nint)44))._stream.Seek((long)count, global::System.IO.SeekOrigin.Current);
    }

    internal static unsafe void lsu(global::Mogre.DataStream_Proxy* a, uint pos)
    {
        // The int at offset 48 is a base that is added to pos before an absolute seek. For
        // example, with a base of 100 and a pos of 20, the stream seeks to byte 120.
        global::Module1.luu((od*)((nint)a + (nint)44))._stream.Seek((long)((uint)(*(int*)((nint)a + (nint)48) + (int)pos)), global::System.IO.SeekOrigin.Begin);
    }

    internal static unsafe uint lsv(global::Mogre.DataStream_Proxy* a)
    {
        // This reverses lsu's mapping by subtracting the base at offset 48. A stream Position of
        // 120 with a base of 100 gives 20.
        uint result_ret = (uint)(global::Module1.luu((od*)((nint)a + (nint)44))._stream.Position - *(int*)((nint)a + (nint)48));

        return result_ret;
    }

    /// <summary>
    /// Reports end of stream once Position reaches Length. For a 10-byte stream this is true at
    /// position 10 and beyond.
    /// </summary>
    [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool lsw(global::Mogre.DataStream_Proxy* a)
    {
        // Position is read through the _stream field and Length through the Stream property. The
        // base at offset 48 is not subtracted here.
        return (global::Module1.luu((od*)((nint)a + (nint)44))._stream.Position >= global::Module1.luu((od*)((nint)a + (nint)44)).Stream.Length) ? ((int)1 != 0) : ((int)0 != 0);
    }

    internal static unsafe void lsx(global::Mogre.DataStream_Proxy* a)
    {
        // Closes the wrapped stream. The GCHandle at offset 44 stays allocated.
        global::Module1.luu((od*)((nint)a + (nint)44))._stream.Close();
    }

    internal static unsafe global::Ogre.DataStream* ltc(global::Ogre.nk* a)
    {
        // The stored pointer is at offset 4. ltd tests the same slot for zero.
        global::Ogre.DataStream* result_ret = (global::Ogre.DataStream*)(*(int*)((nint)a + (nint)4));

        return result_ret;
    }

    [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool ltd(global::Ogre.nk* a)
    {
        // Returns true when the pointer at offset 4 is 0.
        return ((*(int*)((nint)a + (nint)4) == 0) ? ((int)1 != 0) : ((int)0 != 0));
    }

    /// <summary>
    /// Applies lwc, lot and lou to each pair of matching fields at offsets 4, 8 and 12 of a and
    /// other. luj and lur have the same shape.
    /// </summary>
    internal static unsafe void ltf(global::Ogre.nk* a, global::Ogre.nk* other)
    {
        global::Module1.lwc((global::Ogre.DataStream**)((nint)a + (nint)4), (global::Ogre.DataStream**)((nint)other + (nint)4));
        global::Module1.lot((uint**)((nint)a + (nint)8), (uint**)((nint)other + (nint)8));
        global::Module1.lou((global::Ogre.SharedPtrFreeMethod*)((nint)a + (nint)12), (global::Ogre.SharedPtrFreeMethod*)((nint)other + (nint)12));
    }

    internal static unsafe uint ltm(global::std.nl* a)
    {
        // The element count is kept at offset 8. ltq sets it to 0, and ltr lowers it by one for
        // each node it removes.
        uint result_ret = (uint)(*(int*)((nint)a + (nint)8));

        return result_ret;
    }

    [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool ltn(global::std.nl* a)
    {
        // Returns true when the count at offset 8 is 0.
        return ((*(int*)((nint)a + (nint)8) == 0) ? ((int)1 != 0) : ((int)0 != 0));
    }

    /// <summary>
    /// Empties the list. It first calls lvg(a, a, 0). Then it takes the chain starting after the
    /// head node, which is stored at offset 4, and makes the head's forward and backward links both
    /// point to the head. The count is set to 0. Only after that does it walk the old chain,
    /// destroying each node's payload with lwe and freeing the node with lvm. The list is therefore
    /// already valid and empty while nodes are being freed.
    /// </summary>
    internal static unsafe void ltq(global::std.nl* a)
    {
        global::Module1.lvg(a, a, 0);
        global::std.oe._Node* head = (global::std.oe._Node*)(*(int*)((nint)a + (nint)4));
        global::std.oe._Node* ptr = *global::Module1.lvj(head);
        *global::Module1.lvj(head) = head;
        *global::Module1.lvk(head) = head;
        *(int*)((nint)a + (nint)8) = 0;
        // The list is circular with a head node, so the walk stops when it gets back to the head.
        while ((nint)ptr != (nint)head)
        {
            // The next pointer is read before the node is freed, because it cannot be read from
            // freed memory.
            global::std.oe._Node* intPtr = *global::Module1.lvj(ptr);
            global::Module1.lwe((global::Ogre.oc*)((nint)a + (nint)12), ptr);
            global::Module1.lvm((global::Ogre.oc*)((nint)a + (nint)12), ptr, 1U);
            ptr = intPtr;
        }
    }

    /// <summary>
    /// Removes adjacent duplicates. ptrA is the last kept node and ptrB is the node after it. Two
    /// nodes count as equal under lwf when their payloads hold the same stream pointer. For
    /// example, the stream pointers X, X, Y, X become X, Y, X. In an empty list the head points to
    /// itself, so ptrB equals ptr straight away and the loop never runs.
    /// </summary>
    internal static unsafe void ltr(global::std.nl* a)
    {
        global::std.oe._Node* pNode_val = null;
        global::std.oe._Node* ptrB = null;
        global::std.oe._Node* ptrA = null;
        global::std.oe._Node* ptr = (global::std.oe._Node*)(*(int*)((nint)a + (nint)4));
        ptrA = *(global::std.oe._Node**)ptr;
        ptrB = *(global::std.oe._Node**)ptrA;
        while ((nint)ptrB != (nint)ptr)
        {
            if (global::Module1.lwf((global::Ogre.nk*)((nint)ptrA + (nint)8), (global::Ogre.nk*)((nint)ptrB + (nint)8)))
            {
                // Unlinks ptrB by pointing ptrA forward to the next node and pointing that node's
                // backward link, at offset 4, back to ptrA. Only then is the removed node
                // destroyed and freed.
                pNode_val = ptrB;
                ptrB = *(global::std.oe._Node**)ptrB;
                *(global::std.oe._Node**)ptrA = ptrB;
                *(global::std.oe._Node**)((nint)ptrB + (nint)4) = ptrA;
                global::Module1.lwe((global::Ogre.oc*)((nint)a + (nint)12), pNode_val);
                global::Module1.lvm((global::Ogre.oc*)((nint)a + (nint)12), pNode_val, 1U);
                *(int*)((nint)a + (nint)8) = *(int*)((nint)a + (nint)8) - 1;
            }
            else
            {
                // The nodes differ, so ptrA moves forward and becomes the new comparison anchor.
                ptrA = ptrB;
                ptrB = *(global::std.oe._Node**)ptrB;
            }
        }
    }

    /// <summary>
    /// Reverses the list by swapping the forward link at offset 0 with the backward link at offset
    /// 4 in every node, including the head. For example, head, A, B becomes head, B, A. The walk
    /// follows the old forward links and ends once the old next of a node is the head.
    /// </summary>
    internal static unsafe void lts(global::std.nl* a)
    {
        global::std.oe._Node* ptrNext = null;
        global::std.oe._Node* ptrB = null;
        global::std.oe._Node* ptr = (global::std.oe._Node*)(*(int*)((nint)a + (nint)4));
        ptrB = ptr;
        while (true)
        {
            ptrNext = *(global::std.oe._Node**)ptrB;
            *(global::std.oe._Node**)ptrB = *(global::std.oe._Node**)((nint)ptrB + (nint)4);
            *(global::std.oe._Node**)((nint)ptrB + (nint)4) = ptrNext;
            if ((nint)ptrNext == (nint)ptr)
            {
                return;
            }

            ptrB = ptrNext;
        }
    }

    /// <summary>
    /// Views a as std.nn and passes it to the one-argument lty overload, which calls lva.
    /// </summary>
    internal static unsafe global::std.nm* ltv(global::std.nm* a)
    {
        global::Module1.lty((global::std.nn*)a);

        return a;
    }

    /// <summary>
    /// Views a as std.nn, calls ltz and returns a.
    /// </summary>
    internal static unsafe global::std.nm* ltw(global::std.nm* a)
    {
        global::Module1.ltz((global::std.nn*)a);

        global::std.nm* result_ret = a;

        return result_ret;
    }

    /// <summary>
    /// Views a as std.nn, calls lua and returns a.
    /// </summary>
    internal static unsafe global::std.nm* ltx(global::std.nm* a)
    {
        global::Module1.lua((global::std.nn*)a);

        global::std.nm* result_ret = a;

        return result_ret;
    }

    /// <summary>
    /// Views a as std.nv and calls lva on it.
    /// </summary>
    internal static unsafe global::std.nn* lty(global::std.nn* a)
    {
        global::Module1.lva((global::std.nv*)a);

        return a;
    }

    internal static unsafe global::std.nl* lug(global::Ogre.no* a)
    {
        // Returns the list pointer stored at offset 4. luh tests the same slot for null.
        global::std.nl* result_ret = (global::std.nl*)(*(int*)((nint)a + (nint)4));

        return result_ret;
    }

    [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool luh(global::Ogre.no* a)
    {
        // Returns true when the list pointer at offset 4 is 0.
        return ((*(int*)((nint)a + (nint)4) == 0) ? ((int)1 != 0) : ((int)0 != 0));
    }

    internal static unsafe void lui(global::Ogre.no* a)
    {
        // The int at offset 12 chooses how the pointer at offset 4 is released. Values other than
        // 0, 1 and 2 leave that pointer alone.
        switch (*(int*)((nint)a + (nint)12))
        {
        // Mode 0 passes a non-null list to lsg with flag 1, which tears it down and then calls
        // delete.
        case 0:
        {
            global::std.nl* list = (global::std.nl*)(*(int*)((nint)a + (nint)4));
            void* result = (list == null) ? null : global::Module1.lsg(list, 1U);
        }
        break;
        // Mode 1 passes the list to lsg with flag 0, which only tears it down, and then frees the
        // memory through alju.
        case 1:
        {
            if (*(int*)((nint)a + (nint)4) != 0)
            {
                global::Module1.lsg((global::std.nl*)(*(int*)((nint)a + (nint)4)), 0U);
                global::Module1.alju((void*)(*(int*)((nint)a + (nint)4)));
            }
        }
        break;
        // Mode 2 frees the memory through alju without running lsg first.
        case 2:
        {
            global::Module1.alju((void*)(*(int*)((nint)a + (nint)4)));
        }
        break;
        }

        // This runs for every mode. The pointer at offset 8 is always given to alju.
        global::Module1.alju((void*)(*(int*)((nint)a + (nint)8)));
    }

    internal static unsafe void luj(global::Ogre.no* a, global::Ogre.no* other)
    {
        // Applies lwg, lot and lou to the fields at offsets 4, 8 and 12, matching ltf.
        global::Module1.lwg((global::std.nl**)((nint)a + (nint)4), (global::std.nl**)((nint)other + (nint)4));
        global::Module1.lot((uint**)((nint)a + (nint)8), (uint**)((nint)other + (nint)8));
        global::Module1.lou((global::Ogre.SharedPtrFreeMethod*)((nint)a + (nint)12), (global::Ogre.SharedPtrFreeMethod*)((nint)other + (nint)12));
    }

    internal static unsafe global::Ogre.MemoryDataStream* luo(global::Ogre.np* a)
    {
        // Returns the pointer stored at offset 4 of a.
        global::Ogre.MemoryDataStream* result_ret = (global::Ogre.MemoryDataStream*)(*(int*)((nint)a + (nint)4));

        return result_ret;
    }

    [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool lup(global::Ogre.np* a)
    {
        // Returns true when the pointer at offset 4 is 0.
        return ((*(int*)((nint)a + (nint)4) == 0) ? ((int)1 != 0) : ((int)0 != 0));
    }

    internal static unsafe void lur(global::Ogre.np* a, global::Ogre.np* other)
    {
        // Applies lwh, lot and lou to the fields at offsets 4, 8 and 12, matching ltf.
        global::Module1.lwh((global::Ogre.MemoryDataStream**)((nint)a + (nint)4), (global::Ogre.MemoryDataStream**)((nint)other + (nint)4));
        global::Module1.lot((uint**)((nint)a + (nint)8), (uint**)((nint)other + (nint)8));
        global::Module1.lou((global::Ogre.SharedPtrFreeMethod*)((nint)a + (nint)12), (global::Ogre.SharedPtrFreeMethod*)((nint)other + (nint)12));
    }

    /// <summary>
    /// Allocates a GCHandle for t and stores its 32-bit value at offset 0 of a. Pair each call with
    /// one call to lut. luu may be called any number of times in between.
    /// </summary>
    internal static unsafe global::od* lus(global::od* a, global::Mogre.ManagedDataStream t)
    {
        var gcHandle = global::System.Runtime.InteropServices.GCHandle.Alloc(t);
        global::System.IntPtr ptr = (global::System.IntPtr)gcHandle;
        *(int*)a = ptr.ToInt32();
        return a;
    }

    [System.Diagnostics.DebuggerStepThrough]
    [System.Security.SecurityCritical]
    internal static unsafe void lut(global::od* a)
    {
        // Frees the handle and then writes 0 into the slot. A second call would turn a zero value
        // back into a GCHandle, which throws InvalidOperationException.
        var gcHandle = (global::System.Runtime.InteropServices.GCHandle)new global::System.IntPtr(*(int*)a);
        gcHandle.Free();
        *(int*)a = 0;
    }

    [System.Security.SecuritySafeCritical]
    internal static unsafe global::Mogre.ManagedDataStream luu(global::od* a)
    {
        // Rebuilds the GCHandle from the 32-bit slot and casts its Target to ManagedDataStream.
        // Every stream method above reaches this through offset 44 of the proxy.
        var gcHandle = (global::System.Runtime.InteropServices.GCHandle)new global::System.IntPtr(*(int*)a);
        return (global::Mogre.ManagedDataStream)gcHandle.Target;
    }

    [System.Runtime.CompilerServices.SpecialName]
    internal static unsafe global::std.nn* lty(global::std.nn* a, global::std.nn* b)
    {
        global::Module1.lva((global::std.nv*)a, (global::std.nv*)b);

        return a;
    }

    [System.Runtime.CompilerServices.SpecialName]
    internal static unsafe global::std.nw* lvb(global::std.nw* a, global::std.nw* b)
    {
        global::Module1.lrj((global::std._Iterator_base12*)a, (global::std._Iterator_base12*)b);

        return a;
    }

    internal static unsafe void lvf(global::std.nl* a)
    {
        global::Module1.ltq(a);
    }

    /// <summary>
    /// The forward link is at offset 0 of a node, and the traversals in ltq and ltr follow it.
    /// </summary>
    internal static unsafe global::std.oe._Node** lvj(global::std.oe._Node* _Pnode) => (global::std.oe._Node**)_Pnode;

    /// <summary>
    /// The backward link is at offset 4. ltr resets it after unlinking a node, and lts swaps it
    /// with the forward link.
    /// </summary>
    internal static unsafe global::std.oe._Node** lvk(global::std.oe._Node* _Pnode) => (global::std.oe._Node**)((nint)_Pnode + (nint)4);

    /// <summary>
    /// Frees the node memory through alju. The payload must already have been destroyed by lwe.
    /// </summary>
    internal static unsafe void lvm(global::Ogre.oc* a, global::std.oe._Node* ptr, uint __unnamed001) { global::Module1.alju(ptr); }

    /// <summary>
    /// Views a as std.nn, sets it up through lty with the node and list pointers, and returns a.
    /// </summary>
    internal static unsafe global::std.nm* ltv(global::std.nm* a, global::std.oe._Node* _Pnode, global::std.og* _Plist)
    {
        global::Module1.lty((global::std.nn*)a, _Pnode, _Plist);

        return a;
    }

    /// <summary>
    /// Views a as std.nn, sets it up through lva with the node and list pointers, and returns a.
    /// </summary>
    internal static unsafe global::std.nn* lty(global::std.nn* a, global::std.oe._Node* _Pnode, global::std.og* _Plist)
    {
        global::Module1.lva((global::std.nv*)a, _Pnode, _Plist);

        return a;
    }

    /// <summary>
    /// Zero-initialises a through the one-argument lrj and returns a.
    /// </summary>
    internal static unsafe global::std.nw* lvb(global::std.nw* a)
    {
        global::Module1.lrj((global::std._Iterator_base12*)a);

        return a;
    }

    internal static unsafe global::std.oe._Node* lvu(global::Ogre.oc* a, uint count, void* ptr)
    {
        global::std.oe._Node* result_ret;
        // Each node takes 24 bytes: the forward link at 0, the backward link at 4 and the payload
        // from offset 8. A count of 1 asks aljv for 24 bytes.
        uint num = count * 24;
        result_ret = (global::std.oe._Node*)global::Module1.aljv(num, 0, 0, 0);

        return result_ret;
    }

    internal static unsafe global::std.oe._Node* lvv(global::std.nv* a)
    {
        // Reads the 32-bit value at offset 8 and returns it as a node address.
        global::std.oe._Node* result_ret = (global::std.oe._Node*)(*(int*)((nint)a + (nint)8));

        return result_ret;
    }

    internal static unsafe uint lvw(global::std.nl* a)
    {
        // Hands over the member at offset 16. lvy never reads it and returns the value of aljq.
        uint result_ret = global::Module1.lvy((global::Ogre.ny*)((nint)a + (nint)16));

        return result_ret;
    }

    /// <summary>
    /// Returns the address of the payload, which starts 8 bytes into the node.
    /// </summary>
    internal static unsafe global::Ogre.nk* lvx(global::std.oe._Node* _Pnode) => (global::Ogre.nk*)((nint)_Pnode + (nint)8);

    internal static unsafe uint lvy(global::Ogre.ny* a)
    {
        uint result_ret = global::Module1.aljq();

        return result_ret;
    }

    /// <summary>
    /// Destroys the payload only, through lwn, lwo with flag 0, lwp and lsz. Freeing the node is
    /// left to lvm.
    /// </summary>
    internal static unsafe void lwe(global::Ogre.oc* _Alval, global::std.oe._Node* _Pdest)
    {
        global::Module1.lwn(_Alval, _Pdest);
    }

    [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool lwf(global::Ogre.nk* a, global::Ogre.nk* b)
    {
        // Compares only the stream pointer at offset 4 of each payload. Other fields play no part
        // in equality.
        return (global::Module1.lwm(a) == global::Module1.lwm(b)) ? ((int)1 != 0) : ((int)0 != 0);
    }

    internal static unsafe global::Ogre.nk* lwi(global::Ogre.nk* _Val) => _Val;

    internal static unsafe void lwj(global::Ogre.nk* _First, int _Count, global::Ogre.nk* _Pval, global::Ogre.ny* _Al)
    {
        // Builds a default iterator tag and a null pointer from lwv and passes both to lwx along
        // with the other arguments.
        var __unnamed000 = global::Module1.lww(_First, _First);
        global::Module1.lwx(_First, _Count, _Pval, _Al, global::Module1.lwv(_First), __unnamed000);
    }

    internal static unsafe global::Ogre.DataStream* lwm(global::Ogre.nk* a)
    {
        // Returns the 32-bit value at offset 4 as a DataStream pointer. ltc returns the same
        // value.
        global::Ogre.DataStream* result_ret = (global::Ogre.DataStream*)(*(int*)((nint)a + (nint)4));

        return result_ret;
    }

    internal static unsafe void lwn(global::Ogre.oc* a, global::std.oe._Node* p)
    {
        // Calls lwo with flag 0, so p is torn down in place and never deleted.
        global::Module1.lwo(p, 0U);
    }

    /// <summary>
    /// Destroys the payload with lwp, then calls delete only if bit 0 of b is set. It returns a
    /// either way.
    /// </summary>
    internal static unsafe void* lwo(global::std.oe._Node* a, uint b)
    {
        global::Module1.lwp(a);
        if ((b & 1U) != 0U)
        {
            global::Module1.delete(a);
        }

        void* result_ret = a;

        return result_ret;
    }

    internal static unsafe void lwp(global::std.oe._Node* a)
    {
        // The payload at offset 8 is destroyed through lsz.
        global::Module1.lsz((global::Ogre.nk*)((nint)a + (nint)8));
    }

    internal static unsafe global::Ogre.DataStream** lwq(global::Ogre.DataStream** _Arg) => _Arg;

    internal static unsafe global::std.nl** lwt(global::std.nl** _Arg) => _Arg;

    internal static unsafe global::Ogre.MemoryDataStream** lwu(global::Ogre.MemoryDataStream** _Arg) => _Arg;

    internal static unsafe global::Ogre.nk* lwv(global::Ogre.nk* a)
    {
        // Always returns null and ignores a.
        return default(global::Ogre.nk*);
    }

    internal static unsafe global::std._Nonscalar_ptr_iterator_tag lww(global::Ogre.nk* a, global::Ogre.nk* b)
    {
        global::std._Nonscalar_ptr_iterator_tag result_ret;
        // Always returns a default std._Nonscalar_ptr_iterator_tag.
        return (result_ret = default(global::std._Nonscalar_ptr_iterator_tag));
    }

    /// <summary>
    /// Calls lxb with _Src passed through lxe, which returns it unchanged.
    /// </summary>
    internal static unsafe void lwz(global::Ogre.ny* _Alval, global::Ogre.nk* _Pdest, global::Ogre.nk* _Src)
    {
        global::Module1.lxb(_Alval, _Pdest, global::Module1.lxe(_Src));
    }

    /// <summary>
    /// Forwards both arguments to lxc.
    /// </summary>
    internal static unsafe void lxa(global::Ogre.ny* _Alval, global::Ogre.nk* _Pdest)
    {
        global::Module1.lxc(_Alval, _Pdest);
    }

    internal static unsafe global::Ogre.nk* lxe(global::Ogre.nk* _Arg) => _Arg;

    [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool lxg(global::std.nn* a, global::std.nn* _Right)
    {
        // Returns the negation of lub for the same pair of arguments.
        return (!global::Module1.lub(a, _Right)) ? ((int)1 != 0) : ((int)0 != 0);
    }

    internal static unsafe void lxi(global::Ogre.ny* _Alval, global::Ogre.nk* _Pdest, global::Ogre.nk* _Src)
    {
        // Like lwz, but _Src passes through lxk before reaching lxb.
        global::Module1.lxb(_Alval, _Pdest, global::Module1.lxk(_Src));
    }

    internal static unsafe global::Ogre.nk* lxk(global::Ogre.nk* _Arg) => _Arg;

    internal static unsafe uint lxl(global::std.dg* a)
    {
        // The length is kept at offset 20. lxo, lxv and lxx all read it from there.
        uint result_ret = (uint)(*(int*)((nint)a + (nint)20));

        return result_ret;
    }

    internal static unsafe sbyte* lxn(sbyte* _First1, sbyte* _First2, uint _Count)
    {
        // memmove is used because lxo moves bytes within the same buffer, where the source and
        // destination ranges can overlap.
        sbyte* result_ret = (sbyte*)global::Module1.memmove(_First1, _First2, _Count);

        return result_ret;
    }

    /// <summary>
    /// Removes _Count characters starting at _Off. When _Off is past the length, lxm is called. The
    /// count is cut down to what remains after _Off, the tail is shifted left and the length is
    /// lowered. For example, a length of 10 with an _Off of 2 and a _Count of 3 moves 5 bytes from
    /// index 5 to index 2, leaving a length of 7.
    /// </summary>
    internal static unsafe global::std.dg* lxo(global::std.dg* a, uint _Off, uint _Count)
    {
        if ((uint)(*(int*)((nint)a + (nint)20)) < _Off)
        {
            global::Module1.lxm(a);
        }

        // Clamps the count. With a length of 10, an _Off of 3 and a _Count of 100, the count
        // becomes 7, so nothing is moved and the length becomes 3.
        if ((uint)(*(int*)((nint)a + (nint)20) - (int)_Off) < _Count)
        {
            _Count = (uint)(*(int*)((nint)a + (nint)20)) - _Off;
        }

        global::std.dg* result_ret;
        if (0U < _Count)
        {
            // The number of bytes moved is length minus _Off minus _Count, which is the part after
            // the removed range.
            global::Module1.lxn((sbyte*)((nint)global::Module1.asnq(a) + (nint)_Off), (sbyte*)((nint)global::Module1.asnq(a) + (nint)_Off + (nint)_Count), (uint)(*(int*)((nint)a + (nint)20)) - _Off - _Count);
            uint count = (uint)(*(int*)((nint)a + (nint)20)) - _Count;
            global::Module1.lyn(a, count);
        }

        result_ret = a;

        return result_ret;
    }

    internal static unsafe uint lxq(global::std.mj* a)
    {
        // Starts from uint.MaxValue. The check keeps the result at 1 or more.
        uint value = uint.MaxValue;
        uint result_ret = ((0U < value) ? value : 1U);

        return result_ret;
    }

    internal static unsafe uint lxr(global::std.dg* a)
    {
        uint value = global::Module1.lxq((global::std.mj*)((nint)a + (nint)28));

        // One less than lxq's value, but never below 1. With uint.MaxValue this gives 4294967294.
        uint result_ret = (uint)((value <= 1U) ? 1 : (value - 1U));

        return result_ret;
    }

    internal static unsafe sbyte* lxt(global::std.mj* a, uint _Count)
    {
        // Allocates through lxs with the count and 0. The first argument is ignored.
        sbyte* result_ret = global::Module1.lxs(_Count, 0);

        return result_ret;
    }

    /// <summary>
    /// Gets the storage ready for _Newsize characters and returns whether _Newsize is non-zero.
    /// Capacity is kept at offset 24. If it is too small, lxu grows the storage and keeps the
    /// current length. If trimming is asked for and _Newsize is below 16, lyo is called with the
    /// smaller of _Newsize and the length. A _Newsize of 0 sets the length to 0.
    /// </summary>
    [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool lxv(global::std.dg* a, uint _Newsize, [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)] bool _Trim)
    {
        if (global::Module1.lxr(a) < _Newsize)
        {
            global::Module1.lxp(a);
        }

        if ((uint)(*(int*)((nint)a + (nint)24)) < _Newsize)
        {
            // For example, a capacity of 15 with a _Newsize of 20 takes this branch.
            global::Module1.lxu(a, _Newsize, (uint)(*(int*)((nint)a + (nint)20)));
        }
        else if (_Trim && _Newsize < 16U)
        {
            // For example, with trimming on, a capacity of 31, a _Newsize of 5 and a length of 8,
            // lyo is called with 5.
            uint num = ((!(_Newsize < (uint)(*(int*)((nint)a + (nint)20)))) ? ((uint)(*(int*)((nint)a + (nint)20))) : _Newsize);
            global::Module1.lyo(a, true, num);
        }
        else if (_Newsize == 0U)
        {
            global::Module1.lyn(a, 0U);
        }

        return ((0U < _Newsize) ? ((int)1 != 0) : ((int)0 != 0));
    }

    internal static unsafe sbyte* lxw(global::std.dg* a)
    {
        // When the capacity is 16 or more, the data is at the pointer stored at offset 4.
        // Otherwise the characters are held inline starting at offset 4.
        return (sbyte*)((16U <= (uint)(*(int*)((nint)a + (nint)24))) ? ((nint)(*(int*)((nint)a + (nint)4))) : ((nint)a + (nint)4));
    }

    /// <summary>
    /// Assigns up to _Count characters of _Right, starting at _Roff, to a. If _Roff is past the
    /// length of _Right, lxm is called. The amount taken is the smaller of _Count and what remains
    /// after _Roff.
    /// </summary>
    internal static unsafe global::std.dg* lxx(global::std.dg* a, global::std.dg* _Right, uint _Roff, uint _Count)
    {
        if (global::Module1.lxl(_Right) < _Roff)
        {
            global::Module1.lxm(a);
        }

        uint val = global::Module1.lxl(_Right) - _Roff;

        if (_Count < val)
        {
            val = _Count;
        }

        // When a and _Right are the same object, the tail is removed first and then the prefix, so
        // that _Roff still points at the right place during the second step. For example,
        // "abcdefgh" with a _Roff of 2 and a _Count of 3 becomes "abcde" and then "cde".
        if ((nint)a == (nint)_Right)
        {
            global::Module1.lxo(a, _Roff + val, global::Module1.fej);
            global::Module1.lxo(a, 0, _Roff);
        }
        else if (global::Module1.lxv(a, val, false))
        {
            // The copy happens only when lxv reports a non-zero length. For a zero length, lxv
            // itself has already set the length to 0.
            global::Module1.lyk(global::Module1.asnq(a), (sbyte*)((nint)global::Module1.lxw(_Right) + (nint)_Roff), val);
            global::Module1.lyn(a, val);
        }

        global::std.dg* result_ret = a;

        return result_ret;
    }

    internal static unsafe global::std._Container_proxy* lya(global::std.mr* a, uint _Count)
    {
        // The allocator pointer is ignored, and the allocation comes from lxz with the count and
        // 0.
        global::std._Container_proxy* result_ret = global::Module1.lxz(_Count, 0);

        return result_ret;
    }

    internal static unsafe void lyc(global::std.mr* _Alval, global::std._Container_proxy* _Pdest, global::std._Container_proxy* _Src)
    {
        // Calls lyb with _Src passed through lry, which returns it unchanged.
        global::Module1.lyb(_Alval, _Pdest, global::Module1.lry(_Src));
    }

    /// <summary>
    /// Returns a and never reads b.
    /// </summary>
    internal static unsafe global::std.mr* lye(global::std.mr* a, global::std.mj* b) => a;

    /// <summary>
    /// The body is empty, so the proxy pointer is left untouched.
    /// </summary>
    internal static unsafe void lyf(global::std._Container_proxy* _Ptr) { }
}
