// Stand-in for the C runtime's headers (ehdata.h, winnt.h) that the wrapper's C++/CLI start-up
// code declares its exception helpers with: opaque, reached through pointers only.

/// <summary>The C++ throw information the compiler emits for a thrown type.</summary>
public struct _s__ThrowInfo
{
}

/// <summary>The exception record and context of a structured exception.</summary>
public struct _EXCEPTION_POINTERS
{
}
