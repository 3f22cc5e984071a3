/*
 * Opaque 16-byte native structure with no managed fields, kept for interop.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

[StructLayout(LayoutKind.Sequential, Size = 16), NativeCppClass]
internal struct _CUSTOM_SYSTEM_EVENT_TRIGGER_CONFIG { }
