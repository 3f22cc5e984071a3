// The host's part is done with the stand-ins in stubs/: a display and a memory device context.
// The rest is what a caller of the library does.
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using Evtetix.Cvb.Aux.Drawing;
using Evtetix.Cvb.Aux.Overlays;

IntPtr display = StandIns.CreateDisplay();
IntPtr dc = StandIns.CreateCompatibleDC(IntPtr.Zero);

var marker = new Marker();
marker.Paint += (sender, e) =>
{
    Point from = e.Vertices[0], to = e.Vertices[1];
    using var pen = new UnmanagedPen(DashStyle.Dash, 1, Color.Red);
    using var brush = new UnmanagedBrush(Color.Yellow);
    e.UnmanagedGraphics.FillEllipse(brush, from.X, from.Y, to.X, to.Y);
    e.UnmanagedGraphics.DrawRectangle(pen, from.X, from.Y, to.X, to.Y);
};
marker.AddToDisplay(display, 1, new[] { new Point(10, 10), new Point(50, 30) });

StandIns.RepaintDisplay(display, dc, false);
string drawn = StandIns.RecordedLines(dc);
Console.Write(drawn);

marker.Dispose();
StandIns.RepaintDisplay(display, dc, false);
Console.WriteLine(StandIns.RecordedLines(dc) == drawn ? "after Dispose: nothing more was drawn" : "after Dispose: drawn again");

IntPtr plugIn = StandIns.CreatePlugIn();
new OverlayPluginWrapper(plugIn).Dispose();
Console.WriteLine($"plug-in references after Dispose: {StandIns.GetPlugInReferences(plugIn)}");

StandIns.FreeDisplay(display);
StandIns.DeleteDC(dc);

class Marker : UserObjectBase { }
