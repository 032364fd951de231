// Stand-in for the PhysX 2.8.1 SDK headers, Cooking (NxCooking.h): only the types and fields
// galdador.PhysX uses, at their 32-bit offsets. The SDK itself exists for 32-bit Windows only.
using System.Runtime.InteropServices;

public enum NxPlatform
{
    PLATFORM_PC = 0,
}

[StructLayout(LayoutKind.Explicit, Size = 12)]
public struct NxCookingParams
{
    [FieldOffset(0)] public NxPlatform targetPlatform;
    [FieldOffset(4)] public float skinWidth;
    [FieldOffset(8)] [MarshalAs(UnmanagedType.U1)] public bool hintCollisionSpeed;
}
