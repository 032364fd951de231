/*
 * Manages containers in unmanaged memory for plugins, render systems and scene-manager data
 * through raw pointer offsets, and keeps frame-listener receivers alive with GCHandles. The three
 * vector-like layouts keep first, last and end pointers at offsets 4, 8 and 12 with 4-byte
 * elements, and their size, capacity, push and assign routines all read and write those slots. The
 * tree layout holds a head node at offset 8 and a count at offset 12, and its clear, erase,
 * rotation and edge-search helpers follow node links at fixed offsets. Destroy routines run a
 * teardown step and free memory only when bit 0 of their flags is set.
 */
using System;
using System.Diagnostics;
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;
using System.Security;
unsafe partial class Module1 {
/// <summary>
/// Called only by ahvy, which passes it each tree node being released.
/// </summary>
[DllImport("", EntryPoint="", CallingConvention=CallingConvention.Cdecl, SetLastError=true), SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.Unmanaged)]
internal static extern void alju(void* p0);

/// <summary>
/// Called on the target container at the start of each of the three assignment routines, before its
/// contents change.
/// </summary>
[DllImport("", EntryPoint="", CallingConvention=CallingConvention.ThisCall, SetLastError=true), SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.Unmanaged)]
internal static extern void alka(std._Container_base12* p0);

/// <summary>
/// Used by the destroy routines below to release an object's memory when bit 0 of their flags is
/// set.
/// </summary>
[DllImport("", EntryPoint="", CallingConvention=CallingConvention.Cdecl, SetLastError=true), SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.Unmanaged)]
internal static extern void delete(void* p0);

/// <summary>
/// Used only by ahqg, in place of delete, to release an Ogre.Root.
/// </summary>
[DllImport("", EntryPoint="", CallingConvention=CallingConvention.Cdecl, SetLastError=true), SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.Unmanaged)]
internal static extern void alkj(void* p0);

/// <summary>
/// Teardown for Ogre.Root; ahqg runs it before any release.
/// </summary>
[DllImport("", EntryPoint="", CallingConvention=CallingConvention.ThisCall, SetLastError=true), SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.Unmanaged)]
internal static extern void aojh(Ogre.Root* p0);

/// <summary>
/// Copies the base part through ahpr, then the int at offset 8, so _This matches _Right in both
/// parts; returns _This for chaining.
/// </summary>
internal static std.ehv* ahpj(std.ehv* _This, std.ehv* _Right)
{
ahpr((std.ehx*)_This, (std.ehx*)_Right);
*(int*)((byte*)_This + 8) = *(int*)((byte*)_Right + 8);
return _This;
}

/// <summary>
/// Copy-assigns through lrj on the shared _Iterator_base12 part; the one-argument ahpk overload
/// further down passes only _This.
/// </summary>
[SpecialName]
internal static std.ehw* ahpk(std.ehw* _This, std.ehw* _Right)
{
lrj((std._Iterator_base12*)_This, (std._Iterator_base12*)_Right);
return _This;
}

internal static void ahpl(std.ehw* _This)
{
lsd((std._Iterator_base12*)_This);
}

internal static std.ehw* ahpm(std.ehw* _This, std.ehw* _Right)
{
lsb((std._Iterator_base12*)_This, (std._Iterator_base12*)_Right);
return _This;
}

/// <summary>
/// These conversions only reinterpret the pointer as the next type down and forward it, so the work
/// happens at the end of each chain.
/// </summary>
internal static void ahpn(Mogre.ehk* _This)
{
ahps((Ogre.ehl*)_This);
}

internal static void ahpo(Mogre.ehm* _This)
{
ahpt((Ogre.ehn*)_This);
}

[SpecialName]
internal static std.ehx* ahpp(std.ehx* _This, std.ehx* _Right)
{
lrj((std._Iterator_base12*)_This, (std._Iterator_base12*)_Right);
return _This;
}

internal static void ahpq(std.ehx* _This)
{
lsd((std._Iterator_base12*)_This);
}

internal static std.ehx* ahpr(std.ehx* _This, std.ehx* _Right)
{
lsb((std._Iterator_base12*)_This, (std._Iterator_base12*)_Right);
return _This;
}

internal static void ahps(Ogre.ehl* _This)
{
ahpu((Ogre.ehy*)_This);
}

internal static void ahpt(Ogre.ehn* _This)
{
ahpv((Ogre.ehz*)_This);
}

internal static void ahpu(Ogre.ehy* _This)
{
ahpw((Ogre.eia*)_This);
}

internal static void ahpv(Ogre.ehz* _This)
{
ahpx((Ogre.eib*)_This);
}

/// <summary>
/// Teardown then optional free: ahqb always runs, and delete runs only when bit 0 of _Flags is set,
/// so _Flags 1 or 3 frees while 0 or 2 does not. _This is returned either way, so with bit 0 set it
/// no longer points at live memory.
/// </summary>
internal static void* ahpy(std.ehp* _This, uint _Flags)
{
ahqb(_This);
if ((_Flags & 1u) != 0u)
{
delete(_This);
}
return _This;
}

internal static std.ehp* ahpz(std.ehp* _This, std.ehp* _Right)
{
ahqf((std.ehq*)_This, (std.ehq*)_Right);
return _This;
}

/// <summary>
/// Same flag rule as ahpy, with ahsr as the teardown.
/// </summary>
internal static void* ahqa(std.eho* _This, uint _Flags)
{
ahsr(_This);
if ((_Flags & 1u) != 0u)
{
delete(_This);
}
return _This;
}

internal static void ahqb(std.ehp* _This)
{
ahqd((std.ehq*)_This);
}

internal static void ahqd(std.ehq* _This)
{
ahqi((std.eic*)_This);
}

/// <summary>
/// Same flag rule as ahpy, with ahqd as the teardown.
/// </summary>
internal static void* ahqe(std.ehq* _This, uint _Flags)
{
ahqd(_This);
if ((_Flags & 1u) != 0u)
{
delete(_This);
}
return _This;
}

/// <summary>
/// Copies the base part through ahqj, then the int at offset 8.
/// </summary>
internal static std.ehq* ahqf(std.ehq* _This, std.ehq* _Right)
{
ahqj((std.eic*)_This, (std.eic*)_Right);
*(int*)((byte*)_This + 8) = *(int*)((byte*)_Right + 8);
return _This;
}

/// <summary>
/// Same flag rule as ahpy, but memory is released through alkj rather than delete.
/// </summary>
internal static void* ahqg(Ogre.Root* _This, uint _Flags)
{
aojh(_This);
if ((_Flags & 1u) != 0u)
{
alkj(_This);
}
return _This;
}

[SpecialName]
internal static std.eic* ahqh(std.eic* _This, std.eic* _Right)
{
lrj((std._Iterator_base12*)_This, (std._Iterator_base12*)_Right);
return _This;
}

internal static void ahqi(std.eic* _This)
{
lsd((std._Iterator_base12*)_This);
}

internal static std.eic* ahqj(std.eic* _This, std.eic* _Right)
{
lsb((std._Iterator_base12*)_This, (std._Iterator_base12*)_Right);
return _This;
}

/// <summary>
/// Same flag rule as ahpy, with ahqn as the teardown.
/// </summary>
internal static void* ahqk(std.ehs* _This, uint _Flags)
{
ahqn(_This);
if ((_Flags & 1u) != 0u)
{
delete(_This);
}
return _This;
}

internal static std.ehs* ahql(std.ehs* _This, std.ehs* _Right)
{
ahqq((std.eht*)_This, (std.eht*)_Right);
return _This;
}

/// <summary>
/// Same flag rule as ahpy, with ahrw as the teardown.
/// </summary>
internal static void* ahqm(std.ehr* _This, uint _Flags)
{
ahrw(_This);
if ((_Flags & 1u) != 0u)
{
delete(_This);
}
return _This;
}

internal static void ahqn(std.ehs* _This)
{
ahqp((std.eht*)_This);
}

internal static void ahqp(std.eht* _This)
{
ahqs((std.eid*)_This);
}

/// <summary>
/// Copies the base part through ahqt, then the int at offset 8.
/// </summary>
internal static std.eht* ahqq(std.eht* _This, std.eht* _Right)
{
ahqt((std.eid*)_This, (std.eid*)_Right);
*(int*)((byte*)_This + 8) = *(int*)((byte*)_Right + 8);
return _This;
}

[SpecialName]
internal static std.eid* ahqr(std.eid* _This, std.eid* _Right)
{
lrj((std._Iterator_base12*)_This, (std._Iterator_base12*)_Right);
return _This;
}

internal static void ahqs(std.eid* _This)
{
lsd((std._Iterator_base12*)_This);
}

internal static std.eid* ahqt(std.eid* _This, std.eid* _Right)
{
lsb((std._Iterator_base12*)_This, (std._Iterator_base12*)_Right);
return _This;
}

internal static void* ahqu(std.eht* _This, uint _Flags)
{
ahqp(_This);
if ((_Flags & 1u) != 0u)
{
delete(_This);
}
return _This;
}

internal static std.ehe* ahqw(std.ehe* _This, std.ehe* _Right)
{
ahvf((std.eii*)_This, (std.eii*)_Right);
return _This;
}

/// <summary>
/// The tree's element count is the int at offset 12, read as signed and reinterpreted as uint.
/// </summary>
internal static uint ahra(std.eii* _This)
{
return (uint)*(int*)((byte*)_This + 12);
}

[return: MarshalAs(UnmanagedType.U1)]
internal static bool ahrb(std.eii* _This)
{
return ahra(_This) == 0u;
}

/// <summary>
/// Empties the tree but keeps its head node: it erases all nodes, points the three head link slots
/// back at the head itself and zeroes the count.
/// </summary>
internal static void ahrd(std.eii* _This)
{
// Points at the slot at offset 8 that holds the head node.
std.ejt._Node** _Myhead = (std.ejt._Node**)((byte*)_This + 8);
ahvm(_This, _This, 0);
// The root is read through ahvk and erased before the link slots are reset to the head; reversing
// the order would lose every node.
ahvg(_This, *ahvk(_This));
*ahvk(_This) = *_Myhead;
*ahvh(_This) = *_Myhead;
*ahvj(_This) = *_Myhead;
*(int*)((byte*)_This + 12) = 0;
}

/// <summary>
/// Replaces this vector's contents with _Right's, choosing one of four paths by comparing sizes and
/// capacity; self-assignment returns at once.
/// </summary>
internal static std.ehg* ahri(std.ehg* _This, std.ehg* _Right)
{
if (_This != _Right)
{
Ogre.SceneManagerMetaData*** _Myfirst = (Ogre.SceneManagerMetaData***)((byte*)_This + 4);
Ogre.SceneManagerMetaData*** _Mylast = (Ogre.SceneManagerMetaData***)((byte*)_This + 8);
Ogre.SceneManagerMetaData*** _Myend = (Ogre.SceneManagerMetaData***)((byte*)_This + 12);
Ogre.SceneManagerMetaData*** _Rightfirst = (Ogre.SceneManagerMetaData***)((byte*)_Right + 4);
Ogre.SceneManagerMetaData*** _Rightlast = (Ogre.SceneManagerMetaData***)((byte*)_Right + 8);
alka((std._Container_base12*)_This);
// An empty source is handed to ahrr and no copying takes place.
if (ahrn(_Right) == 0u)
{
ahrr(_This);
}
else if (ahrn(_Right) <= ahrn(_This))
{
// There are enough live elements: the first n are overwritten in place, and ahwc destroys the tail
// from _New to the old last. For example, with size 5 and a source of 2, two are overwritten,
// three are destroyed and last becomes first + 2.
Ogre.SceneManagerMetaData** _New = aiac(*_Rightfirst, *_Rightlast, *_Myfirst);
ahwc(_This, _New, *_Mylast);
*_Mylast = *_Myfirst + (int)ahrn(_Right);
}
else if (ahrn(_Right) <= ahrk(_This))
{
// The source fits the capacity but exceeds the size. The current size-many elements are
// overwritten, and the rest from _Mid on are built by aiad into raw space after _Mylast. For
// example, with size 2, capacity 4 and a source of 3, two are copied and one is constructed.
Ogre.SceneManagerMetaData** _Mid = *_Rightfirst + (int)ahrn(_This);
aiac(*_Rightfirst, _Mid, *_Myfirst);
*_Mylast = aiad(_This, _Mid, *_Rightlast, *_Mylast);
}
else
{
// The source is too big for the buffer. The existing elements are destroyed, and the whole buffer,
// counted as _Myend - _Myfirst elements, goes to ahwk before new storage is requested.
if (*_Myfirst != null)
{
ahwc(_This, *_Myfirst, *_Mylast);
ahwk((Ogre.eio*)((byte*)_This + 16), *_Myfirst, (uint)(*_Myend - *_Myfirst));
}
// ahwb nulls the three pointers and returns false for a zero request, so the copy runs only when
// it set up a buffer.
if (ahwb(_This, ahrn(_Right)))
{
*_Mylast = aiad(_This, *_Rightfirst, *_Rightlast, *_Myfirst);
}
}
}
return _This;
}

/// <summary>
/// Capacity is the byte span from first to end divided by 4. For example, first 0x1000 and end
/// 0x1010 give 16 bytes, so capacity 4.
/// </summary>
internal static uint ahrk(std.ehg* _This)
{
return (uint)(*(int*)((byte*)_This + 12) - *(int*)((byte*)_This + 4) >> 2);
}

/// <summary>
/// Size is the byte span from first to last shifted right by 2. For example, last 0x100C against
/// first 0x1000 gives 3.
/// </summary>
internal static uint ahrn(std.ehg* _This)
{
return (uint)(*(int*)((byte*)_This + 8) - *(int*)((byte*)_This + 4) >> 2);
}

[return: MarshalAs(UnmanagedType.U1)]
internal static bool ahro(std.ehg* _This)
{
// The vector is empty exactly when the first and last addresses are equal; no division is needed.
return *(int*)((byte*)_This + 4) == *(int*)((byte*)_This + 8);
}

/// <summary>
/// Appends one element, taking care when _Val points into this same vector.
/// </summary>
internal static void ahrv(std.ehr* _This, Ogre.RenderSystem** _Val)
{
Ogre.RenderSystem*** _Myfirst = (Ogre.RenderSystem***)((byte*)_This + 4);
Ogre.RenderSystem*** _Mylast = (Ogre.RenderSystem***)((byte*)_This + 8);
Ogre.RenderSystem*** _Myend = (Ogre.RenderSystem***)((byte*)_This + 12);
Ogre.eir* _Alval = (Ogre.eir*)((byte*)_This + 16);
if (ahwq(_This, aiak(_Val)))
{
// _Val lies inside this storage, so its position is kept as an index (byte offset shifted by 2, so
// 8 bytes gives index 2). The element is then re-read at *_Myfirst + _Idx after ahwr, so a
// replaced buffer cannot leave a stale pointer.
uint _Idx = (uint)((int)((byte*)aiak(_Val) - (byte*)*_Myfirst) >> 2);
// Storage is full only when last equals end, and ahwr is then asked for room for one more element.
if (*_Mylast == *_Myend)
{
ahwr(_This, 1u);
}
ahww(_This, *_Mylast, *_Mylast);
// The element is built at the old last slot before last is advanced, so the counted range never
// covers an unbuilt slot.
aiam(_Alval, *_Mylast, aial(*_Myfirst + (int)_Idx));
*_Mylast = *_Mylast + 1;
}
else
{
if (*_Mylast == *_Myend)
{
ahwr(_This, 1u);
}
ahww(_This, *_Mylast, *_Mylast);
aiam(_Alval, *_Mylast, aial(_Val));
*_Mylast = *_Mylast + 1;
}
}

/// <summary>
/// Same four-way assignment as ahri: ahsd and ahrz give size and capacity, aian and aiao copy, and
/// ahwp and ahxb destroy and release.
/// </summary>
internal static std.ehr* ahrx(std.ehr* _This, std.ehr* _Right)
{
if (_This != _Right)
{
Ogre.RenderSystem*** _Myfirst = (Ogre.RenderSystem***)((byte*)_This + 4);
Ogre.RenderSystem*** _Mylast = (Ogre.RenderSystem***)((byte*)_This + 8);
Ogre.RenderSystem*** _Myend = (Ogre.RenderSystem***)((byte*)_This + 12);
Ogre.RenderSystem*** _Rightfirst = (Ogre.RenderSystem***)((byte*)_Right + 4);
Ogre.RenderSystem*** _Rightlast = (Ogre.RenderSystem***)((byte*)_Right + 8);
alka((std._Container_base12*)_This);
if (ahsd(_Right) == 0u)
{
ahsm(_This);
}
else if (ahsd(_Right) <= ahsd(_This))
{
Ogre.RenderSystem** _New = aian(*_Rightfirst, *_Rightlast, *_Myfirst);
ahwp(_This, _New, *_Mylast);
*_Mylast = *_Myfirst + (int)ahsd(_Right);
}
else if (ahsd(_Right) <= ahrz(_This))
{
Ogre.RenderSystem** _Mid = *_Rightfirst + (int)ahsd(_This);
aian(*_Rightfirst, _Mid, *_Myfirst);
*_Mylast = aiao(_This, _Mid, *_Rightlast, *_Mylast);
}
else
{
if (*_Myfirst != null)
{
ahwp(_This, *_Myfirst, *_Mylast);
ahxb((Ogre.eir*)((byte*)_This + 16), *_Myfirst, (uint)(*_Myend - *_Myfirst));
}
if (ahwo(_This, ahsd(_Right)))
{
*_Mylast = aiao(_This, *_Rightfirst, *_Rightlast, *_Myfirst);
}
}
}
return _This;
}

internal static uint ahrz(std.ehr* _This)
{
return (uint)(*(int*)((byte*)_This + 12) - *(int*)((byte*)_This + 4) >> 2);
}

internal static uint ahsd(std.ehr* _This)
{
return (uint)(*(int*)((byte*)_This + 8) - *(int*)((byte*)_This + 4) >> 2);
}

[return: MarshalAs(UnmanagedType.U1)]
internal static bool ahse(std.ehr* _This)
{
return *(int*)((byte*)_This + 4) == *(int*)((byte*)_This + 8);
}

/// <summary>
/// Checked element access. When _Pos is not below the size (for example size 3 and _Pos 3), ahwv is
/// called first; otherwise the address first + _Pos is returned.
/// </summary>
internal static Ogre.RenderSystem** ahsf(std.ehr* _This, uint _Pos)
{
if (ahsd(_This) <= _Pos)
{
ahwv(_This);
}
return *(Ogre.RenderSystem***)((byte*)_This + 4) + (int)_Pos;
}

/// <summary>
/// Same check and address computation as ahsf.
/// </summary>
internal static Ogre.RenderSystem** atai(std.ehr* _This, uint _Pos)
{
if (ahsd(_This) <= _Pos)
{
ahwv(_This);
}
return *(Ogre.RenderSystem***)((byte*)_This + 4) + (int)_Pos;
}

internal static void ahsj(std.ehr* _This, uint _Count, Ogre.RenderSystem** _Val)
{
ahwn(_This, _Count, _Val);
}

/// <summary>
/// Same alias-aware append as ahrv, for the Plugin vector, using ahxh, ahxi, ahxn and aiax.
/// </summary>
internal static void ahsq(std.eho* _This, Ogre.Plugin** _Val)
{
Ogre.Plugin*** _Myfirst = (Ogre.Plugin***)((byte*)_This + 4);
Ogre.Plugin*** _Mylast = (Ogre.Plugin***)((byte*)_This + 8);
Ogre.Plugin*** _Myend = (Ogre.Plugin***)((byte*)_This + 12);
Ogre.eja* _Alval = (Ogre.eja*)((byte*)_This + 16);
if (ahxh(_This, aiav(_Val)))
{
uint _Idx = (uint)((int)((byte*)aiav(_Val) - (byte*)*_Myfirst) >> 2);
if (*_Mylast == *_Myend)
{
ahxi(_This, 1u);
}
ahxn(_This, *_Mylast, *_Mylast);
aiax(_Alval, *_Mylast, aiaw(*_Myfirst + (int)_Idx));
*_Mylast = *_Mylast + 1;
}
else
{
if (*_Mylast == *_Myend)
{
ahxi(_This, 1u);
}
ahxn(_This, *_Mylast, *_Mylast);
aiax(_Alval, *_Mylast, aiaw(_Val));
*_Mylast = *_Mylast + 1;
}
}

/// <summary>
/// Same four-way assignment as ahri: ahsy and ahsu give size and capacity, aiay and aiaz copy, and
/// ahxg and ahxs destroy and release.
/// </summary>
internal static std.eho* ahss(std.eho* _This, std.eho* _Right)
{
if (_This != _Right)
{
Ogre.Plugin*** _Myfirst = (Ogre.Plugin***)((byte*)_This + 4);
Ogre.Plugin*** _Mylast = (Ogre.Plugin***)((byte*)_This + 8);
Ogre.Plugin*** _Myend = (Ogre.Plugin***)((byte*)_This + 12);
Ogre.Plugin*** _Rightfirst = (Ogre.Plugin***)((byte*)_Right + 4);
Ogre.Plugin*** _Rightlast = (Ogre.Plugin***)((byte*)_Right + 8);
alka((std._Container_base12*)_This);
if (ahsy(_Right) == 0u)
{
ahth(_This);
}
else if (ahsy(_Right) <= ahsy(_This))
{
Ogre.Plugin** _New = aiay(*_Rightfirst, *_Rightlast, *_Myfirst);
ahxg(_This, _New, *_Mylast);
*_Mylast = *_Myfirst + (int)ahsy(_Right);
}
else if (ahsy(_Right) <= ahsu(_This))
{
Ogre.Plugin** _Mid = *_Rightfirst + (int)ahsy(_This);
aiay(*_Rightfirst, _Mid, *_Myfirst);
*_Mylast = aiaz(_This, _Mid, *_Rightlast, *_Mylast);
}
else
{
if (*_Myfirst != null)
{
ahxg(_This, *_Myfirst, *_Mylast);
ahxs((Ogre.eja*)((byte*)_This + 16), *_Myfirst, (uint)(*_Myend - *_Myfirst));
}
if (ahxf(_This, ahsy(_Right)))
{
*_Mylast = aiaz(_This, *_Rightfirst, *_Rightlast, *_Myfirst);
}
}
}
return _This;
}

internal static uint ahsu(std.eho* _This)
{
return (uint)(*(int*)((byte*)_This + 12) - *(int*)((byte*)_This + 4) >> 2);
}

internal static uint ahsy(std.eho* _This)
{
return (uint)(*(int*)((byte*)_This + 8) - *(int*)((byte*)_This + 4) >> 2);
}

[return: MarshalAs(UnmanagedType.U1)]
internal static bool ahsz(std.eho* _This)
{
return *(int*)((byte*)_This + 4) == *(int*)((byte*)_This + 8);
}

/// <summary>
/// Checked access like ahsf, calling ahxm when _Pos is not below the size.
/// </summary>
internal static Ogre.Plugin** ahta(std.eho* _This, uint _Pos)
{
if (ahsy(_This) <= _Pos)
{
ahxm(_This);
}
return *(Ogre.Plugin***)((byte*)_This + 4) + (int)_Pos;
}

internal static Ogre.Plugin** atam(std.eho* _This, uint _Pos)
{
if (ahsy(_This) <= _Pos)
{
ahxm(_This);
}
return *(Ogre.Plugin***)((byte*)_This + 4) + (int)_Pos;
}

internal static void ahte(std.eho* _This, uint _Count, Ogre.Plugin** _Val)
{
ahxe(_This, _Count, _Val);
}

/// <summary>
/// GCHandle.Alloc with the default Normal type keeps _Target from being collected while the handle
/// exists, without pinning it. The handle's IntPtr is written into the first pointer-sized slot of
/// _Handle, and each call needs exactly one matching ahtl.
/// </summary>
internal static dao* ahtk(dao* _Handle, Mogre.IFrameListener_Receiver _Target)
{
IntPtr handle = (IntPtr)GCHandle.Alloc(_Target);
*(IntPtr*)_Handle = handle;
return _Handle;
}

[SecurityCritical, DebuggerStepThrough]
internal static void ahtl(dao* _Handle)
{
// Turns the stored IntPtr back into a handle, frees it and zeroes the slot. A second call would
// pass a zero handle to GCHandle.Free, which throws InvalidOperationException.
GCHandle h = (GCHandle)(*(IntPtr*)_Handle);
h.Free();
*(IntPtr*)_Handle = IntPtr.Zero;
}

internal static std.ehf* ahtm(std.ehf* _This)
{
ahos((std.ehi*)_This);
return _This;
}

internal static std.ehf* ahtn(std.ehf* _This)
{
ahtp((std.ehi*)_This);
return _This;
}

internal static std.ehf* ahto(std.ehf* _This)
{
ahtq((std.ehi*)_This);
return _This;
}

internal static std.ehi* ahos(std.ehi* _This)
{
ahph((std.ehv*)_This);
return _This;
}

internal static std.ehh* ahts(std.ehh* _This)
{
ahpa((std.ehj*)_This);
return _This;
}

internal static std.ehh* ahtt(std.ehh* _This)
{
ahtw((std.ehj*)_This);
return _This;
}

internal static std.ehh* ahtu(std.ehh* _This)
{
ahtx((std.ehj*)_This);
return _This;
}

/// <summary>
/// Runs ahya on the pair, then treats the two positions as equal when their ints at offset 8 match.
/// </summary>
[return: MarshalAs(UnmanagedType.U1)]
internal static bool ahty(std.ehj* _This, std.ehj* _Right)
{
ahya(_This, _Right);
return *(int*)((byte*)_This + 8) == *(int*)((byte*)_Right + 8);
}

internal static Mogre.ehk* ahtz(Mogre.ehk* _This, Ogre.ehl* iter)
{
ahuy((Ogre.ehl*)_This, iter);
return _This;
}

internal static Mogre.ehm* ahua(Mogre.ehm* _This, Ogre.ehn* iter)
{
ahuz((Ogre.ehn*)_This, iter);
return _This;
}

internal static std.ehp* ahub(std.ehp* _This)
{
ahqc((std.ehq*)_This);
return _This;
}

internal static Ogre.Plugin** ahuc(std.ehp* _This)
{
return ahug((std.ehq*)_This);
}

internal static std.ehp* ahud(std.ehp* _This)
{
ahuh((std.ehq*)_This);
return _This;
}

internal static std.ehp* ahue(std.ehp* _This)
{
ahui((std.ehq*)_This);
return _This;
}

[return: MarshalAs(UnmanagedType.U1)]
internal static bool ahuj(std.ehq* _This, std.ehq* _Right)
{
ahyg(_This, _Right);
return *(int*)((byte*)_This + 8) == *(int*)((byte*)_Right + 8);
}

internal static std.ehs* ahuk(std.ehs* _This)
{
ahqo((std.eht*)_This);
return _This;
}

internal static Ogre.RenderSystem** ahul(std.ehs* _This)
{
return ahup((std.eht*)_This);
}

internal static std.ehs* ahum(std.ehs* _This)
{
ahuq((std.eht*)_This);
return _This;
}

internal static std.ehs* ahun(std.ehs* _This)
{
ahur((std.eht*)_This);
return _This;
}

[return: MarshalAs(UnmanagedType.U1)]
internal static bool ahus(std.eht* _This, std.eht* _Right)
{
ahym(_This, _Right);
return *(int*)((byte*)_This + 8) == *(int*)((byte*)_Right + 8);
}

[SpecialName]
internal static std.ehh* ahts(std.ehh* _This, std.ehh* _Right)
{
ahpa((std.ehj*)_This, (std.ehj*)_Right);
return _This;
}

[SpecialName]
internal static std.ehs* ahuk(std.ehs* _This, std.ehs* _Right)
{
ahqo((std.eht*)_This, (std.eht*)_Right);
return _This;
}

[SpecialName]
internal static std.ehp* ahub(std.ehp* _This, std.ehp* _Right)
{
ahqc((std.ehq*)_This, (std.ehq*)_Right);
return _This;
}

internal static std.ehw* ahpk(std.ehw* _This)
{
lrj((std._Iterator_base12*)_This);
return _This;
}

[SpecialName]
internal static Ogre.ehl* ahuy(Ogre.ehl* _This, Ogre.ehl* _Right)
{
ahva((Ogre.ehy*)_This, (Ogre.ehy*)_Right);
return _This;
}

[SpecialName]
internal static Ogre.ehn* ahuz(Ogre.ehn* _This, Ogre.ehn* _Right)
{
ahvb((Ogre.ehz*)_This, (Ogre.ehz*)_Right);
return _This;
}

internal static std.eic* ahqh(std.eic* _This)
{
lrj((std._Iterator_base12*)_This);
return _This;
}

internal static std.eid* ahqr(std.eid* _This)
{
lrj((std._Iterator_base12*)_This);
return _This;
}

[SpecialName]
internal static Ogre.ehy* ahva(Ogre.ehy* _This, Ogre.ehy* _Right)
{
ahvc((Ogre.eia*)_This, (Ogre.eia*)_Right);
return _This;
}

[SpecialName]
internal static Ogre.ehz* ahvb(Ogre.ehz* _This, Ogre.ehz* _Right)
{
ahvd((Ogre.eib*)_This, (Ogre.eib*)_Right);
return _This;
}

[SpecialName]
internal static std.ehf* ahtm(std.ehf* _This, std.ehf* _Right)
{
ahos((std.ehi*)_This, (std.ehi*)_Right);
return _This;
}

/// <summary>
/// Frees a whole subtree. Offset-8 children are handled by recursion and offset-0 children by the
/// loop, so recursion depth grows only along offset-8 chains. Each node's offset-0 link is read
/// into _Pnode before its value is destroyed through the allocator at offset 20 and the node is
/// released through ahvy, because the link cannot be read after the free.
/// </summary>
internal static void ahvg(std.eii* _This, std.ejt._Node* _Rootnode)
{
std.ejt._Node* _Pnode = _Rootnode;
// A nonzero byte at offset 49 marks the node where every walk stops.
while (*ahvq(_Pnode) == 0)
{
ahvg(_This, *ahvt(_Pnode));
_Pnode = *ahvr(_Pnode);
aiab((Ogre.eij*)((byte*)_This + 20), aiaa(ahvu(_Rootnode)));
ahvy((Ogre.ein*)((byte*)_This + 16), _Rootnode, 1u);
_Rootnode = _Pnode;
}
}

/// <summary>
/// Returns the head node's offset-0 link slot, which ahrd resets to the head.
/// </summary>
internal static std.ejt._Node** ahvh(std.eii* _This)
{
return ahvr(*(std.ejt._Node**)((byte*)_This + 8));
}

/// <summary>
/// Rotates _Wherenode down to the left: its offset-8 child _Pnode takes its place under the same
/// parent. For example, W with offset-8 child P, whose offset-0 child is X, becomes P with offset-0
/// child W, and X becomes W's offset-8 child.
/// </summary>
internal static void ahvi(std.eii* _This, std.ejt._Node* _Wherenode)
{
std.ejt._Node* _Pnode = *ahvt(_Wherenode);
*ahvt(_Wherenode) = *ahvr(_Pnode);
// The moved subtree gets a new parent link only if it is a real node; a stop-marked node keeps its
// links.
if (*ahvq(*ahvr(_Pnode)) == 0)
{
*ahvs(*ahvr(_Pnode)) = _Wherenode;
}
*ahvs(_Pnode) = *ahvs(_Wherenode);
// _Pnode is re-hung in one of three places: the root slot if _Wherenode was the root, otherwise
// whichever child slot of the parent held _Wherenode.
if (_Wherenode == *ahvk(_This))
{
*ahvk(_This) = _Pnode;
}
else if (_Wherenode == *ahvr(*ahvs(_Wherenode)))
{
*ahvr(*ahvs(_Wherenode)) = _Pnode;
}
else
{
*ahvt(*ahvs(_Wherenode)) = _Pnode;
}
*ahvr(_Pnode) = _Wherenode;
*ahvs(_Wherenode) = _Pnode;
}

/// <summary>
/// Returns the head node's offset-8 link slot, which ahrd resets to the head.
/// </summary>
internal static std.ejt._Node** ahvj(std.eii* _This)
{
return ahvt(*(std.ejt._Node**)((byte*)_This + 8));
}

/// <summary>
/// The head's offset-4 slot serves as the root slot: ahrd erases from it, and the rotations
/// overwrite it when they move the root.
/// </summary>
internal static std.ejt._Node** ahvk(std.eii* _This)
{
return ahvs(*(std.ejt._Node**)((byte*)_This + 8));
}

/// <summary>
/// Mirror of ahvi: rotates _Wherenode down to the right, with its offset-0 child rising into its
/// place.
/// </summary>
internal static void ahvl(std.eii* _This, std.ejt._Node* _Wherenode)
{
std.ejt._Node* _Pnode = *ahvr(_Wherenode);
*ahvr(_Wherenode) = *ahvt(_Pnode);
if (*ahvq(*ahvt(_Pnode)) == 0)
{
*ahvs(*ahvt(_Pnode)) = _Wherenode;
}
*ahvs(_Pnode) = *ahvs(_Wherenode);
if (_Wherenode == *ahvk(_This))
{
*ahvk(_This) = _Pnode;
}
else if (_Wherenode == *ahvt(*ahvs(_Wherenode)))
{
*ahvt(*ahvs(_Wherenode)) = _Pnode;
}
else
{
*ahvr(*ahvs(_Wherenode)) = _Pnode;
}
*ahvt(_Pnode) = _Wherenode;
*ahvs(_Wherenode) = _Pnode;
}

/// <summary>
/// Node fields sit at fixed offsets: 0, 4 and 8 hold links, 12 starts the stored value, and 48 and
/// 49 are one-byte flags.
/// </summary>
internal static sbyte* ahvp(std.ejt._Node* _Pnode)
{
return (sbyte*)((byte*)_Pnode + 48);
}

internal static sbyte* ahvq(std.ejt._Node* _Pnode)
{
return (sbyte*)((byte*)_Pnode + 49);
}

internal static std.ejt._Node** ahvr(std.ejt._Node* _Pnode)
{
return (std.ejt._Node**)_Pnode;
}

internal static std.ejt._Node** ahvs(std.ejt._Node* _Pnode)
{
return (std.ejt._Node**)((byte*)_Pnode + 4);
}

internal static std.ejt._Node** ahvt(std.ejt._Node* _Pnode)
{
return (std.ejt._Node**)((byte*)_Pnode + 8);
}

internal static std.ejv* ahvu(std.ejt._Node* _Pnode)
{
return (std.ejv*)((byte*)_Pnode + 12);
}

/// <summary>
/// Follows offset-8 links until the next node carries the stop marker and returns the last real
/// node. For example, the chain A, B, stop gives B.
/// </summary>
internal static std.ejt._Node* ahvv(std.ejt._Node* _Pnode)
{
while (*ahvq(*ahvt(_Pnode)) == 0)
{
_Pnode = *ahvt(_Pnode);
}
return _Pnode;
}

/// <summary>
/// Mirror of ahvv, following offset-0 links instead.
/// </summary>
internal static std.ejt._Node* ahvw(std.ejt._Node* _Pnode)
{
while (*ahvq(*ahvr(_Pnode)) == 0)
{
_Pnode = *ahvr(_Pnode);
}
return _Pnode;
}

/// <summary>
/// The allocator and count are ignored; only the node pointer is passed on to alju.
/// </summary>
internal static void ahvy(Ogre.ein* _Alnod, std.ejt._Node* ptr, uint __unnamed001)
{
alju((void*)ptr);
}

internal static std.ehg* atag(std.ehg* _This, std.ehg* _Right)
{
ahyq(_This, aibg(_Right));
return _This;
}

internal static uint ahwa(std.ehg* _This)
{
return ahyr((Ogre.eio*)((byte*)_This + 16));
}

/// <summary>
/// Sets up fresh storage for exactly _Capacity elements. The pointers are nulled first, so the
/// vector is empty and valid even when 0 is requested, in which case false is returned.
/// </summary>
[return: MarshalAs(UnmanagedType.U1)]
internal static bool ahwb(std.ehg* _This, uint _Capacity)
{
Ogre.SceneManagerMetaData*** _Myfirst = (Ogre.SceneManagerMetaData***)((byte*)_This + 4);
Ogre.SceneManagerMetaData*** _Mylast = (Ogre.SceneManagerMetaData***)((byte*)_This + 8);
Ogre.SceneManagerMetaData*** _Myend = (Ogre.SceneManagerMetaData***)((byte*)_This + 12);
*_Myfirst = null;
*_Mylast = null;
*_Myend = null;
if (_Capacity == 0u)
{
return false;
}
// If ahwa is below the request, ahwe is called instead of allocating. Otherwise ahwj supplies the
// buffer, last starts at first and end sits _Capacity elements on (3 gives first + 3). True is
// returned in both cases.
if (ahwa(_This) < _Capacity)
{
ahwe(_This);
}
else
{
*_Myfirst = ahwj((Ogre.eio*)((byte*)_This + 16), _Capacity, 0);
*_Mylast = *_Myfirst;
*_Myend = *_Myfirst + (int)_Capacity;
}
return true;
}

/// <summary>
/// Destroys the elements in the range from _First up to _Last through aibh, using the allocator at
/// offset 16; the storage itself is not released here.
/// </summary>
internal static void ahwc(std.ehg* _This, Ogre.SceneManagerMetaData** _First, Ogre.SceneManagerMetaData** _Last)
{
aibh(_First, _Last, (Ogre.eio*)((byte*)_This + 16));
}
}
