using System;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;
using Microsoft.Xna.Framework;

namespace galdador.PhysX
{
	///<summary>
	///<para>Descriptors are state containers describing PhysX objects prior their construction and are
	///passed to SDK methods such as NxPhysicsSDK::createActor() and NxActor::createShape().
	///After configuring a descriptor the user may pass it to SDK construction methods to create
	///an actual instance of an object.</para>
	///<para>Object descriptors are not active/connected to actual object instances. To update instances 
	///you can after instantiation call object set member methods.</para>
	///<para>One benefit of using descriptors rather than calling constructors directly is that
	///descriptors can be stored within the NXS archive file format, and therefore serve as
	///a binary file format for object construction.</para>
	///</summary>
	public unsafe partial class MaterialDesc : DescBase
	{

		/// <summary>
		/// Writes straight into the native descriptor: dynamic friction at offset 0, static at 4,
		/// restitution at 8, friction combine mode at 36, restitution combine mode at 40. These
		/// must match the property offsets below. If a write throws, the finally disposes the
		/// half-built descriptor.
		/// </summary>
		public MaterialDesc(float StaticFriction, float DynamicFriction, CombineModes FrictionCombineMode, float Restitution, CombineModes RestitutionCombineMode)
		{
			bool error = false;
			try
			{
				*(float*)((byte*)data + 4) = (float)(StaticFriction);			//Coefficient of static friction - should be in [0, +inf]
				*((float*)data) = (float)(DynamicFriction);			//Coefficient of dynamic friction - should be in [0, +inf]
				*((int*)((byte*)data + 36)) = (int)FrictionCombineMode;			//How to combine the friction from both colliding objects 
				*(float*)((byte*)data + 8) = (float)(Restitution);				//Coefficient of restitution - 0 makes the object bounce as little as possible, higher values up to 1.0 result in more bounce
				*((int*)((byte*)data + 40)) = (int)RestitutionCombineMode;		//How to combine restitution from both colliding objects
				error = true;
			}
			finally { if (!error) base.Dispose(true); }
		}
		/// <summary>
		/// Sets only the three coefficients. The combine modes and the other fields keep whatever
		/// values data already held.
		/// </summary>
		public MaterialDesc(float StaticFriction, float DynamicFriction, float Restitution)
		{
			bool error = false;
			try
			{
				*(float*)((byte*)data + 4) = (float)(StaticFriction);			//Coefficient of static friction - should be in [0, +inf]
				*((float*)data) = (float)(DynamicFriction);	    		//Coefficient of dynamic friction - should be in [0, +inf]
				*(float*)((byte*)data + 8) = (float)(Restitution);				//Coefficient of restitution - 0 makes the object bounce as little as possible, higher values up to 1.0 result in more bounce
				error = true;
			}
			finally { if (!error) base.Dispose(true); }
		}
		public MaterialDesc() { }

		///<summary>Performs a deep copy of another MaterialDesc.</summary>
		public MaterialDesc(MaterialDesc Original) : base(Original.data) { }
		internal static MaterialDesc Wrap(NxMaterialDesc* desc) { return new MaterialDesc(desc); }
		///<summary>
		///<para>Copies the values of another MaterialDesc into this one.</para>
		///</summary>
		[Obsolete("Use MaterialDesc::CopyFrom instead.")]
		public MaterialDesc Copy(MaterialDesc From)
		{
			Module1.CopyMaterialDesc(data, From.data);
			return this;
		}
		/// <summary>
		/// Does the same native copy as the obsolete Copy, and returns this so calls can be
		/// chained.
		/// </summary>
		public MaterialDesc CopyFrom(MaterialDesc From)
		{
			Module1.CopyMaterialDesc(data, From.data);
			return this;
		}
		public MaterialDesc Clone()
		{
			return new MaterialDesc(this);
		}

		public bool IsValid
		{
			[return: MarshalAs(UnmanagedType.U1)]
			get
			{
				return Module1.NxMaterialDesc_isValid(data);
			}
		}
		///<summary>
		///<para>(Re)sets the structure to the default.</para>
		///</summary>
		public void SetToDefault()
		{
			Module1.NxMaterialDesc_setToDefault(data);
		}



		/// <summary>
		/// The accessors share one layout: floats at 0, 4 and 8, anisotropic frictions at 12 and
		/// 16, a 12-byte vector from 20 to 31, flags at 32, and combine modes at 36 and 40.
		/// </summary>
		public float DynamicFriction
		{
			get { return *(float*)data; }
			set { *(float*)data = value; }
		}

		public float StaticFriction
		{
			get { return *(float*)((byte*)data + 4); }
			set { *(float*)((byte*)data + 4) = value; }
		}

		public float Restitution
		{
			get { return *(float*)((byte*)data + 8); }
			set { *(float*)((byte*)data + 8) = value; }
		}

		public float DynamicFrictionV
		{
			get { return *(float*)((byte*)data + 12); }
			set { *(float*)((byte*)data + 12) = value; }
		}

		public float StaticFrictionV
		{
			get { return *(float*)((byte*)data + 16); }
			set { *(float*)((byte*)data + 16) = value; }
		}

		/// <summary>
		/// Read-only here, since no setter writes the vector.
		/// </summary>
		public Vector3 DirectionOfAnisotropy
		{
			get { return Module1.ToXna((NxVec3*)((byte*)data + 20)); }
		}

		public MaterialFlags Flags
		{
			get { return (MaterialFlags)(*(int*)((byte*)data + 32)); }
			set { *(int*)((byte*)data + 32) = (int)value; }
		}

		public CombineModes FrictionCombineMode
		{
			get { return (CombineModes)(*(int*)((byte*)data + 36)); }
			set { *(int*)((byte*)((byte*)data + 36)) = (int)value; }
		}

		public CombineModes RestitutionCombineMode
		{
			get { return (CombineModes)(*(int*)((byte*)data + 40)); }
			set { *(int*)((byte*)((byte*)data + 40)) = (int)value; }
		}


	}
}
