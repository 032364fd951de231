using Mogre;
using System;
using System.Runtime.InteropServices;

namespace Mogre.PhysX
{
    public struct ActiveTransform
    {
        internal unsafe NxActiveTransform* data;

        /// <summary>
        /// The struct holds a raw pointer and copies nothing, so a value is valid only as long as
        /// the native transform array it points into.
        /// </summary>
        internal unsafe ActiveTransform(NxActiveTransform* data)
        {
            this.data = data;
        }

        /// <summary>
        /// Contains the new world transform for the actor.
        /// </summary>
        public unsafe Matrix4 Actor2World
        {
            // Each read converts the native pose again into a Mogre Matrix4, so reading twice
            // gives two separate copies.
            get { return data->actor2World.Fill(); }
        }

        /// <summary>
        /// Does the same as the constructor: it wraps the pointer without checking it for null.
        /// </summary>
        internal static unsafe ActiveTransform Cast(NxActiveTransform* ptr)
        {
            ActiveTransform at;
            at.data = ptr;
            return at;
        }
    }

    [System.Reflection.DefaultMemberAttribute("Item")]

    public class ActiveTransforms : CollectionWrapper
    {
        /// <summary>
        /// The native count is unsigned; a count above int.MaxValue would not fit after the cast to
        /// int.
        /// </summary>
        internal unsafe ActiveTransforms(NxActiveTransform* ats, uint atc) : base(ats, (int)atc)
        {
        }

        void InitRefMembers()
        {
        }

        #region IDisposable
        /// <summary>
        /// Required dispose override for IDisposable class.
		///
		/// Implements a dispose pattern as described here:
		/// http://msdn.microsoft.com/en-us/library/b1yfkh5e.aspx
        /// </summary>
        /// <param name="disposing">Disposing</param>
        protected override void Dispose([MarshalAsAttribute(UnmanagedType.U1)]
        bool disposing)
        {
            if (disposing)
            {
                // The try is empty because this class has no native resources of its own; the base
                // class still runs its cleanup.
                try
                {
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
    }
}
