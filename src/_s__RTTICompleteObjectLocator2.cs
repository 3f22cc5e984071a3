/*
 * Opaque 36-byte native structure with no managed fields, kept for interop.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

[NativeCppClass, StructLayout(LayoutKind.Sequential, Size = 36)]
internal struct _s__RTTICompleteObjectLocator2
{
}
