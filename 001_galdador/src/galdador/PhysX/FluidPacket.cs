/*
 * Blittable byte block spanning offsets 0 to 35; its two named end bytes fix the struct's size.
 */
using System.Runtime.InteropServices;

namespace galdador.PhysX
{
	[StructLayout(LayoutKind.Explicit, Pack = 8)]
	public struct FluidPacket
	{
		[FieldOffset(0)]
		internal byte first;

		[FieldOffset(35)]
		internal byte last;

		internal void PostSet()
		{
		}
	}
}
