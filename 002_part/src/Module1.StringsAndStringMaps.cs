/*
 * Lets managed code build, copy, compare and tear down native strings, an ordered map kept as a
 * balanced binary tree, vectors of strings and shared-pointer records, all by reading and writing
 * fields at fixed byte offsets. Strings keep their characters inside the object until the int at
 * offset 24 reaches 16; from then on the word at offset 4 points to a separate buffer. Tree nodes
 * have left, parent and right links at offsets 0, 4 and 8, the value at 12, a colour byte at 76
 * and a nil flag at 77. The tree's head node sits at offset 8 of the tree, and rotation and
 * iterator stepping reach the root, leftmost and rightmost nodes through it. Each Delete method
 * runs its destroy step first and frees the storage only when bit 0 of flags is set.
 * AnimableObject references are kept in a GCHandle whose address is stored in the first word of an
 * rh; InitAnimableObjectRoot must run before GetAnimableObject or ReleaseAnimableObjectRoot.
 */
using System;
using System.Diagnostics;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Security;
using std;
using Ogre;

internal partial class Module1
{
	internal static unsafe void ProxyAllocatorDestroy(mr* allocator, _Container_proxy* _Ptr)
	{
		lyf(_Ptr);
	}

	internal static unsafe void DestroyContainerProxy(mr* _Alval, _Container_proxy* _Pdest)
	{
		ProxyAllocatorDestroy(_Alval, _Pdest);
	}

	/// <summary>
	/// The allocator and count are not used; the block is released with delete.
	/// </summary>
	internal static unsafe void DeallocateContainerProxy(mr* allocator, _Container_proxy* _Ptr, uint count)
	{
		delete(_Ptr);
	}

	/// <summary>
	/// Returns whatever memcpy returns, which is the destination _First1; the ranges must not
	/// overlap.
	/// </summary>
	internal static unsafe sbyte* CopyChars(sbyte* _First1, sbyte* _First2, uint _Count)
	{
		sbyte* result = (sbyte*)(memcpy(_First1, _First2, _Count));
		return result;
	}

	internal static unsafe void DeallocateChars(mj* allocator, sbyte* _Ptr, uint count)
	{
		delete(_Ptr);
	}

	internal static unsafe void AssignChar(sbyte* _Left, sbyte* _Right)
	{
		sbyte* target = (sbyte*)(_Left);
		sbyte* source = (sbyte*)(_Right);
		*(sbyte*)target = *(sbyte*)source;
	}

	/// <summary>
	/// The int at offset 24 picks where the characters live: a value below 16 means they sit inside
	/// the object starting at offset 4, and 16 or more means offset 4 holds a pointer to them. For
	/// example, 15 returns str+4, while 31 returns the pointer stored at str+4.
	/// </summary>
	internal static unsafe sbyte* StringData(dg* str)
	{
		sbyte* data;
		if (16u <= (uint)(*(int*)(((nint)(str) + 24))))
		{
			data = *(sbyte**)((nint)str + 4);
		}
		else
		{
			data = ((sbyte*)((nint)str + 4));
		}
		sbyte* result = (sbyte*)(data);
		return result;
	}

	/// <summary>
	/// Moves a heap-held string back into the object, or just resets it. If _Built is set and
	/// offset 24 shows a separate buffer, the first _Newsize characters are copied into the inline
	/// area at offset 4 before the buffer is freed. The free uses the old offset-24 value plus one
	/// as its count, so it must run before offset 24 is overwritten with 15. lyn is then called
	/// with _Newsize.
	/// </summary>
	internal static unsafe void TidyString(dg* str, [MarshalAs(UnmanagedType.U1)] bool _Built, uint _Newsize)
	{
		if (_Built && 16u <= (uint)(*(int*)(((nint)(str) + 24))))
		{
			sbyte* _Ptr = *(sbyte**)((nint)str + 4);
			if (0u < _Newsize)
			{
				CopyChars((sbyte*)((nint)str + 4), _Ptr, _Newsize);
			}
			DeallocateChars((mj*)((nint)str + 28), _Ptr, (uint)((*(int*)(((nint)(str) + 24))) + 1));
		}
		*(int*)(((nint)(str) + 24)) = 15;
		lyn(str, _Newsize);
	}

	internal static unsafe void ToOgreString(dg* ostr, string mstr)
	{
		// null is rejected before any unmanaged memory is allocated.
		if (mstr == null)
		{
			throw new NullReferenceException("A null string cannot be converted to an Ogre string.");
		}
		// The ANSI copy is made on the unmanaged heap and freed once AssignString has taken its
		// characters.
		IntPtr ptr = Marshal.StringToHGlobalAnsi(mstr);
		AssignString(ostr, (sbyte*)(ptr.ToPointer()));
		Marshal.FreeHGlobal(ptr);
	}

	/// <summary>
	/// The chain of Destroy methods from here down to DestroyTreeIteratorBase adds no work of its
	/// own: each one casts the pointer to the next type and forwards it, ending in lsd.
	/// </summary>
	internal static unsafe void DestroyStringPair(oy* pair)
	{
		lyu((pa*)(pair));
	}

	internal static unsafe void DestroyInsertResult(oz* result)
	{
		DestroyInsertResultBase((pb*)(result));
	}

	internal static unsafe void DestroyInsertResultBase(pb* result)
	{
		DestroyMapIterator((pc*)(result));
	}

	internal static unsafe void DestroyMapIterator(pc* iterator)
	{
		DestroyMapConstIterator((pd*)(iterator));
	}

	internal static unsafe void DestroyMapConstIterator(pd* iterator)
	{
		DestroyTreeUncheckedIterator((pe*)(iterator));
	}

	internal static unsafe void DestroyTreeUncheckedIterator(pe* iterator)
	{
		DestroyTreeIteratorBase((pg*)(iterator));
	}

	internal static unsafe void DestroyTreeIteratorBase(pg* iterator)
	{
		lsd((_Iterator_base12*)(iterator));
	}

	internal static unsafe dg* AssignString(dg* str, sbyte* _Ptr)
	{
		dg* result = lxx(str, _Ptr);
		return result;
	}

	/// <summary>
	/// Both strings are passed on unchanged through ForwardString to mai, and the same pair pointer
	/// is returned so calls can be chained.
	/// </summary>
	internal static unsafe oy* ConstructStringPair(oy* pair, dg* _Val1, dg* _Val2)
	{
		mai((pa*)(pair), ForwardString(_Val1), ForwardString(_Val2));
		return pair;
	}

	/// <summary>
	/// The root is the parent link of the head node, so writing through this pointer changes which
	/// node is the root.
	/// </summary>
	internal static unsafe pi._Node** TreeRoot(ph* tree)
	{
		pi._Node** root = NodeParent(*(pi._Node**)((nint)tree + 8));
		return root;
	}

	internal static unsafe sbyte* NodeIsNil(pi._Node* _Pnode)
	{
		sbyte* isNil = (sbyte*)((nint)_Pnode + 77);
		return isNil;
	}

	/// <summary>
	/// The key is the first member of the value stored at node offset 12, and PairFirst reads it at
	/// offset 0 of that value.
	/// </summary>
	internal static unsafe dg* NodeKey(pi._Node* _Pnode)
	{
		dg* key = PairFirst(NodeValue(_Pnode));
		return key;
	}

	internal static unsafe pi._Node** NodeLeft(pi._Node* _Pnode)
	{
		pi._Node** left = (pi._Node**)(_Pnode);
		return left;
	}

	internal static unsafe pi._Node** NodeRight(pi._Node* _Pnode)
	{
		pi._Node** right = (pi._Node**)((nint)_Pnode + 8);
		return right;
	}

	internal static unsafe pk* NodeValue(pi._Node* _Pnode)
	{
		pk* value = (pk*)((nint)_Pnode + 12);
		return value;
	}

	internal static unsafe void DeallocateNode(pl* allocator, pi._Node* _Ptr, uint count)
	{
		delete(_Ptr);
	}

	internal static unsafe oz* ConstructInsertResult(oz* result, pc* _Val1, bool* _Val2)
	{
		lzz((pb*)(result), ForwardMapIterator(_Val1), PassBool(_Val2));
		return result;
	}

	internal static unsafe pc* ConstructMapIterator(pc* iterator, pi._Node* _Pnode, pj* _Plist)
	{
		ConstructMapConstIterator((pd*)(iterator), _Pnode, _Plist);
		return iterator;
	}

	internal static unsafe pc* ConstructEmptyMapIterator(pc* iterator)
	{
		mab((pd*)(iterator));
		pc* result = (pc*)(iterator);
		return result;
	}

	internal static unsafe pi._Node* IteratorNode(pe* iterator)
	{
		pi._Node* node = *(pi._Node**)((nint)iterator + 8);
		return node;
	}

	/// <summary>
	/// Always returns 67108863, because NodeAllocatorMaxSize never reads the allocator pointer it
	/// is given.
	/// </summary>
	internal static unsafe uint TreeMaxSize(ph* tree)
	{
		uint size = NodeAllocatorMaxSize((pm*)((nint)tree + 17));
		return size;
	}

	internal static unsafe pi._Node** TreeLeftmost(ph* tree)
	{
		pi._Node** leftmost = NodeLeft(*(pi._Node**)((nint)tree + 8));
		return leftmost;
	}

	/// <summary>
	/// Turns the right child of _Wherenode into the parent of _Wherenode. The right child's left
	/// subtree becomes the right subtree of _Wherenode, and its parent link is set only when that
	/// subtree is not the nil node. The new subtree top then takes over _Wherenode's place under
	/// its old parent, or as the tree root. The final two writes join the pair, and they must come
	/// last because the branches before them still read _Wherenode's old parent.
	/// </summary>
	internal static unsafe void RotateLeft(ph* tree, pi._Node* _Wherenode)
	{
		pi._Node* _Pnode;

		_Pnode = *NodeRight(_Wherenode);
		*NodeRight(_Wherenode) = *NodeLeft(_Pnode);
		// A nil node's parent link is never rewritten here.
		if (*NodeIsNil(*NodeLeft(_Pnode)) == 0)
		{
			*NodeParent(*NodeLeft(_Pnode)) = _Wherenode;
		}
		*NodeParent(_Pnode) = *NodeParent(_Wherenode);
		// Compared against the root pointer taken from the head node, so a rotation at the top
		// updates the head's parent link.
		if (_Wherenode == *TreeRoot(tree))
		{
			*TreeRoot(tree) = _Pnode;
		}
		else if (_Wherenode == *NodeLeft(*NodeParent(_Wherenode)))
		{
			*NodeLeft(*NodeParent(_Wherenode)) = _Pnode;
		}
		else
		{
			*NodeRight(*NodeParent(_Wherenode)) = _Pnode;
		}
		*NodeLeft(_Pnode) = _Wherenode;
		*NodeParent(_Wherenode) = _Pnode;
	}

	internal static unsafe pi._Node** TreeRightmost(ph* tree)
	{
		return NodeRight(*(pi._Node**)((nint)tree + 8));
	}

	/// <summary>
	/// The mirror of RotateLeft: the left child rises and its right subtree moves across to become
	/// the left subtree of _Wherenode, with the same order of writes.
	/// </summary>
	internal static unsafe void RotateRight(ph* tree, pi._Node* _Wherenode)
	{
		pi._Node* _Pnode;

		_Pnode = *NodeLeft(_Wherenode);
		*NodeLeft(_Wherenode) = *NodeRight(_Pnode);
		if (*NodeIsNil(*NodeRight(_Pnode)) == 0)
		{
			*NodeParent(*NodeRight(_Pnode)) = _Wherenode;
		}
		*NodeParent(_Pnode) = *NodeParent(_Wherenode);
		if (_Wherenode == *TreeRoot(tree))
		{
			*TreeRoot(tree) = _Pnode;
		}
		else if (_Wherenode == *NodeRight(*NodeParent(_Wherenode)))
		{
			*NodeRight(*NodeParent(_Wherenode)) = _Pnode;
		}
		else
		{
			*NodeLeft(*NodeParent(_Wherenode)) = _Pnode;
		}
		*NodeRight(_Pnode) = _Wherenode;
		*NodeParent(_Wherenode) = _Pnode;
	}

	internal static unsafe sbyte* NodeColor(pi._Node* _Pnode)
	{
		sbyte* color = (sbyte*)((nint)_Pnode + 76);
		return color;
	}

	internal static unsafe pi._Node** NodeParent(pi._Node* _Pnode)
	{
		pi._Node** parent = (pi._Node**)((nint)_Pnode + 4);
		return parent;
	}

	internal static unsafe pd* ConstructMapConstIterator(pd* iterator, pi._Node* _Pnode, pj* _Plist)
	{
		mac((pe*)(iterator), _Pnode, _Plist);
		return iterator;
	}

	[SpecialName]
	internal static unsafe pc* AssignMapIterator(pc* target, pc* source)
	{
		AssignMapConstIterator((pd*)(target), (pd*)(source));
		return target;
	}

	[SpecialName]
	internal static unsafe pd* AssignMapConstIterator(pd* target, pd* source)
	{
		mac((pe*)(target), (pe*)(source));
		return target;
	}

	[SpecialName]
	internal static unsafe pg* AssignTreeIteratorBase(pg* target, pg* source)
	{
		lrj((_Iterator_base12*)(target), (_Iterator_base12*)(source));
		return target;
	}

	internal static unsafe uint NodeAllocatorMaxSize(pm* allocator)
	{
		// The condition is always true for this constant, so the fallback of 1 is never chosen.
		uint count = 67108863u;
		uint size = (0u < count ? (uint)(count) : (uint)(1u));
		return size;
	}

	/// <summary>
	/// Moves the iterator's node, held at iterator offset 8, to the node just before it in key
	/// order. If the current node is the nil head, its right link gives the rightmost node, so
	/// stepping back from the end lands on the largest key. If the node has a real left subtree,
	/// the largest node in that subtree comes next.
	/// </summary>
	internal static unsafe pe* DecrementTreeIterator(pe* iterator)
	{
		pi._Node* _Pnode;

		if (0 != *NodeIsNil(*(pi._Node**)((nint)iterator + 8)))
		{
			*(pi._Node**)((nint)iterator + 8) = *NodeRight(*(pi._Node**)((nint)iterator + 8));
		}
		else if (0 == *NodeIsNil(*NodeLeft(*(pi._Node**)((nint)iterator + 8))))
		{
			*(pi._Node**)((nint)iterator + 8) = TreeMax(*NodeLeft(*(pi._Node**)((nint)iterator + 8)));
		}
		else
		{
			// With no left subtree, the loop climbs while the current node is the left child of
			// its parent and that parent is not nil. It stops at the first ancestor for which the
			// current node lies in the right subtree.
			for (; ; )
			{
				_Pnode = *NodeParent(*(pi._Node**)((nint)iterator + 8));

				if (0 != *NodeIsNil(_Pnode) || *(pi._Node**)((nint)iterator + 8) != *NodeLeft(_Pnode))
				{
					break;
				}
				*(pi._Node**)((nint)iterator + 8) = _Pnode;
			}
			// If the climb ended on a real node, its parent is the predecessor. If it reached the
			// nil head, the node is left where the loop stopped.
			if (0 == *NodeIsNil(*(pi._Node**)((nint)iterator + 8)))
			{
				*(pi._Node**)((nint)iterator + 8) = _Pnode;
			}
		}
		pe* result = (pe*)(iterator);
		return result;
	}

	internal static unsafe pg* ConstructTreeIteratorBase(pg* iterator)
	{
		lrj((_Iterator_base12*)(iterator));
		return iterator;
	}

	/// <summary>
	/// Follows right links until the next one is the nil node; the starting node must not itself be
	/// nil.
	/// </summary>
	internal static unsafe pi._Node* TreeMax(pi._Node* _Pnode)
	{
		while (0 == *NodeIsNil(*NodeRight(_Pnode)))
		{
			_Pnode = *NodeRight(_Pnode);
		}
		return _Pnode;
	}

	internal static unsafe dg* ForwardString(dg* _Arg)
	{
		dg* result = (dg*)(_Arg);
		return result;
	}

	internal static unsafe oy* ForwardStringPair(oy* _Arg)
	{
		oy* result = (oy*)(_Arg);
		return result;
	}

	internal static unsafe dg* PairFirst(pk* _Val)
	{
		dg* first = (dg*)(_Val);
		return first;
	}

	internal static unsafe pk* ForwardPair(pk* _Val)
	{
		pk* result = (pk*)(_Val);
		return result;
	}

	internal static unsafe void DestroyMapValue(pm* _Alval, pk* _Pdest)
	{
		PairAllocatorDestroy(_Alval, _Pdest);
	}

	internal static unsafe oz* MoveConstructInsertResult(oz* result, pc* _Val1, bool* _Val2)
	{
		maz((pb*)(result), MoveMapIterator(_Val1), ForwardBool(_Val2));
		return result;
	}

	internal static unsafe pc* ForwardMapIterator(pc* _Arg)
	{
		pc* result = (pc*)(_Arg);
		return result;
	}

	/// <summary>
	/// Allocates space for a single node from the allocator at tree offset 16. All three links
	/// point to the head node stored at tree offset 8, and the colour and nil bytes are both set to
	/// 0. The value area at offset 12 is not initialised here.
	/// </summary>
	internal static unsafe pi._Node* BuyNode(pj* tree)
	{
		pi._Node* node;
		node = AllocateNode(((pl*)((nint)tree + 16)), 1u);
		*NodeLeft(node) = *(pi._Node**)((nint)tree + 8);
		*NodeParent(node) = *(pi._Node**)((nint)tree + 8);
		*NodeRight(node) = *(pi._Node**)((nint)tree + 8);
		*NodeColor(node) = 0;
		*NodeIsNil(node) = 0;
		return node;
	}

	internal static unsafe void PairAllocatorDestroy(pm* allocator, pk* _Ptr)
	{
		DestroyPair(_Ptr);
	}

	internal static unsafe pi._Node* AllocateNode(pl* allocator, uint _Count)
	{
		pi._Node* node = mbb(_Count, null);
		return node;
	}

	internal static unsafe void ConstructMapValue(pm* _Alval, pk* _Pdest, oy* _Src)
	{
		mbf(_Alval, _Pdest, ForwardStringPair(_Src));
	}

	internal static unsafe pc* MoveMapIterator(pc* _Arg)
	{
		pc* result = (pc*)(_Arg);
		return result;
	}

	internal static unsafe void DestroyPair(pk* _Ptr)
	{
		// Passes flags 0, so the pair's members are destroyed but its own storage is not freed.
		DeletePair(_Ptr, 0u);
	}

	/// <summary>
	/// Returns the pair pointer even when it has been deleted, so that value must not be
	/// dereferenced when bit 0 is set.
	/// </summary>
	internal static unsafe void* DeletePair(pk* pair, uint flags)
	{
		DestructPair(pair);
		if ((flags & 1u) != 0u)
		{
			delete(pair);
		}
		void* result = (void*)(pair);
		return result;
	}

	internal static unsafe void DestructPair(pk* pair)
	{
		mbe((pq*)(pair));
	}

	internal static unsafe pk* ConstructPairFromStringPair(pk* pair, oy* _Right)
	{
		// The second string starts 32 bytes after the first, the same 32-byte string size that the
		// vector arithmetic below uses.
		mbh((pq*)(pair), PassString((dg*)(_Right)), PassString((dg*)((nint)_Right + 32)));
		return pair;
	}

	internal static unsafe mj* ForwardCharAllocator(mj* _Arg)
	{
		mj* result = (mj*)(_Arg);
		return result;
	}

	/// <summary>
	/// Always returns true, so CharAllocatorsDiffer always returns false.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool CharAllocatorsEqual(mj* left, mj* right)
	{
		return true;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool CharAllocatorsDiffer(mj* _Left, mj* _Right)
	{
		return !CharAllocatorsEqual((mj*)(_Left), (mj*)(_Right));
	}

	internal static unsafe mj* GetStringAllocator(dg* str, mj* allocator)
	{
		lru(allocator, ((mj*)((nint)str + 28)));
		mj* result = (mj*)(allocator);
		return result;
	}

	/// <summary>
	/// The whole of _Right is assigned, starting at position 0 and using fej as the count.
	/// </summary>
	internal static unsafe dg* CopyAssignString(dg* str, dg* _Right)
	{
		dg* result = lxx(str, _Right, 0u, fej);
		return result;
	}

	internal static unsafe dg* AssignString(dg* str, dg* _Right)
	{
		dg* result = CopyAssignString(str, _Right);
		return result;
	}

	internal static unsafe dg* PassString(dg* _Arg)
	{
		dg* result = (dg*)_Arg;
		return result;
	}

	internal static unsafe bool* ForwardBool(bool* _Arg)
	{
		bool* result = (bool*)(_Arg);
		return result;
	}

	internal static unsafe bool* PassBool(bool* _Arg)
	{
		bool* result = _Arg;
		return result;
	}

	internal static unsafe int CompareChars(sbyte* _First1, sbyte* _First2, uint _Count)
	{
		int result = memcmp(_First1, _First2, _Count);
		return result;
	}

	internal static unsafe int CompareStrings(dg* str, dg* _Right)
	{
		// str is compared from position 0 over the length held in its int at offset 20, against
		// the values lxw and lxl give for _Right.
		int result = mbr(str, 0u, (uint)(*(int*)(((nint)(str) + 20))), lxw(_Right), lxl(_Right));
		return result;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool StringLess(dg* _Left, dg* _Right)
	{
		// A negative comparison result means _Left sorts before _Right; an equal string gives 0
		// and so returns false.
		return 0 > CompareStrings(_Left, _Right);
	}

	/// <summary>
	/// The comparer object is not read; order comes only from StringLess.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool KeyLess(ay* comparer, dg* _Left, dg* _Right)
	{
		bool result = StringLess(_Left, _Right);
		return result;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool StringContains(dg* str, sbyte* _Ptr)
	{
		// True only for a non-null pointer inside the half-open range from the string data up to
		// data plus the length at offset 20. A pointer exactly at the end gives false, so a
		// pointer to a terminator does not count as inside.
		return _Ptr != null && (nuint)_Ptr >= (nuint)StringData(str) && (nuint)_Ptr < (nuint)((nint)StringData(str) + *(int*)(((nint)(str) + 20)));
	}

	internal static unsafe uint CharLength(sbyte* _First)
	{
		uint length = strlen(_First);
		return length;
	}

	internal static unsafe mj* ConstructCharAllocator(mj* allocator)
	{
		return allocator;
	}

	/// <summary>
	/// The pointer that is returned is taken before alkj runs, so it may no longer be valid once
	/// bit 0 of flags is set.
	/// </summary>
	internal static unsafe void* DeleteTimer(Timer* timer, uint flags)
	{
		alkx(timer);

		void* result = (void*)(timer);
		if ((flags & 1u) != 0u)
		{
			alkj(timer);
		}
		return result;
	}

	internal static unsafe void DestroyAnyNumeric(AnyNumeric* value)
	{
		mca((Any*)(value));
	}

	internal static unsafe void DestroyEntryIterator(qf* iterator)
	{
		DestroyEntryConstIterator((qg*)(iterator));
	}

	internal static unsafe void DestroyEntryConstIterator(qg* iterator)
	{
		DestroyEntryUncheckedIterator((qp*)(iterator));
	}

	internal static unsafe void DestroyEntryUncheckedIterator(qp* iterator)
	{
		DestroyEntryIteratorBase((qq*)(iterator));
	}

	internal static unsafe void DestroyEntryIteratorBase(qq* iterator)
	{
		lsd((_Iterator_base12*)(iterator));
	}

	internal static unsafe void* DeleteStringVectorIterator(qb* iterator, uint flags)
	{
		DestroyStringVectorIterator(iterator);
		if ((flags & 1u) != 0u)
		{
			delete(iterator);
		}
		void* result = (void*)(iterator);
		return result;
	}

	internal static unsafe qb* CopyStringVectorIterator(qb* target, qb* source)
	{
		CopyStringVectorConstIterator((qc*)(target), (qc*)(source));
		qb* result = (qb*)(target);
		return result;
	}

	internal static unsafe void* DeleteStringVector(qa* vector, uint flags)
	{
		met(vector);
		if ((flags & 1u) != 0u)
		{
			delete(vector);
		}
		void* result = vector;
		return result;
	}

	internal static unsafe void DestroyStringVectorIterator(qb* iterator)
	{
		DestroyStringVectorConstIterator((qc*)(iterator));
	}

	internal static unsafe void DestroyStringVectorConstIterator(qc* iterator)
	{
		DestroyVectorIteratorBase((qr*)(iterator));
	}

	/// <summary>
	/// The base copy through lsb does not carry the int at offset 8, so that int is copied
	/// afterwards by hand; CopyEntryUncheckedIterator does the same.
	/// </summary>
	internal static unsafe qc* CopyStringVectorConstIterator(qc* target, qc* source)
	{
		CopyVectorIteratorBase((qr*)(target), (qr*)(source));
		*(int*)(((nint)(target) + 8)) = *(int*)(((nint)(source) + 8));
		qc* result = (qc*)(target);
		return result;
	}

	[SpecialName]
	internal static unsafe qr* AssignVectorIteratorBase(qr* target, qr* source)
	{
		lrj((_Iterator_base12*)(target), (_Iterator_base12*)(source));
		return target;
	}

	internal static unsafe void DestroyVectorIteratorBase(qr* iterator)
	{
		lsd((_Iterator_base12*)(iterator));
	}

	internal static unsafe qr* CopyVectorIteratorBase(qr* target, qr* source)
	{
		lsb((_Iterator_base12*)(target), (_Iterator_base12*)(source));
		qr* result = (qr*)(target);
		return result;
	}

	internal static unsafe void* DeleteStringVectorConstIterator(qc* iterator, uint flags)
	{
		DestroyStringVectorConstIterator(iterator);
		if ((flags & 1u) != 0u)
		{
			delete(iterator);
		}
		void* result = iterator;
		return result;
	}

	internal static unsafe void* DeleteEntryIterator(qf* iterator, uint flags)
	{
		DestroyEntryIterator(iterator);
		if ((flags & 1u) != 0u)
		{
			delete(iterator);
		}
		void* result = iterator;
		return result;
	}

	internal static unsafe qf* CopyEntryIterator(qf* target, qf* source)
	{
		CopyEntryConstIterator((qg*)(target), (qg*)(source));
		qf* result = (qf*)(target);
		return result;
	}

	internal static unsafe void* DeleteEntryMap(qe* map, uint flags)
	{
		DestroyEntryMap(map);
		if ((flags & 1u) != 0u)
		{
			delete(map);
		}
		void* result = map;
		return result;
	}

	[SpecialName]
	internal static unsafe qg* AssignEntryConstIterator(qg* target, qg* source)
	{
		mdc((qp*)(target), (qp*)(source));
		return target;
	}

	internal static unsafe void* DeleteEntryConstIterator(qg* iterator, uint flags)
	{
		DestroyEntryConstIterator(iterator);
		if ((flags & 1u) != 0u)
		{
			delete(iterator);
		}
		void* result = iterator;
		return result;
	}

	internal static unsafe qg* CopyEntryConstIterator(qg* target, qg* source)
	{
		CopyEntryUncheckedIterator((qp*)(target), (qp*)(source));
		qg* result = (qg*)(target);
		return result;
	}

	internal static unsafe void DestroyEntryMap(qe* map)
	{
		mdv((qx*)(map));
	}

	internal static unsafe qp* CopyEntryUncheckedIterator(qp* target, qp* source)
	{
		CopyEntryIteratorBase((qq*)(target), (qq*)(source));
		*(int*)(((nint)(target) + 8)) = *(int*)(((nint)(source) + 8));
		qp* result = (qp*)(target);
		return result;
	}

	[SpecialName]
	internal static unsafe qq* AssignEntryIteratorBase(qq* target, qq* source)
	{
		lrj((_Iterator_base12*)(target), (_Iterator_base12*)(source));
		return target;
	}

	internal static unsafe qq* CopyEntryIteratorBase(qq* target, qq* source)
	{
		lsb((_Iterator_base12*)(target), (_Iterator_base12*)(source));
		qq* result = (qq*)(target);
		return result;
	}

	/// <summary>
	/// The managed AnimableObject is looked up through the GCHandle root stored at proxy offset 12
	/// and handed to lho together with the proxy.
	/// </summary>
	internal static unsafe void BindAnimableObjectProxy(Mogre.AnimableObject_Proxy* proxy)
	{
		CLRObject* clrObject = (nint)proxy - 4 != 0 ? (CLRObject*)proxy : null;
		lho(clrObject, GetAnimableObject((rh*)((nint)proxy + 12)));
	}

	internal static unsafe void CreateAnimableValueWrapper(CLRObject* pClrObj)
	{
		Mogre.AnimableValue animableValue;
		lho(pClrObj, animableValue = new Mogre.AnimableValue(pClrObj));
	}

	internal static unsafe void DestroyStringVectorPair(qs* pair)
	{
		mdn((qu*)(pair));
	}

	internal static unsafe void DestroyEntryInsertResult(qt* result)
	{
		DestroyEntryInsertResultBase((qv*)(result));
	}

	internal static unsafe void DestroyEntryInsertResultBase(qv* result)
	{
		DestroyEntryIterator((qf*)(result));
	}

	internal static unsafe qe* CopyEntryMap(qe* map, qe* _Right)
	{
		mgu((qx*)(map), (qx*)(_Right));
		qe* result = (qe*)(map);
		return result;
	}

	internal static unsafe uint EntryMapSize(qx* map)
	{
		// The element count is kept as an int at offset 12 of the map.
		uint size = (uint)(*(int*)(((nint)(map) + 12)));
		return size;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool EntryMapEmpty(qx* map)
	{
		return 0u == EntryMapSize(map);
	}

	/// <summary>
	/// Empties the map by calling mhe and mgw on it, then points the three slots returned by mhb,
	/// mgy and mha at the value stored at map offset 8. The count at offset 12 is reset to 0, so
	/// EntryMapEmpty reports true afterwards.
	/// </summary>
	internal static unsafe void TidyEntryMap(qx* map)
	{
		mhe(map, map, 0);
		mgw(map, *mhb(map));
		*(int*)mhb(map) = *(int*)((nint)map + 8);
		*(int*)mgy(map) = *(int*)((nint)map + 8);
		*(int*)mha(map) = *(int*)((nint)map + 8);
		*(int*)((nint)map + 12) = 0;
	}

	internal static unsafe qf* ConstructEntryIterator(qf* iterator)
	{
		ConstructEntryConstIterator((qg*)(iterator));
		return iterator;
	}

	internal static unsafe rd* EntryIteratorTarget(qf* iterator)
	{
		rd* target = mhs(iterator);
		return target;
	}

	internal static unsafe qf* AdvanceEntryIterator(qf* iterator)
	{
		mem((qg*)(iterator));
		qf* result = (qf*)(iterator);
		return result;
	}

	internal static unsafe qf* RetreatEntryIterator(qf* iterator)
	{
		men((qg*)(iterator));
		qf* result = (qf*)(iterator);
		return result;
	}

	internal static unsafe qg* ConstructEntryConstIterator(qg* iterator)
	{
		mdc((qp*)(iterator));
		return iterator;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool EntryIteratorsDiffer(qg* iterator, qg* _Right)
	{
		return !meo((qg*)(iterator), (qg*)(_Right));
	}

	internal static unsafe rd* EntryUncheckedIteratorTarget(qp* iterator)
	{
		rd* target = mht(iterator);
		return target;
	}

	internal static unsafe qa* CopyStringVector(qa* vector, qa* _Right)
	{
		mhx(vector, mjt(_Right));
		qa* result = (qa*)(vector);
		return result;
	}

	/// <summary>
	/// Assigning a vector to itself changes nothing. Otherwise alka runs first, and then one of
	/// four cases is chosen by comparing the source size with the target's size and capacity.
	/// </summary>
	internal static unsafe qa* AssignStringVector(qa* vector, qa* _Right)
	{
		dg* middle;
		qa* result;
		if (vector != _Right)
		{
			alka((_Container_base12*)vector);
			if (0u == StringVectorSize(_Right))
			{
				// An empty source clears the target through mfc.
				mfc(vector);
			}
			else if (StringVectorSize(_Right) <= StringVectorSize(vector))
			{
				// When the source fits in the live elements, mju copies the source range over the
				// target's start and returns the new last position. mib then runs over the range
				// from there to the old end, and the end at offset 8 is set to start + n*32. For
				// example, copying 2 strings into 5 leaves the end 64 bytes past the start.
				dg* _Newlast = mju(*(dg**)((nint)_Right + 4), *(dg**)((nint)_Right + 8), *(dg**)((nint)vector + 4));
				mib(vector, _Newlast, *(dg**)((nint)vector + 8));
				*(dg**)((nint)vector + 8) = (dg*)((nint)*(dg**)((nint)vector + 4) + (int)StringVectorSize(_Right) * 32);
			}
			else if (StringVectorSize(_Right) <= StringVectorCapacity(vector))
			{
				// When the source is longer than the target but fits in capacity, the first
				// size(target) source elements are copied over the existing ones. mjv then places
				// the rest at the old end, and its result becomes the new end.
				middle = (dg*)((nint)*(dg**)((nint)_Right + 4) + (int)(StringVectorSize(vector) * 32u));
				mju(*(dg**)((nint)_Right + 4), middle, *(dg**)((nint)vector + 4));
				*(dg**)((nint)vector + 8) = mjv(vector, middle, *(dg**)((nint)_Right + 8), *(dg**)((nint)vector + 8));
			}
			else
			{
				// When even the capacity is too small, mib runs over the existing elements and mij
				// is given the old storage and its capacity count. mia is then asked to set up
				// room for the source size, and the source is copied only if mia returns true.
				if (*(dg**)((nint)vector + 4) != null)
				{
					mib(vector, *(dg**)((nint)vector + 4), *(dg**)((nint)vector + 8));
					mij((re*)((nint)vector + 16), *(dg**)((nint)vector + 4), (uint)((*(int*)(((nint)(vector) + 12)) - *(int*)(((nint)(vector) + 4))) >> 5));
				}
				if (mia(vector, StringVectorSize(_Right)))
				{
					*(dg**)((nint)vector + 8) = mjv(vector, *(dg**)((nint)_Right + 4), *(dg**)((nint)_Right + 8), *(dg**)((nint)vector + 4));
				}
			}
		}
		result = (qa*)(vector);
		return result;
	}

	internal static unsafe uint StringVectorCapacity(qa* vector)
	{
		// Capacity is the byte distance from the start pointer at offset 4 to the word at offset
		// 12, divided by the 32-byte element size; for example, 0x100 bytes gives 8.
		return (uint)(*(int*)(((nint)(vector) + 12)) - *(int*)(((nint)(vector) + 4))) >> 5;
	}

	internal static unsafe uint StringVectorSize(qa* vector)
	{
		// Size uses the same division on offset 8 minus offset 4: 96 bytes gives 3 elements.
		return (uint)(*(int*)(((nint)(vector) + 8)) - *(int*)(((nint)(vector) + 4))) >> 5;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool StringVectorEmpty(qa* vector)
	{
		return *(int*)(((nint)(vector) + 4)) == *(int*)(((nint)(vector) + 8));
	}

	internal static unsafe AnimableValue* AnimableValuePointer(qh* pointer)
	{
		AnimableValue* value = *(AnimableValue**)((nint)pointer + 4);
		return value;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool AnimableValueIsNull(qh* pointer)
	{
		return *(AnimableValue**)((nint)pointer + 4) == null;
	}

	/// <summary>
	/// The pointer at offset 4, the word at offset 8 and the free-method field at offset 12 are
	/// swapped between the two objects one field at a time.
	/// </summary>
	internal static unsafe void SwapAnimableValuePointer(qh* pointer, qh* other)
	{
		mkc(((AnimableValue**)((nint)pointer + 4)), ((AnimableValue**)((nint)other + 4)));
		lot(((uint**)((nint)pointer + 8)), ((uint**)((nint)other + 8)));
		lou(((SharedPtrFreeMethod*)((nint)pointer + 12)), ((SharedPtrFreeMethod*)((nint)other + 12)));
	}

	internal static unsafe qb* ConstructStringVectorIterator(qb* iterator)
	{
		mco((qc*)(iterator));
		return iterator;
	}

	internal static unsafe qb* AdvanceStringVectorIterator(qb* iterator)
	{
		mfr((qc*)(iterator));
		qb* result = (qb*)(iterator);
		return result;
	}

	internal static unsafe qb* RetreatStringVectorIterator(qb* iterator)
	{
		mfs((qc*)iterator);
		qb* result = iterator;
		return result;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool StringVectorIteratorsEqual(qc* iterator, qc* _Right)
	{
		// mip is called before the ints at offset 8 are compared, and equality depends only on
		// those ints.
		mip(iterator, _Right);
		return *(int*)(((nint)(iterator) + 8)) == *(int*)(((nint)(_Right) + 8));
	}

	internal static unsafe qa* StringVectorPointer(qd* pointer)
	{
		qa* vector = *(qa**)((nint)pointer + 4);
		return vector;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool StringVectorIsNull(qd* pointer)
	{
		return *(qa**)((nint)pointer + 4) == null;
	}

	/// <summary>
	/// The int at offset 12 chooses how the vector is released. 0 destroys it and frees its storage
	/// with delete. 1 destroys it without freeing and then passes the pointer to alju. 2 passes it
	/// to alju without destroying it. Any other value leaves the vector alone.
	/// </summary>
	internal static unsafe void DestroyStringVectorPointer(qd* pointer)
	{
		int freeMethod = *(int*)((nint)pointer + 12);
		switch (freeMethod)
		{
		case 0:
			qa* vector = *(qa**)((nint)pointer + 4);
			if (vector != null)
			{
				DeleteStringVector(vector, 1u);
			}
			break;
		case 1:
			if (*(qa**)((nint)pointer + 4) != null)
			{
				DeleteStringVector(*(qa**)((nint)pointer + 4), 0u);
				alju(*(qa**)((nint)pointer + 4));
			}
			break;
		case 2:
			alju(*(qa**)((nint)pointer + 4));
			break;
		}
		// The pointer at offset 8 is passed to alju in every case, including when the vector
		// pointer is null.
		alju(*(uint**)((nint)pointer + 8));
	}

	internal static unsafe void SwapStringVectorPointer(qd* pointer, qd* other)
	{
		mkd(((qa**)((nint)pointer + 4)), ((qa**)((nint)other + 4)));
		lot(((uint**)((nint)pointer + 8)), ((uint**)((nint)other + 8)));
		lou(((SharedPtrFreeMethod*)((nint)pointer + 12)), ((SharedPtrFreeMethod*)((nint)other + 12)));
	}

	internal static unsafe rh* InitAnimableObjectRoot(rh* root, Mogre.AnimableObject t)
	{
		// GCHandle.Alloc creates a normal handle, so the AnimableObject stays alive until
		// ReleaseAnimableObjectRoot frees it. The handle's address is stored in the first word of
		// root.
		IntPtr ptr = (nint)GCHandle.Alloc(t);
		*(void**)root = ptr.ToPointer();
		return root;
	}

	[SecurityCritical]
	[DebuggerStepThrough]
	internal static unsafe void ReleaseAnimableObjectRoot(rh* root)
	{
		// Frees the handle and clears the stored word; calling this twice on the same root, or
		// before InitAnimableObjectRoot, would turn a null or stale word into a GCHandle.
		IntPtr ptr = new IntPtr(*(void**)root);
		GCHandle handle = (GCHandle)ptr;
		handle.Free();
		*(void**)root = null;
	}

	[SecuritySafeCritical]
	internal static unsafe Mogre.AnimableObject GetAnimableObject(rh* root)
	{
		Mogre.AnimableObject rhs_c;
		IntPtr ptr = new IntPtr(*(void**)root);
		GCHandle handle = (GCHandle)ptr;
		// The handle's Target is cast straight to AnimableObject, which throws
		// InvalidCastException if the handle holds any other kind of object.
		rhs_c = (Mogre.AnimableObject)(handle.Target);
		return rhs_c;
	}

	[SecuritySafeCritical]
	internal static unsafe Mogre.AnimableObject GetAnimableObjectConst(rh* root)
	{
		Mogre.AnimableObject rhs_c;
		IntPtr ptr = new IntPtr(*(void**)root);
		GCHandle handle = (GCHandle)ptr;
		rhs_c = (Mogre.AnimableObject)(handle.Target);
		return rhs_c;
	}

	internal static unsafe qs* ConstructStringVectorPair(qs* pair, dg* _Val1, qa* _Val2)
	{
		mir((qu*)(pair), mmw(_Val1), mke(_Val2));
		qs* result = (qs*)(pair);
		return result;
	}

	internal static unsafe void DestroyEntryValue(rd* value)
	{
		mgp((rk*)(value));
	}

	internal static unsafe void DestroyEntryKeyPair(ri* pair)
	{
		mgq((rl*)(pair));
	}

	[SpecialName]
	internal static unsafe qf* AssignEntryIterator(qf* target, qf* source)
	{
		AssignEntryConstIterator((qg*)(target), (qg*)(source));
		return target;
	}

	internal static unsafe void DestroyEntryMapValue(rj* value)
	{
		mgs((rn*)(value));
	}

	[SpecialName]
	internal static unsafe qb* AssignStringVectorIterator(qb* target, qb* source)
	{
		// Unlike CopyStringVectorIterator, the two-argument mco call is the only step, and the int
		// at offset 8 is not copied by hand.
		mco((qc*)(target), (qc*)(source));
		return target;
	}

	internal static unsafe qr* ConstructVectorIteratorBase(qr* iterator)
	{
		lrj((_Iterator_base12*)(iterator));
		return iterator;
	}
}
