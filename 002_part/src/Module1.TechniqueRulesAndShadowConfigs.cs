/*
 * Wraps native container operations for the Ogre types this part uses: technique vendor and
 * device-name rules, illumination passes, shadow texture configs, texture pointers and
 * render-queue listeners. All of it works by raw pointer offsets that assume 4-byte pointers. The
 * doubly linked lists keep a sentinel node pointer at offset 4 and a count at offset 8, with each
 * node's next at 0, prev at 4 and value at 8. The contiguous sequences keep first, last and
 * end-of-storage pointers at offsets 4, 8 and 12, and an allocator object at 16. Most other
 * methods forward to a helper on a reinterpreted base and return the same pointer, so calls can be
 * chained.
 */
using Mogre;
using Ogre;
using std;
using System;
using System.Diagnostics;
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;
using System.Security;

unsafe partial class Module1
{
	/// <summary>
	/// Imported native routine that takes the container base object; each sequence-assign method
	/// calls it on the target before it touches that target's storage.
	/// </summary>
	[DllImport("", CallingConvention = CallingConvention.ThisCall, EntryPoint = "[map['std::_Container_base12::_Orphan_all']]", SetLastError=true), SuppressUnmanagedCodeSecurity, MethodImplAttribute(MethodImplOptions.Unmanaged)]
	extern static void alka(std._Container_base12* p0);

	/// <summary>
	/// Empties a sentinel-based list in two stages. It first detaches the whole chain by pointing
	/// the sentinel's next and prev at the sentinel and zeroing the count. It then walks the
	/// detached chain node by node, handing each node to ucf and thu (count 1) with the object at
	/// offset 12. Because the list is already empty before any node is released, it reads as empty
	/// even while the walk is still running.
	/// </summary>
	internal static void sno(std.bcs* a)
	{
		Module1.tho(a, a, 0);
		// The first real node has to be saved before the sentinel is relinked; once the links are
		// reset, the chain can no longer be reached through the sentinel.
		std.bub._Node* v11 = *(std.bub._Node**)Module1.thr(*(std.bub._Node**)(((int)a+4)));
		*(std.bub._Node**)Module1.thr(*(std.bub._Node**)(((int)a+4))) = *(std.bub._Node**)(((int)a+4));
		*(std.bub._Node**)Module1.ths(*(std.bub._Node**)(((int)a+4))) = *(std.bub._Node**)(((int)a+4));
		*(uint*)(((int)a+8)) = (uint)0;
		// The detached chain is still circular, so the walk stops when it comes back to the
		// sentinel. On an empty list the saved node already is the sentinel, and the loop exits at
		// once.
		while (true) {
			if (v11 == *(std.bub._Node**)(((int)a+4)))
				break;
			// The successor is read before the node is passed on for release, so the walk never
			// reads links from a node that has been handed off.
			std.bub._Node* v12 = *(std.bub._Node**)Module1.thr(v11);
			Module1.ucf((Ogre.bkn*)(((int)a+12)), v11);
			Module1.thu((Ogre.bkn*)(((int)a+12)), v11, 1);
			v11 = v12;
		}
	}

	/// <summary>
	/// Removes each node for which ucg returns true when called with the values of the last kept
	/// node and that node. Example: for X, Y, Z with ucg(X,Y) true and ucg(X,Z) false, Y is
	/// unlinked and released and the count falls from 3 to 2; Z is then compared with X, not with
	/// Y. On an empty list or a list of one node, the successor of the first node is the sentinel
	/// and nothing runs.
	/// </summary>
	internal static void snp(std.bcs* a)
	{
		std.bub._Node* v13 = *(std.bub._Node**)(((int)a+4));
		std.bub._Node* v14 = *(std.bub._Node**)(void**)v13;
		std.bub._Node* v15 = *(std.bub._Node**)(void**)v14;
		while (v15 != v13) {
			// Values sit 8 bytes into each node, after the next and prev links.
			if (Module1.ucg((std.bvr*)(((int)v14+8)), (std.bvr*)(((int)v15+8)))) {
				// The node is spliced out in two steps. The kept node's next skips over it, and
				// the following node's prev (offset 4) points back to the kept node. Only then is
				// the node released and the count decremented.
				std.bub._Node* v16 = v15;
				v15 = *(std.bub._Node**)(void**)v15;
				*(std.bub._Node**)(void**)v14 = v15;
				*(std.bub._Node**)(void**)(((int)v15+4)) = v14;
				Module1.ucf((Ogre.bkn*)(((int)a+12)), v16);
				Module1.thu((Ogre.bkn*)(((int)a+12)), v16, 1);
				*(uint*)(((int)a+8)) -= (uint)1;
			} else {
				// If nothing was removed, both cursors move forward together. After a removal only
				// the second cursor moves, so runs of matching nodes all collapse onto the first
				// node that was kept.
				v14 = v15;
				v15 = *(std.bub._Node**)(void**)v15;
			}
		}
	}

	/// <summary>
	/// Reverses the list in place by swapping next and prev on every node, sentinel included. It
	/// starts at the sentinel and follows the old next link, which now sits in the prev slot after
	/// the swap. Example: for S&lt;-&gt;1&lt;-&gt;2, S.next becomes 2 and 1.next becomes S, so the
	/// order now reads 2, 1.
	/// </summary>
	internal static void snq(std.bcs* a)
	{
		std.bub._Node* v17 = *(std.bub._Node**)(((int)a+4));
		std.bub._Node* v18 = v17;
		while (true) {
			// The old next is saved before the swap, because the swap overwrites it and it is
			// needed to reach the following node.
			std.bub._Node* v19 = *(std.bub._Node**)(void**)v18;
			*(std.bub._Node**)(void**)v18 = *(std.bub._Node**)(((int)v18+4));
			*(std.bub._Node**)(((int)v18+4)) = v19;
			// The loop ends once the saved link returns to the sentinel. On an empty list the
			// sentinel points to itself, so exactly one swap happens and changes nothing.
			if (v19 == v17)
				break;
			v18 = v19;
		}
	}

	/// <summary>
	/// The element count is kept at offset 8 and is updated by the clear and remove loops.
	/// </summary>
	internal static uint snz(std.bcv* a)
	{
		return *(uint*)(((int)a+8));
	}

	internal static bool soa(std.bcv* a)
	{
		return *(uint*)(((int)a+8)) == (uint)0;
	}

	/// <summary>
	/// Works the same way as sno for the other node type: it detaches the chain, zeroes the count,
	/// then releases each saved node through uci and tie.
	/// </summary>
	internal static void sod(std.bcv* a)
	{
		Module1.thy(a, a, 0);
		std.bud._Node* v20 = *(std.bud._Node**)Module1.tib(*(std.bud._Node**)(((int)a+4)));
		*(std.bud._Node**)Module1.tib(*(std.bud._Node**)(((int)a+4))) = *(std.bud._Node**)(((int)a+4));
		*(std.bud._Node**)Module1.tic(*(std.bud._Node**)(((int)a+4))) = *(std.bud._Node**)(((int)a+4));
		*(uint*)(((int)a+8)) = (uint)0;
		while (true) {
			if (v20 == *(std.bud._Node**)(((int)a+4)))
				break;
			std.bud._Node* v21 = *(std.bud._Node**)Module1.tib(v20);
			Module1.uci((Ogre.bks*)(((int)a+12)), v20);
			Module1.tie((Ogre.bks*)(((int)a+12)), v20, 1);
			v20 = v21;
		}
	}

	/// <summary>
	/// Works the same way as snp for the other node type, using ucj to decide whether a node is
	/// removed.
	/// </summary>
	internal static void soe(std.bcv* a)
	{
		std.bud._Node* v22 = *(std.bud._Node**)(((int)a+4));
		std.bud._Node* v23 = *(std.bud._Node**)(void**)v22;
		std.bud._Node* v24 = *(std.bud._Node**)(void**)v23;
		while (v24 != v22) {
			if (Module1.ucj((std.bvs*)(((int)v23+8)), (std.bvs*)(((int)v24+8)))) {
				std.bud._Node* v25 = v24;
				v24 = *(std.bud._Node**)(void**)v24;
				*(std.bud._Node**)(void**)v23 = v24;
				*(std.bud._Node**)(void**)(((int)v24+4)) = v23;
				Module1.uci((Ogre.bks*)(((int)a+12)), v25);
				Module1.tie((Ogre.bks*)(((int)a+12)), v25, 1);
				*(uint*)(((int)a+8)) -= (uint)1;
			} else {
				v23 = v24;
				v24 = *(std.bud._Node**)(void**)v24;
			}
		}
	}

	/// <summary>
	/// Works the same way as snq: it swaps next and prev on every node, starting and ending at the
	/// sentinel.
	/// </summary>
	internal static void sof(std.bcv* a)
	{
		std.bud._Node* v26 = *(std.bud._Node**)(((int)a+4));
		std.bud._Node* v27 = v26;
		while (true) {
			std.bud._Node* v28 = *(std.bud._Node**)(void**)v27;
			*(std.bud._Node**)(void**)v27 = *(std.bud._Node**)(((int)v27+4));
			*(std.bud._Node**)(((int)v27+4)) = v28;
			if (v28 == v26)
				break;
			v27 = v28;
		}
	}

	/// <summary>
	/// Copy-assigns a 16-byte-element sequence from _Right, choosing one of four cases by size and
	/// capacity. Self-assignment is skipped. If _Right is empty, sot handles the target. If the
	/// target already holds enough elements, _Right's elements are copied over the front and the
	/// tail is passed to tii. If spare capacity covers the rest, the front is overwritten and the
	/// remainder is built past the old last. Otherwise the old storage is discarded and the
	/// sequence is rebuilt. The same pointer is returned.
	/// </summary>
	internal static std.bbs* sok(std.bbs* a, std.bbs* _Right)
	{
		if (a != _Right) {
			Module1.alka((std._Container_base12*)a);
			// sop gives the element count, (last - first) >> 4. For example, pointers 48 bytes
			// apart give 3 elements.
			if (Module1.sop(_Right) == (uint)0) {
				Module1.sot(a);
			} else if (Module1.sop(_Right) <= Module1.sop(a)) {
				// Example: the target holds 5 and _Right holds 3. uck copies the 3 onto slots 0 to
				// 2 and returns a pointer to slot 3. Slots 3 and 4 are passed to tii, and last is
				// set to first + 48.
				Ogre.TexturePtr* v29 = Module1.uck(*(Ogre.TexturePtr**)(((int)_Right+4)), *(Ogre.TexturePtr**)(((int)_Right+8)), *(Ogre.TexturePtr**)(((int)a+4)));
				Module1.tii(a, v29, *(Ogre.TexturePtr**)(((int)a+8)));
				*(Ogre.TexturePtr**)(((int)a+8)) = (Ogre.TexturePtr*)((int)*(Ogre.TexturePtr**)(((int)a+4)) + (int)Module1.sop(_Right)*16);
			} else if (Module1.sop(_Right) <= Module1.som(a)) {
				// Example: the target holds 2 with capacity 4, and _Right holds 3. The first 2
				// source elements (up to first + 2*16) overwrite the existing ones. ucl then
				// places the third at the old last and returns the new last.
				Ogre.TexturePtr* v30 = (Ogre.TexturePtr*)((int)*(Ogre.TexturePtr**)(((int)_Right+4)) + (int)Module1.sop(a)*16);
				Module1.uck(*(Ogre.TexturePtr**)(((int)_Right+4)), v30, *(Ogre.TexturePtr**)(((int)a+4)));
				*(Ogre.TexturePtr**)(((int)a+8)) = Module1.ucl(a, v30, *(Ogre.TexturePtr**)(((int)_Right+8)), *(Ogre.TexturePtr**)(((int)a+8)));
			} else {
				// Old storage is handled only if any exists. Its elements go to tii, then the
				// block goes to tiq with its capacity in elements, (end - first) >> 4.
				if (*(Ogre.TexturePtr**)(((int)a+4)) != null) {
					Module1.tii(a, *(Ogre.TexturePtr**)(((int)a+4)), *(Ogre.TexturePtr**)(((int)a+8)));
					Module1.tiq((Ogre.bkz*)(((int)a+16)), *(Ogre.TexturePtr**)(((int)a+4)), (uint)(((int)*(Ogre.TexturePtr**)(((int)a+12)) - (int)*(Ogre.TexturePtr**)(((int)a+4)))>>4));
				}
				// Elements are placed, and last is updated, only when tih returns true for the
				// needed count.
				if (Module1.tih(a, Module1.sop(_Right)))
				{
					*(Ogre.TexturePtr**)(((int)a+8)) = Module1.ucl(a, *(Ogre.TexturePtr**)(((int)_Right+4)), *(Ogre.TexturePtr**)(((int)_Right+8)), *(Ogre.TexturePtr**)(((int)a+4)));
				}
			}
		}
		return a;
	}

	/// <summary>
	/// Capacity in elements, counted from first to the end of storage at offset 12.
	/// </summary>
	internal static uint som(std.bbs* a)
	{
		return (uint)(((int)*(Ogre.TexturePtr**)(((int)a+12)) - (int)*(Ogre.TexturePtr**)(((int)a+4)))>>4);
	}

	/// <summary>
	/// Size in elements; shifting by 4 divides by the 16-byte element width.
	/// </summary>
	internal static uint sop(std.bbs* a)
	{
		return (uint)(((int)*(Ogre.TexturePtr**)(((int)a+8)) - (int)*(Ogre.TexturePtr**)(((int)a+4)))>>4);
	}

	/// <summary>
	/// The sequence is empty exactly when first equals last, and this test does not depend on the
	/// element width.
	/// </summary>
	internal static bool soq(std.bbs* a)
	{
		return *(Ogre.TexturePtr**)(((int)a+4)) == *(Ogre.TexturePtr**)(((int)a+8));
	}

	/// <summary>
	/// Assignment is forwarded to tis on the reinterpreted base. Returning the target allows
	/// chained use.
	/// </summary>
	internal static std.bdp* sox(std.bdp* a, std.bdp* _Right)
	{
		Module1.tis((std.blc*)a, (std.blc*)_Right);
		return a;
	}

	/// <summary>
	/// For this container the count sits at offset 12. Clearing it through spe resets it to zero.
	/// </summary>
	internal static uint spb(std.blc* a)
	{
		return *(uint*)(((int)a+12));
	}

	internal static bool spc(std.blc* a)
	{
		return Module1.spb(a) == (uint)0;
	}

	/// <summary>
	/// Resets the container to empty. After tiz, the node held in the slot that tix points to is
	/// handed to tit. That slot and the slots from tiu and tiw are then all set to the node pointer
	/// stored at offset 8, and the count at offset 12 is zeroed.
	/// </summary>
	internal static void spe(std.blc* a)
	{
		Module1.tiz(a, a, 0);
		// tit receives the old contents of the tix slot before that slot is overwritten; if the
		// order were reversed, it would receive the pointer at offset 8 instead.
		Module1.tit(a, *(void**)Module1.tix(a));
		*(void**)Module1.tix(a) = *(void**)(((int)a+8));
		*(void**)Module1.tiu(a) = *(void**)(((int)a+8));
		*(void**)Module1.tiw(a) = *(void**)(((int)a+8));
		*(uint*)(((int)a+12)) = (uint)0;
	}

	internal static std.bds* spi(std.bds* a, std.bds* _Right)
	{
		Module1.tjn((std.bll*)a, (std.bll*)_Right);
		return a;
	}

	internal static uint spm(std.bll* a)
	{
		return *(uint*)(((int)a+12));
	}

	internal static bool spn(std.bll* a)
	{
		return Module1.spm(a) == (uint)0;
	}

	internal static void spp(std.bll* a)
	{
		Module1.tju(a, a, 0);
		Module1.tjo(a, *(void**)Module1.tjs(a));
		*(void**)Module1.tjs(a) = *(void**)(((int)a+8));
		*(void**)Module1.tjp(a) = *(void**)(((int)a+8));
		*(void**)Module1.tjr(a) = *(void**)(((int)a+8));
		*(uint*)(((int)a+12)) = (uint)0;
	}

	/// <summary>
	/// The new string is forwarded to tel on the member that starts 24 bytes into the object.
	/// </summary>
	internal static void asqf(std.bgg* a, std.dg* _Newstr)
	{
		Module1.tel((std.btq*)(((int)a+24)), _Newstr);
	}

	internal static std.bdh* spw(std.bdh* a, std.bdh* _Right)
	{
		Module1.tki((std.bma*)a, (std.bma*)_Right);
		return a;
	}

	internal static uint sqa(std.bma* a)
	{
		return *(uint*)(((int)a+12));
	}

	internal static bool sqb(std.bma* a)
	{
		return Module1.sqa(a) == (uint)0;
	}

	internal static void sqd(std.bma* a)
	{
		Module1.tkp(a, a, 0);
		Module1.tkj(a, *(void**)Module1.tkn(a));
		*(void**)Module1.tkn(a) = *(void**)(((int)a+8));
		*(void**)Module1.tkk(a) = *(void**)(((int)a+8));
		*(void**)Module1.tkm(a) = *(void**)(((int)a+8));
		*(uint*)(((int)a+12)) = (uint)0;
	}

	internal static std.bdi* scn(std.bdi* a)
	{
		Module1.scq((std.bgj*)a);
		return a;
	}

	/// <summary>
	/// Inequality is defined as the negation of sqh, so the two comparisons cannot disagree.
	/// </summary>
	internal static bool sqi(std.bdi* a, std.bdi* _Right)
	{
		return !Module1.sqh(a, _Right);
	}

	/// <summary>
	/// Same four-case assignment as sok, for a sequence of 4-byte pointers to illumination passes.
	/// Counts here use &gt;&gt; 2: two pointers 8 bytes apart make 2 elements.
	/// </summary>
	internal static std.bdw* sql(std.bdw* a, std.bdw* _Right)
	{
		if (a != _Right) {
			Module1.alka((std._Container_base12*)a);
			if (Module1.sqq(_Right) == (uint)0) {
				Module1.squ(a);
			} else if (Module1.sqq(_Right) <= Module1.sqq(a)) {
				Ogre.IlluminationPass** v31 = Module1.ucw(*(Ogre.IlluminationPass***)(((int)_Right+4)), *(Ogre.IlluminationPass***)(((int)_Right+8)), *(Ogre.IlluminationPass***)(((int)a+4)));
				Module1.tlh(a, v31, *(Ogre.IlluminationPass***)(((int)a+8)));
				*(Ogre.IlluminationPass***)(((int)a+8)) = (Ogre.IlluminationPass**)((int)*(Ogre.IlluminationPass***)(((int)a+4)) + (int)Module1.sqq(_Right)*4);
			} else if (Module1.sqq(_Right) <= Module1.sqn(a)) {
				// The split point lies size(target) pointers into _Right; elements before it
				// overwrite existing slots, and ucx builds the rest.
				Ogre.IlluminationPass** v32 = (Ogre.IlluminationPass**)((int)*(Ogre.IlluminationPass***)(((int)_Right+4)) + (int)Module1.sqq(a)*4);
				Module1.ucw(*(Ogre.IlluminationPass***)(((int)_Right+4)), v32, *(Ogre.IlluminationPass***)(((int)a+4)));
				*(Ogre.IlluminationPass***)(((int)a+8)) = Module1.ucx(a, v32, *(Ogre.IlluminationPass***)(((int)_Right+8)), *(Ogre.IlluminationPass***)(((int)a+8)));
			} else {
				if (*(Ogre.IlluminationPass***)(((int)a+4)) != null) {
					Module1.tlh(a, *(Ogre.IlluminationPass***)(((int)a+4)), *(Ogre.IlluminationPass***)(((int)a+8)));
					Module1.tlp((Ogre.bmc*)(((int)a+16)), *(Ogre.IlluminationPass***)(((int)a+4)), (uint)(((int)*(Ogre.IlluminationPass***)(((int)a+12)) - (int)*(Ogre.IlluminationPass***)(((int)a+4)))>>2));
				}
				if (Module1.tlg(a, Module1.sqq(_Right)))
				{
					*(Ogre.IlluminationPass***)(((int)a+8)) = Module1.ucx(a, *(Ogre.IlluminationPass***)(((int)_Right+4)), *(Ogre.IlluminationPass***)(((int)_Right+8)), *(Ogre.IlluminationPass***)(((int)a+4)));
				}
			}
		}
		return a;
	}

	/// <summary>
	/// Capacity in pointer slots. The shift by 2 matches the 4-byte element width.
	/// </summary>
	internal static uint sqn(std.bdw* a)
	{
		return (uint)(((int)*(Ogre.IlluminationPass***)(((int)a+12)) - (int)*(Ogre.IlluminationPass***)(((int)a+4)))>>2);
	}

	internal static uint sqq(std.bdw* a)
	{
		return (uint)(((int)*(Ogre.IlluminationPass***)(((int)a+8)) - (int)*(Ogre.IlluminationPass***)(((int)a+4)))>>2);
	}

	internal static bool sqr(std.bdw* a)
	{
		return *(Ogre.IlluminationPass***)(((int)a+4)) == *(Ogre.IlluminationPass***)(((int)a+8));
	}

	/// <summary>
	/// Same assignment pattern for 12-byte GPU vendor rules. The width is not a power of two, so
	/// counts use division by 12 instead of a shift. For example, 36 bytes gives 3 rules.
	/// </summary>
	internal static std.bdz* sqz(std.bdz* a, std.bdz* _Right)
	{
		if (a != _Right) {
			Module1.alka((std._Container_base12*)a);
			if (Module1.srf(_Right) == (uint)0) {
				Module1.srj(a);
			} else if (Module1.srf(_Right) <= Module1.srf(a)) {
				Ogre.Technique.GPUVendorRule* v33 = Module1.ude(*(Ogre.Technique.GPUVendorRule**)(((int)_Right+4)), *(Ogre.Technique.GPUVendorRule**)(((int)_Right+8)), *(Ogre.Technique.GPUVendorRule**)(((int)a+4)));
				Module1.tlt(a, v33, *(Ogre.Technique.GPUVendorRule**)(((int)a+8)));
				*(Ogre.Technique.GPUVendorRule**)(((int)a+8)) = (Ogre.Technique.GPUVendorRule*)((int)*(Ogre.Technique.GPUVendorRule**)(((int)a+4)) + (int)Module1.srf(_Right)*12);
			} else if (Module1.srf(_Right) <= Module1.srb(a)) {
				Ogre.Technique.GPUVendorRule* v34 = (Ogre.Technique.GPUVendorRule*)((int)*(Ogre.Technique.GPUVendorRule**)(((int)_Right+4)) + (int)Module1.srf(a)*12);
				Module1.ude(*(Ogre.Technique.GPUVendorRule**)(((int)_Right+4)), v34, *(Ogre.Technique.GPUVendorRule**)(((int)a+4)));
				*(Ogre.Technique.GPUVendorRule**)(((int)a+8)) = Module1.udf(a, v34, *(Ogre.Technique.GPUVendorRule**)(((int)_Right+8)), *(Ogre.Technique.GPUVendorRule**)(((int)a+8)));
			} else {
				if (*(Ogre.Technique.GPUVendorRule**)(((int)a+4)) != null) {
					Module1.tlt(a, *(Ogre.Technique.GPUVendorRule**)(((int)a+4)), *(Ogre.Technique.GPUVendorRule**)(((int)a+8)));
					// The capacity handed to tmb is also measured in 12-byte elements.
					Module1.tmb((Ogre.bmf*)(((int)a+16)), *(Ogre.Technique.GPUVendorRule**)(((int)a+4)), (uint)(((int)*(Ogre.Technique.GPUVendorRule**)(((int)a+12)) - (int)*(Ogre.Technique.GPUVendorRule**)(((int)a+4)))/12));
				}
				if (Module1.tls(a, Module1.srf(_Right)))
				{
					*(Ogre.Technique.GPUVendorRule**)(((int)a+8)) = Module1.udf(a, *(Ogre.Technique.GPUVendorRule**)(((int)_Right+4)), *(Ogre.Technique.GPUVendorRule**)(((int)_Right+8)), *(Ogre.Technique.GPUVendorRule**)(((int)a+4)));
				}
			}
		}
		return a;
	}

	internal static uint srb(std.bdz* a)
	{
		return (uint)(((int)*(Ogre.Technique.GPUVendorRule**)(((int)a+12)) - (int)*(Ogre.Technique.GPUVendorRule**)(((int)a+4)))/12);
	}

	internal static uint srf(std.bdz* a)
	{
		return (uint)(((int)*(Ogre.Technique.GPUVendorRule**)(((int)a+8)) - (int)*(Ogre.Technique.GPUVendorRule**)(((int)a+4)))/12);
	}

	internal static bool srg(std.bdz* a)
	{
		return *(Ogre.Technique.GPUVendorRule**)(((int)a+4)) == *(Ogre.Technique.GPUVendorRule**)(((int)a+8));
	}

	/// <summary>
	/// Same assignment pattern for 44-byte GPU device-name rules. For example, when _Right holds 2
	/// and the target holds 3, last becomes first + 88.
	/// </summary>
	internal static std.beb* sro(std.beb* a, std.beb* _Right)
	{
		if (a != _Right) {
			Module1.alka((std._Container_base12*)a);
			if (Module1.srt(_Right) == (uint)0) {
				Module1.srx(a);
			} else if (Module1.srt(_Right) <= Module1.srt(a)) {
				Ogre.Technique.GPUDeviceNameRule* v35 = Module1.udm(*(Ogre.Technique.GPUDeviceNameRule**)(((int)_Right+4)), *(Ogre.Technique.GPUDeviceNameRule**)(((int)_Right+8)), *(Ogre.Technique.GPUDeviceNameRule**)(((int)a+4)));
				Module1.tmf(a, v35, *(Ogre.Technique.GPUDeviceNameRule**)(((int)a+8)));
				*(Ogre.Technique.GPUDeviceNameRule**)(((int)a+8)) = (Ogre.Technique.GPUDeviceNameRule*)((int)*(Ogre.Technique.GPUDeviceNameRule**)(((int)a+4)) + (int)Module1.srt(_Right)*44);
			} else if (Module1.srt(_Right) <= Module1.srq(a)) {
				Ogre.Technique.GPUDeviceNameRule* v36 = (Ogre.Technique.GPUDeviceNameRule*)((int)*(Ogre.Technique.GPUDeviceNameRule**)(((int)_Right+4)) + (int)Module1.srt(a)*44);
				Module1.udm(*(Ogre.Technique.GPUDeviceNameRule**)(((int)_Right+4)), v36, *(Ogre.Technique.GPUDeviceNameRule**)(((int)a+4)));
				*(Ogre.Technique.GPUDeviceNameRule**)(((int)a+8)) = Module1.udn(a, v36, *(Ogre.Technique.GPUDeviceNameRule**)(((int)_Right+8)), *(Ogre.Technique.GPUDeviceNameRule**)(((int)a+8)));
			} else {
				if (*(Ogre.Technique.GPUDeviceNameRule**)(((int)a+4)) != null) {
					Module1.tmf(a, *(Ogre.Technique.GPUDeviceNameRule**)(((int)a+4)), *(Ogre.Technique.GPUDeviceNameRule**)(((int)a+8)));
					Module1.tmn((Ogre.bmi*)(((int)a+16)), *(Ogre.Technique.GPUDeviceNameRule**)(((int)a+4)), (uint)(((int)*(Ogre.Technique.GPUDeviceNameRule**)(((int)a+12)) - (int)*(Ogre.Technique.GPUDeviceNameRule**)(((int)a+4)))/44));
				}
				if (Module1.tme(a, Module1.srt(_Right)))
				{
					*(Ogre.Technique.GPUDeviceNameRule**)(((int)a+8)) = Module1.udn(a, *(Ogre.Technique.GPUDeviceNameRule**)(((int)_Right+4)), *(Ogre.Technique.GPUDeviceNameRule**)(((int)_Right+8)), *(Ogre.Technique.GPUDeviceNameRule**)(((int)a+4)));
				}
			}
		}
		return a;
	}

	internal static uint srq(std.beb* a)
	{
		return (uint)(((int)*(Ogre.Technique.GPUDeviceNameRule**)(((int)a+12)) - (int)*(Ogre.Technique.GPUDeviceNameRule**)(((int)a+4)))/44);
	}

	internal static uint srt(std.beb* a)
	{
		return (uint)(((int)*(Ogre.Technique.GPUDeviceNameRule**)(((int)a+8)) - (int)*(Ogre.Technique.GPUDeviceNameRule**)(((int)a+4)))/44);
	}

	internal static bool sru(std.beb* a)
	{
		return *(Ogre.Technique.GPUDeviceNameRule**)(((int)a+4)) == *(Ogre.Technique.GPUDeviceNameRule**)(((int)a+8));
	}

	/// <summary>
	/// Forwards to tmp on the reinterpreted base and returns the target.
	/// </summary>
	internal static std.bcb* ssb(std.bcb* a, std.bcb* _Right)
	{
		Module1.tmp((std.bmv*)a, (std.bmv*)_Right);
		return a;
	}

	internal static uint ssf(std.bmv* a)
	{
		return *(uint*)(((int)a+12));
	}

	internal static bool ssg(std.bmv* a)
	{
		return Module1.ssf(a) == (uint)0;
	}

	/// <summary>
	/// Performs the same reset sequence as spe, using the tm-prefixed helpers.
	/// </summary>
	internal static void ssi(std.bmv* a)
	{
		Module1.tmw(a, a, 0);
		Module1.tmq(a, *(void**)Module1.tmu(a));
		*(void**)Module1.tmu(a) = *(void**)(((int)a+8));
		*(void**)Module1.tmr(a) = *(void**)(((int)a+8));
		*(void**)Module1.tmt(a) = *(void**)(((int)a+8));
		*(uint*)(((int)a+12)) = (uint)0;
	}

	/// <summary>
	/// Wrapper pattern used throughout: the helper runs on the same address viewed as its base
	/// type, and the original pointer is returned.
	/// </summary>
	internal static std.bcc* rvd(std.bcc* a)
	{
		Module1.rvh((std.bcd*)a);
		return a;
	}

	internal static std.bcc* ssl(std.bcc* a)
	{
		Module1.ssn((std.bcd*)a);
		return a;
	}

	internal static std.bcc* ssm(std.bcc* a)
	{
		Module1.sso((std.bcd*)a);
		return a;
	}

	internal static std.bcd* rvh(std.bcd* a)
	{
		Module1.rvo((std.bgo*)a);
		return a;
	}

	/// <summary>
	/// Built as the negation of ssp, like sqi.
	/// </summary>
	internal static bool ssq(std.bcd* a, std.bcd* _Right)
	{
		return !Module1.ssp(a, _Right);
	}

	internal static std.bes* sss(std.bes* a, std.bes* _Right)
	{
		Module1.tnn((std.boz*)a, (std.boz*)_Right);
		return a;
	}

	internal static uint ssw(std.boz* a)
	{
		return *(uint*)(((int)a+12));
	}

	internal static bool ssx(std.boz* a)
	{
		return Module1.ssw(a) == (uint)0;
	}

	internal static void ssz(std.boz* a)
	{
		Module1.tnu(a, a, 0);
		Module1.tno(a, *(void**)Module1.tns(a));
		*(void**)Module1.tns(a) = *(void**)(((int)a+8));
		*(void**)Module1.tnp(a) = *(void**)(((int)a+8));
		*(void**)Module1.tnr(a) = *(void**)(((int)a+8));
		*(uint*)(((int)a+12)) = (uint)0;
	}

	internal static std.bev* ste(std.bev* a, std.bev* _Right)
	{
		Module1.toi((std.bpf*)a, (std.bpf*)_Right);
		return a;
	}

	internal static uint sti(std.bpf* a)
	{
		return *(uint*)(((int)a+12));
	}

	internal static bool stj(std.bpf* a)
	{
		return Module1.sti(a) == (uint)0;
	}

	internal static void stl(std.bpf* a)
	{
		Module1.toq(a, a, 0);
		Module1.toj(a, *(void**)Module1.ton(a));
		*(void**)Module1.ton(a) = *(void**)(((int)a+8));
		*(void**)Module1.tok(a) = *(void**)(((int)a+8));
		*(void**)Module1.tom(a) = *(void**)(((int)a+8));
		*(uint*)(((int)a+12)) = (uint)0;
	}

	/// <summary>
	/// Delegates through rwb, which in turn passes the same address on to rwf.
	/// </summary>
	internal static std.bet* rvx(std.bet* a)
	{
		Module1.rwb((std.beu*)a);
		return a;
	}

	internal static std.bet* sto(std.bet* a)
	{
		Module1.stq((std.beu*)a);
		return a;
	}

	internal static std.bet* stp(std.bet* a)
	{
		Module1.sts((std.beu*)a);
		return a;
	}

	internal static std.beu* rwb(std.beu* a)
	{
		Module1.rwf((std.bgv*)a);
		return a;
	}

	/// <summary>
	/// Same assignment pattern for 12-byte shadow texture configs, which are counted by division by
	/// 12.
	/// </summary>
	internal static std.bbw* stw(std.bbw* a, std.bbw* _Right)
	{
		if (a != _Right) {
			Module1.alka((std._Container_base12*)a);
			if (Module1.sub(_Right) == (uint)0) {
				Module1.suf(a);
			} else if (Module1.sub(_Right) <= Module1.sub(a)) {
				Ogre.ShadowTextureConfig* v37 = Module1.uea(*(Ogre.ShadowTextureConfig**)(((int)_Right+4)), *(Ogre.ShadowTextureConfig**)(((int)_Right+8)), *(Ogre.ShadowTextureConfig**)(((int)a+4)));
				Module1.tpk(a, v37, *(Ogre.ShadowTextureConfig**)(((int)a+8)));
				*(Ogre.ShadowTextureConfig**)(((int)a+8)) = (Ogre.ShadowTextureConfig*)((int)*(Ogre.ShadowTextureConfig**)(((int)a+4)) + (int)Module1.sub(_Right)*12);
			} else if (Module1.sub(_Right) <= Module1.sty(a)) {
				Ogre.ShadowTextureConfig* v38 = (Ogre.ShadowTextureConfig*)((int)*(Ogre.ShadowTextureConfig**)(((int)_Right+4)) + (int)Module1.sub(a)*12);
				Module1.uea(*(Ogre.ShadowTextureConfig**)(((int)_Right+4)), v38, *(Ogre.ShadowTextureConfig**)(((int)a+4)));
				*(Ogre.ShadowTextureConfig**)(((int)a+8)) = Module1.ueb(a, v38, *(Ogre.ShadowTextureConfig**)(((int)_Right+8)), *(Ogre.ShadowTextureConfig**)(((int)a+8)));
			} else {
				if (*(Ogre.ShadowTextureConfig**)(((int)a+4)) != null) {
					Module1.tpk(a, *(Ogre.ShadowTextureConfig**)(((int)a+4)), *(Ogre.ShadowTextureConfig**)(((int)a+8)));
					Module1.tps((Ogre.brp*)(((int)a+16)), *(Ogre.ShadowTextureConfig**)(((int)a+4)), (uint)(((int)*(Ogre.ShadowTextureConfig**)(((int)a+12)) - (int)*(Ogre.ShadowTextureConfig**)(((int)a+4)))/12));
				}
				if (Module1.tpj(a, Module1.sub(_Right)))
				{
					*(Ogre.ShadowTextureConfig**)(((int)a+8)) = Module1.ueb(a, *(Ogre.ShadowTextureConfig**)(((int)_Right+4)), *(Ogre.ShadowTextureConfig**)(((int)_Right+8)), *(Ogre.ShadowTextureConfig**)(((int)a+4)));
				}
			}
		}
		return a;
	}

	internal static uint sty(std.bbw* a)
	{
		return (uint)(((int)*(Ogre.ShadowTextureConfig**)(((int)a+12)) - (int)*(Ogre.ShadowTextureConfig**)(((int)a+4)))/12);
	}

	internal static uint sub(std.bbw* a)
	{
		return (uint)(((int)*(Ogre.ShadowTextureConfig**)(((int)a+8)) - (int)*(Ogre.ShadowTextureConfig**)(((int)a+4)))/12);
	}

	internal static bool suc(std.bbw* a)
	{
		return *(Ogre.ShadowTextureConfig**)(((int)a+4)) == *(Ogre.ShadowTextureConfig**)(((int)a+8));
	}

	/// <summary>
	/// Pins the managed listener receiver behind a GCHandle and stores the handle's raw value in
	/// the first slot. This keeps the receiver alive until suj frees the handle, which is needed
	/// while native code may call back into it.
	/// </summary>
	internal static bsk* sui(bsk* a, Mogre.IRenderQueueListener_Receiver t)
	{
		*(void**)a = ((IntPtr)GCHandle.Alloc((object)t)).ToPointer();
		return a;
	}

	/// <summary>
	/// Releases the handle stored by sui and nulls the slot. It must run once per sui: a second
	/// call would convert a null pointer back to a GCHandle, which the runtime rejects with an
	/// exception.
	/// </summary>
	[DebuggerStepThrough, SecurityCritical]
	internal static void suj(bsk* a)
	{
		((GCHandle)new IntPtr(*(void**)a)).Free();
		*(void**)a = null;
	}

	internal static std.bbu* suk(std.bbu* a)
	{
		Module1.rxq((std.bbv*)a);
		return a;
	}

	internal static std.bbu* sul(std.bbu* a)
	{
		Module1.suo((std.bbv*)a);
		return a;
	}

	internal static std.bbu* sum(std.bbu* a)
	{
		Module1.sup((std.bbv*)a);
		return a;
	}

	/// <summary>
	/// tpw is run on both iterators before the comparison. Two iterators are equal when the values
	/// at offset 8 match.
	/// </summary>
	internal static bool suq(std.bbv* a, std.bbv* _Right)
	{
		Module1.tpw(a, _Right);
		return *(uint*)(((int)a+8)) == *(uint*)(((int)_Right+8));
	}

	internal static std.bbx* sur(std.bbx* a)
	{
		Module1.ryb((std.bby*)a);
		return a;
	}

	internal static std.bbx* sus(std.bbx* a)
	{
		Module1.suv((std.bby*)a);
		return a;
	}

	internal static std.bbx* sut(std.bbx* a)
	{
		Module1.suw((std.bby*)a);
		return a;
	}

	/// <summary>
	/// Same comparison as suq for the other iterator type, run after tqa.
	/// </summary>
	internal static bool sux(std.bby* a, std.bby* _Right)
	{
		Module1.tqa(a, _Right);
		return *(uint*)(((int)a+8)) == *(uint*)(((int)_Right+8));
	}

	/// <summary>
	/// Builds a wrapper by initializing the same address from the given Ogre iterator through tcg.
	/// </summary>
	internal static Mogre.bbz* suy(Mogre.bbz* a, Ogre.bca* iter)
	{
		Module1.tcg((Ogre.bca*)a, iter);
		return a;
	}

	internal static Mogre.bce* suz(Mogre.bce* a, Ogre.bcf* iter)
	{
		Module1.ruz((Ogre.bcf*)a, iter);
		return a;
	}

	internal static std.bci* sva(std.bci* a)
	{
		Module1.svd((std.bch*)a);
		return a;
	}

	internal static std.bci* svb(std.bci* a)
	{
		Module1.sve((std.bch*)a);
		return a;
	}

	internal static std.bci* svc(std.bci* a)
	{
		Module1.svf((std.bch*)a);
		return a;
	}

	internal static std.bch* svd(std.bch* a)
	{
		Module1.tcr((std.bho*)a);
		return a;
	}

	internal static std.bck* svh(std.bck* a)
	{
		Module1.svk((std.bcl*)a);
		return a;
	}

	internal static std.bck* svi(std.bck* a)
	{
		Module1.svl((std.bcl*)a);
		return a;
	}

	internal static std.bck* svj(std.bck* a)
	{
		Module1.svm((std.bcl*)a);
		return a;
	}

	internal static std.bcl* svk(std.bcl* a)
	{
		Module1.tcu((std.bhq*)a);
		return a;
	}

	internal static std.bcn* svo(std.bcn* a)
	{
		Module1.svr((std.bco*)a);
		return a;
	}

	internal static std.bcn* svp(std.bcn* a)
	{
		Module1.svs((std.bco*)a);
		return a;
	}

	internal static std.bcn* svq(std.bcn* a)
	{
		Module1.svt((std.bco*)a);
		return a;
	}

	internal static std.bco* svr(std.bco* a)
	{
		Module1.tcv((std.bhs*)a);
		return a;
	}

	internal static std.bcq* svv(std.bcq* a)
	{
		Module1.sah((std.bcr*)a);
		return a;
	}

	internal static std.bcq* svw(std.bcq* a)
	{
		Module1.svz((std.bcr*)a);
		return a;
	}

	internal static std.bcq* svx(std.bcq* a)
	{
		Module1.swa((std.bcr*)a);
		return a;
	}

	/// <summary>
	/// Same pattern as suq: tqe is run first, then the values at offset 8 are compared.
	/// </summary>
	internal static bool swb(std.bcr* a, std.bcr* _Right)
	{
		Module1.tqe(a, _Right);
		return *(uint*)(((int)a+8)) == *(uint*)(((int)_Right+8));
	}

	internal static std.bct* swc(std.bct* a)
	{
		Module1.swf((std.bcu*)a);
		return a;
	}

	internal static std.bct* swd(std.bct* a)
	{
		Module1.swg((std.bcu*)a);
		return a;
	}

	internal static std.bct* swe(std.bct* a)
	{
		Module1.swh((std.bcu*)a);
		return a;
	}

	internal static std.bcu* swf(std.bcu* a)
	{
		Module1.tcw((std.bhv*)a);
		return a;
	}

	internal static std.bcw* swj(std.bcw* a)
	{
		Module1.swm((std.bcx*)a);
		return a;
	}

	internal static std.bcw* swk(std.bcw* a)
	{
		Module1.swn((std.bcx*)a);
		return a;
	}

	internal static std.bcw* swl(std.bcw* a)
	{
		Module1.swo((std.bcx*)a);
		return a;
	}

	internal static std.bcx* swm(std.bcx* a)
	{
		Module1.tcx((std.bhx*)a);
		return a;
	}

	/// <summary>
	/// Initializes the wrapper in place from the Ogre iterator through rwj, like suy.
	/// </summary>
	internal static Mogre.bcy* swq(Mogre.bcy* a, Ogre.bcz* iter)
	{
		Module1.rwj((Ogre.bcz*)a, iter);
		return a;
	}

	internal static Mogre.bda* swr(Mogre.bda* a, Ogre.bdb* iter)
	{
		Module1.rwm((Ogre.bdb*)a, iter);
		return a;
	}

	internal static std.bdd* sws(std.bdd* a)
	{
		Module1.sbu((std.bde*)a);
		return a;
	}

	internal static std.bdd* swt(std.bdd* a)
	{
		Module1.swv((std.bde*)a);
		return a;
	}

	internal static std.bdd* swu(std.bdd* a)
	{
		Module1.sww((std.bde*)a);
		return a;
	}

	/// <summary>
	/// Base conversion step: it forwards to sca on the same address and returns it unchanged.
	/// </summary>
	internal static std.bde* sbu(std.bde* a)
	{
		Module1.sca((std.bhz*)a);
		return a;
	}

	/// <summary>
	/// Last of the iterator-wrapper constructors; it initializes the wrapper in place through tch.
	/// </summary>
	internal static Mogre.bdf* swy(Mogre.bdf* a, Ogre.bdg* iter)
	{
		Module1.tch((Ogre.bdg*)a, iter);
		return a;
	}
}
