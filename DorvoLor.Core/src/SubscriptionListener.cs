using System;
using System.Reflection;
using DorvoLor.Core.Logging;
using StructureMap;
using ZeroMQ;

namespace DorvoLor.Core
{
    public delegate void ListenerUpdateHandler(string message);

    /// <summary>
    /// Subscribes to a bus endpoint (the XPUB end of a broker) and hands every message that starts
    /// with the filter to ListnerUpdate. Run blocks until the context is terminated, so it is
    /// called on its own thread.
    /// </summary>
    public class SubscriptionListener
    {
        private readonly string _filter;
        private readonly ILogger _logger;
        private ZSocket _subscriber;

        public SubscriptionListener()
            : this(string.Empty)
        {
        }

        public SubscriptionListener(string filter)
        {
            _filter = filter;
            _logger = ObjectFactory.GetInstance<ILogger>();
        }

        public event ListenerUpdateHandler ListnerUpdate;

        public void Run(string endpoint)
        {
            try
            {
                var context = ObjectFactory.GetInstance<ZContext>();
                using (_subscriber = new ZSocket(context, ZSocketType.SUB))
                {
                    _subscriber.Linger = new TimeSpan(0, 0, 0, 0, 5);
                    _subscriber.Connect(endpoint);
                    _subscriber.Subscribe(_filter);
                    while (true)
                    {
                        using (var frame = _subscriber.ReceiveFrame())
                        {
                            var message = frame.ReadString();
                            try
                            {
                                ListnerUpdate?.Invoke(message);
                            }
                            catch (Exception ex)
                            {
                                _logger.AddLog(LogEntryType.Error, MethodBase.GetCurrentMethod(), ex);
                            }
                        }
                    }
                }
            }
            catch (ZException ex)
            {
                // ETERM: the shared context was terminated, the same ending as MessageBroker's.
                if (ex.ErrName == "ETERM")
                {
                    _subscriber.Close();
                }
            }
            catch (Exception ex)
            {
                _logger.AddLog(LogEntryType.Error, MethodBase.GetCurrentMethod(), ex);
            }
        }
    }
}
