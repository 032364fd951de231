/*
 * Exposes a revolute joint descriptor held in native memory. Projection, flag and mode properties
 * read and write the buffer through the typed data pointer. Spring, Motor and Limit each lazily
 * wrap an embedded field in a cached proxy. Copy and SetToDefault rewrite the buffer in place, and
 * Dispose deletes whichever proxies were created before the base class releases the buffer.
 */
using System;
using Microsoft.Xna.Framework;
using System.Runtime.ExceptionServices;

namespace galdador.PhysX
{
	/// <summary> 
	/// Descriptor for a revolute joint.  
	/// </summary>  
	public partial class RevoluteJointDesc : JointDesc
	{
	internal SpringDesc proxySpring;
	internal MotorDesc proxyMotor;
	internal JointLimitPairDesc proxyLimit;

	internal unsafe NxRevoluteJointDesc*	data 
	{ 
		get { return (NxRevoluteJointDesc *)base.data; }
	}

		internal unsafe NxRevoluteJointDesc * GetNx ()
		{
			return (NxRevoluteJointDesc*)base.data;
		}

		internal static unsafe JointDesc Wrap(NxJointDesc* desc)
		{
			return new RevoluteJointDesc(desc);
		}

		// preferred copy constructor syntax: DestinationType.instance = new DestinationType().Copy(From);
		public unsafe RevoluteJointDesc Copy(RevoluteJointDesc From)
		{
			// The buffer address does not change, so Spring, Motor and Limit proxies created
			// earlier show the copied values.
			nxmcInlineNxRevoluteJointDesc_Copy((NxRevoluteJointDesc*)base.data, (NxRevoluteJointDesc*)((JointDesc)From).data);
			return this;
		}

		
		public RevoluteJointDesc Clone()
		{
			return new RevoluteJointDesc(this);
		}
	
		
		 public unsafe void SetToDefault()
		{
			// The fields are reset in place, so proxies that already exist keep pointing at the
			// same embedded fields and see the reset values.
			Module1.NxRevoluteJointDesc_setToDefault((NxRevoluteJointDesc*)base.data, false);
		}

		

		 void __DisposeProxies__()
		{
			// Each proxy is checked on its own, so proxies whose getters were never read are
			// skipped, and each field is cleared so a later read rebuilds it.
			if (proxySpring != null)
			{
				proxySpring.DeleteSelf();
				proxySpring = null;
			}	
			if (proxyMotor != null)
			{
				proxyMotor.DeleteSelf();
				proxyMotor = null;
			}	
			if (proxyLimit != null)
			{
				proxyLimit.DeleteSelf();
				proxyLimit = null;
			}	
		}
	
		public unsafe SpringDesc Spring
		{
			get {
				if (proxySpring == null)
				{
					var root = this.GetNx();
					if (null!=root)
					{proxySpring = new SpringDesc(&root->spring);}
				}
				return proxySpring; 
			}		
		}

		public unsafe MotorDesc Motor
		{
			get {
				if (proxyMotor == null)
				{
					var root = this.GetNx();
					if (null!=root)
					{proxyMotor = new MotorDesc((NxMotorDesc*)&root->motor);}
				}
				return proxyMotor; 
			}		
		}

		public unsafe JointLimitPairDesc Limit
		{
			get {
				if (proxyLimit == null)
				{
					var root = this.GetNx();
					// The limit field is reached by address and cast to NxJointLimitPairDesc*, so
					// the proxy edits the descriptor's own memory.
					if (null!=root)
					{proxyLimit = new JointLimitPairDesc((NxJointLimitPairDesc*)&root->limit);}
				}
				return proxyLimit; 
			}		
		}
		
		 [MyDocAttr(typeof(NxJointDesc), "projectionDistance", false)]
		public unsafe float ProjectionDistance 
		{ 
			get { return data->projectionDistance; }
			set { data->projectionDistance = value; }
		}

		 [MyDocAttr(typeof(NxJointDesc), "projectionAngle", false)]
		public unsafe float ProjectionAngle 
		{ 
			get { return data->projectionAngle; }
			set { data->projectionAngle = value; }
		}

		 [MyDocAttr(typeof(NxJointDesc), "flags", false)]
		public unsafe RevoluteJointFlags Flags 
		{ 
			get { return (RevoluteJointFlags)data->flags; }
			set { data->flags = (uint)value; }
		}

		 [MyDocAttr(typeof(NxJointDesc), "projectionMode", false)]
		public unsafe JointProjectionModes ProjectionMode 
		{ 
			get { return (JointProjectionModes)data->projectionMode; }
			// The enum and int convert by plain casts, so values outside JointProjectionModes are
			// stored and returned unchanged.
			set { data->projectionMode = (int)value; }
		}
		 [HandleProcessCorruptedStateExceptions]
		protected override void Dispose(bool disposing)
		{
			if (disposing)
			{
				try
				{
					// Proxies are released first and base.Dispose runs in finally, so the buffer
					// is still disposed if a DeleteSelf call throws.
					this.__DisposeProxies__();
				}
				finally
				{
					base.Dispose(true); 
				}
			}
			else
			{
				try {
				}finally {
				base.Dispose(false); 
				}
			}
		}
	}
}
