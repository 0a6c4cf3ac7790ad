/*
 * Binds a ROUTER socket for clients and a DEALER socket for workers on the shared ZContext, then
 * relays between them with ZContext.Proxy. The constructor calls Run, so constructing one holds
 * that thread until the proxy stops.
 */
using System;
using System.Reflection;
using DorvoLor.Core.Logging;
using StructureMap;
using ZeroMQ;

namespace DorvoLor.Core
{
    /// <summary>
    /// Request relay: clients (REQ) connect to the ROUTER endpoint, workers (REP) to the DEALER
    /// endpoint, and Proxy carries each request to a worker and its reply back.
    /// </summary>
    public class RouterDealer
    {
        private readonly string _endpointFrontend;
        private readonly string _endpointBackend;
        private readonly ILogger _logger;
        private readonly string _name;
        private ZSocket _frontend;
        private ZSocket _backend;

        public RouterDealer(string name, string endpointFrontend, string endpointBackend)
        {
            _name = name;
            _endpointFrontend = endpointFrontend;
            _endpointBackend = endpointBackend;
            _logger = ObjectFactory.GetInstance<ILogger>();

            // Like MessageBroker, Run blocks until the context is terminated.
            Run();
        }

        public void Run()
        {
            try
            {
                var context = ObjectFactory.GetInstance<ZContext>();
                using (_frontend = new ZSocket(context, ZSocketType.ROUTER))
                using (_backend = new ZSocket(context, ZSocketType.DEALER))
                {
                    // A 5 ms linger lets the sockets close almost at once when the context ends,
                    // instead of holding up termination with unsent messages.
                    _frontend.Linger = new TimeSpan(0, 0, 0, 0, 5);
                    _backend.Linger = new TimeSpan(0, 0, 0, 0, 5);
                    // Both ends bind, so clients and workers connect to them. A failed bind throws
                    // and is logged as an error.
                    _frontend.Bind(_endpointFrontend);
                    _backend.Bind(_endpointBackend);

                    _logger.AddLog(LogEntryType.Debug, string.Format("Router '" + _name + "' starting. ROUTER:{0} DEALER:{1}", _frontend.LastEndpoint, _backend.LastEndpoint));

                    // Blocks here until the context is terminated.
                    ZContext.Proxy(_frontend, _backend);
                }
            }
            catch (ZException ex)
            {
                // ETERM comes from the termination of the shared context, which is the normal way
                // to stop. Closing the sockets lets that termination finish.
                if (ex.ErrName == "ETERM")
                {
                    _frontend.Close();
                    _backend.Close();
                }
                else
                {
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
