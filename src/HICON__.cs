/*
 * Opaque 4-byte native value with no managed fields, kept for interop.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

[StructLayout(LayoutKind.Sequential, Size = 4), NativeCppClass]
internal struct HICON__ { }
