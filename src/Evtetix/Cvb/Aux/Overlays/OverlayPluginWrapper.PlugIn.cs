using System;
using Evtetix.Cvb.Aux.Internals;
using Evtetix.Cvb.Aux.Overlays.Unmanaged;

namespace Evtetix.Cvb.Aux.Overlays
{
    public sealed unsafe partial class OverlayPluginWrapper
    {
        /// <summary>
        /// Takes over the caller's reference to a native overlay plug-in.
        /// </summary>
        /// <param name="plugIn">Pointer to the plug-in's COM object.</param>
        public OverlayPluginWrapper(IntPtr plugIn)
        {
            popi_ = (ICVCOverlayPlugIn*)plugIn.ToPointer();
        }

        ~OverlayPluginWrapper()
        {
            Dispose(false);
        }

        private void TearDown()
        {
            using (new Lock(this))
            {
                if (popi_ != null)
                {
                    ICVCOverlayPlugIn.Release(popi_);
                    popi_ = null;
                }
            }
        }
    }
}
