using System;
using System.Runtime.InteropServices;

namespace galdador.PhysX
{
    /// <summary>
    /// A scene of a Physics: the wrapper of an NxScene, which owns the scene's actors, shapes,
    /// joints, materials, fluids, cloths, soft bodies, force fields and effectors. The native
    /// scene's userData holds a GCHandle to its wrapper, so that a callback finds it again.
    /// </summary>
    public partial class Scene : ObjectLink
    {
        /// <summary>
        /// The descriptor the scene was made from, kept while the scene lives: its user callbacks
        /// are the ones the native scene calls.
        /// </summary>
        internal SceneDesc desc;

        internal unsafe Scene(Physics physics, SceneDesc desc, NxScene* ptr) : base(ptr)
        {
            this.desc = desc;
            Register(physics);
            HoldUserData();
        }

        internal static unsafe Scene CastUserDataOrNull(int userData)
        {
            return UserDataTarget((void*)userData) as Scene;
        }

        protected override void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
        {
            desc = null;
            base.Dispose(disposing);
        }
    }
}
