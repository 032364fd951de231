/*
 * Pointer-level helpers for range operations over arrays of Ogre and std element types, arranged
 * in small groups per element type. Three-argument range methods such as pvp, pvt and pwd get an
 * iterator tag from a per-type helper. They pass the range and that tag to a same-named overload,
 * so the tag's static type picks, at compile time, which overload runs. Methods that take an _Al
 * pointer pass the address 16 bytes into that object as the next helper's final argument. The
 * other members return their argument unchanged, return a fixed boolean, or hand _This to a helper
 * and return that same pointer. No method here dereferences or checks its pointers itself, so null
 * pointers and empty ranges reach the callees as given.
 */
using System.Runtime.InteropServices;
using std;

internal partial class Module1
{
	/// <summary>
	/// Dispatch for Bone* arrays: qkj(_First, _Dest) returns a std._Scalar_ptr_iterator_tag, and
	/// passing it binds the call to the four-argument pvp overload declared for that tag type.
	/// _First, _Last and _Dest go through untouched, and the Bone** returned is whatever that
	/// overload produces.
	/// </summary>
	internal unsafe static Ogre.Bone** pvp(Ogre.Bone** _First, Ogre.Bone** _Last, Ogre.Bone** _Dest)
	{
		// Only the static type of this tag matters here. It decides which pvp overload the next
		// line resolves to, and its value is passed along without being inspected.
		std._Scalar_ptr_iterator_tag _Ptr_category = qkj(_First, _Dest);
		return pvp(_First, _Last, _Dest, _Ptr_category);
	}

	/// <summary>
	/// The U1 attribute marshals the bool return as a single byte. pvq reads neither pointer and
	/// always returns true, so null arguments are accepted.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool pvq(Ogre.ahz* left, Ogre.ahz* right)
	{
		bool result = true;
		return result;
	}

	/// <summary>
	/// Returns _Arg unchanged without reading through it, so null comes back as null.
	/// </summary>
	internal unsafe static std.vu* pvs(std.vu* _Arg)
	{
		std.vu* result = _Arg;
		return result;
	}

	/// <summary>
	/// Same shape as pvp, but for LinkedSkeletonAnimationSource elements. Its helper qkn returns
	/// std._Nonscalar_ptr_iterator_tag, so the pvt overload taking that tag type is the one called.
	/// </summary>
	internal unsafe static Ogre.LinkedSkeletonAnimationSource* pvt(Ogre.LinkedSkeletonAnimationSource* _First, Ogre.LinkedSkeletonAnimationSource* _Last, Ogre.LinkedSkeletonAnimationSource* _Dest)
	{
		std._Nonscalar_ptr_iterator_tag _Ptr_category = qkn(_First, _Dest);
		return pvt(_First, _Last, _Dest, _Ptr_category);
	}

	/// <summary>
	/// Reinterprets the address 16 bytes past the start of *_Al as an Ogre.ain* and hands it, with
	/// the range and _Ptr, to qko. If _Al points at byte N, qko receives byte N+16. If std.vw's
	/// layout changes so that this member moves, the offset points at other data. qko's result is
	/// returned as is.
	/// </summary>
	internal unsafe static Ogre.LinkedSkeletonAnimationSource* pvu(std.vw* _Al, Ogre.LinkedSkeletonAnimationSource* _First, Ogre.LinkedSkeletonAnimationSource* _Last, Ogre.LinkedSkeletonAnimationSource* _Ptr)
	{
		Ogre.LinkedSkeletonAnimationSource* result = qko(_First, _Last, _Ptr, (Ogre.ain*)((byte*)_Al + 16));
		return result;
	}

	/// <summary>
	/// Same 16-byte offset and cast as pvu, but the range goes to qkp instead of qko. The two
	/// methods differ only in that callee.
	/// </summary>
	internal unsafe static Ogre.LinkedSkeletonAnimationSource* pvv(std.vw* _Al, Ogre.LinkedSkeletonAnimationSource* _First, Ogre.LinkedSkeletonAnimationSource* _Last, Ogre.LinkedSkeletonAnimationSource* _Ptr)
	{
		Ogre.LinkedSkeletonAnimationSource* result = qkp(_First, _Last, _Ptr, (Ogre.ain*)((byte*)_Al + 16));
		return result;
	}

	/// <summary>
	/// Forwards both pointers to qft without inspecting either.
	/// </summary>
	internal unsafe static void pvw(Ogre.ain* _Alval, Ogre.LinkedSkeletonAnimationSource* _Pdest)
	{
		qft(_Alval, _Pdest);
	}

	/// <summary>
	/// Same non-scalar tag from qkn(_First, _Dest) as pvt, but it resolves to the tagged pvx
	/// overload instead.
	/// </summary>
	internal unsafe static Ogre.LinkedSkeletonAnimationSource* pvx(Ogre.LinkedSkeletonAnimationSource* _First, Ogre.LinkedSkeletonAnimationSource* _Last, Ogre.LinkedSkeletonAnimationSource* _Dest)
	{
		std._Nonscalar_ptr_iterator_tag _Ptr_category = qkn(_First, _Dest);
		return pvx(_First, _Last, _Dest, _Ptr_category);
	}

	/// <summary>
	/// Constant-true comparison for Ogre.ain, matching pvq: both arguments are ignored.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool pvy(Ogre.ain* left, Ogre.ain* right)
	{
		bool result = true;
		return result;
	}

	internal unsafe static std.vw* pwa(std.vw* _Arg)
	{
		std.vw* result = _Arg;
		return result;
	}

	/// <summary>
	/// Reinterprets the std.apb pointer as std.dg* without reading or converting the memory. Both
	/// pointers hold the same address.
	/// </summary>
	internal unsafe static std.dg* pwb(std.apb* _Val)
	{
		std.dg* result = (std.dg*)_Val;
		return result;
	}

	/// <summary>
	/// Scalar-tag dispatch for HardwareBuffer.Usage ranges. The tag comes from qkt(_First, _Dest)
	/// and selects the tagged pwd overload.
	/// </summary>
	internal unsafe static Ogre.HardwareBuffer.Usage* pwd(Ogre.HardwareBuffer.Usage* _First, Ogre.HardwareBuffer.Usage* _Last, Ogre.HardwareBuffer.Usage* _Dest)
	{
		std._Scalar_ptr_iterator_tag _Ptr_category = qkt(_First, _Dest);
		return pwd(_First, _Last, _Dest, _Ptr_category);
	}

	/// <summary>
	/// Mirrors pvu for std.uy: the member at byte offset 16 of *_Al is passed to qku as an
	/// Ogre.aji*. Moving that member breaks the offset.
	/// </summary>
	internal unsafe static Ogre.HardwareBuffer.Usage* pwe(std.uy* _Al, Ogre.HardwareBuffer.Usage* _First, Ogre.HardwareBuffer.Usage* _Last, Ogre.HardwareBuffer.Usage* _Ptr)
	{
		Ogre.HardwareBuffer.Usage* result = qku(_First, _Last, _Ptr, (Ogre.aji*)((byte*)_Al + 16));
		return result;
	}

	/// <summary>
	/// Same offset and cast as pwe, but the call goes to qkv.
	/// </summary>
	internal unsafe static Ogre.HardwareBuffer.Usage* pwf(std.uy* _Al, Ogre.HardwareBuffer.Usage* _First, Ogre.HardwareBuffer.Usage* _Last, Ogre.HardwareBuffer.Usage* _Ptr)
	{
		Ogre.HardwareBuffer.Usage* result = qkv(_First, _Last, _Ptr, (Ogre.aji*)((byte*)_Al + 16));
		return result;
	}

	internal unsafe static void pwg(Ogre.aji* _Alval, Ogre.HardwareBuffer.Usage* _Pdest)
	{
		qfw(_Alval, _Pdest);
	}

	/// <summary>
	/// Uses the same qkt tag as pwd, but binds to the tagged pwh overload.
	/// </summary>
	internal unsafe static Ogre.HardwareBuffer.Usage* pwh(Ogre.HardwareBuffer.Usage* _First, Ogre.HardwareBuffer.Usage* _Last, Ogre.HardwareBuffer.Usage* _Dest)
	{
		std._Scalar_ptr_iterator_tag _Ptr_category = qkt(_First, _Dest);
		return pwh(_First, _Last, _Dest, _Ptr_category);
	}

	/// <summary>
	/// Returns true whatever the two Ogre.aji pointers are.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool pwi(Ogre.aji* left, Ogre.aji* right)
	{
		bool result = true;
		return result;
	}

	internal unsafe static std.uy* pwk(std.uy* _Arg)
	{
		std.uy* result = _Arg;
		return result;
	}

	internal unsafe static std.apg* pwl(std.apg* _Val)
	{
		std.apg* result = _Val;
		return result;
	}

	/// <summary>
	/// Forwards both pointers to qga without inspecting either.
	/// </summary>
	internal unsafe static void pwm(Ogre.ajp* _Alval, std.apg* _Pdest)
	{
		qga(_Alval, _Pdest);
	}

	/// <summary>
	/// Scalar-tag dispatch for RenderWindow* arrays, with the tag from qkx(_First, _Dest).
	/// </summary>
	internal unsafe static Ogre.RenderWindow** pwn(Ogre.RenderWindow** _First, Ogre.RenderWindow** _Last, Ogre.RenderWindow** _Dest)
	{
		std._Scalar_ptr_iterator_tag _Ptr_category = qkx(_First, _Dest);
		return pwn(_First, _Last, _Dest, _Ptr_category);
	}

	/// <summary>
	/// Passes the member at byte 16 of the std.vk as an Ogre.aju* to qky, alongside the unchanged
	/// range.
	/// </summary>
	internal unsafe static Ogre.RenderWindow** pwo(std.vk* _Al, Ogre.RenderWindow** _First, Ogre.RenderWindow** _Last, Ogre.RenderWindow** _Ptr)
	{
		Ogre.RenderWindow** result = qky(_First, _Last, _Ptr, (Ogre.aju*)((byte*)_Al + 16));
		return result;
	}

	/// <summary>
	/// Same as pwo except the range goes to qkz.
	/// </summary>
	internal unsafe static Ogre.RenderWindow** pwp(std.vk* _Al, Ogre.RenderWindow** _First, Ogre.RenderWindow** _Last, Ogre.RenderWindow** _Ptr)
	{
		Ogre.RenderWindow** result = qkz(_First, _Last, _Ptr, (Ogre.aju*)((byte*)_Al + 16));
		return result;
	}

	internal unsafe static void pwq(Ogre.aju* _Alval, Ogre.RenderWindow** _Pdest)
	{
		qgc(_Alval, _Pdest);
	}

	internal unsafe static Ogre.RenderWindow** pwr(Ogre.RenderWindow** _First, Ogre.RenderWindow** _Last, Ogre.RenderWindow** _Dest)
	{
		std._Scalar_ptr_iterator_tag _Ptr_category = qkx(_First, _Dest);
		return pwr(_First, _Last, _Dest, _Ptr_category);
	}

	/// <summary>
	/// Constant true for Ogre.aju, independent of the arguments.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool pws(Ogre.aju* left, Ogre.aju* right)
	{
		bool result = true;
		return result;
	}

	internal unsafe static std.vk* pwu(std.vk* _Arg)
	{
		std.vk* result = _Arg;
		return result;
	}

	internal unsafe static std.apm* pwv(std.apm* _Val)
	{
		std.apm* result = _Val;
		return result;
	}

	internal unsafe static void pww(Ogre.alr* _Alval, std.apm* _Pdest)
	{
		qgf(_Alval, _Pdest);
	}

	/// <summary>
	/// Scalar-tag dispatch for ShadowRenderable* arrays, with the tag from qlb(_First, _Dest).
	/// </summary>
	internal unsafe static Ogre.ShadowRenderable** pwx(Ogre.ShadowRenderable** _First, Ogre.ShadowRenderable** _Last, Ogre.ShadowRenderable** _Dest)
	{
		std._Scalar_ptr_iterator_tag _Ptr_category = qlb(_First, _Dest);
		return pwx(_First, _Last, _Dest, _Ptr_category);
	}

	/// <summary>
	/// Uses the same 16-byte offset pattern, here reading std.xg as holding an Ogre.alw that is
	/// passed to qlc.
	/// </summary>
	internal unsafe static Ogre.ShadowRenderable** pwy(std.xg* _Al, Ogre.ShadowRenderable** _First, Ogre.ShadowRenderable** _Last, Ogre.ShadowRenderable** _Ptr)
	{
		Ogre.ShadowRenderable** result = qlc(_First, _Last, _Ptr, (Ogre.alw*)((byte*)_Al + 16));
		return result;
	}

	internal unsafe static Ogre.ShadowRenderable** pwz(std.xg* _Al, Ogre.ShadowRenderable** _First, Ogre.ShadowRenderable** _Last, Ogre.ShadowRenderable** _Ptr)
	{
		Ogre.ShadowRenderable** result = qld(_First, _Last, _Ptr, (Ogre.alw*)((byte*)_Al + 16));
		return result;
	}

	internal unsafe static void pxa(Ogre.alw* _Alval, Ogre.ShadowRenderable** _Pdest)
	{
		qgh(_Alval, _Pdest);
	}

	internal unsafe static Ogre.ShadowRenderable** pxb(Ogre.ShadowRenderable** _First, Ogre.ShadowRenderable** _Last, Ogre.ShadowRenderable** _Dest)
	{
		std._Scalar_ptr_iterator_tag _Ptr_category = qlb(_First, _Dest);
		return pxb(_First, _Last, _Dest, _Ptr_category);
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool pxc(Ogre.alw* left, Ogre.alw* right)
	{
		bool result = true;
		return result;
	}

	internal unsafe static std.xg* pxe(std.xg* _Arg)
	{
		std.xg* result = _Arg;
		return result;
	}

	/// <summary>
	/// Returns _Val unchanged; nothing is dereferenced.
	/// </summary>
	internal unsafe static Ogre.Entity** pxf(Ogre.Entity** _Val)
	{
		Ogre.Entity** result = _Val;
		return result;
	}

	internal unsafe static void pxg(Ogre.alm* _Alval, Ogre.Entity** _Pdest)
	{
		qgd(_Alval, _Pdest);
	}

	internal unsafe static Ogre.NodeAnimationTrack** pxh(Ogre.NodeAnimationTrack** _Arg)
	{
		Ogre.NodeAnimationTrack** result = _Arg;
		return result;
	}

	internal unsafe static Ogre.NumericAnimationTrack** pxi(Ogre.NumericAnimationTrack** _Arg)
	{
		Ogre.NumericAnimationTrack** result = _Arg;
		return result;
	}

	internal unsafe static Ogre.VertexAnimationTrack** pxj(Ogre.VertexAnimationTrack** _Arg)
	{
		Ogre.VertexAnimationTrack** result = _Arg;
		return result;
	}

	internal unsafe static std.vn* pxk(std.vn* _Arg)
	{
		std.vn* result = _Arg;
		return result;
	}

	internal unsafe static std.vy* pxl(std.vy* _Arg)
	{
		std.vy* result = _Arg;
		return result;
	}

	/// <summary>
	/// Unlike the copy-style dispatchers above, the tag here comes from qim(_First, _Last), the two
	/// ends of one range. The tagged pxm overload returns nothing.
	/// </summary>
	internal unsafe static void pxm(ushort* _First, ushort* _Last, Ogre.aee* _Al)
	{
		std._Scalar_ptr_iterator_tag _Ptr_category = qim(_First, _Last);
		pxm(_First, _Last, _Al, _Ptr_category);
	}

	internal unsafe static std.td* pxo(std.td* _Arg)
	{
		std.td* result = _Arg;
		return result;
	}

	internal unsafe static void pxp(float* _First, float* _Last, Ogre.eq* _Al)
	{
		std._Scalar_ptr_iterator_tag _Ptr_category = qiq(_First, _Last);
		pxp(_First, _Last, _Al, _Ptr_category);
	}

	/// <summary>
	/// Reinterprets std.afm* as ushort* at the same address. pxs and pxt below do the same for
	/// std.afn and std.afo.
	/// </summary>
	internal unsafe static ushort* pxr(std.afm* _Val)
	{
		ushort* result = (ushort*)_Val;
		return result;
	}

	internal unsafe static ushort* pxs(std.afn* _Val)
	{
		ushort* result = (ushort*)_Val;
		return result;
	}

	internal unsafe static ushort* pxt(std.afo* _Val)
	{
		ushort* result = (ushort*)_Val;
		return result;
	}

	internal unsafe static std.ta* pxu(std.ta* _Arg)
	{
		std.ta* result = _Arg;
		return result;
	}

	/// <summary>
	/// Range-plus-allocator dispatch for Pose* arrays, with the scalar tag from qji(_First, _Last).
	/// </summary>
	internal unsafe static void pxv(Ogre.Pose** _First, Ogre.Pose** _Last, Ogre.afp* _Al)
	{
		std._Scalar_ptr_iterator_tag _Ptr_category = qji(_First, _Last);
		pxv(_First, _Last, _Al, _Ptr_category);
	}

	internal unsafe static std.uu* pxx(std.uu* _Arg)
	{
		std.uu* result = _Arg;
		return result;
	}

	/// <summary>
	/// HardwareAnimationData ranges take the non-scalar tag from qjo. This routes them to the pxy
	/// overload for std._Nonscalar_ptr_iterator_tag.
	/// </summary>
	internal unsafe static void pxy(Ogre.VertexData.HardwareAnimationData* _First, Ogre.VertexData.HardwareAnimationData* _Last, Ogre.eu* _Al)
	{
		std._Nonscalar_ptr_iterator_tag _Ptr_category = qjo(_First, _Last);
		pxy(_First, _Last, _Al, _Ptr_category);
	}

	internal unsafe static std.wy* pya(std.wy* _Arg)
	{
		std.wy* result = _Arg;
		return result;
	}

	internal unsafe static void pyb(int* _First, int* _Last, Ogre.agi* _Al)
	{
		std._Scalar_ptr_iterator_tag _Ptr_category = qjt(_First, _Last);
		pyb(_First, _Last, _Al, _Ptr_category);
	}

	internal unsafe static std.wi* pye(std.wi* _Arg)
	{
		std.wi* result = _Arg;
		return result;
	}

	/// <summary>
	/// Non-scalar dispatch for AutoConstantEntry ranges, with the tag from qka.
	/// </summary>
	internal unsafe static void pyf(Ogre.GpuProgramParameters.AutoConstantEntry* _First, Ogre.GpuProgramParameters.AutoConstantEntry* _Last, Ogre.agp* _Al)
	{
		std._Nonscalar_ptr_iterator_tag _Ptr_category = qka(_First, _Last);
		pyf(_First, _Last, _Al, _Ptr_category);
	}

	internal unsafe static std.wk* pyh(std.wk* _Arg)
	{
		std.wk* result = _Arg;
		return result;
	}

	internal unsafe static void pyi(Ogre.GpuSharedParametersUsage* _First, Ogre.GpuSharedParametersUsage* _Last, Ogre.ags* _Al)
	{
		std._Nonscalar_ptr_iterator_tag _Ptr_category = qke(_First, _Last);
		pyi(_First, _Last, _Al, _Ptr_category);
	}

	internal unsafe static std.vu* pyk(std.vu* _Arg)
	{
		std.vu* result = _Arg;
		return result;
	}

	/// <summary>
	/// Bone* counterpart of pxm. It reuses qkj, the same tag helper as pvp, but with both range
	/// ends as arguments.
	/// </summary>
	internal unsafe static void pyl(Ogre.Bone** _First, Ogre.Bone** _Last, Ogre.ahz* _Al)
	{
		std._Scalar_ptr_iterator_tag _Ptr_category = qkj(_First, _Last);
		pyl(_First, _Last, _Al, _Ptr_category);
	}

	internal unsafe static std.vw* pyn(std.vw* _Arg)
	{
		std.vw* result = _Arg;
		return result;
	}

	internal unsafe static void pyo(Ogre.LinkedSkeletonAnimationSource* _First, Ogre.LinkedSkeletonAnimationSource* _Last, Ogre.ain* _Al)
	{
		std._Nonscalar_ptr_iterator_tag _Ptr_category = qkn(_First, _Last);
		pyo(_First, _Last, _Al, _Ptr_category);
	}

	/// <summary>
	/// Returns _This without reading _Right or writing anything.
	/// </summary>
	internal unsafe static std.aqg* pyq(std.aqg* _This, std.aos* _Right)
	{
		return _This;
	}

	/// <summary>
	/// Forwards the node pointer to qfu unchanged.
	/// </summary>
	internal unsafe static void pyr(std.aqf* _Alval, std.aoz._Node* _Pdest)
	{
		qfu(_Alval, _Pdest);
	}

	internal unsafe static std.uy* pys(std.uy* _Arg)
	{
		std.uy* result = _Arg;
		return result;
	}

	internal unsafe static void pyt(Ogre.HardwareBuffer.Usage* _First, Ogre.HardwareBuffer.Usage* _Last, Ogre.aji* _Al)
	{
		std._Scalar_ptr_iterator_tag _Ptr_category = qkt(_First, _Last);
		pyt(_First, _Last, _Al, _Ptr_category);
	}

	/// <summary>
	/// Scalar-tag dispatch for Light* arrays, with the tag from qlf(_First, _Dest).
	/// </summary>
	internal unsafe static Ogre.Light** pyv(Ogre.Light** _First, Ogre.Light** _Last, Ogre.Light** _Dest)
	{
		std._Scalar_ptr_iterator_tag _Ptr_category = qlf(_First, _Dest);
		return pyv(_First, _Last, _Dest, _Ptr_category);
	}

	/// <summary>
	/// Passes the member at byte 16 of the std.apd as an Ogre.ajl* to qlg. pyx below differs only
	/// in calling qlh.
	/// </summary>
	internal unsafe static Ogre.Light** pyw(std.apd* _Al, Ogre.Light** _First, Ogre.Light** _Last, Ogre.Light** _Ptr)
	{
		Ogre.Light** result = qlg(_First, _Last, _Ptr, (Ogre.ajl*)((byte*)_Al + 16));
		return result;
	}

	internal unsafe static Ogre.Light** pyx(std.apd* _Al, Ogre.Light** _First, Ogre.Light** _Last, Ogre.Light** _Ptr)
	{
		Ogre.Light** result = qlh(_First, _Last, _Ptr, (Ogre.ajl*)((byte*)_Al + 16));
		return result;
	}

	internal unsafe static void pyy(Ogre.ajl* _Alval, Ogre.Light** _Pdest)
	{
		qfy(_Alval, _Pdest);
	}

	internal unsafe static Ogre.Light** pyz(Ogre.Light** _First, Ogre.Light** _Last, Ogre.Light** _Dest)
	{
		std._Scalar_ptr_iterator_tag _Ptr_category = qlf(_First, _Dest);
		return pyz(_First, _Last, _Dest, _Ptr_category);
	}

	/// <summary>
	/// Constant true for Ogre.ajl.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool pza(Ogre.ajl* left, Ogre.ajl* right)
	{
		bool result = true;
		return result;
	}

	internal unsafe static std.apd* pzc(std.apd* _Arg)
	{
		std.apd* result = _Arg;
		return result;
	}

	internal unsafe static std.vk* pzd(std.vk* _Arg)
	{
		std.vk* result = _Arg;
		return result;
	}

	internal unsafe static void pze(Ogre.RenderWindow** _First, Ogre.RenderWindow** _Last, Ogre.aju* _Al)
	{
		std._Scalar_ptr_iterator_tag _Ptr_category = qkx(_First, _Last);
		pze(_First, _Last, _Al, _Ptr_category);
	}

	internal unsafe static std.xg* pzg(std.xg* _Arg)
	{
		std.xg* result = _Arg;
		return result;
	}

	/// <summary>
	/// ShadowRenderable* range with Ogre.alw allocator. The tag comes from qlb with both range
	/// ends.
	/// </summary>
	internal unsafe static void pzh(Ogre.ShadowRenderable** _First, Ogre.ShadowRenderable** _Last, Ogre.alw* _Al)
	{
		std._Scalar_ptr_iterator_tag _Ptr_category = qlb(_First, _Last);
		pzh(_First, _Last, _Al, _Ptr_category);
	}

	/// <summary>
	/// Always returns false and ignores both pointers. The same holds for pzn, pzp, qaf, qaj, qam,
	/// qap, qar, qau, qaw, qba, qbg, qbj and qdc. For ahz, ain, aji, aju, alw and ajl, a
	/// true-returning method appears earlier, so the two methods for one type always give opposite
	/// answers.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool pzk(Ogre.aqz* left, Ogre.aqz* right)
	{
		bool result = false;
		return result;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool pzn(Ogre.aee* left, Ogre.aee* right)
	{
		bool result = false;
		return result;
	}

	internal unsafe static ushort* pzo(ushort* _Arg)
	{
		ushort* result = _Arg;
		return result;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool pzp(Ogre.eq* left, Ogre.eq* right)
	{
		bool result = false;
		return result;
	}

	internal unsafe static float* pzq(float* _Arg)
	{
		float* result = _Arg;
		return result;
	}

	internal unsafe static Ogre.AnimationState** pzs(Ogre.AnimationState** _Val)
	{
		Ogre.AnimationState** result = _Val;
		return result;
	}

	/// <summary>
	/// Passes _First as both arguments to qlk, so the tag depends only on _First's type. qll then
	/// receives _First, _Count, _Pval, _Al, qlj(_First) and the tag. _Count is forwarded unchecked,
	/// including zero.
	/// </summary>
	internal unsafe static void pzt(Ogre.AnimationState** _First, int _Count, Ogre.AnimationState** _Pval, Ogre.aep* _Al)
	{
		std._Scalar_ptr_iterator_tag _Ptr_category = qlk(_First, _First);
		qll(_First, _Count, _Pval, _Al, qlj(_First), _Ptr_category);
	}

	/// <summary>
	/// Reinterprets _This as std.amp and passes it to qln, along with each value after it goes
	/// through qlm. C# evaluates arguments left to right, so qlm(_Val1) runs before qlm(_Val2). The
	/// result is _This itself, letting callers keep using the same pointer. pzx, pzz, qaa, qac, qad
	/// and qah follow the same pattern with their own casts and helpers.
	/// </summary>
	internal unsafe static std.amh* pzw(std.amh* _This, std.ud* _Val1, std.ud* _Val2)
	{
		qln((std.amp*)_This, qlm(_Val1), qlm(_Val2));
		return _This;
	}

	internal unsafe static std.amg* pzx(std.amg* _This, std.tt* _Val1, std.tt* _Val2)
	{
		qlp((std.amo*)_This, qlo(_Val1), qlo(_Val2));
		return _This;
	}

	internal unsafe static std.amj* pzz(std.amj* _This, std.ue* _Val1, std.ue* _Val2)
	{
		qlr((std.amr*)_This, qlq(_Val1), qlq(_Val2));
		return _This;
	}

	internal unsafe static std.ami* qaa(std.ami* _This, std.tv* _Val1, std.tv* _Val2)
	{
		qlt((std.amq*)_This, qls(_Val1), qls(_Val2));
		return _This;
	}

	internal unsafe static std.aml* qac(std.aml* _This, std.uf* _Val1, std.uf* _Val2)
	{
		qlv((std.amt*)_This, qlu(_Val1), qlu(_Val2));
		return _This;
	}

	internal unsafe static std.amk* qad(std.amk* _This, std.ua* _Val1, std.ua* _Val2)
	{
		qlx((std.ams*)_This, qlw(_Val1), qlw(_Val2));
		return _This;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool qaf(Ogre.afp* left, Ogre.afp* right)
	{
		bool result = false;
		return result;
	}

	internal unsafe static Ogre.Pose** qag(Ogre.Pose** _Arg)
	{
		Ogre.Pose** result = _Arg;
		return result;
	}

	internal unsafe static std.amm* qah(std.amm* _This, std.uc* _Val1, std.uc* _Val2)
	{
		qlz((std.amu*)_This, qly(_Val1), qly(_Val2));
		return _This;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool qaj(Ogre.eu* left, Ogre.eu* right)
	{
		bool result = false;
		return result;
	}

	internal unsafe static Ogre.VertexData.HardwareAnimationData* qak(Ogre.VertexData.HardwareAnimationData* _Arg)
	{
		Ogre.VertexData.HardwareAnimationData* result = _Arg;
		return result;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool qam(Ogre.agi* left, Ogre.agi* right)
	{
		bool result = false;
		return result;
	}

	internal unsafe static int* qan(int* _Arg)
	{
		int* result = _Arg;
		return result;
	}

	/// <summary>
	/// Non-scalar dispatch for CopyDataEntry ranges, with the tag from qma(_First, _Last).
	/// </summary>
	internal unsafe static void qao(Ogre.GpuSharedParametersUsage.CopyDataEntry* _First, Ogre.GpuSharedParametersUsage.CopyDataEntry* _Last, Ogre.agm* _Al)
	{
		std._Nonscalar_ptr_iterator_tag _Ptr_category = qma(_First, _Last);
		qao(_First, _Last, _Al, _Ptr_category);
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool qap(Ogre.agp* left, Ogre.agp* right)
	{
		bool result = false;
		return result;
	}

	internal unsafe static Ogre.GpuProgramParameters.AutoConstantEntry* qaq(Ogre.GpuProgramParameters.AutoConstantEntry* _Arg)
	{
		Ogre.GpuProgramParameters.AutoConstantEntry* result = _Arg;
		return result;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool qar(Ogre.ags* left, Ogre.ags* right)
	{
		bool result = false;
		return result;
	}

	internal unsafe static Ogre.GpuSharedParametersUsage* qas(Ogre.GpuSharedParametersUsage* _Arg)
	{
		Ogre.GpuSharedParametersUsage* result = _Arg;
		return result;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool qau(Ogre.ahz* left, Ogre.ahz* right)
	{
		bool result = false;
		return result;
	}

	internal unsafe static Ogre.Bone** qav(Ogre.Bone** _Arg)
	{
		Ogre.Bone** result = _Arg;
		return result;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool qaw(Ogre.ain* left, Ogre.ain* right)
	{
		bool result = false;
		return result;
	}

	internal unsafe static Ogre.LinkedSkeletonAnimationSource* qax(Ogre.LinkedSkeletonAnimationSource* _Arg)
	{
		Ogre.LinkedSkeletonAnimationSource* result = _Arg;
		return result;
	}

	/// <summary>
	/// Returns _This unchanged and never reads _Al.
	/// </summary>
	internal unsafe static std.mr* qaz(std.mr* _This, std.aqg* _Al)
	{
		return _This;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool qba(Ogre.aji* left, Ogre.aji* right)
	{
		bool result = false;
		return result;
	}

	internal unsafe static Ogre.HardwareBuffer.Usage* qbb(Ogre.HardwareBuffer.Usage* _Arg)
	{
		Ogre.HardwareBuffer.Usage* result = _Arg;
		return result;
	}

	internal unsafe static std.apd* qbc(std.apd* _Arg)
	{
		std.apd* result = _Arg;
		return result;
	}

	internal unsafe static void qbd(Ogre.Light** _First, Ogre.Light** _Last, Ogre.ajl* _Al)
	{
		std._Scalar_ptr_iterator_tag _Ptr_category = qlf(_First, _Last);
		qbd(_First, _Last, _Al, _Ptr_category);
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool qbg(Ogre.aju* left, Ogre.aju* right)
	{
		bool result = false;
		return result;
	}

	internal unsafe static Ogre.RenderWindow** qbh(Ogre.RenderWindow** _Arg)
	{
		Ogre.RenderWindow** result = _Arg;
		return result;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool qbj(Ogre.alw* left, Ogre.alw* right)
	{
		bool result = false;
		return result;
	}

	internal unsafe static Ogre.ShadowRenderable** qbk(Ogre.ShadowRenderable** _Arg)
	{
		Ogre.ShadowRenderable** result = _Arg;
		return result;
	}

	internal unsafe static Ogre.ParameterDef* qbo(Ogre.ParameterDef* _Val)
	{
		Ogre.ParameterDef* result = _Val;
		return result;
	}

	internal unsafe static float* qbu(float* _Val)
	{
		float* result = _Val;
		return result;
	}

	internal unsafe static Ogre.Pose** qce(Ogre.Pose** _Val)
	{
		Ogre.Pose** result = _Val;
		return result;
	}

	internal unsafe static Ogre.VertexData.HardwareAnimationData* qci(Ogre.VertexData.HardwareAnimationData* _Val)
	{
		Ogre.VertexData.HardwareAnimationData* result = _Val;
		return result;
	}

	/// <summary>
	/// _Src goes through qak, which returns it unchanged, so qfe receives the original source
	/// pointer. qcp, qcr and qcx repeat this shape with qaq, qas and qax.
	/// </summary>
	internal unsafe static void qcj(Ogre.eu* _Alval, Ogre.VertexData.HardwareAnimationData* _Pdest, Ogre.VertexData.HardwareAnimationData* _Src)
	{
		qfe(_Alval, _Pdest, qak(_Src));
	}

	internal unsafe static int* qcm(int* _Val)
	{
		int* result = _Val;
		return result;
	}

	internal unsafe static Ogre.GpuProgramParameters.AutoConstantEntry* qco(Ogre.GpuProgramParameters.AutoConstantEntry* _Val)
	{
		Ogre.GpuProgramParameters.AutoConstantEntry* result = _Val;
		return result;
	}

	internal unsafe static void qcp(Ogre.agp* _Alval, Ogre.GpuProgramParameters.AutoConstantEntry* _Pdest, Ogre.GpuProgramParameters.AutoConstantEntry* _Src)
	{
		qfk(_Alval, _Pdest, qaq(_Src));
	}

	internal unsafe static Ogre.GpuSharedParametersUsage* qcq(Ogre.GpuSharedParametersUsage* _Val)
	{
		Ogre.GpuSharedParametersUsage* result = _Val;
		return result;
	}

	internal unsafe static void qcr(Ogre.ags* _Alval, Ogre.GpuSharedParametersUsage* _Pdest, Ogre.GpuSharedParametersUsage* _Src)
	{
		qfm(_Alval, _Pdest, qas(_Src));
	}

	internal unsafe static Ogre.Bone** qcu(Ogre.Bone** _Val)
	{
		Ogre.Bone** result = _Val;
		return result;
	}

	internal unsafe static Ogre.LinkedSkeletonAnimationSource* qcw(Ogre.LinkedSkeletonAnimationSource* _Val)
	{
		Ogre.LinkedSkeletonAnimationSource* result = _Val;
		return result;
	}

	internal unsafe static void qcx(Ogre.ain* _Alval, Ogre.LinkedSkeletonAnimationSource* _Pdest, Ogre.LinkedSkeletonAnimationSource* _Src)
	{
		qfs(_Alval, _Pdest, qax(_Src));
	}

	internal unsafe static std.mr* qcy(std.mr* _This, std.aqf* _Al)
	{
		return _This;
	}

	/// <summary>
	/// Non-scalar dispatch for std.uq ranges. qmw supplies the tag here and in qdr and qdy.
	/// </summary>
	internal unsafe static void qcz(std.uq* _First, std.uq* _Last, std.aqg* _Al)
	{
		std._Nonscalar_ptr_iterator_tag _Ptr_category = qmw(_First, _Last);
		qcz(_First, _Last, _Al, _Ptr_category);
	}

	internal unsafe static Ogre.HardwareBuffer.Usage* qda(Ogre.HardwareBuffer.Usage* _Val)
	{
		Ogre.HardwareBuffer.Usage* result = _Val;
		return result;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool qdc(Ogre.ajl* left, Ogre.ajl* right)
	{
		bool result = false;
		return result;
	}

	internal unsafe static Ogre.Light** qdd(Ogre.Light** _Arg)
	{
		Ogre.Light** result = _Arg;
		return result;
	}

	internal unsafe static Ogre.RenderWindow** qdg(Ogre.RenderWindow** _Val)
	{
		Ogre.RenderWindow** result = _Val;
		return result;
	}

	internal unsafe static Ogre.ShadowRenderable** qdk(Ogre.ShadowRenderable** _Val)
	{
		Ogre.ShadowRenderable** result = _Val;
		return result;
	}

	/// <summary>
	/// Runs qnd(_Val1) and then mbn(_Val2), in argument order, before qne receives _This
	/// reinterpreted as std.arf. _This is returned.
	/// </summary>
	internal unsafe static std.arc* qdo(std.arc* _This, std.uq* _Val1, bool* _Val2)
	{
		qne((std.arf*)_This, qnd(_Val1), mbn(_Val2));
		return _This;
	}

	/// <summary>
	/// Like pyq, returns _This and ignores _Right.
	/// </summary>
	internal unsafe static std.aqf* qdp(std.aqf* _This, std.aos* _Right)
	{
		return _This;
	}

	internal unsafe static std.uq* qdr(std.uq* _First, std.uq* _Last, std.uq* _Dest)
	{
		std._Nonscalar_ptr_iterator_tag _Ptr_category = qmw(_First, _Dest);
		return qdr(_First, _Last, _Dest, _Ptr_category);
	}

	internal unsafe static Ogre.Light** qds(Ogre.Light** _Val)
	{
		Ogre.Light** result = _Val;
		return result;
	}

	internal unsafe static std.uq* qdu(std.uq* _Val)
	{
		std.uq* result = _Val;
		return result;
	}

	/// <summary>
	/// Reinterprets the member at byte 16 of the std.apa as a std.aqg* allocator for qnf. The range
	/// and _Ptr are passed unchanged.
	/// </summary>
	internal unsafe static std.uq* qdv(std.apa* _Al, std.uq* _First, std.uq* _Last, std.uq* _Ptr)
	{
		std.uq* result = qnf(_First, _Last, _Ptr, (std.aqg*)((byte*)_Al + 16));
		return result;
	}

	internal unsafe static std.uq* qdw(std.uq* _Val)
	{
		std.uq* result = _Val;
		return result;
	}

	/// <summary>
	/// Same qmw tag as qdr, but binds to the tagged qdy overload.
	/// </summary>
	internal unsafe static std.uq* qdy(std.uq* _First, std.uq* _Last, std.uq* _Dest)
	{
		std._Nonscalar_ptr_iterator_tag _Ptr_category = qmw(_First, _Dest);
		return qdy(_First, _Last, _Dest, _Ptr_category);
	}

	/// <summary>
	/// True exactly when mbr(_Left, _Right) returns zero. Any nonzero result, negative or positive,
	/// gives false. For example, 0 yields true and -1 yields false. The bool is marshaled as one
	/// byte.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool qdz(std.dg* _Left, std.dg* _Right)
	{
		bool result = mbr(_Left, _Right) == 0;
		return result;
	}
}
