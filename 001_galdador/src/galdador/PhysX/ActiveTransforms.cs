/*
 * Presents a native array of active transforms, given as a pointer and count, as a list through
 * the AtsList base.
 */
using System.Reflection;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;
using Microsoft.Xna.Framework;
namespace galdador.PhysX
{
	[DefaultMember("Item")]
	public class ActiveTransforms: AtsList
	{
		
		internal unsafe ActiveTransforms(NxActiveTransform* transforms, uint count): base(transforms,(int)count)
		{}
		
		[HandleProcessCorruptedStateExceptions]
		protected override void Dispose([MarshalAs(UnmanagedType.U1)] bool a)
		{
			if(a)
			{
				// The early return still runs the finally block, so disposing with true reaches
				// base.Dispose(true) once.
				try
				{return;}
				finally
	        	{
		         	base.Dispose(true);	
     		    }
			}
			base.Dispose(a);		
		}
	}
}
