using System;
using Evtetix.Cvb.Aux.Drawing;
using System.Drawing;
using System.Runtime.InteropServices;

namespace Evtetix.Cvb.Aux.Overlays
{
    public abstract partial class UserObjectBase
    {
        ~UserObjectBase()
        {
            Dispose(false);
        }

        /// <summary>
        /// Registers this object with a display, which then raises Paint whenever it renders it.
        /// </summary>
        /// <param name="display">The native display handle.</param>
        /// <param name="id">Our unique id in the display.</param>
        /// <param name="vertices">The object's vertices in window coordinates.</param>
        public unsafe void AddToDisplay(IntPtr display, int id, Point[] vertices)
        {
            display_ = display.ToPointer();
            ID_ = id;
            pRoutingData_ = (RoutingData*)NativeMemory.Alloc((nuint)sizeof(RoutingData));
            pRoutingData_->userObject = GCHandle.Alloc(this, GCHandleType.Weak);
            // System.Drawing.Point has the layout of a native POINT.
            fixed (Point* points = vertices)
                Module1.AddUserObject(display_, ID_, (tagPOINT*)points, vertices.Length, &PaintCallback, pRoutingData_);
        }

        /// <summary>
        /// The display's paint callback for all user objects; as a static method it stays callable.
        /// </summary>
        [UnmanagedCallersOnly]
        private static unsafe void PaintCallback(void* display, void* privateData, DeviceContextHandle* dc,
            tagPOINT* points, int count, byte dragging)
        {
            // The target is gone once the object is collected; its finalizer removes it.
            UserObjectBase userObject = (UserObjectBase)((RoutingData*)privateData)->userObject.Target;
            if (userObject == null)
                return;
            Point[] vertices = new ReadOnlySpan<Point>(points, count).ToArray();
            userObject.RaisePaintEvent(display, vertices, new UnmanagedGraphics((IntPtr)dc), dragging != 0);
        }

        private unsafe void TearDown()
        {
            if (pRoutingData_ == null)
                return;
            Module1.RemoveUserObject(display_, ID_);
            pRoutingData_->userObject.Free();
            NativeMemory.Free(pRoutingData_);
            pRoutingData_ = null;
            display_ = null;
        }
    }
}
