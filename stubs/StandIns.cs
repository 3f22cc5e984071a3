// The host side's calls into the stand-ins in stubs/ (gdi32.c and OverlayDisplay.c), for the
// tests and the example: a memory device context and its record, a display and a plug-in.
using System;
using System.Runtime.InteropServices;

static class StandIns
{
    [DllImport("gdi32")]
    public static extern IntPtr CreateCompatibleDC(IntPtr dc);

    [DllImport("gdi32")]
    public static extern int DeleteDC(IntPtr dc);

    [DllImport("gdi32")]
    public static extern int GetObjectType(IntPtr gdiObject);

    [DllImport("gdi32")]
    private static extern IntPtr GetRecordedLines(IntPtr dc);

    public static string RecordedLines(IntPtr dc) => Marshal.PtrToStringUTF8(GetRecordedLines(dc));

    [DllImport("OverlayDisplay")]
    public static extern IntPtr CreateDisplay();

    [DllImport("OverlayDisplay")]
    public static extern void FreeDisplay(IntPtr display);

    [DllImport("OverlayDisplay")]
    public static extern void RepaintDisplay(IntPtr display, IntPtr dc, [MarshalAs(UnmanagedType.U1)] bool dragging);

    [DllImport("OverlayDisplay")]
    public static extern IntPtr CreatePlugIn();

    [DllImport("OverlayDisplay")]
    public static extern int GetPlugInReferences(IntPtr plugIn);
}
