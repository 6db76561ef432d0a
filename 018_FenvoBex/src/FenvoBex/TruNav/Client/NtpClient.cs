using System;
using System.Net;
using System.Net.Sockets;
using System.Threading;

namespace FenvoBex.TruNav.Client
{
    /// <summary>
    /// Asks a host's time service (SNTP, UDP port 123) whether it answers. PingServer returns at
    /// once; ResponseReceived reports the outcome on the thread that created the client.
    /// </summary>
    public class NtpClient
    {
        private const int NtpPort = 123;
        private const int TimeoutMs = 3000;

        public delegate void ResponseReceivedHandler(bool succeeded);
        public event ResponseReceivedHandler ResponseReceived;

        private readonly SynchronizationContext _context = SynchronizationContext.Current;

        public void PingServer(string host)
        {
            // Ping can block up to TimeoutMs on Receive, so it runs on a pool thread and
            // PingServer returns at once.
            ThreadPool.QueueUserWorkItem(state => FireResponseReceived(Ping(host)));
        }

        private static bool Ping(string host)
        {
            try
            {
                using (var client = new UdpClient())
                {
                    // Without this, Receive would wait forever for a lost reply; the timeout
                    // throws and counts as failure.
                    client.Client.ReceiveTimeout = TimeoutMs;
                    client.Connect(host, NtpPort);
                    var request = new byte[48];
                    // 0x1B is binary 00 011 011: leap indicator 0, version 3, mode 3.
                    request[0] = 0x1B; // version 3, client mode
                    client.Send(request, request.Length);
                    IPEndPoint remote = null;
                    byte[] reply = client.Receive(ref remote);
                    return reply.Length >= 48;
                }
            }
            catch (Exception)
            {
                return false;
            }
        }

        private void FireResponseReceived(bool succeeded)
        {
            if (ResponseReceived == null)
            {
                return;
            }
            // On a thread without a context, such as a pool thread, handlers run on the worker
            // thread instead.
            if (_context != null)
            {
                _context.Post(state => ResponseReceived(succeeded), null);
            }
            else
            {
                ResponseReceived(succeeded);
            }
        }
    }
}
