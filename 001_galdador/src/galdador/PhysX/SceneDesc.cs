/*
 * Exposes a native scene descriptor as managed properties: each property reads or writes a 32-bit
 * field at a fixed byte offset from the base class's data pointer, so the offsets must match the
 * native struct layout exactly. Alongside that native memory the class keeps managed references:
 * scene limits, optional bounds and six callback interfaces. The SceneFlags constructor writes the
 * flags field after base construction and disposes if that write fails. SetToDefault resets both
 * the managed references and the native struct. Dispose frees a native bounds allocation at offset
 * 56 unless ignorebounds is set, then calls the base Dispose in a finally block.
 */
using Microsoft.Xna.Framework;
using System;
using System.Runtime.CompilerServices;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;

namespace galdador.PhysX
{
    public partial class SceneDesc : SceneDescBase
    {
        /// <summary>
        /// Managed counterpart of the native limits pointer at offset 60; the Limits setter sets
        /// both together, and SetToDefault and CleanupManaged clear this field.
        /// </summary>
        private SceneLimits limits;
        /// <summary>
        /// When true, both cleanup paths leave the native bounds slot at offset 56 untouched;
        /// SetToDefault resets it to false.
        /// </summary>
        private bool ignorebounds;
        /// <summary>
        /// Returned by MaxBounds; in this file only SetToDefault writes it, setting it to null.
        /// </summary>
        private BoundingBox? bounds;
        /// <summary>
        /// The six callback references live only in these managed fields; their setters write no
        /// native memory.
        /// </summary>
        private IUserNotify ptrUserNotify;
        private IFluidUserNotify ptrFluidUserNotify;
        private IUserContactModify ptrUserContactModify;
        private IUserTriggerReport ptrUserTriggerReport;
        private IUserContactReport ptrUserContactReport;
        private IUserActorPairFiltering ptrUserActorPairFiltering;
        /// <summary>
        /// Writes Flags into the native field at offset 76, the same slot the Flags property uses;
        /// if that write throws, constructed stays false and the finally block calls
        /// base.Dispose(true) before the exception propagates.
        /// </summary>
        public unsafe SceneDesc(SceneFlags Flags)
        {
            bool constructed = false;
            try
            {
                *(int*)((int)this.data + 76L) = (int)Flags;
                constructed = true;
            }
            finally
            {
                if (!constructed)
                {
                    base.Dispose(true);
                }
            }
        }

        /// <summary>
        /// Writes no native field, leaving the descriptor as the base constructor set it up.
        /// </summary>
        public SceneDesc()
        {
        }

        /// <summary>
        /// Called only from Dispose(true): drops the limits reference, then, unless ignorebounds is
        /// set, deletes the native bounds at offset 56 and zeroes the slot, so a repeated cleanup
        /// finds null and deletes nothing.
        /// </summary>
        private unsafe void CleanupManaged()
        {
            this.limits = null;
            if (!this.ignorebounds)
            {
                NxBounds3* maxBounds = (NxBounds3*)(*(int*)((int)this.data + 56L));
                if (maxBounds != null)
                {
                    Module1.delete(maxBounds);
                }
                *(int*)((int)this.data + 56L) = 0;
            }
        }

        /// <summary>
        /// The finalizer-path twin of CleanupManaged: it frees and zeroes the same bounds slot but
        /// leaves the limits reference alone, touching only native memory.
        /// </summary>
        private unsafe void CleanupUnmanaged()
        {
            if (!this.ignorebounds)
            {
                NxBounds3* maxBounds = (NxBounds3*)(*(int*)((int)this.data + 56L));
                if (maxBounds != null)
                {
                    Module1.delete(maxBounds);
                }
                *(int*)((int)this.data + 56L) = 0;
            }
        }

        /// <summary>
        /// Builds a wrapper around an existing native descriptor through the constructor overload
        /// that takes an NxSceneDesc pointer.
        /// </summary>
        internal static unsafe SceneDesc Wrap(NxSceneDesc* desc)
        {
            return new SceneDesc(desc);
        }

        /// <summary>
        /// Read-only: converts the vector at offset 0 of the native struct; the returned Vector3 is
        /// a copy, so changing it does not change the descriptor.
        /// </summary>
        [MyDocAttr(typeof(NxSceneDesc), "gravity", false)]
        public unsafe Vector3 Gravity
        {
            get
            {
                return Module1.ToXna((NxVec3*)this.data);
            }
        }

        /// <summary>
        /// Float at offset 44, read and written with no range check.
        /// </summary>
        [MyDocAttr(typeof(NxSceneDesc), "maxTimestep", false)]
        public unsafe float MaxTimeStep
        {
            get
            {
                return *(float*)((int)this.data + 44L);
            }
            set
            {
                *(float*)((int)this.data + 44L) = value;
            }
        }

        /// <summary>
        /// The uint is stored through an int cast that keeps all 32 bits, so 4294967295 is written
        /// as -1 and reads back as 4294967295; the other uint properties below work the same way.
        /// </summary>
        [MyDocAttr(typeof(NxSceneDesc), "maxIter", false)]
        public unsafe uint MaxIterationCount
        {
            get
            {
                return (uint)(*(int*)((int)this.data + 48L));
            }
            set
            {
                *(int*)((int)this.data + 48L) = (int)value;
            }
        }

        /// <summary>
        /// Enum properties cast straight to and from int, so any integer value, named or not, is
        /// stored and returned unchanged.
        /// </summary>
        [MyDocAttr(typeof(NxSceneDesc), "timeStepMethod", false)]
        public unsafe TimeStepMethods TimeStepMethod
        {
            get
            {
                return (TimeStepMethods)(*(int*)((int)this.data + 52L));
            }
            set
            {
                *(int*)((int)this.data + 52L) = (int)value;
            }
        }

        [MyDocAttr(typeof(NxSceneDesc), "simType", false)]
        public unsafe SimulationTypes SimulationType
        {
            get
            {
                return (SimulationTypes)(*(int*)((int)this.data + 64L));
            }
            set
            {
                *(int*)((int)this.data + 64L) = (int)value;
            }
        }

        /// <summary>
        /// Stored as an int at offset 68; the setter writes only 0 or 1, while the getter treats
        /// any nonzero value as true, so a native value of 5 reads as true.
        /// </summary>
        [MyDocAttr(typeof(NxSceneDesc), "groundPlane", false)]
        public unsafe bool GroundPlane
        {
            [return: MarshalAs(UnmanagedType.U1)]
            get
            {
                int result;
                if (*(int*)((int)this.data + 68L) == 0)
                {
                    result = 0;
                }
                else
                {
                    result = 1;
                }
                return (byte)result != 0;
            }
            [param: MarshalAs(UnmanagedType.U1)]
            set
            {
                int flag;
                if (!value)
                {
                    flag = 0;
                }
                else
                {
                    flag = 1;
                }
                int num = flag;
                *(int*)((int)this.data + 68L) = num;
            }
        }

        /// <summary>
        /// Same 0/1 encoding as GroundPlane, at offset 72.
        /// </summary>
        [MyDocAttr(typeof(NxSceneDesc), "boundsPlanes", false)]
        public unsafe bool BoundsPlanes
        {
            [return: MarshalAs(UnmanagedType.U1)]
            get
            {
                int result;
                if (*(int*)((int)this.data + 72L) == 0)
                {
                    result = 0;
                }
                else
                {
                    result = 1;
                }
                return (byte)result != 0;
            }
            [param: MarshalAs(UnmanagedType.U1)]
            set
            {
                int flag;
                if (!value)
                {
                    flag = 0;
                }
                else
                {
                    flag = 1;
                }
                int num = flag;
                *(int*)((int)this.data + 72L) = num;
            }
        }

        /// <summary>
        /// Shares offset 76 with the value written by the SceneDesc(SceneFlags) constructor, so
        /// setting it later overwrites that value.
        /// </summary>
        [MyDocAttr(typeof(NxSceneDesc), "flags", false)]
        public unsafe SceneFlags Flags
        {
            get
            {
                return (SceneFlags)(*(int*)((int)this.data + 76L));
            }
            set
            {
                *(int*)((int)this.data + 76L) = (int)value;
            }
        }

        /// <summary>
        /// Thread settings occupy offsets 84 through 120, but the declaration order below does not
        /// follow memory order: InternalThreadCount sits at 96, and BackgroundThreadPriority at 116
        /// precedes BackgroundThreadMask at 120.
        /// </summary>
        [MyDocAttr(typeof(NxSceneDesc), "simThreadStackSize", false)]
        public unsafe uint SimThreadStackSize
        {
            get
            {
                return (uint)(*(int*)((int)this.data + 84L));
            }
            set
            {
                *(int*)((int)this.data + 84L) = (int)value;
            }
        }

        [MyDocAttr(typeof(NxSceneDesc), "simThreadPriority", false)]
        public unsafe ThreadPriorities SimThreadPriority
        {
            get
            {
                return (ThreadPriorities)(*(int*)((int)this.data + 88L));
            }
            set
            {
                *(int*)((int)this.data + 88L) = (int)value;
            }
        }

        [MyDocAttr(typeof(NxSceneDesc), "simThreadMask", false)]
        public unsafe uint SimThreadMask
        {
            get
            {
                return (uint)(*(int*)((int)this.data + 92L));
            }
            set
            {
                *(int*)((int)this.data + 92L) = (int)value;
            }
        }

        [MyDocAttr(typeof(NxSceneDesc), "workerThreadStackSize", false)]
        public unsafe uint WorkerThreadStackSize
        {
            get
            {
                return (uint)(*(int*)((int)this.data + 100L));
            }
            set
            {
                *(int*)((int)this.data + 100L) = (int)value;
            }
        }

        [MyDocAttr(typeof(NxSceneDesc), "workerThreadPriority", false)]
        public unsafe ThreadPriorities WorkerThreadPriority
        {
            get
            {
                return (ThreadPriorities)(*(int*)((int)this.data + 104L));
            }
            set
            {
                *(int*)((int)this.data + 104L) = (int)value;
            }
        }

        /// <summary>
        /// Offset 96, between SimThreadMask at 92 and WorkerThreadStackSize at 100, although it is
        /// declared after both.
        /// </summary>
        [MyDocAttr(typeof(NxSceneDesc), "internalThreadCount", false)]
        public unsafe uint InternalThreadCount
        {
            get
            {
                return (uint)(*(int*)((int)this.data + 96L));
            }
            set
            {
                *(int*)((int)this.data + 96L) = (int)value;
            }
        }

        [MyDocAttr(typeof(NxSceneDesc), "threadMask", false)]
        public unsafe uint ThreadMask
        {
            get
            {
                return (uint)(*(int*)((int)this.data + 108L));
            }
            set
            {
                *(int*)((int)this.data + 108L) = (int)value;
            }
        }

        [MyDocAttr(typeof(NxSceneDesc), "backgroundThreadCount", false)]
        public unsafe uint BackgroundThreadCount
        {
            get
            {
                return (uint)(*(int*)((int)this.data + 112L));
            }
            set
            {
                *(int*)((int)this.data + 112L) = (int)value;
            }
        }

        [MyDocAttr(typeof(NxSceneDesc), "backgroundThreadMask", false)]
        public unsafe uint BackgroundThreadMask
        {
            get
            {
                return (uint)(*(int*)((int)this.data + 120L));
            }
            set
            {
                *(int*)((int)this.data + 120L) = (int)value;
            }
        }

        [MyDocAttr(typeof(NxSceneDesc), "backgroundThreadPriority", false)]
        public unsafe ThreadPriorities BackgroundThreadPriority
        {
            get
            {
                return (ThreadPriorities)(*(int*)((int)this.data + 116L));
            }
            set
            {
                *(int*)((int)this.data + 116L) = (int)value;
            }
        }

        /// <summary>
        /// Stored as a raw uint; nothing here limits it to a particular set of axis values.
        /// </summary>
        [MyDocAttr(typeof(NxSceneDesc), "upAxis", false)]
        public unsafe uint UpAxis
        {
            get
            {
                return (uint)(*(int*)((int)this.data + 124L));
            }
            set
            {
                *(int*)((int)this.data + 124L) = (int)value;
            }
        }

        [MyDocAttr(typeof(NxSceneDesc), "subdivisionLevel", false)]
        public unsafe uint SubdivisionLevel
        {
            get
            {
                return (uint)(*(int*)((int)this.data + 128L));
            }
            set
            {
                *(int*)((int)this.data + 128L) = (int)value;
            }
        }

        /// <summary>
        /// StaticStructure at 132 and DynamicStructure at 136 are followed in memory by
        /// DynamicTreeRebuildRateHint at 140, which is declared last among the properties.
        /// </summary>
        [MyDocAttr(typeof(NxSceneDesc), "staticStructure", false)]
        public unsafe PruningStructures StaticStructure
        {
            get
            {
                return (PruningStructures)(*(int*)((int)this.data + 132L));
            }
            set
            {
                *(int*)((int)this.data + 132L) = (int)value;
            }
        }

        [MyDocAttr(typeof(NxSceneDesc), "dynamicStructure", false)]
        public unsafe PruningStructures DynamicStructure
        {
            get
            {
                return (PruningStructures)(*(int*)((int)this.data + 136L));
            }
            set
            {
                *(int*)((int)this.data + 136L) = (int)value;
            }
        }

        /// <summary>
        /// Offset 148, after DynamicTreeRebuildRateHint at 140; the grid cell counts and solver
        /// batch size follow at 152, 156 and 160.
        /// </summary>
        [MyDocAttr(typeof(NxSceneDesc), "bpType", false)]
        public unsafe BroadPhaseTypes BroadPhaseType
        {
            get
            {
                return (BroadPhaseTypes)(*(int*)((int)this.data + 148L));
            }
            set
            {
                *(int*)((int)this.data + 148L) = (int)value;
            }
        }

        /// <summary>
        /// Grid cell counts are stored as given; zero is not rejected here.
        /// </summary>
        [MyDocAttr(typeof(NxSceneDesc), "nbGridCellsX", false)]
        public unsafe uint GridCellXCount
        {
            get
            {
                return (uint)(*(int*)((int)this.data + 152L));
            }
            set
            {
                *(int*)((int)this.data + 152L) = (int)value;
            }
        }

        [MyDocAttr(typeof(NxSceneDesc), "nbGridCellsY", false)]
        public unsafe uint GridCellYCount
        {
            get
            {
                return (uint)(*(int*)((int)this.data + 156L));
            }
            set
            {
                *(int*)((int)this.data + 156L) = (int)value;
            }
        }

        [MyDocAttr(typeof(NxSceneDesc), "solverBatchSize", false)]
        public unsafe uint SolverBatchSize
        {
            get
            {
                return (uint)(*(int*)((int)this.data + 160L));
            }
            set
            {
                *(int*)((int)this.data + 160L) = (int)value;
            }
        }

        [MyDocAttr(typeof(NxSceneDesc), "dynamicTreeRebuildRateHint", false)]
        public unsafe uint DynamicTreeRebuildRateHint
        {
            get
            {
                return (uint)(*(int*)((int)this.data + 140L));
            }
            set
            {
                *(int*)((int)this.data + 140L) = (int)value;
            }
        }

        /// <summary>
        /// Passes only the native data pointer to the validity check, so the result reflects native
        /// fields and none of the managed callback references.
        /// </summary>
        public unsafe bool IsValid
        {
            [return: MarshalAs(UnmanagedType.U1)]
            get
            {
                return Module1.NxSceneDesc_isValid(this.data);
            }
        }

        /// <summary>
        /// Clears every managed reference and resets ignorebounds to false before the native call
        /// resets the struct itself.
        /// </summary>
        public unsafe void SetToDefault()
        {
            this.ptrUserNotify = null;
            this.ptrFluidUserNotify = null;
            this.ptrUserContactModify = null;
            this.ptrUserTriggerReport = null;
            this.ptrUserContactReport = null;
            this.ptrUserActorPairFiltering = null;
            this.limits = null;
            BoundingBox? nullable;
            nullable = null;
            this.bounds = nullable;
            this.ignorebounds = false;
            Module1.NxSceneDesc_setToDefault(this.data);
        }

        /// <summary>
        /// Returns the managed bounds field, not the native slot at offset 56.
        /// </summary>
        public BoundingBox? MaxBounds
        {
            get
            {
                return this.bounds;
            }
        }

        public unsafe SceneLimits Limits
        {
            get
            {
                return this.limits;
            }
            // Keeps the managed object and the native pointer in step: the field holds the
            // SceneLimits reference, keeping it reachable while offset 60 points at its data, and
            // null stores a zero pointer.
            set
            {
                this.limits = value;
                NxSceneLimits* zero;
                if (value != null)
                {
                    zero = (NxSceneLimits*)value.data;
                }
                else
                {
                    zero = null;
                }
                *(int*)((int)this.data + 60L) = (int)zero;
            }
        }

        public IUserNotify UserNotify
        {
            get
            {
                return this.ptrUserNotify;
            }
            set
            {
                this.ptrUserNotify = value;
            }
        }

        public IFluidUserNotify FluidUserNotify
        {
            get
            {
                return this.ptrFluidUserNotify;
            }
            set
            {
                this.ptrFluidUserNotify = value;
            }
        }

        public IUserContactModify UserContactModify
        {
            get
            {
                return this.ptrUserContactModify;
            }
            set
            {
                this.ptrUserContactModify = value;
            }
        }

        public IUserTriggerReport UserTriggerReport
        {
            get
            {
                return this.ptrUserTriggerReport;
            }
            set
            {
                this.ptrUserTriggerReport = value;
            }
        }

        public IUserContactReport UserContactReport
        {
            get
            {
                return this.ptrUserContactReport;
            }
            set
            {
                this.ptrUserContactReport = value;
            }
        }

        public IUserActorPairFiltering UserActorPairFiltering
        {
            get
            {
                return this.ptrUserActorPairFiltering;
            }
            set
            {
                this.ptrUserActorPairFiltering = value;
            }
        }

        /// <summary>
        /// Runs the cleanup that matches the disposing flag, then the base Dispose with the same
        /// flag; the finally blocks make the base call happen even if cleanup throws, and the
        /// attribute lets this method handle corrupted-state exceptions such as access violations.
        /// </summary>
        [HandleProcessCorruptedStateExceptions]
        protected override void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
        {
            if (disposing)
            {
                try
                {
                    this.CleanupManaged();
                    // Returning from the try still runs the finally, and it skips the unmanaged
                    // branch below, so each call runs exactly one cleanup path.
                    return;
                }
                finally
                {
                    base.Dispose(true);
                }
            }
            try
            {
                this.CleanupUnmanaged();
            }
            finally
            {
                base.Dispose(false);
            }
        }

        /// <summary>
        /// Static wrappers over Nullable&lt;BoundingBox&gt;; GetValue throws
        /// InvalidOperationException when the value is null.
        /// </summary>
        private class NullableHelper
        {
            [return: MarshalAs(UnmanagedType.U1)]
            public static bool HasValue(BoundingBox? val)
            {
                return val.HasValue;
            }

            public static BoundingBox GetValue(BoundingBox? val)
            {
                return val.Value;
            }
        }
    }
}
