/*
 * Carries the data for one overlay paint event: the vertices to draw, an unmanaged drawing
 * context, a dragging flag and a native display handle. The internal constructor fills these
 * values when the event is raised, and the public constructor copies them from another instance.
 * Only the vertices, the drawing context and the dragging flag are exposed.
 */
using System;
using Evtetix.Cvb.Aux.Drawing;
using System.Drawing;
using System.Runtime.InteropServices;

namespace Evtetix.Cvb.Aux.Overlays
{
    public class PaintEventArgs : EventArgs
    {
        /// <summary>
        /// The copy is shallow. The vertices array and the drawing context are shared with src, so
        /// changing a point through one instance is visible through the other.
        /// </summary>
        unsafe public PaintEventArgs(PaintEventArgs src)
        {
            dragging_ = src.dragging_;
            vertices_ = src.vertices_;
            dc_ = src.dc_;
            displayHandle_ = src.displayHandle_;
        }

        unsafe internal PaintEventArgs(void *displayHandle, Point[] vertices, UnmanagedGraphics dc, [MarshalAs(UnmanagedType.U1)] bool dragging)
        {
            dragging_ = dragging;
            vertices_ = vertices;
            dc_ = dc;
            displayHandle_ = displayHandle;
        }

        public Point[] Vertices
        {
            get { return vertices_; }
        }

        public bool Dragging
        {
            [return: MarshalAs(UnmanagedType.U1)]
            get { return dragging_; }
        }

        public UnmanagedGraphics UnmanagedGraphics
        {
            get { return dc_; }
        }

        /// <summary>
        /// Data shown in the paint event.
        /// </summary>
        private bool dragging_;
        private Point[] vertices_;
        private UnmanagedGraphics dc_ = null;
        unsafe private void *displayHandle_ = null;
    }
}
