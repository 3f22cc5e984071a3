/*
 * Opaque 48-byte native structure, marked UnsafeValueType, without managed fields.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

[StructLayout(LayoutKind.Sequential, Size = 48), NativeCppClass, UnsafeValueType]
internal struct _stat64i32 { }
