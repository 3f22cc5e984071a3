/*
 * Opaque 28-byte native block with no managed fields, kept for interop.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

[StructLayout(LayoutKind.Sequential, Size = 28), NativeCppClass]
internal struct NativeBlock28
{
}
