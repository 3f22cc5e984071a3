using System.Runtime.InteropServices;

namespace Evtetix.Cvb.Aux.Overlays
{
    /// <summary>
    /// The private data that a display hands back to the paint callback of a user object.
    /// </summary>
    [StructLayout(LayoutKind.Sequential)]
    internal struct RoutingData
    {
        /// <summary>
        /// Weak handle of the user object, so that the collector can still finalize it.
        /// </summary>
        public GCHandle userObject;
    }
}
