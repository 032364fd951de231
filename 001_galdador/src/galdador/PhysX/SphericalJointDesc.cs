/*
 * Exposes a spherical joint descriptor held in native memory. Projection, flag and mode properties
 * read and write the buffer through the typed data pointer, and SwingAxis is read only. Three
 * springs and two limits are lazily wrapped in cached proxies, each built on the address of its
 * own embedded field. Dispose deletes whichever of these five proxies exist before the base class
 * releases the buffer.
 */
using System;
using Microsoft.Xna.Framework;
using System.Runtime.ExceptionServices;

namespace galdador.PhysX
{
	public partial class SphericalJointDesc : JointDesc
	{
	internal SpringDesc proxyTwistSpring;
	internal SpringDesc proxySwingSpring;
	internal SpringDesc proxyJointSpring;
	internal JointLimitDesc proxySwingLimit;
	internal JointLimitPairDesc proxyTwistLimit;

	internal unsafe NxSphericalJointDesc*	data 
	{ 
		get { return (NxSphericalJointDesc *)base.data; }
	}

		internal unsafe NxSphericalJointDesc * GetNx ()
		{
			return (NxSphericalJointDesc*)base.data;
		}

		internal static unsafe JointDesc Wrap(NxJointDesc* desc)
		{
			return new SphericalJointDesc(desc);
		}

		// preferred copy constructor syntax: DestinationType.instance = new DestinationType().Copy(From);
		public unsafe SphericalJointDesc Copy(SphericalJointDesc From)
		{
			// The copy writes into the existing buffer, so the five cached proxies keep their
			// addresses and show the copied values.
			nxmcInlineNxSphericalJointDesc_Copy((NxSphericalJointDesc*)base.data, (NxSphericalJointDesc*)((JointDesc)From).data);
			return this;
		}

		
		public SphericalJointDesc Clone()
		{
			return new SphericalJointDesc(this);
		}

		

		 void __DisposeProxies__()
		{
			// Only proxies whose getters have been read are non-null here. Each is deleted and
			// cleared independently, so the order does not matter.
			if (proxyTwistSpring != null)
			{
				proxyTwistSpring.DeleteSelf();
				proxyTwistSpring = null;
			}	
			if (proxySwingSpring != null)
			{
				proxySwingSpring.DeleteSelf();
				proxySwingSpring = null;
			}	
			if (proxyJointSpring != null)
			{
				proxyJointSpring.DeleteSelf();
				proxyJointSpring = null;
			}	
			if (proxySwingLimit != null)
			{
				proxySwingLimit.DeleteSelf();
				proxySwingLimit = null;
			}	
			if (proxyTwistLimit != null)
			{
				proxyTwistLimit.DeleteSelf();
				proxyTwistLimit = null;
			}	
		}
	
		public unsafe SpringDesc TwistSpring
		{
			get {
				if (proxyTwistSpring == null)
				{
					var root = this.GetNx();
					if (null!=root)
					{proxyTwistSpring = new SpringDesc(&root->twistSpring);}
				}
				return proxyTwistSpring; 
			}		
		}

		public unsafe SpringDesc SwingSpring
		{
			get {
				if (proxySwingSpring == null)
				{
					var root = this.GetNx();
					if (null!=root)
					{proxySwingSpring = new SpringDesc(&root->swingSpring);}
				}
				return proxySwingSpring; 
			}		
		}

		public unsafe SpringDesc JointSpring
		{
			get {
				if (proxyJointSpring == null)
				{
					var root = this.GetNx();
					if (null!=root)
					{proxyJointSpring = new SpringDesc(&root->jointSpring);}
				}
				return proxyJointSpring; 
			}		
		}

		public unsafe JointLimitDesc SwingLimit
		{
			get {
				if (proxySwingLimit == null)
				{
					var root = this.GetNx();
					if (null!=root)
					{proxySwingLimit = new JointLimitDesc(&root->swingLimit);}
				}
				return proxySwingLimit; 
			}		
		}

		public unsafe JointLimitPairDesc TwistLimit
		{
			get {
				if (proxyTwistLimit == null)
				{
					var root = this.GetNx();
					if (null!=root)
					{proxyTwistLimit = new JointLimitPairDesc((NxJointLimitPairDesc*)&root->twistLimit);}
				}
				return proxyTwistLimit; 
			}		
		}
		
		 [MyDocAttr(typeof(NxJointDesc), "projectionDistance", false)]
		public unsafe float ProjectionDistance 
		{ 
			get { return data->projectionDistance; }
			set { data->projectionDistance = value; }
		}

		 [MyDocAttr(typeof(NxJointDesc), "swingAxis", false)]
		public unsafe Vector3 SwingAxis 
		{ 
			// No setter exists. The returned Vector3 is a struct value, so changing it does not
			// change the descriptor.
			get { return Module1.ToXna(&data->swingAxis); }
		}

		 [MyDocAttr(typeof(NxJointDesc), "flags", false)]
		public unsafe SphericalJointFlags Flags 
		{ 
			get { return (SphericalJointFlags)data->flags; }
			// Bits outside SphericalJointFlags pass through the uint cast unchanged in both
			// directions.
			set { data->flags = (uint)value; }
		}

		 [MyDocAttr(typeof(NxJointDesc), "projectionMode", false)]
		public unsafe JointProjectionModes ProjectionMode 
		{ 
			get { return (JointProjectionModes)data->projectionMode; }
			set { data->projectionMode = (int)value; }
		}
		 [HandleProcessCorruptedStateExceptions]
		protected override void Dispose(bool disposing)
		{
			if (disposing)
			{
				try
				{
					// Proxies are deleted before base.Dispose(true), so none of them is left
					// pointing into a released buffer, and the finally block still disposes the
					// base if a deletion throws.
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
				// On the finalizer path the proxies are not touched, and only the base class is
				// told to release with false.
				base.Dispose(false); 
				}
			}
		}
	}
}
