using System.Runtime.InteropServices;

namespace Evtetix.Cvb.Aux.Overlays.Unmanaged
{
    /// <summary>
    /// The native COM interface of an overlay plug-in: a pointer to its table of functions, which
    /// starts with IUnknown's QueryInterface, AddRef and Release.
    /// </summary>
    [StructLayout(LayoutKind.Sequential)]
    internal unsafe struct ICVCOverlayPlugIn
    {
        public void** lpVtbl;

        /// <summary>
        /// IUnknown::Release, the table's third entry.
        /// </summary>
        public static uint Release(ICVCOverlayPlugIn* plugIn)
        {
            return ((delegate* unmanaged[Stdcall]<ICVCOverlayPlugIn*, uint>)plugIn->lpVtbl[2])(plugIn);
        }
    }
}
