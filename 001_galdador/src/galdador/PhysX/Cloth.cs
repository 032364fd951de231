using System;
using StructDoesntDieWithPointer = System.IntPtr;
using System.Runtime.InteropServices;
using System.Runtime.ExceptionServices;
using System.Xml.Serialization;
using Microsoft.Xna.Framework;
using Cdecl = System.Runtime.InteropServices.CallingConvention;

namespace galdador.PhysX
{
    public partial class Cloth : ClothBase
    {
        internal GroupsMask proxyGroupsMask;
        internal MeshData proxyMeshData;

        #region Custom code
        /// <summary>
        /// The finalizer path has nothing of its own to release here, so this is intentionally
        /// empty.
        /// </summary>
        private void CustomDtorOnly() { }
        #endregion


        #region Properties

        public Scene Scene
        {
            get
            {
                // The scene is the owner of this cloth, so no separate field is kept for it.
                return Owner;
            }
        }

        #endregion

        #region Methods

        /// <summary>
        /// Attaches the cloth to the core of the given actor.
        /// </summary>
        /// <param name="Actor">The actor to attach to.</param>
        /// <param name="ImpulseThreshold">Required impulse before the attachment tears off.</param>
        /// <param name="PenetrationDepth">Allowed penetration depth.</param>
        public void AttachToCore(Actor Actor, float ImpulseThreshold, float PenetrationDepth)
        {
            // Forwards to the four-argument overload with 0 as the last argument.
            AttachToCore(Actor, ImpulseThreshold, PenetrationDepth, 0);
        }

        /// <summary>
        /// Attaches the cloth to the core of the given actor.
        /// </summary>
        /// <param name="Actor">The actor to attach to.</param>
        /// <param name="ImpulseThreshold">Required impulse before the attachment tears off.</param>
        public void AttachToCore(Actor Actor, float ImpulseThreshold)
        {
            // Forwards with 0 for the penetration depth and 0 for the last argument.
            AttachToCore(Actor, ImpulseThreshold, 0, 0);
        }

        /// <summary>
        /// Writes the data of a cloth instance into a stream.
        /// You can use the stream data to re-construct a cloth using instantiateCloth with NX_PF_DEFORMABLE_HARDWARE or NX_PF_DEFORMABLE_SOFTWARE plugin.
        /// </summary>
        /// 
        /// <param name="Stream">the stream to which the data shall be written</param>
        public void SaveStateToStream(System.IO.Stream Stream)
        {
            // Forwards with false as the second argument.
            SaveStateToStream(Stream, false);
        }

        /// <summary>
        /// Deletes this object if owned.
        /// Internal dtor.
        /// </summary>
        [HandleProcessCorruptedStateExceptions]
        protected override void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
        {
            // Explicit disposal runs CustomDtor. The finally block makes sure base.Dispose(true)
            // still runs if CustomDtor throws.
            if (disposing)
            {
                try
                {
                    CustomDtor();
                }
                finally
                {
                    base.Dispose(true);
                }
            }
            else
            {
                // The finalizer path calls only CustomDtorOnly, and the base class is still
                // disposed with false.
                try
                {
                    CustomDtorOnly();
                }
                finally
                {
                    base.Dispose(false);
                }
            }
        }

        #endregion

    }
}
