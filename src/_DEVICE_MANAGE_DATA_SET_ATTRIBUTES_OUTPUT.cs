/*
 * Opaque 36-byte native structure, marked UnsafeValueType, without managed fields.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

[StructLayout(LayoutKind.Sequential, Size = 36), NativeCppClass, UnsafeValueType]
internal struct _DEVICE_MANAGE_DATA_SET_ATTRIBUTES_OUTPUT { }
