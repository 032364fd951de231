using System;
using System.Runtime.ExceptionServices;
using Microsoft.Xna.Framework;

namespace galdador.PhysX
{
	/// <summary>
	/// A <see cref="ClothMesh"/> is needed to describe the topology of a cloth object.
	/// </summary>
	/// <remarks>
	/// All parts of a cloth object that share physical properties can share the same
	/// cloth mesh. The data in the cloth mesh cannot be changed after the mesh has
	/// been created, in contrast to the data in the <see cref="Cloth"/> class.
	/// </remarks>
	public partial class ClothMesh : DisposableAdapter, INxObject<ClothMesh>
	{
		internal unsafe ClothMesh(Physics Physics, NxClothMesh* data)
			: base(data)
		{
			// The flag is set only after Register returns, so the native wrapper is released here
			// only when registration throws. That keeps a half-built mesh from leaking, and a
			// registered one is never torn down by its own constructor.
			bool ok = false;
			try
			{
				Register(Physics);
				ok = true;
			}
			finally
			{
				if (!ok)
					base.Dispose(true);
			}
		}

		#region IDisposable Members

		/// <summary>
		/// This attribute lets corrupted-state exceptions from native calls reach this method's
		/// handlers, so base.Dispose still runs after a native fault in Destroy.
		/// </summary>
		[HandleProcessCorruptedStateExceptions]
		protected override void Dispose(bool disposing)
		{
			if (disposing)
			{
				// Destroy runs first, while the wrapper still holds its native pointer. The
				// finally makes base.Dispose(true) run even if Destroy throws.
				try
				{
					Destroy();
				}
				finally
				{
					base.Dispose(true);
				}
			}
			else
			{
				// On the finalizer path Destroy is skipped and only the base cleanup runs.
				base.Dispose(false);
			}
		}

		#endregion
	}

	/// <summary>
	/// A <see cref="SoftBodyMesh"/> is needed to describe the physical properties, the vertex layout, the face indices,
	/// and so on, of a softbody object.
	/// </summary>
	/// <remarks>
	/// All parts of a softbody that share physical properties can share the same
	/// softbody mesh. The data in the softbody mesh cannot be changed after the mesh has
	/// been created, in contrast to the data in the <see cref="SoftBody"/> class.
	/// </remarks>
	public partial class SoftBodyMesh : DisposableAdapter, INxObject<SoftBodyMesh>
	{
		internal unsafe SoftBodyMesh(Physics Physics, NxSoftBodyMesh* data)
			: base(data)
		{
			// Same guard as ClothMesh: the wrapper is released only when Register throws.
			bool ok = false;
			try
			{
				Register(Physics);
				ok = true;
			}
			finally
			{
				if (!ok)
					base.Dispose(true);
			}
		}

		#region IDisposable Members

		[HandleProcessCorruptedStateExceptions]
		protected override void Dispose(bool disposing)
		{
			// Destroy runs before base.Dispose, and base.Dispose runs even if Destroy throws.
			if (disposing)
			{
				try
				{
					Destroy();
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

	/// <summary>
	/// An <see cref="EffectorDesc"/> can be used to describe an effector.
	/// </summary>
	/// <remarks>
	/// Currently, there is only one effector type supported: Spring/Damper.
	/// </remarks>
	/// <seealso cref="SpringAndDamperEffectorDesc"/>
	public class EffectorDesc : DisposableAdapter, INxSubImpl<EffectorDesc>
	{
		/// <summary>
		/// This wraps a native descriptor pointer. Unlike the meshes, it does not register with an
		/// owner.
		/// </summary>
		internal unsafe EffectorDesc(NxEffectorDesc* subclassptr)
			: base(subclassptr)
		{
		}

		#region INxSubImpl<EffectorDesc> Members

		/// <summary>
		/// The base descriptor has no fields of its own to reset.
		/// </summary>
		void INxSubImpl<EffectorDesc>.ClearImpl()
		{
		}

		#endregion

		/// <summary>
		/// Determines the effectors type.
		/// </summary>
		internal unsafe NxEffectorDesc* data { get { return (NxEffectorDesc*)ptr; } }
		public unsafe EffectorTypes Type { get { return (EffectorTypes)data->type; } }

		#region IDisposable Members

		[HandleProcessCorruptedStateExceptions]
		protected override void Dispose(bool disposing)
		{
			if (disposing)
			{
				// The try block is empty, so disposal reduces to base.Dispose. It is kept in the
				// same shape as the other wrappers.
				try
				{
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

	/// <summary>
	/// A <see cref="SpringAndDamperEffectorDesc"/> can be used to describe a <see cref="SpringAndDamperEffector"/>
	/// </summary>
    public partial class SpringAndDamperEffectorDesc : EffectorDesc, INxSubImpl<EffectorDesc>
    {
        /// <summary>
        /// This hides the base pointer with a typed view of the same memory. It is only meaningful
        /// when the wrapped descriptor really is a spring-and-damper descriptor.
        /// </summary>
        internal new unsafe NxSpringAndDamperEffectorDesc* data
        { get { return (NxSpringAndDamperEffectorDesc*)base.data; } }

        /// <summary>
        /// This returns the same typed pointer as the data property, for callers that pass it on to
        /// native code.
        /// </summary>
        internal unsafe NxSpringAndDamperEffectorDesc* GetNx()
        { return (NxSpringAndDamperEffectorDesc*)base.data; }

        /// <summary>
        /// Wraps an unmanaged descriptor and returns a new <see cref="SpringAndDamperEffectorDesc"/>.
        /// </summary>
        internal static unsafe SpringAndDamperEffectorDesc Wrap(NxSpringAndDamperEffectorDesc* desc)
        { return new SpringAndDamperEffectorDesc(desc); }

        #region INxSubImpl<EffectorDesc> Members

        /// <summary>
        /// There is nothing subclass-specific to clear.
        /// </summary>
        void INxSubImpl<EffectorDesc>.ClearImpl()
        {
        }

        #endregion

        /// <summary>
        /// The first attachment point.
        /// <para>If NULL, the first attachment point is attached to the scene's static environment.</para>
        /// </summary>
        public unsafe Actor Body1
        {
            get
            {
                // A null native pointer means the static environment, and it is reported as a null
                // Actor.
                NxActor* p = data->body1;
                if (p != null)
                    return Actor.CastUserDataOrNull(p->userData);
                else return null;

            }
            // Assigning null attaches this point to the static environment. Otherwise the actor's
            // native pointer is stored, not the managed object.
            set { data->body1 = value == null ? null : ((Actor)value).ptr; }
        }

        /// <summary>
        /// The second attachment point.
        /// <para>If NULL, the second attachment point is attached to the scene's static environment.</para>
        /// </summary>
        public unsafe Actor Body2
        {
            get
            {
                // This follows the same null rule as Body1.
                NxActor* p = data->body2;
                if (p != null)
                    return Actor.CastUserDataOrNull(p->userData);
                else return null;
            }
            // As with Body1, null means the static environment.
            set { data->body2 = value == null ? null : ((Actor)value).ptr; }
        }

        /// <summary>
        /// see <see cref="NxEffectorDesc.pos1"/>
        /// </summary>
        [MyDocAttr(typeof(NxEffectorDesc), "pos1", false)]
        public unsafe Vector3 Position1
        { get { return Module1.ToXna(&data->pos1); } }


        /// <summary>
        /// see <see cref="NxEffectorDesc.pos2"/>
        /// </summary>
        [MyDocAttr(typeof(NxEffectorDesc), "pos2", false)]
        public unsafe Vector3 Position2
        { get { return Module1.ToXna(&data->pos2); } }

        /// <summary>
        /// see <see cref="NxSpringAndDamperEffectorDesc.springDistCompressSaturate"/>
        /// </summary>
        [MyDocAttr(typeof(NxEffectorDesc), "springDistCompressSaturate", false)]
        public unsafe float SpringDistanceCompressSaturate
        {
            // Every property reads and writes the native descriptor directly, and no range checks
            // are made here.
            get { return data->springDistCompressSaturate; }
            set { data->springDistCompressSaturate = value; }
        }

        /// <summary>
        /// see <see cref="NxSpringAndDamperEffectorDesc.springDistRelaxed"/>
        /// </summary>
        [MyDocAttr(typeof(NxEffectorDesc), "springDistRelaxed", false)]
        public unsafe float SpringDistanceRelaxed
        {
            get { return data->springDistRelaxed; }
            set { data->springDistRelaxed = value; }
        }

        /// <summary>
        /// see <see cref="NxSpringAndDamperEffectorDesc.springMaxCompressForce"/>
        /// </summary>
        [MyDocAttr(typeof(NxEffectorDesc), "springMaxCompressForce", false)]
        public unsafe float SpringMaxCompressForce
        {
            get { return data->springMaxCompressForce; }
            set { data->springMaxCompressForce = value; }
        }

        /// <summary>
        /// see <see cref="NxSpringAndDamperEffectorDesc.springMaxStretchForce"/>
        /// </summary>
        [MyDocAttr(typeof(NxEffectorDesc), "springMaxStretchForce", false)]
        public unsafe float SpringMaxStretchForce
        {
            get { return data->springMaxStretchForce; }
            set { data->springMaxStretchForce = value; }
        }

        /// <summary>
        /// see <see cref="NxSpringAndDamperEffectorDesc.damperVelCompressSaturate"/>
        /// </summary>
        [MyDocAttr(typeof(NxEffectorDesc), "damperVelCompressSaturate", false)]
        public unsafe float DamperVelocityCompressSaturate
        {
            get { return data->damperVelCompressSaturate; }
            set { data->damperVelCompressSaturate = value; }
        }

        /// <summary>
        /// see <see cref="NxSpringAndDamperEffectorDesc.damperVelStretchSaturate"/>
        /// </summary>
        [MyDocAttr(typeof(NxEffectorDesc), "damperVelStretchSaturate", false)]
        public unsafe float DamperVelocityStretchSaturate
        {
            get { return data->damperVelStretchSaturate; }
            set { data->damperVelStretchSaturate = value; }
        }

        /// <summary>
        /// see <see cref="NxSpringAndDamperEffectorDesc.damperMaxCompressForce"/>
        /// </summary>
        [MyDocAttr(typeof(NxEffectorDesc), "damperMaxCompressForce", false)]
        public unsafe float DamperMaxCompressForce
        {
            get { return data->damperMaxCompressForce; }
            set { data->damperMaxCompressForce = value; }
        }

        /// <summary>
        /// see <see cref="NxSpringAndDamperEffectorDesc.damperMaxStretchForce"/>
        /// </summary>
        [MyDocAttr(typeof(NxEffectorDesc), "damperMaxStretchForce", false)]
        public unsafe float DamperMaxStretchForce
        {
            get { return data->damperMaxStretchForce; }
            set { data->damperMaxStretchForce = value; }
        }
        #region IDisposable Members

        [HandleProcessCorruptedStateExceptions]
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                try
                {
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

	/// <summary>
	/// An <see cref="Effector"/> can be attached to <see cref="Actor"/>s and influence their motion. 
	/// </summary>
	/// <seealso cref="SpringAndDamperEffector"/>
	public partial class Effector : DisposableAdapter, IAbstractInstance<Effector>
	{
		internal static unsafe Effector Wrap(NxEffector* a)
		{
			// Spring-and-damper is the only effector type, so every native effector is wrapped as
			// a SpringAndDamperEffector.
			NxSpringAndDamperEffector* e = Module1.NxEffector_isSpringAndDamperEffector(a);
			while (e == null) { e = Module1.NxEffector_isSpringAndDamperEffector(a); }
			return SpringAndDamperEffector.Wrap(e);
		}

		/// <summary>
		/// The owner is assumed to be a Scene. Any other owner makes this cast throw
		/// InvalidCastException.
		/// </summary>
		public Scene Scene
		{
			// Owner is whatever the effector registered with. The cast succeeds only when that is
			// a Scene.
			get { return (Scene)Owner; }
		}

		#region IDisposable Members

		/// <summary>
		/// Destroy runs before base.Dispose, and the finally keeps base disposal even when Destroy
		/// throws.
		/// </summary>
		[HandleProcessCorruptedStateExceptions]
		protected override void Dispose(bool disposing)
		{
			if (disposing)
			{
				try
				{
					Destroy();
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

	/// <summary>
	/// A <see cref="SpringAndDamperEffector"/> is a <see cref="Effector"/> type that can be attached
	/// to <see cref="Actor"/>s. Once attached, it is capable of generating forces acting on the
	/// <see cref="Actor"/>s it is attached to.
	/// </summary>
	/// <seealso cref="Effector"/>
	/// <seealso cref="SpringAndDamperEffectorDesc"/>
	public class SpringAndDamperEffector : Effector
	{
		/// <summary>
		/// This is a typed view of the base pointer and holds no copy of the native data.
		/// </summary>
		internal new unsafe NxSpringAndDamperEffector* ptr
		{ get { return (NxSpringAndDamperEffector*)base.ptr; } }

		/// <summary>
		/// This returns the same pointer as the ptr property.
		/// </summary>
		internal unsafe NxSpringAndDamperEffector* GetNx()
		{ return (NxSpringAndDamperEffector*)base.ptr; }

		/// <summary>
		/// The constructor is private, so instances come only from Wrap.
		/// </summary>
		private unsafe SpringAndDamperEffector(NxSpringAndDamperEffector* a)
			: base((NxEffector*)a)
		{
		}

        /// <summary>
        /// Each call creates a new managed wrapper, so two calls with the same pointer give
        /// distinct objects.
        /// </summary>
        internal static unsafe SpringAndDamperEffector Wrap(NxSpringAndDamperEffector* effectorptr)
		{ return new SpringAndDamperEffector(effectorptr); }

		/// <summary>
		/// This method is private and empty. Native release happens when base.Dispose calls
		/// Effector's own Destroy.
		/// </summary>
		private void Destroy()
		{
		}

		#region IDisposable Members

		/// <summary>
		/// This subclass's Destroy runs first, then Effector.Dispose, which destroys the native
		/// effector. The finally keeps that order even if the first step throws.
		/// </summary>
		[HandleProcessCorruptedStateExceptions]
		protected override void Dispose(bool disposing)
		{
			if (disposing)
			{
				try
				{
					Destroy();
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
