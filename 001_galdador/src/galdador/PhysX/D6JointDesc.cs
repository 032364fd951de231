/*
 * Wraps a native D6 joint descriptor, reached by casting the base class's data pointer, and
 * exposes its fields as properties. The limit and drive sub-descriptors are handed out as proxy
 * objects, each built on first read from the address of its field inside the native struct and
 * then cached in a field. Dispose(true) deletes and clears those cached proxies before the base
 * dispose runs. Motion, projection, gear and flag properties read and write native memory
 * directly, while the drive targets are read-only copies converted to XNA types.
 */
using System;
using Real = System.Single;
using RVec3 = Microsoft.Xna.Framework.Vector3;
using RQuat = Microsoft.Xna.Framework.Quaternion;
namespace galdador.PhysX
{
    /// <summary>
    /// Description used to create a D6 joint.
    /// </summary>
    public partial class D6JointDesc : JointDesc
    {
        // Limit handling.
        internal JointLimitSoftDesc proxyLinearLimit = null;
        /// <summary>
        /// Each proxy field stays null until its getter first runs with a non-null data pointer;
        /// InternalFinalizer deletes it and sets it back to null.
        /// </summary>
        internal JointLimitSoftDesc proxySwing1Limit = null;
        internal JointLimitSoftDesc proxySwing2Limit = null;
        /// <summary>
        /// The twist limit uses the pair descriptor type, unlike the three single soft limits above
        /// it.
        /// </summary>
        internal JointLimitSoftPairDesc proxyTwistLimit = null;

        // Drive handling.
        internal JointDriveDesc proxyXDrive = null, proxyYDrive = null, proxyZDrive = null;
        /// <summary>
        /// These three drives follow the same lazy pattern as the x, y and z drives on the previous
        /// line.
        /// </summary>
        internal JointDriveDesc proxySwingDrive = null, proxyTwistDrive = null, proxySlerpDrive = null;

        /// <summary>
        /// Hides base.data with a typed view. The cast does no check, so it is only as valid as the
        /// pointer the base holds.
        /// </summary>
        internal unsafe NxD6JointDesc* data { get { return (NxD6JointDesc*)base.data; } }

        /// <summary>
        /// Returns the same cast pointer as the data property.
        /// </summary>
        internal unsafe NxD6JointDesc* GetNx()
        {
            return (NxD6JointDesc*)(base.data);
        }

        /// <summary>
        /// The result is typed as JointDesc, but the object built is a D6JointDesc.
        /// </summary>
        internal static unsafe JointDesc Wrap(NxJointDesc* desc)
        {
            return new D6JointDesc(desc);
        }

        /// <summary>
        /// Creates an exact duplicate of the description.
        /// </summary>
        /// <param name="From">The original to copy from.</param>
        /// <returns>The copy.</returns>
        public unsafe D6JointDesc Copy(D6JointDesc From)
        {
            // Copy changes this instance's native struct and returns this, not a new object. From
            // is only read.
            Module1.CopyD6JointDesc(data, From.data);
            return this;
        }

        /// <summary>
        /// Creates an exact duplicate of the description.
        /// </summary>
        /// <returns>The copy.</returns>
        public D6JointDesc Clone()
        {
            // Unlike Copy, Clone leaves this instance unchanged and builds a new object through
            // the constructor that takes a D6JointDesc.
            return new D6JointDesc(this);
        }

        /// <summary>
        /// Destructor, or rather Dispose-function...
        /// </summary>
        [System.Runtime.ExceptionServices.HandleProcessCorruptedStateExceptions]
        protected override void Dispose(bool disposing)
        {
            // On explicit dispose the proxies are released first. The finally block makes
            // base.Dispose(true) run even if a DeleteSelf call throws.
            if (disposing)
            {
                try { InternalFinalizer(); }
                finally { base.Dispose(true); }
            }
            else
            {
                // On the finalizer path the proxy fields are not touched; only the base dispose
                // runs.
                try { }
                finally { base.Dispose(disposing); }
            }

        }
        
        /// <summary>
        /// Releases all ten cached proxies: four limits and six drives. Fields that are still null
        /// are skipped, so proxies that were never read cost nothing here.
        /// </summary>
        private void InternalFinalizer()
        {
            if (proxyLinearLimit != null)
            {
                proxyLinearLimit.DeleteSelf();
                // Clearing the field after DeleteSelf means a repeated call skips this proxy. A
                // later getter call builds a fresh proxy if data is still non-null.
                proxyLinearLimit = null;
            }
            if (proxySwing1Limit != null)
            {
                proxySwing1Limit.DeleteSelf();
                proxySwing1Limit = null;
            }
            if (proxySwing2Limit != null)
            {
                proxySwing2Limit.DeleteSelf();
                proxySwing2Limit = null;
            }
            if (proxyTwistLimit != null)
            {
                proxyTwistLimit.DeleteSelf();
                proxyTwistLimit = null;
            }

            // The drive proxies are released the same way as the limit proxies above.
            if (proxyXDrive != null)
            {
                proxyXDrive.DeleteSelf();
                proxyXDrive = null;
            }
            if (proxyYDrive != null)
            {
                proxyYDrive.DeleteSelf();
                proxyYDrive = null;
            }
            if (proxyZDrive != null)
            {
                proxyZDrive.DeleteSelf();
                proxyZDrive = null;
            }
            if (proxySwingDrive != null)
            {
                proxySwingDrive.DeleteSelf();
                proxySwingDrive = null;
            }
            if (proxyTwistDrive != null)
            {
                proxyTwistDrive.DeleteSelf();
                proxyTwistDrive = null;
            }
            if (proxySlerpDrive != null)
            {
                proxySlerpDrive.DeleteSelf();
                proxySlerpDrive = null;
            }
        
        }

        private void SetBackRefs()
        {
        }
        /// <summary>
        /// Linear limit.
        /// </summary>
        public unsafe JointLimitSoftDesc LinearLimit
        {
            get
            {
                // Built once, on the first read, from the address of linearLimit inside the native
                // struct; later reads return the same instance. While data is null, nothing is
                // built and null is returned.
                if (proxyLinearLimit == null && data != null)
                    proxyLinearLimit = new JointLimitSoftDesc(&(data->linearLimit));
                
                return proxyLinearLimit;
            }
        }
        /// <summary>
        /// Swing 1 limit.
        /// </summary>
        public unsafe JointLimitSoftDesc Swing1Limit
        {
            get
            {
                // Same lazy pattern, over the swing1Limit field.
                if (proxySwing1Limit == null && data != null)
                    proxySwing1Limit = new JointLimitSoftDesc(&(data->swing1Limit));
                
                return proxySwing1Limit;
            }
        }
        /// <summary>
        /// Swing 2 limit.
        /// </summary>
        public unsafe JointLimitSoftDesc Swing2Limit
        {
            get
            {
                // Same lazy pattern, over the swing2Limit field.
                if (proxySwing2Limit == null && data != null)
                    proxySwing2Limit = new JointLimitSoftDesc(&(data->swing2Limit));
                
                return proxySwing2Limit;
            }
        }
        /// <summary>
        /// Twist limit pair.
        /// </summary>
        public unsafe JointLimitSoftPairDesc TwistLimit
        {
            get
            {
                // Same lazy pattern, but wrapping twistLimit in a pair descriptor.
                if (proxyTwistLimit == null && data != null)
                    proxyTwistLimit = new JointLimitSoftPairDesc(&(data->twistLimit));
                
                return proxyTwistLimit;
            }
        }


        /// <summary>
        /// Drive along joint axis x.
        /// </summary>
        public unsafe JointDriveDesc XDrive
        {
            get
            {
                // Builds the x drive proxy once from the address of xDrive, then returns the
                // cached one.
                if (proxyXDrive == null && data != null)
                    proxyXDrive = new JointDriveDesc(&(data->xDrive));
                
                return proxyXDrive;
            }
        }
        /// <summary>
        /// Drive along joint axis y.
        /// </summary>
        public unsafe JointDriveDesc YDrive
        {
            get
            {
                // Same lazy pattern, over yDrive.
                if (proxyYDrive == null && data != null)
                    proxyYDrive = new JointDriveDesc(&(data->yDrive));
                
                return proxyYDrive;
            }
        }
        /// <summary>
        /// Drive along joint axis z.
        /// </summary>
        public unsafe JointDriveDesc ZDrive
        {
            get
            {
                // Same lazy pattern, over zDrive.
                if (proxyZDrive == null && data != null)
                    proxyZDrive = new JointDriveDesc(&(data->zDrive));
                
                return proxyZDrive;
            }
        }
        /// <summary>
        /// Swing drive.
        /// </summary>
        public unsafe JointDriveDesc SwingDrive
        {
            get
            {
                // Same lazy pattern, over swingDrive.
                if (proxySwingDrive == null && data != null)
                    proxySwingDrive = new JointDriveDesc(&(data->swingDrive));
                
                return proxySwingDrive;
            }
        }
        /// <summary>
        /// Twist drive.
        /// </summary>
        public unsafe JointDriveDesc TwistDrive
        {
            get
            {
                // Same lazy pattern, over twistDrive.
                if (proxyTwistDrive == null && data != null)
                    proxyTwistDrive = new JointDriveDesc(&(data->twistDrive));
                
                return proxyTwistDrive;
            }
        }
        /// <summary>
        /// Slerp drive.
        /// </summary>
        public unsafe JointDriveDesc SlerpDrive
        {
            get
            {
                // Same lazy pattern, over slerpDrive.
                if (proxySlerpDrive == null && data != null)
                    proxySlerpDrive = new JointDriveDesc(&(data->slerpDrive));
                
                return proxySlerpDrive;
            }
        }

        /// <summary>
        /// Motion of joint axis x.
        /// </summary>
        [MyDocAttr(typeof(NxJointDesc), "xMotion", false)]
        public unsafe D6JointMotions XMotion
        {
            get
            {
                // The native enum value is cast straight to the managed enum, with no mapping
                // table between them.
                return (D6JointMotions)(data->xMotion);
            }
            set
            {
                // Nothing checks the range, so any D6JointMotions value, valid or not, is stored
                // in native memory as is.
                data->xMotion = (NxD6JointMotion)value;
            }
        }
        /// <summary>
        /// Motion of joint axis y.
        /// </summary>
        [MyDocAttr(typeof(NxJointDesc), "yMotion", false)]
        public unsafe D6JointMotions YMotion
        {
            get
            {
                return (D6JointMotions)(data->yMotion);
            }
            set
            {
                // Same unchecked cast for the y axis.
                data->yMotion = (NxD6JointMotion)value;
            }
        }
        /// <summary>
        /// Motion of joint axis z.
        /// </summary>
        [MyDocAttr(typeof(NxJointDesc), "zMotion", false)]
        public unsafe D6JointMotions ZMotion
        {
            get
            {
                return (D6JointMotions)(data->zMotion);
            }
            set
            {
                // Same unchecked cast for the z axis.
                data->zMotion = (NxD6JointMotion)value;
            }
        }
        /// <summary>
        /// Motion of joint axis swing1.
        /// </summary>
        [MyDocAttr(typeof(NxJointDesc), "swing1Motion", false)]
        public unsafe D6JointMotions Swing1Motion
        {
            get
            {
                return (D6JointMotions)(data->swing1Motion);
            }
            set
            {
                // Same unchecked cast for swing1.
                data->swing1Motion = (NxD6JointMotion)value;
            }
        }
        /// <summary>
        /// Motion of joint axis swing2.
        /// </summary>
        [MyDocAttr(typeof(NxJointDesc), "swing2Motion", false)]
        public unsafe D6JointMotions Swing2Motion
        {
            get
            {
                return (D6JointMotions)(data->swing2Motion);
            }
            set
            {
                // Same unchecked cast for swing2.
                data->swing2Motion = (NxD6JointMotion)value;
            }
        }
        /// <summary>
        /// Motion of joint axis twist.
        /// </summary>
        [MyDocAttr(typeof(NxJointDesc), "twistMotion", false)]
        public unsafe D6JointMotions TwistMotion
        {
            get
            {
                return (D6JointMotions)(data->twistMotion);
            }
            set
            {
                // Same unchecked cast for twist.
                data->twistMotion = (NxD6JointMotion)value;
            }
        }
        /// <summary>
        /// Drive position.
        /// </summary>
        [MyDocAttr(typeof(NxJointDesc), "drivePosition", false)]
        public unsafe RVec3 DrivePosition { get { return Module1.ToXna(&data->drivePosition); } }
        /// <summary>
        /// Drive orientation.
        /// </summary>
        [MyDocAttr(typeof(NxJointDesc), "driveOrientation", false)]
        public unsafe RQuat DriveOrientation
        {
            // Copies the native quaternion component by component into a new XNA Quaternion. The
            // property is read-only, so changing the returned struct never reaches the native
            // descriptor.
            get
            {
                // Starts as all zeros, but all four components are overwritten below.
                RQuat tmp = new RQuat();
                NxQuat* nxq = &data->driveOrientation;
                tmp.X = nxq->x;
                tmp.Y = nxq->y;
                tmp.Z = nxq->z;
                tmp.W = nxq->w;
                // Returned by value, so each call reads the native fields again.
                return tmp;
            }
        }
        /// <summary>
        /// Drive linear velocity.
        /// </summary>
        [MyDocAttr(typeof(NxJointDesc), "driveLinearVelocity", false)]
        public unsafe RVec3 DriveLinearVelocity { get { return Module1.ToXna(&data->driveLinearVelocity); } }
        /// <summary>
        /// Drive angular velocity.
        /// </summary>
        [MyDocAttr(typeof(NxJointDesc), "driveAngularVelocity", false)]
        public unsafe RVec3 DriveAngularVelocity { get { return Module1.ToXna(&data->driveAngularVelocity); } }
        
        /// <summary>
        /// Joint projection mode.
        /// </summary>
        [MyDocAttr(typeof(NxJointDesc), "projectionMode", false)]
        public unsafe JointProjectionModes ProjectionMode
        {
            get
            {
                // The native projection mode is cast straight to the managed enum.
                return (JointProjectionModes)(data->projectionMode);
            }
            set
            {
                // Stored without a range check.
                data->projectionMode = (NxJointProjectionMode)value;
            }
        }
        /// <summary>
        /// Projection distance.
        /// </summary>
        [MyDocAttr(typeof(NxJointDesc), "projectionDistance", false)]
        public unsafe Real ProjectionDistance
        {
            get
            {
                // Reading through the field's address is the same as reading
                // data->projectionDistance directly.
                return *(&((data)->projectionDistance));
            }
            // Writes the float straight into native memory, with no check on sign or range.
            set
            {
                *(&((data)->projectionDistance)) = (value);
            }
        }
        /// <summary>
        /// Projection angle.
        /// </summary>
        [MyDocAttr(typeof(NxJointDesc), "projectionAngle", false)]
        public unsafe Real ProjectionAngle
        {
            get
            {
                // Same direct read, for projectionAngle.
                return *(&((data)->projectionAngle));
            }
            // Same direct write, with no validation.
            set
            {
                *(&((data)->projectionAngle)) = (value);
            }
        }
        /// <summary>
        /// Gear ratio.
        /// </summary>
        [MyDocAttr(typeof(NxJointDesc), "gearRatio", false)]
        public unsafe Real GearRatio
        {
            get
            {
                // Same direct read, for gearRatio.
                return *(&((data)->gearRatio));
            }
            // Same direct write. A value such as 0 or a negative number is stored as given.
            set
            {
                *(&((data)->gearRatio)) = (value);
            }
        }
        /// <summary>
        /// The D6 joint flags.
        /// </summary>
        [MyDocAttr(typeof(NxJointDesc), "flags", false)]
        public unsafe D6JointFlags Flags
        {
            get
            {
                // The native flag bits are reinterpreted as the managed flags enum.
                return (D6JointFlags)(data->flags);
            }
            set
            {
                // Replaces the whole flags value. To add one flag, read Flags, OR in the new bit
                // and assign the result back.
                data->flags = (NxD6JointFlags)value;
            }
        }

    }

}
