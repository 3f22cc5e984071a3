/*
 * Opaque 28-byte native structure with no managed fields, kept for interop.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

[NativeCppClass,StructLayout(LayoutKind.Sequential, Size = 28)]
internal struct _s__ThrowInfo
{
}
