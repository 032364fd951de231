/*
 * Exposes a pulley joint descriptor held in native memory. Scalar and flag properties read and
 * write the buffer through the typed data pointer, and Motor lazily wraps the embedded motor
 * field. Init replaces the base actor wrappers with ProxyPulley objects, so First and Second can
 * also read each side's pulley point. Copy overwrites this buffer in place, so proxies that
 * already exist still address the same fields afterwards.
 */
using System;
using Microsoft.Xna.Framework;
using System.Runtime.ExceptionServices;

namespace galdador.PhysX
{
	/// <summary> 
	/// Descriptor for a pulley joint.  
	/// </summary>  
	public partial class PulleyJointDesc : JointDesc 
	{
	internal MotorDesc proxyMotor;

	internal unsafe NxPulleyJointDesc*	data 
	{ 
		get { return (NxPulleyJointDesc *)base.data; }
	}
	
		internal unsafe NxPulleyJointDesc * GetNx ()
		{
			return (NxPulleyJointDesc*)base.data;
		}

		internal static unsafe JointDesc Wrap(NxJointDesc* desc)
		{
			return new PulleyJointDesc(desc);
		}

		// preferred copy constructor syntax: DestinationType.instance = new DestinationType().Copy(From);
		public unsafe PulleyJointDesc Copy(PulleyJointDesc From)
		{
			// Both sides are reached through the base class pointer and then cast, so the whole
			// native struct of From is copied into this instance's existing buffer.
			nxmcInlineNxPulleyJointDesc_Copy((NxPulleyJointDesc*)base.data, (NxPulleyJointDesc*)((JointDesc)From).data);
			return this;
		}

		
		public PulleyJointDesc Clone()
		{
			return new PulleyJointDesc(this);
		}

		// must override custom actor wrapper instances
		protected override unsafe void Init()
		{
			var root = this.GetNx();
			// Indexes 0 and 1 select the first and second side, and ProxyPulley uses that index to
			// pick the matching pulley entry.
			firstactor = new ProxyPulley(0, (NxJointDesc*)root);
			secondactor = new ProxyPulley(1, (NxJointDesc*)root);
		}		
	

		 void __DisposeProxies__()
		{
			if (proxyMotor != null)
			{
				proxyMotor.DeleteSelf();
				proxyMotor = null;
			}	
		}
		
		/// <summary>
		/// These casts depend on Init having stored ProxyPulley instances; any other actor type
		/// there would throw InvalidCastException.
		/// </summary>
		public ProxyPulley First { get { return (ProxyPulley)firstactor; } }
		public ProxyPulley Second { get { return (ProxyPulley)secondactor; } }

		 [MyDocAttr(typeof(NxJointDesc), "distance", false)]
		public unsafe float Distance 
		{ 
			get { return data->distance; }
			set { data->distance = value; }
		}

		 [MyDocAttr(typeof(NxJointDesc), "stiffness", false)]
		public unsafe float Stiffness 
		{ 
			get { return data->stiffness; }
			set { data->stiffness = value; }
		}

		 [MyDocAttr(typeof(NxJointDesc), "ratio", false)]
		public unsafe float Ratio 
		{ 
			get { return data->ratio; }
			set { data->ratio = value; }
		}

		 [MyDocAttr(typeof(NxJointDesc), "flags", false)]
		public unsafe PulleyJointFlags Flags 
		{ 
			get { return (PulleyJointFlags)data->flags; }
			set { data->flags = (uint)value; }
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
		
		public partial class ProxyPulley : ProxyActor
		{
			public unsafe Vector3 Pulley
			{
				// Pointer arithmetic steps idx vectors past the first pulley entry, so idx 1 reads
				// the second side's point. The result is returned as a converted Vector3 value.
				get { return Module1.ToXna(&((NxPulleyJointDesc*)data)->pulley + idx); }
			}
		}
		 [HandleProcessCorruptedStateExceptions]
		protected override void Dispose(bool disposing)
		{
			if (disposing)
			{
				try
				{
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
