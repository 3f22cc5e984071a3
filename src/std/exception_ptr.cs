using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
namespace std
{
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 16)]
    internal struct exception_ptr
    {
        [SpecialName]
        unsafe public static void op_InitAssign(exception_ptr* A_0, exception_ptr* A_1) { Module1.__ExceptionPtrCopy(A_0, A_1); }

        [SpecialName]
        unsafe public static void op_Finalize(exception_ptr* A_0) { Module1.__ExceptionPtrDestroy(A_0); }
    }
}
