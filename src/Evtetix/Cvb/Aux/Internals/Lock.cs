using System.Threading;
namespace Evtetix.Cvb.Aux.Internals
{
    /// <summary>
    /// Conveniently creates a lock that offers auto-unlocks when leaving a given scope.
    /// </summary>
    public sealed class Lock : System.IDisposable
    {
        /// <summary>
        /// Constructs a lock by setting a lock to a given object. 
        /// </summary>
        /// <param name="pObject">The object to lock.</param>
        public Lock(object pObject)
        {
            // The monitor is held from construction until Dispose, so use this in a using block;
            // exiting on another thread throws SynchronizationLockException.
            m_pObject = pObject;
            Monitor.Enter(m_pObject);
        }

        protected void Dispose(bool disposing)
        {
            if (true == disposing)
            {
                // Only an explicit Dispose releases the monitor, because only the owning thread
                // may exit it.
                Monitor.Exit(m_pObject);
            }
        }

        public void Dispose()
        {
            Dispose(true);
            System.GC.SuppressFinalize(this);
        }

        private object m_pObject = null;
    }
}
