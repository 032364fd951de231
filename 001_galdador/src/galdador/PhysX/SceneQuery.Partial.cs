/*
 * Wraps a native scene query. Each public query method converts its XNA shape into the matching
 * native struct on the stack, then passes it with the groups mask pointer and the wrapped user
 * data, and returns the native result unchanged. The constructor records the owning scene's
 * pointer and the report adapter, so that ReleaseNative can hand the query back to that scene and
 * then tear the adapter down. Plane arrays from CullShapes are kept in planeholderstodelete. Each
 * of the two closures runs its own cleanup step before ReleaseNative.
 */
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using Microsoft.Xna.Framework;

namespace galdador.PhysX
{
    // The other half of SceneQuery: the overloads every shorter one ends in, each one call of
    // the NxSceneQuery it wraps, and the release of the query and its report. In the batched
    // execute mode the results reach the Report later, so the user data and the planes a call
    // hands over are kept until the query goes.

    public partial class SceneQuery
    {
        /// <summary>
        /// Wraps a query the scene created with the report adapter of its SceneQueryDesc.
        /// </summary>
        internal unsafe SceneQuery(Scene scene, NxSceneQuery* query, giSceneQueryReport* report) : base(query)
        {
            // The scene's native pointer is stored separately from the Scene wrapper, because the
            // release has to go through NxScene_releaseSceneQuery on the scene that created the
            // query.
            scenebackupptr = scene.ptr;
            reportbackupptr = report;
            // The list starts empty, and every CullShapes call adds one holder to it, even when
            // Count is zero.
            planeholderstodelete = new List<PlaneHolder>();
            Register(scene);
        }

        /// <summary>
        /// Both closures end in ReleaseNative after their own cleanup step. ReleaseNative can run a
        /// second time, because it clears ptr and reportbackupptr before freeing anything.
        /// </summary>
        private void DtorClosure()
        {
            DeferredDelete();
            ReleaseNative();
        }

        /// <summary>
        /// Does the same release as DtorClosure, but runs DeleteItems first instead of
        /// DeferredDelete.
        /// </summary>
        private void FinallyClosure()
        {
            DeleteItems();
            ReleaseNative();
        }

        /// <summary>
        /// Releases the query through its scene, then the report adapter and its GCHandle.
        /// </summary>
        private unsafe void ReleaseNative()
        {
            // The release is skipped when either pointer is already null, so a repeated call does
            // not release the query twice.
            if (ptr != null && scenebackupptr != null)
                Module1.NxScene_releaseSceneQuery(scenebackupptr, ptr);
            ptr = null;
            // The report pointer is moved into a local and the field is cleared first, so the
            // adapter is freed at most once even if ReleaseNative runs again.
            giSceneQueryReport* report = reportbackupptr;
            reportbackupptr = null;
            if (report != null)
            {
                ((GCHandle)new IntPtr(report->instance)).Free();
                // The adapter is destroyed in place by its native destructor, and then its memory
                // is returned with delete.
                Module1.NxSceneQueryReport_dtor((NxSceneQueryReport*)report);
                Module1.delete(report);
            }
        }

        /// <summary>
        /// Each check returns the native boolean as is. The converted shape is passed by address,
        /// so it only needs to live for the duration of the call.
        /// </summary>
        [return: MarshalAs(UnmanagedType.U1)]
        public unsafe bool CheckOverlapAABB(BoundingBox AABox, ShapesTypes Types, uint ActiveGroups, GroupsMask GroupsMask, object UserData)
        {
            NxBounds3 bounds = ToNx(AABox);
            return Module1.NxSceneQuery_checkOverlapAABB(ptr, &bounds, (NxShapesType)Types, ActiveGroups, MaskOf(GroupsMask), Wrap(UserData));
        }

        [return: MarshalAs(UnmanagedType.U1)]
        public unsafe bool CheckOverlapCapsule(Capsule Capsule, ShapesTypes Types, uint ActiveGroups, GroupsMask GroupsMask, object UserData)
        {
            NxCapsule capsule = ToNx(Capsule);
            return Module1.NxSceneQuery_checkOverlapCapsule(ptr, &capsule, (NxShapesType)Types, ActiveGroups, MaskOf(GroupsMask), Wrap(UserData));
        }

        [return: MarshalAs(UnmanagedType.U1)]
        public unsafe bool CheckOverlapSphere(BoundingSphere Sphere, ShapesTypes Types, uint ActiveGroups, GroupsMask GroupsMask, object UserData)
        {
            NxSphere sphere = ToNx(Sphere);
            return Module1.NxSceneQuery_checkOverlapSphere(ptr, &sphere, (NxShapesType)Types, ActiveGroups, MaskOf(GroupsMask), Wrap(UserData));
        }

        [return: MarshalAs(UnmanagedType.U1)]
        public unsafe bool CheckOverlapOBB(OrientedBoundingBox Box, ShapesTypes Types, uint ActiveGroups, GroupsMask GroupsMask, object UserData)
        {
            NxBox box = ToNx(Box);
            return Module1.NxSceneQuery_checkOverlapOBB(ptr, &box, (NxShapesType)Types, ActiveGroups, MaskOf(GroupsMask), Wrap(UserData));
        }

        /// <summary>
        /// The return value is the native count. The shapes themselves are not returned by this
        /// method.
        /// </summary>
        public unsafe uint OverlapAABBShapes(BoundingBox AABox, ShapesTypes Types, uint ActiveGroups, GroupsMask GroupsMask, object UserData)
        {
            NxBounds3 bounds = ToNx(AABox);
            return Module1.NxSceneQuery_overlapAABBShapes(ptr, &bounds, (NxShapesType)Types, ActiveGroups, MaskOf(GroupsMask), Wrap(UserData));
        }

        public unsafe uint OverlapCapsuleShapes(Capsule Capsule, ShapesTypes Types, uint ActiveGroups, GroupsMask GroupsMask, object UserData)
        {
            NxCapsule capsule = ToNx(Capsule);
            return Module1.NxSceneQuery_overlapCapsuleShapes(ptr, &capsule, (NxShapesType)Types, ActiveGroups, MaskOf(GroupsMask), Wrap(UserData));
        }

        public unsafe uint OverlapSphereShapes(BoundingSphere Sphere, ShapesTypes Types, uint ActiveGroups, GroupsMask GroupsMask, object UserData)
        {
            NxSphere sphere = ToNx(Sphere);
            return Module1.NxSceneQuery_overlapSphereShapes(ptr, &sphere, (NxShapesType)Types, ActiveGroups, MaskOf(GroupsMask), Wrap(UserData));
        }

        public unsafe uint OverlapOBBShapes(OrientedBoundingBox Box, ShapesTypes Types, uint ActiveGroups, GroupsMask GroupsMask, object UserData)
        {
            NxBox box = ToNx(Box);
            return Module1.NxSceneQuery_overlapOBBShapes(ptr, &box, (NxShapesType)Types, ActiveGroups, MaskOf(GroupsMask), Wrap(UserData));
        }

        /// <summary>
        /// MaxDistance is passed through unchanged, and the ray's direction is not normalized
        /// anywhere on the way.
        /// </summary>
        [return: MarshalAs(UnmanagedType.U1)]
        public unsafe bool RaycastAnyShape(Ray Ray, ShapesTypes Which, uint Groups, float MaxDistance, GroupsMask GroupsMask, object UserData)
        {
            NxRay ray = ToNx(Ray);
            return Module1.NxSceneQuery_raycastAnyShape(ptr, &ray, (NxShapesType)Which, Groups, MaxDistance, MaskOf(GroupsMask), Wrap(UserData));
        }

        public unsafe Shape RaycastClosestShape(Ray Ray, ShapesTypes Which, out RaycastHit Hit, uint Groups, float MaxDistance, RaycastBits Bits, GroupsMask GroupsMask, object UserData)
        {
            NxRay ray = ToNx(Ray);
            // The hit starts zeroed and is wrapped whatever the result, so Hit is assigned even on
            // a miss and holds whatever the native call left in it.
            NxRaycastHit hit = default(NxRaycastHit);
            NxShape* shape = Module1.NxSceneQuery_raycastClosestShape(ptr, &ray, (NxShapesType)Which, &hit, Groups, MaxDistance, (uint)Bits, MaskOf(GroupsMask), Wrap(UserData));
            Hit = new RaycastHit(&hit);
            // A native hit is mapped back to its wrapper through the shape's userData. Null is
            // returned when nothing was hit or when Shape.CastUserDataOrNull yields null.
            return (shape == null) ? null : Shape.CastUserDataOrNull(shape->userData);
        }

        /// <summary>
        /// Bits and Flags in these methods are passed as raw uint values, so their enum values must
        /// match the native flag bits.
        /// </summary>
        public unsafe uint RaycastAllShapes(Ray Ray, ShapesTypes Which, uint Groups, float MaxDistance, RaycastBits Bits, GroupsMask GroupsMask, object UserData)
        {
            NxRay ray = ToNx(Ray);
            return Module1.NxSceneQuery_raycastAllShapes(ptr, &ray, (NxShapesType)Which, Groups, MaxDistance, (uint)Bits, MaskOf(GroupsMask), Wrap(UserData));
        }

        /// <summary>
        /// The first Count planes go to a native array that a PlaneHolder keeps until the query
        /// goes. A plane n.x + D = 0 is the SDK's n.x = d.
        /// </summary>
        public unsafe uint CullShapes(IList<Plane> Planes, int Count, ShapesTypes Types, uint ActiveGroups, GroupsMask GroupsMask, object UserData)
        {
            // The holder is added to the list before the planes are written, so the native array
            // stays tracked even if Planes[i] throws because the list is shorter than Count.
            PlaneHolder holder = new PlaneHolder();
            // The array is sized for exactly Count planes. With Count 0 the loop does nothing and
            // the native call receives a count of zero.
            holder.ps = (NxPlane*)Module1.@new((uint)(Count * sizeof(NxPlane)));
            planeholderstodelete.Add(holder);
            for (int i = 0; i < Count; i++)
            {
                holder.ps[i].normal = Module1.ToNx(Planes[i].Normal);
                // Worked example: an XNA plane with Normal (0,1,0) and D -5 is y - 5 = 0. It
                // becomes normal (0,1,0) with d 5, which is y = 5.
                holder.ps[i].d = -Planes[i].D;
            }
            return Module1.NxSceneQuery_cullShapes(ptr, (uint)Count, holder.ps, (NxShapesType)Types, ActiveGroups, MaskOf(GroupsMask), Wrap(UserData));
        }

        public unsafe uint LinearOBBSweep(OrientedBoundingBox Box, Vector3 Motion, SweepFlags Flags, uint ActiveGroups, GroupsMask GroupsMask, object UserData)
        {
            NxBox box = ToNx(Box);
            NxVec3 motion = Module1.ToNx(Motion);
            return Module1.NxSceneQuery_linearOBBSweep(ptr, &box, &motion, (uint)Flags, ActiveGroups, MaskOf(GroupsMask), Wrap(UserData));
        }

        public unsafe uint LinearCapsuleSweep(Capsule Capsule, Vector3 Motion, SweepFlags Flags, uint ActiveGroups, GroupsMask GroupsMask, object UserData)
        {
            NxCapsule capsule = ToNx(Capsule);
            NxVec3 motion = Module1.ToNx(Motion);
            return Module1.NxSceneQuery_linearCapsuleSweep(ptr, &capsule, &motion, (uint)Flags, ActiveGroups, MaskOf(GroupsMask), Wrap(UserData));
        }

        /// <summary>
        /// A null mask becomes a null pointer for the native calls. Otherwise the mask's own native
        /// data pointer is passed.
        /// </summary>
        private static unsafe NxGroupsMask* MaskOf(GroupsMask GroupsMask)
        {
            return (GroupsMask != null) ? GroupsMask.data : null;
        }

        // The query shapes, built by their native constructors.

        private static unsafe NxRay ToNx(Ray Ray)
        {
            // Position and Direction go into the NxRay constructor unchanged.
            NxRay ray;
            NxVec3 origin = Module1.ToNx(Ray.Position);
            NxVec3 direction = Module1.ToNx(Ray.Direction);
            Module1.NxRay_NxRay(&ray, &origin, &direction);
            return ray;
        }

        private static unsafe NxBounds3 ToNx(BoundingBox AABox)
        {
            // The bounds are default-constructed first, then set from Min and Max: the minimum's
            // x, y, z followed by the maximum's.
            NxBounds3 bounds;
            Module1.NxBounds3_NxBounds3(&bounds);
            Module1.NxBounds3_set(&bounds, AABox.Min.X, AABox.Min.Y, AABox.Min.Z, AABox.Max.X, AABox.Max.Y, AABox.Max.Z);
            return bounds;
        }

        private static unsafe NxSphere ToNx(BoundingSphere Sphere)
        {
            // Center and Radius are used as given, and the radius is not checked here.
            NxSphere sphere;
            NxVec3 center = Module1.ToNx(Sphere.Center);
            Module1.NxSphere_NxSphere(&sphere, &center, Sphere.Radius);
            return sphere;
        }

        private static unsafe NxCapsule ToNx(Capsule Capsule)
        {
            // The segment from a to b must be constructed before the capsule that is built from
            // it.
            NxSegment segment;
            NxCapsule capsule;
            NxVec3 a = Module1.ToNx(Capsule.a);
            NxVec3 b = Module1.ToNx(Capsule.b);
            Module1.NxSegment_NxSegment(&segment, &a, &b);
            Module1.NxCapsule_NxCapsule(&capsule, &segment, Capsule.Radius);
            return capsule;
        }

        private static unsafe NxBox ToNx(OrientedBoundingBox Box)
        {
            // Dimension goes in as the box's extents and Orientation as its rotation matrix, with
            // no rescaling.
            NxBox box;
            NxVec3 center = Module1.ToNx(Box.Center);
            NxVec3 extents = Module1.ToNx(Box.Dimension);
            NxMat33 rotation = Module1.ToNx(Box.Orientation);
            Module1.NxBox_NxBox(&box, &center, &extents, &rotation);
            return box;
        }
    }
}
