/*
 * Opaque 16-byte native structure, marked UnsafeValueType, without managed fields.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

[StructLayout(LayoutKind.Sequential, Size = 16), NativeCppClass, UnsafeValueType]
internal struct _DEVICE_DATA_SET_RANGE { }
