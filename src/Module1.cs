using System.Runtime.InteropServices;

/// <summary>
/// The module's native imports: GDI, user32's FillRect, the display host and the C++ runtime.
/// </summary>
internal static unsafe class Module1
{
    /// <summary>
    /// Indices of the stock objects for GetStockObject.
    /// </summary>
    internal const int NULL_BRUSH = 5;
    internal const int NULL_PEN = 8;

    [DllImport("gdi32")]
    internal static extern HPEN__* CreatePen(int style, int width, uint color);

    [DllImport("gdi32")]
    internal static extern HBRUSH__* CreateSolidBrush(uint color);

    [DllImport("gdi32")]
    internal static extern int DeleteObject(void* gdiObject);

    [DllImport("gdi32")]
    internal static extern void* GetStockObject(int index);

    [DllImport("gdi32")]
    internal static extern void* SelectObject(DeviceContextHandle* dc, void* gdiObject);

    [DllImport("gdi32")]
    internal static extern int Rectangle(DeviceContextHandle* dc, int left, int top, int right, int bottom);

    [DllImport("gdi32")]
    internal static extern int Ellipse(DeviceContextHandle* dc, int left, int top, int right, int bottom);

    [DllImport("user32")]
    internal static extern int FillRect(DeviceContextHandle* dc, tagRECT* rect, HBRUSH__* brush);

    /// <summary>
    /// The display calls back with its window coordinates, its device context and the object's
    /// private data for each registered user object it repaints.
    /// </summary>
    [DllImport("OverlayDisplay")]
    internal static extern void AddUserObject(void* display, int id, tagPOINT* vertices, int count,
        delegate* unmanaged<void*, void*, DeviceContextHandle*, tagPOINT*, int, byte, void> paint, void* privateData);

    [DllImport("OverlayDisplay")]
    internal static extern void RemoveUserObject(void* display, int id);

    [DllImport("msvcp140", CallingConvention = CallingConvention.Cdecl)]
    internal static extern void __ExceptionPtrCopy(std.exception_ptr* destination, std.exception_ptr* source);

    [DllImport("msvcp140", CallingConvention = CallingConvention.Cdecl)]
    internal static extern void __ExceptionPtrDestroy(std.exception_ptr* exceptionPtr);
}
