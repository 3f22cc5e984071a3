/*
 * Opaque 16-byte native exception pointer. Copy-initialization passes both pointers to a Module1
 * helper, and destruction passes the pointer to a second Module1 helper.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
namespace std
{
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 16)]
    internal struct exception_ptr
    {
        [SpecialName]
        unsafe public static void op_InitAssign(exception_ptr* destination, exception_ptr* source) { Module1.__ExceptionPtrCopy(destination, source); }

        [SpecialName]
        unsafe public static void op_Finalize(exception_ptr* exceptionPtr) { Module1.__ExceptionPtrDestroy(exceptionPtr); }
    }
}
