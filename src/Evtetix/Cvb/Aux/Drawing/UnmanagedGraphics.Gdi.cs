namespace Evtetix.Cvb.Aux.Drawing
{
    public partial class UnmanagedGraphics
    {
        /// <summary>
        /// Draws the outline of a rectangle; right and bottom are edge coordinates.
        /// </summary>
        public unsafe void DrawRectangle(UnmanagedPen pen, int left, int top, int right, int bottom)
        {
            Paint(&Module1.Rectangle, pen.handle_, Module1.GetStockObject(Module1.NULL_BRUSH), left, top, right, bottom);
        }

        /// <summary>
        /// Draws the outline of the ellipse inside the given edges.
        /// </summary>
        public unsafe void DrawEllipse(UnmanagedPen pen, int left, int top, int right, int bottom)
        {
            Paint(&Module1.Ellipse, pen.handle_, Module1.GetStockObject(Module1.NULL_BRUSH), left, top, right, bottom);
        }

        /// <summary>
        /// Fills a rectangle; right and bottom are exclusive.
        /// </summary>
        public unsafe void FillRectangle(UnmanagedBrush brush, int left, int top, int right, int bottom)
        {
            tagRECT rect = new tagRECT { left = left, top = top, right = right, bottom = bottom };
            Module1.FillRect(dc_, &rect, brush.handle_);
        }

        /// <summary>
        /// Fills the ellipse inside the given edges without an outline.
        /// </summary>
        public unsafe void FillEllipse(UnmanagedBrush brush, int left, int top, int right, int bottom)
        {
            Paint(&Module1.Ellipse, Module1.GetStockObject(Module1.NULL_PEN), brush.handle_, left, top, right, bottom);
        }

        /// <summary>
        /// Selects pen and brush, draws the shape and puts back the objects selected before.
        /// </summary>
        private unsafe void Paint(delegate*<DeviceContextHandle*, int, int, int, int, int> shape,
            void* pen, void* brush, int left, int top, int right, int bottom)
        {
            void* oldPen = Module1.SelectObject(dc_, pen);
            void* oldBrush = Module1.SelectObject(dc_, brush);
            shape(dc_, left, top, right, bottom);
            Module1.SelectObject(dc_, oldBrush);
            Module1.SelectObject(dc_, oldPen);
        }
    }
}
