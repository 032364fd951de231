/*
 * Builds a height-field sample by zeroing the packed value and then handing height, both material
 * indices and the tessellation flag to Set.
 */
using System.Runtime.InteropServices;

#pragma warning disable 1591

namespace galdador.PhysX
{
	public partial struct HeightFieldSample
	{
		internal uint value;

		public HeightFieldSample(short Height, byte MaterialIndex0,
			byte MaterialIndex1,
			[MarshalAsAttribute(UnmanagedType.U1)]
			bool TesselationFlag)
			: this()
		{
			this.Set(Height, MaterialIndex0, MaterialIndex1,
				TesselationFlag);
		}
	}
}
