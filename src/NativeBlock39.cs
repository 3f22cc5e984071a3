/*
 * Opaque 39-byte native block, marked UnsafeValueType, without managed fields.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

[StructLayout(LayoutKind.Sequential, Size = 39), NativeCppClass, UnsafeValueType]
internal struct NativeBlock39
{
}
