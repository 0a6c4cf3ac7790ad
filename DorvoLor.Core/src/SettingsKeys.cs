/*
 * Names the keys under which the running program's settings are put into and read from
 * SettingsBag, so writers and readers use the same spelling. A key that was never set reads as
 * null from GetString and as 0 from GetInt.
 */
namespace DorvoLor.Core
{
    /// <summary>
    /// The keys of the SettingsBag. The endpoint keys hold "tcp://host:port" addresses of the bus.
    /// </summary>
    public static class SettingsKeys
    {
        /// <summary>
        /// Holds an int matching a LogEntryType value.
        /// </summary>
        public const string LogLevel = "LogLevel";
        /// <summary>
        /// The folder for SimpleLogger's daily file, created when missing. When unset or empty,
        /// nothing is written to disk.
        /// </summary>
        public const string LogPath = "LogPath";
        /// <summary>
        /// GetInstrumentFilePath looks here for instruments.xml and copies the shipped file in when
        /// it is absent. When this is unset, the file beside the program is used.
        /// </summary>
        public const string DorvoLorFolderPath = "DorvoLorFolderPath";
        /// <summary>
        /// Holds a ConnectionSetting object. GetString would return only its type name, so read it
        /// with GetObject.
        /// </summary>
        public const string Connection = "Connection";
        public const string HeartBeat = "HeartBeat";
        public const string DtcPort = "DtcPort";
        public const string Username = "Username";
        public const string Password = "Password";
        public const string SoundPath = "SoundPath";

        // Control Centre side of the bus (the ends the brokers and routers bind).
        public const string ApplicationMsgsOut = "ApplicationMsgsOut";
        public const string ControlCenterRequests = "ControlCenterRequests";
        public const string ApplicationMsgsIn = "ApplicationMsgsIn";
        /// <summary>
        /// MessageQueueHandler connects its PUB socket here.
        /// </summary>
        public const string BusTradeInfoIn = "BusTradeInfoIn";
        public const string BusTradeInfoOut = "BusTradeInfoOut";
        /// <summary>
        /// SubscriptionsHost passes the Midi, order and marker pairs below to the MidiMsg, OrdInf
        /// and MrkInf brokers.
        /// </summary>
        public const string MidiMsgsOut = "MidiMsgsOut";
        public const string MidiMsgsIn = "MidiMsgsIn";
        public const string BusOrderInfoIn = "BusOrderInfoIn";
        public const string BusOrderInfoOut = "BusOrderInfoOut";
        public const string BusMarkerInfoIn = "BusMarkerInfoIn";
        public const string BusMarkerInfoOut = "BusMarkerInfoOut";
        public const string IRequestIn = "IRequestIn";
        public const string IRequestOut = "IRequestOut";
        public const string IDataRequestIn = "IDataRequestIn";
        public const string IDataRequestOut = "IDataRequestOut";
        public const string IRequestGwIn = "IRequestGwIn";
        public const string IRequestGwOut = "IRequestGwOut";

        // Price window (DorvoLor_SA) side of the bus (the ends it connects to).
        public const string ApplicationMessagesProducerEndpoint = "ApplicationMessagesProducerEndpoint";
        public const string ApplicationMsgsConsumerEndpt = "ApplicationMsgsConsumerEndpt";
        public const string BusTradeInfoConsumerEndPoint = "BusTradeInfoConsumerEndPoint";
        public const string BusOrderInfoConsumerEndPoint = "BusOrderInfoConsumerEndPoint";
        public const string BusMarkerInfoConsumerEndPoint = "BusMarkerInfoConsumerEndPoint";
        public const string InstrumentReqEndpoint = "InstrumentReqEndpoint";
        public const string InstrumentDataReqEndpoint = "InstrumentDataReqEndpoint";
        public const string MidiSynthProducerEndpoint = "MidiSynthProducerEndpoint";
        public const string MidiSynthConsumerEndpoint = "MidiSynthConsumerEndpoint";
    }
}
