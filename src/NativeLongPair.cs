/*
 * Opaque 8-byte native value with no managed fields, kept for interop.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

[StructLayout(LayoutKind.Sequential, Size = 8), NativeCppClass]
internal struct NativeLongPair
{
}
