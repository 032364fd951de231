internal partial class Module1 {
    /// <summary>
    /// Performs a left rotation around _Wherenode. Its right child takes its place, either under
    /// the old parent or as the root, and _Wherenode becomes that child's left child. Key order is
    /// unchanged; only links move. Example: with P→W, W.right = C and C.left = X, the call leaves
    /// P→C, C.left = W and W.right = X.
    /// </summary>
    internal static unsafe void TreeRotateLeft(std.cnp* self, std.cnz._Node* _Wherenode)

    {
        std.cnz._Node* child ;
        // The caller must pass a node whose right child is a real node, because child's links are
        // read here without checking its nil flag.
        child  = (std.cnz._Node*)*NodeRight(_Wherenode) ;
        *NodeRight(_Wherenode)  = (std.cnz._Node*)*NodeLeft(child) ;
        // Only a child whose nil flag is clear gets its parent link pointed back at _Wherenode. A
        // nil-flagged child keeps its parent link.
        if (*NodeIsNil(*NodeLeft(child) ) == 0) {
            *NodeParent(*NodeLeft(child) )  = (std.cnz._Node*)_Wherenode ;
        }
        *NodeParent(child)  = (std.cnz._Node*)*NodeParent(_Wherenode) ;
        // The slot to redirect depends on where _Wherenode hung: the root slot in the head node,
        // or the parent's left or right link. This test reads _Wherenode's parent, so it must run
        // before that link is overwritten at the end.
        if (_Wherenode == (std.cnz._Node*)*TreeRoot(self) ) {
            *TreeRoot(self)  = (std.cnz._Node*)child ;
        }
        else  if (_Wherenode == (std.cnz._Node*)*NodeLeft(*NodeParent(_Wherenode) ) ) {
            *NodeLeft(*NodeParent(_Wherenode) )  = (std.cnz._Node*)child ;
        }
        else  {
            *NodeRight(*NodeParent(_Wherenode) )  = (std.cnz._Node*)child ;
        }
        *NodeLeft(child)  = (std.cnz._Node*)_Wherenode ;
        *NodeParent(_Wherenode)  = (std.cnz._Node*)child ;
    }

    /// <summary>
    /// Returns the address of the right link of the head node, which is the node pointer stored at
    /// self+8. Callers read or assign through this address. TreeCopy stores the greatest node here,
    /// or the head itself when the copy is empty.
    /// </summary>
    internal static unsafe std.cnz._Node* *TreeRightmost(std.cnp* self)

    {
        std.cnz._Node* *result;
        result  = (std.cnz._Node* *)NodeRight(*(std.cnz._Node**)((int) self + 8)) ;
        return (std.cnz._Node* *)result;
    }

    /// <summary>
    /// Returns the address of the head node's parent link, which holds the root. The rotations and
    /// TreeCopy write a new root through this address.
    /// </summary>
    internal static unsafe std.cnz._Node* *TreeRoot(std.cnp* self)

    {
        std.cnz._Node* *result;
        result  = (std.cnz._Node* *)NodeParent(*(std.cnz._Node**)((int) self + 8)) ;
        return (std.cnz._Node* *)result;
    }

    /// <summary>
    /// Mirror of TreeRotateLeft. _Wherenode's left child rises into its place, and _Wherenode
    /// becomes that child's right child. The child's former right subtree moves to _Wherenode's
    /// left. The left child must be a real node.
    /// </summary>
    internal static unsafe void TreeRotateRight(std.cnp* self, std.cnz._Node* _Wherenode)

    {
        std.cnz._Node* child ;
        child  = (std.cnz._Node*)*NodeLeft(_Wherenode) ;
        *NodeLeft(_Wherenode)  = (std.cnz._Node*)*NodeRight(child) ;
        if (*NodeIsNil(*NodeRight(child) ) == 0) {
            *NodeParent(*NodeRight(child) )  = (std.cnz._Node*)_Wherenode ;
        }
        *NodeParent(child)  = (std.cnz._Node*)*NodeParent(_Wherenode) ;
        // As in the left rotation, the parent slot is chosen before _Wherenode's parent link is
        // changed at the end.
        if (_Wherenode == (std.cnz._Node*)*TreeRoot(self) ) {
            *TreeRoot(self)  = (std.cnz._Node*)child ;
        }
        else  if (_Wherenode == (std.cnz._Node*)*NodeRight(*NodeParent(_Wherenode) ) ) {
            *NodeRight(*NodeParent(_Wherenode) )  = (std.cnz._Node*)child ;
        }
        else  {
            *NodeLeft(*NodeParent(_Wherenode) )  = (std.cnz._Node*)child ;
        }
        *NodeRight(child)  = (std.cnz._Node*)_Wherenode ;
        *NodeParent(_Wherenode)  = (std.cnz._Node*)child ;
    }

    /// <summary>
    /// Node layout used throughout, with 4-byte pointers: left link at offset 0, parent at 4, right
    /// at 8, the stored value from 12, a colour byte at 32 and the nil flag at 33. TreeNodeAllocate
    /// reserves 36 bytes per node to match. Each accessor returns an address, so one call serves
    /// both reads and writes.
    /// </summary>
    internal static unsafe sbyte* NodeColor(std.cnz._Node* _Pnode)

    {
        sbyte* field;
        field  = (sbyte*)((int) _Pnode + 32) ;
        return (sbyte*)field;
    }

    /// <summary>
    /// Every walk and rotation in this file tests this byte; a nonzero value marks a node that is
    /// not descended into or relinked.
    /// </summary>
    internal static unsafe sbyte* NodeIsNil(std.cnz._Node* _Pnode)

    {
        sbyte* field;
        field  = (sbyte*)((int) _Pnode + 33) ;
        return (sbyte*)field;
    }

    internal static unsafe std.cnz._Node* *NodeLeft(std.cnz._Node* _Pnode)

    {
        std.cnz._Node* *field;
        field  = (std.cnz._Node* *)_Pnode ;
        return (std.cnz._Node* *)field;
    }

    internal static unsafe std.cnz._Node* *NodeParent(std.cnz._Node* _Pnode)

    {
        std.cnz._Node* *field;
        field  = (std.cnz._Node* *)((int) _Pnode + 4) ;
        return (std.cnz._Node* *)field;
    }

    internal static unsafe std.cnz._Node* *NodeRight(std.cnz._Node* _Pnode)

    {
        std.cnz._Node* *field;
        field  = (std.cnz._Node* *)((int) _Pnode + 8) ;
        return (std.cnz._Node* *)field;
    }

    /// <summary>
    /// The value starts at offset 12. TreeNodeKey reads an int at its start, and the MaterialPtr
    /// helpers work 4 bytes further on.
    /// </summary>
    internal static unsafe std.cob* NodeValue(std.cnz._Node* _Pnode)

    {
        std.cob* field;
        field  = (std.cob*)((int) _Pnode + 12) ;
        return (std.cob*)field;
    }

    /// <summary>
    /// Follows right links until the next right child has its nil flag set, giving the greatest
    /// node of the subtree. _Pnode must itself be a real node. It is returned unchanged when it has
    /// no right child.
    /// </summary>
    internal static unsafe std.cnz._Node* TreeMax(std.cnz._Node* _Pnode)

    {
        while (*NodeIsNil(*NodeRight(_Pnode) ) == 0) {
            _Pnode  = (std.cnz._Node*)*NodeRight(_Pnode) ;
        }
        return (std.cnz._Node*)_Pnode;
    }

    /// <summary>
    /// Left-link counterpart of TreeMax: returns the least node of the subtree rooted at _Pnode.
    /// </summary>
    internal static unsafe std.cnz._Node* TreeMin(std.cnz._Node* _Pnode)

    {
        while (*NodeIsNil(*NodeLeft(_Pnode) ) == 0) {
            _Pnode  = (std.cnz._Node*)*NodeLeft(_Pnode) ;
        }
        return (std.cnz._Node*)_Pnode;
    }

    /// <summary>
    /// Frees the block through alju; the allocator and count arguments are not used.
    /// </summary>
    internal static unsafe void TreeNodeDeallocate(Ogre.cnu* self, std.cnz._Node* ptr, uint count)

    {
        alju(ptr) ;
    }

    /// <summary>
    /// The mutable iterator reuses const-iterator construction on the same memory and returns self
    /// for chaining.
    /// </summary>
    internal static unsafe std.clu* ConstructTreeIterator(std.clu* self, std.cnz._Node* _Pnode, std.coa* _Plist)

    {
        ConstructTreeConstIterator((std.clv*)self, (std.cnz._Node*)_Pnode, (std.coa*)_Plist) ;
        return (std.clu*)self;
    }

    internal static unsafe std.clv* ConstructTreeConstIterator(std.clv* self, std.cnz._Node* _Pnode, std.coa* _Plist)

    {
        // The block set up by xqi is later read by the increment, decrement and value functions,
        // which keep the current node at offset 8.
        xqi((std.cmd*)self, (std.cnz._Node*)_Pnode, (std.coa*)_Plist) ;
        return (std.clv*)self;
    }

    /// <summary>
    /// The result is the negation of xsq on the two iterators, marshalled as a one-byte bool.
    /// </summary>
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool TreeIteratorNotEqual(std.clv* self, std.clv* _Right)

    {
        int flag;
        if (!xsq((std.clv*)self, (std.clv*)_Right) ) {
            flag  =  1;
        }
        else  {
            flag  =  0;
        }
        bool result;
        result  = flag != 0 ;
        return result;
    }

    /// <summary>
    /// Advances to the in-order successor of the node held at self+8. A node whose nil flag is set
    /// stays where it is. With a right subtree, the successor is that subtree's minimum. Without
    /// one, the code climbs while the current node is a right child, then steps to the parent.
    /// </summary>
    internal static unsafe std.cmd* TreeIteratorIncrement(std.cmd* self)

    {
        std.cnz._Node* parent ;
        if (*NodeIsNil(*(std.cnz._Node**)((int) self + 8) ) != 0) {
        }
        else  if (*NodeIsNil(*NodeRight(*(std.cnz._Node**)((int) self + 8) ) ) == 0) {
            *(std.cnz._Node**)((int) self + 8)  = (std.cnz._Node*)TreeMin(*NodeRight(*(std.cnz._Node**)((int) self + 8) ) ) ;
        }
        else  {
            // Example: take root 5 with left child 3, where 3 has right child 4. From 4 the loop
            // climbs to 3, because 4 was its right child. It stops there, since 3 is 5's left
            // child, and the iterator lands on 5.
            while (true) {
                parent  = (std.cnz._Node*)*NodeParent(*(std.cnz._Node**)((int) self + 8) ) ;
                // The nil test on parent ends the climb once it passes above the root. After the
                // last element, the iterator therefore holds that nil-flagged parent.
                if (*NodeIsNil(parent) != 0 || *(std.cnz._Node**)((int) self + 8) != *NodeRight(parent) ) {
                    break ;
                }
                *(std.cnz._Node**)((int) self + 8)  = (std.cnz._Node*)parent ;
            }
            *(std.cnz._Node**)((int) self + 8)  = (std.cnz._Node*)parent ;
        }
        return (std.cmd*)self;
    }

    /// <summary>
    /// Moves to the in-order predecessor. From a nil-flagged node it jumps to that node's right
    /// link; for the head node, TreeCopy fills that link with the greatest node. Otherwise it takes
    /// the maximum of the left subtree, or climbs while the current node is a left child.
    /// </summary>
    internal static unsafe std.cmd* TreeIteratorDecrement(std.cmd* self)

    {
        std.cnz._Node* parent ;
        if (*NodeIsNil(*(std.cnz._Node**)((int) self + 8) ) != 0) {
            *(std.cnz._Node**)((int) self + 8)  = (std.cnz._Node*)*NodeRight(*(std.cnz._Node**)((int) self + 8) ) ;
        }
        else  if (*NodeIsNil(*NodeLeft(*(std.cnz._Node**)((int) self + 8) ) ) == 0) {
            *(std.cnz._Node**)((int) self + 8)  = (std.cnz._Node*)TreeMax(*NodeLeft(*(std.cnz._Node**)((int) self + 8) ) ) ;
        }
        else  {
            while (true) {
                parent  = (std.cnz._Node*)*NodeParent(*(std.cnz._Node**)((int) self + 8) ) ;
                if (*NodeIsNil(parent) != 0 || *(std.cnz._Node**)((int) self + 8) != *NodeLeft(parent) ) {
                    break ;
                }
                *(std.cnz._Node**)((int) self + 8)  = (std.cnz._Node*)parent ;
            }
            // The final step to the parent happens only when the climb ended on a real node. If it
            // stopped on a nil-flagged node, the iterator stays there.
            if (*NodeIsNil(*(std.cnz._Node**)((int) self + 8) ) == 0) {
                *(std.cnz._Node**)((int) self + 8)  = (std.cnz._Node*)parent ;
            }
        }
        return (std.cmd*)self;
    }

    /// <summary>
    /// Plain read of the current node at offset 8, with no nil check.
    /// </summary>
    internal static unsafe std.cnz._Node* TreeIteratorNode(std.cmd* self)

    {
        std.cnz._Node* node;
        node  = *(std.cnz._Node**)((int) self + 8) ;
        return (std.cnz._Node*)node;
    }

    /// <summary>
    /// Assignment goes to xuw through the const-iterator view and returns self, so assignments can
    /// chain.
    /// </summary>
    [System.Runtime.CompilerServices.SpecialName]
    internal static unsafe std.cod* AssignIterator(std.cod* self, std.cod* other)

    {
        xuw((std.coe*)self, (std.coe*)other) ;
        return (std.cod*)self;
    }

    /// <summary>
    /// Destruction passes down the chain DestroyConstIterator, DestroyIteratorBase and lsd.
    /// </summary>
    internal static unsafe void DestroyIterator(std.cod* self)

    {
        DestroyConstIterator((std.coe*)self) ;
    }

    internal static unsafe std.cme* ConstructIteratorBase(std.cme* self)

    {
        lrj((std._Iterator_base12*)self) ;
        return (std.cme*)self;
    }

    internal static unsafe void DestroyConstIterator(std.coe* self)

    {
        DestroyIteratorBase((std.cof*)self) ;
    }

    /// <summary>
    /// Both operands are reinterpreted as _Iterator_base12 and handed to lrj; self is returned.
    /// </summary>
    [System.Runtime.CompilerServices.SpecialName]
    internal static unsafe std.cof* AssignIteratorBase(std.cof* self, std.cof* other)

    {
        lrj((std._Iterator_base12*)self, (std._Iterator_base12*)other) ;
        return (std.cof*)self;
    }

    internal static unsafe void DestroyIteratorBase(std.cof* self)

    {
        lsd((std._Iterator_base12*)self) ;
    }

    /// <summary>
    /// Computes the capacity for a vector that must hold at least _Count elements. It grows the
    /// value from xqw by half again, unless that would pass the limit from xsz; then grown is zero
    /// and _Count alone decides. Example: xqw gives 10 and xsz gives 1000. Since 1000 - 5 is not
    /// below 10, grown is 15. For _Count 20 the result is 20; for _Count 12 it is 15.
    /// </summary>
    internal static unsafe uint VectorGrowCapacity(std.clo* self, uint _Count)

    {
        uint capacity;
        capacity  = (uint)xqw((std.clo*)self) ;
        int grown;
        // Subtracting half from the limit, instead of forming capacity + capacity / 2 first,
        // decides the limit test without computing a sum past the limit.
        if ((xsz((std.clo*)self) - capacity / (uint)2   < capacity) ) {
            grown  =  0;
        }
        else  {
            grown  = (int)(capacity + capacity / (uint)2  ) ;
        }
        capacity  = (uint)grown ;
        // A larger request always wins, so the result is never below _Count.
        if (capacity < _Count) {
            capacity  = (uint)_Count ;
        }
        uint result;
        result  = capacity ;
        return result;
    }
    /// <summary>
    /// Fills _Count slots from _Ptr with *_Pval, using the allocator embedded at self+16.
    /// </summary>
    internal static unsafe Ogre.CompositorInstance** VectorUninitializedFill(std.clo* self, Ogre.CompositorInstance** _Ptr, uint _Count, Ogre.CompositorInstance** _Pval)

    {
        UninitializedFillCompositorInstances((Ogre.CompositorInstance**)_Ptr, (uint)_Count, (Ogre.CompositorInstance**)_Pval, (Ogre.cnh*)((int) self + 16)) ;
        Ogre.CompositorInstance** end;
        // The returned end is 4 bytes per element past _Ptr. Example: _Count 3 from address A
        // returns A + 12.
        end  = (Ogre.CompositorInstance**)((int) _Ptr + (int)(_Count * (uint)4 )) ;
        return (Ogre.CompositorInstance**)end;
    }
    /// <summary>
    /// Returns aljq's value without consulting the allocator, as MaterialAllocatorMaxSize does.
    /// </summary>
    internal static unsafe uint CompositorAllocatorMaxSize(Ogre.cnh* self)

    {
        uint result;
        result  = (uint)aljq() ;
        return result;
    }
    /// <summary>
    /// Subtraction is done as xtp with the negated offset, so both directions share one code path.
    /// </summary>
    internal static unsafe std.clp* VectorIteratorSubtractAssign(std.clp* self, int _Off)

    {
        std.clp* result;
        result  = xtp((std.clp*)self, -_Off) ;
        return (std.clp*)result;
    }
    internal static unsafe std.clq* VectorConstIteratorSubtractAssign(std.clq* self, int _Off)

    {
        std.clq* result;
        result  = xvf((std.clq*)self, -_Off) ;
        return (std.clq*)result;
    }

    /// <summary>
    /// Rebuilds this tree as a copy of _Right. The subtree from xvh, built with this tree's head
    /// pointer at self+8, becomes the root, and the int at self+12 is taken from xsf on _Right. The
    /// extreme links are derived from the new root, so they must be set after the root assignment.
    /// An empty copy points both at the head.
    /// </summary>
    internal static unsafe void TreeCopy(std.cnp* self, std.cnp* _Right)

    {
        *TreeRoot(self)  = (std.cnz._Node*)xvh((std.cnp*)self, *TreeRoot(_Right), *(std.cnz._Node**)((int) self + 8) ) ;
        *(int*)((int) self + 12)  = (int)xsf((std.cnp*)_Right) ;
        // A nil-flagged root means no elements, so TreeMin and TreeMax, which need a real node,
        // are skipped.
        if (*NodeIsNil(*TreeRoot(self) ) == 0) {
            *xty(self)  = (std.cnz._Node*)TreeMin(*TreeRoot(self) ) ;
            *TreeRightmost(self)  = (std.cnz._Node*)TreeMax(*TreeRoot(self) ) ;
        }
        else  {
            *xty(self)  = *(std.cnz._Node**)((int) self + 8) ;
            *TreeRightmost(self)  = *(std.cnz._Node**)((int) self + 8) ;
        }
    }
    internal static unsafe void DestroyContainerBase(std.coj* self)

    {
        aljz((std._Container_base12*)self) ;
    }
    /// <summary>
    /// Requests count * 36 bytes from aljv, one node per count; the ptr argument is ignored.
    /// Example: count 1 asks for 36 bytes.
    /// </summary>
    internal static unsafe std.cnz._Node* TreeNodeAllocate(Ogre.cnu* self, uint count, void* ptr)

    {
        uint byteCount;
        std.cnz._Node* node;
        byteCount  = (uint)count * (uint)36  ;
        node  = (std.cnz._Node*)aljv(byteCount, 0, 0, 0) ;
        return (std.cnz._Node*)node;
    }
    /// <summary>
    /// The comparator argument _Parg is not used; only the container base is set up, by aljx.
    /// </summary>
    internal static unsafe std.coj* ConstructContainerBase(std.coj* self, std.clx _Parg)

    {
        aljx((std._Container_base12*)self) ;
        return (std.coj*)self;
    }

    /// <summary>
    /// Reads the native pointer stored in the slot and converts it with the explicit
    /// Mogre.CompositorInstance conversion.
    /// </summary>
    internal static unsafe Mogre.CompositorInstance ToManagedCompositorInstance(Ogre.CompositorInstance** value)

    {
        Mogre.CompositorInstance ret;
        ret  = (Mogre.CompositorInstance)(Ogre.CompositorInstance*)*value ;
        return (Mogre.CompositorInstance)ret;
    }
    internal static unsafe Ogre.CompositorInstance* ToNativeCompositorInstance(Mogre.CompositorInstance value)

    {
        Ogre.CompositorInstance* ret;
        ret  = (Ogre.CompositorInstance*)value ;
        return (Ogre.CompositorInstance*)ret;
    }

    internal static unsafe Ogre.CompositorInstance** CompositorInstanceAddress(Ogre.CompositorInstance** _Val)

    {
        return (Ogre.CompositorInstance**)_Val;
    }
    internal static unsafe Ogre.CompositorInstance** ForwardCompositorInstance(Ogre.CompositorInstance** _Arg)

    {
        return (Ogre.CompositorInstance**)_Arg;
    }
    /// <summary>
    /// GetPointerCategory always yields a fresh _Scalar_ptr_iterator_tag. This call therefore
    /// always resolves to the four-argument overload below, which copies with memmove.
    /// </summary>
    internal static unsafe Ogre.CompositorInstance** CopyCompositorInstances(Ogre.CompositorInstance** _First, Ogre.CompositorInstance** _Last, Ogre.CompositorInstance** _Dest)

    {
        std._Scalar_ptr_iterator_tag _Scal;
        _Scal  = (std._Scalar_ptr_iterator_tag)GetPointerCategory((Ogre.CompositorInstance**)_First, (Ogre.CompositorInstance**)_Dest) ;
        return (Ogre.CompositorInstance**)CopyCompositorInstances((Ogre.CompositorInstance**)_First, (Ogre.CompositorInstance**)_Last, (Ogre.CompositorInstance**)_Dest, (std._Scalar_ptr_iterator_tag)_Scal);
    }
    /// <summary>
    /// This and VectorUninitializedCopy pass the allocator embedded at self+16 and return whatever
    /// the called helper returns.
    /// </summary>
    internal static unsafe Ogre.CompositorInstance** VectorUninitializedMove(std.clo* self, Ogre.CompositorInstance** _First, Ogre.CompositorInstance** _Last, Ogre.CompositorInstance** _Ptr)

    {
        return (Ogre.CompositorInstance**)UninitializedMoveCompositorInstances((Ogre.CompositorInstance**)_First, (Ogre.CompositorInstance**)_Last, (Ogre.CompositorInstance**)_Ptr, (Ogre.cnh*)((int) self + 16));
    }
    internal static unsafe Ogre.CompositorInstance** VectorUninitializedCopy(std.clo* self, Ogre.CompositorInstance** _First, Ogre.CompositorInstance** _Last, Ogre.CompositorInstance** _Ptr)

    {
        return (Ogre.CompositorInstance**)UninitializedCopyCompositorInstances((Ogre.CompositorInstance**)_First, (Ogre.CompositorInstance**)_Last, (Ogre.CompositorInstance**)_Ptr, (Ogre.cnh*)((int) self + 16));
    }
    /// <summary>
    /// Forwards to AllocatorDestroyCompositorInstance, whose body is empty, since a raw pointer
    /// slot has no destructor to run.
    /// </summary>
    internal static unsafe void DestroyCompositorInstance(Ogre.cnh* _Alval, Ogre.CompositorInstance** _Pdest)

    {
        AllocatorDestroyCompositorInstance((Ogre.cnh*)_Alval, (Ogre.CompositorInstance**)_Pdest) ;
    }
    internal static unsafe Ogre.CompositorInstance** MoveCompositorInstances(Ogre.CompositorInstance** _First, Ogre.CompositorInstance** _Last, Ogre.CompositorInstance** _Dest)

    {
        std._Scalar_ptr_iterator_tag _Scal;
        _Scal  = (std._Scalar_ptr_iterator_tag)GetPointerCategory((Ogre.CompositorInstance**)_First, (Ogre.CompositorInstance**)_Dest) ;
        return (Ogre.CompositorInstance**)MoveCompositorInstances((Ogre.CompositorInstance**)_First, (Ogre.CompositorInstance**)_Last, (Ogre.CompositorInstance**)_Dest, (std._Scalar_ptr_iterator_tag)_Scal);
    }

    /// <summary>
    /// Always true, so any two compositor allocators compare equal. CompositorAllocatorsDiffer
    /// below is its constant opposite.
    /// </summary>
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool CompositorAllocatorsEqual(Ogre.cnh* left, Ogre.cnh* right)

    {
        bool result;
        result  = true ;
        return result;
    }
    internal static unsafe std.clo* ForwardCompositorVector(std.clo* _Arg)

    {
        return (std.clo*)_Arg;
    }
    internal static unsafe std.cob* MaterialPairAddress(std.cob* _Val)

    {
        return (std.cob*)_Val;
    }

    /// <summary>
    /// The pair is destroyed in place with flags 0, so DeleteMaterialPair releases the MaterialPtr
    /// but does not free the memory.
    /// </summary>
    internal static unsafe void DestroyMaterialPair(Ogre.cnq* _Alval, std.cob* _Pdest)

    {
        AllocatorDestroyMaterialPair((Ogre.cnq*)_Alval, (std.cob*)_Pdest) ;
    }
    internal static unsafe std.clo* MoveCompositorVector(std.clo* _Arg)

    {
        return (std.clo*)_Arg;
    }
    /// <summary>
    /// Dispatches on the pointer tag to the four-argument overload, which does nothing for raw
    /// pointer elements.
    /// </summary>
    internal static unsafe void DestroyCompositorRange(Ogre.CompositorInstance** _First, Ogre.CompositorInstance** _Last, Ogre.cnh* _Al)

    {
        std._Scalar_ptr_iterator_tag _Scal;
        _Scal  = (std._Scalar_ptr_iterator_tag)GetPointerCategory((Ogre.CompositorInstance**)_First, (Ogre.CompositorInstance**)_Last) ;
        DestroyCompositorRange((Ogre.CompositorInstance**)_First, (Ogre.CompositorInstance**)_Last, (Ogre.cnh*)_Al, (std._Scalar_ptr_iterator_tag)_Scal) ;
    }
    internal static unsafe Ogre.CompositorInstance** CompositorInstanceValue(Ogre.CompositorInstance** _Val)

    {
        return (Ogre.CompositorInstance**)_Val;
    }
    /// <summary>
    /// Dispatches to the memmove-based backward copy. Here _Dest is the end of the destination
    /// range, not its start.
    /// </summary>
    internal static unsafe Ogre.CompositorInstance** CopyBackwardCompositorInstances(Ogre.CompositorInstance** _First, Ogre.CompositorInstance** _Last, Ogre.CompositorInstance** _Dest)

    {
        std._Scalar_ptr_iterator_tag _Scal;
        _Scal  = (std._Scalar_ptr_iterator_tag)GetPointerCategory((Ogre.CompositorInstance**)_First, (Ogre.CompositorInstance**)_Dest) ;
        return (Ogre.CompositorInstance**)CopyBackwardCompositorInstances((Ogre.CompositorInstance**)_First, (Ogre.CompositorInstance**)_Last, (Ogre.CompositorInstance**)_Dest, (std._Scalar_ptr_iterator_tag)_Scal);
    }

    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool CompositorAllocatorsDiffer(Ogre.cnh* left, Ogre.cnh* right)

    {
        bool result;
        result  = false ;
        return result;
    }
    /// <summary>
    /// _First is passed twice only to build the tag. xxg also receives the result of
    /// CompositorInstanceValueType, which is null and carries only its type.
    /// </summary>
    internal static unsafe void UninitializedFillCompositorInstances(Ogre.CompositorInstance** _First, uint _Count, Ogre.CompositorInstance** _Pval, Ogre.cnh* _Al)

    {
        std._Scalar_ptr_iterator_tag _Scal;
        _Scal  = (std._Scalar_ptr_iterator_tag)GetPointerCategory((Ogre.CompositorInstance**)_First, (Ogre.CompositorInstance**)_First) ;
        xxg((Ogre.CompositorInstance**)_First, (uint)_Count, (Ogre.CompositorInstance**)_Pval, (Ogre.cnh*)_Al, (Ogre.CompositorInstance**)CompositorInstanceValueType((Ogre.CompositorInstance**)_First), (std._Scalar_ptr_iterator_tag)_Scal) ;
    }

    internal static unsafe void AllocatorConstructCompositorInstance(Ogre.cnh* self, Ogre.CompositorInstance** p, Ogre.CompositorInstance** val)

    {
        Ogre.CompositorInstance** slot;
        slot  = (Ogre.CompositorInstance**)@new(
            (uint)4 ,
            (void*)p);
        if (slot != null) {
            *slot  = *val ;
        }
    }
    /// <summary>
    /// Empty body: the element is a raw pointer, so destroying a slot leaves memory unchanged.
    /// </summary>
    internal static unsafe void AllocatorDestroyCompositorInstance(Ogre.cnh* self, Ogre.CompositorInstance** p)

    {
    }
    /// <summary>
    /// Allocates one node through the allocator at self+16 and points its left, parent and right
    /// links at the node pointer stored at self+8. It clears the colour byte and the nil flag. The
    /// caller receives the node and decides where it is stored.
    /// </summary>
    internal static unsafe std.cnz._Node* TreeBuyHeadNode(std.coa* self)

    {
        std.cnz._Node* _Head;
        _Head  = (std.cnz._Node*)TreeNodeAllocate((Ogre.cnu*)((int) self + 16), (uint)1 , (void*)null) ;
        *NodeLeft(_Head)  = (std.cnz._Node*)*(std.cnz._Node**)((int) self + 8) ;
        *NodeParent(_Head)  = (std.cnz._Node*)*(std.cnz._Node**)((int) self + 8) ;
        *NodeRight(_Head)  = (std.cnz._Node*)*(std.cnz._Node**)((int) self + 8) ;
        *NodeColor(_Head)  = (sbyte)0 ;
        *NodeIsNil(_Head)  = (sbyte)0 ;
        return (std.cnz._Node*)_Head;
    }
    internal static unsafe void AllocatorDestroyMaterialPair(Ogre.cnq* self, std.cob* p)

    {
        DeleteMaterialPair((std.cob*)p, (uint)0) ;
    }
    /// <summary>
    /// Runs the pair's destructor and frees the block only when bit 0 of flags is set; self is
    /// returned either way. Example: flags 1 destroys and frees. Flags 0, as passed by
    /// AllocatorDestroyMaterialPair, only destroys.
    /// </summary>
    internal static unsafe void* DeleteMaterialPair(std.cob* self, uint flags)

    {
        DestroyMaterialPairValue((std.cob*)self) ;
        if ((flags & (uint)1 ) != 0) {
            delete(self) ;
        }
        return (void*)self;
    }
    internal static unsafe void DestroyMaterialPairValue(std.cob* self)

    {
        DestroyMaterialPairStorage((std.con*)self) ;
    }
    /// <summary>
    /// The int key at offset 0 needs no cleanup; only the MaterialPtr at offset 4 is released,
    /// through alrq.
    /// </summary>
    internal static unsafe void DestroyMaterialPairStorage(std.con* self)

    {
        alrq((Ogre.MaterialPtr*)((int) self + 4)) ;
    }
    /// <summary>
    /// Both arguments are ignored. The returned tag only selects the overloads that take a
    /// _Scalar_ptr_iterator_tag.
    /// </summary>
    internal static unsafe std._Scalar_ptr_iterator_tag GetPointerCategory(Ogre.CompositorInstance** first, Ogre.CompositorInstance** last)

    {
        std._Scalar_ptr_iterator_tag tag;
        tag  = new std._Scalar_ptr_iterator_tag() ;
        return (std._Scalar_ptr_iterator_tag)tag;
    }

    /// <summary>
    /// Counts elements as the byte distance shifted right by 2 and copies them with memmove, which
    /// also handles overlapping ranges. It returns the slot after the last one written. Example:
    /// _First at A and _Last at A + 12 give 3 elements and 12 bytes, returning _Dest + 12. An empty
    /// range copies nothing and returns _Dest.
    /// </summary>
    internal static unsafe Ogre.CompositorInstance** CopyCompositorInstances(Ogre.CompositorInstance** _First, Ogre.CompositorInstance** _Last, Ogre.CompositorInstance** _Dest, std._Scalar_ptr_iterator_tag tag)

    {
        int _Count;
        _Count  = (int)((int) _Last - (int) _First >> 2) ;
        memmove((void*)_Dest, (void*)_First, (uint)(_Count * 4)) ;
        return (Ogre.CompositorInstance**)(Ogre.CompositorInstance**)((int) _Dest + _Count * (int)4  );
    }
    /// <summary>
    /// Same tag dispatch as the copy helpers; the range and allocator go to xxo.
    /// </summary>
    internal static unsafe Ogre.CompositorInstance** UninitializedMoveCompositorInstances(Ogre.CompositorInstance** _First, Ogre.CompositorInstance** _Last, Ogre.CompositorInstance** _Dest, Ogre.cnh* _Al)

    {
        std._Scalar_ptr_iterator_tag _Scal;
        _Scal  = (std._Scalar_ptr_iterator_tag)GetPointerCategory((Ogre.CompositorInstance**)_First, (Ogre.CompositorInstance**)_Dest) ;
        return (Ogre.CompositorInstance**)xxo((Ogre.CompositorInstance**)_First, (Ogre.CompositorInstance**)_Last, (Ogre.CompositorInstance**)_Dest, (Ogre.cnh*)_Al, (std._Scalar_ptr_iterator_tag)_Scal);
    }
    internal static unsafe Ogre.CompositorInstance** UninitializedCopyCompositorInstances(Ogre.CompositorInstance** _First, Ogre.CompositorInstance** _Last, Ogre.CompositorInstance** _Dest, Ogre.cnh* _Al)

    {
        std._Scalar_ptr_iterator_tag _Scal;
        _Scal  = (std._Scalar_ptr_iterator_tag)GetPointerCategory((Ogre.CompositorInstance**)_First, (Ogre.CompositorInstance**)_Dest) ;
        return (Ogre.CompositorInstance**)xxp((Ogre.CompositorInstance**)_First, (Ogre.CompositorInstance**)_Last, (Ogre.CompositorInstance**)_Dest, (Ogre.cnh*)_Al, (Ogre.CompositorInstance**)CompositorInstanceValueType((Ogre.CompositorInstance**)_First), (std._Scalar_ptr_iterator_tag)_Scal);
    }

    /// <summary>
    /// Identical to CopyCompositorInstances: moving a raw pointer is a plain copy, so one memmove
    /// moves the whole range.
    /// </summary>
    internal static unsafe Ogre.CompositorInstance** MoveCompositorInstances(Ogre.CompositorInstance** _First, Ogre.CompositorInstance** _Last, Ogre.CompositorInstance** _Dest, std._Scalar_ptr_iterator_tag tag)

    {
        int _Count;
        _Count  = (int)((int) _Last - (int) _First >> 2) ;
        memmove((void*)_Dest, (void*)_First, (uint)(_Count * 4)) ;
        return (Ogre.CompositorInstance**)(Ogre.CompositorInstance**)((int) _Dest + _Count * (int)4  );
    }

    internal static unsafe Ogre.CompositorInstance*** ForwardCompositorInstancePointer(Ogre.CompositorInstance*** _Arg)

    {
        return (Ogre.CompositorInstance***)_Arg;
    }
    /// <summary>
    /// Empty body: raw pointer elements need no per-element destruction, whatever the range.
    /// </summary>
    internal static unsafe void DestroyCompositorRange(Ogre.CompositorInstance** _First, Ogre.CompositorInstance** _Last, Ogre.cnh* _Al, std._Scalar_ptr_iterator_tag tag)

    {
    }

    internal static unsafe Ogre.CompositorInstance** CompositorInstanceSource(Ogre.CompositorInstance** _Src)

    {
        return (Ogre.CompositorInstance**)_Src;
    }
    /// <summary>
    /// Stores *_Val in each slot from _First up to, but not including, _Last, stepping 4 bytes.
    /// Equal pointers write nothing. _Last must be reachable from _First in whole 4-byte steps, or
    /// the loop does not end.
    /// </summary>
    internal static unsafe void FillCompositorInstances(Ogre.CompositorInstance** _First, Ogre.CompositorInstance** _Last, Ogre.CompositorInstance** _Val)

    {
        while (_First != _Last) {
            *_First  = (Ogre.CompositorInstance*)*(Ogre.CompositorInstance**)_Val ;
            _First  = (Ogre.CompositorInstance**)(Ogre.CompositorInstance**)((int) _First + 4 );
        }
    }

    /// <summary>
    /// Copies the range so that it ends at _Dest. The block is written starting at _Dest - count *
    /// 4, and that start address is returned. memmove keeps this correct when the destination
    /// overlaps the source. Example: 2 elements with _Dest at D land at D - 8, and D - 8 is
    /// returned.
    /// </summary>
    internal static unsafe Ogre.CompositorInstance** CopyBackwardCompositorInstances(Ogre.CompositorInstance** _First, Ogre.CompositorInstance** _Last, Ogre.CompositorInstance** _Dest, std._Scalar_ptr_iterator_tag tag)

    {
        int _Count;
        _Count  = (int)((int) _Last - (int) _First >> 2) ;
        memmove((void*)((int) _Dest - _Count * 4), (void*)_First, (uint)(_Count * 4)) ;
        return (Ogre.CompositorInstance**)(Ogre.CompositorInstance**)((int) _Dest - _Count * (int)4  );
    }

    /// <summary>
    /// Returns a null pointer that callers pass only for its type, as they do with
    /// CompositorInstanceDifferenceType. RotateCompositorInstancesCore ignores both values.
    /// </summary>
    internal static unsafe Ogre.CompositorInstance** CompositorInstanceValueType(Ogre.CompositorInstance** first)

    {
        Ogre.CompositorInstance** _Ret;
        _Ret  = (Ogre.CompositorInstance**)null ;
        return (Ogre.CompositorInstance**)_Ret;
    }
    internal static unsafe std.cob* ForwardMaterialPair(std.cob* _Arg)

    {
        return (std.cob*)_Arg;
    }

    /// <summary>
    /// The source pair is forwarded unchanged to xxk, together with the destination and the
    /// allocator.
    /// </summary>
    internal static unsafe void AllocatorConstructMaterialPair(Ogre.cnq* _Alval, std.cob* _Pdest, std.cob* _Src)

    {
        xxk((Ogre.cnq*)_Alval, (std.cob*)_Pdest, (std.cob*)ForwardMaterialPair((std.cob*)_Src)) ;
    }
    /// <summary>
    /// The element address is passed through unchanged to xqs.
    /// </summary>
    internal static unsafe void VectorPushBackMove(std.clo* self, Ogre.CompositorInstance** _Val)

    {
        xqs((std.clo*)self, (Ogre.CompositorInstance**)ForwardCompositorInstance((Ogre.CompositorInstance**)_Val)) ;
    }

    [System.Runtime.CompilerServices.SpecialName]
    internal static unsafe std.cob* AssignMaterialPair(std.cob* self, std.cob* other)

    {
        AssignMaterialPairStorage((std.con*)self, (std.con*)other) ;
        return (std.cob*)self;
    }

    /// <summary>
    /// Copies the int key, then assigns the MaterialPtr at offset 4 through alrp. self is returned
    /// so assignments chain.
    /// </summary>
    [System.Runtime.CompilerServices.SpecialName]
    internal static unsafe std.con* AssignMaterialPairStorage(std.con* self, std.con* _Right)

    {
        *(int*)self  = (int)*(int*)_Right ;
        alrp((Ogre.MaterialPtr*)((int) self + 4), (Ogre.MaterialPtr*)((int) _Right + 4)) ;
        return (std.con*)self;
    }
    /// <summary>
    /// Rotates [_First, _Last) so that the element at _Mid comes first. The difference-type and
    /// value-type arguments are null markers.
    /// </summary>
    internal static unsafe void RotateCompositorInstances(Ogre.CompositorInstance** _First, Ogre.CompositorInstance** _Mid, Ogre.CompositorInstance** _Last, std.random_access_iterator_tag tag)

    {
        RotateCompositorInstancesCore((Ogre.CompositorInstance**)_First, (Ogre.CompositorInstance**)_Mid, (Ogre.CompositorInstance**)_Last, (int*)CompositorInstanceDifferenceType((Ogre.CompositorInstance**)_First), (Ogre.CompositorInstance**)CompositorInstanceValueType((Ogre.CompositorInstance**)_First)) ;
    }

    internal static unsafe void AllocatorCopyConstructCompositorInstance(Ogre.cnh* _Alval, Ogre.CompositorInstance** _Pdest, Ogre.CompositorInstance** _Src)

    {
        AllocatorConstructCompositorInstance((Ogre.cnh*)_Alval, (Ogre.CompositorInstance**)_Pdest, (Ogre.CompositorInstance**)ForwardCompositorInstanceToCopy((Ogre.CompositorInstance**)_Src)) ;
    }
    internal static unsafe Ogre.CompositorInstance** VectorIteratorPointer(std.clp* self)

    {
        Ogre.CompositorInstance** result;
        result  = (Ogre.CompositorInstance**)*(Ogre.CompositorInstance***)((int) self + 8) ;
        return (Ogre.CompositorInstance**)result;
    }
    internal static unsafe int* CompositorInstanceDifferenceType(Ogre.CompositorInstance** first)

    {
        int* _Ret;
        _Ret  = (int*)null ;
        return (int*)_Ret;
    }
    /// <summary>
    /// Rotates by following permutation cycles with swaps, counting elements as byte distances
    /// divided by 4. The Euclid loop leaves factor equal to the greatest common divisor of the
    /// shift and the length, which is the number of cycles. When the shift is 0 or equals the
    /// length, that divisor equals the length and nothing is done.
    /// </summary>
    internal static unsafe void RotateCompositorInstancesCore(Ogre.CompositorInstance** _First, Ogre.CompositorInstance** _Mid, Ogre.CompositorInstance** _Last, int* differenceType, Ogre.CompositorInstance** valueType)

    {
        int shift;
        int factor;
        int remainder;
        shift  = (int)((int) _Mid - (int) _First >> 2) ;
        factor  = (int)((int) _Last - (int) _First >> 2) ;
        for (remainder = shift ; remainder != 0 ; ) {
            int previous;
            previous  = remainder ;
            // Example: length 6 and shift 2. The loop sees remainder 2, then computes 6 % 2 = 0
            // with factor 2, so there are two cycles.
            remainder  = (int)factor % remainder ;
            factor  = (int)previous ;
        }
        if (factor < (int) _Last - (int) _First >> 2) {
            for (; 0 < factor ; --factor) {
                Ogre.CompositorInstance** hole;
                Ogre.CompositorInstance** next;
                // Cycles start at index factor and count down to 1. These start indices fall in
                // distinct residue classes modulo the divisor, so every slot is visited exactly
                // once.
                hole  = (Ogre.CompositorInstance**)((int) _First + factor * (int)4  ) ;
                next  = (Ogre.CompositorInstance**)hole ;
                Ogre.CompositorInstance** following;
                if ((int) next + shift * (int)4  == (int) _Last) {
                    following  = (Ogre.CompositorInstance**)_First ;
                }
                else  {
                    following  = (Ogre.CompositorInstance**)((int) next + shift * (int)4  ) ;
                }
                // Continuing the example: cycle 2 swaps slots 2 and 4, then 4 and 0, then wraps
                // back to 2 and stops. Cycle 1 swaps 1 with 3, then 3 with 5. So [a b c d e f]
                // becomes [c d e f a b].
                for (; ; ) {
                    SwapCompositorInstances((Ogre.CompositorInstance**)next, (Ogre.CompositorInstance**)following) ;
                    next  = (Ogre.CompositorInstance**)following ;
                    if (shift < ((int) _Last - (int) following >> 2)) {
                        following  = (Ogre.CompositorInstance**)((int) following + shift * (int)4  ) ;
                    }
                    else  {
                        // When no more than shift slots remain after following, the step wraps to
                        // the front at index shift minus the slots left. Example: following at
                        // index 4 of 6 leaves 2 slots; with shift 2 the next index is 0.
                        following  = (Ogre.CompositorInstance**)((int) _First + (shift - ((int) _Last - (int) following >> 2)) * (int)4  ) ;
                    }
                    if (following == hole) {
                        break ;
                    }
                }
            }
        }
    }
    /// <summary>
    /// The random-access advance is one xtp call with the offset as given; the tag only selects
    /// this overload.
    /// </summary>
    internal static unsafe void AdvanceVectorIterator(std.clp* _Where, int _Off, std.random_access_iterator_tag tag)

    {
        xtp((std.clp*)_Where, (int)_Off) ;
    }

    internal static unsafe void AllocatorMoveConstructCompositorInstance(Ogre.cnh* _Alval, Ogre.CompositorInstance** _Pdest, Ogre.CompositorInstance** _Src)

    {
        AllocatorConstructCompositorInstance((Ogre.cnh*)_Alval, (Ogre.CompositorInstance**)_Pdest, (Ogre.CompositorInstance**)ForwardCompositorInstanceToMove((Ogre.CompositorInstance**)_Src)) ;
    }
    internal static unsafe Ogre.CompositorInstance** ForwardCompositorInstanceToCopy(Ogre.CompositorInstance** _Arg)

    {
        return (Ogre.CompositorInstance**)_Arg;
    }
    /// <summary>
    /// The mutable iterator is reinterpreted as const, and the const difference is used.
    /// </summary>
    internal static unsafe int VectorIteratorDifference(std.clp* self, std.clq* _Right)

    {
        int r;
        r  = (int)VectorConstIteratorDifference((std.clq*)self, (std.clq*)_Right) ;
        return r;
    }
    /// <summary>
    /// xtu is called on both iterators first. The result is the element distance between the slot
    /// pointers at offset 8. Example: addresses 20 bytes apart give 5, negative when self lies
    /// before _Right.
    /// </summary>
    internal static unsafe int VectorConstIteratorDifference(std.clq* self, std.clq* _Right)

    {
        xtu((std.clq*)self, (std.clq*)_Right) ;
        return (int)((int) *(Ogre.CompositorInstance***)((int) self + 8) - (int) *(Ogre.CompositorInstance***)((int) _Right + 8) >> 2);
    }

    /// <summary>
    /// Empty body; text and length are ignored.
    /// </summary>
    internal static unsafe void VectorIteratorMessage(std.clp* self, char* text, uint length)

    {
    }

    internal static unsafe void SwapCompositorInstances(Ogre.CompositorInstance** _Left, Ogre.CompositorInstance** _Right)

    {
        xyl((Ogre.CompositorInstance**)_Left, (Ogre.CompositorInstance**)_Right) ;
    }

    internal static unsafe Ogre.CompositorInstance** ForwardCompositorInstanceToMove(Ogre.CompositorInstance** _Arg)

    {
        return (Ogre.CompositorInstance**)_Arg;
    }
    internal static unsafe Ogre.CompositorInstance** MoveCompositorInstance(Ogre.CompositorInstance** _Arg)

    {
        return (Ogre.CompositorInstance**)_Arg;
    }

    /// <summary>
    /// The three Director methods share a pattern. A byte flag at self+8, +9 or +10 enables one
    /// callback each. Only when that byte is nonzero is the call forwarded to the managed receiver,
    /// reached through the handle stored at self+4. NotifyMaterialSetup uses the byte at +8.
    /// </summary>
    internal static unsafe void DirectorNotifyMaterialSetup(Mogre.CompositorInstance_Listener_Director* self, uint pass_id, Ogre.MaterialPtr* mat)

    {
        if (*(sbyte*)((int) self + 8) != 0) {
            GetListenerReceiver((cno*)((int) self + 4)).NotifyMaterialSetup((uint)pass_id, (Mogre.MaterialPtr)(Ogre.MaterialPtr*)mat) ;
        }
    }

    /// <summary>
    /// Gated by the byte at self+9. The material is wrapped as a managed MaterialPtr over the same
    /// native pointer.
    /// </summary>
    internal static unsafe void DirectorNotifyMaterialRender(Mogre.CompositorInstance_Listener_Director* self, uint pass_id, Ogre.MaterialPtr* mat)

    {
        if (*(sbyte*)((int) self + 9) != 0) {
            GetListenerReceiver((cno*)((int) self + 4)).NotifyMaterialRender((uint)pass_id, (Mogre.MaterialPtr)(Ogre.MaterialPtr*)mat) ;
        }
    }

    /// <summary>
    /// Gated by the byte at self+10; forResizeOnly passes through unchanged.
    /// </summary>
    internal static unsafe void DirectorNotifyResourcesCreated(Mogre.CompositorInstance_Listener_Director* self, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]bool forResizeOnly)

    {
        if (*(sbyte*)((int) self + 10) != 0) {
            GetListenerReceiver((cno*)((int) self + 4)).NotifyResourcesCreated((bool)forResizeOnly) ;
        }
    }
    internal static unsafe void DestroyMaterialEntry(std.coz* self)

    {
        DestroyMaterialEntryStorage((std.cpb*)self) ;
    }
    internal static unsafe void DestroyInsertResult(std.cpa* self)

    {
        DestroyInsertResultStorage((std.cpc*)self) ;
    }

    /// <summary>
    /// The entry's int key at offset 0 is left as is; only the MaterialPtr at offset 4 is released.
    /// </summary>
    internal static unsafe void DestroyMaterialEntryStorage(std.cpb* self)

    {
        alrq((Ogre.MaterialPtr*)((int) self + 4)) ;
    }

    internal static unsafe void DestroyInsertResultStorage(std.cpc* self)

    {
        xqc((std.clu*)self) ;
    }

    /// <summary>
    /// Creates the managed wrapper around pClrObj and hands it, with pClrObj, to lho.
    /// </summary>
    internal static unsafe void CreateCompositorInstanceClrObject(CLRObject* pClrObj)

    {
        lho(pClrObj, (object)new Mogre.CompositorInstance(pClrObj)) ;
    }

    /// <summary>
    /// The int at self is the integer form of a GCHandle. Converting it back and reading Target
    /// yields the receiver, which is cast to the receiver interface. A target that lacks the
    /// interface makes the cast throw InvalidCastException.
    /// </summary>
    [System.Security.SecuritySafeCritical]
    internal static unsafe Mogre.ICompositorInstance_Listener_Receiver GetListenerReceiver(cno* self)

    {
        System.Runtime.InteropServices.GCHandle handle;
        handle  = (System.Runtime.InteropServices.GCHandle) new System.IntPtr(*(int*)self) ;
        return (Mogre.ICompositorInstance_Listener_Receiver)(Mogre.ICompositorInstance_Listener_Receiver)handle.Target;
    }
    internal static unsafe std.cob* IteratorDereference(std.clu* self)

    {
        std.cob* ret;
        ret  = (std.cob*)IteratorValue((std.clu*)self) ;
        return (std.cob*)ret;
    }
    internal static unsafe std.cob* ConstIteratorDereference(std.cmd* self)

    {
        std.cob* ret;
        ret  = (std.cob*)ConstIteratorValue((std.cmd*)self) ;
        return (std.cob*)ret;
    }

    internal static unsafe std.coz* ConstructMaterialEntry(std.coz* self, int* _Val1, Ogre.MaterialPtr* _Val2)

    {
        ConstructMaterialEntryStorage((std.cpb*)self, (int*)ForwardInt((int*)_Val1), (Ogre.MaterialPtr*)ForwardMaterialPtr((Ogre.MaterialPtr*)_Val2)) ;
        return (std.coz*)self;
    }
    internal static unsafe void DestroyIteratorRange(std.cpd* self)

    {
        xzg((std.cpf*)self) ;
    }

    [System.Runtime.CompilerServices.SpecialName]
    internal static unsafe std.clu* CopyTreeIterator(std.clu* self, std.clu* other)

    {
        xqd((std.clv*)self, (std.clv*)other) ;
        return (std.clu*)self;
    }
    internal static unsafe void DestroyConstIteratorRange(std.cpe* self)

    {
        xzh((std.cpg*)self) ;
    }
    /// <summary>
    /// The key is the int at the start of the node's value, which is offset 12 in the node.
    /// </summary>
    internal static unsafe int* TreeNodeKey(std.cnz._Node* _Pnode)

    {
        int* ret;
        ret  = (int*)MaterialEntryKey((std.cob*)NodeValue((std.cnz._Node*)_Pnode )) ;
        return (int*)ret;
    }
    /// <summary>
    /// Strict less-than on the two ints, so equal keys give false in both orders.
    /// </summary>
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool KeyLess(std.clx* self, int* _Left, int* _Right)

    {
        int flag;
        if (*_Left < *_Right) {
            flag  =  1;
        }
        else  {
            flag  =  0;
        }
        bool result;
        result  = flag != 0 ;
        return result;
    }

    internal static unsafe std.cob* IteratorValue(std.clu* self)

    {
        std.cob* result;
        result  = (std.cob*)xzr((std.clv*)self) ;
        return (std.cob*)result;
    }
    /// <summary>
    /// Reads the value area of the current node at offset 8, with no nil check.
    /// </summary>
    internal static unsafe std.cob* ConstIteratorValue(std.cmd* self)

    {
        std.cob* result;
        result  = (std.cob*)NodeValue(*(std.cnz._Node**)((int) self + 8)) ;
        return (std.cob*)result;
    }

    /// <summary>
    /// Copies the int key into offset 0 and builds the MaterialPtr at offset 4 from _Val2 through
    /// alrp. The forwarding calls return their arguments unchanged.
    /// </summary>
    internal static unsafe std.cpb* ConstructMaterialEntryStorage(std.cpb* self, int* _Val1, Ogre.MaterialPtr* _Val2)

    {
        *(int*)self  = *(int*)ForwardInt((int*)_Val1) ;
        alrp((Ogre.MaterialPtr*)((int) self + 4), (Ogre.MaterialPtr*)ForwardMaterialPtr((Ogre.MaterialPtr*)_Val2)) ;
        return (std.cpb*)self;
    }

    internal static unsafe int ReadInt(int* value)

    {
        return (int)(int)*(int*)value;
    }

    internal static unsafe Mogre.MaterialPtr ToManagedMaterialPtr(Ogre.MaterialPtr* value)

    {
        Mogre.MaterialPtr ret;
        ret  = (Mogre.MaterialPtr)(Ogre.MaterialPtr*)value ;
        return (Mogre.MaterialPtr)ret;
    }
    internal static  int PassInt(int value)

    {
        return (int)value;
    }
    internal static unsafe int* ForwardInt(int* _Arg)

    {
        return (int*)_Arg;
    }
    internal static unsafe Ogre.MaterialPtr* ForwardMaterialPtr(Ogre.MaterialPtr* _Arg)

    {
        return (Ogre.MaterialPtr*)_Arg;
    }
    /// <summary>
    /// The key sits at offset 0 of the pair, so the pair address is also the key address.
    /// </summary>
    internal static unsafe int* MaterialEntryKey(std.cob* _Val)

    {
        return (int*)_Val;
    }
    internal static unsafe std.cpe* ConstructConstIteratorRange(std.cpe* self, std.clv* _Val1, std.clv* _Val2)

    {
        yas((std.cpg*)self, (std.clv*)ForwardConstIterator((std.clv*)_Val1), (std.clv*)ForwardConstIterator((std.clv*)_Val2)) ;
        return (std.cpe*)self;
    }
    internal static unsafe std.cpd* ConstructIteratorRange(std.cpd* self, std.clu* _Val1, std.clu* _Val2)

    {
        yau((std.cpf*)self, (std.clu*)ForwardIterator((std.clu*)_Val1), (std.clu*)ForwardIterator((std.clu*)_Val2)) ;
        return (std.cpd*)self;
    }
    internal static unsafe std.cpa* ConstructInsertResult(std.cpa* self, std.clu* _Val1, bool* _Val2)

    {
        yaj((std.cpc*)self, (std.clu*)ForwardIteratorArgument((std.clu*)_Val1), mbo((bool*)_Val2)) ;
        return (std.cpa*)self;
    }
    /// <summary>
    /// Taken through MaterialAllocatorMaxSize for the allocator embedded at self+20. That function
    /// ignores its argument and returns aljq's value.
    /// </summary>
    internal static unsafe uint TreeMaxSize(std.cnp* self)

    {
        uint ret;
        ret  = (uint)MaterialAllocatorMaxSize((Ogre.cnq*)((int) self + 20) ) ;
        return (uint)ret;
    }
    internal static unsafe uint MaterialAllocatorMaxSize(Ogre.cnq* self)

    {
        uint ret;
        ret  = (uint)aljq() ;
        return (uint)ret;
    }

    internal static unsafe std.coz* ForwardMaterialEntry(std.coz* _Arg)

    {
        return (std.coz*)_Arg;
    }

    internal static unsafe std.clv* ForwardConstIterator(std.clv* _Arg)

    {
        return (std.clv*)_Arg;
    }

    internal static unsafe std.clu* ForwardIterator(std.clu* _Arg)

    {
        return (std.clu*)_Arg;
    }

    internal static unsafe std.cpa* ConstructInsertResultCopy(std.cpa* self, std.clu* _Val1, bool* _Val2)

    {
        yay((std.cpc*)self, (std.clu*)ForwardIterator((std.clu*)_Val1), mbn((bool*)_Val2)) ;
        return (std.cpa*)self;
    }

    internal static unsafe std.clu* ForwardIteratorArgument(std.clu* _Arg)

    {
        return (std.clu*)_Arg;
    }

    /// <summary>
    /// Builds a pair from an entry with the same layout: the key comes from offset 0 through qan,
    /// and the MaterialPtr from offset 4.
    /// </summary>
    internal static unsafe std.cob* ConstructMaterialPairFrom(std.cob* self, std.coz* _Right)

    {
        ConstructMaterialPairStorage((std.con*)self, (int*)qan((int*)_Right) , (Ogre.MaterialPtr*)ForwardMaterialPtrValue((Ogre.MaterialPtr*)((int) _Right + 4))) ;
        return (std.cob*)self;
    }
    internal static unsafe Ogre.MaterialPtr* ForwardMaterialPtrValue(Ogre.MaterialPtr* _Arg)

    {
        return (Ogre.MaterialPtr*)_Arg;
    }

    internal static unsafe std.con* ConstructMaterialPairStorage(std.con* self, int* _Val1, Ogre.MaterialPtr* _Val2)

    {
        *(int*)self  = *(int*)qan(_Val1) ;
        alrp((Ogre.MaterialPtr*)((int) self + 4), (Ogre.MaterialPtr*)ForwardMaterialPtrValue((Ogre.MaterialPtr*)_Val2)) ;
        return (std.con*)self;
    }
    /// <summary>
    /// Runs ybf on the object, then frees it only when bit 0 of flags is set; self is returned in
    /// both cases.
    /// </summary>
    internal static unsafe void* DeleteIteratorPairObject(std.cpl* self, uint flags)

    {
        ybf(self) ;
        if ((flags & (uint)1 ) != 0) {
            delete(self) ;
        }
        return (void*)self;
    }
}
