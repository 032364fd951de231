/*
 * Exposes a distance joint descriptor that lives in native memory as managed properties. The typed
 * data pointer reinterprets the base class buffer, and the scalar and flag properties read and
 * write that buffer directly. Spring lazily wraps the embedded spring field in a cached proxy.
 * Dispose releases that proxy before the base class disposes the buffer.
 */
using System;
using Microsoft.Xna.Framework;
using System.Runtime.ExceptionServices;

namespace galdador.PhysX
{
	/// <summary> 
	/// Descriptor for a distance joint.  
	/// </summary>  
	public partial class DistanceJointDesc : JointDesc
	{	
	internal SpringDesc proxySpring;

	internal unsafe NxDistanceJointDesc*	data 
	{ 
		// The cast does no checking, so base.data must really point at an NxDistanceJointDesc.
		get { return (NxDistanceJointDesc *)base.data; }
	}

		internal unsafe NxDistanceJointDesc * GetNx ()
		{
			return (NxDistanceJointDesc*)base.data;
		}

		internal static unsafe JointDesc Wrap(NxJointDesc* desc)
		{
			return new DistanceJointDesc(desc);
		}

		public DistanceJointDesc Clone()
		{
			return new DistanceJointDesc(this);
		}
	
		
		 public unsafe void SetToDefault()
		{
			Module1.NxDistanceJointDesc_setToDefault((NxDistanceJointDesc*)base.data, false);
		}

		

		 void __DisposeProxies__()
		{
			if (proxySpring != null)
			{
				// Clearing the field after DeleteSelf makes a later Spring read build a new proxy
				// instead of returning the deleted one.
				proxySpring.DeleteSelf();
				proxySpring = null;
			}	
		}

	
		public unsafe SpringDesc Spring
		{
			get {
				if (proxySpring == null)
				{
					var root = this.GetNx();
					// If the buffer is null, proxySpring stays null, so the getter returns null
					// and tries again on the next read.
					if (null!=root)
					{proxySpring = new SpringDesc(&root->spring);}
				}
				return proxySpring; 
			}		
		}
		
		 [MyDocAttr(typeof(NxJointDesc), "maxDistance", false)]
		public unsafe float MaxDistance 
		{ 
			get { return data->maxDistance; }
			// The value goes straight into native memory, with no check against MinDistance or any
			// other range.
			set { data->maxDistance = value; }
		}

		 [MyDocAttr(typeof(NxJointDesc), "minDistance", false)]
		public unsafe float MinDistance 
		{ 
			get { return data->minDistance; }
			set { data->minDistance = value; }
		}

		 [MyDocAttr(typeof(NxJointDesc), "flags", false)]
		public unsafe DistanceJointFlags Flags 
		{ 
			get { return (DistanceJointFlags)data->flags; }
			set { data->flags = (uint)value; }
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
