/*
 * Sequential 16-byte layout of four ints holding the Win32 RECT edge coordinates.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

[StructLayout(LayoutKind.Sequential, Size = 16), NativeCppClass]
internal struct tagRECT
{
    public int left;
    public int top;
    public int right;
    public int bottom;
}
