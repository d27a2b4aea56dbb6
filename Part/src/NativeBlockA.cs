/*
 * Opaque value type marked for native C++ interop, exposing a pointer-based copy helper that takes
 * the target first and the source second.
 */
#pragma warning disable 1591

using System.Runtime.CompilerServices;
using Microsoft.VisualC;

[NativeCppClass]
[DebugInfoInPDB]
[MiscellaneousBits(64)]
internal struct NativeBlockA
{
    public static unsafe void CopyFrom(NativeBlockA* target, NativeBlockA* source)
    {
    }
}
