using System;
using System.Reflection;
using System.Threading.Tasks;
using DorvoLor.Core.Logging;
using StructureMap;

namespace DorvoLor.Core
{
    /// <summary>
    /// Hosts the publish/subscribe buses the Control Centre starts no broker for itself: the
    /// synthesizer, order and marker messages. Blocks until the context is terminated.
    /// </summary>
    public class SubscriptionsHost
    {
        public SubscriptionsHost()
        {
            var logger = ObjectFactory.GetInstance<ILogger>();
            try
            {
                var bag = ObjectFactory.GetInstance<SettingsBag>();
                Task.WaitAll(
                    Task.Factory.StartNew(() => new MessageBroker("MidiMsg", bag.GetString(SettingsKeys.MidiMsgsOut), bag.GetString(SettingsKeys.MidiMsgsIn)), TaskCreationOptions.LongRunning),
                    Task.Factory.StartNew(() => new MessageBroker("OrdInf", bag.GetString(SettingsKeys.BusOrderInfoIn), bag.GetString(SettingsKeys.BusOrderInfoOut)), TaskCreationOptions.LongRunning),
                    Task.Factory.StartNew(() => new MessageBroker("MrkInf", bag.GetString(SettingsKeys.BusMarkerInfoIn), bag.GetString(SettingsKeys.BusMarkerInfoOut)), TaskCreationOptions.LongRunning));
            }
            catch (Exception ex)
            {
                logger.AddLog(LogEntryType.Error, MethodBase.GetCurrentMethod(), ex);
            }
        }
    }
}
