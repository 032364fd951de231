using System;
using System.Runtime.InteropServices;
using Microsoft.Xna.Framework;

namespace galdador.PhysX{
	/// <summary>
	///  A class that contains all settings necessary to create a body.
	/// </summary>
	public unsafe partial class BodyDesc:TransientObject{
		/// <summary>
		///  Creates the structure.
		/// </summary>	
		public BodyDesc(float LinearDamping, float AngularDamping){
			// The writes below use the same offsets as the LinearDamping (92) and AngularDamping
			// (96) properties, so keep them in step. If anything throws, the base is disposed
			// before the exception is rethrown.
			try{
			bodyflags=new ProxyBodyFlags(data);
			*(float*)((byte*)data + 92) = LinearDamping;
			*(float*)((byte*)data + 96) = AngularDamping;
			}catch{
				base.Dispose(true);
				throw;
			}
		}

		/// <summary>
		///  Creates the structure.
		/// </summary>	
		public BodyDesc(){
			try{
			// The flags proxy keeps the raw data pointer, so it can only be built once the base
			// has set data.
			bodyflags=new ProxyBodyFlags(data);
			}catch{
				base.Dispose(true);
				throw;
			}
		}

		/// <summary>
		///  Copy constructor.
		/// </summary>
		public BodyDesc(BodyDesc Original):base(Original.data){
			Init();
		}

		internal static unsafe BodyDesc Wrap(NxBodyDesc* desc){
			return new BodyDesc((NxBodyDesc*)desc );
		}

		/// <summary>
		///  Copies the structure.
		/// </summary>
		[Obsolete("Use BodyDesc::CopyFrom instead.")]
		public BodyDesc Copy(BodyDesc From){
			// This writes into this instance and returns it. Unlike Clone, it makes no new
			// descriptor.
			CopyFrom(From);
			return this;
		}
		
		/// <summary>
		///  Copies the structure.
		/// </summary>
		public BodyDesc CopyFrom(BodyDesc From){
			// The native assignment overwrites every field, including the flags word. The flags
			// proxy reads through this object's own pointer, so it shows the copied flags without
			// being rebuilt.
			*data = *From.data;
			return this;
		}
		
		public BodyDesc Clone(){
			return new BodyDesc(this);
		}

		/// <summary>
		///  Returns if the structure is valid.
		/// </summary>
		public bool IsValid{
		[return:MarshalAs(UnmanagedType.U1)]
			get{
				return Module1.NxBodyDesc_isValid( data );
			}
		}
		
		/// <summary>
		///  Sets the structure to default.
		/// </summary>
		public void SetToDefault(){
			Module1.NxBodyDesc_setToDefault(data);
		}


		void DeleteProxyObjects(){
			bodyflags=null;
		}

		/// <summary>
		///  Pose matrix of center of mass relative to rigid body frame.
		/// </summary>
		public Matrix MassLocalPose{
			get{
				// The offsets in this class follow the native NxBodyDesc layout. The 48-byte pose
				// is at 0, and inertia fills 48..59. Mass is at 60, linear velocity fills 64..75
				// and angular velocity 76..87. Single 4-byte fields then run from 88 to 132, with
				// the flags word at 108. Moving one offset out of step with the native struct
				// misreads every field that depends on it.
				return Module1.ToXna((NxMat34*)data);
			}
		}

		/// <summary>
		///  Mass space inertia tensor of rigid body.
		/// </summary>
		public Vector3 MassSpaceInertia{
			get{
				// This is a read-only value copy of the three floats at 48..59.
				return Module1.ToXna( (NxVec3*)((byte*)data + 48) );
			}
		}

		/// <summary>
		///  Mass of body. This can be zero to automatically compute mass.
		/// </summary>
		public float Mass{
			get{
				return *(float*)((byte*)data + 60);
			}
			set{
				*(float*)((byte*)data + 60)=value;
			}
		}


		/// <summary>
		///  Linear velocity of body.
		/// </summary>
		public Vector3 LinearVelocity{
			get{
				return Module1.ToXna( (NxVec3*)((byte*)data + 64) );
			}
		}

		/// <summary>
		///  Angular velocity of body.
		/// </summary>
		public Vector3 AngularVelocity{
			get{
				return Module1.ToXna( (NxVec3*)((byte*)data + 76) );
			}
		}

		public float WakeUpCounter{
			get{
				return *(float*)((byte*)data + 88);
			}
			set{
				*(float*)((byte*)data + 88)=value;
			}
		}
				

		/// <summary>
		///  Damping coefficient for translational velocities.
		/// </summary>
		public float LinearDamping{
			get{
				return *(float*)((byte*)data + 92);
			}	
			set{
				*(float*)((byte*)data + 92)=value;
			}	

		}

		/// <summary>
		///  Damping coefficient for rotational velocities.
		/// </summary>
		public float AngularDamping{
			get{
				return *(float*)((byte*)data + 96);
			}
			set{
				*(float*)((byte*)data + 96)=value;
			}
		}

		
		/// <summary>
		///  Maximum allowable angular velocity for body in radians per second.
		/// </summary>
		public float MaxAngularVelocity{
			get{
				return *(float*)((byte*)data + 100);
			}
			set{
				*(float*)((byte*)data + 100)=value;
			}	
		}
				

		/// <summary>
		///  Threshold velocity for the CCD algorithm if the motion is faster,
		///  then CCD is used.
		/// </summary>
		public float CCDMotionThreshold{
			get{
				return *(float*)((byte*)data + 104);
			}		
			set{
				*(float*)((byte*)data + 104)=value;
			}
		}

		/// <summary>
		///  Body sleeping threshold on linear velocity.
		/// </summary>
		public float SleepLinearVelocity{
			get{
				return *(float*)((byte*)data + 112);
			}
			set{
				*(float*)((byte*)data + 112)=value;
			}
		}
		
		/// <summary>
		///  Body sleeping threshold on angular velocity.
		/// </summary>
		public float SleepAngularVelocity{
			get{
				return *(float*)((byte*)data + 116);
			}
			set{
				*(float*)((byte*)data + 116)=value;
			}
		}
	
		/// <summary>
		///  Minimum Number of solver constraint iterations for certain dynamic behaviors (useful for feet/person locomotion, etc).
		/// </summary>	
		public uint SolverIterationCount{
			get{
				// The value is stored as an int. In the default unchecked context both casts keep
				// the bit pattern, so 3000000000 is stored as -1294967296 and read back as
				// 3000000000.
				return (uint)*(int*)((byte*)data + 120);
			}
			set{
				*(int*)((byte*)data + 120)=(int)value;
			}
		}
	
		/// <summary>
		///  Threshold used when EnergySleepTest is enabled.
		/// </summary>	
		public float SleepEnergyThreshold{
			get{
				return *(float*)((byte*)data + 124);
			}
			set{
				*(float*)((byte*)data + 124)=value;
			}
		}

		/// <summary>
		///  Damping used to reduce rotational and linear velocities when EnergySleepTest is enabled.
		/// </summary>	
		public float SleepDamping{
			get{
				return *(float*)((byte*)data + 128);
			}
			set{
				*(float*)((byte*)data + 128)=value;
			}
		}

		public float ContactReportThreshold{
			get{
				return *(float*)((byte*)data + 132);	
			}
			set{
				*(float*)((byte*)data + 132)=value;	
			}
		}

#region Automatically generated by SWIG
		/// <summary>
		/// This is set by the constructors and cleared by Dispose, after which BodyFlags returns
		/// null.
		/// </summary>
		private BodyDesc.ProxyBodyFlags bodyflags;

		private unsafe void Init() {
		bodyflags = new ProxyBodyFlags(data);
    }
			
    /// <summary>
    ///  Body flags.  See #BodyFlags enum.
    /// </summary>
		public ProxyBodyFlags BodyFlags {
			// This returns the same cached proxy every time. Edits through it write straight into
			// the native flags word.
			get {return bodyflags;}
		}

		/// <summary>
		///  Kill unmanaged object.
		/// </summary>
		[System.Runtime.ExceptionServices.HandleProcessCorruptedStateExceptions()]
		protected override void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing) {
			// Only the managed path drops the proxy reference. The finalizer path leaves managed
			// fields alone and disposes only the base.
			if (disposing) {
				try {
					bodyflags = null;
				}finally{
					// This is in finally so the base is disposed even if clearing the proxy
					// throws.
					base.Dispose(true);
				}
			} else {
				base.Dispose(false);
			}
			
		}

		/// <summary>
		///  Proxy class to wrap the BodyFlags enum.
		/// </summary>
		public class ProxyBodyFlags {
			/// <summary>
			/// This is a non-owning pointer into the parent descriptor and nothing here checks it,
			/// so a proxy must not be used after its BodyDesc is disposed.
			/// </summary>
			private unsafe NxBodyDesc* data;
			internal unsafe ProxyBodyFlags(NxBodyDesc* data) {
				this.data=data;
			}
      /// <summary>
      /// Enable/disable gravity for this body.
      /// </summary>
			public virtual bool DisableGravity {
				[return: MarshalAs(UnmanagedType.U1)]
				get{
					unsafe{
						// The flags word is at offset 108. Every setter below changes only its own
						// bits with |= or &= ~, so all other bits are preserved, including bit 9,
						// which no property here maps.
						return (*(int*)((byte*)data + 108) & (1<<0)) == (1<<0);
					}
				} 
				[param: MarshalAs(UnmanagedType.U1)]
				set{
					unsafe{
							if (value){
								*(int*)((byte*)data + 108) |= (1<<0);
							}else{
								*(int*)((byte*)data + 108) &= ~(1<<0);
					}
					}
				}
			}
      /// <summary>
      /// Enable/disable freeze movement along X axis
      /// </summary>
			public virtual bool FrozenPosX {
				[return: MarshalAs(UnmanagedType.U1)]
				get{
					unsafe{
						return (*(int*)((byte*)data + 108) & (1<<1)) == (1<<1);
					}
				} 
				[param: MarshalAs(UnmanagedType.U1)]
				set{
					unsafe{
							if (value){
								*(int*)((byte*)data + 108) |= (1<<1);
							}else{
								*(int*)((byte*)data + 108) &= ~(1<<1);
					}
					}
				}
			}
      /// <summary>
      /// Enable/disable freeze movement along Y axis
      /// </summary>
			public virtual bool FrozenPosY {
				[return: MarshalAs(UnmanagedType.U1)]
				get{
					unsafe{
						return (*(int*)((byte*)data + 108) & (1<<2)) == (1<<2);
					}
				} 
				[param: MarshalAs(UnmanagedType.U1)]
				set{
					unsafe{
							if (value){
								*(int*)((byte*)data + 108) |= (1<<2);
							}else{
								*(int*)((byte*)data + 108) &= ~(1<<2);
					}
					}
				}
			}
      /// <summary>
      /// Enable/disable freeze movement along Z axis
      /// </summary>
			public virtual bool FrozenPosZ {
				[return: MarshalAs(UnmanagedType.U1)]
				get{
					unsafe{
						return (*(int*)((byte*)data + 108) & (1<<3)) == (1<<3);
					}
				} 
				[param: MarshalAs(UnmanagedType.U1)]
				set{
					unsafe{
							if (value){
								*(int*)((byte*)data + 108) |= (1<<3);
							}else{
								*(int*)((byte*)data + 108) &= ~(1<<3);
					}
					}
				}
			}
      /// <summary>
      /// Enable/disable freeze rotate around X axis
      /// </summary>
			public virtual bool FrozenRotX {
				[return: MarshalAs(UnmanagedType.U1)]
				get{
					unsafe{
						return (*(int*)((byte*)data + 108) & (1<<4)) == (1<<4);
					}
				} 
				[param: MarshalAs(UnmanagedType.U1)]
				set{
					unsafe{
							if (value){
								*(int*)((byte*)data + 108) |= (1<<4);
							}else{
								*(int*)((byte*)data + 108) &= ~(1<<4);
					}
					}
				}
			}
      /// <summary>
      /// Enable/disable freeze rotate around Y axis
      /// </summary>
			public virtual bool FrozenRotY {
				[return: MarshalAs(UnmanagedType.U1)]
				get{
					unsafe{
						return (*(int*)((byte*)data + 108) & (1<<5)) == (1<<5);
					}
				} 
				[param: MarshalAs(UnmanagedType.U1)]
				set{
					unsafe{
							if (value){
								*(int*)((byte*)data + 108) |= (1<<5);
							}else{
								*(int*)((byte*)data + 108) &= ~(1<<5);
					}
					}
				}
			}
      /// <summary>
      /// Enable/disable freeze rotate around Z axis
      /// </summary>
			public virtual bool FrozenRotZ {
				[return: MarshalAs(UnmanagedType.U1)]
				get{
					unsafe{
						return (*(int*)((byte*)data + 108) & (1<<6)) == (1<<6);
					}
				} 
				[param: MarshalAs(UnmanagedType.U1)]
				set{
					unsafe{
							if (value){
								*(int*)((byte*)data + 108) |= (1<<6);
							}else{
								*(int*)((byte*)data + 108) &= ~(1<<6);
					}
					}
				}
			}
      /// <summary>
      /// Freeze movement along preferred axis.
      /// </summary>
			public virtual bool FrozenPos {
				[return: MarshalAs(UnmanagedType.U1)]
				get{
					unsafe{
						// The mask 1<<1|1<<2|1<<3 equals 14. This reads true only when all three
						// axes are frozen. Setting false clears all three even if only some were
						// set.
						return (*(int*)((byte*)data + 108) & (1<<1|1<<2|1<<3)) == (1<<1|1<<2|1<<3);
					}
				} 
				[param: MarshalAs(UnmanagedType.U1)]
				set{
					unsafe{
							if (value){
								*(int*)((byte*)data + 108) |= (1<<1|1<<2|1<<3);
							}else{
								*(int*)((byte*)data + 108) &= ~(1<<1|1<<2|1<<3);
					}
					}
				}
			}
      /// <summary>
      /// Freezes rotation around preferred axis.
      /// </summary>
			public virtual bool FrozenRot {
				[return: MarshalAs(UnmanagedType.U1)]
				get{
					unsafe{
						// The mask 112 covers bits 4..6 and follows the same all-or-nothing rule
						// as FrozenPos.
						return (*(int*)((byte*)data + 108) & (1<<4|1<<5|1<<6)) == (1<<4|1<<5|1<<6);
					}
				} 
				[param: MarshalAs(UnmanagedType.U1)]
				set{
					unsafe{
							if (value){
								*(int*)((byte*)data + 108) |= (1<<4|1<<5|1<<6);
							}else{
								*(int*)((byte*)data + 108) &= ~(1<<4|1<<5|1<<6);
					}
					}
				}
			}
      /// <summary>
      /// Freeze all six DOFs.
      /// </summary>
			public virtual bool Frozen {
				[return: MarshalAs(UnmanagedType.U1)]
				get{
					unsafe{
						// The mask 126 covers bits 1..6, the union of FrozenPos and FrozenRot. Bit
						// 0 (DisableGravity) is never touched.
						return (*(int*)((byte*)data + 108) & (1<<1|1<<2|1<<3|1<<4|1<<5|1<<6)) == (1<<1|1<<2|1<<3|1<<4|1<<5|1<<6);
					}
				} 
				[param: MarshalAs(UnmanagedType.U1)]
				set{
					unsafe{
							if (value){
								*(int*)((byte*)data + 108) |= (1<<1|1<<2|1<<3|1<<4|1<<5|1<<6);
							}else{
								*(int*)((byte*)data + 108) &= ~(1<<1|1<<2|1<<3|1<<4|1<<5|1<<6);
					}
					}
				}
			}
      /// <summary>
      /// Enable/disable kinematic behavior for dynamic actors.
      /// </summary>
      ///<remarks>
      /// Kinematic actors are special dynamic actors that are not influenced by forces (such as gravity), and have no momentum.
      /// They are considered to have infinite mass and can push around other dynamic body.
      /// Kinematic actors can be moved around manually using the methods MoveGlobalPosition() and MoveGlobalOrientation() Method,
      /// but they will not react to collisions or joints.  They are great for moving platforms or characters, where direct motion
      /// control is desired; but they also introduce the possibility of unrealistic behavior because they don't adhere
      /// to the laws of physics.
      ///
      /// Kinematic actors are incompatible with the NxBodyFlag::eFROZEN, NxBodyFlag::fCCD flags as well
      /// as CCD (Continuous Collision Detection), so make sure to disable those flags when using kinematic behavior.
      /// Kinematic actors are also incompatible with scene shadows. To enable kinematic actors to contribute to scene
      /// fluid interaction, set NxBodyFlag::eFORCE_KINE_TARGET_FOR_FLUIDS.
      ///
      /// @note Kinematic actors will not be controlled by joint motors unless the flag NxBodyFlag::eMOTOR_CONTROL is set.
      ///
      /// @note Unsupported with force enabled.
      ///
      /// @see isKinematic() getKinematicTarget() NxScene::NX_KINEMATIC_TRANSFORM_SOURCE_INTERPOLATION_DATA
      ///</remarks>
			public virtual bool Kinematic {
				[return: MarshalAs(UnmanagedType.U1)]
				get{
					unsafe{
						return (*(int*)((byte*)data + 108) & (1<<7)) == (1<<7);
					}
				} 
				[param: MarshalAs(UnmanagedType.U1)]
				set{
					unsafe{
							if (value){
								*(int*)((byte*)data + 108) |= (1<<7);
							}else{
								*(int*)((byte*)data + 108) &= ~(1<<7);
					}
					}
				}
			}
      /// <summary>
			///  Enable visualization for this body
      /// </summary>
			public virtual bool Visualization {
				[return: MarshalAs(UnmanagedType.U1)]
				get{
					unsafe{
						return (*(int*)((byte*)data + 108) & (1<<8)) == (1<<8);
					}
				} 
				[param: MarshalAs(UnmanagedType.U1)]
				set{
					unsafe{
							if (value){
								*(int*)((byte*)data + 108) |= (1<<8);
							}else{
								*(int*)((byte*)data + 108) &= ~(1<<8);
					}
					}
				}
			}
      /// <summary>
			///  Use linear & angular velocity test for activating sleeping - this is default behavior.  Currently unsupported
			///  with simulation settings such as DisableSleeping and EnergySleepTest disabled.
			///
			///  FilterSleepVel and EnergySleepTest are mutually exclusive.
      /// </summary>
			public virtual bool FilterSleepVel {
				[return: MarshalAs(UnmanagedType.U1)]
				get{
					unsafe{
						// Setting this does not clear EnergySleepTest (bit 11), so the caller must
						// keep the two exclusive.
						return (*(int*)((byte*)data + 108) & (1<<10)) == (1<<10);
					}
				} 
				[param: MarshalAs(UnmanagedType.U1)]
				set{
					unsafe{
							if (value){
								*(int*)((byte*)data + 108) |= (1<<10);
							}else{
								*(int*)((byte*)data + 108) &= ~(1<<10);
					}
					}
				}
			}
      /// <summary>
			///  Use a simpler energy-based sleeping system than the exact one. Use this flag when modifying material
			///  compliance of an object-object contact pair at runtime.  Currently unsupported when simulation settings
			///  such as DisableSleeping are turned off.
			///
			///  FilterSleepVel and EnergySleepTest are mutually exclusive.
      /// </summary>
			public virtual bool EnergySleepTest {
				[return: MarshalAs(UnmanagedType.U1)]
				get{
					unsafe{
						// Setting this does not clear FilterSleepVel (bit 10).
						return (*(int*)((byte*)data + 108) & (1<<11)) == (1<<11);
					}
				} 
				[param: MarshalAs(UnmanagedType.U1)]
				set{
					unsafe{
							if (value){
								*(int*)((byte*)data + 108) |= (1<<11);
							}else{
								*(int*)((byte*)data + 108) &= ~(1<<11);
					}
					}
				}
			}
		}
#endregion
	}
}
