// Stand-in for the PhysX 2.8.1 SDK's NXU_helper headers (NXU_helper.h, NXU_schema.h): the
// collection and file types and the notify and error report classes galdador.PhysX uses.
// The SDK itself exists for 32-bit Windows only.

namespace NXU
{
    /// <summary>A collection of SDK objects read from or saved to a file.</summary>
    public struct NxuPhysicsCollection
    {
    }

    /// <summary>Passed as the cast of galdador's NXUFileTypes, whose values it shares.</summary>
    public enum NXU_FileType
    {
    }
}

/// <summary>The callbacks NXU calls while it creates the objects of a collection.</summary>
public struct NXU_userNotify
{
}

/// <summary>The sink NXU reports its errors to.</summary>
public struct NXU_errorReport
{
}
