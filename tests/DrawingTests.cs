/*
 * Checks the argument rules of UnmanagedPen and that disposing a pen or brush releases its native
 * GDI object.
 */
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using Evtetix.Cvb.Aux.Drawing;
using Xunit;

public class DrawingTests
{
    [Fact]
    public void PenRefusesCustomStyleAndNonPositiveWidth()
    {
        // A custom dash style fails as an invalid operation, unlike a zero width, which names its
        // parameter.
        Assert.Throws<InvalidOperationException>(() => new UnmanagedPen(DashStyle.Custom, 1, Color.Red));
        var error = Assert.Throws<ArgumentOutOfRangeException>(() => new UnmanagedPen(DashStyle.Solid, 0, Color.Red));
        Assert.Equal("width", error.ParamName);
    }

    [Fact]
    public unsafe void DisposedPenAndBrushAreDeleted()
    {
        var pen = new UnmanagedPen(DashStyle.Solid, 1, Color.Red);
        var brush = new UnmanagedBrush(Color.Red);
        pen.Dispose();
        brush.Dispose();
        // Zero from GetObjectType shows the handle no longer names a live object after Dispose.
        Assert.Equal(0, StandIns.GetObjectType((IntPtr)pen.handle_));
        Assert.Equal(0, StandIns.GetObjectType((IntPtr)brush.handle_));
    }
}
