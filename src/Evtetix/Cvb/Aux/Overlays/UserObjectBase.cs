/*
 * Raises the Paint event for an overlay user object. RaisePaintEvent packs the native display
 * handle, the vertices, the drawing context and the dragging flag into a new PaintEventArgs and
 * passes it to OnPaint. OnPaint then calls every subscriber. Derived classes can override OnPaint
 * to draw before or instead of the subscribers. Dispose releases native resources through
 * TearDown. The object also keeps its ID, its routing data and its native display pointer, and the
 * pointer is exposed internally.
 */
using System;
using Evtetix.Cvb.Aux.Drawing;
using System.Drawing;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;

namespace Evtetix.Cvb.Aux.Overlays
{
    public abstract partial class UserObjectBase : System.IDisposable
    {
        /// <summary>
        /// Raise paint event.
        /// </summary>
        /// <param name="args">Associated paint event parameter.</param>
        protected virtual void OnPaint(PaintEventArgs args)
        {
            // Copying the event to a local first means a subscriber removed on another thread
            // between the null check and the call cannot cause a null reference.
            System.EventHandler<PaintEventArgs> handler = Paint;
            if (handler != null) handler(this, args);
        }

        [HandleProcessCorruptedStateExceptions]
        protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
        {
            TearDown();
        }

        public void Dispose()
        {
            // Resources are released here, so finalization is suppressed afterwards.
            Dispose(true);
            System.GC.SuppressFinalize(this);
        }

        /// <summary>
        /// Event that gets raised when this stroke gets rendered.
        /// </summary>
        public event System.EventHandler<PaintEventArgs> Paint;

        /// <summary>
        /// Our unique id in the display.
        /// </summary>
        private int ID_;

        unsafe private RoutingData* pRoutingData_ = null;
        unsafe private void* display_ = null;

        unsafe internal void RaisePaintEvent(void *displayHandle, Point[] vertices,
                UnmanagedGraphics dc, [MarshalAs(UnmanagedType.U1)] bool dragging)
        {
            OnPaint(new PaintEventArgs(displayHandle, vertices, dc, dragging));
        }

        unsafe internal void* NativeDisplayHandle
        {
            get { return display_; }
        }
    }
}
