/*
 * Opaque 47-byte native block, marked UnsafeValueType, without managed fields.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

[StructLayout(LayoutKind.Sequential, Size = 47), NativeCppClass, UnsafeValueType]
internal struct NativeBlock47
{
}
