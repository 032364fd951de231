internal partial class Module1
{
	/// <summary>
	/// Returns the ceiling that every max-size helper in this class reports, for both the
	/// overlay-container list and the two overlay maps.
	/// </summary>
	[System.Runtime.InteropServices.DllImportAttribute("", EntryPoint = "", SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
	[System.Security.SuppressUnmanagedCodeSecurity]
	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
	internal static extern uint NativeMaxSize();

	/// <summary>
	/// Frees a block obtained from NativeAllocate; ListNodeDeallocate routes every list node
	/// through here.
	/// </summary>
	[System.Runtime.InteropServices.DllImportAttribute("", EntryPoint = "", SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
	[System.Security.SuppressUnmanagedCodeSecurity]
	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
	internal unsafe static extern void NativeFree(void* p0);

	/// <summary>
	/// Allocates a raw block of the given byte count; ListNodeAllocate passes only the size, with
	/// null pointers and zero for the other three arguments.
	/// </summary>
	[System.Runtime.InteropServices.DllImportAttribute("", EntryPoint = "", SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
	[System.Security.SuppressUnmanagedCodeSecurity]
	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
	internal unsafe static extern void* NativeAllocate(uint p0, sbyte* p1, int p2, sbyte* p3);

	/// <summary>
	/// Called by the *Delete helpers to free an object's storage after its destructor chain has
	/// run, and only when bit 0 of their flags is set.
	/// </summary>
	[System.Runtime.InteropServices.DllImportAttribute("", EntryPoint = "", SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
	[System.Security.SuppressUnmanagedCodeSecurity]
	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
	internal unsafe static extern void delete(void* p0);

	/// <summary>
	/// Relays the native skeleton-name callback to the managed listener. The name goes in a
	/// one-element array so the listener can read it and may replace it, and the name it leaves
	/// there is copied back into the native string; a null native name reaches the listener as an
	/// empty string.
	/// </summary>
	internal unsafe static void MeshSerializerListenerProxyProcessSkeletonName(Mogre.MeshSerializerListener_Proxy* self, Ogre.Mesh* mesh, std.dg* name)
	{
		string[] names = new string[1];
		string skeletonName;
		if (name != null) {
			skeletonName = new string(mnc(name));
		}
		else {
			skeletonName = System.String.Empty;
		}
		names[0] = skeletonName;
		// The listener root sits 16 bytes into the proxy; Deref turns the handle stored there back
		// into the managed listener before the call.
		MeshSerializerListenerRootDeref((djh*)((int)self + 16)).ProcessSkeletonName((Mogre.Mesh)mesh, names);
		// The listener's result is copied back only when a native string exists; with a null name,
		// any replacement the listener puts in names[0] is discarded.
		if (name != null) {
			ToOgreString(name, names[0]);
		}
	}

	/// <summary>
	/// Pins the managed listener behind a GCHandle and stores the handle's pointer value in the
	/// root's first pointer-sized slot, so native code can carry it; the handle keeps the listener
	/// reachable until MeshSerializerListenerRootFree runs, and the same root pointer is returned
	/// for chaining.
	/// </summary>
	internal unsafe static djh* MeshSerializerListenerRootCreate(djh* self, Mogre.MeshSerializerListener listener)
	{
		void* handlePointer = (void*)(System.IntPtr)System.Runtime.InteropServices.GCHandle.Alloc(listener);
		*(void**)self = handlePointer;
		return self;
	}

	[System.Security.SecurityCritical]
	[System.Diagnostics.DebuggerStepThrough]
	internal unsafe static void MeshSerializerListenerRootFree(djh* self)
	{
		// Rebuilds the GCHandle from the stored pointer and frees it; each Create must be matched
		// by exactly one Free, and the slot is nulled afterwards so no later read rebuilds the
		// freed handle.
		System.IntPtr handlePointer = new System.IntPtr(*(void**)self);
		System.Runtime.InteropServices.GCHandle handle = (System.Runtime.InteropServices.GCHandle)handlePointer;
		handle.Free();
		*(void**)self = null;
	}

	[System.Security.SecuritySafeCritical]
	internal unsafe static Mogre.MeshSerializerListener MeshSerializerListenerRootTarget(djh* self)
	{
		// Identical to Deref: both rebuild the handle from the stored pointer and cast its Target,
		// so they require a root filled by Create and not yet freed.
		System.IntPtr handlePointer = new System.IntPtr(*(void**)self);
		System.Runtime.InteropServices.GCHandle handle = (System.Runtime.InteropServices.GCHandle)handlePointer;
		return (Mogre.MeshSerializerListener)handle.Target;
	}

	[System.Security.SecuritySafeCritical]
	internal unsafe static Mogre.MeshSerializerListener MeshSerializerListenerRootDeref(djh* self)
	{
		System.IntPtr handlePointer = new System.IntPtr(*(void**)self);
		System.Runtime.InteropServices.GCHandle handle = (System.Runtime.InteropServices.GCHandle)handlePointer;
		return (Mogre.MeshSerializerListener)handle.Target;
	}

	internal unsafe static void InitMovableObjectListenerProxyClrObject(Mogre.MovableObject_Listener_Proxy* self)
	{
		CLRObject* clrObject;
		// self minus 4 is the start of the enclosing object; the CLR object lies 4 bytes into it,
		// which is self itself, and only a proxy pointer of exactly 4 maps to null.
		if ((int)self - 4 != 0) {
			clrObject = (CLRObject*)((int)self - 4 + 4);
		}
		else {
			clrObject = null;
		}
		// The listener root lies 16 bytes past the enclosing object's start, e.g. self 0x1004
		// gives object 0x1000, CLR object 0x1004 and root 0x1010; the pinned listener found there
		// is bound to the CLR object through lho.
		lho(clrObject, MovableObjectListenerRootTarget((ama*)((int)self - 4 + 16)));
	}

	internal unsafe static void CreateMovableObjectClrObject(CLRObject* pClrObj)
	{
		// Wraps the native-side CLR object pointer in a new managed MovableObject and hands both
		// to lho; the other Create*ClrObject helpers follow the same pattern for their own wrapper
		// types.
		lho(pClrObj, new Mogre.MovableObject(pClrObj));
	}

	internal unsafe static void CreateMovableObjectFactoryClrObject(CLRObject* pClrObj)
	{
		lho(pClrObj, new Mogre.MovableObjectFactory(pClrObj));
	}

	internal unsafe static ama* MovableObjectListenerRootCreate(ama* self, Mogre.MovableObject.Listener listener)
	{
		// Same handle-pinning scheme as the mesh serializer root, for MovableObject listeners; the
		// root must later be released with MovableObjectListenerRootFree.
		void* handlePointer = (void*)(System.IntPtr)System.Runtime.InteropServices.GCHandle.Alloc(listener);
		*(void**)self = handlePointer;
		return self;
	}

	[System.Security.SecurityCritical]
	[System.Diagnostics.DebuggerStepThrough]
	internal unsafe static void MovableObjectListenerRootFree(ama* self)
	{
		// Frees the handle and nulls the slot; Target and Deref must not be used on this root
		// afterwards unless Create runs again.
		System.IntPtr handlePointer = new System.IntPtr(*(void**)self);
		System.Runtime.InteropServices.GCHandle handle = (System.Runtime.InteropServices.GCHandle)handlePointer;
		handle.Free();
		*(void**)self = null;
	}

	[System.Security.SecuritySafeCritical]
	internal unsafe static Mogre.MovableObject.Listener MovableObjectListenerRootTarget(ama* self)
	{
		System.IntPtr handlePointer = new System.IntPtr(*(void**)self);
		System.Runtime.InteropServices.GCHandle handle = (System.Runtime.InteropServices.GCHandle)handlePointer;
		return (Mogre.MovableObject.Listener)handle.Target;
	}

	[System.Security.SecuritySafeCritical]
	internal unsafe static Mogre.MovableObject.Listener MovableObjectListenerRootDeref(ama* self)
	{
		System.IntPtr handlePointer = new System.IntPtr(*(void**)self);
		System.Runtime.InteropServices.GCHandle handle = (System.Runtime.InteropServices.GCHandle)handlePointer;
		return (Mogre.MovableObject.Listener)handle.Target;
	}

	internal unsafe static void CreateMovablePlaneClrObject(CLRObject* pClrObj)
	{
		lho(pClrObj, new Mogre.MovablePlane(pClrObj));
	}

	internal unsafe static void InitNodeListenerProxyClrObject(Mogre.Node_Listener_Proxy* self)
	{
		CLRObject* clrObject;
		if ((int)self - 4 != 0) {
			clrObject = (CLRObject*)((int)self - 4 + 4);
		}
		else {
			clrObject = null;
		}
		// Same layout arithmetic as the MovableObject proxy: CLR object at self, listener root at
		// self plus 12.
		lho(clrObject, NodeListenerRootTarget((ajh*)((int)self - 4 + 16)));
	}

	internal unsafe static void NodeNamePairDestroy(std.dju* self)
	{
		// A node name pair is torn down through its base, which releases only the name string at
		// offset 0; the node pointer at offset 32 needs no cleanup.
		NodeNamePairBaseDestroy((std.djv*)self);
	}

	internal unsafe static void NodeNamePairBaseDestroy(std.djv* self)
	{
		mbx((std.dg*)self);
	}

	internal unsafe static void CreateNodeClrObject(CLRObject* pClrObj)
	{
		lho(pClrObj, new Mogre.Node(pClrObj));
	}

	internal unsafe static std.apb* NodeMapIteratorValue(std.uq* self)
	{
		return pon(self);
	}

	internal unsafe static std.apb* NodeMapConstIteratorValue(std.abj* self)
	{
		return NodeMapConstIteratorNodeValue(self);
	}

	[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
	internal unsafe static bool NodeIteratorHasMoreElements(Ogre.abm* self)
	{
		// The wrapped range keeps its current position at offset 12 and its end at offset 24; oxa
		// compares the two to report whether elements remain.
		return oxa((std.ur*)((int)self + 12), (std.ur*)((int)self + 24));
	}

	internal unsafe static ajh* NodeListenerRootCreate(ajh* self, Mogre.Node.Listener listener)
	{
		// Pins a Node listener the same way as the other roots; the pinned handle is what
		// InitNodeListenerProxyClrObject later reads through NodeListenerRootTarget.
		void* handlePointer = (void*)(System.IntPtr)System.Runtime.InteropServices.GCHandle.Alloc(listener);
		*(void**)self = handlePointer;
		return self;
	}

	[System.Diagnostics.DebuggerStepThrough]
	[System.Security.SecurityCritical]
	internal unsafe static void NodeListenerRootFree(ajh* self)
	{
		System.IntPtr handlePointer = new System.IntPtr(*(void**)self);
		System.Runtime.InteropServices.GCHandle handle = (System.Runtime.InteropServices.GCHandle)handlePointer;
		handle.Free();
		*(void**)self = null;
	}

	[System.Security.SecuritySafeCritical]
	internal unsafe static Mogre.Node.Listener NodeListenerRootTarget(ajh* self)
	{
		System.IntPtr handlePointer = new System.IntPtr(*(void**)self);
		System.Runtime.InteropServices.GCHandle handle = (System.Runtime.InteropServices.GCHandle)handlePointer;
		return (Mogre.Node.Listener)handle.Target;
	}

	[System.Security.SecuritySafeCritical]
	internal unsafe static Mogre.Node.Listener NodeListenerRootDeref(ajh* self)
	{
		System.IntPtr handlePointer = new System.IntPtr(*(void**)self);
		System.Runtime.InteropServices.GCHandle handle = (System.Runtime.InteropServices.GCHandle)handlePointer;
		return (Mogre.Node.Listener)handle.Target;
	}

	internal unsafe static std.dju* NodeNamePairConstruct(std.dju* self, std.dg* _Val1, Ogre.Node** _Val2)
	{
		// The string goes through mmw and the node pointer is forwarded unchanged before adoi
		// builds the pair in place; self is returned so callers can chain.
		adoi((std.djv*)self, mmw(_Val1), ForwardNodePointer(_Val2));
		return self;
	}

	internal unsafe static void NodeIteratorPairDestroy(std.djw* self)
	{
		adoe((std.djy*)self);
	}

	internal unsafe static void NodeConstIteratorPairDestroy(std.djx* self)
	{
		adof((std.djz*)self);
	}

	internal unsafe static std.apb* NodeMapConstIteratorNodeValue(std.abj* self)
	{
		// The const iterator holds its current hash node at offset 8; phm maps that node to the
		// stored name/node value.
		return phm(*(int*)((int)self + 8));
	}

	internal unsafe static std.uq* HashBucketBegin(std.ajc* self, uint _Bucket)
	{
		// The bucket table at offset 24 holds two consecutive entries per bucket, the first being
		// its begin; bucket 3 reads entry 6.
		return aspi((std.apa*)((int)self + 24), _Bucket * 2u);
	}

	internal unsafe static std.uq* HashBucketEnd(std.ajc* self, uint _Bucket)
	{
		// The second entry of the pair is the bucket's end; bucket 3 reads entry 7, right after
		// its begin.
		return aspi((std.apa*)((int)self + 24), _Bucket * 2u + 1u);
	}

	internal unsafe static std.djw* NodeIteratorPairConstruct(std.djw* self, std.uq* _Val1, std.uq* _Val2)
	{
		adol((std.djy*)self, qrl(_Val1), qrl(_Val2));
		return self;
	}

	internal unsafe static std.djx* NodeConstIteratorPairConstruct(std.djx* self, std.ur* _Val1, std.ur* _Val2)
	{
		adom((std.djz*)self, ForwardNodeConstIterator(_Val1), ForwardNodeConstIterator(_Val2));
		return self;
	}

	internal unsafe static Mogre.Node ToManagedNode(Ogre.Node** value)
	{
		// Dereferences once to get the native node and converts it with the explicit cast to the
		// managed wrapper type.
		Mogre.Node result = (Mogre.Node)(*value);
		return result;
	}

	internal unsafe static Ogre.Node* ToNativeNode(Mogre.Node value)
	{
		Ogre.Node* result = (Ogre.Node*)value;
		return result;
	}

	internal unsafe static Ogre.Node** ForwardNodePointer(Ogre.Node** _Arg)
	{
		// Identity forwarding: returns the argument unchanged, as do the other Forward* helpers in
		// this class.
		Ogre.Node** result = _Arg;
		return result;
	}

	internal unsafe static std.djw* NodeIteratorPairConstructCopy(std.djw* self, std.uq* _Val1, std.uq* _Val2)
	{
		// Differs from NodeIteratorPairConstruct only in passing both iterators through qnd
		// instead of qrl before building the pair.
		adpc((std.djy*)self, qnd(_Val1), qnd(_Val2));
		return self;
	}

	internal unsafe static std.djx* NodeConstIteratorPairConstructCopy(std.djx* self, std.ur* _Val1, std.ur* _Val2)
	{
		adpe((std.djz*)self, ForwardNodeConstIteratorCopy(_Val1), ForwardNodeConstIteratorCopy(_Val2));
		return self;
	}

	internal unsafe static std.ur* ForwardNodeConstIterator(std.ur* _Arg)
	{
		std.ur* result = _Arg;
		return result;
	}

	internal unsafe static std.dju* ForwardNodeNamePair(std.dju* _Arg)
	{
		std.dju* result = _Arg;
		return result;
	}

	internal unsafe static std.ur* ForwardNodeConstIteratorCopy(std.ur* _Arg)
	{
		std.ur* result = _Arg;
		return result;
	}

	internal unsafe static void NodeMapAllocatorConstruct(std.aos* _Alval, std.apb* _Pdest, std.dju* _Src)
	{
		adpi(_Alval, _Pdest, ForwardNodeNamePair(_Src));
	}

	internal unsafe static std.apb* NodeMapValueConstruct(std.apb* self, std.dju* _Right)
	{
		// The source pair's name at offset 0 goes through mbm and its node pointer at offset 32 is
		// forwarded unchanged, so the map value gets the same key/pointer layout as the pair.
		adpl((std.arw*)self, mbm((std.dg*)_Right), ForwardNodePointerValue((Ogre.Node**)((int)_Right + 32)));
		return self;
	}

	internal unsafe static Ogre.Node** ForwardNodePointerValue(Ogre.Node** _Arg)
	{
		Ogre.Node** result = _Arg;
		return result;
	}

	internal unsafe static void OverlayContainerIteratorDestroy(std.dkd* self)
	{
		OverlayContainerConstIteratorDestroy((std.dke*)self);
	}

	internal unsafe static void OverlayContainerIteratorWrapperDestroy(Ogre.dkg* self)
	{
		OverlayContainerIteratorWrapperBaseDestroy((Ogre.dki*)self);
	}

	[System.Runtime.CompilerServices.SpecialName]
	internal unsafe static Ogre.dkg* OverlayContainerIteratorWrapperCopy(Ogre.dkg* self, Ogre.dkg* other)
	{
		// Assignment of the iterator wrapper is delegated entirely to its base, then self is
		// returned so assignments can chain.
		OverlayContainerIteratorWrapperBaseCopy((Ogre.dki*)self, (Ogre.dki*)other);
		return self;
	}

	internal unsafe static void OverlayContainerConstIteratorDestroy(std.dke* self)
	{
		OverlayContainerUncheckedIteratorDestroy((std.dkj*)self);
	}

	[System.Runtime.CompilerServices.SpecialName]
	internal unsafe static std.dkd* OverlayContainerIteratorConstruct(std.dkd* self, std.dkd* other)
	{
		OverlayContainerConstIteratorConstruct((std.dke*)self, (std.dke*)other);
		return self;
	}

	internal unsafe static void OverlayContainerIteratorWrapperBaseDestroy(Ogre.dki* self)
	{
		// The wrapper base releases its state through adpw; the iterator chain below it ends at
		// lsd on the iterator base.
		adpw((Ogre.dkk*)self);
	}

	[System.Runtime.CompilerServices.SpecialName]
	internal unsafe static Ogre.dki* OverlayContainerIteratorWrapperBaseCopy(Ogre.dki* self, Ogre.dki* other)
	{
		adpx((Ogre.dkk*)self, (Ogre.dkk*)other);
		return self;
	}

	internal unsafe static void OverlayContainerUncheckedIteratorDestroy(std.dkj* self)
	{
		OverlayContainerIteratorBaseDestroy((std.dkl*)self);
	}

	[System.Runtime.CompilerServices.SpecialName]
	internal unsafe static std.dke* OverlayContainerConstIteratorConstruct(std.dke* self, std.dke* other)
	{
		// Copy-constructs through the unchecked-iterator layer; the three-argument overload
		// further down uses the same adpz entry point with a node and list instead.
		adpz((std.dkj*)self, (std.dkj*)other);
		return self;
	}

	internal unsafe static void OverlayContainerIteratorBaseDestroy(std.dkl* self)
	{
		// Bottom of the destructor chain: iterator, const iterator, unchecked iterator and
		// iterator base each cast down one level until this call.
		lsd((std._Iterator_base12*)self);
	}

	[System.Runtime.CompilerServices.SpecialName]
	internal unsafe static std.dkl* OverlayContainerIteratorBaseConstruct(std.dkl* self, std.dkl* other)
	{
		lrj((std._Iterator_base12*)self, (std._Iterator_base12*)other);
		return self;
	}

	internal unsafe static void* OverlayContainerIteratorDelete(std.dkd* self, uint flags)
	{
		// The destructor always runs; bit 0 of flags decides whether storage is also freed, so
		// flags 1 destroys and frees while flags 0 only destroys; other bits are ignored and self
		// is returned either way.
		OverlayContainerIteratorDestroy(self);
		if ((flags & 1u) != 0u) {
			delete((void*)self);
		}
		return (void*)self;
	}

	internal unsafe static std.dkd* OverlayContainerIteratorAssign(std.dkd* self, std.dkd* other)
	{
		OverlayContainerConstIteratorAssign((std.dke*)self, (std.dke*)other);
		return self;
	}

	internal unsafe static void* OverlayContainerListDelete(std.dkc* self, uint flags)
	{
		// adqo tears down the list contents before the same bit-0 rule decides whether the list
		// object's storage is freed.
		adqo(self);
		if ((flags & 1u) != 0u) {
			delete((void*)self);
		}
		return (void*)self;
	}

	internal unsafe static void* OverlayContainerConstIteratorDelete(std.dke* self, uint flags)
	{
		OverlayContainerConstIteratorDestroy(self);
		if ((flags & 1u) != 0u) {
			delete((void*)self);
		}
		return (void*)self;
	}

	internal unsafe static std.dke* OverlayContainerConstIteratorAssign(std.dke* self, std.dke* other)
	{
		OverlayContainerUncheckedIteratorAssign((std.dkj*)self, (std.dkj*)other);
		return self;
	}

	internal unsafe static void* OverlayContainerEnumeratorDelete(Mogre.dkf* self, uint flags)
	{
		// Destroying the enumerator means destroying the iterator wrapper it was copy-constructed
		// from in OverlayContainerEnumeratorConstruct.
		OverlayContainerEnumeratorDestroy(self);
		if ((flags & 1u) != 0u) {
			delete((void*)self);
		}
		return (void*)self;
	}

	internal unsafe static std.dkj* OverlayContainerUncheckedIteratorAssign(std.dkj* self, std.dkj* other)
	{
		// The base part is assigned first, then the node pointer kept at offset 8 is copied, so
		// both iterators end up on the same node.
		OverlayContainerIteratorBaseAssign((std.dkl*)self, (std.dkl*)other);
		*(int*)((int)self + 8) = *(int*)((int)other + 8);
		return self;
	}

	internal unsafe static void OverlayContainerEnumeratorDestroy(Mogre.dkf* self)
	{
		OverlayContainerIteratorWrapperDestroy((Ogre.dkg*)self);
	}

	internal unsafe static std.dkl* OverlayContainerIteratorBaseAssign(std.dkl* self, std.dkl* other)
	{
		lsb((std._Iterator_base12*)self, (std._Iterator_base12*)other);
		return self;
	}

	internal unsafe static void CreateOverlayClrObject(CLRObject* pClrObj)
	{
		lho(pClrObj, new Mogre.Overlay(pClrObj));
	}

	internal unsafe static uint OverlayContainerListSize(std.dkc* self)
	{
		// The list keeps its sentinel node pointer at offset 4 and its element count as an int at
		// offset 8, which is read here and reinterpreted as unsigned.
		return (uint)(*(int*)((int)self + 8));
	}

	[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
	internal unsafe static bool OverlayContainerListEmpty(std.dkc* self)
	{
		return *(int*)((int)self + 8) == 0;
	}

	internal unsafe static void OverlayContainerListAssign(std.dkc* self, uint _Count, Ogre.OverlayContainer** _Val)
	{
		adru(self, _Count, _Val);
	}

	internal unsafe static void OverlayContainerListClear(std.dkc* self)
	{
		// After adrx runs, the sentinel is pointed back at itself and the count zeroed before any
		// node is freed, so the list is already a valid empty list while the old chain is walked.
		adrx(self, self, 0);
		std.dkr._Node* head = *(std.dkr._Node**)((int)self + 4);
		// The first real node is captured before the sentinel's links are reset, because
		// afterwards the old chain can no longer be reached from the list.
		std.dkr._Node* node = *ListNodeNext(head);
		*ListNodeNext(head) = head;
		*ListNodePrevious(head) = head;
		*(int*)((int)self + 8) = 0;
		while (node != head) {
			// The successor is read before the node is freed, since its link cannot be read once
			// NativeFree has released it.
			std.dkr._Node* next = *ListNodeNext(node);
			ListNodeDestroy((Ogre.dkq*)((int)self + 12), node);
			ListNodeDeallocate((Ogre.dkq*)((int)self + 12), node, 1u);
			node = next;
		}
	}

	internal unsafe static void OverlayContainerListRemove(std.dkc* self, Ogre.OverlayContainer** _Val_arg)
	{
		// The value is copied first so the comparison keeps working even if _Val_arg points into a
		// node that this loop frees.
		Ogre.OverlayContainer* value = *_Val_arg;
		std.dkr._Node* head = *(std.dkr._Node**)((int)self + 4);
		std.dkr._Node* node = *(std.dkr._Node**)head;
		// Every node whose stored pointer equals the value is unlinked, so duplicates are all
		// removed; an empty list has the sentinel as its own successor and the loop never runs.
		while (node != head) {
			if (*(Ogre.OverlayContainer**)((int)node + 8) == value) {
				std.dkr._Node* previous = *(std.dkr._Node**)((int)node + 4);
				// The cursor moves on before the unlink so traversal continues from the successor,
				// and the predecessor and successor are joined around the removed node before it
				// is freed and the count decremented.
				std.dkr._Node* removed = node;
				node = *(std.dkr._Node**)node;
				*(std.dkr._Node**)previous = node;
				*(std.dkr._Node**)((int)node + 4) = previous;
				ListNodeDestroy((Ogre.dkq*)((int)self + 12), removed);
				ListNodeDeallocate((Ogre.dkq*)((int)self + 12), removed, 1u);
				*(int*)((int)self + 8) = *(int*)((int)self + 8) - 1;
			}
			else {
				node = *(std.dkr._Node**)node;
			}
		}
	}

	internal unsafe static void OverlayContainerListUnique(std.dkc* self)
	{
		std.dkr._Node* head = *(std.dkr._Node**)((int)self + 4);
		// Compares each node with the one just before it, so only adjacent equal pointers
		// collapse: A,A,B,A becomes A,B,A; with zero or one element the first check already
		// reaches the sentinel and nothing is removed.
		std.dkr._Node* previous = *(std.dkr._Node**)head;
		std.dkr._Node* node = *(std.dkr._Node**)previous;
		while (node != head) {
			if (*(int*)((int)previous + 8) == *(int*)((int)node + 8)) {
				std.dkr._Node* removed = node;
				node = *(std.dkr._Node**)node;
				*(std.dkr._Node**)previous = node;
				*(std.dkr._Node**)((int)node + 4) = previous;
				ListNodeDestroy((Ogre.dkq*)((int)self + 12), removed);
				ListNodeDeallocate((Ogre.dkq*)((int)self + 12), removed, 1u);
				*(int*)((int)self + 8) = *(int*)((int)self + 8) - 1;
			}
			else {
				// previous only advances when a node is kept, so a run such as A,A,A collapses to
				// one A against the same survivor.
				previous = node;
				node = *(std.dkr._Node**)node;
			}
		}
	}

	internal unsafe static void OverlayContainerListReverse(std.dkc* self)
	{
		std.dkr._Node* head = *(std.dkr._Node**)((int)self + 4);
		// Starts at the sentinel and swaps every node's next and previous links, sentinel
		// included, which reverses the ring without moving values or changing the count.
		std.dkr._Node* node = head;
		while (true) {
			std.dkr._Node* next = *(std.dkr._Node**)node;
			*(std.dkr._Node**)node = *(std.dkr._Node**)((int)node + 4);
			*(std.dkr._Node**)((int)node + 4) = next;
			// The loop stops once the old next is the sentinel, i.e. after the last real node; for
			// an empty list only the sentinel's own links are swapped.
			if (next == head) {
				break;
			}
			node = next;
		}
	}

	[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
	internal unsafe static bool OverlayContainerIteratorHasMoreElements(Ogre.dkk* self)
	{
		// Uses the same offsets as the node range: current const iterator at 12, end at 24; true
		// while they differ.
		return OverlayContainerConstIteratorNotEqual((std.dke*)((int)self + 12), (std.dke*)((int)self + 24));
	}

	internal unsafe static std.dkd* OverlayContainerIteratorConstruct(std.dkd* self)
	{
		OverlayContainerConstIteratorConstruct((std.dke*)self);
		return self;
	}

	internal unsafe static Ogre.OverlayContainer** OverlayContainerIteratorValue(std.dkd* self)
	{
		// The iterator API is built on the const-iterator layer: value access, increment and
		// decrement all go through adrl, adrm and adrn on the const layout.
		return adrl((std.dke*)self);
	}

	internal unsafe static std.dkd* OverlayContainerIteratorIncrement(std.dkd* self)
	{
		adrm((std.dke*)self);
		return self;
	}

	internal unsafe static std.dkd* OverlayContainerIteratorDecrement(std.dkd* self)
	{
		adrn((std.dke*)self);
		return self;
	}

	internal unsafe static std.dke* OverlayContainerConstIteratorConstruct(std.dke* self)
	{
		adpz((std.dkj*)self);
		return self;
	}

	internal unsafe static Mogre.dkf* OverlayContainerEnumeratorConstruct(Mogre.dkf* self, Ogre.dkg* iter)
	{
		// The enumerator takes its state by copying the given iterator wrapper into its own
		// storage, which OverlayContainerEnumeratorDestroy later tears down.
		OverlayContainerIteratorWrapperCopy((Ogre.dkg*)self, iter);
		return self;
	}

	internal unsafe static void OverlayContainerListTidy(std.dkc* self)
	{
		OverlayContainerListClear(self);
	}

	/// <summary>
	/// List node layout: next pointer at offset 0, previous at 4 and the stored container pointer
	/// at 8, 12 bytes in all, matching ListNodeAllocate.
	/// </summary>
	internal unsafe static std.dkr._Node** ListNodeNext(std.dkr._Node* _Pnode)
	{
		return (std.dkr._Node**)_Pnode;
	}

	internal unsafe static std.dkr._Node** ListNodePrevious(std.dkr._Node* _Pnode)
	{
		return (std.dkr._Node**)((int)_Pnode + 4);
	}

	internal unsafe static Ogre.OverlayContainer** ListNodeValue(std.dkr._Node* _Pnode)
	{
		return (Ogre.OverlayContainer**)((int)_Pnode + 8);
	}

	/// <summary>
	/// Allocator and count are ignored; the node block is handed straight to NativeFree.
	/// </summary>
	internal unsafe static void ListNodeDeallocate(Ogre.dkq* allocator, std.dkr._Node* ptr, uint count)
	{
		NativeFree((void*)ptr);
	}

	internal unsafe static std.dkd* OverlayContainerIteratorConstruct(std.dkd* self, std.dkr._Node* _Pnode, std.dks* _Plist)
	{
		OverlayContainerConstIteratorConstruct((std.dke*)self, _Pnode, _Plist);
		return self;
	}

	internal unsafe static std.dke* OverlayContainerConstIteratorConstruct(std.dke* self, std.dkr._Node* _Pnode, std.dks* _Plist)
	{
		adpz((std.dkj*)self, _Pnode, _Plist);
		return self;
	}

	[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
	internal unsafe static bool OverlayContainerConstIteratorNotEqual(std.dke* self, std.dke* _Right)
	{
		return !adro(self, _Right);
	}

	internal unsafe static std.dkl* OverlayContainerIteratorBaseConstruct(std.dkl* self)
	{
		lrj((std._Iterator_base12*)self);
		return self;
	}

	internal unsafe static std.dkr._Node* ListNodeAllocate(Ogre.dkq* allocator, uint count, void* hint)
	{
		// Each node takes 12 bytes, so count 1 requests 12 bytes; the hint and allocator arguments
		// are not used.
		uint size = count * 12u;
		std.dkr._Node* node = (std.dkr._Node*)NativeAllocate(size, null, 0, null);
		return (std.dkr._Node*)node;
	}

	internal unsafe static std.dkr._Node* OverlayContainerUncheckedIteratorNode(std.dkj* self)
	{
		// Reads the same offset-8 node slot that OverlayContainerUncheckedIteratorAssign copies.
		return *(std.dkr._Node**)((int)self + 8);
	}

	internal unsafe static uint OverlayContainerListMaxSize(std.dkc* self)
	{
		// The list's element allocator lives at offset 16; the limit comes from NativeMaxSize
		// regardless of the allocator.
		return OverlayContainerAllocatorMaxSize((Ogre.dkm*)((int)self + 16));
	}

	internal unsafe static uint OverlayContainerAllocatorMaxSize(Ogre.dkm* allocator)
	{
		return NativeMaxSize();
	}

	internal unsafe static Mogre.OverlayContainer ToManagedOverlayContainer(Ogre.OverlayContainer** value)
	{
		// Reads the native container pointer held in the slot and converts it with the explicit
		// cast to the managed wrapper.
		Mogre.OverlayContainer result = (Mogre.OverlayContainer)(*(Ogre.OverlayContainer**)value);
		return result;
	}

	internal unsafe static Ogre.OverlayContainer* ToNativeOverlayContainer(Mogre.OverlayContainer value)
	{
		Ogre.OverlayContainer* result = (Ogre.OverlayContainer*)value;
		return result;
	}

	internal unsafe static Ogre.OverlayContainer** ForwardOverlayContainerPointer(Ogre.OverlayContainer** _Arg)
	{
		Ogre.OverlayContainer** result = _Arg;
		return result;
	}

	internal unsafe static void ListNodeDestroy(Ogre.dkq* _Alval, std.dkr._Node* _Pdest)
	{
		ListNodeAllocatorDestroy(_Alval, _Pdest);
	}

	internal unsafe static Ogre.OverlayContainer** ForwardOverlayContainerValue(Ogre.OverlayContainer** _Val)
	{
		Ogre.OverlayContainer** result = _Val;
		return result;
	}

	internal unsafe static void OverlayContainerUninitializedFill(Ogre.OverlayContainer** _First, int _Count, Ogre.OverlayContainer** _Pval, Ogre.dkm* _Al)
	{
		// Both tag values are defaults that carry no data; only their types go to adth alongside
		// the range start, count, fill value and allocator.
		std._Scalar_ptr_iterator_tag category = OverlayContainerPointerCategory(_First, _First);
		adth(_First, _Count, _Pval, _Al, OverlayContainerValueTypeTag(_First), category);
	}

	internal unsafe static void OverlayContainerAllocatorConstructFrom(Ogre.dkm* _Alval, Ogre.OverlayContainer** _Pdest, Ogre.OverlayContainer** _Src)
	{
		OverlayContainerAllocatorConstruct(_Alval, _Pdest, ForwardOverlayContainerArgument(_Src));
	}

	internal unsafe static void OverlayContainerAllocatorConstruct(Ogre.dkm* allocator, Ogre.OverlayContainer** destination, Ogre.OverlayContainer** value)
	{
		// Gets a 4-byte slot from @new with destination as its place argument, and copies the
		// container pointer in only when that slot is non-null.
		Ogre.OverlayContainer** ptr = (Ogre.OverlayContainer**)@new(4u, destination);
		if (ptr != null) {
			*ptr = *value;
		}
	}

	/// <summary>
	/// Nothing to run per node: the list holds raw container pointers, so ListNodeDeallocate alone
	/// releases a node's storage.
	/// </summary>
	internal unsafe static void ListNodeAllocatorDestroy(Ogre.dkq* allocator, std.dkr._Node* node)
	{
	}

	internal unsafe static Ogre.OverlayContainer** OverlayContainerValueTypeTag(Ogre.OverlayContainer** first)
	{
		Ogre.OverlayContainer** result = default(Ogre.OverlayContainer**);
		return result;
	}

	internal unsafe static std._Scalar_ptr_iterator_tag OverlayContainerPointerCategory(Ogre.OverlayContainer** first, Ogre.OverlayContainer** last)
	{
		std._Scalar_ptr_iterator_tag result;
		std._Scalar_ptr_iterator_tag tag;
		result = tag = default(std._Scalar_ptr_iterator_tag);
		return result;
	}

	internal unsafe static Ogre.OverlayContainer** ForwardOverlayContainerArgument(Ogre.OverlayContainer** _Arg)
	{
		Ogre.OverlayContainer** result = _Arg;
		return result;
	}

	internal unsafe static void OverlayContainerAllocatorDestroyFrom(Ogre.dkm* _Alval, Ogre.OverlayContainer** _Pdest)
	{
		OverlayContainerAllocatorDestroy(_Alval, _Pdest);
	}

	/// <summary>
	/// A stored OverlayContainer pointer needs no destruction; the pointed-to container is not
	/// touched.
	/// </summary>
	internal unsafe static void OverlayContainerAllocatorDestroy(Ogre.dkm* allocator, Ogre.OverlayContainer** pointer)
	{
	}

	internal unsafe static void OverlayElementNamePairDestroy(std.dkx* self)
	{
		OverlayElementNamePairBaseDestroy((std.dkz*)self);
	}

	internal unsafe static void OverlayElementInsertResultDestroy(std.dky* self)
	{
		OverlayElementInsertResultBaseDestroy((std.dla*)self);
	}

	internal unsafe static void OverlayElementNamePairBaseDestroy(std.dkz* self)
	{
		// Only the name string at the start of the pair is released; the element pointer it also
		// holds is left alone.
		mbx((std.dg*)self);
	}

	internal unsafe static void OverlayElementInsertResultBaseDestroy(std.dla* self)
	{
		// An insert result is destroyed by destroying its iterator part through vaf; the bool flag
		// needs no cleanup.
		vaf((std.cag*)self);
	}

	internal unsafe static void OverlayContainerNamePairDestroy(std.dlb* self)
	{
		OverlayContainerNamePairBaseDestroy((std.dld*)self);
	}

	internal unsafe static void OverlayContainerInsertResultDestroy(std.dlc* self)
	{
		OverlayContainerInsertResultBaseDestroy((std.dle*)self);
	}

	internal unsafe static void OverlayContainerNamePairBaseDestroy(std.dld* self)
	{
		mbx((std.dg*)self);
	}

	internal unsafe static void OverlayContainerInsertResultBaseDestroy(std.dle* self)
	{
		vao((std.cai*)self);
	}

	internal unsafe static void CreateOverlayContainerClrObject(CLRObject* pClrObj)
	{
		lho(pClrObj, new Mogre.OverlayContainer(pClrObj));
	}

	internal unsafe static std.cbo* OverlayElementMapIteratorValue(std.cag* self)
	{
		return OverlayElementMapIteratorNodeValue(self);
	}

	internal unsafe static std.cbo* OverlayElementMapConstIteratorValue(std.car* self)
	{
		return OverlayElementMapConstIteratorNodeValue(self);
	}

	internal unsafe static std.cbr* OverlayContainerMapIteratorValue(std.cai* self)
	{
		return OverlayContainerMapIteratorNodeValue(self);
	}

	internal unsafe static std.cbr* OverlayContainerMapConstIteratorValue(std.cas* self)
	{
		return OverlayContainerMapConstIteratorNodeValue(self);
	}

	[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
	internal unsafe static bool OverlayElementMapWrapperHasMoreElements(Ogre.cay* self)
	{
		// Same layout as the other range wrappers: current iterator at offset 12, end at 24,
		// compared by vff.
		return vff((std.caj*)((int)self + 12), (std.caj*)((int)self + 24));
	}

	[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
	internal unsafe static bool OverlayContainerMapWrapperHasMoreElements(Ogre.caz* self)
	{
		return vfj((std.cak*)((int)self + 12), (std.cak*)((int)self + 24));
	}

	internal unsafe static std.dkx* OverlayElementNamePairConstruct(std.dkx* self, std.dg* _Val1, Ogre.OverlayElement** _Val2)
	{
		advp((std.dkz*)self, mmw(_Val1), ForwardOverlayElementPointer(_Val2));
		return self;
	}

	internal unsafe static std.dlb* OverlayContainerNamePairConstruct(std.dlb* self, std.dg* _Val1, Ogre.OverlayContainer** _Val2)
	{
		advq((std.dld*)self, mmw(_Val1), ForwardOverlayContainerPointerValue(_Val2));
		return self;
	}

	internal unsafe static void OverlayElementIteratorPairDestroy(std.dlf* self)
	{
		aduz((std.dlj*)self);
	}

	internal unsafe static void OverlayElementConstIteratorPairDestroy(std.dlg* self)
	{
		adva((std.dlk*)self);
	}

	internal unsafe static void OverlayContainerIteratorPairDestroy(std.dlh* self)
	{
		advb((std.dll*)self);
	}

	internal unsafe static void OverlayContainerConstIteratorPairDestroy(std.dli* self)
	{
		advc((std.dlm*)self);
	}

	internal unsafe static std.dg* OverlayElementMapNodeKey(std.cbm._Node* _Pnode)
	{
		// Gets the stored value from the tree node through vef and then takes its key, which sits
		// at the value's start.
		std.dg* result = OverlayElementMapValueKey(vef(_Pnode));
		return result;
	}

	internal unsafe static std.dg* OverlayContainerMapNodeKey(std.cbp._Node* _Pnode)
	{
		std.dg* result = OverlayContainerMapValueKey(vfa(_Pnode));
		return result;
	}

	internal unsafe static std.cbo* OverlayElementMapIteratorNodeValue(std.cag* self)
	{
		return advt((std.caj*)self);
	}

	internal unsafe static std.cbo* OverlayElementMapConstIteratorNodeValue(std.car* self)
	{
		// The const iterator keeps its tree node at offset 8; vef returns the value stored in it.
		return vef(*(std.cbm._Node**)((int)self + 8));
	}

	internal unsafe static std.cbr* OverlayContainerMapIteratorNodeValue(std.cai* self)
	{
		return advu((std.cak*)self);
	}

	internal unsafe static std.cbr* OverlayContainerMapConstIteratorNodeValue(std.cas* self)
	{
		// Same offset-8 node read for container maps, with vfa giving the stored value.
		return vfa(*(std.cbp._Node**)((int)self + 8));
	}

	internal unsafe static Mogre.OverlayElement ToManagedOverlayElement(Ogre.OverlayElement** value)
	{
		Mogre.OverlayElement result = (Mogre.OverlayElement)(*(Ogre.OverlayElement**)value);
		return result;
	}

	internal unsafe static Ogre.OverlayElement* ToNativeOverlayElement(Mogre.OverlayElement value)
	{
		Ogre.OverlayElement* result = (Ogre.OverlayElement*)value;
		return result;
	}

	internal unsafe static Ogre.OverlayElement** ForwardOverlayElementPointer(Ogre.OverlayElement** _Arg)
	{
		Ogre.OverlayElement** result = _Arg;
		return result;
	}

	internal unsafe static Ogre.OverlayContainer** ForwardOverlayContainerPointerValue(Ogre.OverlayContainer** _Arg)
	{
		Ogre.OverlayContainer** result = _Arg;
		return result;
	}

	internal unsafe static std.dg* OverlayElementMapValueKey(std.cbo* _Val)
	{
		// The key string is the first member of the stored value, so the key pointer is the value
		// pointer itself.
		std.dg* result = (std.dg*)_Val;
		return result;
	}

	internal unsafe static std.dg* OverlayContainerMapValueKey(std.cbr* _Val)
	{
		std.dg* result = (std.dg*)_Val;
		return result;
	}

	internal unsafe static std.dlg* OverlayElementConstIteratorPairConstruct(std.dlg* self, std.caj* _Val1, std.caj* _Val2)
	{
		adxk((std.dlk*)self, ForwardOverlayElementConstIterator(_Val1), ForwardOverlayElementConstIterator(_Val2));
		return self;
	}

	internal unsafe static std.dlf* OverlayElementIteratorPairConstruct(std.dlf* self, std.cag* _Val1, std.cag* _Val2)
	{
		adxm((std.dlj*)self, ForwardOverlayElementIterator(_Val1), ForwardOverlayElementIterator(_Val2));
		return self;
	}

	internal unsafe static std.dli* OverlayContainerConstIteratorPairConstruct(std.dli* self, std.cak* _Val1, std.cak* _Val2)
	{
		adxo((std.dlm*)self, ForwardOverlayContainerConstIterator(_Val1), ForwardOverlayContainerConstIterator(_Val2));
		return self;
	}

	internal unsafe static std.dlh* OverlayContainerIteratorPairConstruct(std.dlh* self, std.cai* _Val1, std.cai* _Val2)
	{
		adxq((std.dll*)self, ForwardOverlayContainerIterator(_Val1), ForwardOverlayContainerIterator(_Val2));
		return self;
	}

	internal unsafe static std.dky* OverlayElementInsertResultConstruct(std.dky* self, std.cag* _Val1, bool* _Val2)
	{
		// The iterator is forwarded unchanged and the flag passed through mbo before adwt builds
		// the result in place.
		adwt((std.dla*)self, ForwardOverlayElementIteratorValue(_Val1), mbo(_Val2));
		return self;
	}

	internal unsafe static std.dlc* OverlayContainerInsertResultConstruct(std.dlc* self, std.cai* _Val1, bool* _Val2)
	{
		adwu((std.dle*)self, ForwardOverlayContainerIteratorValue(_Val1), mbo(_Val2));
		return self;
	}

	internal unsafe static uint OverlayElementMapMaxSize(std.cba* self)
	{
		// The element map's allocator is at offset 20, and its limit again comes from
		// NativeMaxSize.
		return OverlayElementMapAllocatorMaxSize((Ogre.cbb*)((int)self + 20));
	}

	internal unsafe static uint OverlayContainerMapMaxSize(std.cbg* self)
	{
		return OverlayContainerMapAllocatorMaxSize((Ogre.cbh*)((int)self + 20));
	}

	internal unsafe static uint OverlayElementMapAllocatorMaxSize(Ogre.cbb* allocator)
	{
		return NativeMaxSize();
	}

	internal unsafe static uint OverlayContainerMapAllocatorMaxSize(Ogre.cbh* allocator)
	{
		return NativeMaxSize();
	}

	internal unsafe static std.dkx* ForwardOverlayElementNamePair(std.dkx* _Arg)
	{
		std.dkx* result = _Arg;
		return result;
	}

	internal unsafe static std.dlb* ForwardOverlayContainerNamePair(std.dlb* _Arg)
	{
		std.dlb* result = _Arg;
		return result;
	}

	internal unsafe static std.caj* ForwardOverlayElementConstIterator(std.caj* _Arg)
	{
		std.caj* result = _Arg;
		return result;
	}

	internal unsafe static std.cag* ForwardOverlayElementIterator(std.cag* _Arg)
	{
		std.cag* result = _Arg;
		return result;
	}

	internal unsafe static std.cak* ForwardOverlayContainerConstIterator(std.cak* _Arg)
	{
		std.cak* result = _Arg;
		return result;
	}

	internal unsafe static std.cai* ForwardOverlayContainerIterator(std.cai* _Arg)
	{
		std.cai* result = _Arg;
		return result;
	}

	internal unsafe static std.dky* OverlayElementInsertResultConstructCopy(std.dky* self, std.cag* _Val1, bool* _Val2)
	{
		// Same as OverlayElementInsertResultConstruct except that the flag goes through mbn and
		// adxx builds the result.
		adxx((std.dla*)self, ForwardOverlayElementIterator(_Val1), mbn(_Val2));
		return self;
	}

	internal unsafe static std.dlc* OverlayContainerInsertResultConstructCopy(std.dlc* self, std.cai* _Val1, bool* _Val2)
	{
		adxy((std.dle*)self, ForwardOverlayContainerIterator(_Val1), mbn(_Val2));
		return self;
	}

	internal unsafe static std.cag* ForwardOverlayElementIteratorValue(std.cag* _Arg)
	{
		std.cag* result = _Arg;
		return result;
	}

	internal unsafe static std.cai* ForwardOverlayContainerIteratorValue(std.cai* _Arg)
	{
		std.cai* result = _Arg;
		return result;
	}

	internal unsafe static std.cbo* OverlayElementMapValueConstruct(std.cbo* self, std.dkx* _Right)
	{
		// Mirrors NodeMapValueConstruct: name at offset 0 through mbm, element pointer at offset
		// 32 forwarded unchanged into adyc.
		adyc((std.cbu*)self, mbm((std.dg*)_Right), ForwardOverlayElementPointerValue((Ogre.OverlayElement**)((int)_Right + 32)));
		return self;
	}

	internal unsafe static std.cbr* OverlayContainerMapValueConstruct(std.cbr* self, std.dlb* _Right)
	{
		// Same construction for container maps: name through mbm, container pointer from offset 32
		// forwarded into adyd.
		adyd((std.cbv*)self, mbm((std.dg*)_Right), ForwardOverlayContainerPointer((Ogre.OverlayContainer**)((int)_Right + 32)));
		return self;
	}

	internal unsafe static Ogre.OverlayElement** ForwardOverlayElementPointerValue(Ogre.OverlayElement** _Arg)
	{
		Ogre.OverlayElement** result = _Arg;
		return result;
	}
}
