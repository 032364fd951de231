// Stand-in for the native glue of the wrapper's native half (PhysXWrapper): the small C++ classes
// and structs through which the SDK calls back into galdador.PhysX. A callback class is a virtual
// table followed by a GCHandle to its managed target (4 bytes each, as on 32-bit Windows, the
// only platform the SDK and the native half exist for); the other structs hold pointers and
// counts the managed side reads. Only the fields galdador.PhysX reads by name are declared.
using System.Runtime.InteropServices;

/// <summary>NXU notify: GCHandles to the NxuNotify at 4 and to the Physics at 8.</summary>
[StructLayout(LayoutKind.Explicit, Size = 12)]
public struct giNxuNotify { }

/// <summary>NXU error report: the virtual table only.</summary>
[StructLayout(LayoutKind.Explicit, Size = 4)]
public struct giNxuErrorReport { }

/// <summary>Scene notify: a GCHandle to the IUserNotify at 4.</summary>
[StructLayout(LayoutKind.Explicit, Size = 8)]
public struct giNxUserNotify { }

/// <summary>Error stream: a GCHandle to the ErrorStream at 4.</summary>
[StructLayout(LayoutKind.Explicit, Size = 8)]
public struct giNxErrorStream { }

/// <summary>Scene query report: a GCHandle to the ISceneQueryReport at 4.</summary>
[StructLayout(LayoutKind.Explicit, Size = 8)]
public struct giSceneQueryReport
{
    [FieldOffset(4)] public int instance;
}

/// <summary>Wheel contact modify: a GCHandle to the IUserWheelContactModify at 4.</summary>
[StructLayout(LayoutKind.Explicit, Size = 8)]
public struct giNxUserWheelContactModify { }

/// <summary>Stream: a GCHandle to the System.IO.Stream the SDK writes to, at 4.</summary>
[StructLayout(LayoutKind.Explicit, Size = 8)]
public struct giNxStream { }

/// <summary>Controller hit report: a GCHandle to the IUserControllerHitReport at 4.</summary>
[StructLayout(LayoutKind.Explicit, Size = 8)]
public struct giNxUserControllerHitReport { }

/// <summary>The capacities and flags a MeshData keeps beside its NxMeshData.</summary>
[StructLayout(LayoutKind.Explicit, Size = 16)]
public struct giMeshDataCounts
{
    [FieldOffset(0)] public uint maxVertices;
    [FieldOffset(4)] public uint maxIndices;
    [FieldOffset(8)] public uint maxParentIndices;
    [FieldOffset(12)] public uint flags;
}

/// <summary>A GCHandle a scene query keeps alive until its results are fetched, in a list.</summary>
[StructLayout(LayoutKind.Explicit, Size = 8)]
public unsafe struct DeleteItem
{
    [FieldOffset(0)] public int item;
    [FieldOffset(4)] public DeleteItem* next;
}

/// <summary>A GCHandle to the user data of a sweep.</summary>
[StructLayout(LayoutKind.Explicit, Size = 4)]
public struct UserDataHolder
{
    [FieldOffset(0)] public int item;
}

/// <summary>The controller's hit report target, kept for the native controller.</summary>
[StructLayout(LayoutKind.Explicit, Size = 4)]
public struct RootNode { }

/// <summary>The sweep hits a SweepQueryHits hands out: their count at 4.</summary>
[StructLayout(LayoutKind.Explicit, Size = 8)]
public struct NativeSweepQueryHits { }

/// <summary>
/// The debug points of a scene: items and count. The wrapper fills these three itself and reads
/// them by name, so the runtime lays them out.
/// </summary>
[StructLayout(LayoutKind.Sequential)]
public unsafe struct NativeDebugPointArray
{
    public NxDebugPoint* items;
    public int count;
}

/// <summary>The debug lines of a scene: items and count.</summary>
[StructLayout(LayoutKind.Sequential)]
public unsafe struct NativeDebugLineArray
{
    public NxDebugLine* items;
    public int count;
}

/// <summary>The debug triangles of a scene: items and count.</summary>
[StructLayout(LayoutKind.Sequential)]
public unsafe struct NativeDebugTriangleArray
{
    public NxDebugTriangle* items;
    public int count;
}

// The GCHandle holders of the bridges in Module1.Bridges.cs (gcroot members of the native classes).

/// <summary>gcroot&lt;IUserNotify&gt;.</summary>
[StructLayout(LayoutKind.Explicit, Size = 4)]
public struct UserNotifyRoot { }

/// <summary>gcroot&lt;IUserWheelContactModify&gt;.</summary>
[StructLayout(LayoutKind.Explicit, Size = 4)]
public struct WheelContactModifyRoot { }

/// <summary>gcroot&lt;IUserEntityReport&lt;SweepQueryHit&gt;&gt;.</summary>
[StructLayout(LayoutKind.Explicit, Size = 4)]
public struct EntityReportRoot { }

/// <summary>The sweep entity report: its virtual table, then the gcroot at 4.</summary>
[StructLayout(LayoutKind.Explicit, Size = 8)]
public struct SweepEntityReport { }

/// <summary>gcroot&lt;Actor&gt;.</summary>
[StructLayout(LayoutKind.Explicit, Size = 4)]
public struct ActorRoot { }

/// <summary>A gcroot freed and deleted as one.</summary>
[StructLayout(LayoutKind.Explicit, Size = 4)]
public struct DeletableRoot { }

/// <summary>A borrowed array of actors: items at 0, count at 4.</summary>
[StructLayout(LayoutKind.Explicit, Size = 8)]
public struct ActorArray { }
