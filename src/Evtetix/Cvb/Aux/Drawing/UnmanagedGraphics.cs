using System;
using System.Drawing;
using System.Drawing.Drawing2D;

namespace Evtetix.Cvb.Aux.Drawing
{
    /// <summary>
    /// This class abstracts access to the unmanaged drawing functions of
    /// the host operating system are exposed by this class.
    /// </summary>
    public partial class UnmanagedGraphics
    {
        /// <summary>
        /// Create an unmanaged drawing context (GDI only).
        /// </summary>
        /// <param name="dc">The native device context handle.</param>
        internal unsafe UnmanagedGraphics(System.IntPtr dc)
        {
            // Only the raw device context pointer is stored. It belongs to the paint caller and is
            // valid only during that paint event.
            dc_ = (DeviceContextHandle*)dc.ToPointer();
        }

        public void DrawRectangle(UnmanagedPen pen, Rectangle rect)
        {
            // Right and Bottom are passed as edge coordinates, not as width and height. For
            // example, (10,20,30,40) becomes 10,20,40,60.
            DrawRectangle(pen, rect.Left, rect.Top, rect.Right, rect.Bottom);
        }

        public void DrawEllipse(UnmanagedPen pen, Rectangle rect)
        {
            DrawEllipse(pen, rect.Left, rect.Top, rect.Right, rect.Bottom);
        }

        public void FillRectangle(UnmanagedBrush brush, RectangleF rect)
        {
            // Adding 0.5 and truncating rounds non-negative values half up. For example, 2.5 gives
            // 3. Negative values truncate toward zero, so -1.7 gives -1.
            FillRectangle(brush, (int)(0.5+rect.Left), (int)(0.5+rect.Top), (int)(0.5+rect.Right), (int)(0.5+rect.Bottom)); 
        }

        public void FillRectangle(UnmanagedBrush brush, float left, float top, float right, float bottom)
        {
            // This uses the same rounding as the RectangleF overload, so both overloads map the
            // same floats to the same pixels.
            FillRectangle(brush, (int)(0.5 + left), (int)(0.5 + top), (int)(0.5 + right), (int)(0.5 + bottom));
        }

        public void FillRectangle(UnmanagedBrush brush, Rectangle rect)
        {
            // The integer edges are passed unchanged, and Right and Bottom are exclusive edges
            // taken from the Rectangle.
            FillRectangle(brush, rect.Left, rect.Top, rect.Right, rect.Bottom);
        }

        public void FillEllipse(UnmanagedBrush brush, Rectangle rect)
        {
            // This uses the same left, top, right, bottom convention as DrawEllipse.
            FillEllipse(brush, rect.Left, rect.Top, rect.Right, rect.Bottom);
        }

        private unsafe DeviceContextHandle* dc_ = null; // handle of the device context
    }
}
