/*
 * Opaque 72-byte native structure with no managed fields, kept for interop.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

[StructLayout(LayoutKind.Sequential, Size = 72), NativeCppClass]
internal struct _TP_CALLBACK_ENVIRON_V3
{
}
