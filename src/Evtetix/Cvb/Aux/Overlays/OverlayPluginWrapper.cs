using System;
using Evtetix.Cvb.Aux.Internals;
using Evtetix.Cvb.Aux.Overlays.Unmanaged;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;

namespace Evtetix.Cvb.Aux.Overlays
{
    /// <summary>
    /// The actual implementation of an unmanaged, native C-style COM plug-in (leaving out
    /// all COM stuff that we don't need).
    /// </summary>
    public sealed unsafe partial class OverlayPluginWrapper : IDisposable
    {
        /// <summary>
        /// Releases the plug-in.
        /// </summary>
        /// <param name="disposing">True if disposal is triggered by the user, false if triggered by the garbage collector(not default).</param>
        [HandleProcessCorruptedStateExceptions]
        protected void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
        {
            // TearDown runs for both explicit and collector-driven disposal, so it must not touch
            // other managed objects.
            TearDown();
        }

        public void Dispose()
        {
            // The finalizer is suppressed after teardown so that the plug-in is released only
            // once.
            Dispose(true);
            GC.SuppressFinalize(this);
        }

        /// <summary> Pointer to an unmanaged COM object, i.e. the plug-in itself.</summary>
        private ICVCOverlayPlugIn* popi_ = null;
        /// <summary>The plug-ins fallback GUID in case it never gets a window to talk to.</summary>
        private Guid guid_;
    }
}
