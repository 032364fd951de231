using System;
using System.Collections.Generic;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;
using Microsoft.Xna.Framework;

namespace galdador.PhysX {
    //object that handles the native NxScene query methods
    /// <summary>
    /// When using a SceneQuery object, be sure only to dispose it in the dispose state of the Scene object, that the query resides in.
    /// Also no SceneQuery methods must be called asynchronous but only when simulation is not running.
    /// </summary>
    public partial class SceneQuery : SceneQueryBase {
        /// <summary>
        /// reportbackupptr is dereferenced by Report without a null check, so it must point at a
        /// live native report object whenever Report is read. todelete heads a singly linked native
        /// list of DeleteItem nodes that DeleteItems empties.
        /// </summary>
        internal unsafe NxScene* scenebackupptr;
        internal unsafe giSceneQueryReport* reportbackupptr;
        internal unsafe DeleteItem* todelete;

        /// <summary>
        /// Walks and empties the todelete list. Each node holds a GCHandle in integer form that is
        /// freed exactly once, before the node's own native memory is released. On an empty list
        /// nothing happens.
        /// </summary>
        private unsafe void DeleteItems() {
            DeleteItem* a = todelete;
            if (a != null) {
                while (true) {
                    // The handle is stored as a plain integer, so it has to be turned back into an
                    // IntPtr and then a GCHandle before it can be freed.
                    IntPtr handle = new IntPtr(a->item);
                    // The next pointer is read before this node is deleted, because reading it
                    // afterwards would touch freed memory.
                    DeleteItem* a2 = a->next;
                    GCHandle gCHandle = (GCHandle)handle;
                    gCHandle.Free();
                    // Zeroing the stored handle before the node is released means no node ever
                    // carries a handle value that has already been freed.
                    a->item = 0;
                    Module1.delete((void*)a);
                    a = a2;
                    // The head moves forward after every node rather than once at the end. If a
                    // later Free throws, todelete then points at the first node not yet released,
                    // never at freed memory.
                    todelete = a2;
                    if (a == null) {
                        break;
                    }
                }
            }
        }

        internal List<PlaneHolder> planeholderstodelete;

        /// <summary>
        /// This releases everything queued by earlier queries: the wrapped user data first, then
        /// the plane holders. Clear only drops the list's references. The native plane arrays go
        /// when each PlaneHolder is disposed or finalized. planeholderstodelete must not be null
        /// here, or this throws after the handles are already freed.
        /// </summary>
        private void DeferredDelete() {
            DeleteItems();
            planeholderstodelete.Clear();
        }
        

        /// <summary>
        /// Packs an arbitrary managed object into a native DeleteItem so it can be passed as a
        /// native pointer. Null user data allocates nothing and yields a null pointer.
        /// </summary>
        private unsafe void* Wrap(object UserData) {
            if (UserData == null) {
                return null;
            }
            // This is a raw 8-byte allocation that is constructed in place on the next line. If
            // the allocator returns null, Wrap returns null instead of constructing.
            DeleteItem* item = (DeleteItem*)Module1.@new(8u);
            DeleteItem* added;
            try {
                added = item != null ? Module1.AddDeleteItem(item, this, UserData) : null;
            } catch {
                Module1.delete((void*)item);
                throw;
            }
            return added;
        }
        /// <summary>
        /// returns the associated NxScene of this SceneQuery
        /// </summary>
        public Scene Scene {
            get {
                return Owner;
            }
        }

        /// <summary>
        /// The reporting interface used in reports that provide hits
        /// </summary>
        public unsafe ISceneQueryReport Report {
            // Recovers the managed report from the GCHandle kept in the native report's instance
            // field. A zero instance value makes the GCHandle conversion throw
            // InvalidOperationException. A target that is not an ISceneQueryReport makes the cast
            // throw InvalidCastException.
            get {
                IntPtr ptr = new IntPtr(((giSceneQueryReport*)reportbackupptr)->instance);
                GCHandle gCHandle = (GCHandle)ptr;
                return (ISceneQueryReport)gCHandle.Target;
            }
        }
        /// <summary>
        /// This function is used to check whether an AABB in world space overlaps any shapes with certain parameters.
        /// This function does not cause hit reporting callbacks.
        /// </summary>
        /// <param name="Types">filter the shapes of a scene for specific shape types, union of the ShapesTypes enumeration</param>
        /// <param name="ActiveGroups">Groups mask to be used for setting up a mask filter for CCD objects. It is used to filter shapes which would otherwise provide blocking contacts during a CCD sweep.</param>
        /// <param name="GroupsMask">The groups mask used for filtering objects. Can be null.</param>
        /// <param name="AABox">drop an aabb here</param>
        /// <returns>True if the provided AABB is intersected by any objects matching the specified parameters false otherwise.</returns>
        [return: MarshalAs(UnmanagedType.U1)]
        public bool CheckOverlapAABB(BoundingBox AABox, ShapesTypes Types, uint ActiveGroups, GroupsMask GroupsMask) {
            // Every CheckOverlapAABB overload ends in the five-argument form with null user data.
            // Overlap checks report no hits, so there is nothing to pass back.
            return CheckOverlapAABB(AABox, Types, ActiveGroups, GroupsMask, null);
        }

        /// <summary>
        /// This function is used to check whether an AABB in world space overlaps any shapes with certain parameters.
        /// This function does not cause hit reporting callbacks.
        /// </summary>
        /// <param name="Types">filter the shapes of a scene for specific shape types, union of the ShapesTypes enumeration</param>
        /// <param name="ActiveGroups">Groups mask to be used for setting up a mask filter for CCD objects. It is used to filter shapes which would otherwise provide blocking contacts during a CCD sweep.</param>
        /// <param name="AABox">drop an aabb here</param>
        /// <returns>True if the provided AABB is intersected by any objects matching the specified parameters false otherwise.</returns>
        [return: MarshalAs(UnmanagedType.U1)]
        public bool CheckOverlapAABB(BoundingBox AABox, ShapesTypes Types, uint ActiveGroups) {
            // A null GroupsMask means no groups-mask filtering, as the parameter docs describe.
            // Only the shape types and ActiveGroups narrow the test.
            return CheckOverlapAABB(AABox, Types, ActiveGroups, null, null);
        }

        /// <summary>
        /// This function is used to check whether an AABB in world space overlaps any shapes with certain parameters.
        /// This function does not cause hit reporting callbacks.
        /// </summary>
        /// <param name="Types">filter the shapes of a scene for specific shape types, union of the ShapesTypes enumeration</param>
        /// <param name="AABox">drop an aabb here</param>
        /// <returns>True if the provided AABB is intersected by any objects matching the specified parameters false otherwise.</returns>
        [return: MarshalAs(UnmanagedType.U1)]
        public bool CheckOverlapAABB(BoundingBox AABox, ShapesTypes Types) {
            // uint.MaxValue sets all 32 group bits, so the active-groups mask excludes no group.
            // This is the widest test for the given shape types.
            return CheckOverlapAABB(AABox, Types, uint.MaxValue, null, null);
        }

        /// <summary>
        /// This function is used to check whether a Capsule in world space overlaps any shapes with certain parameters.
        /// This function does not cause hit reporting callbacks.
        /// </summary>
        /// <param name="Types">filter the shapes of a scene for specific shape types, union of the ShapesTypes enumeration</param>
        /// <param name="ActiveGroups">Groups mask to be used for setting up a mask filter for CCD objects. It is used to filter shapes which would otherwise provide blocking contacts during a CCD sweep.</param>
        /// <param name="GroupsMask">The groups mask used for filtering objects. Can be null.</param>
        /// <param name="Capsule">drop a capsule here</param>
        /// <returns>True if the provided Capsule is intersected by any objects matching the specified parameters false otherwise.</returns>
        [return: MarshalAs(UnmanagedType.U1)]
        public bool CheckOverlapCapsule(Capsule Capsule, ShapesTypes Types, uint ActiveGroups, GroupsMask GroupsMask) {
            // Same defaulting chain as the AABB checks: the user data is always null from here.
            return CheckOverlapCapsule(Capsule, Types, ActiveGroups, GroupsMask, null);
        }

        /// <summary>
        /// This function is used to check whether a Capsule in world space overlaps any shapes with certain parameters.
        /// This function does not cause hit reporting callbacks.
        /// </summary>
        /// <param name="Types">filter the shapes of a scene for specific shape types, union of the ShapesTypes enumeration</param>
        /// <param name="ActiveGroups">Groups mask to be used for setting up a mask filter for CCD objects. It is used to filter shapes which would otherwise provide blocking contacts during a CCD sweep.</param>
        /// <param name="Capsule">drop an capsule here</param>
        /// <returns>True if the provided Capsule is intersected by any objects matching the specified parameters false otherwise.</returns>
        [return: MarshalAs(UnmanagedType.U1)]
        public bool CheckOverlapCapsule(Capsule Capsule, ShapesTypes Types, uint ActiveGroups) {
            // With GroupsMask null, only Types and ActiveGroups filter the capsule test.
            return CheckOverlapCapsule(Capsule, Types, ActiveGroups, null, null);
        }
        /// <summary>
        /// This function is used to check whether a Capsule in world space overlaps any shapes with certain parameters.
        /// This function does not cause hit reporting callbacks.
        /// </summary>
        /// <param name="Types">filter the shapes of a scene for specific shape types, union of the ShapesTypes enumeration</param>
        /// <param name="Capsule">drop an capsule here</param>
        /// <returns>True if the provided Capsule is intersected by any objects matching the specified parameters false otherwise.</returns>
        [return: MarshalAs(UnmanagedType.U1)]
        public bool CheckOverlapCapsule(Capsule Capsule, ShapesTypes Types) {
            // All group bits are set and no groups mask is given, so only Types limits which
            // shapes can overlap.
            return CheckOverlapCapsule(Capsule, Types, uint.MaxValue, null, null);
        }

        /// <summary>
        /// This function is used to check whether a Sphere in world space overlaps any shapes with certain parameters.
        /// This function does not cause hit reporting callbacks.
        /// </summary>
        /// <param name="Types">filter the shapes of a scene for specific shape types, union of the ShapesTypes enumeration</param>
        /// <param name="ActiveGroups">Groups mask to be used for setting up a mask filter for CCD objects. It is used to filter shapes which would otherwise provide blocking contacts during a CCD sweep.</param>
        /// <param name="GroupsMask">The groups mask used for filtering objects. Can be null.</param>
        /// <param name="Sphere">drop a sphere here</param>
        /// <returns>True if the provided Sphere is intersected by any objects matching the specified parameters false otherwise.</returns>
        [return: MarshalAs(UnmanagedType.U1)]
        public bool CheckOverlapSphere(BoundingSphere Sphere, ShapesTypes Types, uint ActiveGroups, GroupsMask GroupsMask) {
            // Forwards with null user data, like every other overlap check.
            return CheckOverlapSphere(Sphere, Types, ActiveGroups, GroupsMask, null);
        }
        /// <summary>
        /// This function is used to check whether a Sphere in world space overlaps any shapes with certain parameters.
        /// This function does not cause hit reporting callbacks.
        /// </summary>
        /// <param name="Types">filter the shapes of a scene for specific shape types, union of the ShapesTypes enumeration</param>
        /// <param name="ActiveGroups">Groups mask to be used for setting up a mask filter for CCD objects. It is used to filter shapes which would otherwise provide blocking contacts during a CCD sweep.</param>
        /// <param name="Sphere">drop a sphere here</param>
        /// <returns>True if the provided Sphere is intersected by any objects matching the specified parameters false otherwise.</returns>
        [return: MarshalAs(UnmanagedType.U1)]
        public bool CheckOverlapSphere(BoundingSphere Sphere, ShapesTypes Types, uint ActiveGroups) {
            // A null GroupsMask skips groups-mask filtering for the sphere test.
            return CheckOverlapSphere(Sphere, Types, ActiveGroups, null, null);
        }
        /// <summary>
        /// This function is used to check whether a Sphere in world space overlaps any shapes with certain parameters.
        /// This function does not cause hit reporting callbacks.
        /// </summary>
        /// <param name="Types">filter the shapes of a scene for specific shape types, union of the ShapesTypes enumeration</param>
        /// <param name="Sphere">drop a sphere here</param>
        /// <returns>True if the provided Sphere is intersected by any objects matching the specified parameters false otherwise.</returns>
        [return: MarshalAs(UnmanagedType.U1)]
        public bool CheckOverlapSphere(BoundingSphere Sphere, ShapesTypes Types) {
            // uint.MaxValue admits every group, so the result depends only on Types and the
            // sphere.
            return CheckOverlapSphere(Sphere, Types, uint.MaxValue, null, null);
        }

        /// <summary>
        /// This function is used to check whether an OBB in world space overlaps any shapes with certain parameters.
        /// This function does not cause hit reporting callbacks.
        /// </summary>
        /// <param name="Types">filter the shapes of a scene for specific shape types, union of the ShapesTypes enumeration</param>
        /// <param name="ActiveGroups">Groups mask to be used for setting up a mask filter for CCD objects. It is used to filter shapes which would otherwise provide blocking contacts during a CCD sweep.</param>
        /// <param name="GroupsMask">The groups mask used for filtering objects. Can be null.</param>
        /// <param name="Box">drop a box here</param>
        /// <returns>True if the provided Box is intersected by any objects matching the specified parameters false otherwise.</returns>
        [return: MarshalAs(UnmanagedType.U1)]
        public bool CheckOverlapOBB(OrientedBoundingBox Box, ShapesTypes Types, uint ActiveGroups, GroupsMask GroupsMask) {
            // The box is oriented, unlike the AABB overloads, but the filtering arguments are
            // forwarded the same way with null user data.
            return CheckOverlapOBB(Box, Types, ActiveGroups, GroupsMask, null);
        }
        /// <summary>
        /// This function is used to check whether an OBB in world space overlaps any shapes with certain parameters.
        /// This function does not cause hit reporting callbacks.
        /// </summary>
        /// <param name="Types">filter the shapes of a scene for specific shape types, union of the ShapesTypes enumeration</param>
        /// <param name="ActiveGroups">Groups mask to be used for setting up a mask filter for CCD objects. It is used to filter shapes which would otherwise provide blocking contacts during a CCD sweep.</param>
        /// <param name="Box">drop a box here</param>
        /// <returns>True if the provided Box is intersected by any objects matching the specified parameters false otherwise.</returns>
        [return: MarshalAs(UnmanagedType.U1)]
        public bool CheckOverlapOBB(OrientedBoundingBox Box, ShapesTypes Types, uint ActiveGroups) {
            // No groups mask is passed, so ActiveGroups and Types are the only filters.
            return CheckOverlapOBB(Box, Types, ActiveGroups, null, null);
        }
        /// <summary>
        /// This function is used to check whether an OBB in world space overlaps any shapes with certain parameters.
        /// This function does not cause hit reporting callbacks.
        /// </summary>
        /// <param name="Types">filter the shapes of a scene for specific shape types, union of the ShapesTypes enumeration</param>
        /// <param name="Box">drop a box here</param>
        /// <returns>True if the provided Box is intersected by any objects matching the specified parameters false otherwise.</returns>
        [return: MarshalAs(UnmanagedType.U1)]
        public bool CheckOverlapOBB(OrientedBoundingBox Box, ShapesTypes Types) {
            // Every group bit is set and no groups mask is given, which is the widest OBB check.
            return CheckOverlapOBB(Box, Types, uint.MaxValue, null, null);
        }

        /// <summary>
        /// This function is used to return pointers to the shapes overlapped by the world-space AABB.
        /// </summary>
        /// <param name="Types">filter the shapes of a scene for specific shape types, union of the ShapesTypes enumeration</param>
        /// <param name="ActiveGroups">Groups mask to be used for setting up a mask filter for CCD objects. It is used to filter shapes which would otherwise provide blocking contacts during a CCD sweep.</param>
        /// <param name="GroupsMask">The groups mask used for filtering objects. Can be null.</param>
        /// <param name="AABox">drop an aabb here</param>
        /// <returns>The number of overlapping shapes</returns>
        public uint OverlapAABBShapes(BoundingBox AABox, ShapesTypes Types, uint ActiveGroups, GroupsMask GroupsMask) {
            // This uses the same defaulting scheme as the CheckOverlap family. The result is the
            // number of matching shapes, 0 when none overlap.
            return OverlapAABBShapes(AABox, Types, ActiveGroups, GroupsMask, null);
        }

        /// <summary>
        /// This function is used to return pointers to the shapes overlapped by the world-space AABB.
        /// </summary>
        /// <param name="Types">filter the shapes of a scene for specific shape types, union of the ShapesTypes enumeration</param>
        /// <param name="ActiveGroups">Groups mask to be used for setting up a mask filter for CCD objects. It is used to filter shapes which would otherwise provide blocking contacts during a CCD sweep.</param>
        /// <param name="AABox">drop an aabb here</param>
        /// <returns>The number of overlapping shapes</returns>
        public uint OverlapAABBShapes(BoundingBox AABox, ShapesTypes Types, uint ActiveGroups) {
            // With a null GroupsMask, the count includes every shape of the given types whose
            // groups pass ActiveGroups.
            return OverlapAABBShapes(AABox, Types, ActiveGroups, null, null);
        }
     
        /// <summary>
        /// This function is used to return pointers to the shapes overlapped by the world-space AABB.
        /// </summary>
        /// <param name="Types">filter the shapes of a scene for specific shape types, union of the ShapesTypes enumeration</param>
        /// <param name="AABox">drop an aabb here</param>
        /// <returns>The number of overlapping shapes</returns>
        public uint OverlapAABBShapes(BoundingBox AABox, ShapesTypes Types) {
            // uint.MaxValue admits every group, so the count is limited only by Types.
            return OverlapAABBShapes(AABox, Types, uint.MaxValue, null, null);
        }

        /// <summary>
        /// This function is used to return pointers to the shapes overlapped by the world-space Capsule.
        /// </summary>
        /// <param name="Types">filter the shapes of a scene for specific shape types, union of the ShapesTypes enumeration</param>
        /// <param name="ActiveGroups">Groups mask to be used for setting up a mask filter for CCD objects. It is used to filter shapes which would otherwise provide blocking contacts during a CCD sweep.</param>
        /// <param name="GroupsMask">The groups mask used for filtering objects. Can be null.</param>
        /// <param name="Capsule">drop a capsule here</param>
        /// <returns>The number of overlapping shapes</returns>
        public uint OverlapCapsuleShapes(Capsule Capsule, ShapesTypes Types, uint ActiveGroups, GroupsMask GroupsMask) {
            // Forwards with null user data. The return value is a count, not the shapes
            // themselves.
            return OverlapCapsuleShapes(Capsule, Types, ActiveGroups, GroupsMask, null);
        }

        /// <summary>
        /// This function is used to return pointers to the shapes overlapped by the world-space Capsule.
        /// </summary>
        /// <param name="Types">filter the shapes of a scene for specific shape types, union of the ShapesTypes enumeration</param>
        /// <param name="ActiveGroups">Groups mask to be used for setting up a mask filter for CCD objects. It is used to filter shapes which would otherwise provide blocking contacts during a CCD sweep.</param>
        /// <param name="Capsule">drop a capsule here</param>
        /// <returns>The number of overlapping shapes</returns>
        public uint OverlapCapsuleShapes(Capsule Capsule, ShapesTypes Types, uint ActiveGroups) {
            // A null GroupsMask skips groups-mask filtering for the capsule count.
            return OverlapCapsuleShapes(Capsule, Types, ActiveGroups, null, null);
        }

        /// <summary>
        /// This function is used to return pointers to the shapes overlapped by the world-space Capsule.
        /// </summary>
        /// <param name="Types">filter the shapes of a scene for specific shape types, union of the ShapesTypes enumeration</param>
        /// <param name="Capsule">drop a capsule here</param>
        /// <returns>The number of overlapping shapes</returns>
        public uint OverlapCapsuleShapes(Capsule Capsule, ShapesTypes Types) {
            // Every group bit is set, so only Types narrows the counted shapes.
            return OverlapCapsuleShapes(Capsule, Types, uint.MaxValue, null, null);
        }

        /// <summary>
        /// This function is used to return pointers to the shapes overlapped by the world-space Sphere.
        /// </summary>
        /// <param name="Types">filter the shapes of a scene for specific shape types, union of the ShapesTypes enumeration</param>
        /// <param name="ActiveGroups">Groups mask to be used for setting up a mask filter for CCD objects. It is used to filter shapes which would otherwise provide blocking contacts during a CCD sweep.</param>
        /// <param name="GroupsMask">The groups mask used for filtering objects. Can be null.</param>
        /// <param name="Sphere">drop a Sphere here</param>
        /// <returns>The number of overlapping shapes</returns>
        public uint OverlapSphereShapes(BoundingSphere Sphere, ShapesTypes Types, uint ActiveGroups, GroupsMask GroupsMask) {
            // Forwards with null user data, like the other shape-count queries.
            return OverlapSphereShapes(Sphere, Types, ActiveGroups, GroupsMask, null);
        }

        /// <summary>
        /// This function is used to return pointers to the shapes overlapped by the world-space Sphere.
        /// </summary>
        /// <param name="Types">filter the shapes of a scene for specific shape types, union of the ShapesTypes enumeration</param>
        /// <param name="ActiveGroups">Groups mask to be used for setting up a mask filter for CCD objects. It is used to filter shapes which would otherwise provide blocking contacts during a CCD sweep.</param>
        /// <param name="Sphere">drop a Sphere here</param>
        /// <returns>The number of overlapping shapes</returns>
        public uint OverlapSphereShapes(BoundingSphere Sphere, ShapesTypes Types, uint ActiveGroups) {
            // No groups mask is passed, so only Types and ActiveGroups decide what is counted.
            return OverlapSphereShapes(Sphere, Types, ActiveGroups, null, null);
        }

        /// <summary>
        /// This function is used to return pointers to the shapes overlapped by the world-space Sphere.
        /// </summary>
        /// <param name="Types">filter the shapes of a scene for specific shape types, union of the ShapesTypes enumeration</param>
        /// <param name="Sphere">drop a Sphere here</param>
        /// <returns>The number of overlapping shapes</returns>
        public uint OverlapSphereShapes(BoundingSphere Sphere, ShapesTypes Types) {
            // This is the widest sphere count: all groups and no groups mask.
            return OverlapSphereShapes(Sphere, Types, uint.MaxValue, null, null);
        }

        /// <summary>
        /// This function is used to return pointers to the shapes overlapped by the world-space Box.
        /// </summary>
        /// <param name="Types">filter the shapes of a scene for specific shape types, union of the ShapesTypes enumeration</param>
        /// <param name="ActiveGroups">Groups mask to be used for setting up a mask filter for CCD objects. It is used to filter shapes which would otherwise provide blocking contacts during a CCD sweep.</param>
        /// <param name="GroupsMask">The groups mask used for filtering objects. Can be null.</param>
        /// <param name="Box">drop a box here</param>
        /// <returns>The number of overlapping shapes</returns>
        public uint OverlapOBBShapes(OrientedBoundingBox Box, ShapesTypes Types, uint ActiveGroups, GroupsMask GroupsMask) {
            // Forwards with null user data. The box is world-space and oriented.
            return OverlapOBBShapes(Box, Types, ActiveGroups, GroupsMask, null);
        }

        /// <summary>
        /// This function is used to return pointers to the shapes overlapped by the world-space Box.
        /// </summary>
        /// <param name="Types">filter the shapes of a scene for specific shape types, union of the ShapesTypes enumeration</param>
        /// <param name="ActiveGroups">Groups mask to be used for setting up a mask filter for CCD objects. It is used to filter shapes which would otherwise provide blocking contacts during a CCD sweep.</param>
        /// <param name="Box">drop a box here</param>
        /// <returns>The number of overlapping shapes</returns>
        public uint OverlapOBBShapes(OrientedBoundingBox Box, ShapesTypes Types, uint ActiveGroups) {
            // A null GroupsMask leaves Types and ActiveGroups as the only filters.
            return OverlapOBBShapes(Box, Types, ActiveGroups, null, null);
        }

        /// <summary>
        /// This function is used to return pointers to the shapes overlapped by the world-space Box.
        /// </summary>
        /// <param name="Types">filter the shapes of a scene for specific shape types, union of the ShapesTypes enumeration</param>
        /// <param name="Box">drop a box here</param>
        /// <returns>The number of overlapping shapes</returns>
        public uint OverlapOBBShapes(OrientedBoundingBox Box, ShapesTypes Types) {
            // uint.MaxValue admits every group, so the count depends only on Types.
            return OverlapOBBShapes(Box, Types, uint.MaxValue, null, null);
        }

        /// <summary>
        /// Raycast test against all objects in the scene, including static objects. 
        /// This function does not cause hit reporting callbacks, and it reports only one hit, not the closest hit.
        /// </summary>
        /// <param name="Which">filter the shapes of a scene for specific shape types, union of the ShapesTypes enumeration</param>
        /// <param name="Groups">This bitfield is compared to the 'groups' field of the NxShapes. A 0 in the nth bit means that this shape is NOT subjected to raycasting.</param>
        /// <param name="MaxDistance">Max distance to check for hit tests. Use float.MaxValue for infinite</param>
        /// <param name="GroupsMask">The groups mask used for filtering objects. Can be null.</param>
        /// <param name="Ray">drop a ray here</param>
        /// <returns>true if any object was hit</returns>
        [return: MarshalAs(UnmanagedType.U1)]
        public bool RaycastAnyShape(Ray Ray, ShapesTypes Which, uint Groups, float MaxDistance, GroupsMask GroupsMask) {
            // The hit found here is any hit, not the nearest. Use RaycastClosestShape when
            // distance or order matters.
            return RaycastAnyShape(Ray, Which, Groups, MaxDistance, GroupsMask, null);
        }

        /// <summary>
        /// Raycast test against all objects in the scene, including static objects. 
        /// This function does not cause hit reporting callbacks, and it reports only one hit, not the closest hit.
        /// </summary>
        /// <param name="Which">filter the shapes of a scene for specific shape types, union of the ShapesTypes enumeration</param>
        /// <param name="Groups">This bitfield is compared to the 'groups' field of the NxShapes. A 0 in the nth bit means that this shape is NOT subjected to raycasting.</param>
        /// <param name="MaxDistance">Max distance to check for hit tests. Use float.MaxValue for infinite</param>
        /// <param name="Ray">drop a ray here</param>
        /// <returns>true if any object was hit</returns>
        [return: MarshalAs(UnmanagedType.U1)]
        public bool RaycastAnyShape(Ray Ray, ShapesTypes Which, uint Groups, float MaxDistance) {
            // A null GroupsMask leaves the Groups bitfield and the shape types as the only
            // filters.
            return RaycastAnyShape(Ray, Which, Groups, MaxDistance, null, null);
        }

        /// <summary>
        /// Raycast test against all objects in the scene, including static objects. 
        /// This function does not cause hit reporting callbacks, and it reports only one hit, not the closest hit.
        /// </summary>
        /// <param name="Which">filter the shapes of a scene for specific shape types, union of the ShapesTypes enumeration</param>
        /// <param name="Groups">This bitfield is compared to the 'groups' field of the NxShapes. A 0 in the nth bit means that this shape is NOT subjected to raycasting.</param>
        /// <param name="Ray">drop a ray here</param>
        /// <returns>true if any object was hit</returns>
        [return: MarshalAs(UnmanagedType.U1)]
        public bool RaycastAnyShape(Ray Ray, ShapesTypes Which, uint Groups) {
            // float.MaxValue as MaxDistance makes the ray unbounded, as the parameter docs
            // describe.
            return RaycastAnyShape(Ray, Which, Groups, float.MaxValue, null, null);
        }

        /// <summary>
        /// Raycast test against all objects in the scene, including static objects. 
        /// This function does not cause hit reporting callbacks, and it reports only one hit, not the closest hit.
        /// </summary>
        /// <param name="Which">filter the shapes of a scene for specific shape types, union of the ShapesTypes enumeration</param>
        /// <param name="Ray">drop a ray here</param>
        /// <returns>true if any object was hit</returns>
        [return: MarshalAs(UnmanagedType.U1)]
        public bool RaycastAnyShape(Ray Ray, ShapesTypes Which) {
            // This is the widest filter: every group bit set, unbounded length, and no groups
            // mask.
            return RaycastAnyShape(Ray, Which, uint.MaxValue, float.MaxValue, null, null);
        }

        /// <summary>
        /// Raycast test against all objects in the scene, including static objects.
        /// This function is NOT guaranteed to provide reliable distance values inside NX_SF_DYNAMIC_DYNAMIC_CACHED_CONTACT! 
        /// This function will return only one closest hit.
        /// </summary>
        /// <param name="Which">filter the shapes of a scene for specific shape types, union of the ShapesTypes enumeration</param>
        /// <param name="Groups">This bitfield is compared to the 'groups' field of the NxShapes. A 0 in the nth bit means that this shape is NOT subjected to raycasting.</param>
        /// <param name="MaxDistance">Max distance to check for hit tests. Use float.MaxValue for infinite</param>
        /// <param name="Bits">A combination of ShapeFlags enum, which specifies what shapes can be returned by the query</param>
        /// <param name="GroupsMask">The groups mask used for filtering objects. Can be null.</param>
        /// <param name="Ray">drop a ray here</param>
        /// <param name="Hit">The first shape hit by the casted ray</param>
        /// <returns>The shape that was hit. Returns null if no shape was hit</returns>
        public Shape RaycastClosestShape(Ray Ray, ShapesTypes Which, out RaycastHit Hit, uint Groups, float MaxDistance, RaycastBits Bits, GroupsMask GroupsMask) {
            // Hit is an out parameter and is assigned even when the returned shape is null. Check
            // the return value before using Hit.
            return RaycastClosestShape(Ray, Which, out Hit, Groups, MaxDistance, Bits, GroupsMask, null);
        }

        /// <summary>
        /// Raycast test against all objects in the scene, including static objects.
        /// This function is NOT guaranteed to provide reliable distance values inside NX_SF_DYNAMIC_DYNAMIC_CACHED_CONTACT! 
        /// This function will return only one closest hit.
        /// </summary>
        /// <param name="Which">filter the shapes of a scene for specific shape types, union of the ShapesTypes enumeration</param>
        /// <param name="Groups">This bitfield is compared to the 'groups' field of the NxShapes. A 0 in the nth bit means that this shape is NOT subjected to raycasting.</param>
        /// <param name="MaxDistance">Max distance to check for hit tests. Use float.MaxValue for infinite</param>
        /// <param name="Bits">A combination of ShapeFlags enum, which specifies what shapes can be returned by the query</param>
        /// <param name="Ray">drop a ray here</param>
        /// <param name="Hit">The first shape hit by the casted ray</param>
        /// <returns>The shape that was hit. Returns null if no shape was hit</returns>
        public Shape RaycastClosestShape(Ray Ray, ShapesTypes Which, out RaycastHit Hit, uint Groups, float MaxDistance, RaycastBits Bits) {
            // A null GroupsMask means only Groups, Bits and Types filter the closest hit.
            return RaycastClosestShape(Ray, Which, out Hit, Groups, MaxDistance, Bits, null, null);
        }

        /// <summary>
        /// Raycast test against all objects in the scene, including static objects.
        /// This function is NOT guaranteed to provide reliable distance values inside NX_SF_DYNAMIC_DYNAMIC_CACHED_CONTACT! 
        /// This function will return only one closest hit.
        /// </summary>
        /// <param name="Which">filter the shapes of a scene for specific shape types, union of the ShapesTypes enumeration</param>
        /// <param name="Groups">This bitfield is compared to the 'groups' field of the NxShapes. A 0 in the nth bit means that this shape is NOT subjected to raycasting.</param>
        /// <param name="MaxDistance">Max distance to check for hit tests. Use float.MaxValue for infinite</param>
        /// <param name="Ray">drop a ray here</param>
        /// <param name="Hit">The first shape hit by the casted ray</param>
        /// <returns>The shape that was hit. Returns null if no shape was hit</returns>
        public Shape RaycastClosestShape(Ray Ray, ShapesTypes Which, out RaycastHit Hit, uint Groups, float MaxDistance) {
            // Bits defaults to RaycastBits.All, the same value every shorter overload passes.
            return RaycastClosestShape(Ray, Which, out Hit, Groups, MaxDistance, RaycastBits.All, null, null);
        }

        /// <summary>
        /// Raycast test against all objects in the scene, including static objects.
        /// This function is NOT guaranteed to provide reliable distance values inside NX_SF_DYNAMIC_DYNAMIC_CACHED_CONTACT! 
        /// This function will return only one closest hit.
        /// </summary>
        /// <param name="Which">filter the shapes of a scene for specific shape types, union of the ShapesTypes enumeration</param>
        /// <param name="Groups">This bitfield is compared to the 'groups' field of the NxShapes. A 0 in the nth bit means that this shape is NOT subjected to raycasting.</param>
        /// <param name="Ray">drop a ray here</param>
        /// <param name="Hit">The first shape hit by the casted ray</param>
        /// <returns>The shape that was hit. Returns null if no shape was hit</returns>
        public Shape RaycastClosestShape(Ray Ray, ShapesTypes Which, out RaycastHit Hit, uint Groups) {
            // MaxDistance defaults to float.MaxValue, so the closest hit is searched along the
            // whole ray.
            return RaycastClosestShape(Ray, Which, out Hit, Groups, float.MaxValue, RaycastBits.All, null, null);
        }

        /// <summary>
        /// Raycast test against all objects in the scene, including static objects.
        /// This function is NOT guaranteed to provide reliable distance values inside NX_SF_DYNAMIC_DYNAMIC_CACHED_CONTACT! 
        /// This function will return only one closest hit.
        /// </summary>
        /// <param name="Which">filter the shapes of a scene for specific shape types, union of the ShapesTypes enumeration</param>
        /// <param name="Ray">drop a ray here</param>
        /// <param name="Hit">The first shape hit by the casted ray</param>
        /// <returns>The shape that was hit. Returns null if no shape was hit</returns>
        public Shape RaycastClosestShape(Ray Ray, ShapesTypes Which, out RaycastHit Hit) {
            // Every group bit is set and the ray is unbounded, so only Which limits the result.
            return RaycastClosestShape(Ray, Which, out Hit, uint.MaxValue, float.MaxValue, RaycastBits.All, null, null);
        }

        /// <summary>
        /// Raycast test against all objects in the scene, including static objects.
        /// This function will return all objects that are hit by the ray,
        /// The number of hits is returned from the function and the hit structs can be accessed throught the hits SceneQueryHits object.
        /// This function may cause hit reporting callbacks.
        /// This function is NOT guaranteed to provide reliable distance values inside NX_SF_DYNAMIC_DYNAMIC_CACHED_CONTACT! 
        /// </summary>
        /// <param name="Which">filter the shapes of a scene for specific shape types, union of the ShapesTypes enumeration</param>
        /// <param name="Groups">This bitfield is compared to the 'groups' field of the NxShapes. A 0 in the nth bit means that this shape is NOT subjected to raycasting.</param>
        /// <param name="MaxDistance">Max distance to check for hit tests. Use float.MaxValue for infinite</param>
        /// <param name="Bits">A combination of ShapeFlags enum, which specifies what shapes can be returned by the query</param>
        /// <param name="GroupsMask">The groups mask used for filtering objects. Can be null.</param>
        /// <param name="Ray">drop a ray here</param>
        public uint RaycastAllShapes(Ray Ray, ShapesTypes Which, uint Groups, float MaxDistance, RaycastBits Bits, GroupsMask GroupsMask) {
            // Unlike the single-hit raycasts, this may fire report callbacks. The return value is
            // the hit count, 0 for no hits.
            return RaycastAllShapes(Ray, Which, Groups, MaxDistance, Bits, GroupsMask, null);
        }

        /// <summary>
        /// Raycast test against all objects in the scene, including static objects.
        /// This function is NOT guaranteed to provide reliable distance values inside NX_SF_DYNAMIC_DYNAMIC_CACHED_CONTACT! 
        /// This function will return all objects that are hit by the ray,
        /// The number of hits is returned from the function and the hit structs can be accessed throught the hits SceneQueryHits object.
        /// This function may cause hit reporting callbacks.
        /// </summary>
        /// <param name="Which">filter the shapes of a scene for specific shape types, union of the ShapesTypes enumeration</param>
        /// <param name="Groups">This bitfield is compared to the 'groups' field of the NxShapes. A 0 in the nth bit means that this shape is NOT subjected to raycasting.</param>
        /// <param name="MaxDistance">Max distance to check for hit tests. Use float.MaxValue for infinite</param>
        /// <param name="Bits">A combination of ShapeFlags enum, which specifies what shapes can be returned by the query</param>
        /// <param name="Ray">drop a ray here</param>
        public uint RaycastAllShapes(Ray Ray, ShapesTypes Which, uint Groups, float MaxDistance, RaycastBits Bits) {
            // A null GroupsMask means callbacks can fire for any shape that passes Groups, Bits
            // and Which.
            return RaycastAllShapes(Ray, Which, Groups, MaxDistance, Bits, null, null);
        }

        /// <summary>
        /// Raycast test against all objects in the scene, including static objects.
        /// This function is NOT guaranteed to provide reliable distance values inside NX_SF_DYNAMIC_DYNAMIC_CACHED_CONTACT! 
        /// This function will return all objects that are hit by the ray,
        /// The number of hits is returned from the function and the hit structs can be accessed throught the hits SceneQueryHits object.
        /// This function may cause hit reporting callbacks.
        /// </summary>
        /// <param name="Which">filter the shapes of a scene for specific shape types, union of the ShapesTypes enumeration</param>
        /// <param name="Groups">This bitfield is compared to the 'groups' field of the NxShapes. A 0 in the nth bit means that this shape is NOT subjected to raycasting.</param>
        /// <param name="MaxDistance">Max distance to check for hit tests. Use float.MaxValue for infinite</param>
        /// <param name="Ray">drop a ray here</param>
        public uint RaycastAllShapes(Ray Ray, ShapesTypes Which, uint Groups, float MaxDistance) {
            // Bits defaults to RaycastBits.All, matching the other shorter overloads.
            return RaycastAllShapes(Ray, Which, Groups, MaxDistance, RaycastBits.All, null, null);
        }

        /// <summary>
        /// Raycast test against all objects in the scene, including static objects.
        /// This function is NOT guaranteed to provide reliable distance values inside NX_SF_DYNAMIC_DYNAMIC_CACHED_CONTACT! 
        /// This function will return all objects that are hit by the ray,
        /// The number of hits is returned from the function and the hit structs can be accessed throught the hits SceneQueryHits object.
        /// This function may cause hit reporting callbacks.
        /// </summary>
        /// <param name="Which">filter the shapes of a scene for specific shape types, union of the ShapesTypes enumeration</param>
        /// <param name="Groups">This bitfield is compared to the 'groups' field of the NxShapes. A 0 in the nth bit means that this shape is NOT subjected to raycasting.</param>
        /// <param name="Ray">drop a ray here</param>
        public uint RaycastAllShapes(Ray Ray, ShapesTypes Which, uint Groups) {
            // MaxDistance defaults to float.MaxValue, so hits along the whole ray are counted.
            return RaycastAllShapes(Ray, Which, Groups, float.MaxValue, RaycastBits.All, null, null);
        }

        /// <summary>
        /// Raycast test against all objects in the scene, including static objects.
        /// This function is NOT guaranteed to provide reliable distance values inside NX_SF_DYNAMIC_DYNAMIC_CACHED_CONTACT! 
        /// This function will return all objects that are hit by the ray,
        /// The number of hits is returned from the function and the hit structs can be accessed throught the hits SceneQueryHits object.
        /// This function may cause hit reporting callbacks.
        /// </summary>
        /// <param name="Which">filter the shapes of a scene for specific shape types, union of the ShapesTypes enumeration</param>
        /// <param name="Ray">drop a ray here</param>
        public uint RaycastAllShapes(Ray Ray, ShapesTypes Which) {
            // This is the widest raycast: all groups, unbounded length, all bits and no groups
            // mask.
            return RaycastAllShapes(Ray, Which, uint.MaxValue, float.MaxValue, RaycastBits.All, null, null);
        }

        /// <summary>
        /// Performs a culling test for shapes against a set of world-space planes. At least four planes are required for the results to be useful.
        /// </summary>
        /// <param name="Planes">The set of planes.</param>
        /// <param name="Types">The shape types that should be checked.</param>
        /// <param name="ActiveGroups">Mask used for filtering the shape's groupsMask.</param>
        /// <param name="GroupsMask">The groups mask used for filtering objects. Can be null.</param>
        /// <param name="UserData">User data that gets passed back in callback.</param>
        /// <returns>the number of detected shapes</returns>
        public uint CullShapes(IList<Plane> Planes, ShapesTypes Types, uint ActiveGroups, GroupsMask GroupsMask, object UserData) {
            // The count is taken from the list itself, so the native call sees exactly the
            // elements present. A null list throws NullReferenceException here before any native
            // work.
            return CullShapes(Planes, Planes.Count, Types, ActiveGroups, GroupsMask, UserData);
        }

        /// <summary>
        /// Performs a culling test for shapes against a set of world-space planes. At least four planes are required for the results to be useful.
        /// </summary>
        /// <param name="Planes">The set of planes.</param>
        /// <param name="Types">The shape types that should be checked.</param>
        /// <param name="ActiveGroups">Mask used for filtering the shape's groupsMask.</param>
        /// <param name="GroupsMask">The groups mask used for filtering objects. Can be null.</param>
        /// <returns>the number of detected shapes</returns>
        public uint CullShapes(IList<Plane> Planes, ShapesTypes Types, uint ActiveGroups, GroupsMask GroupsMask) {
            // Forwards with null user data, so callbacks receive nothing back.
            return CullShapes(Planes, Planes.Count, Types, ActiveGroups, GroupsMask, null);
        }

        /// <summary>
        /// Performs a culling test for shapes against a set of world-space planes. At least four planes are required for the results to be useful.
        /// </summary>
        /// <param name="Planes">The set of planes.</param>
        /// <param name="Types">The shape types that should be checked.</param>
        /// <param name="ActiveGroups">Mask used for filtering the shape's groupsMask.</param>
        /// <returns>the number of detected shapes</returns>
        public uint CullShapes(IList<Plane> Planes, ShapesTypes Types, uint ActiveGroups) {
            // A null GroupsMask leaves Types and ActiveGroups as the only filters.
            return CullShapes(Planes, Planes.Count, Types, ActiveGroups, null, null);
        }

        /// <summary>
        /// Performs a culling test for shapes against a set of world-space planes. At least four planes are required for the results to be useful.
        /// </summary>
        /// <param name="Planes">The set of planes.</param>
        /// <param name="Types">The shape types that should be checked.</param>
        /// <returns>the number of detected shapes</returns>
        public uint CullShapes(IList<Plane> Planes, ShapesTypes Types) {
            // uint.MaxValue admits every group, so culling depends only on the planes and Types.
            return CullShapes(Planes, Planes.Count, Types, uint.MaxValue, null, null);
        }

        /// <summary>
        /// Performs a culling test for shapes against a set of world-space planes. At least four planes are required for the results to be useful.
        /// </summary>
        /// <param name="Planes">The set of planes.</param>
        /// <param name="Types">The shape types that should be checked.</param>
        /// <param name="ActiveGroups">Mask used for filtering the shape's groupsMask.</param>
        /// <param name="GroupsMask">The groups mask used for filtering objects. Can be null.</param>
        /// <param name="UserData">User data that gets passed back in callback.</param>
        /// <returns>the number of detected shapes</returns>
        public uint CullShapes(Plane[] Planes, ShapesTypes Types, uint ActiveGroups, GroupsMask GroupsMask, object UserData) {
            // The array overload passes Length. Fewer than four planes is accepted, but per the
            // summary the results are of little use.
            return CullShapes(Planes, Planes.Length, Types, ActiveGroups, GroupsMask, UserData);
        }

        /// <summary>
        /// Performs a culling test for shapes against a set of world-space planes. At least four planes are required for the results to be useful.
        /// </summary>
        /// <param name="Planes">The set of planes.</param>
        /// <param name="Types">The shape types that should be checked.</param>
        /// <param name="ActiveGroups">Mask used for filtering the shape's groupsMask.</param>
        /// <param name="GroupsMask">The groups mask used for filtering objects. Can be null.</param>
        /// <returns>the number of detected shapes</returns>
        public uint CullShapes(Plane[] Planes, ShapesTypes Types, uint ActiveGroups, GroupsMask GroupsMask) {
            // Forwards with null user data, like the list overloads.
            return CullShapes(Planes, Planes.Length, Types, ActiveGroups, GroupsMask, null);
        }

        /// <summary>
        /// Performs a culling test for shapes against a set of world-space planes. At least four planes are required for the results to be useful.
        /// </summary>
        /// <param name="Planes">The set of planes.</param>
        /// <param name="Types">The shape types that should be checked.</param>
        /// <param name="ActiveGroups">Mask used for filtering the shape's groupsMask.</param>
        /// <returns>the number of detected shapes</returns>
        public uint CullShapes(Plane[] Planes, ShapesTypes Types, uint ActiveGroups) {
            // No groups mask is passed, so only Types and ActiveGroups filter the culled shapes.
            return CullShapes(Planes, Planes.Length, Types, ActiveGroups, null, null);
        }

        /// <summary>
        /// Performs a culling test for shapes against a set of world-space planes. At least four planes are required for the results to be useful.
        /// </summary>
        /// <param name="Planes">The set of planes.</param>
        /// <param name="Types">The shape types that should be checked.</param>
        /// <returns>the number of detected shapes</returns>
        public uint CullShapes(Plane[] Planes, ShapesTypes Types) {
            // Every group bit is set. A null array throws NullReferenceException when Length is
            // read.
            return CullShapes(Planes, Planes.Length, Types, uint.MaxValue, null, null);
        }

        /// <summary>
        /// Sweeps a (sweep) OBB against the scene. This call only works with shape type NX_SHAPE_BOX, otherwise returns an error.
        /// This function performs a sweep test against all objects in the scene (static/dynamic and potentially sleeping objects).
        /// </summary>
        /// <param name="Flags">union of the SweepFlags enumeration</param>
        /// <param name="Motion">Sweep direction. This parameter is normalized. Its magnitude is used to scale TemporaryFlags.</param>
        /// <param name="ActiveGroups">Mask used for filtering the shape's groupsMask.</param>
        /// <param name="GroupsMask">The groups mask used for filtering objects. Can be null.</param>
        /// <param name="Box">drop an oobbox here</param>
        /// <returns> Number of NxSweepQueryHit objects written to TemporaryHits</returns>
        public uint LinearOBBSweep(OrientedBoundingBox Box, Vector3 Motion, SweepFlags Flags, uint ActiveGroups, GroupsMask GroupsMask) {
            // Motion is passed through as given. The sweep works only with a box shape.
            return LinearOBBSweep(Box, Motion, Flags, ActiveGroups, GroupsMask, null);
        }

        /// <summary>
        /// Sweeps a (sweep) OBB against the scene. This call only works with shape type NX_SHAPE_BOX, otherwise returns an error.
        /// This function performs a sweep test against all objects in the scene (static/dynamic and potentially sleeping objects).
        /// </summary>
        /// <param name="Flags">union of the SweepFlags enumeration</param>
        /// <param name="Motion">Sweep direction. This parameter is normalized. Its magnitude is used to scale TemporaryFlags.</param>
        /// <param name="ActiveGroups">Mask used for filtering the shape's groupsMask.</param>
        /// <param name="Box">drop an oobbox here</param>
        /// <returns> Number of NxSweepQueryHit objects written to TemporaryHits</returns>
        public uint LinearOBBSweep(OrientedBoundingBox Box, Vector3 Motion, SweepFlags Flags, uint ActiveGroups) {
            // A null GroupsMask leaves ActiveGroups and Flags as the only filters.
            return LinearOBBSweep(Box, Motion, Flags, ActiveGroups, null, null);
        }

        /// <summary>
        /// Sweeps a (sweep) OBB against the scene. This call only works with shape type NX_SHAPE_BOX, otherwise returns an error.
        /// This function performs a sweep test against all objects in the scene (static/dynamic and potentially sleeping objects).
        /// </summary>
        /// <param name="Flags">union of the SweepFlags enumeration</param>
        /// <param name="Motion">Sweep direction. This parameter is normalized. Its magnitude is used to scale TemporaryFlags.</param>
        /// <param name="Box">drop an oobbox here</param>
        /// <returns> Number of NxSweepQueryHit objects written to TemporaryHits</returns>
        public uint LinearOBBSweep(OrientedBoundingBox Box, Vector3 Motion, SweepFlags Flags) {
            // uint.MaxValue admits every group, so only Flags shapes the sweep.
            return LinearOBBSweep(Box, Motion, Flags, uint.MaxValue, null, null);
        }

        /// <summary>
        /// Sweeps a (sweep) Capsule against the scene. This call only works with shape type NX_SHAPE_CAPSULE, otherwise returns an error.
        /// This function performs a sweep test against all objects in the scene (static/dynamic and potentially sleeping objects).
        /// </summary>
        /// <param name="Flags">union of the SweepFlags enumeration</param>
        /// <param name="Motion">Sweep direction. This parameter is normalized. Its magnitude is used to scale TemporaryFlags.</param>
        /// <param name="ActiveGroups">Mask used for filtering the shape's groupsMask.</param>
        /// <param name="GroupsMask">The groups mask used for filtering objects. Can be null.</param>
        /// <param name="Capsule">drop capsule here</param>
        /// <returns> Number of NxSweepQueryHit objects written to TemporaryHits</returns>
        public uint LinearCapsuleSweep(Capsule Capsule, Vector3 Motion, SweepFlags Flags, uint ActiveGroups, GroupsMask GroupsMask) {
            // Motion is passed through as given. The sweep works only with a capsule shape.
            return LinearCapsuleSweep(Capsule, Motion, Flags, ActiveGroups, GroupsMask, null);
        }

        /// <summary>
        /// Sweeps a (sweep) Capsule against the scene. This call only works with shape type NX_SHAPE_CAPSULE, otherwise returns an error.
        /// This function performs a sweep test against all objects in the scene (static/dynamic and potentially sleeping objects).
        /// </summary>
        /// <param name="Flags">union of the SweepFlags enumeration</param>
        /// <param name="Motion">Sweep direction. This parameter is normalized. Its magnitude is used to scale TemporaryFlags.</param>
        /// <param name="ActiveGroups">Mask used for filtering the shape's groupsMask.</param>
        /// <param name="Capsule">drop a capsule here</param>
        /// <returns> Number of NxSweepQueryHit objects written to TemporaryHits</returns>
        public uint LinearCapsuleSweep(Capsule Capsule, Vector3 Motion, SweepFlags Flags, uint ActiveGroups) {
            // No groups mask is passed, so ActiveGroups and Flags decide what the capsule sweep
            // can hit.
            return LinearCapsuleSweep(Capsule, Motion, Flags, ActiveGroups, null, null);
        }

        /// <summary>
        /// Sweeps a (sweep) Capsule against the scene. This call only works with shape type NX_SHAPE_CAPSULE, otherwise returns an error.
        /// This function performs a sweep test against all objects in the scene (static/dynamic and potentially sleeping objects).
        /// </summary>
        /// <param name="Flags">union of the SweepFlags enumeration</param>
        /// <param name="Motion">Sweep direction. This parameter is normalized. Its magnitude is used to scale TemporaryFlags.</param>
        /// <param name="Capsule">drop a capsule here</param>
        /// <returns> Number of NxSweepQueryHit objects written to TemporaryHits</returns>
        public uint LinearCapsuleSweep(Capsule Capsule, Vector3 Motion, SweepFlags Flags) {
            // Every group bit is set and no groups mask is given, which is the widest capsule
            // sweep.
            return LinearCapsuleSweep(Capsule, Motion, Flags, uint.MaxValue, null, null);
        }
        /// <summary>
        /// HandleProcessCorruptedStateExceptions lets the finally blocks below run even when native
        /// cleanup raises a corrupted-state exception such as an access violation. On .NET 4 such
        /// exceptions are otherwise not delivered to managed handlers.
        /// </summary>
        [HandleProcessCorruptedStateExceptions]
        protected override unsafe void Dispose([MarshalAs(UnmanagedType.U1)] bool a) {
            // Explicit disposal runs DtorClosure and the finalizer path runs FinallyClosure.
            // base.Dispose sits in a finally on both paths, so the base class always releases its
            // part even if this class's cleanup throws.
            if (a) {
                try {
                    DtorClosure();
                }
                finally {
                    base.Dispose(true);
                }
            }
            else {
                try {
                    FinallyClosure();
                }
                finally {
                    base.Dispose(false);
                }
            }
        }
        /// <summary>
        /// PlaneHolder owns one native plane array in ps. Every release path deletes it and then
        /// nulls ps, so any mix of Dispose calls and finalization deletes it at most once.
        /// </summary>
        internal class PlaneHolder : IDisposable {
            public unsafe NxPlane* ps;

            private unsafe void DtorClosure() {
                NxPlane* nxPlane = ps;
                if (nxPlane != null) {
                    Module1.DeletePlaneArray(nxPlane, 3u);
                }
                // Nulling ps after deletion is what makes a repeated call harmless.
                ps = null;
            }

            private unsafe void FinallyClosure() {
                NxPlane* nxPlane = ps;
                if (nxPlane != null) {
                    Module1.DeletePlaneArray(nxPlane, 3u);
                }
                ps = null;
            }
            [HandleProcessCorruptedStateExceptions]
            protected virtual unsafe void Dispose([MarshalAs(UnmanagedType.U1)] bool a) {
                // Explicit disposal frees the array inline, while finalization goes through
                // FinallyClosure, which does the same work. Both paths leave ps null.
                if (a) {
                    NxPlane* nxPlane = ps;
                    if (nxPlane != null) {
                        Module1.DeletePlaneArray(nxPlane, 3u);
                    }
                    ps = null;
                }
                else {
                    FinallyClosure();
                }
            }
            public void Dispose() {
                Dispose(true);
                // SuppressFinalize comes after the native array is gone, so the finalizer does not
                // run again. If Dispose(true) throws, finalization stays registered as a fallback.
                GC.SuppressFinalize(this);
            }
            /// <summary>
            /// This runs only when Dispose was never called and touches nothing but ps.
            /// </summary>
            ~PlaneHolder() {
                Dispose(false);
            }
        }
    }
}
