/*
 * Adds convenience overloads and native-memory bookkeeping to a scene query object. Every
 * CheckOverlap, Overlap...Shapes, Raycast..., CullShapes and Linear...Sweep overload here only
 * supplies defaults or a plane count and forwards to a longer overload. Wrap allocates an 8-byte
 * DeleteItem for non-null user data. DeleteItems walks the chain headed by todelete, freeing the
 * GCHandle in each item's first slot and then the item itself. DeferredDelete runs that walk and
 * then empties planeholderstodelete, and Report recovers the managed report object from a GCHandle
 * stored in native memory.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Runtime.InteropServices;

namespace Mogre.PhysX
{
	public partial class SceneQuery : SceneQueryBase
	{
		/// <summary>
		/// Holds one native plane pointer. Disposal by either path passes a non-null pointer to
		/// Module1.apx with 3 and then nulls it, so disposing again does nothing further.
		/// </summary>
		internal class PlaneHolder : IDisposable
		{
			/// <summary>
			/// Null after disposal; a null pointer is skipped rather than passed to Module1.apx.
			/// </summary>
			public unsafe global::NxPlane* PlanePointer;

			private unsafe void Dispose_destructor ()
			{
				global::NxPlane* plane = this.PlanePointer;
				if (plane != null)
				{
					global::Module1.apx (plane, 3);
				}
				this.PlanePointer = null;
			}

			private unsafe void Finalize_destructor ()
			{
				global::NxPlane* plane = this.PlanePointer;
				if (plane != null)
				{
					global::Module1.apx (plane, 3);
				}
				this.PlanePointer = null;
			}

			protected virtual unsafe void Dispose ([MarshalAs (UnmanagedType.U1)] bool A_1)
			{
				if (A_1)
				{
					global::NxPlane* plane = this.PlanePointer;
					if (plane != null)
					{
						global::Module1.apx (plane, 3);
					}
					this.PlanePointer = null;
				}
				else
				{
					this.Finalize_destructor ();
				}
			}

			public void Dispose ()
			{
				this.Dispose (true);
				GC.SuppressFinalize (this);
			}
		}

		/// <summary>
		/// Plane holders kept until DeferredDelete empties this list.
		/// </summary>
		internal List<Mogre.PhysX.SceneQuery.PlaneHolder> planeholderstodelete;

		internal unsafe global::NxScene* scenebackupptr;

		/// <summary>
		/// Read by Report, which dereferences it with no null check, so it must be set before
		/// Report is used.
		/// </summary>
		internal unsafe global::giSceneQueryReport* reportbackupptr;

		/// <summary>
		/// Head of a singly linked chain of DeleteItem records. Each record holds a GCHandle value
		/// at byte 0 and the next item's pointer at byte 4.
		/// </summary>
		internal unsafe global::SceneQuery.DeleteItem* todelete;

		public Scene Scene
		{
			get
			{
				// Owner must be a Scene; any other owner makes this cast throw
				// InvalidCastException.
				return (Scene)this.Owner;
			}
		}

		public unsafe ISceneQueryReport Report
		{
			get
			{
				// The 32-bit value at byte 4 of the native report is a GCHandle. Converting it
				// back and reading Target yields the managed object, which is then cast to
				// ISceneQueryReport.
				return (ISceneQueryReport)((GCHandle)new IntPtr (*(int*)((int)this.reportbackupptr + 4))).Target;
			}
		}

		private unsafe void DeleteItems ()
		{
			if (this.todelete != null)
			{
				do
				{
					global::SceneQuery.DeleteItem* item = this.todelete;
					// The next pointer is read before the item is deleted, because it lives inside
					// the memory being freed.
					global::SceneQuery.DeleteItem* next = *(global::SceneQuery.DeleteItem**)((int)item + 4);
					if (item != null)
					{
						// Freeing the handle stops it from keeping its managed object alive. The
						// slot is then zeroed before the item is passed to Module1.delete.
						GCHandle gCHandle = (GCHandle)new IntPtr (*(int*)item);
						gCHandle.Free ();
						*(int*)item = 0;
						global::Module1.delete (item);
					}
					// Example: a chain A -> B -> null frees A and sets todelete to B. It then
					// frees B and sets todelete to null, which ends the loop with an empty chain.
					this.todelete = next;
				}
				while (this.todelete != null);
			}
		}

		private void DeferredDelete ()
		{
			// The native DeleteItem chain is freed before the plane holder list is emptied.
			this.DeleteItems ();
			this.planeholderstodelete.Clear ();
		}

		private unsafe void* Wrap (object UserData)
		{
			// Null user data needs no native item, so the caller receives a null pointer.
			if (UserData == null)
			{
				return null;
			}
			// Eight bytes match the two 4-byte slots that DeleteItems reads at offsets 0 and 4.
			global::SceneQuery.DeleteItem* ptr = (global::SceneQuery.DeleteItem*)((void*)global::Module1.@new (8u));
			bool constructed = false;
			global::SceneQuery.DeleteItem* result;
			try
			{
				// Module1.@new can return null, in which case no item is built and null is
				// returned.
				if (ptr != null)
				{
					result = global::Module1.aqa (ptr, this, UserData);
				}
				else
				{
					result = null;
				}
				// This is set only after Module1.aqa returns. If that call throws, the finally
				// block hands the raw allocation to Module1.delete before the exception
				// propagates, so the 8 bytes are not left allocated.
				constructed = true;
			}
			finally
			{
				if (!constructed)
				{
					global::Module1.delete (ptr);
				}
			}
			return result;
		}

		[return: MarshalAs (UnmanagedType.U1)]
		public bool CheckOverlapAABB (AxisAlignedBox AABox, ShapesTypes Types, uint ActiveGroups, GroupsMask GroupsMask)
		{
			// Every overload family follows one pattern. The shortest form passes uint.MaxValue
			// (every bit set) as the group value, forms without a GroupsMask pass null for it, and
			// all pass null as the last argument.
			return this.CheckOverlapAABB (AABox, Types, ActiveGroups, GroupsMask, null);
		}

		[return: MarshalAs (UnmanagedType.U1)]
		public bool CheckOverlapAABB (AxisAlignedBox AABox, ShapesTypes Types, uint ActiveGroups)
		{
			return this.CheckOverlapAABB (AABox, Types, ActiveGroups, null, null);
		}

		[return: MarshalAs (UnmanagedType.U1)]
		public bool CheckOverlapAABB (AxisAlignedBox AABox, ShapesTypes Types)
		{
			return this.CheckOverlapAABB (AABox, Types, 4294967295u, null, null);
		}

		[return: MarshalAs (UnmanagedType.U1)]
		public bool CheckOverlapCapsule (Capsule Capsule, ShapesTypes Types, uint ActiveGroups, GroupsMask GroupsMask)
		{
			return this.CheckOverlapCapsule (Capsule, Types, ActiveGroups, GroupsMask, null);
		}

		[return: MarshalAs (UnmanagedType.U1)]
		public bool CheckOverlapCapsule (Capsule Capsule, ShapesTypes Types, uint ActiveGroups)
		{
			return this.CheckOverlapCapsule (Capsule, Types, ActiveGroups, null, null);
		}

		[return: MarshalAs (UnmanagedType.U1)]
		public bool CheckOverlapCapsule (Capsule Capsule, ShapesTypes Types)
		{
			return this.CheckOverlapCapsule (Capsule, Types, 4294967295u, null, null);
		}

		[return: MarshalAs (UnmanagedType.U1)]
		public bool CheckOverlapSphere (Sphere Sphere, ShapesTypes Types, uint ActiveGroups, GroupsMask GroupsMask)
		{
			return this.CheckOverlapSphere (Sphere, Types, ActiveGroups, GroupsMask, null);
		}

		[return: MarshalAs (UnmanagedType.U1)]
		public bool CheckOverlapSphere (Sphere Sphere, ShapesTypes Types, uint ActiveGroups)
		{
			return this.CheckOverlapSphere (Sphere, Types, ActiveGroups, null, null);
		}

		[return: MarshalAs (UnmanagedType.U1)]
		public bool CheckOverlapSphere (Sphere Sphere, ShapesTypes Types)
		{
			return this.CheckOverlapSphere (Sphere, Types, 4294967295u, null, null);
		}

		[return: MarshalAs (UnmanagedType.U1)]
		public bool CheckOverlapOBB (OrientedBox Box, ShapesTypes Types, uint ActiveGroups, GroupsMask GroupsMask)
		{
			return this.CheckOverlapOBB (Box, Types, ActiveGroups, GroupsMask, null);
		}

		[return: MarshalAs (UnmanagedType.U1)]
		public bool CheckOverlapOBB (OrientedBox Box, ShapesTypes Types, uint ActiveGroups)
		{
			return this.CheckOverlapOBB (Box, Types, ActiveGroups, null, null);
		}

		[return: MarshalAs (UnmanagedType.U1)]
		public bool CheckOverlapOBB (OrientedBox Box, ShapesTypes Types)
		{
			return this.CheckOverlapOBB (Box, Types, 4294967295u, null, null);
		}

		public uint OverlapAABBShapes (AxisAlignedBox AABox, ShapesTypes Types, uint ActiveGroups, GroupsMask GroupsMask)
		{
			return this.OverlapAABBShapes (AABox, Types, ActiveGroups, GroupsMask, null);
		}

		public uint OverlapAABBShapes (AxisAlignedBox AABox, ShapesTypes Types, uint ActiveGroups)
		{
			return this.OverlapAABBShapes (AABox, Types, ActiveGroups, null, null);
		}

		public uint OverlapAABBShapes (AxisAlignedBox AABox, ShapesTypes Types)
		{
			return this.OverlapAABBShapes (AABox, Types, 4294967295u, null, null);
		}

		public uint OverlapCapsuleShapes (Capsule Capsule, ShapesTypes Types, uint ActiveGroups, GroupsMask GroupsMask)
		{
			return this.OverlapCapsuleShapes (Capsule, Types, ActiveGroups, GroupsMask, null);
		}

		public uint OverlapCapsuleShapes (Capsule Capsule, ShapesTypes Types, uint ActiveGroups)
		{
			return this.OverlapCapsuleShapes (Capsule, Types, ActiveGroups, null, null);
		}

		public uint OverlapCapsuleShapes (Capsule Capsule, ShapesTypes Types)
		{
			return this.OverlapCapsuleShapes (Capsule, Types, 4294967295u, null, null);
		}

		public uint OverlapSphereShapes (Sphere Sphere, ShapesTypes Types, uint ActiveGroups, GroupsMask GroupsMask)
		{
			return this.OverlapSphereShapes (Sphere, Types, ActiveGroups, GroupsMask, null);
		}

		public uint OverlapSphereShapes (Sphere Sphere, ShapesTypes Types, uint ActiveGroups)
		{
			return this.OverlapSphereShapes (Sphere, Types, ActiveGroups, null, null);
		}

		public uint OverlapSphereShapes (Sphere Sphere, ShapesTypes Types)
		{
			return this.OverlapSphereShapes (Sphere, Types, 4294967295u, null, null);
		}

		public uint OverlapOBBShapes (OrientedBox Box, ShapesTypes Types, uint ActiveGroups, GroupsMask GroupsMask)
		{
			return this.OverlapOBBShapes (Box, Types, ActiveGroups, GroupsMask, null);
		}

		public uint OverlapOBBShapes (OrientedBox Box, ShapesTypes Types, uint ActiveGroups)
		{
			return this.OverlapOBBShapes (Box, Types, ActiveGroups, null, null);
		}

		public uint OverlapOBBShapes (OrientedBox Box, ShapesTypes Types)
		{
			return this.OverlapOBBShapes (Box, Types, 4294967295u, null, null);
		}

		[return: MarshalAs (UnmanagedType.U1)]
		public bool RaycastAnyShape (Ray Ray, ShapesTypes Which, uint Groups, float MaxDistance, GroupsMask GroupsMask)
		{
			return this.RaycastAnyShape (Ray, Which, Groups, MaxDistance, GroupsMask, null);
		}

		[return: MarshalAs (UnmanagedType.U1)]
		public bool RaycastAnyShape (Ray Ray, ShapesTypes Which, uint Groups, float MaxDistance)
		{
			return this.RaycastAnyShape (Ray, Which, Groups, MaxDistance, null, null);
		}

		[return: MarshalAs (UnmanagedType.U1)]
		public bool RaycastAnyShape (Ray Ray, ShapesTypes Which, uint Groups)
		{
			// Without a MaxDistance, float.MaxValue (the largest finite float) is passed, and the
			// two-argument form also passes uint.MaxValue for Groups.
			return this.RaycastAnyShape (Ray, Which, Groups, 3.40282347E+38f, null, null);
		}

		[return: MarshalAs (UnmanagedType.U1)]
		public bool RaycastAnyShape (Ray Ray, ShapesTypes Which)
		{
			return this.RaycastAnyShape (Ray, Which, 4294967295u, 3.40282347E+38f, null, null);
		}

		public Shape RaycastClosestShape (Ray Ray, ShapesTypes Which, out RaycastHit Hit, uint Groups, float MaxDistance, RaycastBits Bits, GroupsMask GroupsMask)
		{
			return this.RaycastClosestShape (Ray, Which, out Hit, Groups, MaxDistance, Bits, GroupsMask, null);
		}

		public Shape RaycastClosestShape (Ray Ray, ShapesTypes Which, out RaycastHit Hit, uint Groups, float MaxDistance, RaycastBits Bits)
		{
			return this.RaycastClosestShape (Ray, Which, out Hit, Groups, MaxDistance, Bits, null, null);
		}

		public Shape RaycastClosestShape (Ray Ray, ShapesTypes Which, out RaycastHit Hit, uint Groups, float MaxDistance)
		{
			// Without Bits, RaycastBits.All is passed; GroupsMask and the trailing argument
			// default to null.
			return this.RaycastClosestShape (Ray, Which, out Hit, Groups, MaxDistance, RaycastBits.All, null, null);
		}

		public Shape RaycastClosestShape (Ray Ray, ShapesTypes Which, out RaycastHit Hit, uint Groups)
		{
			return this.RaycastClosestShape (Ray, Which, out Hit, Groups, 3.40282347E+38f, RaycastBits.All, null, null);
		}

		public Shape RaycastClosestShape (Ray Ray, ShapesTypes Which, out RaycastHit Hit)
		{
			return this.RaycastClosestShape (Ray, Which, out Hit, 4294967295u, 3.40282347E+38f, RaycastBits.All, null, null);
		}

		public uint RaycastAllShapes (Ray Ray, ShapesTypes Which, uint Groups, float MaxDistance, RaycastBits Bits, GroupsMask GroupsMask)
		{
			return this.RaycastAllShapes (Ray, Which, Groups, MaxDistance, Bits, GroupsMask, null);
		}

		public uint RaycastAllShapes (Ray Ray, ShapesTypes Which, uint Groups, float MaxDistance, RaycastBits Bits)
		{
			return this.RaycastAllShapes (Ray, Which, Groups, MaxDistance, Bits, null, null);
		}

		public uint RaycastAllShapes (Ray Ray, ShapesTypes Which, uint Groups, float MaxDistance)
		{
			return this.RaycastAllShapes (Ray, Which, Groups, MaxDistance, RaycastBits.All, null, null);
		}

		public uint RaycastAllShapes (Ray Ray, ShapesTypes Which, uint Groups)
		{
			return this.RaycastAllShapes (Ray, Which, Groups, 3.40282347E+38f, RaycastBits.All, null, null);
		}

		public uint RaycastAllShapes (Ray Ray, ShapesTypes Which)
		{
			return this.RaycastAllShapes (Ray, Which, 4294967295u, 3.40282347E+38f, RaycastBits.All, null, null);
		}

		public uint CullShapes (IList<Plane> Planes, ShapesTypes Types, uint ActiveGroups, GroupsMask GroupsMask, object UserData)
		{
			// The list overloads pass Planes.Count and the array overloads pass Planes.Length as
			// the plane count. A null Planes throws NullReferenceException here, before anything
			// is forwarded.
			return this.CullShapes (Planes, Planes.Count, Types, ActiveGroups, GroupsMask, UserData);
		}

		public uint CullShapes (IList<Plane> Planes, ShapesTypes Types, uint ActiveGroups, GroupsMask GroupsMask)
		{
			return this.CullShapes (Planes, Planes.Count, Types, ActiveGroups, GroupsMask, null);
		}

		public uint CullShapes (IList<Plane> Planes, ShapesTypes Types, uint ActiveGroups)
		{
			return this.CullShapes (Planes, Planes.Count, Types, ActiveGroups, null, null);
		}

		public uint CullShapes (IList<Plane> Planes, ShapesTypes Types)
		{
			return this.CullShapes (Planes, Planes.Count, Types, 4294967295u, null, null);
		}

		/// <summary>
		/// Only CullShapes accepts UserData in a public overload here and passes it through; its
		/// shorter forms pass null.
		/// </summary>
		public uint CullShapes (Plane[] Planes, ShapesTypes Types, uint ActiveGroups, GroupsMask GroupsMask, object UserData)
		{
			return this.CullShapes (Planes, Planes.Length, Types, ActiveGroups, GroupsMask, UserData);
		}

		public uint CullShapes (Plane[] Planes, ShapesTypes Types, uint ActiveGroups, GroupsMask GroupsMask)
		{
			return this.CullShapes (Planes, Planes.Length, Types, ActiveGroups, GroupsMask, null);
		}

		public uint CullShapes (Plane[] Planes, ShapesTypes Types, uint ActiveGroups)
		{
			return this.CullShapes (Planes, Planes.Length, Types, ActiveGroups, null, null);
		}

		public uint CullShapes (Plane[] Planes, ShapesTypes Types)
		{
			return this.CullShapes (Planes, Planes.Length, Types, 4294967295u, null, null);
		}

		/// <summary>
		/// Sweeps always require Flags and default only ActiveGroups and GroupsMask.
		/// </summary>
		public uint LinearOBBSweep (OrientedBox Box, Vector3 Motion, SweepFlags Flags, uint ActiveGroups, GroupsMask GroupsMask)
		{
			return this.LinearOBBSweep (Box, Motion, Flags, ActiveGroups, GroupsMask, null);
		}

		public uint LinearOBBSweep (OrientedBox Box, Vector3 Motion, SweepFlags Flags, uint ActiveGroups)
		{
			return this.LinearOBBSweep (Box, Motion, Flags, ActiveGroups, null, null);
		}

		public uint LinearOBBSweep (OrientedBox Box, Vector3 Motion, SweepFlags Flags)
		{
			return this.LinearOBBSweep (Box, Motion, Flags, 4294967295u, null, null);
		}

		public uint LinearCapsuleSweep (Capsule Capsule, Vector3 Motion, SweepFlags Flags, uint ActiveGroups, GroupsMask GroupsMask)
		{
			return this.LinearCapsuleSweep (Capsule, Motion, Flags, ActiveGroups, GroupsMask, null);
		}

		public uint LinearCapsuleSweep (Capsule Capsule, Vector3 Motion, SweepFlags Flags, uint ActiveGroups)
		{
			return this.LinearCapsuleSweep (Capsule, Motion, Flags, ActiveGroups, null, null);
		}

		public uint LinearCapsuleSweep (Capsule Capsule, Vector3 Motion, SweepFlags Flags)
		{
			return this.LinearCapsuleSweep (Capsule, Motion, Flags, 4294967295u, null, null);
		}

		/// <summary>
		/// Both branches use try/finally, so base.Dispose runs with the same flag even if this
		/// class's own cleanup throws.
		/// </summary>
		protected override void Dispose ([MarshalAs (UnmanagedType.U1)] bool A_1)
		{
			if (A_1)
			{
				try
				{
					this.Dispose_destructor ();
				}
				finally
				{
					base.Dispose (true);
				}
			}
			else
			{
				try
				{
					this.Finalize_destructor ();
				}
				finally
				{
					base.Dispose (false);
				}
			}
		}
	}
}
