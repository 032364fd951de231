using System;

namespace galdador.PhysX
{
    /// <summary>
    /// This class provides an interface on a remote debugger connection.
    /// 
    /// @see NxPhysicsSDK.createDebugger(), NxPhysicsSDK.destroyDebugger()
    /// </summary>
    public class RemoteDebugger : RemoteDebuggerBase
    {
        unsafe internal RemoteDebugger(NxRemoteDebugger* ptr)
            : base(ptr)
        {
        }

        public bool Connect(String Host)
        {
            // Uses a fixed port of 5425. Call the two-argument overload to reach a different port.
            return Connect(Host, 5425);
        }
    }
}
