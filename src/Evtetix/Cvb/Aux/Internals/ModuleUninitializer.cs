/*
 * Keeps one process-wide stack of cleanup handlers and runs them when the application domain
 * unloads or the process exits. The static constructor creates the single instance. Its private
 * constructor subscribes SingletonDomainUnload to both the DomainUnload and ProcessExit events.
 * AddHandler pushes a handler and SingletonDomainUnload runs the handlers, and both do so while
 * holding the same static lock, so registration and execution never overlap. Handlers run in
 * reverse order of registration, because Stack enumerates from its top. The file also defines a
 * serializable exception type with no members of its own.
 */
using System;
using System.Collections;
using System.Security;
using System.Threading;
using System.Runtime.CompilerServices;
using System.Runtime.ConstrainedExecution;

namespace Evtetix.Cvb.Aux.Internals
{
    class ModuleUninitializer : Stack
    {
        [SecurityCritical]
        static ModuleUninitializer()
        {
            _ModuleUninitializer = new ModuleUninitializer();
        }

        [SecuritySafeCritical]
        internal void AddHandler(EventHandler handler)
        {
            // The lockTaken flag lets the finally block release the lock only if Monitor.Enter
            // actually acquired it, even if an exception interrupts the Enter call.
            bool lockTaken = false;
            RuntimeHelpers.PrepareConstrainedRegions();
            try
            {
                RuntimeHelpers.PrepareConstrainedRegions();
                Monitor.Enter(_lock, ref lockTaken);

                // The handler is prepared ahead of time so that running it later, during unload,
                // does not have to compile it first.
                RuntimeHelpers.PrepareDelegate(handler);
                Push(handler);
            }
            finally
            {
                if (lockTaken)
                {
                    Monitor.Exit(_lock);
                }
            }
        }

        /// <summary>
        /// A single delegate is attached to both events, so the same handler list serves an
        /// unloading domain and a process that is exiting.
        /// </summary>
        [SecuritySafeCritical]
        private ModuleUninitializer()
        {
            EventHandler SingletonDomainUnloadHandler = new EventHandler(SingletonDomainUnload);
            AppDomain.CurrentDomain.DomainUnload += SingletonDomainUnloadHandler;
            AppDomain.CurrentDomain.ProcessExit += SingletonDomainUnloadHandler;
        }

        [SecurityCritical]
        [PrePrepareMethod]
        private void SingletonDomainUnload(Object source, EventArgs arguments)
        {
            bool lockTaken = false;
            RuntimeHelpers.PrepareConstrainedRegions();
            try
            {
                RuntimeHelpers.PrepareConstrainedRegions();
                Monitor.Enter(_lock, ref lockTaken);

                // Enumeration goes from the most recently pushed handler to the first one. If a
                // handler throws, the handlers after it are skipped, and the lock is still
                // released by the finally block.
                foreach (EventHandler handler in this)
                {
                    handler(source, arguments);
                }
            }
            finally
            {
                if (lockTaken)
                {
                    Monitor.Exit(_lock);
                }
            }
        }

        static internal ModuleUninitializer _ModuleUninitializer;
        static private Object _lock = new Object();
    }

    [global::System.Serializable]
    class OpenMPWithMultipleAppdomainsException : global::System.Exception
    {
	    /// <summary>
	    /// The serialization constructor rebuilds the exception from serialized data.
	    /// </summary>
	    protected OpenMPWithMultipleAppdomainsException(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : base(info, context) {}
	    public OpenMPWithMultipleAppdomainsException() {}
    }
}
