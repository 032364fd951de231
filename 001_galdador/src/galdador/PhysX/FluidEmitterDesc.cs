using System;
using System.Runtime.InteropServices;
using Microsoft.Xna.Framework;

namespace galdador.PhysX
{
    /// <summary>
    /// Descriptor class for fluid emitters.
    /// </summary>
    public class FluidEmitterDesc : PhysXDescBase
    {
        #region Construction

        /// <summary>
        /// Creates a new emitter descriptor with default values.
        /// </summary>
        public FluidEmitterDesc()
        { }

        /// <summary>
        /// Wraps an existing native descriptor; the base class keeps the pointer that all
        /// properties read and write through.
        /// </summary>
        internal unsafe FluidEmitterDesc(NxFluidEmitterDesc* desc)
            : base(desc)
        { }

        /// <summary>
        /// Each call builds a new wrapper, so two wrappers over the same pointer share their data
        /// but are distinct objects.
        /// </summary>
        internal static unsafe FluidEmitterDesc Wrap(NxFluidEmitterDesc* desc)
        {
            return new FluidEmitterDesc(desc);
        }
        #endregion

        #region Properties

        /// <summary>
        /// Initial and exact orientation of the emitter in world
        /// space coordinates.
        /// </summary>
        [MyDocAttr(typeof(NxFluidEmitterDesc), "relPose", false)]
        public unsafe Matrix RelativePose
        {
            // Read only: the pose can be read here but not set through this class.
            get
            {
                // The native pose is converted to an XNA Matrix, so the result is a copy and
                // changing it leaves the descriptor unchanged.
                return Module1.ToXna(&data->relPose);
            }
        }

        /// <summary>
        /// Type of emitter, constant pressure or constant velocity.
        /// <BR>
        /// This must be one of {@link #NX_FE_CONSTANT_PRESSURE NX_FE_CONSTANT_PRESSURE}, {@link #NX_FE_CONSTANT_FLOW_RATE NX_FE_CONSTANT_FLOW_RATE}.
        /// <BR>
        /// This cannot be modified after the emitter has been created.
        /// </summary>
        [MyDocAttr(typeof(NxFluidEmitterDesc), "type", false)]
        public unsafe EmitterTypes Type
        {
            get
            {
                // The enum casts keep the raw value, so a native value with no matching managed
                // member still comes through without error.
                return (EmitterTypes)data->type;
            }
            set
            {
                data->type = (NxEmitterType)value;
            }
        }

        /// <summary>
        /// Maximum number of particles to be constructed.
        /// <BR>
        /// Validity parameters: Range inside [0,4294967295].
        /// </summary>
        [MyDocAttr(typeof(NxFluidEmitterDesc), "maxParticles", false)]
        public unsafe uint MaxParticleCount
        {
            get
            {
                // A negative native count comes back as a large unsigned value, for example -1
                // reads as 4294967295.
                return (uint)data->maxParticles;
            }
            set
            {
                // The int-to-uint casts reinterpret bits, so any uint above int.MaxValue is stored
                // as a negative native count, and reading back a negative native value returns a
                // large uint.
                data->maxParticles = (int)value;
            }
        }


        /// <summary>
        /// Shape of emission area, relative to pose.
        /// <BR>
        /// <B>WARNING:</B> this parameter is going to be deprecated, see note at {@link #width width}.
        /// <BR>
        /// This must be one of {@link #NX_FE_ELLIPSE NX_FE_ELLIPSE}, {@link #NX_FE_RECTANGULAR NX_FE_RECTANGULAR}.
        /// <BR>
        /// This cannot be modified after the emitter has been created.
        /// </summary>
        [MyDocAttr(typeof(NxFluidEmitterDesc), "shape", false)]
        public unsafe EmitterShapes Shape
        {
            get
            {
                return (EmitterShapes)data->shape;
            }
            set
            {
                data->shape = (NxEmitterShape)value;
            }
        }

        /// <summary>
        /// Width of the rectangular (NX_FE_RECTANGULAR) or the first radius of the elliptic (NX_FE_ELLIPSE) emission area.<br>
        /// <b>WARNING:</b> The parameter is going to removed with version 2.8, the monolithic particle SDK will behave as if it always were NX_FE_RECTANGULAR.
        /// So preferably, set this parameter to a value of 1.0 .
        ///
        /// <br>
        /// <b>Range:</b> 0.0, inf) (rectangle only)<br>
        /// <b>Range:</b> 0.0, inf) (ellipse only)<br>
        /// </summary>
        [MyDocAttr(typeof(NxFluidEmitterDesc), "dimensionX", false)]
        public unsafe float DimensionX
        {
            get
            {
                return data->dimensionX;
            }
            set
            {
                data->dimensionX = value;
            }
        }

        /// <summary>
        /// Depth of the rectangular (NX_FE_RECTANGULAR) or the second radius of the elliptic (NX_FE_ELLIPSE) emission area.<br>
        /// <b>WARNING:</b> The parameter is going to removed with version 2.8, the monolithic particle SDK will behave as if it always were NX_FE_RECTANGULAR.<br>
        ///
        /// <br>
        /// <b>Range:</b> 0.0, inf) (rectangle only)<br>
        /// <b>Range:</b> 0.0, inf) (ellipse only)<br>
        /// </summary>
        [MyDocAttr(typeof(NxFluidEmitterDesc), "dimensionY", false)]
        public unsafe float DimensionY
        {
            get
            {
                return data->dimensionY;
            }
            set
            {
                data->dimensionY = value;
            }
        }

        /// <summary>
        /// Magnitude of position randomness of emitted particles along the U and the V axes of the emitter area.<br>
        /// Only works when emitter shape is NX_FE_ELLIPSE<br>
        /// <br>
        /// Range: [0, width/2], [0, depth/2]<br>
        ///
        /// </summary>
        [MyDocAttr(typeof(NxFluidEmitterDesc), "randomPos", false)]
        public unsafe Vector3 RandomPosition
        {
            get
            {
                // Returned as a copy, so changes to the vector do not reach the descriptor.
                return Module1.ToXna(&data->randomPos);
            }
        }

        /// <summary>
        /// Magnitude of particle velocity randomness (the norm will be between v*(1-r) and v*(1+r)).<br>
        /// <br>
        /// Range: [0, 2] (1 = 100% = same direction as U axis of emitter area)<br>
        ///
        /// </summary>
        [MyDocAttr(typeof(NxFluidEmitterDesc), "randomAngle", false)]
        public unsafe float RandomAngle
        {
            get
            {
                return data->randomAngle;
            }
            set
            {
                data->randomAngle = value;
            }
        }

        /// <summary>
        /// Magnitude of the initial velocity of the emitted particles. <br>
        /// <br>
        /// Range: (-inf, inf) m/s<br>
        ///
        /// </summary>
        [MyDocAttr(typeof(NxFluidEmitterDesc), "fluidVelocityMagnitude", false)]
        public unsafe float FluidVelocityMagnitude
        {
            get
            {
                return data->fluidVelocityMagnitude;
            }
            set
            {
                data->fluidVelocityMagnitude = value;
            }
        }

        /// <summary>
        /// New particles per second generated by the emitter in case the emitter type is NX_FE_CONSTANT_FLOW_RATE. <br>
        /// <br>
        /// Range: [0, inf) N/s<br>
        ///
        /// </summary>
        [MyDocAttr(typeof(NxFluidEmitterDesc), "rate", false)]
        public unsafe float Rate
        {
            get
            {
                return data->rate;
            }
            set
            {
                data->rate = value;
            }
        }

        /// <summary>
        /// Lifetime of the particles in seconds. <br>
        /// If the value is 0.0f the lifetime is infinity.<br>
        /// <br>
        /// Range: (0, inf) s<br>
        ///
        /// </summary>
        [MyDocAttr(typeof(NxFluidEmitterDesc), "particleLifetime", false)]
        public unsafe float ParticleLifetime
        {
            get
            {
                return data->particleLifetime;
            }
            set
            {
                // A value of 0 means particles live forever, as the summary says.
                data->particleLifetime = value;
            }
        }

        /// <summary>
        /// Hardness of the particle volume.<br>
        /// <br>
        /// Range: [0, inf) m/s<br>
        ///
        /// </summary>
        [MyDocAttr(typeof(NxFluidEmitterDesc), "repulsionCoefficient", false)]
        public unsafe float RepulsionCoefficient
        {
            get
            {
                return data->repulsionCoefficient;
            }
            set
            {
                data->repulsionCoefficient = value;
            }
        }


        /// <summary>
        /// Flags, see {@link NxFluidEmitterFlag#NX_FEF_ENABLED NX_FEF_ENABLED} and {@link NxFluidEmitterFlag#NX_FEF_VISUALIZATION NX_FEF_VISUALIZATION}.
        /// </summary>
        [MyDocAttr(typeof(NxFluidEmitterDesc), "flags", false)]
        public unsafe FluidEmitterFlags Flags
        {
            get
            {
                return (FluidEmitterFlags)data->flags;
            }
            set
            {
                // The cast passes the bits through unchanged, so managed flag values must match
                // the native flag bits.
                data->flags = (NxFluidEmitterFlag)value;
            }
        }

        /// <summary>
        /// Frame of reference for pose.
        /// <BR>
        /// NULL means world space.
        /// </summary>
        public unsafe Shape FrameShape
        {
            get
            {
                NxShape* nxobj = data->frameShape;
                // The managed wrapper is recovered from the native shape's user data, so this
                // returns null both for a world-space frame and for a native shape whose user data
                // holds no Shape.
                Shape obj = (nxobj == null) ? null : galdador.PhysX.Shape.CastUserDataOrNull(nxobj->userData);
                return obj;
            }
            set
            {
                // A null shape stores a null native pointer, which makes the pose relative to
                // world space; otherwise the pointer of the wrapped shape is stored as it is.
                NxShape* nxobj = (value == null) ? null : value.ptr;
                data->frameShape = nxobj;
            }
        }

        #endregion
        #region Utility

        /// <summary>
        /// Returns true if the current settings are valid.
        /// </summary>
        public unsafe bool IsValid
        {
            // The native validation result is a one-byte bool, so it is marshalled as U1 rather
            // than the default four-byte Win32 BOOL.
            [return: MarshalAs(UnmanagedType.U1)]
            get
            {
                // Validation runs on the native struct, so it covers every field, including those
                // with no setter here, such as the pose and the position randomness.
                return Module1.NxFluidEmitterDesc_isValid(data);
            }
        }

        /// <summary>
        /// Sets the structure to the default.
        /// </summary>
        public unsafe void SetToDefault()
        {
            // This resets the native struct in place, including the frame shape pointer, so values
            // set earlier through this wrapper are lost.
            Module1.NxFluidEmitterDesc_setToDefault(data);
        }

        #endregion
    }
}
