/*
 * Opaque 64-byte native record holding a nested opaque 32-byte parameter block, both without
 * managed fields.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

[NativeCppClass, StructLayout(LayoutKind.Sequential, Size = 64)]
internal struct EHExceptionRecord
{
    [CLSCompliant(false), NativeCppClass, StructLayout(LayoutKind.Sequential, Size = 32)]
    unsafe public struct EHParameters
    {
    }
}
