/*
 * Opaque 38-byte native block, marked UnsafeValueType, without managed fields.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

[StructLayout(LayoutKind.Sequential, Size = 38), UnsafeValueType, NativeCppClass]
internal struct NativeBlock38
{
}
