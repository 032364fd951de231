/*
 * Low-level helpers for two node-based search trees, a bucketed hash table and several contiguous
 * arrays, all reached through fixed pointer offsets. Tree nodes are 52-byte blocks with links at
 * offsets 0, 4 and 8, the value from offset 12, and flag bytes at 48 and 49. Each tree keeps a
 * head node at offset 8 whose slots hold the smallest node, the root and the largest node. The
 * hash table pairs each bucket with two adjacent array entries and keeps its elements in a linked
 * list that ends back at a head node. Most other methods cast to a base type, forward to another
 * routine and return self, in constructor, assignment and destructor shapes.
 */
using System;
using System.Runtime.InteropServices;

internal partial class Module1
{
	/// <summary>
	/// Returns the head node's offset-8 slot. vfn stores the largest node (found by veg) there, or
	/// the head itself when the tree is empty.
	/// </summary>
	internal static unsafe std.cbm._Node** vdt(std.cba* self)
	{
		std.cbm._Node** result = vee(*(std.cbm._Node**)((nint)self + 8));
		return result;
	}

	/// <summary>
	/// Returns the head node's offset-4 slot, which holds the root. vdv compares a node against it
	/// to tell whether a rotation has to replace the root.
	/// </summary>
	internal static unsafe std.cbm._Node** vdu(std.cba* self)
	{
		std.cbm._Node** result = ved(*(std.cbm._Node**)((nint)self + 8));
		return result;
	}

	/// <summary>
	/// Rotates around _Wherenode by lifting its offset-0 child (pivot) into its place. The pivot's
	/// offset-8 subtree becomes _Wherenode's offset-0 subtree, so the in-order sequence is
	/// unchanged.
	/// </summary>
	internal static unsafe void vdv(std.cba* self, std.cbm._Node* _Wherenode)
	{
		std.cbm._Node* pivot = *veb(_Wherenode);
		*veb(_Wherenode) = *vee(pivot);
		// The moved subtree's parent link is rewritten only when it is a real node (byte 49 zero),
		// so an end marker's offset-4 slot is never overwritten.
		if (*vea(*vee(pivot)) == 0)
		{
			*ved(*vee(pivot)) = _Wherenode;
		}
		*ved(pivot) = *ved(_Wherenode);
		// Redirects whichever slot pointed at _Wherenode (the root slot, or the parent's offset-8
		// or offset-0 link) to pivot, before the two nodes are relinked below.
		if (_Wherenode == *vdu(self))
		{
			*vdu(self) = pivot;
		}
		else if (_Wherenode == *vee(*ved(_Wherenode)))
		{
			*vee(*ved(_Wherenode)) = pivot;
		}
		else
		{
			*veb(*ved(_Wherenode)) = pivot;
		}
		*vee(pivot) = _Wherenode;
		*ved(_Wherenode) = pivot;
	}

	/// <summary>
	/// Flag byte at offset 48. vgl clears it on every new node.
	/// </summary>
	internal static unsafe sbyte* vdz(std.cbm._Node* _Pnode)
	{
		sbyte* result = (sbyte*)((nint)_Pnode + 48);
		return result;
	}

	/// <summary>
	/// Flag byte at offset 49. When it is nonzero the node is an end marker: the extreme walks, the
	/// iterator steps and the subtree erase all stop on reaching it.
	/// </summary>
	internal static unsafe sbyte* vea(std.cbm._Node* _Pnode)
	{
		sbyte* result = (sbyte*)((nint)_Pnode + 49);
		return result;
	}

	/// <summary>
	/// Offset-0 link. vfh steps backward by descending into it, so it leads to the smaller side.
	/// </summary>
	internal static unsafe std.cbm._Node** veb(std.cbm._Node* _Pnode)
	{
		std.cbm._Node** result = (std.cbm._Node**)_Pnode;
		return result;
	}

	/// <summary>
	/// Offset-4 link. The iterator steps climb through it as the parent.
	/// </summary>
	internal static unsafe std.cbm._Node** ved(std.cbm._Node* _Pnode)
	{
		std.cbm._Node** result = (std.cbm._Node**)((nint)_Pnode + 4);
		return result;
	}

	/// <summary>
	/// Offset-8 link, which leads to the larger side.
	/// </summary>
	internal static unsafe std.cbm._Node** vee(std.cbm._Node* _Pnode)
	{
		std.cbm._Node** result = (std.cbm._Node**)((nint)_Pnode + 8);
		return result;
	}

	/// <summary>
	/// The value starts after the three 4-byte links.
	/// </summary>
	internal static unsafe std.cbo* vef(std.cbm._Node* _Pnode)
	{
		std.cbo* result = (std.cbo*)((nint)_Pnode + 12);
		return result;
	}

	/// <summary>
	/// Follows offset-8 links from a real node until the next one is an end marker, giving the
	/// largest node of that subtree. Example: node 5 with offset-8 child 9, whose own offset-8 link
	/// is an end marker, returns 9.
	/// </summary>
	internal static unsafe std.cbm._Node* veg(std.cbm._Node* _Pnode)
	{
		while (*vea(*vee(_Pnode)) == 0)
		{
			_Pnode = *vee(_Pnode);
		}
		std.cbm._Node* result = _Pnode;
		return result;
	}

	/// <summary>
	/// Mirror of veg along offset-0 links, giving the smallest node of the subtree.
	/// </summary>
	internal static unsafe std.cbm._Node* veh(std.cbm._Node* _Pnode)
	{
		while (*vea(*veb(_Pnode)) == 0)
		{
			_Pnode = *veb(_Pnode);
		}
		std.cbm._Node* result = _Pnode;
		return result;
	}

	/// <summary>
	/// Ignores self and the count and hands the node pointer to alju.
	/// </summary>
	internal static unsafe void vej(Ogre.cbf* self, std.cbm._Node* ptr, uint __unnamed001)
	{
		alju((void*)ptr);
	}

	/// <summary>
	/// Erases a whole subtree. For each node on the offset-0 chain it first recurses into that
	/// node's offset-8 subtree, then destroys the value through the helper at self+20 and releases
	/// the node through self+16. Recursion depth grows only with offset-8 descents. No links in
	/// surrounding nodes are updated and nothing is rebalanced.
	/// </summary>
	internal static unsafe void vem(std.cbg* self, std.cbp._Node* _Rootnode)
	{
		std.cbp._Node* node = _Rootnode;
		while (*vew(node) == 0)
		{
			vem(self, *vez(node));
			// The offset-0 child is read before vfe receives the current node.
			node = *vex(node);
			vge((Ogre.cbh*)((nint)self + 20), vgd(vfa(_Rootnode)));
			vfe((Ogre.cbl*)((nint)self + 16), _Rootnode, 1u);
			_Rootnode = node;
		}
	}

	/// <summary>
	/// Head's offset-0 slot, where vfq stores the smallest node.
	/// </summary>
	internal static unsafe std.cbp._Node** ven(std.cbg* self)
	{
		std.cbp._Node** result = vex(*(std.cbp._Node**)((nint)self + 8));
		return result;
	}

	/// <summary>
	/// Same rotation as vdv, but it lifts the offset-8 child, which becomes the parent of
	/// _Wherenode through its offset-0 link.
	/// </summary>
	internal static unsafe void veo(std.cbg* self, std.cbp._Node* _Wherenode)
	{
		std.cbp._Node* pivot = *vez(_Wherenode);
		*vez(_Wherenode) = *vex(pivot);
		if (*vew(*vex(pivot)) == 0)
		{
			*vey(*vex(pivot)) = _Wherenode;
		}
		*vey(pivot) = *vey(_Wherenode);
		if (_Wherenode == *veq(self))
		{
			*veq(self) = pivot;
		}
		else if (_Wherenode == *vex(*vey(_Wherenode)))
		{
			*vex(*vey(_Wherenode)) = pivot;
		}
		else
		{
			*vez(*vey(_Wherenode)) = pivot;
		}
		*vex(pivot) = _Wherenode;
		*vey(_Wherenode) = pivot;
	}

	/// <summary>
	/// Head's offset-8 slot, where vfq stores the largest node.
	/// </summary>
	internal static unsafe std.cbp._Node** vep(std.cbg* self)
	{
		std.cbp._Node** result = vez(*(std.cbp._Node**)((nint)self + 8));
		return result;
	}

	/// <summary>
	/// Head's offset-4 slot, holding the root.
	/// </summary>
	internal static unsafe std.cbp._Node** veq(std.cbg* self)
	{
		std.cbp._Node** result = vey(*(std.cbp._Node**)((nint)self + 8));
		return result;
	}

	/// <summary>
	/// Same shape as vdv for this node type, lifting the offset-0 child.
	/// </summary>
	internal static unsafe void ver(std.cbg* self, std.cbp._Node* _Wherenode)
	{
		std.cbp._Node* pivot = *vex(_Wherenode);
		*vex(_Wherenode) = *vez(pivot);
		if (*vew(*vez(pivot)) == 0)
		{
			*vey(*vez(pivot)) = _Wherenode;
		}
		*vey(pivot) = *vey(_Wherenode);
		if (_Wherenode == *veq(self))
		{
			*veq(self) = pivot;
		}
		else if (_Wherenode == *vez(*vey(_Wherenode)))
		{
			*vez(*vey(_Wherenode)) = pivot;
		}
		else
		{
			*vex(*vey(_Wherenode)) = pivot;
		}
		*vez(pivot) = _Wherenode;
		*vey(_Wherenode) = pivot;
	}

	internal static unsafe sbyte* vev(std.cbp._Node* _Pnode)
	{
		sbyte* result = (sbyte*)((nint)_Pnode + 48);
		return result;
	}

	/// <summary>
	/// Nonzero marks an end marker, as with vea.
	/// </summary>
	internal static unsafe sbyte* vew(std.cbp._Node* _Pnode)
	{
		sbyte* result = (sbyte*)((nint)_Pnode + 49);
		return result;
	}

	internal static unsafe std.cbp._Node** vex(std.cbp._Node* _Pnode)
	{
		std.cbp._Node** result = (std.cbp._Node**)_Pnode;
		return result;
	}

	internal static unsafe std.cbp._Node** vey(std.cbp._Node* _Pnode)
	{
		std.cbp._Node** result = (std.cbp._Node**)((nint)_Pnode + 4);
		return result;
	}

	internal static unsafe std.cbp._Node** vez(std.cbp._Node* _Pnode)
	{
		std.cbp._Node** result = (std.cbp._Node**)((nint)_Pnode + 8);
		return result;
	}

	internal static unsafe std.cbr* vfa(std.cbp._Node* _Pnode)
	{
		std.cbr* result = (std.cbr*)((nint)_Pnode + 12);
		return result;
	}

	/// <summary>
	/// Largest node of the subtree, reached through offset-8 links.
	/// </summary>
	internal static unsafe std.cbp._Node* vfb(std.cbp._Node* _Pnode)
	{
		while (*vew(*vez(_Pnode)) == 0)
		{
			_Pnode = *vez(_Pnode);
		}
		std.cbp._Node* result = _Pnode;
		return result;
	}

	/// <summary>
	/// Smallest node of the subtree, reached through offset-0 links.
	/// </summary>
	internal static unsafe std.cbp._Node* vfc(std.cbp._Node* _Pnode)
	{
		while (*vew(*vex(_Pnode)) == 0)
		{
			_Pnode = *vex(_Pnode);
		}
		std.cbp._Node* result = _Pnode;
		return result;
	}

	internal static unsafe void vfe(Ogre.cbl* self, std.cbp._Node* ptr, uint __unnamed001)
	{
		alju((void*)ptr);
	}

	/// <summary>
	/// Constructs the iterator by forwarding node and list down through vag to vax, then returns
	/// self for chaining.
	/// </summary>
	internal static unsafe std.cag* vcq(std.cag* self, std.cbm._Node* _Pnode, std.cbn* _Plist)
	{
		vag((std.caj*)self, _Pnode, _Plist);
		return self;
	}

	internal static unsafe std.caj* vag(std.caj* self, std.cbm._Node* _Pnode, std.cbn* _Plist)
	{
		vax((std.car*)self, _Pnode, _Plist);
		return self;
	}

	/// <summary>
	/// True exactly when vcv reports false, so inequality is the negation of vcv.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool vff(std.caj* self, std.caj* _Right)
	{
		int differs;
		if (!vcv(self, _Right))
		{
			differs = 1;
		}
		else
		{
			differs = 0;
		}
		bool result = differs != 0;
		return result;
	}

	/// <summary>
	/// Advances to the next node in order and leaves an end-marker position where it is. If the
	/// node has an offset-8 subtree, it moves to that subtree's smallest node through veh.
	/// Otherwise it climbs while the current node is its parent's offset-8 child, then takes the
	/// parent. Example: from 2, the offset-0 child of 4 with no offset-8 child, the loop breaks at
	/// once and the iterator moves to 4.
	/// </summary>
	internal static unsafe std.car* vfg(std.car* self)
	{
		std.cbm._Node** current = (std.cbm._Node**)((nint)self + 8);
		std.cbm._Node* parent;
		if (*vea(*current) != 0)
		{
		}
		else if (*vea(*vee(*current)) == 0)
		{
			*current = veh(*vee(*current));
		}
		else
		{
			while (true)
			{
				parent = *ved(*current);
				// The loop body always runs at least once, so parent is set before the final
				// assignment uses it.
				if (*vea(parent) != 0 || *current != *vee(parent))
				{
					break;
				}
				*current = parent;
			}
			*current = parent;
		}
		std.car* result = self;
		return result;
	}

	/// <summary>
	/// Steps to the previous node. From an end marker it moves to that node's offset-8 slot, which
	/// for the head is the largest node. Otherwise it goes to the offset-0 subtree's largest node
	/// or climbs, mirroring vfg.
	/// </summary>
	internal static unsafe std.car* vfh(std.car* self)
	{
		std.cbm._Node** current = (std.cbm._Node**)((nint)self + 8);
		std.cbm._Node* parent;
		if (*vea(*current) != 0)
		{
			*current = *vee(*current);
		}
		else if (*vea(*veb(*current)) == 0)
		{
			*current = veg(*veb(*current));
		}
		else
		{
			while (true)
			{
				parent = *ved(*current);
				if (*vea(parent) != 0 || *current != *veb(parent))
				{
					break;
				}
				*current = parent;
			}
			// The parent is taken only when the climb stopped on a real node.
			if (*vea(*current) == 0)
			{
				*current = parent;
			}
		}
		std.car* result = self;
		return result;
	}

	/// <summary>
	/// Returns the node pointer the iterator holds at offset 8.
	/// </summary>
	internal static unsafe std.cbm._Node* vfi(std.car* self)
	{
		std.cbm._Node* result = *(std.cbm._Node**)((nint)self + 8);
		return result;
	}

	/// <summary>
	/// Same construction chain as vcq, for the second tree's iterator.
	/// </summary>
	internal static unsafe std.cai* vcw(std.cai* self, std.cbp._Node* _Pnode, std.cbq* _Plist)
	{
		vap((std.cak*)self, _Pnode, _Plist);
		return self;
	}

	internal static unsafe std.cak* vap(std.cak* self, std.cbp._Node* _Pnode, std.cbq* _Plist)
	{
		vbb((std.cas*)self, _Pnode, _Plist);
		return self;
	}

	/// <summary>
	/// Negation of vdb, as vff is of vcv.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool vfj(std.cak* self, std.cak* _Right)
	{
		int differs;
		if (!vdb(self, _Right))
		{
			differs = 1;
		}
		else
		{
			differs = 0;
		}
		bool result = differs != 0;
		return result;
	}

	/// <summary>
	/// Forward step for the second tree, with the same cases as vfg.
	/// </summary>
	internal static unsafe std.cas* vfk(std.cas* self)
	{
		std.cbp._Node** current = (std.cbp._Node**)((nint)self + 8);
		std.cbp._Node* parent;
		if (*vew(*current) != 0)
		{
		}
		else if (*vew(*vez(*current)) == 0)
		{
			*current = vfc(*vez(*current));
		}
		else
		{
			while (true)
			{
				parent = *vey(*current);
				if (*vew(parent) != 0 || *current != *vez(parent))
				{
					break;
				}
				*current = parent;
			}
			*current = parent;
		}
		std.cas* result = self;
		return result;
	}

	/// <summary>
	/// Backward step for the second tree, with the same cases as vfh.
	/// </summary>
	internal static unsafe std.cas* vfl(std.cas* self)
	{
		std.cbp._Node** current = (std.cbp._Node**)((nint)self + 8);
		std.cbp._Node* parent;
		if (*vew(*current) != 0)
		{
			*current = *vez(*current);
		}
		else if (*vew(*vex(*current)) == 0)
		{
			*current = vfb(*vex(*current));
		}
		else
		{
			while (true)
			{
				parent = *vey(*current);
				if (*vew(parent) != 0 || *current != *vex(parent))
				{
					break;
				}
				*current = parent;
			}
			if (*vew(*current) == 0)
			{
				*current = parent;
			}
		}
		std.cas* result = self;
		return result;
	}

	internal static unsafe std.cbp._Node* vfm(std.cas* self)
	{
		std.cbp._Node* result = *(std.cbp._Node**)((nint)self + 8);
		return result;
	}

	/// <summary>
	/// Runs lrj on the iterator base and returns self.
	/// </summary>
	internal static unsafe std.cau* vbg(std.cau* self)
	{
		lrj((std._Iterator_base12*)self);
		return self;
	}

	internal static unsafe std.cav* vbj(std.cav* self)
	{
		lrj((std._Iterator_base12*)self);
		return self;
	}

	/// <summary>
	/// Copies _Right's tree into self. The three-argument overload builds a copy of _Right's root
	/// subtree under self's head, and the count at offset 12 comes from vbz(_Right). The extreme
	/// slots are then recomputed from the new root. An empty result points both extreme slots at
	/// the head.
	/// </summary>
	internal static unsafe void vfn(std.cba* self, std.cba* _Right)
	{
		std.cbm._Node* head = *(std.cbm._Node**)((nint)self + 8);
		*vdu(self) = vfn(self, *vdu(_Right), head);
		*(int*)((nint)self + 12) = (int)vbz(_Right);
		if (*vea(*vdu(self)) == 0)
		{
			*vdr(self) = veh(*vdu(self));
			*vdt(self) = veg(*vdu(self));
		}
		else
		{
			*vdr(self) = head;
			*vdt(self) = head;
		}
	}

	/// <summary>
	/// Same copy as vfn for the second tree, with the count taken from vck.
	/// </summary>
	internal static unsafe void vfq(std.cbg* self, std.cbg* _Right)
	{
		std.cbp._Node* head = *(std.cbp._Node**)((nint)self + 8);
		*veq(self) = vfq(self, *veq(_Right), head);
		*(int*)((nint)self + 12) = (int)vck(_Right);
		if (*vew(*veq(self)) == 0)
		{
			*ven(self) = vfc(*veq(self));
			*vep(self) = vfb(*veq(self));
		}
		else
		{
			*ven(self) = head;
			*vep(self) = head;
		}
	}

	/// <summary>
	/// Runs aljz on the container base.
	/// </summary>
	internal static unsafe void vft(std.cbs* self)
	{
		aljz((std._Container_base12*)self);
	}

	internal static unsafe void vfu(std.cbt* self)
	{
		aljz((std._Container_base12*)self);
	}

	/// <summary>
	/// Requests count × 52 bytes from aljv and does not initialize the nodes; self and ptr are
	/// unused. Example: count 3 asks for 156 bytes.
	/// </summary>
	internal static unsafe std.cbm._Node* vfw(Ogre.cbf* self, uint count, void* ptr)
	{
		uint size = count * 52u;
		std.cbm._Node* result = (std.cbm._Node*)aljv(size, 0, 0, 0);
		return result;
	}

	internal static unsafe std.cbp._Node* vfy(Ogre.cbl* self, uint count, void* ptr)
	{
		uint size = count * 52u;
		std.cbp._Node* result = (std.cbp._Node*)aljv(size, 0, 0, 0);
		return result;
	}

	/// <summary>
	/// Runs aljx on the container base and returns self; _Parg is unused.
	/// </summary>
	internal static unsafe std.cbs* vfz(std.cbs* self, std.ay _Parg)
	{
		aljx((std._Container_base12*)self);
		return self;
	}

	internal static unsafe std.cbt* vga(std.cbt* self, std.ay _Parg)
	{
		aljx((std._Container_base12*)self);
		return self;
	}

	/// <summary>
	/// Returns its argument unchanged.
	/// </summary>
	internal static unsafe std.cbo* vgb(std.cbo* _Val)
	{
		std.cbo* result = _Val;
		return result;
	}

	/// <summary>
	/// Goes through vgm to vgp with flags 0, so the value is destroyed in place and its storage is
	/// not passed to delete.
	/// </summary>
	internal static unsafe void vgc(Ogre.cbb* _Alval, std.cbo* _Pdest)
	{
		vgm(_Alval, _Pdest);
	}

	internal static unsafe std.cbr* vgd(std.cbr* _Val)
	{
		std.cbr* result = _Val;
		return result;
	}

	internal static unsafe void vge(Ogre.cbh* _Alval, std.cbr* _Pdest)
	{
		vgo(_Alval, _Pdest);
	}

	/// <summary>
	/// Allocates one node through the helper at self+16 and points all three links at the head
	/// pointer read from offset 8. Both flag bytes are zero and the value area is left as
	/// allocated.
	/// </summary>
	internal static unsafe std.cbm._Node* vgl(std.cbn* self)
	{
		std.cbm._Node* head = *(std.cbm._Node**)((nint)self + 8);
		std.cbm._Node* node = vfw((Ogre.cbf*)((nint)self + 16), 1u, null);
		*veb(node) = head;
		*ved(node) = head;
		*vee(node) = head;
		*vdz(node) = 0;
		*vea(node) = 0;
		std.cbm._Node* result = node;
		return result;
	}

	internal static unsafe void vgm(Ogre.cbb* self, std.cbo* p)
	{
		vgp(p, 0u);
	}

	internal static unsafe std.cbp._Node* vgn(std.cbq* self)
	{
		std.cbp._Node* head = *(std.cbp._Node**)((nint)self + 8);
		std.cbp._Node* node = vfy((Ogre.cbl*)((nint)self + 16), 1u, null);
		*vex(node) = head;
		*vey(node) = head;
		*vez(node) = head;
		*vev(node) = 0;
		*vew(node) = 0;
		std.cbp._Node* result = node;
		return result;
	}

	internal static unsafe void vgo(Ogre.cbh* self, std.cbr* p)
	{
		vgq(p, 0u);
	}

	/// <summary>
	/// Always runs vgr; the object goes to delete only when bit 0 of flags is set. Returns the same
	/// address either way. Example: flags 0 (as vgm passes) only destroys, while flags 1 also
	/// deletes.
	/// </summary>
	internal static unsafe void* vgp(std.cbo* self, uint flags)
	{
		vgr(self);
		if ((flags & 1u) != 0u)
		{
			delete((void*)self);
		}
		void* result = (void*)self;
		return result;
	}

	internal static unsafe void* vgq(std.cbr* self, uint flags)
	{
		vgs(self);
		if ((flags & 1u) != 0u)
		{
			delete((void*)self);
		}
		void* result = (void*)self;
		return result;
	}

	internal static unsafe void vgr(std.cbo* self)
	{
		vgt((std.cbu*)self);
	}

	internal static unsafe void vgs(std.cbr* self)
	{
		vgu((std.cbv*)self);
	}

	/// <summary>
	/// Forwards to mbx on the base.
	/// </summary>
	internal static unsafe void vgt(std.cbu* self)
	{
		mbx((std.dg*)self);
	}

	internal static unsafe void vgu(std.cbv* self)
	{
		mbx((std.dg*)self);
	}

	internal static unsafe std.cbo* vgv(std.cbo* _Arg)
	{
		std.cbo* result = _Arg;
		return result;
	}

	/// <summary>
	/// Constructs at _Pdest from _Src through vgz; vgv passes _Src unchanged.
	/// </summary>
	internal static unsafe void vgw(Ogre.cbb* _Alval, std.cbo* _Pdest, std.cbo* _Src)
	{
		vgz(_Alval, _Pdest, vgv(_Src));
	}

	internal static unsafe std.cbr* vgx(std.cbr* _Arg)
	{
		std.cbr* result = _Arg;
		return result;
	}

	internal static unsafe void vgy(Ogre.cbh* _Alval, std.cbr* _Pdest, std.cbr* _Src)
	{
		vha(_Alval, _Pdest, vgx(_Src));
	}

	/// <summary>
	/// Assignment that forwards to vhd on the base and returns self so calls can chain.
	/// </summary>
	[System.Runtime.CompilerServices.SpecialName]
	internal static unsafe std.cbo* vhb(std.cbo* self, std.cbo* other)
	{
		vhd((std.cbu*)self, (std.cbu*)other);
		return self;
	}

	[System.Runtime.CompilerServices.SpecialName]
	internal static unsafe std.cbr* vhc(std.cbr* self, std.cbr* other)
	{
		vhe((std.cbv*)self, (std.cbv*)other);
		return self;
	}

	/// <summary>
	/// Same flags pattern as vgp, with vhi as the destructor step.
	/// </summary>
	internal static unsafe void* vhf(std.ccf* self, uint flags)
	{
		vhi(self);
		if ((flags & 1u) != 0u)
		{
			delete((void*)self);
		}
		void* result = (void*)self;
		return result;
	}

	/// <summary>
	/// Assignment through the vhm and vhr chain, returning self.
	/// </summary>
	internal static unsafe std.ccf* vhg(std.ccf* self, std.ccf* other)
	{
		vhm((std.ccg*)self, (std.ccg*)other);
		std.ccf* result = self;
		return result;
	}

	internal static unsafe void* vhh(std.tr1.cce* self, uint flags)
	{
		vho(self);
		if ((flags & 1u) != 0u)
		{
			delete((void*)self);
		}
		void* result = (void*)self;
		return result;
	}

	internal static unsafe void vhi(std.ccf* self)
	{
		vhk((std.ccg*)self);
	}

	[System.Runtime.CompilerServices.SpecialName]
	internal static unsafe std.ccg* vhj(std.ccg* self, std.ccg* other)
	{
		vhp((std.cco*)self, (std.cco*)other);
		return self;
	}

	internal static unsafe void vhk(std.ccg* self)
	{
		vhq((std.cco*)self);
	}

	internal static unsafe void* vhl(std.ccg* self, uint flags)
	{
		vhk(self);
		if ((flags & 1u) != 0u)
		{
			delete((void*)self);
		}
		void* result = (void*)self;
		return result;
	}

	internal static unsafe std.ccg* vhm(std.ccg* self, std.ccg* other)
	{
		vhr((std.cco*)self, (std.cco*)other);
		std.ccg* result = self;
		return result;
	}

	internal static unsafe void* vhn(Mogre.cch* self, uint flags)
	{
		vhs(self);
		if ((flags & 1u) != 0u)
		{
			delete((void*)self);
		}
		void* result = (void*)self;
		return result;
	}

	internal static unsafe void vho(std.tr1.cce* self)
	{
		vif((std.ccr*)self);
	}

	internal static unsafe void vhq(std.cco* self)
	{
		nfd((std.ada*)self);
	}

	/// <summary>
	/// Assigns the base part through nfe, then copies the int at offset 8 from other.
	/// </summary>
	internal static unsafe std.cco* vhr(std.cco* self, std.cco* other)
	{
		nfe((std.ada*)self, (std.ada*)other);
		*(int*)((nint)self + 8) = *(int*)((nint)other + 8);
		std.cco* result = self;
		return result;
	}

	internal static unsafe void vhs(Mogre.cch* self)
	{
		vht((Ogre.cci*)self);
	}

	internal static unsafe void vht(Ogre.cci* self)
	{
		vhu((Ogre.ccp*)self);
	}

	internal static unsafe void vhu(Ogre.ccp* self)
	{
		vhv((Ogre.ccq*)self);
	}

	/// <summary>
	/// Wraps the native object in a new Mogre.Camera and passes both to lho.
	/// </summary>
	internal static unsafe void vhw(CLRObject* pClrObj)
	{
		Mogre.Camera obj = new Mogre.Camera(pClrObj);
		lho(pClrObj, obj);
	}

	/// <summary>
	/// Returns element _Pos of a run of 16-byte elements starting at the pointer stored at offset
	/// 4. vjd is called first whenever _Pos is not below uyx(self), including _Pos equal to it.
	/// Example: _Pos 3 gives base + 48 bytes.
	/// </summary>
	internal static unsafe Ogre.Plane* vhy(std.ae* self, uint _Pos)
	{
		if (uyx(self) <= _Pos) vjd(self);
		Ogre.Plane* result = (Ogre.Plane*)((nint)(*(Ogre.Plane**)((nint)self + 4)) + (int)(_Pos * 16u));
		return result;
	}

	internal static unsafe Ogre.Plane* asqr(std.ae* self, uint _Pos)
	{
		if (uyx(self) <= _Pos) vjd(self);
		Ogre.Plane* result = (Ogre.Plane*)((nint)(*(Ogre.Plane**)((nint)self + 4)) + (int)(_Pos * 16u));
		return result;
	}

	internal static unsafe void vib(std.ae* self, uint _Count, Ogre.Plane* _Val) => vjb(self, _Count, _Val);

	/// <summary>
	/// Assignment through vjh, returning self.
	/// </summary>
	internal static unsafe std.tr1.cce* vie(std.tr1.cce* self, std.tr1.cce* _Right)
	{
		vjh((std.ccr*)self, (std.ccr*)(_Right));
		std.tr1.cce* result = self;
		return result;
	}

	/// <summary>
	/// Element count of the inner list at self+8, read by vjq.
	/// </summary>
	internal static unsafe uint vii(std.ccr* self)
	{
		uint result = vjq((std.cdc*)((nint)self + 8));
		return result;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool vij(std.ccr* self)
	{
		bool result = vjr((std.cdc*)((nint)self + 8));
		return result;
	}

	/// <summary>
	/// Empties the inner list through vjt, then calls vjk with 8.
	/// </summary>
	internal static unsafe void vil(std.ccr* self)
	{
		vjt((std.cdc*)((nint)self + 8));
		vjk(self, 8u);
	}

	internal static unsafe std.ccf* vim(std.ccf* self)
	{
		vhj((std.ccg*)(self));
		return self;
	}

	internal static unsafe std.ccf* vin(std.ccf* self)
	{
		vip((std.ccg*)self);
		std.ccf* result = self;
		return result;
	}

	internal static unsafe std.ccf* vio(std.ccf* self)
	{
		viq((std.ccg*)(self));
		std.ccf* result = self;
		return result;
	}

	internal static unsafe std.ccg* vhj(std.ccg* self)
	{
		vhp((std.cco*)(self));
		return self;
	}

	internal static unsafe Mogre.cch* vis(Mogre.cch* self, Ogre.cci* iter)
	{
		vix((Ogre.cci*)(self), iter);
		return self;
	}

	internal static unsafe void viw(std.tr1.ccw* self)
	{
		aljz((std._Container_base12*)self);
	}

	[System.Runtime.CompilerServices.SpecialName]
	internal static unsafe Ogre.cci* vix(Ogre.cci* self, Ogre.cci* other)
	{
		viz((Ogre.ccp*)self, (Ogre.ccp*)other);
		return self;
	}

	[System.Runtime.CompilerServices.SpecialName]
	internal static unsafe std.ccf* vim(std.ccf* self, std.ccf* other)
	{
		vhj((std.ccg*)self, (std.ccg*)other);
		return self;
	}

	[System.Runtime.CompilerServices.SpecialName]
	internal static unsafe Ogre.ccp* viz(Ogre.ccp* self, Ogre.ccp* other)
	{
		vja((Ogre.ccq*)self, (Ogre.ccq*)other);
		return self;
	}

	/// <summary>
	/// vki runs only for distinct objects, so assigning an object to itself does nothing.
	/// </summary>
	internal static unsafe std.ccr* vjh(std.ccr* self, std.ccr* _Right)
	{
		if ((nint)self != (nint)_Right)
		{
			vki(self, _Right);
		}
		std.ccr* result = self;
		return result;
	}

	/// <summary>
	/// Hashes the key with the hasher at offset 4 and masks the result with the int at offset 44.
	/// If that is not below the limit at offset 48, it subtracts (mask &gt;&gt; 1) + 1, folding it
	/// into the lower half. Example: mask 7 and limit 6 map hash 14 to 6, then to 6 − 4 = 2, while
	/// hash 5 stays 5.
	/// </summary>
	internal static unsafe uint vjj(std.ccr* self, std.dg* _Keyval)
	{
		uint bucket = phd((std.aor*)((nint)self + 4), _Keyval) & (uint)(*(int*)((nint)self + 44));
		if ((uint)(*(int*)((nint)self + 48)) <= bucket)
		{
			bucket = bucket - (((uint)(*(int*)((nint)self + 44)) >> 1) + 1u);
		}
		uint result = bucket;
		return result;
	}

	internal static unsafe std.ccx* vjl(std.ccx* self)
	{
		return self;
	}

	/// <summary>
	/// The count is stored at offset 8.
	/// </summary>
	internal static unsafe uint vjq(std.cdc* self)
	{
		uint result = (uint)(*(int*)((nint)self + 8));
		return result;
	}

	/// <summary>
	/// True only when the count at offset 8 is zero.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool vjr(std.cdc* self)
	{
		int empty;
		if (*(int*)((nint)self + 8) == 0)
		{
			empty = 1;
		}
		else
		{
			empty = 0;
		}
		bool result = empty != 0;
		return result;
	}

	/// <summary>
	/// After vkm(self, self, 0), it points the head's two links back at the head and zeroes the
	/// count before any node is released, so the list reads as empty from then on. It then walks
	/// the detached chain along offset-0 links from the old first node until it reaches the head.
	/// Each node's next link is read before vng and vkp receive the node.
	/// </summary>
	internal static unsafe void vjt(std.cdc* self)
	{
		vkm(self, self, 0);
		std.cde._Node* head = *(std.cde._Node**)((nint)self + 4);
		std.cde._Node* node = *vju(head);
		*vju(head) = head;
		*vjv(head) = head;
		*(int*)((nint)self + 8) = 0;
		while (node != *(std.cde._Node**)((nint)self + 4))
		{
			std.cde._Node* next = *vju(node);
			vng((std.cdh*)((nint)self + 12), node);
			vkp((std.cdh*)((nint)self + 12), node, 1u);
			node = next;
		}
	}

	/// <summary>
	/// Offset-0 link, the forward direction vjt walks.
	/// </summary>
	internal static unsafe std.cde._Node** vju(std.cde._Node* _Pnode)
	{
		std.cde._Node** result = (std.cde._Node**)_Pnode;
		return result;
	}

	internal static unsafe std.cde._Node** vjv(std.cde._Node* _Pnode)
	{
		std.cde._Node** result = (std.cde._Node**)((nint)_Pnode + 4);
		return result;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool vjy(std.ccg* self, std.ccg* _Right)
	{
		int differs;

		if (!vir(self, _Right))
		{
			differs = 1;
		}
		else
		{
			differs = 0;
		}
		bool result = differs != 0;
		return result;
	}

	/// <summary>
	/// When the begin pointer at offset 4 is non-null, it calls alka, destroys the range [offset 4,
	/// offset 8) through vkv, and releases storage. The element capacity is the byte span from
	/// offset 4 to offset 12 shifted right by 4, for 16-byte elements; 64 bytes gives 4. All three
	/// pointers are zeroed in every case, so a second call skips the release.
	/// </summary>
	internal static unsafe void vjz(std.ccs* self)
	{
		if (*(int*)((nint)self + 4) != 0)
		{
			alka((std._Container_base12*)self);
			vkv(self, *(Ogre.Vector4**)((nint)self + 4), *(Ogre.Vector4**)((nint)self + 8));
			vkw((Ogre.cct*)((nint)self + 16), *(Ogre.Vector4**)((nint)self + 4), (uint)(*(int*)((nint)self + 12) - *(int*)((nint)self + 4)) >> 4);
		}

		*(int*)((nint)self + 4) = 0;
		*(int*)((nint)self + 8) = 0;
		*(int*)((nint)self + 12) = 0;
	}

	/// <summary>
	/// Fills _Count planes at _Ptr from _Pval through vni with the helper at self+16. Returns the
	/// address just past them, _Ptr + _Count × 16 bytes; 2 planes advance 32 bytes.
	/// </summary>
	internal static unsafe Ogre.Plane* vkd(std.ae* self, Ogre.Plane* _Ptr, uint _Count, Ogre.Plane* _Pval)
	{
		vni(_Ptr, _Count, _Pval, (Ogre.btl*)((nint)self + 16));
		Ogre.Plane* result = (Ogre.Plane*)((nint)_Ptr + (int)(_Count * 16u));
		return result;
	}

	/// <summary>
	/// Moves backward by passing the negated offset to uxo.
	/// </summary>
	internal static unsafe std.ag* vke(std.ag* self, int _Off)
	{
		std.ag* result = uxo(self, -_Off);
		return result;
	}

	internal static unsafe std.af* vkf(std.af* self, int _Off)
	{
		std.af* result = uxp(self, -_Off);
		return result;
	}

	/// <summary>
	/// Each bucket owns two consecutive entries of the array at offset 24: entry 2b comes from vkg
	/// and entry 2b+1 from vkh. Example: bucket 3 uses entries 6 and 7.
	/// </summary>
	internal static unsafe std.ccf* vkg(std.ccr* self, uint _Bucket)
	{
		std.ccf* result = vlb((std.cdf*)((nint)self + 24), _Bucket * 2u);
		return result;
	}

	internal static unsafe std.ccf* vkh(std.ccr* self, uint _Bucket)
	{
		std.ccf* result = vlb((std.cdf*)((nint)self + 24), _Bucket * 2u + 1u);
		return result;
	}

	internal static unsafe void vkl(std.cdc* self)
	{
		vjt(self);
	}

	/// <summary>
	/// The value follows the two 4-byte links.
	/// </summary>
	internal static unsafe std.apm* vko(std.cde._Node* _Pnode)
	{
		std.apm* result = (std.apm*)((nint)_Pnode + 8);
		return result;
	}

	/// <summary>
	/// Passes the node to delete and ignores the count.
	/// </summary>
	internal static unsafe void vkp(std.cdh* self, std.cde._Node* _Ptr, uint __unnamed001)
	{
		delete((void*)_Ptr);
	}

	internal static unsafe void vkr(std.cdf* self, uint _Count, std.ccf* _Val) => vlc(self, _Count, _Val);

	/// <summary>
	/// Same release as vjz for 12-byte elements, with capacity = span / 12. Example: a 36-byte span
	/// gives 3.
	/// </summary>
	internal static unsafe void vks(std.cdf* self)
	{
		if (*(int*)((nint)self + 4) != 0)
		{
			alka((std._Container_base12*)self);
			vld(self, *(std.ccf**)((nint)self + 4), *(std.ccf**)((nint)self + 8));
			vlg((std.cdi*)((nint)self + 16), *(std.ccf**)((nint)self + 4), (uint)((*(int*)((nint)self + 12) - *(int*)((nint)self + 4)) / 12));
		}

		*(int*)((nint)self + 4) = 0;
		*(int*)((nint)self + 8) = 0;
		*(int*)((nint)self + 12) = 0;
	}

	/// <summary>
	/// Constructs from a node and list through vhj and then vhp, returning self.
	/// </summary>
	internal static unsafe std.ccf* vim(std.ccf* self, std.cde._Node* _Pnode, std.cdd* _Plist)
	{
		vhj((std.ccg*)(self), _Pnode, _Plist);
		return self;
	}

	internal static unsafe std.ccg* vhj(std.ccg* self, std.cde._Node* _Pnode, std.cdd* _Plist)
	{
		vhp((std.cco*)(self), _Pnode, _Plist);
		return self;
	}

	/// <summary>
	/// Returns the node pointer held at offset 8.
	/// </summary>
	internal static unsafe std.cde._Node* vku(std.cco* self)
	{
		std.cde._Node* result = *(std.cde._Node**)((nint)self + 8);
		return result;
	}

	internal static unsafe void vkv(std.ccs* self, Ogre.Vector4* _First, Ogre.Vector4* _Last)
	{
		vnl(_First, _Last, (Ogre.cct*)((nint)self + 16));
	}

	internal static unsafe void vkw(Ogre.cct* self, Ogre.Vector4* ptr, uint __unnamed001)
	{
		alju((void*)ptr);
	}

	[System.Runtime.CompilerServices.SpecialName]
	internal static unsafe std.ccx* vjl(std.ccx* self, std.ccx* other)
	{
		return self;
	}

	/// <summary>
	/// Element count is the byte distance from offset 4 to offset 8 divided by 12; 60 bytes gives
	/// 5.
	/// </summary>
	internal static unsafe uint vla(std.cdf* self)
	{
		uint result = (uint)((*(int*)((nint)self + 8) - *(int*)((nint)self + 4)) / 12);
		return result;
	}

	/// <summary>
	/// Destroys the range [_First, _Last) through vnn with the helper at self+16.
	/// </summary>
	internal static unsafe void vld(std.cdf* self, std.ccf* _First, std.ccf* _Last)
	{
		vnn(_First, _Last, (std.cdi*)((nint)self + 16));
	}

	/// <summary>
	/// Assignment with no state to copy; returns self.
	/// </summary>
	[System.Runtime.CompilerServices.SpecialName]
	internal static unsafe std.cdi* vlf(std.cdi* self, std.cdi* other)
	{
		return self;
	}

	internal static unsafe void vlg(std.cdi* self, std.ccf* _Ptr, uint __unnamed001)
	{
		delete((void*)_Ptr);
	}

	/// <summary>
	/// Forwards to vll through the base cast.
	/// </summary>
	internal static unsafe void vlh(std.cdm* self)
	{
		vll((std.cdp*)self);
	}
}
