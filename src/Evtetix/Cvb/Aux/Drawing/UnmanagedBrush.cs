using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;

namespace Evtetix.Cvb.Aux.Drawing
{
    /// <summary>
    /// Unmanged brush (to be used by paint events).
    /// </summary>
    public class UnmanagedBrush : System.IDisposable
    {
        /// <summary>
        /// Create an external brush.
        /// </summary>
        /// <param name="color">The desired color.</param>
        unsafe public UnmanagedBrush(Color color)
        {
            // The managed color is kept so that the Color property reports it without reading back
            // from GDI.
            color_ = color;
            // This builds a GDI COLORREF laid out as 0x00BBGGRR. Blue goes to bits 16 to 23 and
            // green to bits 8 to 15, and alpha is dropped. For example, R=255, G=128, B=0 gives
            // 0x8000 + 0xFF = 0x0080FF.
            // The brush lives until Dispose, which deletes it with DeleteObject.
            handle_ = Module1.CreateSolidBrush(color.R + ((uint)color.B << 16 | (uint)color.G << 8)); // Windows Gdi function
        }

        unsafe private void TearDown()
        {
            Module1.DeleteObject(handle_);
        }

        /// <summary>
        /// Gets the color for this brush.
        /// </summary>
        public Color Color
        {
            get { return color_; }
        }

        /// <summary>
        /// Releases the native brush.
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

        private System.Drawing.Color color_;
        internal unsafe HBRUSH__* handle_ = null;
    }
}
