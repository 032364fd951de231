/*
 * Connects Mogre's managed wrappers to native Ogre storage through small pointer helpers for
 * contiguous element arrays. The element types are TexturePtr slots of 16 bytes,
 * ShadowTextureConfig of 12, Bone and QueuedGeometry pointers of 4, and
 * LinkedSkeletonAnimationSource of 52. Several patterns recur across these types: filling a range
 * from one value, transferring a range backward so it ends at a destination, reordering a range
 * along the cycles of a shift of _Mid - _First positions, measuring the element distance between
 * two positions read at offset 8, and indexing with a range check before reading a base address at
 * offset 4. Untagged overloads compute an iterator tag and forward to a tagged overload, and many
 * helpers only return their argument or pass it on. Other routines pass a CLRObject handle and a
 * new Mogre wrapper built on it to lho, and ajum runs aonq on a spline before optionally releasing
 * it.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Security;

internal partial class Module1
{
	/// <summary>
	/// Native release routine used only by ajum, which calls it after aonq and only when bit 0 of
	/// its flag argument is set.
	/// </summary>
	[DllImport("", EntryPoint = "", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	internal static extern unsafe void delete(void* p0);

	/// <summary>
	/// Called only by the Bone-pointer overload of ajwc, which passes the destination start, the
	/// source start and a byte count of four times the element count.
	/// </summary>
	[DllImport("", EntryPoint = "", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	internal static extern unsafe void* memmove(void* p0, void* p1, uint p2);

	/// <summary>
	/// Thiscall import taking a destination slot and then a source slot; ajss calls it once per
	/// 16-byte slot with one shared source, and the tagged ajsj calls it while walking both ranges
	/// from the back.
	/// </summary>
	[DllImport("", EntryPoint = "", SetLastError = true, CallingConvention = CallingConvention.ThisCall)]
	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	internal static extern unsafe Ogre.TexturePtr* altc(Ogre.TexturePtr* p0, Ogre.TexturePtr* p1);

	/// <summary>
	/// Thiscall import that ajum invokes on the spline before any release, so the object is handled
	/// in place first and freed second.
	/// </summary>
	[DllImport("", EntryPoint = "", SetLastError = true, CallingConvention = CallingConvention.ThisCall)]
	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	internal static extern unsafe void aonq(Ogre.SimpleSpline* p0);

	/// <summary>
	/// Forwards to ajrq unchanged; neither the count nor the value pointer is checked here.
	/// </summary>
	internal static unsafe void ajrh(std.bbw* a, uint _Count, Ogre.ShadowTextureConfig* _Val)
	{
		ajrq(a, _Count, _Val);
	}

	/// <summary>
	/// Result comes straight from tpy applied to the addresses 12 and 24 bytes into a; U1
	/// marshalling makes the bool one byte wide at the native boundary.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool ajrk(Ogre.bhn* a)
	{
		bool result = tpy((std.bby*)((nint)a + 12), (std.bby*)((nint)a + 24));
		return result;
	}

	/// <summary>
	/// Fills _Count TexturePtr slots from _Pval via ajsn, handing it the object 16 bytes into a,
	/// then returns the slot just past the block: 16 bytes each, so _Count 3 gives _Ptr plus 48
	/// bytes.
	/// </summary>
	internal static unsafe Ogre.TexturePtr* ajrv(std.bbs* a, Ogre.TexturePtr* _Ptr, uint _Count, Ogre.TexturePtr* _Pval)
	{
		ajsn(_Ptr, _Count, _Pval, (Ogre.bkz*)((nint)a + 16));
		Ogre.TexturePtr* result = (Ogre.TexturePtr*)((nint)_Ptr + (int)(_Count * 16u));
		return result;
	}

	/// <summary>
	/// Passes the negated offset to tpt, so _Off 2 reaches it as -2; ajtx gives tpt the offset
	/// unnegated. In unchecked arithmetic int.MinValue negates to itself.
	/// </summary>
	internal static unsafe std.bbu* ajrw(std.bbu* a, int _Off)
	{
		std.bbu* result = tpt(a, -_Off);
		return result;
	}

	/// <summary>
	/// Same negation pattern as ajrw, applied through twg.
	/// </summary>
	internal static unsafe std.bbv* ajrx(std.bbv* a, int _Off)
	{
		std.bbv* result = twg(a, -_Off);
		return result;
	}

	/// <summary>
	/// Same as ajrv with 12-byte ShadowTextureConfig elements, so _Count 4 returns _Ptr plus 48
	/// bytes.
	/// </summary>
	internal static unsafe Ogre.ShadowTextureConfig* ajry(std.bbw* a, Ogre.ShadowTextureConfig* _Ptr, uint _Count, Ogre.ShadowTextureConfig* _Pval)
	{
		ajso(_Ptr, _Count, _Pval, (Ogre.brp*)((nint)a + 16));
		Ogre.ShadowTextureConfig* result = (Ogre.ShadowTextureConfig*)((nint)_Ptr + (int)(_Count * 12u));
		return result;
	}

	/// <summary>
	/// Negated offset to tpx; ajuc is the unnegated counterpart.
	/// </summary>
	internal static unsafe std.bbx* ajrz(std.bbx* a, int _Off)
	{
		std.bbx* result = tpx(a, -_Off);
		return result;
	}

	/// <summary>
	/// Negated offset to twh.
	/// </summary>
	internal static unsafe std.bby* ajsa(std.bby* a, int _Off)
	{
		std.bby* result = twh(a, -_Off);
		return result;
	}

	/// <summary>
	/// Wraps the native pointer through the user-defined explicit conversion to Mogre.TexturePtr.
	/// </summary>
	internal static unsafe Mogre.TexturePtr ajsb(Ogre.TexturePtr* value)
	{
		Mogre.TexturePtr result = (Mogre.TexturePtr)value;
		return result;
	}

	/// <summary>
	/// Wraps through the user-defined explicit conversion to Mogre.ShadowTextureConfig.
	/// </summary>
	internal static unsafe Mogre.ShadowTextureConfig ajse(Ogre.ShadowTextureConfig* value)
	{
		Mogre.ShadowTextureConfig result = (Mogre.ShadowTextureConfig)value;
		return result;
	}

	/// <summary>
	/// Returns its argument unchanged, so callers receive the same address back.
	/// </summary>
	internal static unsafe Ogre.TexturePtr* ajsh(Ogre.TexturePtr* _Val)
	{
		Ogre.TexturePtr* result = _Val;
		return result;
	}

	/// <summary>
	/// Chooses the tag from source and destination with ulp, then runs the tagged ajsj, which ends
	/// the transferred block just before _Dest and returns its new start.
	/// </summary>
	internal static unsafe Ogre.TexturePtr* ajsj(Ogre.TexturePtr* _First, Ogre.TexturePtr* _Last, Ogre.TexturePtr* _Dest)
	{
		Ogre.TexturePtr* result;
		std._Nonscalar_ptr_iterator_tag tag = ulp(_First, _Dest);
		result = ajsj(_First, _Last, _Dest, tag);
		return result;
	}

	internal static unsafe Ogre.ShadowTextureConfig* ajsk(Ogre.ShadowTextureConfig* _Val)
	{
		Ogre.ShadowTextureConfig* result = _Val;
		return result;
	}

	/// <summary>
	/// Chooses the tag with umf and forwards to the tagged ajsm.
	/// </summary>
	internal static unsafe Ogre.ShadowTextureConfig* ajsm(Ogre.ShadowTextureConfig* _First, Ogre.ShadowTextureConfig* _Last, Ogre.ShadowTextureConfig* _Dest)
	{
		Ogre.ShadowTextureConfig* result;
		std._Nonscalar_ptr_iterator_tag tag = umf(_First, _Dest);
		result = ajsm(_First, _Last, _Dest, tag);
		return result;
	}

	/// <summary>
	/// There is no second range, so _First goes to ulp for both arguments; ajsv also receives
	/// upl(_First).
	/// </summary>
	internal static unsafe void ajsn(Ogre.TexturePtr* _First, uint _Count, Ogre.TexturePtr* _Pval, Ogre.bkz* _Al)
	{
		std._Nonscalar_ptr_iterator_tag tag = ulp(_First, _First);
		ajsv(_First, _Count, _Pval, _Al, upl(_First), tag);
	}

	/// <summary>
	/// Same dispatch as ajsn for ShadowTextureConfig, using umf for the tag and uqa for the extra
	/// argument.
	/// </summary>
	internal static unsafe void ajso(Ogre.ShadowTextureConfig* _First, uint _Count, Ogre.ShadowTextureConfig* _Pval, Ogre.brp* _Al)
	{
		std._Nonscalar_ptr_iterator_tag tag = umf(_First, _First);
		ajsw(_First, _Count, _Pval, _Al, uqa(_First), tag);
	}

	internal static unsafe Ogre.TexturePtr* ajsr(Ogre.TexturePtr* _Src)
	{
		Ogre.TexturePtr* result = _Src;
		return result;
	}

	/// <summary>
	/// Calls altc for every 16-byte slot in [_First, _Last) with the same _Val. An equal pair makes
	/// no call, and _Last must be reachable from _First in 16-byte steps for the loop to stop.
	/// </summary>
	internal static unsafe void ajss(Ogre.TexturePtr* _First, Ogre.TexturePtr* _Last, Ogre.TexturePtr* _Val)
	{
		for (; _First != _Last; _First = (Ogre.TexturePtr*)((nint)_First + 16))
		{
			altc(_First, _Val);
		}
	}

	/// <summary>
	/// Both pointers step down 16 bytes before each altc, so the last source slot is handled first.
	/// This order lets a destination that overlaps the source further right avoid overwriting
	/// unread slots. For three elements, Last-1 to Last-3 map to Dest-1 to Dest-3, and Dest minus
	/// 48 bytes is returned.
	/// </summary>
	internal static unsafe Ogre.TexturePtr* ajsj(Ogre.TexturePtr* _First, Ogre.TexturePtr* _Last, Ogre.TexturePtr* _Dest, std._Nonscalar_ptr_iterator_tag __unnamed003)
	{
		while (_First != _Last)
		{
			_Last = (Ogre.TexturePtr*)((nint)_Last - 16);
			_Dest = (Ogre.TexturePtr*)((nint)_Dest - 16);
			altc(_Dest, _Last);
		}
		Ogre.TexturePtr* result = _Dest;
		return result;
	}

	internal static unsafe Ogre.ShadowTextureConfig* ajst(Ogre.ShadowTextureConfig* _Src)
	{
		Ogre.ShadowTextureConfig* result = _Src;
		return result;
	}

	/// <summary>
	/// The value first passes through uhd, then goes to txx together with a.
	/// </summary>
	internal static unsafe void ajsx(std.bbs* a, Ogre.TexturePtr* _Val)
	{
		txx(a, uhd(_Val));
	}

	/// <summary>
	/// Same pattern as ajsx, using uhr and then tyr.
	/// </summary>
	internal static unsafe void ajsy(std.bbw* a, Ogre.ShadowTextureConfig* _Val)
	{
		tyr(a, uhr(_Val));
	}

	/// <summary>
	/// ajtp returns _Src unchanged, so ujo receives the allocator, destination and source as given.
	/// </summary>
	internal static unsafe void ajtb(Ogre.bkz* _Alval, Ogre.TexturePtr* _Pdest, Ogre.TexturePtr* _Src)
	{
		ujo(_Alval, _Pdest, ajtp(_Src));
	}

	internal static unsafe void ajtc(Ogre.brp* _Alval, Ogre.ShadowTextureConfig* _Pdest, Ogre.ShadowTextureConfig* _Src)
	{
		ukg(_Alval, _Pdest, ajtq(_Src));
	}

	/// <summary>
	/// ajtu contributes only a null pointer, and ajtv ignores both trailing arguments, so only the
	/// three positions affect the result.
	/// </summary>
	internal static unsafe void ajtg(Ogre.TexturePtr* _First, Ogre.TexturePtr* _Mid, Ogre.TexturePtr* _Last, std.random_access_iterator_tag __unnamed003)
	{
		ajtv(_First, _Mid, _Last, ajtu(_First), upl(_First));
	}

	internal static unsafe void ajtm(Ogre.ShadowTextureConfig* _First, Ogre.ShadowTextureConfig* _Mid, Ogre.ShadowTextureConfig* _Last, std.random_access_iterator_tag __unnamed003)
	{
		ajua(_First, _Mid, _Last, ajtz(_First), uqa(_First));
	}

	internal static unsafe Ogre.TexturePtr* ajtp(Ogre.TexturePtr* _Arg)
	{
		Ogre.TexturePtr* result = _Arg;
		return result;
	}

	internal static unsafe Ogre.ShadowTextureConfig* ajtq(Ogre.ShadowTextureConfig* _Arg)
	{
		Ogre.ShadowTextureConfig* result = _Arg;
		return result;
	}

	/// <summary>
	/// Reads the 32-bit value 8 bytes into a and treats it as an element address, which assumes
	/// 4-byte pointers.
	/// </summary>
	internal static unsafe Ogre.TexturePtr* ajtr(std.bbu* a)
	{
		Ogre.TexturePtr* result = (Ogre.TexturePtr*)*(int*)((nint)a + 8);
		return result;
	}

	internal static unsafe Ogre.ShadowTextureConfig* ajts(std.bbx* a)
	{
		Ogre.ShadowTextureConfig* result = (Ogre.ShadowTextureConfig*)*(int*)((nint)a + 8);
		return result;
	}

	/// <summary>
	/// Always returns null; it serves only as an argument in ajtg, whose callee ignores it.
	/// </summary>
	internal static unsafe int* ajtu(Ogre.TexturePtr* a)
	{
		int* result = default;
		return result;
	}

	/// <summary>
	/// Walks the cycles of a shift by (_Mid - _First) positions over [_First, _Last), calling ajue
	/// on each consecutive pair along a cycle; gcd(shift, length) disjoint cycles cover the whole
	/// range.
	/// </summary>
	internal static unsafe void ajtv(Ogre.TexturePtr* _First, Ogre.TexturePtr* _Mid, Ogre.TexturePtr* _Last, int* __unnamed003, Ogre.TexturePtr* __unnamed004)
	{
		// Byte differences become element counts by shifting right 4 bits, which matches the
		// 16-byte TexturePtr size.
		int shift = (int)(((nint)_Mid - (nint)_First) >> 4);
		int count = (int)(((nint)_Last - (nint)_First) >> 4);
		int factor = shift;
		// Euclid's loop leaves gcd(shift, length) in count: length 6 and shift 2 go 6,2 then 2,0,
		// giving 2; shift 4 goes 6,4 then 4,2 then 2,0, also giving 2.
		while (factor != 0)
		{
			int remainder = count % factor;
			count = factor;
			factor = remainder;
		}
		// A gcd equal to the length means shift is 0 or the full length, so no ajue call is made;
		// an empty range also stops here.
		if (count < (((nint)_Last - (nint)_First) >> 4))
		{
			// One cycle per start index, from the gcd down to 1; length 6 and shift 2 start at
			// indices 2 and 1, covering 2,4,0 and 1,3,5.
			for (; 0 < count; count--)
			{
				Ogre.TexturePtr* hole = (Ogre.TexturePtr*)((nint)_First + count * 16);
				Ogre.TexturePtr* next = hole;
				Ogre.TexturePtr* following;
				// The first successor wraps to _First when stepping shift slots lands exactly on
				// _Last.
				if ((nint)next + shift * 16 == (nint)_Last)
				{
					following = _First;
				}
				else
				{
					following = (Ogre.TexturePtr*)((nint)next + shift * 16);
				}
				do
				{
					// For length 6, shift 2 and hole 2, the pairs are (2,4) and then (4,0); the
					// next successor is the hole again, which ends the cycle.
					ajue(next, following);
					next = following;
					// Steps by shift while it fits, otherwise wraps to index i + shift - length.
					// With following at index 4 of 6, two slots remain, so it becomes index 0.
					if (shift < (((nint)_Last - (nint)following) >> 4))
					{
						following = (Ogre.TexturePtr*)((nint)following + shift * 16);
					}
					else
					{
						following = (Ogre.TexturePtr*)((nint)_First + (shift - (((nint)_Last - (nint)following) >> 4)) * 16);
					}
				}
				while (following != hole);
			}
		}
	}

	/// <summary>
	/// Hands _Off to tpt unchanged; the tag only selects this overload.
	/// </summary>
	internal static unsafe void ajtx(std.bbu* _Where, int _Off, std.random_access_iterator_tag __unnamed002)
	{
		tpt(_Where, _Off);
	}

	internal static unsafe int* ajtz(Ogre.ShadowTextureConfig* a)
	{
		int* result = default(int*);
		return result;
	}

	/// <summary>
	/// Same cycle walk as ajtv over 12-byte elements; counts come from dividing byte differences by
	/// 12.
	/// </summary>
	internal static unsafe void ajua(Ogre.ShadowTextureConfig* _First, Ogre.ShadowTextureConfig* _Mid, Ogre.ShadowTextureConfig* _Last, int* __unnamed003, Ogre.ShadowTextureConfig* __unnamed004)
	{
		// Example: 36 bytes to _Mid and 120 to _Last give shift 3 and length 10. gcd(10,3) is 1,
		// so one cycle starting at index 1 visits all ten slots.
		int shift = (int)(((nint)_Mid - (nint)_First) / 12);
		int count = (int)(((nint)_Last - (nint)_First) / 12);
		int factor = shift;
		while (factor != 0)
		{
			int remainder = count % factor;
			count = factor;
			factor = remainder;
		}
		if (count < ((nint)_Last - (nint)_First) / 12)
		{
			for (; 0 < count; count--)
			{
				Ogre.ShadowTextureConfig* hole = (Ogre.ShadowTextureConfig*)((nint)_First + count * 12);
				Ogre.ShadowTextureConfig* next = hole;
				Ogre.ShadowTextureConfig* following;
				if ((nint)next + shift * 12 == (nint)_Last)
				{
					following = _First;
				}
				else
				{
					following = (Ogre.ShadowTextureConfig*)((nint)next + shift * 12);
				}
				do
				{
					ajug(next, following);
					next = following;
					if (shift < ((nint)_Last - (nint)following) / 12)
					{
						following = (Ogre.ShadowTextureConfig*)((nint)following + shift * 12);
					}
					else
					{
						following = (Ogre.ShadowTextureConfig*)((nint)_First + (shift - ((nint)_Last - (nint)following) / 12) * 12);
					}
				}
				while (following != hole);
			}
		}
	}

	internal static unsafe void ajuc(std.bbx* _Where, int _Off, std.random_access_iterator_tag __unnamed002)
	{
		tpx(_Where, _Off);
	}

	/// <summary>
	/// Views a as std.bbv so that ajrp measures both positions the same way.
	/// </summary>
	internal static unsafe int ajro(std.bbu* a, std.bbv* _Right)
	{
		int result = ajrp((std.bbv*)a, _Right);
		return result;
	}

	internal static unsafe int ajrt(std.bbx* a, std.bby* _Right)
	{
		int result = ajru((std.bby*)a, _Right);
		return result;
	}

	/// <summary>
	/// Runs tpw on both arguments first, then subtracts the 32-bit values at offset 8 and shifts
	/// right by 4: 320 minus 256 is 64 bytes, or 4 elements, and -64 gives -4.
	/// </summary>
	internal static unsafe int ajrp(std.bbv* a, std.bbv* _Right)
	{
		tpw(a, _Right);
		int result = (*(int*)((nint)a + 8) - *(int*)((nint)_Right + 8)) >> 4;
		return result;
	}

	/// <summary>
	/// Same as ajrp, using tqa and dividing by 12: 300 minus 264 gives 3 elements.
	/// </summary>
	internal static unsafe int ajru(std.bby* a, std.bby* _Right)
	{
		tqa(a, _Right);
		int result = (*(int*)((nint)a + 8) - *(int*)((nint)_Right + 8)) / 12;
		return result;
	}

	/// <summary>
	/// Empty body; all arguments are ignored.
	/// </summary>
	internal static unsafe void ajud(std.bbu* a, char* b, uint c)
	{
	}

	internal static unsafe void ajue(Ogre.TexturePtr* _Left, Ogre.TexturePtr* _Right)
	{
		ajuh(_Left, _Right);
	}

	internal static unsafe void ajuf(std.bbx* a, char* b, uint c)
	{
	}

	internal static unsafe void ajug(Ogre.ShadowTextureConfig* _Left, Ogre.ShadowTextureConfig* _Right)
	{
		ajui(_Left, _Right);
	}

	internal static unsafe Ogre.TexturePtr* ajuj(Ogre.TexturePtr* _Arg)
	{
		Ogre.TexturePtr* result = _Arg;
		return result;
	}

	internal static unsafe Ogre.ShadowTextureConfig* ajuk(Ogre.ShadowTextureConfig* _Arg)
	{
		Ogre.ShadowTextureConfig* result = _Arg;
		return result;
	}

	/// <summary>
	/// Builds a Mogre.SimpleRenderable on the handle and passes both the handle and the new object
	/// to lho.
	/// </summary>
	internal static unsafe void ajul(CLRObject* pClrObj)
	{
		lho(pClrObj, new Mogre.SimpleRenderable(pClrObj));
	}

	/// <summary>
	/// Runs aonq on the spline and then frees its memory only when bit 0 of b is set, so b 1 does
	/// both and b 0 only aonq; the same address is returned either way.
	/// </summary>
	internal static unsafe void* ajum(Ogre.SimpleSpline* a, uint b)
	{
		aonq(a);
		if ((b & 1u) != 0u)
		{
			delete((void*)a);
		}
		void* result = (void*)a;
		return result;
	}

	internal static unsafe void ajun(CLRObject* pClrObj)
	{
		lho(pClrObj, new Mogre.Skeleton(pClrObj));
	}

	/// <summary>
	/// Calls ajvg when _Pos is not below nui(a). The slot address is then the 32-bit base read 4
	/// bytes into a plus 4 bytes per position, so _Pos 3 yields base + 12.
	/// </summary>
	internal static unsafe Ogre.Bone** ajup(std.vu* a, uint _Pos)
	{
		if (nui(a) <= _Pos)
		{
			ajvg(a);
		}
		Ogre.Bone** result = (Ogre.Bone**)(*(int*)((nint)a + 4) + (int)(_Pos * 4u));
		return result;
	}

	/// <summary>
	/// Same bounds check and address arithmetic as ajup.
	/// </summary>
	internal static unsafe Ogre.Bone** atbt(std.vu* a, uint _Pos)
	{
		if (nui(a) <= _Pos)
		{
			ajvg(a);
		}
		Ogre.Bone** result = (Ogre.Bone**)(*(int*)((nint)a + 4) + (int)(_Pos * 4u));
		return result;
	}

	internal static unsafe void ajus(std.vu* a, uint _Count, Ogre.Bone** _Val)
	{
		ajve(a, _Count, _Val);
	}

	/// <summary>
	/// Same bounds pattern with nux and ajvj, but with 52-byte elements: _Pos 2 yields base + 104.
	/// </summary>
	internal static unsafe Ogre.LinkedSkeletonAnimationSource* ajuv(std.vw* a, uint _Pos)
	{
		if (nux(a) <= _Pos)
		{
			ajvj(a);
		}
		Ogre.LinkedSkeletonAnimationSource* result = (Ogre.LinkedSkeletonAnimationSource*)(*(int*)((nint)a + 4) + (int)(_Pos * 52u));
		return result;
	}

	internal static unsafe Ogre.LinkedSkeletonAnimationSource* atbw(std.vw* a, uint _Pos)
	{
		if (nux(a) <= _Pos)
		{
			ajvj(a);
		}
		Ogre.LinkedSkeletonAnimationSource* result = (Ogre.LinkedSkeletonAnimationSource*)(*(int*)((nint)a + 4) + (int)(_Pos * 52u));
		return result;
	}

	internal static unsafe void ajuy(std.vw* a, uint _Count, Ogre.LinkedSkeletonAnimationSource* _Val)
	{
		ajvh(a, _Count, _Val);
	}

	/// <summary>
	/// Result comes from pah on the addresses 12 and 24 bytes into a.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool ajvb(Ogre.acb* a)
	{
		bool result = pah((std.wa*)((nint)a + 12), (std.wa*)((nint)a + 24));
		return result;
	}

	/// <summary>
	/// Result comes from pal on the addresses 12 and 24 bytes into a.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool ajvd(Ogre.acd* a)
	{
		bool result = pal((std.wb*)((nint)a + 12), (std.wb*)((nint)a + 24));
		return result;
	}

	/// <summary>
	/// Fills through ajwg with the object 16 bytes into a and returns the end of the block; _Count
	/// 5 is 20 bytes past _Ptr.
	/// </summary>
	internal static unsafe Ogre.Bone** ajvo(std.vu* a, Ogre.Bone** _Ptr, uint _Count, Ogre.Bone** _Pval)
	{
		ajwg(_Ptr, _Count, _Pval, (Ogre.ahz*)((nint)a + 16));
		Ogre.Bone** result = (Ogre.Bone**)((nint)_Ptr + (int)(_Count * 4u));
		return result;
	}

	/// <summary>
	/// Fills through ajwh; at 52 bytes per element, _Count 2 returns _Ptr plus 104.
	/// </summary>
	internal static unsafe Ogre.LinkedSkeletonAnimationSource* ajvp(std.vw* a, Ogre.LinkedSkeletonAnimationSource* _Ptr, uint _Count, Ogre.LinkedSkeletonAnimationSource* _Pval)
	{
		ajwh(_Ptr, _Count, _Pval, (Ogre.ain*)((nint)a + 16));
		Ogre.LinkedSkeletonAnimationSource* result = (Ogre.LinkedSkeletonAnimationSource*)((nint)_Ptr + (int)(_Count * 52u));
		return result;
	}

	/// <summary>
	/// Negated offset to pag; ajxp passes the offset unnegated.
	/// </summary>
	internal static unsafe std.vv* ajvq(std.vv* a, int _Off)
	{
		std.vv* result = pag(a, -_Off);
		return result;
	}

	internal static unsafe std.wa* ajvr(std.wa* a, int _Off)
	{
		std.wa* result = pis(a, -_Off);
		return result;
	}

	/// <summary>
	/// Negated offset to pak; ajxu is the unnegated counterpart.
	/// </summary>
	internal static unsafe std.vx* ajvs(std.vx* a, int _Off)
	{
		std.vx* result = pak(a, -_Off);
		return result;
	}

	internal static unsafe std.wb* ajvt(std.wb* a, int _Off)
	{
		std.wb* result = pit(a, -_Off);
		return result;
	}

	/// <summary>
	/// Dereferences the slot to get the stored Bone pointer and converts it to Mogre.Bone; the slot
	/// must be readable.
	/// </summary>
	internal static unsafe Mogre.Bone ajvu(Ogre.Bone** value)
	{
		Mogre.Bone result = (Mogre.Bone)(*value);
		return result;
	}

	internal static unsafe Ogre.Bone* ajvv(Mogre.Bone value)
	{
		Ogre.Bone* result = (Ogre.Bone*)value;
		return result;
	}

	/// <summary>
	/// Relies on an implicit conversion to the NativePtr wrapper.
	/// </summary>
	internal static unsafe Mogre.LinkedSkeletonAnimationSource_NativePtr ajvx(Ogre.LinkedSkeletonAnimationSource* value)
	{
		Mogre.LinkedSkeletonAnimationSource_NativePtr result = value;
		return result;
	}

	internal static unsafe Ogre.Bone** ajwa(Ogre.Bone** _Val)
	{
		Ogre.Bone** result = _Val;
		return result;
	}

	/// <summary>
	/// qkj yields the scalar tag, so the tagged ajwc moves raw bytes instead of going element by
	/// element.
	/// </summary>
	internal static unsafe Ogre.Bone** ajwc(Ogre.Bone** _First, Ogre.Bone** _Last, Ogre.Bone** _Dest)
	{
		Ogre.Bone** result;
		std._Scalar_ptr_iterator_tag tag = qkj(_First, _Dest);
		result = ajwc(_First, _Last, _Dest, tag);
		return result;
	}

	internal static unsafe Ogre.LinkedSkeletonAnimationSource* ajwd(Ogre.LinkedSkeletonAnimationSource* _Val)
	{
		Ogre.LinkedSkeletonAnimationSource* result = _Val;
		return result;
	}

	internal static unsafe Ogre.LinkedSkeletonAnimationSource* ajwf(Ogre.LinkedSkeletonAnimationSource* _First, Ogre.LinkedSkeletonAnimationSource* _Last, Ogre.LinkedSkeletonAnimationSource* _Dest)
	{
		Ogre.LinkedSkeletonAnimationSource* result;
		std._Nonscalar_ptr_iterator_tag tag = qkn(_First, _Dest);
		result = ajwf(_First, _Last, _Dest, tag);
		return result;
	}

	/// <summary>
	/// Uses the scalar tag from qkj(_First, _First) and the qqr value for ajwo.
	/// </summary>
	internal static unsafe void ajwg(Ogre.Bone** _First, uint _Count, Ogre.Bone** _Pval, Ogre.ahz* _Al)
	{
		std._Scalar_ptr_iterator_tag tag = qkj(_First, _First);
		ajwo(_First, _Count, _Pval, _Al, qqr(_First), tag);
	}

	internal static unsafe void ajwh(Ogre.LinkedSkeletonAnimationSource* _First, uint _Count, Ogre.LinkedSkeletonAnimationSource* _Pval, Ogre.ain* _Al)
	{
		std._Nonscalar_ptr_iterator_tag tag = qkn(_First, _First);
		ajwp(_First, _Count, _Pval, _Al, qqu(_First), tag);
	}

	internal static unsafe Ogre.Bone** ajwk(Ogre.Bone** _Src)
	{
		Ogre.Bone** result = _Src;
		return result;
	}

	/// <summary>
	/// Writes the 32-bit value stored at _Val into each 4-byte slot as raw bits; an empty range
	/// writes nothing.
	/// </summary>
	internal static unsafe void ajwl(Ogre.Bone** _First, Ogre.Bone** _Last, Ogre.Bone** _Val)
	{
		for (; _First != _Last; _First = (Ogre.Bone**)((nint)_First + 4))
		{
			*(int*)_First = *(int*)_Val;
		}
	}

	/// <summary>
	/// num is the element count (byte span over 4). memmove places num*4 bytes so they end at
	/// _Dest, and the start is returned: 3 pointers occupy 12 bytes from _Dest-12.
	/// </summary>
	internal static unsafe Ogre.Bone** ajwc(Ogre.Bone** _First, Ogre.Bone** _Last, Ogre.Bone** _Dest, std._Scalar_ptr_iterator_tag __unnamed003)
	{
		int num = (int)(((nint)_Last - (nint)_First) >> 2);
		memmove((void*)((nint)_Dest - num * 4), (void*)_First, (uint)(num * 4));
		Ogre.Bone** result = (Ogre.Bone**)((nint)_Dest - num * 4);
		return result;
	}

	internal static unsafe Ogre.LinkedSkeletonAnimationSource* ajwm(Ogre.LinkedSkeletonAnimationSource* _Src)
	{
		Ogre.LinkedSkeletonAnimationSource* result = _Src;
		return result;
	}

	/// <summary>
	/// Calls qnv on every 52-byte slot with the same _Val.
	/// </summary>
	internal static unsafe void ajwn(Ogre.LinkedSkeletonAnimationSource* _First, Ogre.LinkedSkeletonAnimationSource* _Last, Ogre.LinkedSkeletonAnimationSource* _Val)
	{
		for (; _First != _Last; _First = (Ogre.LinkedSkeletonAnimationSource*)((nint)_First + 52))
		{
			qnv(_First, _Val);
		}
	}

	/// <summary>
	/// Backward walk in 52-byte steps, last source element first, returning the start of the
	/// destination block.
	/// </summary>
	internal static unsafe Ogre.LinkedSkeletonAnimationSource* ajwf(Ogre.LinkedSkeletonAnimationSource* _First, Ogre.LinkedSkeletonAnimationSource* _Last, Ogre.LinkedSkeletonAnimationSource* _Dest, std._Nonscalar_ptr_iterator_tag __unnamed003)
	{
		while (_First != _Last)
		{
			_Last = (Ogre.LinkedSkeletonAnimationSource*)((nint)_Last - 52);
			_Dest = (Ogre.LinkedSkeletonAnimationSource*)((nint)_Dest - 52);
			qnv(_Dest, _Last);
		}
		Ogre.LinkedSkeletonAnimationSource* result = _Dest;
		return result;
	}

	internal static unsafe void ajwq(std.vu* a, Ogre.Bone** _Val)
	{
		plh(a, qav(_Val));
	}

	internal static unsafe void ajwr(std.vw* a, Ogre.LinkedSkeletonAnimationSource* _Val)
	{
		plj(a, qax(_Val));
	}

	internal static unsafe void ajwu(Ogre.ain* _Alval, Ogre.LinkedSkeletonAnimationSource* _Pdest, Ogre.LinkedSkeletonAnimationSource* _Src)
	{
		qfs(_Alval, _Pdest, ajxi(_Src));
	}

	/// <summary>
	/// ajxm supplies only a null pointer, which ajxn ignores along with the qqr value.
	/// </summary>
	internal static unsafe void ajwy(Ogre.Bone** _First, Ogre.Bone** _Mid, Ogre.Bone** _Last, std.random_access_iterator_tag __unnamed003)
	{
		ajxn(_First, _Mid, _Last, ajxm(_First), qqr(_First));
	}

	internal static unsafe void ajxe(Ogre.LinkedSkeletonAnimationSource* _First, Ogre.LinkedSkeletonAnimationSource* _Mid, Ogre.LinkedSkeletonAnimationSource* _Last, std.random_access_iterator_tag __unnamed003)
	{
		ajxs(_First, _Mid, _Last, ajxr(_First), qqu(_First));
	}

	internal static unsafe void ajxh(Ogre.ahz* _Alval, Ogre.Bone** _Pdest, Ogre.Bone** _Src)
	{
		qfq(_Alval, _Pdest, ajxv(_Src));
	}

	internal static unsafe Ogre.LinkedSkeletonAnimationSource* ajxi(Ogre.LinkedSkeletonAnimationSource* _Arg)
	{
		Ogre.LinkedSkeletonAnimationSource* result = _Arg;
		return result;
	}

	/// <summary>
	/// Reads the 32-bit value at offset 8 as the current Bone slot address.
	/// </summary>
	internal static unsafe Ogre.Bone** ajxj(std.vv* a)
	{
		Ogre.Bone** result = (Ogre.Bone**)*(int*)((nint)a + 8);
		return result;
	}

	internal static unsafe Ogre.LinkedSkeletonAnimationSource* ajxk(std.vx* a)
	{
		Ogre.LinkedSkeletonAnimationSource* result = (Ogre.LinkedSkeletonAnimationSource*)*(int*)((nint)a + 8);
		return result;
	}

	internal static unsafe int* ajxm(Ogre.Bone** a)
	{
		int* result = default;
		return result;
	}

	/// <summary>
	/// Same cycle walk as ajtv over 4-byte slots. With 5 slots and shift 2, the gcd is 1, and the
	/// single cycle from index 1 visits the pairs (1,3), (3,0), (0,2) and (2,4).
	/// </summary>
	internal static unsafe void ajxn(Ogre.Bone** _First, Ogre.Bone** _Mid, Ogre.Bone** _Last, int* __unnamed003, Ogre.Bone** __unnamed004)
	{
		int shift = (int)(((nint)_Mid - (nint)_First) >> 2);
		int count = (int)(((nint)_Last - (nint)_First) >> 2);
		int factor = shift;
		while (factor != 0)
		{
			int remainder = count % factor;
			count = factor;
			factor = remainder;
		}
		if (count < (((nint)_Last - (nint)_First) >> 2))
		{
			for (; 0 < count; count--)
			{
				Ogre.Bone** hole = (Ogre.Bone**)((nint)_First + count * 4);
				Ogre.Bone** next = hole;
				Ogre.Bone** following;
				if ((nint)next + shift * 4 == (nint)_Last)
				{
					following = _First;
				}
				else
				{
					following = (Ogre.Bone**)((nint)next + shift * 4);
				}
				do
				{
					ajxx(next, following);
					next = following;
					if (shift < (((nint)_Last - (nint)following) >> 2))
					{
						following = (Ogre.Bone**)((nint)following + shift * 4);
					}
					else
					{
						following = (Ogre.Bone**)((nint)_First + (shift - (((nint)_Last - (nint)following) >> 2)) * 4);
					}
				}
				while (following != hole);
			}
		}
	}

	internal static unsafe void ajxp(std.vv* _Where, int _Off, std.random_access_iterator_tag __unnamed002)
	{
		pag(_Where, _Off);
	}

	internal static unsafe int* ajxr(Ogre.LinkedSkeletonAnimationSource* a)
	{
		int* result = default(int*);
		return result;
	}

	/// <summary>
	/// Same cycle walk over 52-byte elements, dividing byte differences by 52.
	/// </summary>
	internal static unsafe void ajxs(Ogre.LinkedSkeletonAnimationSource* _First, Ogre.LinkedSkeletonAnimationSource* _Mid, Ogre.LinkedSkeletonAnimationSource* _Last, int* __unnamed003, Ogre.LinkedSkeletonAnimationSource* __unnamed004)
	{
		int shift = (int)(((nint)_Mid - (nint)_First) / 52);
		int count = (int)(((nint)_Last - (nint)_First) / 52);
		int factor = shift;
		while (factor != 0)
		{
			int remainder = count % factor;
			count = factor;
			factor = remainder;
		}
		if (count < ((nint)_Last - (nint)_First) / 52)
		{
			for (; 0 < count; count--)
			{
				Ogre.LinkedSkeletonAnimationSource* hole = (Ogre.LinkedSkeletonAnimationSource*)((nint)_First + count * 52);
				Ogre.LinkedSkeletonAnimationSource* next = hole;
				Ogre.LinkedSkeletonAnimationSource* following;
				if ((nint)next + shift * 52 == (nint)_Last)
				{
					following = _First;
				}
				else
				{
					following = (Ogre.LinkedSkeletonAnimationSource*)((nint)next + shift * 52);
				}
				do
				{
					ajxz(next, following);
					next = following;
					if (shift < ((nint)_Last - (nint)following) / 52)
					{
						following = (Ogre.LinkedSkeletonAnimationSource*)((nint)following + shift * 52);
					}
					else
					{
						following = (Ogre.LinkedSkeletonAnimationSource*)((nint)_First + (shift - ((nint)_Last - (nint)following) / 52) * 52);
					}
				}
				while (following != hole);
			}
		}
	}

	internal static unsafe void ajxu(std.vx* _Where, int _Off, std.random_access_iterator_tag __unnamed002)
	{
		pak(_Where, _Off);
	}

	internal static unsafe Ogre.Bone** ajxv(Ogre.Bone** _Arg)
	{
		Ogre.Bone** result = _Arg;
		return result;
	}

	internal static unsafe int ajvk(std.vv* a, std.wa* _Right)
	{
		int result = ajvl((std.wa*)a, _Right);
		return result;
	}

	internal static unsafe int ajvm(std.vx* a, std.wb* _Right)
	{
		int result = ajvn((std.wb*)a, _Right);
		return result;
	}

	/// <summary>
	/// Runs paj first, then computes the slot distance by shifting right 2: 24 minus 8 is 16 bytes,
	/// or 4 pointers.
	/// </summary>
	internal static unsafe int ajvl(std.wa* a, std.wa* _Right)
	{
		paj(a, _Right);
		int result = (*(int*)((nint)a + 8) - *(int*)((nint)_Right + 8)) >> 2;
		return result;
	}

	/// <summary>
	/// Runs pan first, then divides by 52: 208 minus 52 is 156 bytes, or 3 elements.
	/// </summary>
	internal static unsafe int ajvn(std.wb* a, std.wb* _Right)
	{
		pan(a, _Right);
		int result = (*(int*)((nint)a + 8) - *(int*)((nint)_Right + 8)) / 52;
		return result;
	}

	/// <summary>
	/// Empty body; all arguments are ignored.
	/// </summary>
	internal static unsafe void ajxw(std.vv* a, char* b, uint c)
	{
	}

	internal static unsafe void ajxx(Ogre.Bone** _Left, Ogre.Bone** _Right)
	{
		ajya(_Left, _Right);
	}

	internal static unsafe void ajxy(std.vx* a, char* b, uint c)
	{
	}

	internal static unsafe void ajxz(Ogre.LinkedSkeletonAnimationSource* _Left, Ogre.LinkedSkeletonAnimationSource* _Right)
	{
		ajyb(_Left, _Right);
	}

	internal static unsafe Ogre.Bone** ajyc(Ogre.Bone** _Arg)
	{
		Ogre.Bone** result = _Arg;
		return result;
	}

	internal static unsafe Ogre.LinkedSkeletonAnimationSource* ajyd(Ogre.LinkedSkeletonAnimationSource* _Arg)
	{
		Ogre.LinkedSkeletonAnimationSource* result = _Arg;
		return result;
	}

	/// <summary>
	/// Passes the handle and a new Mogre.SkeletonInstance built on it to lho.
	/// </summary>
	internal static unsafe void ajye(CLRObject* pClrObj)
	{
		lho(pClrObj, new Mogre.SkeletonInstance(pClrObj));
	}

	internal static unsafe void ajyf(CLRObject* pClrObj)
	{
		lho(pClrObj, new Mogre.SkeletonSerializer(pClrObj));
	}

	/// <summary>
	/// A chain of pointer casts ending in mbx, with no other work.
	/// </summary>
	internal static unsafe void ajyh(std.eql* a)
	{
		ajyj((std.eqn*)a);
	}

	/// <summary>
	/// Casts through ajyk to reach aigy.
	/// </summary>
	internal static unsafe void ajyi(std.eqm* a)
	{
		ajyk((std.eqo*)a);
	}

	internal static unsafe void ajyj(std.eqn* a)
	{
		mbx((std.dg*)a);
	}

	internal static unsafe void ajyk(std.eqo* a)
	{
		aigy((std.eko*)a);
	}

	/// <summary>
	/// Passes the handle and a new nested StaticGeometry.Region wrapper built on it to lho.
	/// </summary>
	internal static unsafe void ajyl(CLRObject* pClrObj)
	{
		lho(pClrObj, new Mogre.StaticGeometry.Region(pClrObj));
	}

	/// <summary>
	/// Casts through ajyn to reach aihy.
	/// </summary>
	internal static unsafe void ajym(std.eqp* a)
	{
		ajyn((std.eqq*)a);
	}

	internal static unsafe void ajyn(std.eqq* a)
	{
		aihy((std.eki*)a);
	}

	/// <summary>
	/// Casts through ajyp to reach aiio.
	/// </summary>
	internal static unsafe void ajyo(std.eqr* a)
	{
		ajyp((std.eqs*)a);
	}

	internal static unsafe void ajyp(std.eqs* a)
	{
		aiio((std.ekm*)a);
	}

	internal static unsafe void ajyq(CLRObject* pClrObj)
	{
		lho(pClrObj, new Mogre.StaticGeometry(pClrObj));
	}

	/// <summary>
	/// Calls akbd when _Pos is not below ailq(a), then returns the base read 4 bytes into a plus 4
	/// bytes per position.
	/// </summary>
	internal static unsafe Ogre.StaticGeometry.QueuedGeometry** ajys(std.ekj* a, uint _Pos)
	{
		if (ailq(a) <= _Pos)
		{
			akbd(a);
		}
		Ogre.StaticGeometry.QueuedGeometry** result = (Ogre.StaticGeometry.QueuedGeometry**)(*(int*)((nint)a + 4) + (int)(_Pos * 4u));
		return result;
	}

	/// <summary>
	/// Identical check and arithmetic to ajys.
	/// </summary>
	internal static unsafe Ogre.StaticGeometry.QueuedGeometry** atbz(std.ekj* a, uint _Pos)
	{
		if (ailq(a) <= _Pos)
		{
			akbd(a);
		}
		Ogre.StaticGeometry.QueuedGeometry** result = (Ogre.StaticGeometry.QueuedGeometry**)(*(int*)((nint)a + 4) + (int)(_Pos * 4u));
		return result;
	}
}
