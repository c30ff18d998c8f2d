namespace System.Runtime.CompilerServices;

/// <summary>
/// Compiler marker for init accessors, which net48 lacks; records need it.
/// </summary>
internal static class IsExternalInit { }
