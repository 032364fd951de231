using System;
using System.Runtime.CompilerServices;
using System.Runtime.ExceptionServices;


namespace galdador.PhysX
{
	/// <summary>
	/// This class represents the spatial volume of a rigid body, in a form optimized for fast
	/// continuous collision detection. You can create a CCD skeleton using the Cooking module.
	/// </summary>
	public unsafe partial class CCDSkeleton : CCDSkeletonBase
	{
		internal unsafe CCDSkeleton(Physics Physics, NxCCDSkeleton* data)
			: base(data)
		{
			// If registering with Physics throws, the finally block disposes the skeleton and the
			// exception still leaves the constructor.
			bool destroyobject = true;
			try
			{
				this.Register(Physics);
				destroyobject = false;
			}
			finally
			{
				if (destroyobject)
				{
					this.Dispose(true);
				}
			}
		}

		#region IDisposable methods

		[HandleProcessCorruptedStateExceptions]
		protected override void Dispose(bool disposing)
		{
			// Only an explicit dispose runs UniversalDispose. The finalizer goes straight to base
			// disposal.
			if (disposing)
			{
				try
                {
                    UniversalDispose();
                }
                finally
                {
                    base.Dispose(true);
                }
            }
            else
            {
                base.Dispose(false);
            }
		}
        #endregion
    }
}
