/*
 * Raw-pointer helpers over native containers that read and write fields at fixed byte offsets. Two
 * tree node layouts keep left, parent and right links at offsets 0, 4 and 8, and the anh node adds
 * a colour byte at 88 and a nil flag at 89. Tree rotations and iterator steps reach the root,
 * leftmost and rightmost nodes through the head pointer at tree offset 8. A ParameterDef vector
 * keeps first, last and end pointers at offsets 4, 8 and 12: BuyStorage sets them, Size and
 * Capacity read them, and VectorTidy destroys, frees and nulls them. Other helpers mostly cast and
 * forward, and the last ones bind managed wrappers to CLRObject slots.
 */
using System;
using System.Runtime.InteropServices;

internal partial class Module1
{
    /// <summary>
    /// In the awb node, the parent link is the pointer 4 bytes in. The left link sits at offset 0
    /// and the right link at offset 8, the same as in the anh overloads further down.
    /// </summary>
    internal static unsafe std.awb._Node** NodeParent(std.awb._Node* _Pnode)
    {
        return (std.awb._Node**)((byte*)_Pnode + 4);
    }

    internal static unsafe std.awb._Node** NodeRight(std.awb._Node* _Pnode)
    {
        return (std.awb._Node**)((byte*)_Pnode + 8);
    }

    /// <summary>
    /// Steps forward in order. When the byte qzs gives for the current node is nonzero, the
    /// iterator stays put. Otherwise, a right child whose flag is zero sends it to qzr of that
    /// child. Without such a child, it climbs while it is its parent's right child and the parent's
    /// flag is zero, then takes the parent the climb stopped at.
    /// </summary>
    internal static unsafe std.awp* IncrementIterator(std.awp* iterator)
    {
        // The current node pointer lives 8 bytes into the iterator and is updated in place, so the
        // caller's iterator itself is the one returned.
        std.awb._Node** node = (std.awb._Node**)((byte*)iterator + 8);
        if (*qzs(*node) == 0)
        {
            if (*qzs(*NodeRight(*node)) == 0)
            {
                *node = qzr(*NodeRight(*node));
            }
            else
            {
                std.awb._Node* parent;
                while (true)
                {
                    parent = *NodeParent(*node);
                    if (*qzs(parent) != 0 || *node != *NodeRight(parent))
                        break;
                    *node = parent;
                }
                *node = parent;
            }
        }
        return iterator;
    }

    /// <summary>
    /// Only the base part is copied, through lrj. AssignIterator, by contrast, also copies the
    /// position pointer at offset 8 by hand.
    /// </summary>
    internal static unsafe std.awr* CopyIteratorBase(std.awr* iterator, std.awr* other)
    {
        lrj((std._Iterator_base12*)iterator, (std._Iterator_base12*)other);
        return iterator;
    }

    /// <summary>
    /// The const iterator is handed to qzz as the unchecked type, which assumes both layouts start
    /// the same way.
    /// </summary>
    internal static unsafe std.awo* CopyConstIterator(std.awo* iterator, std.awo* other)
    {
        qzz((std.awp*)iterator, (std.awp*)other);
        return iterator;
    }

    internal static unsafe std.awr* InitIteratorBase(std.awr* iterator)
    {
        lrj((std._Iterator_base12*)iterator);
        return iterator;
    }

    /// <summary>
    /// qzz builds the iterator from node _Pnode and container _Plist. InitIterator reuses this
    /// through a cast, so mutable and const iterators share one layout.
    /// </summary>
    internal static unsafe std.awo* InitConstIterator(std.awo* iterator, std.awb._Node* _Pnode, std.awc* _Plist)
    {
        qzz((std.awp*)iterator, _Pnode, _Plist);
        return iterator;
    }

    internal static unsafe std.awq* InitIterator(std.awq* iterator, std.awb._Node* _Pnode, std.awc* _Plist)
    {
        InitConstIterator((std.awo*)iterator, _Pnode, _Plist);
        return iterator;
    }

    internal static unsafe std.awb._Node** NodeLeft(std.awb._Node* _Pnode)
    {
        return (std.awb._Node**)_Pnode;
    }

    /// <summary>
    /// The tree stores its head node pointer 8 bytes in, and the head's left link is read as the
    /// leftmost element.
    /// </summary>
    internal static unsafe std.awb._Node** TreeLeftmost(std.awd* tree)
    {
        return NodeLeft(*(std.awb._Node**)((byte*)tree + 8));
    }

    internal static unsafe void DestroyIteratorBase(std.awr* iterator)
    {
        lsd((std._Iterator_base12*)iterator);
    }

    internal static unsafe void DestroyUncheckedIterator(std.awp* iterator)
    {
        DestroyIteratorBase((std.awr*)iterator);
    }

    internal static unsafe void DestroyConstIterator(std.awo* iterator)
    {
        DestroyUncheckedIterator((std.awp*)iterator);
    }

    /// <summary>
    /// Each step in this chain only casts, so every iterator view ends in the single lsd call in
    /// DestroyIteratorBase.
    /// </summary>
    internal static unsafe void DestroyIterator(std.awq* iterator)
    {
        DestroyConstIterator((std.awo*)iterator);
    }

    internal static unsafe void DestroyTree(std.awg* tree)
    {
        ral((std.awd*)tree);
    }

    internal static unsafe void DestroyContainer(std.arl* container)
    {
        ran((std.awh*)container);
    }

    /// <summary>
    /// Runs ran on the container. Bit 0 of flags also frees the memory with delete, and the same
    /// pointer comes back either way. For example, flags 1 destroys and deletes, while flags 0 or 2
    /// only destroys.
    /// </summary>
    internal static unsafe void* DeleteObject(std.arl* container, uint flags)
    {
        DestroyContainer(container);
        if ((flags & 1u) != 0u)
        {
            delete(container);
        }
        return container;
    }

    /// <summary>
    /// Passes flags 0, so the element is destroyed in place and its storage is left to whoever owns
    /// the block.
    /// </summary>
    internal static unsafe void AllocatorDestroy(Ogre.anc* allocator, std.arl* p)
    {
        DeleteObject(p, 0u);
    }

    internal static unsafe void DestroyElement(Ogre.anc* _Alval, std.arl* _Pdest)
    {
        AllocatorDestroy(_Alval, _Pdest);
    }

    /// <summary>
    /// Right rotation around W = _Wherenode. Its left child P takes W's slot under the old parent,
    /// or becomes the root. P's right subtree becomes W's left subtree, and W becomes P's right
    /// child. In-order order is kept: with P holding a and b and W's right being c, the result is
    /// P(a, W(b, c)).
    /// </summary>
    internal static unsafe void RotateRight(std.adn* tree, std.anh._Node* _Wherenode)
    {
        // P must be read before the next line overwrites W's left link, or that subtree would be
        // lost.
        std.anh._Node* pnode = *NodeLeft(_Wherenode);
        *NodeLeft(_Wherenode) = *NodeRight(pnode);
        // When the moved subtree is the nil sentinel, its parent link is not rewritten.
        if (*NodeIsNil(*NodeRight(pnode)) == 0)
        {
            *NodeParent(*NodeRight(pnode)) = _Wherenode;
        }
        *NodeParent(pnode) = *NodeParent(_Wherenode);
        // The root sits in the head node's parent link, so rotating at the root updates that slot
        // instead of a child link.
        if (_Wherenode == *TreeRoot(tree))
        {
            *TreeRoot(tree) = pnode;
        }
        else if (_Wherenode == *NodeRight(*NodeParent(_Wherenode)))
        {
            *NodeRight(*NodeParent(_Wherenode)) = pnode;
        }
        else
        {
            *NodeLeft(*NodeParent(_Wherenode)) = pnode;
        }
        *NodeRight(pnode) = _Wherenode;
        *NodeParent(_Wherenode) = pnode;
    }

    /// <summary>
    /// Mirror of RotateRight: the right child takes _Wherenode's place, and its left subtree moves
    /// to _Wherenode's right link.
    /// </summary>
    internal static unsafe void RotateLeft(std.adn* tree, std.anh._Node* _Wherenode)
    {
        std.anh._Node* pnode = *NodeRight(_Wherenode);
        *NodeRight(_Wherenode) = *NodeLeft(pnode);
        if (*NodeIsNil(*NodeLeft(pnode)) == 0)
        {
            *NodeParent(*NodeLeft(pnode)) = _Wherenode;
        }
        *NodeParent(pnode) = *NodeParent(_Wherenode);
        if (_Wherenode == *TreeRoot(tree))
        {
            *TreeRoot(tree) = pnode;
        }
        else if (_Wherenode == *NodeLeft(*NodeParent(_Wherenode)))
        {
            *NodeLeft(*NodeParent(_Wherenode)) = pnode;
        }
        else
        {
            *NodeRight(*NodeParent(_Wherenode)) = pnode;
        }
        *NodeLeft(pnode) = _Wherenode;
        *NodeParent(_Wherenode) = pnode;
    }

    /// <summary>
    /// The colour byte sits 88 bytes into an anh node, just before the nil flag at 89.
    /// </summary>
    internal static unsafe sbyte* NodeColor(std.anh._Node* _Pnode)
    {
        return (sbyte*)((byte*)_Pnode + 88);
    }

    /// <summary>
    /// The rightmost element is the head's right link. TreeRoot reads the head's parent link and
    /// TreeLeftmost its left link, so all three depend on the head pointer at tree offset 8.
    /// </summary>
    internal static unsafe std.anh._Node** TreeRightmost(std.adn* tree)
    {
        return NodeRight(*(std.anh._Node**)((byte*)tree + 8));
    }

    internal static unsafe std.anh._Node** TreeRoot(std.adn* tree)
    {
        return NodeParent(*(std.anh._Node**)((byte*)tree + 8));
    }

    internal static unsafe std.anh._Node* IteratorNode(std.abu* iterator)
    {
        return *(std.anh._Node**)((byte*)iterator + 8);
    }

    /// <summary>
    /// rdk is called on both iterators first. The result then compares the pointer values both
    /// iterators hold at offset 8.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool IteratorLess(std.vq* iterator, std.vq* _Right)
    {
        rdk(iterator, _Right);
        return *(void**)((byte*)iterator + 8) < *(void**)((byte*)_Right + 8);
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool IteratorNotEqual(std.vq* iterator, std.vq* _Right)
    {
        return !IteratorEqual(iterator, _Right);
    }

    /// <summary>
    /// The three pointers are cleared first, so every path starts from an empty vector. A zero
    /// capacity returns false without allocating, and a capacity above MaxSize sends the vector to
    /// rcg. Otherwise 68 bytes per element are requested. For example, capacity 3 asks for 204
    /// bytes, sets last to first (size 0) and sets end to first plus 3 (capacity 3).
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool BuyStorage(std.vn* vector, uint _Capacity)
    {
        Ogre.ParameterDef** first = (Ogre.ParameterDef**)((byte*)vector + 4);
        Ogre.ParameterDef** last = (Ogre.ParameterDef**)((byte*)vector + 8);
        Ogre.ParameterDef** end = (Ogre.ParameterDef**)((byte*)vector + 12);
        *first = null;
        *last = null;
        *end = null;
        if (_Capacity == 0u)
        {
            return false;
        }
        if (MaxSize(vector) < _Capacity)
        {
            rcg(vector);
        }
        else
        {
            *first = AllocateParameterDefs((Ogre.aqz*)((byte*)vector + 16), _Capacity, null);
            *last = *first;
            *end = *first + _Capacity;
        }
        return true;
    }

    /// <summary>
    /// The aby, abv, axa and axt base overloads all reduce to the same lsd or lrj calls; only the
    /// pointer type differs.
    /// </summary>
    internal static unsafe void DestroyIteratorBase(std.aby* iterator)
    {
        lsd((std._Iterator_base12*)iterator);
    }

    internal static unsafe std.aby* CopyIteratorBase(std.aby* iterator, std.aby* other)
    {
        lrj((std._Iterator_base12*)iterator, (std._Iterator_base12*)other);
        return iterator;
    }

    internal static unsafe std.abv* CopyIteratorBase(std.abv* iterator, std.abv* other)
    {
        lrj((std._Iterator_base12*)iterator, (std._Iterator_base12*)other);
        return iterator;
    }

    internal static unsafe std.vt* CopyConstIterator(std.vt* iterator, std.vt* other)
    {
        oiq((std.abu*)iterator, (std.abu*)other);
        return iterator;
    }

    internal static unsafe std.abv* InitIteratorBase(std.abv* iterator)
    {
        lrj((std._Iterator_base12*)iterator);
        return iterator;
    }

    /// <summary>
    /// oiq builds the anh-tree iterator from the node and the list, and InitIterator below reuses
    /// it through a cast.
    /// </summary>
    internal static unsafe std.vt* InitConstIterator(std.vt* iterator, std.anh._Node* _Pnode, std.ani* _Plist)
    {
        oiq((std.abu*)iterator, _Pnode, _Plist);
        return iterator;
    }

    internal static unsafe std.vs* InitIterator(std.vs* iterator, std.anh._Node* _Pnode, std.ani* _Plist)
    {
        InitConstIterator((std.vt*)iterator, _Pnode, _Plist);
        return iterator;
    }

    internal static unsafe std.anh._Node** TreeLeftmost(std.adn* tree)
    {
        return NodeLeft(*(std.anh._Node**)((byte*)tree + 8));
    }

    internal static unsafe void DestroyIteratorBase(std.abv* iterator)
    {
        lsd((std._Iterator_base12*)iterator);
    }

    internal static unsafe void DestroyUncheckedIterator(std.abu* iterator)
    {
        DestroyIteratorBase((std.abv*)iterator);
    }

    internal static unsafe void DestroyConstIterator(std.vt* iterator)
    {
        DestroyUncheckedIterator((std.abu*)iterator);
    }

    internal static unsafe void DestroyIterator(std.vs* iterator)
    {
        DestroyConstIterator((std.vt*)iterator);
    }

    internal static unsafe std.anh._Node** NodeRight(std.anh._Node* _Pnode)
    {
        return (std.anh._Node**)((byte*)_Pnode + 8);
    }

    /// <summary>
    /// Follows right links until the right child is a sentinel, which yields the largest node of
    /// the subtree. _Pnode itself must be a real node, because its right link is read first.
    /// </summary>
    internal static unsafe std.anh._Node* NodeMax(std.anh._Node* _Pnode)
    {
        while (*NodeIsNil(*NodeRight(_Pnode)) == 0)
        {
            _Pnode = *NodeRight(_Pnode);
        }
        return _Pnode;
    }

    internal static unsafe std.anh._Node** NodeParent(std.anh._Node* _Pnode)
    {
        return (std.anh._Node**)((byte*)_Pnode + 4);
    }

    internal static unsafe std.anh._Node** NodeLeft(std.anh._Node* _Pnode)
    {
        return (std.anh._Node**)_Pnode;
    }

    /// <summary>
    /// A nonzero byte at offset 89 marks a sentinel rather than an element, and the walks in this
    /// file stop at it.
    /// </summary>
    internal static unsafe sbyte* NodeIsNil(std.anh._Node* _Pnode)
    {
        return (sbyte*)((byte*)_Pnode + 89);
    }

    /// <summary>
    /// Steps back in order. From a sentinel it moves to the sentinel's right link, which
    /// TreeRightmost also reads for the head, so stepping back from the end lands on the last
    /// element. From a node with a left subtree it takes that subtree's maximum. Otherwise it
    /// climbs while it is a left child of a non-sentinel parent, then moves to the parent.
    /// </summary>
    internal static unsafe std.abu* DecrementIterator(std.abu* iterator)
    {
        std.anh._Node** node = (std.anh._Node**)((byte*)iterator + 8);
        if (*NodeIsNil(*node) != 0)
        {
            *node = *NodeRight(*node);
        }
        else if (*NodeIsNil(*NodeLeft(*node)) == 0)
        {
            *node = NodeMax(*NodeLeft(*node));
        }
        else
        {
            std.anh._Node* parent;
            // Example: node 5 is the left child of 7, and 7 is the right child of 3. The loop
            // moves to 7, stops because 7 is not a left child, and 5 steps back to 3.
            while (true)
            {
                parent = *NodeParent(*node);
                if (*NodeIsNil(parent) != 0 || *node != *NodeLeft(parent))
                    break;
                *node = parent;
            }
            if (*NodeIsNil(*node) == 0)
            {
                *node = parent;
            }
        }
        return iterator;
    }

    /// <summary>
    /// The mutable iterator is stepped back by rbu through its const view, and the same iterator is
    /// returned.
    /// </summary>
    internal static unsafe std.vs* DecrementIterator(std.vs* iterator)
    {
        rbu((std.vt*)iterator);
        return iterator;
    }

    internal static unsafe std.axa* InitIteratorBase(std.axa* iterator)
    {
        lrj((std._Iterator_base12*)iterator);
        return iterator;
    }

    /// <summary>
    /// When storage exists, alka is called on the container first. Then the elements in [first,
    /// last) are destroyed, and only after that is the block of end minus first slots released. All
    /// three pointers are nulled in every case, so the vector then reads as size 0 and capacity 0.
    /// </summary>
    internal static unsafe void VectorTidy(std.vn* vector)
    {
        Ogre.ParameterDef** first = (Ogre.ParameterDef**)((byte*)vector + 4);
        Ogre.ParameterDef** last = (Ogre.ParameterDef**)((byte*)vector + 8);
        Ogre.ParameterDef** end = (Ogre.ParameterDef**)((byte*)vector + 12);
        if (*first != null)
        {
            alka((std._Container_base12*)vector);
            VectorDestroy(vector, *first, *last);
            DeallocateParameterDefs((Ogre.aqz*)((byte*)vector + 16), *first, (uint)(*end - *first));
        }
        *first = null;
        *last = null;
        *end = null;
    }

    internal static unsafe std.axa* AssignIteratorBase(std.axa* iterator, std.axa* other)
    {
        lsb((std._Iterator_base12*)iterator, (std._Iterator_base12*)other);
        return iterator;
    }

    /// <summary>
    /// lsb assigns the base part, then the position pointer at offset 8 is copied by hand. Equality
    /// and ordering compare that pointer.
    /// </summary>
    internal static unsafe std.vq* AssignIterator(std.vq* iterator, std.vq* other)
    {
        AssignIteratorBase((std.axa*)iterator, (std.axa*)other);
        *(void**)((byte*)iterator + 8) = *(void**)((byte*)other + 8);
        return iterator;
    }

    /// <summary>
    /// The limit comes from aljq. The vn and aej MaxSize overloads differ only in the allocator
    /// offset they pass: 16 versus 20.
    /// </summary>
    internal static unsafe uint AllocatorMaxSize(Ogre.aqz* allocator)
    {
        return aljq();
    }

    internal static unsafe uint MaxSize(std.vn* vector)
    {
        return AllocatorMaxSize((Ogre.aqz*)((byte*)vector + 16));
    }

    /// <summary>
    /// aljv receives count times 68 bytes. For example, 10 ParameterDefs request 680 bytes.
    /// </summary>
    internal static unsafe Ogre.ParameterDef* AllocateParameterDefs(Ogre.aqz* allocator, uint count, void* ptr)
    {
        return (Ogre.ParameterDef*)aljv(count * 68u, null, 0, null);
    }

    internal static unsafe Ogre.ParameterDef* ForwardParameterDef(Ogre.ParameterDef* _Arg)
    {
        return _Arg;
    }

    internal static unsafe void ConstructParameterDef(Ogre.aqz* _Alval, Ogre.ParameterDef* _Pdest, Ogre.ParameterDef* _Src)
    {
        rcm(_Alval, _Pdest, ForwardParameterDef(_Src));
    }

    /// <summary>
    /// Returns null for any input. The result is passed to rcp together with the tag from
    /// PointerCategory.
    /// </summary>
    internal static unsafe Ogre.ParameterDef* ParameterDefValueType(Ogre.ParameterDef* value)
    {
        return null;
    }

    /// <summary>
    /// Hands the source range, the destination and the allocator to rcp and returns what rcp
    /// returns.
    /// </summary>
    internal static unsafe Ogre.ParameterDef* UninitializedMove(Ogre.ParameterDef* _First, Ogre.ParameterDef* _Last, Ogre.ParameterDef* _Dest, Ogre.aqz* _Al)
    {
        std._Nonscalar_ptr_iterator_tag category = PointerCategory(_First, _Dest);
        return rcp(_First, _Last, _Dest, _Al, ParameterDefValueType(_First), category);
    }

    internal static unsafe Ogre.ParameterDef* VectorUninitializedMove(std.vn* vector, Ogre.ParameterDef* _First, Ogre.ParameterDef* _Last, Ogre.ParameterDef* _Ptr)
    {
        return UninitializedMove(_First, _Last, _Ptr, (Ogre.aqz*)((byte*)vector + 16));
    }

    internal static unsafe void AllocatorDestroy(Ogre.aqz* allocator, Ogre.ParameterDef* p)
    {
        DeleteObject(p, 0u);
    }

    internal static unsafe void DestroyElement(Ogre.aqz* _Alval, Ogre.ParameterDef* _Pdest)
    {
        AllocatorDestroy(_Alval, _Pdest);
    }

    /// <summary>
    /// Each element of [_First, _Last) is destroyed in order through DestroyElement, which ends in
    /// DeleteObject with flags 0, so no memory is freed here. An empty range does nothing.
    /// </summary>
    internal static unsafe void DestroyRange(Ogre.ParameterDef* _First, Ogre.ParameterDef* _Last, Ogre.aqz* _Al, std._Nonscalar_ptr_iterator_tag category)
    {
        for (; _First != _Last; _First++)
        {
            DestroyElement(_Al, _First);
        }
    }

    internal static unsafe std._Nonscalar_ptr_iterator_tag PointerCategory(Ogre.ParameterDef* first, Ogre.ParameterDef* second)
    {
        return default(std._Nonscalar_ptr_iterator_tag);
    }

    internal static unsafe void DestroyRange(Ogre.ParameterDef* _First, Ogre.ParameterDef* _Last, Ogre.aqz* _Al)
    {
        std._Nonscalar_ptr_iterator_tag category = PointerCategory(_First, _Last);
        DestroyRange(_First, _Last, _Al, category);
    }

    internal static unsafe void VectorDestroy(std.vn* vector, Ogre.ParameterDef* _First, Ogre.ParameterDef* _Last)
    {
        DestroyRange(_First, _Last, (Ogre.aqz*)((byte*)vector + 16));
    }

    internal static unsafe void DeallocateParameterDefs(Ogre.aqz* allocator, Ogre.ParameterDef* ptr, uint count)
    {
        alju(ptr);
    }

    /// <summary>
    /// Pointer subtraction counts elements, not bytes. Capacity measures first to end, while Size
    /// below measures first to last; right after BuyStorage(vector, 3), Capacity is 3 and Size is
    /// 0.
    /// </summary>
    internal static unsafe uint Capacity(std.vn* vector)
    {
        return (uint)(*(Ogre.ParameterDef**)((byte*)vector + 12) - *(Ogre.ParameterDef**)((byte*)vector + 4));
    }

    internal static unsafe void DestroyIterator(std.vq* iterator)
    {
        DestroyIteratorBase((std.axa*)iterator);
    }

    internal static unsafe std.axa* CopyIteratorBase(std.axa* iterator, std.axa* other)
    {
        lrj((std._Iterator_base12*)iterator, (std._Iterator_base12*)other);
        return iterator;
    }

    internal static unsafe void DestroyIteratorBase(std.axa* iterator)
    {
        lsd((std._Iterator_base12*)iterator);
    }

    internal static unsafe uint Size(std.vn* vector)
    {
        return (uint)(*(Ogre.ParameterDef**)((byte*)vector + 8) - *(Ogre.ParameterDef**)((byte*)vector + 4));
    }

    /// <summary>
    /// After rdk checks both iterators, they are equal when their offset-8 pointers match.
    /// IteratorNotEqual negates this result.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool IteratorEqual(std.vq* iterator, std.vq* _Right)
    {
        rdk(iterator, _Right);
        return *(void**)((byte*)iterator + 8) == *(void**)((byte*)_Right + 8);
    }

    /// <summary>
    /// alnz runs first, and bit 0 of flags then frees the element with delete. DestroyRange passes
    /// 0, so vector elements only get alnz.
    /// </summary>
    internal static unsafe void* DeleteObject(Ogre.ParameterDef* parameter, uint flags)
    {
        alnz(parameter);
        if ((flags & 1u) != 0u)
        {
            delete(parameter);
        }
        return parameter;
    }

    /// <summary>
    /// Builds a new managed Mogre.AnimationState around the native CLRObject and gives both to lho.
    /// The three track creators at the end follow the same pattern.
    /// </summary>
    internal static unsafe void CreateAnimationState(CLRObject* pClrObj)
    {
        lho(pClrObj, new Mogre.AnimationState(pClrObj));
    }

    /// <summary>
    /// Each DestroyPair is a cast chain: axf goes through axh to mbx, and axg goes through axi to
    /// mqi.
    /// </summary>
    internal static unsafe void DestroyPair(std.axf* pair)
    {
        DestroyPairBase((std.axh*)pair);
    }

    internal static unsafe void DestroyPair(std.axg* pair)
    {
        DestroyPairBase((std.axi*)pair);
    }

    internal static unsafe void DestroyPairBase(std.axh* pair)
    {
        mbx((std.dg*)pair);
    }

    internal static unsafe void DestroyPairBase(std.axi* pair)
    {
        mqi((std.th*)pair);
    }

    /// <summary>
    /// rfd is called when _Pos is not below nic(vector). For example, with nic at 4, positions 0 to
    /// 3 pass and 4 triggers it. The result is the first-element pointer at offset 4 plus _Pos
    /// floats. FloatAtConst does the same.
    /// </summary>
    internal static unsafe float* FloatAt(std.td* vector, uint _Pos)
    {
        if (nic(vector) <= _Pos)
        {
            rfd(vector);
        }
        return *(float**)((byte*)vector + 4) + _Pos;
    }

    internal static unsafe float* FloatAtConst(std.td* vector, uint _Pos)
    {
        if (nic(vector) <= _Pos)
        {
            rfd(vector);
        }
        return *(float**)((byte*)vector + 4) + _Pos;
    }

    /// <summary>
    /// rfb assigns _Count copies of *_Val. AssignAnimationStates does the same for the list through
    /// rfi.
    /// </summary>
    internal static unsafe void AssignFloats(std.td* vector, uint _Count, float* _Val)
    {
        rfb(vector, _Count, _Val);
    }

    internal static unsafe void AssignAnimationStates(std.tn* list, uint _Count, Ogre.AnimationState** _Val)
    {
        rfi(list, _Count, _Val);
    }

    /// <summary>
    /// Removes every node whose stored pointer equals the value, not just the first. For example,
    /// [a, b, a] with a becomes [b], and the count goes from 3 to 1. The value is read once up
    /// front, so the comparison stays fixed even if _Val_arg points into a node that gets freed.
    /// </summary>
    internal static unsafe void RemoveAnimationState(std.tn* list, Ogre.AnimationState** _Val_arg)
    {
        Ogre.AnimationState* value = *_Val_arg;
        // The sentinel node pointer sits at list offset 4, and its next link is the first element.
        // An empty list has the sentinel pointing to itself, so the loop never runs.
        std.ans._Node* head = *(std.ans._Node**)((byte*)list + 4);
        std.ans._Node* node = *(std.ans._Node**)head;
        while (node != head)
        {
            if (*(Ogre.AnimationState**)((byte*)node + 8) == value)
            {
                // Nodes keep next at offset 0, previous at 4 and the value at 8. The successor is
                // captured before unlinking so the walk can continue from it.
                std.ans._Node* previous = *(std.ans._Node**)((byte*)node + 4);
                std.ans._Node* removed = node;
                node = *(std.ans._Node**)node;
                *(std.ans._Node**)previous = node;
                *(std.ans._Node**)((byte*)node + 4) = previous;
                // The unlinked node goes to psw and then to olq with count 1, using the allocator
                // at list offset 12. The element count at offset 8 drops by one per removal.
                psw((Ogre.aet*)((byte*)list + 12), removed);
                olq((Ogre.aet*)((byte*)list + 12), removed, 1u);
                *(int*)((byte*)list + 8) -= 1;
            }
            else
            {
                node = *(std.ans._Node**)node;
            }
        }
    }

    internal static unsafe std.anr* IteratorTarget(std.th* iterator)
    {
        return IteratorTargetUnchecked(iterator);
    }

    internal static unsafe std.anr* IteratorTarget(std.aap* iterator)
    {
        return IteratorTargetUnchecked(iterator);
    }

    /// <summary>
    /// Compares the two iterators stored at wrapper offsets 12 and 24 with oqb. The aaw overload
    /// does the same with qth.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool HasMoreElements(Ogre.aas* wrapper)
    {
        return oqb((std.ti*)((byte*)wrapper + 12), (std.ti*)((byte*)wrapper + 24));
    }

    internal static unsafe Ogre.AnimationState** CurrentAnimationState(std.to* iterator)
    {
        return qtg((std.tp*)iterator);
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool HasMoreElements(Ogre.aaw* wrapper)
    {
        return qth((std.tp*)((byte*)wrapper + 12), (std.tp*)((byte*)wrapper + 24));
    }

    /// <summary>
    /// The key passes through mmw, and the AnimationState pointer is forwarded unchanged into rfo,
    /// which builds the axh base.
    /// </summary>
    internal static unsafe std.axf* InitPair(std.axf* pair, std.dg* _Val1, Ogre.AnimationState** _Val2)
    {
        rfo((std.axh*)pair, mmw(_Val1), ForwardAnimationState(_Val2));
        return pair;
    }

    internal static unsafe void DestroyPair(std.axj* pair)
    {
        rez((std.axl*)pair);
    }

    internal static unsafe void DestroyPair(std.axk* pair)
    {
        rfa((std.axm*)pair);
    }

    /// <summary>
    /// PairAsKey is a plain cast, so the key is read from the start of the value that olc returns
    /// for the node.
    /// </summary>
    internal static unsafe std.dg* NodeKey(std.anp._Node* _Pnode)
    {
        return PairAsKey(olc(_Pnode));
    }

    internal static unsafe std.anr* IteratorTargetUnchecked(std.th* iterator)
    {
        return rft((std.ti*)iterator);
    }

    /// <summary>
    /// Reads the node pointer at iterator offset 8 and lets olc yield its stored value. The th
    /// overload goes through rft instead.
    /// </summary>
    internal static unsafe std.anr* IteratorTargetUnchecked(std.aap* iterator)
    {
        return olc(*(std.anp._Node**)((byte*)iterator + 8));
    }

    /// <summary>
    /// Fills through UninitializedFillN with the allocator at vector offset 16, then returns one
    /// past the last filled slot; for example, _Ptr p with count 3 gives p + 3.
    /// </summary>
    internal static unsafe float* UninitializedFill(std.td* vector, float* _Ptr, uint _Count, float* _Pval)
    {
        UninitializedFillN(_Ptr, _Count, _Pval, (Ogre.eq*)((byte*)vector + 16));
        return _Ptr + _Count;
    }

    /// <summary>
    /// Moving back by _Off is moving forward by -_Off. For example, 3 becomes opx(iterator, -3).
    /// </summary>
    internal static unsafe std.te* SubtractOffset(std.te* iterator, int _Off)
    {
        return opx(iterator, -_Off);
    }

    internal static unsafe std.tf* SubtractOffset(std.tf* iterator, int _Off)
    {
        return pgb(iterator, -_Off);
    }

    internal static unsafe float ReadFloat(float* value)
    {
        return *value;
    }

    internal static float CopyFloat(float value)
    {
        return value;
    }

    /// <summary>
    /// Dereferences once. The return type's conversion then turns the native pointer into the
    /// managed wrapper.
    /// </summary>
    internal static unsafe Mogre.AnimationState ToManagedAnimationState(Ogre.AnimationState** value)
    {
        return *value;
    }

    internal static unsafe Ogre.AnimationState* ToNativeAnimationState(Mogre.AnimationState value)
    {
        return (Ogre.AnimationState*)value;
    }

    internal static unsafe Ogre.AnimationState** ForwardAnimationState(Ogre.AnimationState** _Arg)
    {
        return _Arg;
    }

    internal static unsafe float* ForwardFloat(float* _Val)
    {
        return _Val;
    }

    /// <summary>
    /// qiq supplies the scalar tag, which selects the memmove overload below.
    /// </summary>
    internal static unsafe float* CopyBackward(float* _First, float* _Last, float* _Dest)
    {
        std._Scalar_ptr_iterator_tag category = qiq(_First, _Dest);
        return CopyBackward(_First, _Last, _Dest, category);
    }

    internal static unsafe std.dg* PairAsKey(std.anr* _Val)
    {
        return (std.dg*)_Val;
    }

    internal static unsafe void UninitializedFillN(float* _First, uint _Count, float* _Pval, Ogre.eq* _Al)
    {
        std._Scalar_ptr_iterator_tag category = qiq(_First, _First);
        rhc(_First, _Count, _Pval, _Al, qpv(_First), category);
    }

    internal static unsafe std.axk* InitPair(std.axk* pair, std.ti* _Val1, std.ti* _Val2)
    {
        rhe((std.axm*)pair, ForwardConstIterator(_Val1), ForwardConstIterator(_Val2));
        return pair;
    }

    internal static unsafe std.axj* InitPair(std.axj* pair, std.th* _Val1, std.th* _Val2)
    {
        rhg((std.axl*)pair, ForwardIteratorArgument(_Val1), ForwardIteratorArgument(_Val2));
        return pair;
    }

    /// <summary>
    /// The iterator is passed on as is, and the bool goes through mbo, for rgq to build the axi
    /// base. MoveInsertResult does the same with mbn and rhm.
    /// </summary>
    internal static unsafe std.axg* InitInsertResult(std.axg* pair, std.th* _Val1, bool* _Val2)
    {
        rgq((std.axi*)pair, MoveIteratorArgument(_Val1), mbo(_Val2));
        return pair;
    }

    internal static unsafe uint MaxSize(std.aej* container)
    {
        return AllocatorMaxSize((Ogre.aek*)((byte*)container + 20));
    }

    internal static unsafe uint AllocatorMaxSize(Ogre.aek* allocator)
    {
        return aljq();
    }

    internal static unsafe std.axf* ForwardPair(std.axf* _Arg)
    {
        return _Arg;
    }

    internal static unsafe float* ForwardFloatSource(float* _Src)
    {
        return _Src;
    }

    /// <summary>
    /// *_Val is re-read on every pass. An empty range writes nothing.
    /// </summary>
    internal static unsafe void FillRange(float* _First, float* _Last, float* _Val)
    {
        for (; _First != _Last; _First++)
        {
            *_First = *_Val;
        }
    }

    /// <summary>
    /// memmove handles overlapping ranges, and each float is 4 bytes. The copied run ends right
    /// before _Dest. For example, 3 floats at p..p+2 with _Dest at p+5 land in p+2..p+4, and the
    /// call returns p+2.
    /// </summary>
    internal static unsafe float* CopyBackward(float* _First, float* _Last, float* _Dest, std._Scalar_ptr_iterator_tag category)
    {
        int count = (int)(_Last - _First);
        memmove(_Dest - count, _First, (uint)(count * 4));
        return _Dest - count;
    }

    internal static unsafe std.ti* ForwardConstIterator(std.ti* _Arg)
    {
        return _Arg;
    }

    internal static unsafe std.th* ForwardIteratorArgument(std.th* _Arg)
    {
        return _Arg;
    }

    internal static unsafe std.axg* MoveInsertResult(std.axg* pair, std.th* _Val1, bool* _Val2)
    {
        rhm((std.axi*)pair, ForwardIteratorArgument(_Val1), mbn(_Val2));
        return pair;
    }

    internal static unsafe std.th* MoveIteratorArgument(std.th* _Arg)
    {
        return _Arg;
    }

    /// <summary>
    /// pzq passes the value through, and pkd appends it to the vector.
    /// </summary>
    internal static unsafe void PushBack(std.td* vector, float* _Val)
    {
        pkd(vector, pzq(_Val));
    }

    internal static unsafe void Rotate(float* _First, float* _Mid, float* _Last, std.random_access_iterator_tag category)
    {
        RotateCycles(_First, _Mid, _Last, DifferenceType(_First), qpv(_First));
    }

    /// <summary>
    /// The key comes from the start of _Right via mbm, and the AnimationState pointer from offset
    /// 32 via qvc. ric then builds the node value from both.
    /// </summary>
    internal static unsafe std.anr* ConstructNodeValue(std.anr* value, std.axf* _Right)
    {
        ric((std.aro*)value, mbm((std.dg*)_Right), qvc((Ogre.AnimationState**)((byte*)_Right + 32)));
        return value;
    }

    internal static unsafe void ConstructFloat(Ogre.eq* _Alval, float* _Pdest, float* _Src)
    {
        qei(_Alval, _Pdest, ForwardFloatArgument(_Src));
    }

    internal static unsafe float* IteratorPointer(std.te* iterator)
    {
        return *(float**)((byte*)iterator + 8);
    }

    internal static unsafe int* DifferenceType(float* value)
    {
        return null;
    }

    /// <summary>
    /// Rotates [_First, _Last) left in place so that _Mid becomes the first element. It works by
    /// following cycles of stride shift. The Euclid loop leaves gcd(length, shift) in count, which
    /// is the number of cycles; length 6 with shift 2 gives 2.
    /// </summary>
    internal static unsafe void RotateCycles(float* _First, float* _Mid, float* _Last, int* distanceType, float* valueType)
    {
        int shift = (int)(_Mid - _First);
        int count = (int)(_Last - _First);
        int factor = shift;
        while (factor != 0)
        {
            int remainder = count % factor;
            count = factor;
            factor = remainder;
        }
        // A gcd equal to the length means shift is 0 or the whole range, and both leave the order
        // unchanged.
        if (count < _Last - _First)
        {
            // Each cycle starts at _First plus count and swaps along by shift, wrapping, until it
            // returns to the start. Trace on [a b c d e f] with shift 2: the cycle at 2 swaps
            // slots 2,4 and then 4,0, giving [c b e d a f]. The cycle at 1 swaps 1,3 and then 3,5,
            // giving [c d e f a b].
            for (; 0 < count; --count)
            {
                float* hole = _First + count;
                float* next = hole;
                float* next1 = next + shift == _Last ? _First : next + shift;
                while (true)
                {
                    SwapFloats(next, next1);
                    next = next1;
                    // When no more than shift slots remain past next1, the step wraps from _First.
                    // For example, with length 6, next1 at index 4 and shift 2, the next position
                    // is _First + 0.
                    next1 = shift < _Last - next1 ? next1 + shift : _First + (shift - (_Last - next1));
                    if (next1 == hole)
                        break;
                }
            }
        }
    }

    internal static unsafe void Advance(std.te* _Where, int _Off, std.random_access_iterator_tag category)
    {
        opx(_Where, _Off);
    }

    internal static unsafe float* ForwardFloatArgument(float* _Arg)
    {
        return _Arg;
    }

    internal static unsafe int IteratorDifference(std.te* iterator, std.tf* _Right)
    {
        return IteratorDifference((std.tf*)iterator, _Right);
    }

    /// <summary>
    /// oqa is called on both iterators, then the result is the float distance between their
    /// offset-8 pointers. The te overload reuses this through a cast.
    /// </summary>
    internal static unsafe int IteratorDifference(std.tf* iterator, std.tf* _Right)
    {
        oqa(iterator, _Right);
        return (int)(*(float**)((byte*)iterator + 8) - *(float**)((byte*)_Right + 8));
    }

    internal static unsafe void VerifyIterator(std.te* iterator, char* file, uint line)
    {
    }

    internal static unsafe void SwapFloats(float* _Left, float* _Right)
    {
        rih(_Left, _Right);
    }

    internal static unsafe float* MoveFloat(float* _Arg)
    {
        return _Arg;
    }

    /// <summary>
    /// Each handle slot is mapped only once. An empty slot gets a GCHandle of the requested type
    /// for t, stored as a raw pointer, and an occupied slot throws. The handle is not freed here.
    /// </summary>
    internal static unsafe void MapToClrObject(CLRHandle* handle, object t, GCHandleType handleType)
    {
        if (*(void**)handle == null)
        {
            IntPtr allocated = (IntPtr)GCHandle.Alloc(t, handleType);
            *(void**)handle = allocated.ToPointer();
        }
        else
        {
            throw new Exception("_MapToCLRObject was called on a already mapped native object.");
        }
    }

    /// <summary>
    /// With the listener at L, proxy is L - 4, so the CLRObject pointer comes back to L, and rjp
    /// receives L + 12. lho then binds them.
    /// </summary>
    internal static unsafe void MapListenerProxy(Mogre.AnimationTrack_Listener_Proxy* listener)
    {
        byte* proxy = (byte*)listener - 4;
        CLRObject* clrObject = proxy != null ? (CLRObject*)(proxy + 4) : null;
        lho(clrObject, rjp((afs*)(proxy + 16)));
    }

    /// <summary>
    /// rjf runs first, and bit 0 of flags then frees obj with delete. The pointer is returned
    /// either way.
    /// </summary>
    internal static unsafe void* DeleteObject(std.ads* obj, uint flags)
    {
        rjf(obj);
        if ((flags & 1u) != 0u)
        {
            delete(obj);
        }
        return obj;
    }

    internal static unsafe void* DeleteObject(std.axp* iterator, uint flags)
    {
        DestroyIterator(iterator);
        if ((flags & 1u) != 0u)
        {
            delete(iterator);
        }
        return iterator;
    }

    /// <summary>
    /// Same as the vq overload: lsb assigns the base part, then the offset-8 pointer is copied.
    /// </summary>
    internal static unsafe std.axp* AssignIterator(std.axp* iterator, std.axp* other)
    {
        AssignIteratorBase((std.axt*)iterator, (std.axt*)other);
        *(void**)((byte*)iterator + 8) = *(void**)((byte*)other + 8);
        return iterator;
    }

    internal static unsafe void DestroyIterator(std.axp* iterator)
    {
        DestroyIteratorBase((std.axt*)iterator);
    }

    /// <summary>
    /// DestroyWrapper casts through Mogre.axq, Ogre.axr and Ogre.axu down to rix, then bit 0 of
    /// flags decides whether delete also runs.
    /// </summary>
    internal static unsafe void* DeleteObject(Mogre.axq* wrapper, uint flags)
    {
        DestroyWrapper(wrapper);
        if ((flags & 1u) != 0u)
        {
            delete(wrapper);
        }
        return wrapper;
    }

    internal static unsafe std.axt* AssignIteratorBase(std.axt* iterator, std.axt* other)
    {
        lsb((std._Iterator_base12*)iterator, (std._Iterator_base12*)other);
        return iterator;
    }

    internal static unsafe void DestroyIteratorBase(std.axt* iterator)
    {
        lsd((std._Iterator_base12*)iterator);
    }

    internal static unsafe void DestroyWrapper(Mogre.axq* wrapper)
    {
        DestroyWrapper((Ogre.axr*)wrapper);
    }

    internal static unsafe void DestroyWrapper(Ogre.axr* wrapper)
    {
        DestroyWrapper((Ogre.axu*)wrapper);
    }

    internal static unsafe void DestroyWrapper(Ogre.axu* wrapper)
    {
        rix((Ogre.axv*)wrapper);
    }

    /// <summary>
    /// The axw iterator is destroyed as an axp, which ends in the lsd call on its axt base.
    /// </summary>
    internal static unsafe void DestroyIterator(std.axw* iterator)
    {
        DestroyIterator((std.axp*)iterator);
    }

    internal static unsafe void CreateAnimationTrack(CLRObject* pClrObj)
    {
        lho(pClrObj, new Mogre.AnimationTrack(pClrObj));
    }

    internal static unsafe void CreateNumericAnimationTrack(CLRObject* pClrObj)
    {
        lho(pClrObj, new Mogre.NumericAnimationTrack(pClrObj));
    }

    internal static unsafe void CreateNodeAnimationTrack(CLRObject* pClrObj)
    {
        lho(pClrObj, new Mogre.NodeAnimationTrack(pClrObj));
    }
}
