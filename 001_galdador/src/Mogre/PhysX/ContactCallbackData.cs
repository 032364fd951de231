/*
 * Exposes the fields of the native contact struct held by the base class as properties, each
 * reading or writing a float at a fixed byte offset from data. The scalar fields (impulses,
 * frictions, restitution) have setters that write straight into native memory, so a change is seen
 * by anything else reading that struct. The vector and quaternion fields are read-only and return
 * fresh values built from consecutive floats. No accessor checks IsDisposed, so each one
 * dereferences data as is and is only valid while data is set.
 */
using System.Runtime.InteropServices;

namespace Mogre.PhysX
{
	public class ContactCallbackData : ContactCallbackBase
	{
		[MyDocAttr (typeof(global::NxUserContactModify.NxContactCallbackData), "minImpulse", false)]
		public unsafe float MinImpulse
		{
			get
			{
				// minImpulse sits at offset 0, so the float is read from the pointer itself.
				return *(float*)this.data;
			}
			set
			{
				*(float*)this.data = value;
			}
		}

		[MyDocAttr (typeof(global::NxUserContactModify.NxContactCallbackData), "maxImpulse", false)]
		public unsafe float MaxImpulse
		{
			get
			{
				return *(float*)((int)this.data + 4);
			}
			set
			{
				*(float*)((int)this.data + 4) = value;
			}
		}

		[MyDocAttr (typeof(global::NxUserContactModify.NxContactCallbackData), "error", false)]
		public unsafe Vector3 Error
		{
			get
			{
				// Each NxVec3 is read as three 4-byte floats, so error covers bytes 8 to 19. That
				// is why target starts at 20 and the two local positions start at 32 and 44.
				global::NxVec3* vec = (global::NxVec3*)((int)this.data + 8);
				// The Vector3 returned is a separate value, so modifying it does not write back to
				// the native struct.
				return new Vector3 (*(float*)vec, *(float*)((int)vec + 4), *(float*)((int)vec + 8));
			}
		}

		[MyDocAttr (typeof(global::NxUserContactModify.NxContactCallbackData), "target", false)]
		public unsafe Vector3 Target
		{
			get
			{
				global::NxVec3* vec = (global::NxVec3*)((int)this.data + 20);
				return new Vector3 (*(float*)vec, *(float*)((int)vec + 4), *(float*)((int)vec + 8));
			}
		}

		[MyDocAttr (typeof(global::NxUserContactModify.NxContactCallbackData), "localpos0", false)]
		public unsafe Vector3 LocalPosition0
		{
			get
			{
				global::NxVec3* vec = (global::NxVec3*)((int)this.data + 32);
				return new Vector3 (*(float*)vec, *(float*)((int)vec + 4), *(float*)((int)vec + 8));
			}
		}

		[MyDocAttr (typeof(global::NxUserContactModify.NxContactCallbackData), "localpos1", false)]
		public unsafe Vector3 LocalPosition1
		{
			get
			{
				global::NxVec3* vec = (global::NxVec3*)((int)this.data + 44);
				return new Vector3 (*(float*)vec, *(float*)((int)vec + 4), *(float*)((int)vec + 8));
			}
		}

		[MyDocAttr (typeof(global::NxUserContactModify.NxContactCallbackData), "localorientation0", false)]
		public unsafe Quaternion LocalOrientation0
		{
			get
			{
				// A quaternion is read as four floats (16 bytes) in x, y, z, w order. So
				// localorientation0 at 56 ends at byte 71, and localorientation1 begins at 72.
				global::NxQuat* quat = (global::NxQuat*)((int)this.data + 56);
				return new Quaternion { x = *(float*)quat, y = *(float*)((int)quat + 4), z = *(float*)((int)quat + 8), w = *(float*)((int)quat + 12) };
			}
		}

		[MyDocAttr (typeof(global::NxUserContactModify.NxContactCallbackData), "localorientation1", false)]
		public unsafe Quaternion LocalOrientation1
		{
			get
			{
				global::NxQuat* quat = (global::NxQuat*)((int)this.data + 72);
				return new Quaternion { x = *(float*)quat, y = *(float*)((int)quat + 4), z = *(float*)((int)quat + 8), w = *(float*)((int)quat + 12) };
			}
		}

		[MyDocAttr (typeof(global::NxUserContactModify.NxContactCallbackData), "staticFriction0", false)]
		public unsafe float StaticFriction0
		{
			get
			{
				// The second orientation ends at byte 87, so the friction and restitution floats
				// follow at 88, 92, 96, 100 and 104.
				return *(float*)((int)this.data + 88);
			}
			set
			{
				*(float*)((int)this.data + 88) = value;
			}
		}

		[MyDocAttr (typeof(global::NxUserContactModify.NxContactCallbackData), "staticFriction1", false)]
		public unsafe float StaticFriction1
		{
			get
			{
				return *(float*)((int)this.data + 92);
			}
			set
			{
				*(float*)((int)this.data + 92) = value;
			}
		}

		[MyDocAttr (typeof(global::NxUserContactModify.NxContactCallbackData), "dynamicFriction0", false)]
		public unsafe float DynamicFriction0
		{
			get
			{
				return *(float*)((int)this.data + 96);
			}
			set
			{
				*(float*)((int)this.data + 96) = value;
			}
		}

		[MyDocAttr (typeof(global::NxUserContactModify.NxContactCallbackData), "dynamicFriction1", false)]
		public unsafe float DynamicFriction1
		{
			get
			{
				return *(float*)((int)this.data + 100);
			}
			set
			{
				*(float*)((int)this.data + 100) = value;
			}
		}

		[MyDocAttr (typeof(global::NxUserContactModify.NxContactCallbackData), "restitution", false)]
		public unsafe float Restitution
		{
			get
			{
				return *(float*)((int)this.data + 104);
			}
			set
			{
				*(float*)((int)this.data + 104) = value;
			}
		}

		private void Dispose_destructor ()
		{
		}

		protected unsafe ContactCallbackData (global::NxUserContactModify.NxContactCallbackData* data) : base (data)
		{
		}

		protected override void Dispose ([MarshalAs (UnmanagedType.U1)] bool A_1)
		{
			// The finally makes sure the base class clears data even if this class's own cleanup
			// throws.
			if (A_1)
			{
				try
				{
					this.Dispose_destructor ();
				}
				finally
				{
					base.Dispose (true);
				}
			}
			else
			{
				base.Dispose (false);
			}
		}
	}
}
