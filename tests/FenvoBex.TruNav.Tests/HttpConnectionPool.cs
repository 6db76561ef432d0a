using System;
using System.Net;
using System.Threading;

namespace FenvoBex.TruNav.Tests
{
    /// <summary>
    /// The pool (ServicePoint) of the product's web requests to a stand-in on this machine. Mono keeps a pool's timers
    /// (its idle connections and its scheduler's waits) scheduled for the pool's idle time after its last request, 100 s
    /// by default, and a timer still scheduled when the runner unloads the tests' domain can hang the runner. A test
    /// makes the pool before its requests, so that every pool closes shortly after its last request, and disposes it in
    /// its cleanup, which waits until the pool has closed and its timers are gone.
    /// </summary>
    internal sealed class HttpConnectionPool : IDisposable
    {
        private const int IdleMilliseconds = 200;

        private readonly ServicePoint _servicePoint;
        private readonly DateTime _made;

        public HttpConnectionPool(int port)
        {
            ServicePointManager.MaxServicePointIdleTime = IdleMilliseconds;
            _servicePoint = ((HttpWebRequest)WebRequest.Create("http://127.0.0.1:" + port + "/")).ServicePoint;
            _made = IdleSince();
        }

        /// <summary>When the pool went idle: MinValue once it has closed, the time it was made while no request used it.</summary>
        private DateTime IdleSince()
        {
            // The pool closes under this lock.
            lock (_servicePoint)
            {
                return _servicePoint.IdleSince;
            }
        }

        public void Dispose()
        {
            DateTime deadline = DateTime.UtcNow.AddSeconds(20);
            for (DateTime idleSince = IdleSince(); idleSince != DateTime.MinValue && idleSince != _made; idleSince = IdleSince())
            {
                if (DateTime.UtcNow > deadline)
                    throw new TimeoutException("The connections to " + _servicePoint.Address + " are still open.");
                Thread.Sleep(20);
            }
        }
    }
}
