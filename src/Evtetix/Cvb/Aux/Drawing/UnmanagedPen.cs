using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;

namespace Evtetix.Cvb.Aux.Drawing
{
    /// <summary>
    /// Unmanged pen (to be used by paint events).
    /// </summary>
    public class UnmanagedPen : System.IDisposable
    {
        /// <summary>
        /// Creates a pen inside the paint callback context.
        /// </summary>
        /// <param name="style">Style of the stroke (must be common to Windows GDI and .NET).</param>
        /// <param name="width">Width in pixels.</param>
        /// <param name="color">Color of the pen.</param>
        unsafe public UnmanagedPen(DashStyle style, int width, Color color)
        {
            // The values are stored before validation, so the properties reflect the arguments
            // even if the constructor throws.
            style_ = style;
            width_ = width;
            color_ = color;
            // Custom dash patterns have no GDI pen style, so they are rejected here.
            if (DashStyle.Custom == style_)
                throw (new System.InvalidOperationException("invalid pen style for unmanaged pens"));
            // Zero and negative widths are rejected here, before any native pen is created.
            if (width <= 0)
                throw (new global::System.ArgumentOutOfRangeException("width", "must be > 0"));
            // This builds a COLORREF (0x00BBGGRR) with alpha dropped. For example, R=0, G=0, B=255
            // gives 0xFF0000.
            // The DashStyle value is cast straight to the GDI pen style, so only styles whose
            // numbers match in both systems draw as intended.
            handle_ = Module1.CreatePen((int)style, width, color.R + ((uint)color.B << 16 | (uint)color.G << 8)); // Windows GDI function
        }

        unsafe private void TearDown()
        {
            Module1.DeleteObject(handle_);
        }

        /// <summary>
        /// Gets the stroke style for this pen.
        /// </summary>
        public DashStyle DashStyle
        {
            get { return style_; }
        }

        /// <summary>
        /// Gets the line width for this pen.
        /// </summary>
        public int Width
        {
            get { return width_; }
        }

        /// <summary>
        /// Gets the color for this pen.
        /// </summary>
        public Color Color
        {
            get { return color_; }
        }

        /// <summary>
        /// Releases the native pen.
        /// </summary>
        /// <param name="disposing">True if called explicitely by user code.</param>
        [HandleProcessCorruptedStateExceptions]
        unsafe protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
        {
            Module1.DeleteObject(handle_);
        }
        public void Dispose()
        {
            Dispose(true);
            System.GC.SuppressFinalize(this);
        }

        private DashStyle style_;
        private int width_;
        private System.Drawing.Color color_;
        internal unsafe HPEN__* handle_ = null;
    }
}
