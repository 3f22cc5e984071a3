/*
 * Checks that Lock keeps a monitor entered until it is disposed, probing from another thread each
 * time.
 */
using System.Threading;
using Xunit;

public class LockTests
{
    [Fact]
    public void LockHoldsTheMonitorAgainstAnotherThreadUntilDisposed()
    {
        object guarded = new object();
        // The probe needs its own thread because Monitor is reentrant, so the owning thread would
        // always enter.
        bool EnterOnAnotherThread()
        {
            bool entered = false;
            var thread = new Thread(() =>
            {
                entered = Monitor.TryEnter(guarded);
                // Releasing at once keeps the probe from blocking the later check.
                if (entered) Monitor.Exit(guarded);
            });
            thread.Start();
            thread.Join();
            return entered;
        }

        var held = new Evtetix.Cvb.Aux.Internals.Lock(guarded);
        Assert.False(EnterOnAnotherThread());
        held.Dispose();
        Assert.True(EnterOnAnotherThread());
    }
}
