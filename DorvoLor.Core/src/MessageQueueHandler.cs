using System;
using System.Collections.Concurrent;
using System.Globalization;
using System.Reflection;
using System.Text;
using System.Threading;
using DorvoLor.Core.Logging;
using StructureMap;
using ZeroMQ;

namespace DorvoLor.Core
{
    /// <summary>
    /// Puts price messages on the trade bus. Enqueue returns at once (it is called from the SDK
    /// and UI threads); the handler's own thread owns the PUB socket, connected to the input of
    /// the "TrdInf" broker, and sends each message with its volume in place of "{0}" (tag 7).
    /// </summary>
    public class MessageQueueHandler
    {
        private readonly BlockingCollection<MessageItem> _queue = new BlockingCollection<MessageItem>();
        private readonly ILogger _logger;
        private ZSocket _publisher;

        public MessageQueueHandler()
        {
            _logger = ObjectFactory.GetInstance<ILogger>();
            new Thread(Run) { IsBackground = true, Name = "MessageQueueHandler" }.Start();
        }

        public void Enqueue(MessageItem item)
        {
            _queue.Add(item);
        }

        private void Run()
        {
            try
            {
                var context = ObjectFactory.GetInstance<ZContext>();
                var endpoint = ObjectFactory.GetInstance<SettingsBag>().GetString(SettingsKeys.BusTradeInfoIn);
                using (_publisher = new ZSocket(context, ZSocketType.PUB))
                {
                    _publisher.Linger = new TimeSpan(0, 0, 0, 0, 5);
                    _publisher.Connect(endpoint);
                    while (true)
                    {
                        var item = _queue.Take();
                        if (item.Message != null)
                        {
                            var message = item.Message.Replace("{0}", item.Volume.ToString(CultureInfo.InvariantCulture));
                            _publisher.SendFrame(new ZFrame(message, Encoding.UTF8));
                        }
                    }
                }
            }
            catch (ZException ex)
            {
                if (ex.ErrName == "ETERM")
                {
                    _publisher.Close();
                }
            }
            catch (Exception ex)
            {
                _logger.AddLog(LogEntryType.Error, MethodBase.GetCurrentMethod(), ex);
            }
        }
    }
}
