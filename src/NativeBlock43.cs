/*
 * Opaque 43-byte native block, marked UnsafeValueType, without managed fields.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

[StructLayout(LayoutKind.Sequential, Size = 43), NativeCppClass, UnsafeValueType]
internal struct NativeBlock43 { }
