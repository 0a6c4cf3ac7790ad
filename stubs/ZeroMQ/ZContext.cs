// Stand-in for the ZeroMQ context of the clrzmq4 API (namespace ZeroMQ), which is not served here.
// It hands the work on to NetMQ: NetMQ has one context per process, so this class only records
// whether it was terminated, and the blocking calls of its sockets end with ETERM once it is.
using System;
using NetMQ;

namespace ZeroMQ
{
    public class ZContext
    {
        private static readonly TimeSpan PollInterval = TimeSpan.FromMilliseconds(100);

        private volatile bool _terminated;

        internal bool IsTerminated
        {
            get { return _terminated; }
        }

        /// <summary>
        /// Ends every blocking call (ReceiveFrame, Proxy) of this context's sockets with a
        /// ZException whose ErrName is "ETERM"; the callers then close their sockets.
        /// </summary>
        public void Terminate()
        {
            _terminated = true;
        }

        /// <summary>
        /// Relays messages both ways between the two sockets (with XPUB/XSUB also the
        /// subscriptions) and blocks until the context is terminated.
        /// </summary>
        public static void Proxy(ZSocket frontend, ZSocket backend)
        {
            var context = frontend.Context;
            using (var poller = new NetMQPoller { frontend.Socket, backend.Socket })
            {
                var timer = new NetMQTimer(PollInterval);
                timer.Elapsed += (s, e) =>
                {
                    if (context.IsTerminated)
                    {
                        poller.Stop();
                    }
                };
                poller.Add(timer);
                frontend.Socket.ReceiveReady += (s, e) => Forward(frontend.Socket, backend.Socket, context);
                backend.Socket.ReceiveReady += (s, e) => Forward(backend.Socket, frontend.Socket, context);
                poller.Run();
            }
            throw new ZException("ETERM");
        }

        /// <summary>
        /// A socket with no peer to send to (a DEALER before its first worker) waits, as in
        /// ZeroMQ, until one connects or the context is terminated.
        /// </summary>
        private static void Forward(NetMQSocket from, NetMQSocket to, ZContext context)
        {
            var message = from.ReceiveMultipartMessage();
            while (!to.TrySendMultipartMessage(PollInterval, message) && !context.IsTerminated)
            {
            }
        }
    }
}
