/*
 * Opaque 28-byte native structure, marked UnsafeValueType, without managed fields.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

[StructLayout(LayoutKind.Sequential, Size = 28), NativeCppClass, UnsafeValueType]
internal struct _DEVICE_DSM_DEFINITION { }
