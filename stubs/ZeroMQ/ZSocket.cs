// Stand-in for a socket of the clrzmq4 API (namespace ZeroMQ), handing on to the NetMQ socket of
// the same type. Blocking receives wait in short polls so that terminating the context ends them
// with ETERM, as in ZeroMQ.
using System;
using NetMQ;
using NetMQ.Sockets;

namespace ZeroMQ
{
    public class ZSocket : IDisposable
    {
        private static readonly TimeSpan PollInterval = TimeSpan.FromMilliseconds(100);

        private readonly object _sendLock = new object();
        private bool _disposed;

        public ZSocket(ZContext context, ZSocketType socketType)
        {
            Context = context;
            Socket = Create(socketType);
        }

        internal ZContext Context { get; private set; }

        internal NetMQSocket Socket { get; private set; }

        public TimeSpan Linger
        {
            get { return Socket.Options.Linger; }
            set
            {
                if (!_disposed)
                {
                    Socket.Options.Linger = value;
                }
            }
        }

        public int ReceiveHighWatermark
        {
            get { return Socket.Options.ReceiveHighWatermark; }
            set { Socket.Options.ReceiveHighWatermark = value; }
        }

        public int SendHighWatermark
        {
            get { return Socket.Options.SendHighWatermark; }
            set { Socket.Options.SendHighWatermark = value; }
        }

        public string LastEndpoint
        {
            get { return Socket.Options.LastEndpoint; }
        }

        public void Bind(string endpoint)
        {
            Socket.Bind(endpoint);
        }

        public void Connect(string endpoint)
        {
            Socket.Connect(endpoint);
        }

        /// <summary>
        /// Subscribes a SUB socket to the messages that start with prefix ("" for all).
        /// </summary>
        public void Subscribe(string prefix)
        {
            ((SubscriberSocket)Socket).Subscribe(prefix);
        }

        public void Send(ZFrame frame)
        {
            SendFrame(frame);
        }

        public void SendFrame(ZFrame frame)
        {
            if (Context.IsTerminated)
            {
                throw new ZException("ETERM");
            }
            lock (_sendLock)
            {
                Socket.SendFrame(frame.Data);
            }
        }

        /// <summary>
        /// Blocks until a frame arrives, or throws ZException "ETERM" once the context is
        /// terminated.
        /// </summary>
        public ZFrame ReceiveFrame()
        {
            byte[] data;
            // A terminated context is noticed only between polls, so a waiting receive can go on
            // for up to about 100 ms after Terminate; in ZeroMQ, terminating the context ends a
            // blocking receive with ETERM at once.
            while (!Context.IsTerminated)
            {
                if (Socket.TryReceiveFrameBytes(PollInterval, out data))
                {
                    return new ZFrame(data);
                }
            }
            throw new ZException("ETERM");
        }

        public void Close()
        {
            Dispose();
        }

        public void Dispose()
        {
            if (!_disposed)
            {
                _disposed = true;
                Socket.Dispose();
            }
        }

        private static NetMQSocket Create(ZSocketType socketType)
        {
            switch (socketType)
            {
                case ZSocketType.PUB:
                    return new PublisherSocket();
                case ZSocketType.SUB:
                    return new SubscriberSocket();
                case ZSocketType.XPUB:
                    return new XPublisherSocket();
                case ZSocketType.XSUB:
                    return new XSubscriberSocket();
                case ZSocketType.REQ:
                    return new RequestSocket();
                case ZSocketType.REP:
                    return new ResponseSocket();
                case ZSocketType.ROUTER:
                    return new RouterSocket();
                case ZSocketType.DEALER:
                    return new DealerSocket();
            }
            throw new ZException("EINVAL");
        }
    }
}
