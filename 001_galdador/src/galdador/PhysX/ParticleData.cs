/*
 * Wraps a native particle data block reached through data. Each of its seven buffer pointers is
 * set either as a raw pointer by the caller or together with a pinning GCHandle kept in the
 * matching pin field. An optional one-element particle counter lives in unmanaged memory owned by
 * this object. The Ptr setters, the single-buffer Unpin methods (when something was pinned),
 * UnpinAll, SetToDefault and a change of AutoManageCounts all end in PostSet. PostSet decides
 * whether the native count pointer refers to that counter and then raises OnChanged with the
 * native pointer. Disposing frees pins and the counter; finalization frees only the counter.
 */
using System;
using StructDoesntDieWithPointer = System.IntPtr;
using System.Runtime.InteropServices;
using System.Runtime.ExceptionServices;
using System.Xml.Serialization;
using Microsoft.Xna.Framework;
using Cdecl = System.Runtime.InteropServices.CallingConvention;

namespace galdador.PhysX
{
    public partial class ParticleData : ParticleDataBase
    {
        /// <summary>
        /// One uint allocated with AllocHGlobal while counts are auto-managed, null otherwise; this
        /// object frees it. Its address is what PostSet stores as the native particle count
        /// pointer.
        /// </summary>
        internal unsafe uint* counts; // pointer
        /// <summary>
        /// One handle per buffer. Whenever UnpinPinned or an Unpin method frees an allocated
        /// handle, it also nulls the matching buffer pointer.
        /// </summary>
        internal GCHandle pinPositions;
        internal GCHandle pinVelocities;
        internal GCHandle pinLives;
        internal GCHandle pinDensities;
        internal GCHandle pinIDs;
        internal GCHandle pinFlags;
        internal GCHandle pinCollisionNormals;

        #region Outbound ctor/dtor

        /// <summary>
        /// Counts start null and every pin handle starts unallocated, so a fresh instance holds no
        /// pins and no counter.
        /// </summary>
        internal unsafe ParticleData(ParticleData.ChangedDelegate OnChanged, NxParticleData* desc)
           : base(OnChanged, desc)
        {
        }

        #endregion

        #region Custom code

        #region Dtor calls

        /// <summary>
        /// Managed disposal path that frees the pins and the counter. FreeHGlobal does nothing for
        /// a null pointer, so this also runs when counts were never allocated.
        /// </summary>
        private unsafe void CustomDtor()
        {
            UnpinPinned();
            Marshal.FreeHGlobal((IntPtr)counts);
            counts = null;
        }

        /// <summary>
        /// Finalizer path: frees only the unmanaged counter and leaves the GCHandles alone.
        /// </summary>
        private unsafe void CustomDtorOnly()
        {
            Marshal.FreeHGlobal((IntPtr)counts);
            counts = null;
        }

        /// <summary>
        /// Deletes this object if owned.
        /// Internal dtor.
        /// </summary>
        [HandleProcessCorruptedStateExceptions]
        protected override void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
        {
            if (disposing)
            {
                try
                {
                    CustomDtor();
                }
                finally
                {
                    base.Dispose(true);
                }
            }
            else
            {
                try
                {
                    CustomDtorOnly();
                }
                finally
                {
                    base.Dispose(false);
                }
            }
        }

        #endregion

        /// <summary>A field by field clone of the original object</summary>
        /// <returns> The copy
        /// </returns>
        public ParticleData Clone()
        {
            return new ParticleData(this);
        }

        /// <summary>This property will return true only when the settings are valid for particle data.</summary><returns> true if all the fields are correct.
        /// </returns>
        public unsafe bool IsValid
        {
            [return: MarshalAs(UnmanagedType.U1)]
            get
            {
                // The answer comes from Module1.NxParticleData_isValid on the native block; pin
                // state and ownership of counts are not checked.
                return Module1.NxParticleData_isValid(data);
            }
        }

        /// <summary>Sets data to default values.</summary>
        public unsafe void SetToDefault()
        {
            // After the native reset, UnpinPinned frees every pin and nulls all seven buffer
            // pointers. PostSet then finds no buffers and, if counts are auto-managed, sets the
            // native count pointer to null.
            Module1.NxParticleData_setToDefault(data);
            UnpinPinned();
            PostSet();
            PostSet();
        }

        /// <summary>
        /// This instance's own pins are released first. Then each buffer that From holds pinned is
        /// pinned again with a new handle on the same Target, so both instances pin the same array
        /// and each must free its own handle.
        /// </summary>
        internal unsafe void CopyCustom(ParticleData From)
        {
            UnpinPinned();

            // Only pinned buffers are carried over. Buffers From set as raw pointers are not
            // copied, and UnpinPinned has already nulled them here.
            if (From.pinPositions.IsAllocated)
            {
                pinPositions = GCHandle.Alloc(From.pinPositions.Target, GCHandleType.Pinned);
                this.data->bufPosPtr = From.data->bufPosPtr;
            }
            if (From.pinVelocities.IsAllocated)
            {
                pinVelocities = GCHandle.Alloc(From.pinVelocities.Target, GCHandleType.Pinned);
                this.data->bufVelPtr = From.data->bufVelPtr;
            }
            if (From.pinLives.IsAllocated)
            {
                pinLives = GCHandle.Alloc(From.pinLives.Target, GCHandleType.Pinned);
                this.data->bufLifePtr = From.data->bufLifePtr;
            }
            if (From.pinDensities.IsAllocated)
            {
                pinDensities = GCHandle.Alloc(From.pinDensities.Target, GCHandleType.Pinned);
                this.data->bufDensityPtr = From.data->bufDensityPtr;
            }
            if (From.pinIDs.IsAllocated)
            {
                pinIDs = GCHandle.Alloc(From.pinIDs.Target, GCHandleType.Pinned);
                this.data->bufIdPtr = From.data->bufIdPtr;
            }
            if (From.pinFlags.IsAllocated)
            {
                pinFlags = GCHandle.Alloc(From.pinFlags.Target, GCHandleType.Pinned);
                this.data->bufFlagPtr = From.data->bufFlagPtr;
            }
            if (From.pinCollisionNormals.IsAllocated)
            {
                pinCollisionNormals = GCHandle.Alloc(From.pinCollisionNormals.Target, GCHandleType.Pinned);
                this.data->bufCollisionNormalPtr = From.data->bufCollisionNormalPtr;
            }

            // This local shadows the field and holds From's counter; this instance's counter is
            // reached as this.counts.
            uint* counts = From.counts;
            if (counts != null)
            {
                uint* pCounts = this.counts;
                if (pCounts == null)
                {
                    // This instance gets its own counter holding From's current value. For
                    // example, if From's counter reads 5, this one also starts at 5, but later
                    // writes through either pointer are not seen by the other.
                    pCounts = (uint*)Marshal.AllocHGlobal(sizeof(uint));
                    this.counts = pCounts;
                    if (pCounts != null)
                    {
                        pCounts[0] = *(uint*)From.counts;
                    }
                    else
                    {
                        this.counts = null;
                    }
                }
                else
                {
                    // The existing counter is reused and overwritten with From's value.
                    pCounts[0] = *counts;
                }
            }
            else
            {
                // From does not auto-manage counts, so this instance frees its counter and stops
                // managing counts too.
                uint* pCounts = this.counts;
                if (pCounts != null)
                {
                    Marshal.FreeHGlobal((IntPtr)pCounts);
                    this.counts = null;
                }
            }

        }


        /// <summary>
        /// Frees each allocated pin handle and nulls all seven buffer pointers, including any set
        /// as raw pointers through the Ptr setters. It does not call PostSet itself; UnpinAll and
        /// SetToDefault call it afterwards.
        /// </summary>
        internal unsafe void UnpinPinned()
        {
            if (pinPositions.IsAllocated)
            {
                pinPositions.Free();
            }
            data->bufPosPtr = null;
            if (pinVelocities.IsAllocated)
            {
                pinVelocities.Free();
            }
            data->bufVelPtr = null;
            if (pinLives.IsAllocated)
            {
                pinLives.Free();
            }
            data->bufLifePtr = null;
            if (pinDensities.IsAllocated)
            {
                pinDensities.Free();
            }
            data->bufDensityPtr = null;
            if (pinIDs.IsAllocated)
            {
                pinIDs.Free();
            }
            data->bufIdPtr = null;
            if (pinFlags.IsAllocated)
            {
                pinFlags.Free();
            }
            data->bufFlagPtr = null;
            if (pinCollisionNormals.IsAllocated)
            {
                pinCollisionNormals.Free();
            }
            data->bufCollisionNormalPtr = null;

        }

        /// <summary>
        /// Unpins all members with underlying array. 
        /// </summary>
        public void UnpinAll()
        {
            UnpinPinned();
            PostSet();
        }

        #endregion

        #region Reference fields

        /// <summary>
        /// With auto-managed counts, the native count pointer is linked to counts only while at
        /// least one buffer pointer is set. With all seven null it becomes null; with only
        /// positions set it becomes counts. Without managed counts, numParticlesPtr keeps whatever
        /// the caller set through ParticleCountPtr.
        /// </summary>
        internal unsafe void PostSet()
        {
            ChangedDelegate ptSet;
            if (counts != null)
            {
                if (this.data->bufPosPtr == null &&
                        this.data->bufVelPtr == null &&
                        this.data->bufLifePtr == null &&
                        this.data->bufDensityPtr == null &&
                        this.data->bufIdPtr == null &&
                        this.data->bufFlagPtr == null &&
                        this.data->bufCollisionNormalPtr == null)
                {
                    this.data->numParticlesPtr = null;
                }
                else
                {
                    this.data->numParticlesPtr = counts;
                }
            }
            // The delegate is copied to a local before the null check, then invoked with the
            // native pointer.
            ptSet = OnChanged;
            if (ptSet != null) ptSet(data);
        }

        internal unsafe void ClearCounts()
        {
            // Clears only the native pointer; the counts allocation itself is untouched.
            data->numParticlesPtr = null;
        }

        /// <summary>
        /// Same steps as CustomDtor: pins and the counter.
        /// </summary>
        internal unsafe void DeinitManaged()
        {
            UnpinPinned();
            Marshal.FreeHGlobal((IntPtr)counts);
            counts = null;
        }


        internal unsafe void DeinitUnmanaged()
        {
            // Same steps as CustomDtorOnly: the counter only.
            Marshal.FreeHGlobal((IntPtr)counts);
            counts = null;
        }

        #endregion

        #region Properties


        /// <summary>The array currently pinned as the positions buffer, or null if none is pinned.</summary>
        public object PositionsPinnedObject
        {
            get
            {
                // Returns the Target only while the handle is allocated, because reading Target
                // from an unallocated GCHandle throws.
                return pinPositions.IsAllocated ? pinPositions.Target : null;
            }
        }
        public unsafe void UnpinPositions()
        {
            // Acts only when positions are pinned. A raw pointer set through PositionsPtr is left
            // in place and no PostSet runs.
            if (pinPositions.IsAllocated)
            {
                pinPositions.Free();
                data->bufPosPtr = null;
                PostSet();
            }
        }
        public unsafe System.IntPtr PositionsPtr
        {
            get
            {
                // Returns the current pointer whether it came with a pin or from the setter; it is
                // zero when none is set.
                return new System.IntPtr(data->bufPosPtr);
            }
            set
            {
                // A pinned buffer must be unpinned before a raw pointer can replace it, so an
                // allocated handle is not left alongside a foreign pointer.
                if (pinPositions.IsAllocated)
                {
                    throw new System.InvalidOperationException("Positions is currently pinned. Unpin it to manage PositionsPtr yourself.");
                }
                // The raw pointer is not owned: nothing here frees it, and UnpinPinned only nulls
                // it. PostSet then relinks the count pointer and raises OnChanged.
                data->bufPosPtr = value.ToPointer();
                PostSet();
            }
        }
        public unsafe uint PositionsByteStride
        {
            get
            {
                return (uint)(data->bufPosByteStride);
            }
            set
            {
                // Stored as an int, so values up to int.MaxValue round-trip, for example 12 for
                // three floats per particle. Stride changes do not call PostSet.
                data->bufPosByteStride = (int)value;
            }
        }

        /// <summary>The array currently pinned as the velocities buffer, or null if none is pinned.</summary>
        public object VelocitiesPinnedObject
        {
            get
            {
                return pinVelocities.IsAllocated ? pinVelocities.Target : null;
            }
        }
        public unsafe void UnpinVelocities()
        {
            // Same rule as UnpinPositions, applied to the velocities buffer.
            if (pinVelocities.IsAllocated)
            {
                pinVelocities.Free();
                data->bufVelPtr = null;
                PostSet();
            }
        }
        public unsafe System.IntPtr VelocitiesPtr
        {
            get
            {
                return new System.IntPtr(data->bufVelPtr);
            }
            set
            {
                // Same guard and PostSet as PositionsPtr.
                if (pinVelocities.IsAllocated)
                {
                    throw new System.InvalidOperationException("Velocities is currently pinned. Unpin it to manage VelocitiesPtr yourself.");
                }
                data->bufVelPtr = value.ToPointer();
                PostSet();
            }
        }
        public unsafe uint VelocitiesByteStride
        {
            get
            {
                return (uint)(data->bufVelByteStride);
            }
            set
            {
                // Stored as an int, with no PostSet, as for positions.
                data->bufVelByteStride = (int)value;
            }
        }

        /// <summary>The array currently pinned as the lives buffer, or null if none is pinned.</summary>
        public object LivesPinnedObject
        {
            get
            {
                return pinLives.IsAllocated ? pinLives.Target : null;
            }
        }
        public unsafe void UnpinLives()
        {
            // Same rule as UnpinPositions, applied to the lives buffer.
            if (pinLives.IsAllocated)
            {
                pinLives.Free();
                data->bufLifePtr = null;
                PostSet();
            }
        }
        public unsafe System.IntPtr LivesPtr
        {
            get
            {
                return new System.IntPtr(data->bufLifePtr);
            }
            set
            {
                // Same guard and PostSet as PositionsPtr.
                if (pinLives.IsAllocated)
                {
                    throw new System.InvalidOperationException("Lives is currently pinned. Unpin it to manage LivesPtr yourself.");
                }
                data->bufLifePtr = value.ToPointer();
                PostSet();
            }
        }
        public unsafe uint LivesByteStride
        {
            get
            {
                return (uint)(data->bufLifeByteStride);
            }
            set
            {
                data->bufLifeByteStride = (int)value;
            }
        }

        /// <summary>The array currently pinned as the densities buffer, or null if none is pinned.</summary>
        public object DensitiesPinnedObject
        {
            get
            {
                return pinDensities.IsAllocated ? pinDensities.Target : null;
            }
        }
        public unsafe void UnpinDensities()
        {
            // Same rule as UnpinPositions, applied to the densities buffer.
            if (pinDensities.IsAllocated)
            {
                pinDensities.Free();
                data->bufDensityPtr = null;
                PostSet();
            }
        }
        public unsafe System.IntPtr DensitiesPtr
        {
            get
            {
                return new System.IntPtr(data->bufDensityPtr);
            }
            set
            {
                // Same guard and PostSet as PositionsPtr.
                if (pinDensities.IsAllocated)
                {
                    throw new System.InvalidOperationException("Densities is currently pinned. Unpin it to manage DensitiesPtr yourself.");
                }
                data->bufDensityPtr = value.ToPointer();
                PostSet();
            }
        }
        public unsafe uint DensitiesByteStride
        {
            get
            {
                return (uint)(data->bufDensityByteStride);
            }
            set
            {
                data->bufDensityByteStride = (int)value;
            }
        }

        /// <summary>The array currently pinned as the IDs buffer, or null if none is pinned.</summary>
        public object IDsPinnedObject
        {
            get
            {
                return pinIDs.IsAllocated ? pinIDs.Target : null;
            }
        }
        public unsafe void UnpinIDs()
        {
            // Same rule as UnpinPositions, applied to the IDs buffer.
            if (pinIDs.IsAllocated)
            {
                pinIDs.Free();
                data->bufIdPtr = null;
                PostSet();
            }
        }
        public unsafe System.IntPtr IDsPtr
        {
            get
            {
                return new System.IntPtr(data->bufIdPtr);
            }
            set
            {
                // Same guard and PostSet as PositionsPtr.
                if (pinIDs.IsAllocated)
                {
                    throw new System.InvalidOperationException("IDs is currently pinned. Unpin it to manage IDsPtr yourself.");
                }
                data->bufIdPtr = value.ToPointer();
                PostSet();
            }
        }
        public unsafe uint IDsByteStride
        {
            get
            {
                return (uint)(data->bufIdByteStride);
            }
            set
            {
                data->bufIdByteStride = (int)value;
            }
        }

        /// <summary>The array currently pinned as the flags buffer, or null if none is pinned.</summary>
        public object FlagsPinnedObject
        {
            get
            {
                return pinFlags.IsAllocated ? pinFlags.Target : null;
            }
        }
        public unsafe void UnpinFlags()
        {
            // Same rule as UnpinPositions, applied to the flags buffer.
            if (pinFlags.IsAllocated)
            {
                pinFlags.Free();
                data->bufFlagPtr = null;
                PostSet();
            }
        }
        public unsafe System.IntPtr FlagsPtr
        {
            get
            {
                return new System.IntPtr(data->bufFlagPtr);
            }
            set
            {
                // Same guard and PostSet as PositionsPtr.
                if (pinFlags.IsAllocated)
                {
                    throw new System.InvalidOperationException("Flags is currently pinned. Unpin it to manage FlagsPtr yourself.");
                }
                data->bufFlagPtr = value.ToPointer();
                PostSet();
            }
        }
        public unsafe uint FlagsByteStride
        {
            get
            {
                return (uint)(data->bufFlagByteStride);
            }
            set
            {
                data->bufFlagByteStride = (int)value;
            }
        }

        /// <summary>The array currently pinned as the collision normals buffer, or null if none is pinned.</summary>
        public object CollisionNormalsPinnedObject
        {
            get
            {
                return pinCollisionNormals.IsAllocated ? pinCollisionNormals.Target : null;
            }
        }
        public unsafe void UnpinCollisionNormals()
        {
            // Same rule as UnpinPositions, applied to the collision normals buffer.
            if (pinCollisionNormals.IsAllocated)
            {
                pinCollisionNormals.Free();
                data->bufCollisionNormalPtr = null;
                PostSet();
            }
        }
        public unsafe System.IntPtr CollisionNormalsPtr
        {
            get
            {
                return new System.IntPtr(data->bufCollisionNormalPtr);
            }
            set
            {
                // Same guard and PostSet as PositionsPtr.
                if (pinCollisionNormals.IsAllocated)
                {
                    throw new System.InvalidOperationException("CollisionNormals is currently pinned. Unpin it to manage CollisionNormalsPtr yourself.");
                }
                data->bufCollisionNormalPtr = value.ToPointer();
                PostSet();
            }
        }
        public unsafe uint CollisionNormalsByteStride
        {
            get
            {
                return (uint)(data->bufCollisionNormalByteStride);
            }
            set
            {
                data->bufCollisionNormalByteStride = (int)value;
            }
        }

        /// <summary>Whether the particle counter is allocated and managed by this object.</summary><returns> true if the counter is auto-managed.
        /// </returns>
        public unsafe bool AutoManageCounts
        {
            [return: MarshalAs(UnmanagedType.U1)]
            get
            {
                // True exactly while this object owns an allocated counter.
                return counts != null;
            }
            [param: MarshalAs(UnmanagedType.U1)]
            set
            {
                uint* tmpCounts = counts;
                if (tmpCounts != null)
                {
                    // Turning off: free the counter, clear the native count pointer and notify.
                    // PostSet leaves the pointer null because counts is now null.
                    if (!value)
                    {
                        Marshal.FreeHGlobal((IntPtr)tmpCounts);
                        counts = null;
                        ClearCounts();
                        PostSet();
                    }
                }
                else
                {
                    // Turning on: allocate a zeroed counter; PostSet links it only if some buffer
                    // pointer is set. Setting the value the property already has does nothing.
                    if (value)
                    {
                        tmpCounts = (uint*)Marshal.AllocHGlobal(sizeof(uint));
                        if (tmpCounts != null)
                        {
                            tmpCounts[0] = 0;
                            counts = tmpCounts;
                        }
                        else
                        {
                            counts = null;
                        }
                        PostSet();
                    }
                }
            }
        }

        /// <summary>The counter to read how many particles have been written by the SDK.</summary><returns> the numer of elements.
        /// </returns>
        public unsafe System.IntPtr ParticleCountPtr
        {
            /// The counter to read how many particles have been written by the SDK.<returns> the numer of elements.
            /// </returns>
            get
            {
                // Returns whichever count pointer is current, either the owned counter or one the
                // caller supplied.
                return new System.IntPtr(data->numParticlesPtr);
            }
            set
            {
                // A caller's pointer is accepted only when counts are not auto-managed; otherwise
                // the next PostSet would overwrite it with counts or null.
                if (counts != null)
                {
                    throw new System.InvalidOperationException("Counts are currently auto-managed. Set the AutoManageCounts property to false to manage ParticleCountCountPtr yourself.");
                }
                // Written directly without PostSet, so OnChanged is not raised for this change.
                data->numParticlesPtr = value.ToPointer();
            }
        }
        #endregion
    }
}
