/*
 * Wraps a pointer to a native actor pair filter record and exposes its filtered byte as a boolean
 * property.
 */
using System.Runtime.InteropServices;

namespace galdador.PhysX
{
	public struct ActorPairFilter
	{
		unsafe internal NxActorPairFilter* data;

		unsafe internal ActorPairFilter(NxActorPairFilter* data)
		{
			this.data = data;
		}

		unsafe public bool Filtered
		{
			[return: MarshalAs(UnmanagedType.U1)]
			get
			{
				// Any nonzero byte reads as true; writes store only 0 or 1.
				return this.data->filtered != 0;
			}
			[param: MarshalAs(UnmanagedType.U1)]
			set
			{
				this.data->filtered = (byte)(value ? 1 : 0);
			}
		}

		unsafe internal static ActorPairFilter Cast( NxActorPairFilter* data )
		{
			return new ActorPairFilter( data );
		}
	}
}
