/*
 * Opaque 48-byte native structure with no managed fields, kept for interop.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

[StructLayout(LayoutKind.Sequential, Size = 48), NativeCppClass]
internal struct tagMSG
{
}
