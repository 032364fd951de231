/*
 * Helpers for native memory in a 32-bit process. They work on raw structures at fixed byte offsets
 * and store 4-byte pointers as int. Two array-like structures keep begin, end and capacity-end
 * pointers at offsets 4, 8 and 12; each gets a count, a capacity, an emptiness test and an
 * assignment routine that picks its path by comparing source count with target count and capacity.
 * A binary tree of nodes with three links, a value at offset 12 and a flag byte at offset 21 gets
 * field accessors, rotations, extreme-node walks and a recursive subtree release. Many small
 * methods only view self as another type, forward one call and return self so calls can chain, and
 * a GCHandle pair links a managed object to a native int slot.
 */
using System;
using System.Diagnostics;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Security;
using Microsoft.VisualC;

internal partial class Module1 {
	/// <summary>
	/// Cdecl import taking one raw pointer; tek and tfh hand each released node to it.
	/// </summary>
	[DllImport("", EntryPoint = "", CallingConvention = CallingConvention.Cdecl, SetLastError = true), MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe void alju(void* ptr);
	/// <summary>
	/// Thiscall import, so the container pointer is passed as the native this; sxb and sxw call it
	/// on the target before changing it. SuppressUnmanagedCodeSecurity skips the per-call stack
	/// walk for the unmanaged code permission.
	/// </summary>
	[DllImport("", EntryPoint = "", CallingConvention = CallingConvention.ThisCall, SetLastError = true), MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe void alka(std._Container_base12* container);
	/// <summary>
	/// Assigns _Right's elements into self and returns self; self-assignment does nothing. With
	/// source count n, target count s and target capacity c: n of 0 goes to sxk, n up to s reuses
	/// the front of self, n up to c fills the existing slots and appends the rest, and a larger n
	/// releases the old block and asks tql for a new one.
	/// </summary>
	internal static unsafe std.bdj* sxb(std.bdj* self, std.bdj* _Right) {
		if ((nint)self != (nint)_Right) {
			alka((std._Container_base12*)self);
			if (sxg(_Right) == 0u) {
				sxk(self);
			} else if (sxg(_Right) <= sxg(self)) {
				// uei gets _Right's whole range and self's begin; its result and self's old end go
				// to tqm, then end is set to begin + n*4, so begin 0x100 and n 3 give 0x10C.
				Ogre.Image** val = uei(*(int*)((nint)_Right + 4), *(int*)((nint)_Right + 8), *(int*)((nint)self + 4));
				tqm(self, val, *(int*)((nint)self + 8));
				*(int*)((nint)self + 8) = *(int*)((nint)self + 4) + (int)sxg(_Right) * 4;
			} else if (sxg(_Right) <= sxd(self)) {
				// Splits _Right at self's current count: with s 3, c 5 and n 4, ptr lies 12 bytes
				// into _Right, the first three elements go through uei onto self's slots and the
				// fourth through uej from self's old end, whose result becomes the new end.
				Ogre.Image** ptr = *(int*)((nint)_Right + 4) + (int)(sxg(self) * 4u);
				uei(*(int*)((nint)_Right + 4), ptr, *(int*)((nint)self + 4));
				*(int*)((nint)self + 8) = uej(self, ptr, *(int*)((nint)_Right + 8), *(int*)((nint)self + 8));
			} else {
				// Skipped when begin is null. tqm gets the live range, then tqu at offset 16 gets
				// begin and the capacity in slots rather than the count, so the whole block is
				// handed over.
				if (*(int*)((nint)self + 4) != 0) {
					tqm(self, *(int*)((nint)self + 4), *(int*)((nint)self + 8));
					tqu((Ogre.bsr*)((nint)self + 16), *(int*)((nint)self + 4), (uint)(*(int*)((nint)self + 12) - *(int*)((nint)self + 4) >> 2));
				}
				// The end pointer is only rewritten when tql returns true; uej then fills from
				// self's begin.
				if (tql(self, sxg(_Right))) {
					*(int*)((nint)self + 8) = uej(self, *(int*)((nint)_Right + 4), *(int*)((nint)_Right + 8), *(int*)((nint)self + 4));
				}
			}
		}
		return self;
	}
	/// <summary>
	/// Capacity in 4-byte slots: (capacity end - begin) &gt;&gt; 2, so begin 0x1000 and capacity
	/// end 0x1010 give 4; the subtraction binds before the shift.
	/// </summary>
	internal static unsafe uint sxd(std.bdj* self) {
		return (uint)(*(int*)((nint)self + 12) - *(int*)((nint)self + 4) >> 2);
	}
	/// <summary>
	/// Element count from the end pointer at offset 8 the same way; sxb uses it for both source and
	/// target.
	/// </summary>
	internal static unsafe uint sxg(std.bdj* self) {
		return (uint)(*(int*)((nint)self + 8) - *(int*)((nint)self + 4) >> 2);
	}
	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool sxh(std.bdj* self) {
		return (*(int*)((nint)self + 4) == *(int*)((nint)self + 8)) ? true : false;
	}
	/// <summary>
	/// Views self as std.bdl, forwards to scx and returns self; sxo and sxp do the same with sxr
	/// and sxs.
	/// </summary>
	internal static unsafe std.bdk* sxn(std.bdk* self) {
		scx((std.bdl*)self);
		return self;
	}
	internal static unsafe std.bdk* sxo(std.bdk* self) {
		sxr((std.bdl*)self);
		return self;
	}
	internal static unsafe std.bdk* sxp(std.bdk* self) {
		sxs((std.bdl*)self);
		return self;
	}
	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool sxt(std.bdl* self, std.bdl* _Right) {
		tqy(self, _Right);
		return (*(int*)((nint)self + 8) == *(int*)((nint)_Right + 8)) ? true : false;
	}
	/// <summary>
	/// Same assignment algorithm as sxb for std.bdm, with syb as count, sxy as capacity and ueq,
	/// uer, trc, trk and trb in the matching roles.
	/// </summary>
	internal static unsafe std.bdm* sxw(std.bdm* self, std.bdm* _Right) {
		if ((nint)self != (nint)_Right) {
			alka((std._Container_base12*)self);
			if (syb(_Right) == 0u) {
				syf(self);
			} else if (syb(_Right) <= syb(self)) {
				Ogre.Image** val = ueq(*(int*)((nint)_Right + 4), *(int*)((nint)_Right + 8), *(int*)((nint)self + 4));
				trc(self, val, *(int*)((nint)self + 8));
				*(int*)((nint)self + 8) = *(int*)((nint)self + 4) + (int)syb(_Right) * 4;
			} else if (syb(_Right) <= sxy(self)) {
				Ogre.Image** ptr = *(int*)((nint)_Right + 4) + (int)(syb(self) * 4u);
				ueq(*(int*)((nint)_Right + 4), ptr, *(int*)((nint)self + 4));
				*(int*)((nint)self + 8) = uer(self, ptr, *(int*)((nint)_Right + 8), *(int*)((nint)self + 8));
			} else {
				// As in sxb, the release is sized by capacity slots and only done when begin is
				// non-null.
				if (*(int*)((nint)self + 4) != 0) {
					trc(self, *(int*)((nint)self + 4), *(int*)((nint)self + 8));
					trk((Ogre.bsu*)((nint)self + 16), *(int*)((nint)self + 4), (uint)(*(int*)((nint)self + 12) - *(int*)((nint)self + 4) >> 2));
				}
				if (trb(self, syb(_Right))) {
					*(int*)((nint)self + 8) = uer(self, *(int*)((nint)_Right + 4), *(int*)((nint)_Right + 8), *(int*)((nint)self + 4));
				}
			}
		}
		return self;
	}
	internal static unsafe uint sxy(std.bdm* self) {
		return (uint)(*(int*)((nint)self + 12) - *(int*)((nint)self + 4) >> 2);
	}
	internal static unsafe uint syb(std.bdm* self) {
		return (uint)(*(int*)((nint)self + 8) - *(int*)((nint)self + 4) >> 2);
	}
	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool syc(std.bdm* self) {
		return (*(int*)((nint)self + 4) == *(int*)((nint)self + 8)) ? true : false;
	}
	/// <summary>
	/// syi, syj and syk forward the std.bdo view of self to sdi, sym and syn.
	/// </summary>
	internal static unsafe std.bdn* syi(std.bdn* self) {
		sdi((std.bdo*)self);
		return self;
	}
	internal static unsafe std.bdn* syj(std.bdn* self) {
		sym((std.bdo*)self);
		return self;
	}
	internal static unsafe std.bdn* syk(std.bdn* self) {
		syn((std.bdo*)self);
		return self;
	}
	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool syo(std.bdo* self, std.bdo* _Right) {
		tro(self, _Right);
		return (*(int*)((nint)self + 8) == *(int*)((nint)_Right + 8)) ? true : false;
	}
	/// <summary>
	/// syp, syq and syr forward the std.bdr view to sdt, syt and syu; sdt in turn forwards to sdz.
	/// </summary>
	internal static unsafe std.bdq* syp(std.bdq* self) {
		sdt((std.bdr*)self);
		return self;
	}
	internal static unsafe std.bdq* syq(std.bdq* self) {
		syt((std.bdr*)self);
		return self;
	}
	internal static unsafe std.bdq* syr(std.bdq* self) {
		syu((std.bdr*)self);
		return self;
	}
	internal static unsafe std.bdr* sdt(std.bdr* self) {
		sdz((std.bif*)self);
		return self;
	}
	internal static unsafe std.bdt* sel(std.bdt* self) {
		ser((std.bih*)self);
		return self;
	}
	/// <summary>
	/// Passes self viewed as Ogre.bdv together with iter to tck, which forwards to tda and then to
	/// tdo.
	/// </summary>
	internal static unsafe Mogre.bdu* syz(Mogre.bdu* self, Ogre.bdv* iter) {
		tck((Ogre.bdv*)self, iter);
		return self;
	}
	/// <summary>
	/// sza, szb and szc forward the std.bdy view to sfh, sze and szf.
	/// </summary>
	internal static unsafe std.bdx* sza(std.bdx* self) {
		sfh((std.bdy*)self);
		return self;
	}
	internal static unsafe std.bdx* szb(std.bdx* self) {
		sze((std.bdy*)self);
		return self;
	}
	internal static unsafe std.bdx* szc(std.bdx* self) {
		szf((std.bdy*)self);
		return self;
	}
	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool szg(std.bdy* self, std.bdy* _Right) {
		tsb(self, _Right);
		return (*(int*)((nint)self + 8) == *(int*)((nint)_Right + 8)) ? true : false;
	}
	internal static unsafe std.bea* szh(std.bea* self) {
		sfu((std.bed*)self);
		return self;
	}
	internal static unsafe std.bea* szi(std.bea* self) {
		szl((std.bed*)self);
		return self;
	}
	internal static unsafe std.bea* szj(std.bea* self) {
		szm((std.bed*)self);
		return self;
	}
	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool szn(std.bed* self, std.bed* _Right) {
		tsf(self, _Right);
		return (*(int*)((nint)self + 8) == *(int*)((nint)_Right + 8)) ? true : false;
	}
	internal static unsafe std.bec* szo(std.bec* self) {
		sgc((std.bee*)self);
		return self;
	}
	internal static unsafe std.bec* szp(std.bec* self) {
		szs((std.bee*)self);
		return self;
	}
	internal static unsafe std.bec* szq(std.bec* self) {
		szt((std.bee*)self);
		return self;
	}
	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool szu(std.bee* self, std.bee* _Right) {
		tsj(self, _Right);
		return (*(int*)((nint)self + 8) == *(int*)((nint)_Right + 8)) ? true : false;
	}
	/// <summary>
	/// szv through szy follow the syz pattern, each reaching its own chain of two-argument
	/// forwards.
	/// </summary>
	internal static unsafe Mogre.bef* szv(Mogre.bef* self, Ogre.beg* iter) {
		tcl((Ogre.beg*)self, iter);
		return self;
	}
	internal static unsafe Mogre.beh* szw(Mogre.beh* self, Ogre.bei* iter) {
		tcm((Ogre.bei*)self, iter);
		return self;
	}
	internal static unsafe Mogre.bej* szx(Mogre.bej* self, Ogre.bek* iter) {
		tcn((Ogre.bek*)self, iter);
		return self;
	}
	internal static unsafe Mogre.bel* szy(Mogre.bel* self, Ogre.bem* iter) {
		tco((Ogre.bem*)self, iter);
		return self;
	}
	/// <summary>
	/// Passes both operands as std.bsx to tsl and returns self.
	/// </summary>
	internal static unsafe std.ben* taa(std.ben* self, std.ben* _Right) {
		tsl((std.bsx*)self, (std.bsx*)_Right);
		return self;
	}
	/// <summary>
	/// The count is kept directly as an int at offset 12, not derived from pointers; taf tests it
	/// for zero and tah resets it.
	/// </summary>
	internal static unsafe uint tae(std.bsx* self) {
		return (uint)(*(int*)((nint)self + 12));
	}
	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool taf(std.bsx* self) {
		return (tae(self) == 0) ? true : false;
	}
	/// <summary>
	/// tss and tsm run first, and tsm receives the value read through tsq before that slot is
	/// overwritten. The slots from tsq, tsn and tsp then all take the value at offset 8, and the
	/// count becomes 0.
	/// </summary>
	internal static unsafe void tah(std.bsx* self) {
		tss(self, self, 0);
		tsm(self, *(int*)tsq(self));
		*(int*)tsq(self) = *(int*)((nint)self + 8);
		*(int*)tsn(self) = *(int*)((nint)self + 8);
		*(int*)tsp(self) = *(int*)((nint)self + 8);
		*(int*)((nint)self + 12) = 0;
	}
	/// <summary>
	/// tak, tal and tao forward the std.bep view to shs, tap and taq; shs forwards further to shw.
	/// </summary>
	internal static unsafe std.beo* tak(std.beo* self) {
		shs((std.bep*)self);
		return self;
	}
	internal static unsafe std.beo* tal(std.beo* self) {
		tap((std.bep*)self);
		return self;
	}
	internal static unsafe std.beo* tao(std.beo* self) {
		taq((std.bep*)self);
		return self;
	}
	internal static unsafe std.bep* shs(std.bep* self) {
		shw((std.bjc*)self);
		return self;
	}
	/// <summary>
	/// Allocates a normal GCHandle for t, which keeps t from being collected, and stores its IntPtr
	/// as an int in the first 4 bytes of self, relying on 32-bit pointers. The handle lives until
	/// tat frees it.
	/// </summary>
	internal static unsafe btd* tas(btd* self, Mogre.IRenderSystem_Listener_Receiver t) {
		*(int*)self = (int)GCHandle.ToIntPtr(GCHandle.Alloc(t));
		return self;
	}
	[SecurityCritical]
	[DebuggerStepThrough]
	internal static unsafe void tat(btd* self) {
		// Rebuilds the handle from the stored int; the slot must still hold the value written by
		// tas.
		IntPtr intPtr = new IntPtr(*(int*)self);
		GCHandle val = (GCHandle)intPtr;
		// After Free the slot is zeroed so it no longer holds the freed handle's value.
		val.Free();
		*(int*)self = 0;
	}
	internal static unsafe Mogre.beq* tau(Mogre.beq* self, Ogre.ber* iter) {
		rvv((Ogre.ber*)self, iter);
		return self;
	}
	/// <summary>
	/// tav, taw and tax forward the std.bex view to siv, tay and taz; siv forwards further to siz.
	/// </summary>
	internal static unsafe std.bew* tav(std.bew* self) {
		siv((std.bex*)self);
		return self;
	}
	internal static unsafe std.bew* taw(std.bew* self) {
		tay((std.bex*)self);
		return self;
	}
	internal static unsafe std.bew* tax(std.bew* self) {
		taz((std.bex*)self);
		return self;
	}
	internal static unsafe std.bex* siv(std.bex* self) {
		siz((std.bje*)self);
		return self;
	}
	[SpecialName]
	internal static unsafe std.bch* svd(std.bch* self, std.bch* other) {
		tcr((std.bho*)self, (std.bho*)other);
		return self;
	}
	[SpecialName]
	internal static unsafe std.bbh* slb(std.bbh* self, std.bbh* other) {
		rtv((std.bbi*)self, (std.bbi*)other);
		return self;
	}
	internal static unsafe std.bfy* rtz(std.bfy* self) {
		// Hands the iterator's std._Iterator_base12 view to the one-argument lrj; rxt, rye, sak,
		// sda, sdl, sfk, sgn and sgq do the same.
		lrj((std._Iterator_base12*)self);
		return self;
	}
	[SpecialName]
	internal static unsafe Ogre.bbk* tbe(Ogre.bbk* self, Ogre.bbk* other) {
		tcs((Ogre.bfz*)self, (Ogre.bfz*)other);
		return self;
	}
	[SpecialName]
	internal static unsafe Ogre.bbm* tbf(Ogre.bbm* self, Ogre.bbm* other) {
		tct((Ogre.bga*)self, (Ogre.bga*)other);
		return self;
	}
	[SpecialName]
	internal static unsafe std.bcl* svk(std.bcl* self, std.bcl* other) {
		tcu((std.bhq*)self, (std.bhq*)other);
		return self;
	}
	[SpecialName]
	internal static unsafe std.bco* svr(std.bco* self, std.bco* other) {
		tcv((std.bhs*)self, (std.bhs*)other);
		return self;
	}
	[SpecialName]
	internal static unsafe std.bcq* svv(std.bcq* self, std.bcq* other) {
		sah((std.bcr*)self, (std.bcr*)other);
		return self;
	}
	[SpecialName]
	internal static unsafe std.bcu* swf(std.bcu* self, std.bcu* other) {
		tcw((std.bhv*)self, (std.bhv*)other);
		return self;
	}
	[SpecialName]
	internal static unsafe std.bcx* swm(std.bcx* self, std.bcx* other) {
		tcx((std.bhx*)self, (std.bhx*)other);
		return self;
	}
	[SpecialName]
	internal static unsafe std.bbu* suk(std.bbu* self, std.bbu* other) {
		rxq((std.bbv*)self, (std.bbv*)other);
		return self;
	}
	[SpecialName]
	internal static unsafe std.bdx* sza(std.bdx* self, std.bdx* other) {
		sfh((std.bdy*)self, (std.bdy*)other);
		return self;
	}
	[SpecialName]
	internal static unsafe std.bea* szh(std.bea* self, std.bea* other) {
		sfu((std.bed*)self, (std.bed*)other);
		return self;
	}
	[SpecialName]
	internal static unsafe std.bec* szo(std.bec* self, std.bec* other) {
		sgc((std.bee*)self, (std.bee*)other);
		return self;
	}
	[SpecialName]
	internal static unsafe std.bbx* sur(std.bbx* self, std.bbx* other) {
		ryb((std.bby*)self, (std.bby*)other);
		return self;
	}
	internal static unsafe std.bhk* rxt(std.bhk* self) {
		lrj((std._Iterator_base12*)self);
		return self;
	}
	internal static unsafe std.bhl* rye(std.bhl* self) {
		lrj((std._Iterator_base12*)self);
		return self;
	}
	[SpecialName]
	internal static unsafe Ogre.bca* tcg(Ogre.bca* self, Ogre.bca* other) {
		tcy((Ogre.bhm*)self, (Ogre.bhm*)other);
		return self;
	}
	internal static unsafe std.bhu* sak(std.bhu* self) {
		lrj((std._Iterator_base12*)self);
		return self;
	}
	[SpecialName]
	internal static unsafe Ogre.bdg* tch(Ogre.bdg* self, Ogre.bdg* other) {
		tcz((Ogre.bib*)self, (Ogre.bib*)other);
		return self;
	}
	[SpecialName]
	internal static unsafe std.bdk* sxn(std.bdk* self, std.bdk* other) {
		scx((std.bdl*)self, (std.bdl*)other);
		return self;
	}
	internal static unsafe std.bid* sda(std.bid* self) {
		lrj((std._Iterator_base12*)self);
		return self;
	}
	[SpecialName]
	internal static unsafe std.bdn* syi(std.bdn* self, std.bdn* other) {
		sdi((std.bdo*)self, (std.bdo*)other);
		return self;
	}
	internal static unsafe std.bie* sdl(std.bie* self) {
		lrj((std._Iterator_base12*)self);
		return self;
	}
	[SpecialName]
	internal static unsafe Ogre.bdv* tck(Ogre.bdv* self, Ogre.bdv* other) {
		tda((Ogre.bij*)self, (Ogre.bij*)other);
		return self;
	}
	internal static unsafe std.bio* sfk(std.bio* self) {
		lrj((std._Iterator_base12*)self);
		return self;
	}
	internal static unsafe std.bip* sgn(std.bip* self) {
		lrj((std._Iterator_base12*)self);
		return self;
	}
	internal static unsafe std.biq* sgq(std.biq* self) {
		lrj((std._Iterator_base12*)self);
		return self;
	}
	[SpecialName]
	internal static unsafe Ogre.beg* tcl(Ogre.beg* self, Ogre.beg* other) {
		tdb((Ogre.bir*)self, (Ogre.bir*)other);
		return self;
	}
	[SpecialName]
	internal static unsafe Ogre.bei* tcm(Ogre.bei* self, Ogre.bei* other) {
		tdc((Ogre.bis*)self, (Ogre.bis*)other);
		return self;
	}
	[SpecialName]
	internal static unsafe Ogre.bek* tcn(Ogre.bek* self, Ogre.bek* other) {
		tdd((Ogre.bit*)self, (Ogre.bit*)other);
		return self;
	}
	[SpecialName]
	internal static unsafe Ogre.bem* tco(Ogre.bem* self, Ogre.bem* other) {
		tde((Ogre.biu*)self, (Ogre.biu*)other);
		return self;
	}
	[SpecialName]
	internal static unsafe Ogre.bfz* tcs(Ogre.bfz* self, Ogre.bfz* other) {
		tdg((Ogre.bgb*)self, (Ogre.bgb*)other);
		return self;
	}
	[SpecialName]
	internal static unsafe Ogre.bga* tct(Ogre.bga* self, Ogre.bga* other) {
		tdh((Ogre.bgc*)self, (Ogre.bgc*)other);
		return self;
	}
	[SpecialName]
	internal static unsafe Ogre.bhm* tcy(Ogre.bhm* self, Ogre.bhm* other) {
		tdm((Ogre.bhn*)self, (Ogre.bhn*)other);
		return self;
	}
	[SpecialName]
	internal static unsafe Ogre.bib* tcz(Ogre.bib* self, Ogre.bib* other) {
		tdn((Ogre.bic*)self, (Ogre.bic*)other);
		return self;
	}
	[SpecialName]
	internal static unsafe Ogre.bij* tda(Ogre.bij* self, Ogre.bij* other) {
		tdo((Ogre.bik*)self, (Ogre.bik*)other);
		return self;
	}
	[SpecialName]
	internal static unsafe Ogre.bir* tdb(Ogre.bir* self, Ogre.bir* other) {
		tdp((Ogre.biv*)self, (Ogre.biv*)other);
		return self;
	}
	[SpecialName]
	internal static unsafe Ogre.bis* tdc(Ogre.bis* self, Ogre.bis* other) {
		tdq((Ogre.biw*)self, (Ogre.biw*)other);
		return self;
	}
	[SpecialName]
	internal static unsafe Ogre.bit* tdd(Ogre.bit* self, Ogre.bit* other) {
		tdr((Ogre.bix*)self, (Ogre.bix*)other);
		return self;
	}
	[SpecialName]
	internal static unsafe Ogre.biu* tde(Ogre.biu* self, Ogre.biu* other) {
		tds((Ogre.biy*)self, (Ogre.biy*)other);
		return self;
	}
	[SpecialName]
	internal static unsafe std.bhp* tdf(std.bhp* self, std.bhp* other) {
		// Two-argument lrj with both operands as std._Iterator_base12; tdi, tdj, tdk, tdl, tdz,
		// tea and teb differ only in pointer type.
		lrj((std._Iterator_base12*)self, (std._Iterator_base12*)other);
		return self;
	}
	[SpecialName]
	internal static unsafe std.bhr* tdi(std.bhr* self, std.bhr* other) {
		lrj((std._Iterator_base12*)self, (std._Iterator_base12*)other);
		return self;
	}
	[SpecialName]
	internal static unsafe std.bht* tdj(std.bht* self, std.bht* other) {
		lrj((std._Iterator_base12*)self, (std._Iterator_base12*)other);
		return self;
	}
	[SpecialName]
	internal static unsafe std.bhw* tdk(std.bhw* self, std.bhw* other) {
		lrj((std._Iterator_base12*)self, (std._Iterator_base12*)other);
		return self;
	}
	[SpecialName]
	internal static unsafe std.bhy* tdl(std.bhy* self, std.bhy* other) {
		lrj((std._Iterator_base12*)self, (std._Iterator_base12*)other);
		return self;
	}
	[SpecialName]
	internal static unsafe std.bgd* tdt(std.bgd* self, std.bgd* other) {
		tdw((std.bge*)self, (std.bge*)other);
		return self;
	}
	[SpecialName]
	internal static unsafe std.bdd* sws(std.bdd* self, std.bdd* other) {
		sbu((std.bde*)self, (std.bde*)other);
		return self;
	}
	[SpecialName]
	internal static unsafe std.bil* tdu(std.bil* self, std.bil* other) {
		tdx((std.bim*)self, (std.bim*)other);
		return self;
	}
	[SpecialName]
	internal static unsafe std.biz* tdv(std.biz* self, std.biz* other) {
		tdy((std.bja*)self, (std.bja*)other);
		return self;
	}
	[SpecialName]
	internal static unsafe std.bgf* tdz(std.bgf* self, std.bgf* other) {
		lrj((std._Iterator_base12*)self, (std._Iterator_base12*)other);
		return self;
	}
	[SpecialName]
	internal static unsafe std.bin* tea(std.bin* self, std.bin* other) {
		lrj((std._Iterator_base12*)self, (std._Iterator_base12*)other);
		return self;
	}
	[SpecialName]
	internal static unsafe std.bjb* teb(std.bjb* self, std.bjb* other) {
		lrj((std._Iterator_base12*)self, (std._Iterator_base12*)other);
		return self;
	}
	/// <summary>
	/// Forwards self unchanged to sjs.
	/// </summary>
	internal static unsafe void tee(std.bcg* self) {
		sjs(self);
	}
	/// <summary>
	/// Link slots of a std.btj node: tei gives offset 0, tej offset 4.
	/// </summary>
	internal static unsafe std.btj._Node** tei(std.btj._Node* _Pnode) {
		return (std.btj._Node**)_Pnode;
	}
	internal static unsafe std.btj._Node** tej(std.btj._Node* _Pnode) {
		return (std.btj._Node**)((nint)_Pnode + 4);
	}
	/// <summary>
	/// Releases one node through alju; only ptr is passed on.
	/// </summary>
	internal static unsafe void tek(Ogre.btp* self, std.btj._Node* ptr, uint count) {
		alju(ptr);
	}
	/// <summary>
	/// uvi runs on self first, then uvr gets mnc's and lxl's results for _Newstr plus the int at
	/// offset 64 of self.
	/// </summary>
	internal static unsafe void tel(std.btq* self, std.dg* _Newstr) {
		uvi(self);
		uvr(self, mnc(_Newstr), lxl(_Newstr), *(int*)((nint)self + 64));
	}
	/// <summary>
	/// Releases a whole subtree. Recursion covers each node's offset-8 side and the loop walks the
	/// offset-0 side, so recursion depth follows only offset-8 chains. The loop stops at a node
	/// whose byte at offset 21 is nonzero.
	/// </summary>
	internal static unsafe void teo(std.bjh* self, std.btr._Node* _Rootnode) {
		std.btr._Node* node = _Rootnode;
		while (*tez(node) == 0) {
			teo(self, *(int*)tfc(node));
			// The next node is read before the current one is released, so no read touches
			// released memory.
			node = *(int*)tfa(node);
			// Each node's value at offset 12 goes through ubf to ubg at self+20 before the node
			// goes to tfh at self+16 with a count of 1.
			ubg((Ogre.aka*)((nint)self + 20), ubf(tfd(_Rootnode)));
			tfh((Ogre.akd*)((nint)self + 16), _Rootnode, 1u);
			_Rootnode = node;
		}
	}
	/// <summary>
	/// The head node is the pointer at offset 8 of self; tep returns its offset-0 slot, ter its
	/// offset-8 slot and tes its offset-4 slot, which teq and tet treat as the root.
	/// </summary>
	internal static unsafe std.btr._Node** tep(std.bjh* self) {
		return tfa(*(int*)((nint)self + 8));
	}
	/// <summary>
	/// Rotation lifting _Wherenode's offset-8 child into its place: the child's offset-0 subtree
	/// moves to _Wherenode's offset-8 slot, the child takes _Wherenode's parent link at offset 4,
	/// and _Wherenode becomes the child's offset-0 node. In-order sequence is unchanged.
	/// </summary>
	internal static unsafe void teq(std.bjh* self, std.btr._Node* _Wherenode) {
		std.btr._Node* ptr = *(int*)tfc(_Wherenode);
		*(int*)tfc(_Wherenode) = *(int*)tfa(ptr);
		// The moved subtree gets a new parent link only if its offset-21 byte is zero, so flagged
		// nodes are never rewritten here.
		if (*tez(*(int*)tfa(ptr)) == 0) {
			*(int*)tfb(*(int*)tfa(ptr)) = _Wherenode;
		}
		*(int*)tfb(ptr) = *(int*)tfb(_Wherenode);
		// Whatever pointed at _Wherenode now points at the child: the head's root slot if
		// _Wherenode was root, otherwise the parent's offset-0 or offset-8 slot, chosen by which
		// one held _Wherenode.
		if ((nint)_Wherenode == (nint)(nuint)(uint)(*(int*)tes(self))) {
			*(int*)tes(self) = ptr;
		} else if ((nint)_Wherenode == (nint)(nuint)(uint)(*(int*)tfa(*(int*)tfb(_Wherenode)))) {
			*(int*)tfa(*(int*)tfb(_Wherenode)) = ptr;
		} else {
			*(int*)tfc(*(int*)tfb(_Wherenode)) = ptr;
		}
		*(int*)tfa(ptr) = _Wherenode;
		*(int*)tfb(_Wherenode) = ptr;
	}
	internal static unsafe std.btr._Node** ter(std.bjh* self) {
		return tfc(*(int*)((nint)self + 8));
	}
	internal static unsafe std.btr._Node** tes(std.bjh* self) {
		return tfb(*(int*)((nint)self + 8));
	}
	/// <summary>
	/// Mirror of teq: lifts the offset-0 child, with offsets 0 and 8 swapped in every step.
	/// </summary>
	internal static unsafe void tet(std.bjh* self, std.btr._Node* _Wherenode) {
		std.btr._Node* ptr = *(int*)tfa(_Wherenode);
		*(int*)tfa(_Wherenode) = *(int*)tfc(ptr);
		if (*tez(*(int*)tfc(ptr)) == 0) {
			*(int*)tfb(*(int*)tfc(ptr)) = _Wherenode;
		}
		*(int*)tfb(ptr) = *(int*)tfb(_Wherenode);
		if ((nint)_Wherenode == (nint)(nuint)(uint)(*(int*)tes(self))) {
			*(int*)tes(self) = ptr;
		} else if ((nint)_Wherenode == (nint)(nuint)(uint)(*(int*)tfc(*(int*)tfb(_Wherenode)))) {
			*(int*)tfc(*(int*)tfb(_Wherenode)) = ptr;
		} else {
			*(int*)tfa(*(int*)tfb(_Wherenode)) = ptr;
		}
		*(int*)tfc(ptr) = _Wherenode;
		*(int*)tfb(_Wherenode) = ptr;
	}
	/// <summary>
	/// Node layout: links at offsets 0, 4 and 8, the value from 12, and bytes at 20 and 21; a
	/// nonzero byte at 21 ends the loops in teo, tfe and tff.
	/// </summary>
	internal static unsafe sbyte* tey(std.btr._Node* _Pnode) {
		return (sbyte*)((nint)_Pnode + 20);
	}
	internal static unsafe sbyte* tez(std.btr._Node* _Pnode) {
		return (sbyte*)((nint)_Pnode + 21);
	}
	internal static unsafe std.btr._Node** tfa(std.btr._Node* _Pnode) {
		return (std.btr._Node**)_Pnode;
	}
	internal static unsafe std.btr._Node** tfb(std.btr._Node* _Pnode) {
		return (std.btr._Node**)((nint)_Pnode + 4);
	}
	internal static unsafe std.btr._Node** tfc(std.btr._Node* _Pnode) {
		return (std.btr._Node**)((nint)_Pnode + 8);
	}
	internal static unsafe std.btt* tfd(std.btr._Node* _Pnode) {
		return (std.btt*)((nint)_Pnode + 12);
	}
	/// <summary>
	/// Follows offset-8 links until the next one leads to a flagged node and returns the last node
	/// on that path; _Pnode itself is never tested, only its successors.
	/// </summary>
	internal static unsafe std.btr._Node* tfe(std.btr._Node* _Pnode) {
		while (*tez(*(int*)tfc(_Pnode)) == 0) {
			_Pnode = *(int*)tfc(_Pnode);
		}
		return _Pnode;
	}
	/// <summary>
	/// Same walk along offset-0 links.
	/// </summary>
	internal static unsafe std.btr._Node* tff(std.btr._Node* _Pnode) {
		while (*tez(*(int*)tfa(_Pnode)) == 0L) {
			_Pnode = *(int*)tfa(_Pnode);
		}
		return _Pnode;
	}
	/// <summary>
	/// Like tek: releases the node through alju, passing only ptr.
	/// </summary>
	internal static unsafe void tfh(Ogre.akd* self, std.btr._Node* ptr, uint count) {
		alju(ptr);
	}
	/// <summary>
	/// Passes ufa's result for _Right to ttx on self.
	/// </summary>
	internal static unsafe std.bbg* aspx(std.bbg* self, std.bbg* _Right) {
		ttx(self, ufa(_Right));
		return self;
	}
	/// <summary>
	/// Limit returned by tua for the object at offset 16; tfl checks the requested capacity against
	/// it.
	/// </summary>
	internal static unsafe uint tfj(std.bbg* self) {
		return tua((Ogre.bjk*)((nint)self + 16));
	}
	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool tfl(std.bbg* self, uint _Capacity) {
		*(int*)((nint)self + 4) = 0;
		*(int*)((nint)self + 8) = 0;
		*(int*)((nint)self + 12) = 0;
		if (_Capacity == 0u) {
			return false;
		}
		// Requests above tfj's limit go to tfr. Otherwise tfx at offset 16 supplies the block, end
		// starts at begin and capacity end lies _Capacity*36 bytes on; 3 elements give begin +
		// 108.
		if (tfj(self) < _Capacity) {
			tfr(self);
		} else {
			*(int*)((nint)self + 4) = tfx((Ogre.bjk*)((nint)self + 16), _Capacity, 0);
			*(int*)((nint)self + 8) = *(int*)((nint)self + 4);
			*(int*)((nint)self + 12) = *(int*)((nint)self + 4) + (int)_Capacity * 36;
		}
		return true;
	}
	/// <summary>
	/// Passes the element range and the object at offset 16 to ufb.
	/// </summary>
	internal static unsafe void tfm(std.bbg* self, Ogre.BillboardChain.Element* _First, Ogre.BillboardChain.Element* _Last) {
		ufb(_First, _Last, (Ogre.bjk*)((nint)self + 16));
	}
}
