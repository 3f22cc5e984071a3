/*
 * Exercises overlay user objects and the plug-in wrapper against a display and a recording device
 * context from StandIns. A repaint raises each attached object's Paint event with its vertices and
 * a dragging flag, and the handler's GDI calls are recorded per device context. Further tests
 * confirm that disposed or garbage-collected objects stop painting, and that a plug-in loses its
 * references exactly once, whether through Dispose or the finalizer.
 */
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Runtime.CompilerServices;
using Evtetix.Cvb.Aux.Drawing;
using Evtetix.Cvb.Aux.Overlays;
using Xunit;

public class OverlayTests : IDisposable
{
    /// <summary>
    /// Minimal subclass so the tests can create a user object.
    /// </summary>
    class Stroke : UserObjectBase { }

    /// <summary>
    /// xUnit builds one instance per test and calls Dispose afterwards, so each test gets a fresh
    /// display and context.
    /// </summary>
    readonly IntPtr display = StandIns.CreateDisplay();
    readonly IntPtr dc = StandIns.CreateCompatibleDC(IntPtr.Zero);

    public void Dispose()
    {
        StandIns.FreeDisplay(display);
        StandIns.DeleteDC(dc);
    }

    [Fact]
    public void RepaintRaisesPaintThatDrawsOnTheDisplaysDeviceContext()
    {
        var vertices = new[] { new Point(1, 2), new Point(3, 4) };
        var stroke = new Stroke();
        PaintEventArgs painted = null;
        stroke.Paint += (sender, e) =>
        {
            painted = e;
            using var pen = new UnmanagedPen(DashStyle.Dot, 2, Color.Blue);
            using var brush = new UnmanagedBrush(Color.FromArgb(255, 128, 0));
            e.UnmanagedGraphics.DrawRectangle(pen, new Rectangle(10, 20, 30, 40));
            e.UnmanagedGraphics.DrawEllipse(pen, new Rectangle(0, 0, 5, 5));
            e.UnmanagedGraphics.FillRectangle(brush, new RectangleF(0.5f, 1.4f, 2f, 2.5f));
            e.UnmanagedGraphics.FillEllipse(brush, new Rectangle(1, 1, 2, 2));
        };
        stroke.AddToDisplay(display, 7, vertices);

        StandIns.RepaintDisplay(display, dc, true);

        Assert.Equal(vertices, painted.Vertices);
        // The true passed to RepaintDisplay is expected to surface as Dragging.
        Assert.True(painted.Dragging);
        // Rectangles arrive as left,top,right,bottom, so 10,20,30,40 becomes 10,20,40,60, and the
        // float rectangle's 0.5,1.4 to 2.5,3.9 comes out as 1,1,3,4. Colors use the GDI COLORREF
        // byte order, with blue in the high byte, so Blue reads 0xFF0000 and (255,128,0) reads
        // 0x0080FF.
        Assert.Equal(
            "Rectangle 10,20,40,60 pen 2 2 0xFF0000 brush null\n" +
            "Ellipse 0,0,5,5 pen 2 2 0xFF0000 brush null\n" +
            "FillRect 1,1,3,4 pen null brush 0x0080FF\n" +
            "Ellipse 1,1,3,3 pen null brush 0x0080FF\n", StandIns.RecordedLines(dc));
        stroke.Dispose();
    }

    [Fact]
    public void DisposedOrCollectedObjectIsNoLongerPainted()
    {
        int paints = 0;
        var stroke = new Stroke();
        stroke.Paint += (sender, e) => paints++;
        stroke.AddToDisplay(display, 1, new Point[1]);
        stroke.Dispose();
        // A second Dispose must be harmless.
        stroke.Dispose();
        AddAndDrop(display, () => paints++);
        GC.Collect();
        GC.WaitForPendingFinalizers();

        StandIns.RepaintDisplay(display, dc, false);

        Assert.Equal(0, paints);
    }

    /// <summary>
    /// NoInlining keeps the stroke's only reference inside this frame, so it is unreachable once
    /// the call returns.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    static void AddAndDrop(IntPtr display, Action painted)
    {
        var stroke = new Stroke();
        stroke.Paint += (sender, e) => painted();
        stroke.AddToDisplay(display, 2, new Point[1]);
    }

    [Fact]
    public void PlugInIsReleasedOnceByDisposeOrByTheFinalizer()
    {
        IntPtr disposed = StandIns.CreatePlugIn(), dropped = StandIns.CreatePlugIn();
        var wrapper = new OverlayPluginWrapper(disposed);
        wrapper.Dispose();
        wrapper.Dispose();
        WrapAndDrop(dropped);
        GC.Collect();
        GC.WaitForPendingFinalizers();

        // Both counts must reach zero, the first despite the repeated Dispose.
        Assert.Equal(0, StandIns.GetPlugInReferences(disposed));
        Assert.Equal(0, StandIns.GetPlugInReferences(dropped));
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    static void WrapAndDrop(IntPtr plugIn) => new OverlayPluginWrapper(plugIn);
}
