/*
 * Opaque 20-byte native block with no managed fields, kept for interop.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

[StructLayout(LayoutKind.Sequential, Size = 20), NativeCppClass]
internal struct NativeBlock20
{
}
