/*
 * Runs a ZeroMQ XSUB/XPUB proxy that forwards messages received on the bound XSUB endpoint to the
 * bound XPUB endpoint, and subscriptions back the other way. The constructor calls Run, which
 * blocks inside ZContext.Proxy, so creating a broker holds the calling thread until the shared
 * container context ends or an error occurs.
 */
using StructureMap;
using System;
using System.Reflection;
using DorvoLor.Core.Logging;
using ZeroMQ;

namespace DorvoLor.Core
{
    public class MessageBroker
    {
        private readonly string _endpointPublisher;
        private readonly string _endpointSubscriber;
        private readonly ILogger _logger;
        private readonly string _name;
        private ZContext _context;
        private ZSocket _publisher;
        private ZSocket _subscriber;

        public MessageBroker(string name, string endpointSubscriber, string endpointPublisher)
        {
            _name = name;
            _endpointPublisher = endpointPublisher;
            _endpointSubscriber = endpointSubscriber;
            _logger = ObjectFactory.GetInstance<ILogger>();

            // Run blocks, so the constructor returns only after the proxy stops.
            Run();
        }

        public void Run()
        {
            try
            {
                // The context comes from the container; terminating it elsewhere is what ends the
                // proxy with ETERM.
                _context = ObjectFactory.GetInstance<ZContext>();
                // socket to talk to clients
                using (_subscriber = new ZSocket(_context, ZSocketType.XSUB))
                using (_publisher = new ZSocket(_context, ZSocketType.XPUB))
                    {
                        // Each side may queue up to a million messages before the high-water mark
                        // applies.
                        _publisher.SendHighWatermark = 1000000;
                        _subscriber.ReceiveHighWatermark = 1000000;
                        _subscriber.Linger = new TimeSpan(0, 0,0, 0, 5);
                        _publisher.Linger = new TimeSpan(0, 0, 0, 0, 5);

                        // Both sockets bind, so publishers and subscribers connect to these
                        // endpoints.
                        _publisher.Bind(_endpointPublisher);
                        _subscriber.Bind(_endpointSubscriber);

                        _logger.AddLog(LogEntryType.Debug, string.Format("Broker '" + _name + "' starting. XSUB:{0} XPUB:{1}", _subscriber.LastEndpoint, _publisher.LastEndpoint));

                        // Blocks, shuttling messages both ways, until the context is terminated or
                        // a socket error is thrown.
                        ZContext.Proxy(_publisher, _subscriber);
                    }
            }
            catch(ZException ex)
            {
                // ETERM means the shared context was terminated; sockets carry a 5 ms linger, set
                // before Proxy, so termination is not held up by unsent messages.
                if(ex.ErrName == "ETERM")
                {
                    _subscriber.Close();
                    _publisher.Close();
                }
                else
                {
                    // Errors other than ETERM are logged and the broker stops.
                    _logger.AddLog(LogEntryType.Error, MethodBase.GetCurrentMethod(), ex);
                }
            }
            catch (Exception ex)
            {
                _logger.AddLog(LogEntryType.Error, MethodBase.GetCurrentMethod(), ex);
            }
        }
    }
}
