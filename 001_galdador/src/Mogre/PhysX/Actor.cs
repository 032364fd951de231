using Mogre;
using System;
using System.Collections.ObjectModel;
using System.Runtime.InteropServices;

namespace Mogre.PhysX
{
    public partial class Actor : ManagedObject
    {
        #region Fields

        /// <summary>
        /// A user assigned value for pairing custom actor data to an actor.
        /// </summary>
        internal Object user;

        /// <summary>
        /// The actors associated templated user data.
        /// </summary>
        internal UserDataWrapper First;

        /// <summary>
        /// These three fields are returned as they are by the Shapes, ActorFlags and BodyFlags
        /// properties; nothing shown here assigns them, so they read as null until set elsewhere.
        /// </summary>
        ReadOnlyCollection<Shape> shapelist;
        ProxyActorFlags flags;
        ProxyBodyFlags bodyflags;

        /// <summary>
        /// A static counter for the instances of this wrapper class.
        /// </summary>
        static int counter = 0;

        #endregion

        #region Properties

        /// <summary>
        /// A user assigned value for pairing custom actor data to an actor.
        /// </summary>
        public Object UserData
        {
            // The value is stored without being copied or checked, so null is allowed and the
            // caller keeps ownership of the object.
            get { return user; }
            set { user = value; }
        }

        /// <summary>
        /// Return the scene who owns this wrapper class.
        /// </summary>
        public Scene Scene
        {
            // The owning scene comes from the base class; the actor does not keep its own
            // reference to it.
            get { return Owner; }
        }

        /// <summary>
        /// The flags of this actor.
        /// </summary>
        public ProxyActorFlags ActorFlags
        {
            get { return flags; }
        }

        /// <summary>
        /// Hints to skip certain simulation code for this actor. Read-only.
        /// </summary>
        public ProxyBodyFlags BodyFlags
        {
            get { return bodyflags; }
        }

        /// <summary>
        /// Returns all shapes that belong to this actor object.
        /// </summary>
        public ReadOnlyCollection<Shape> Shapes
        {
            get { return shapelist; }
        }

        #endregion

        #region IDisposable
        /// <summary>
        /// Required dispose override for IDisposable class.
		///
		/// Implements a dispose pattern as described here:
		/// http://msdn.microsoft.com/en-us/library/b1yfkh5e.aspx
        /// </summary>
        /// <param name="disposing">Disposing</param>
        protected override void
            Dispose([MarshalAsAttribute(UnmanagedType.U1)] bool disposing)
        {
            // The managed cleanup runs only when called from Dispose; on the finalizer path the
            // native side is not touched here and only the base class is told.
            if (disposing)
            {
                try
                {
                    // ReleaseNative sits in a try so that base.Dispose(true) still runs if it
                    // throws, leaving the base state consistent.
                    ReleaseNative();
                }
                finally
                {
                    // Call the parent's destructor.
                    base.Dispose(true);
                }
            }
            else
                base.Dispose(false);
        }
        #endregion

        /// <summary>
        /// A sub-class for obtaining actor flags.
        /// </summary>
        public class ProxyActorFlags : Flags
        {
            /// <summary>
            /// Both flag proxies wrap the same native actor pointer, so they stay valid only while
            /// that actor lives.
            /// </summary>
            internal unsafe ProxyActorFlags(NxActor* data) : base(data)
            {
            }
        }

        /// <summary>
        /// A sub-class for obtaining body flags.
        /// </summary>
        public class ProxyBodyFlags : Flags
        {
            internal unsafe ProxyBodyFlags(NxActor* data) : base(data)
            {
            }
        }
    }
}
