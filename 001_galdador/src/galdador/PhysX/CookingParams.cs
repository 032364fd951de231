using System.Runtime.CompilerServices;

namespace galdador.PhysX
{
	/// <summary>
	/// Parameters used when cooking meshes. Some parameters may only be used with certain kind of meshes
	/// or certain builders.</summary>
	public unsafe class CookingParams : CookingParamsBase
	{
		/// <summary>
		/// Internal, so only this library creates cooking parameter objects.
		/// </summary>
		internal CookingParams() : base()
		{
		}
	}

}
