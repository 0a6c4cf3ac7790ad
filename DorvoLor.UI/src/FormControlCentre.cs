/*
 * Runs a Windows Forms control window that starts, saves and restores groups of "DorvoLor_SA"
 * child processes and relays messages to them over ZeroMQ. The constructor copies app config into
 * the shared SettingsBag, starts the message brokers on background tasks, and opens a PUB socket
 * on the AppMsg broker's input while a subscription listener reads its output. Replies from that
 * listener go through ProcessResponse by numeric prefix: settings replies for a save, hotkey add
 * and remove, listener events and stream heartbeats. A workspace is a file under local app data;
 * opening it kills the running children and passes each ApplicationSettingCollection element to
 * the Launcher, and saving broadcasts a request and waits for one reply per running child before
 * writing the file. Closing takes two passes joined by the JALVOZO ShutdownCompleted event.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Configuration;
using System.Diagnostics;
using System.Drawing;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text;
using System.Threading;
using System.Timers;
using System.Windows.Forms;
using System.Xml.Linq;
using System.Xml.Serialization;
using AdapterJalvoZo;
using MidiSynth;
using DorvoLor.Core;
using DorvoLor.Core.Logging;
using DorvoLor.Lib;
using DorvoLor.Lib.SettingsHandler;
using StructureMap;
using Task = System.Threading.Tasks.Task;
using braredex;
using ZeroMQ;

namespace DorvoLor.UI
{
    /// <summary>
    /// Most work is reached from button handlers on the UI thread or from the listener and timer
    /// threads. Most methods catch their own exceptions and log them, so a failing step usually
    /// ends only that method.
    /// </summary>
    public class FormControlCentre : Form
    {
        /// <summary>
        /// Carries every message this form sends: the save request "2=74|5=OK", hotkey presses
        /// "91=…" and sound font notices "93=…". Sends come from the UI thread and from the sound
        /// font task.
        /// </summary>
        private readonly ZSocket _socketAppMsgOut;
        /// <summary>
        /// Appended to a workspace's display key when its file name ends in 'x'. ButtonDefaultClick
        /// and RemoveMarker find it with Contains and strip it with Replace, so the exact text must
        /// stay the same in all three places.
        /// </summary>
        private const string DefaultMarker = " <default>";
        /// <summary>
        /// Process name used both to snapshot the children for a save (PriorProcess) and to kill
        /// them on open and close.
        /// </summary>
        private const string AppName = "DorvoLor_SA";
        /// <summary>
        /// Target file of the current save round. ButtonSaveClick sets it from the selected
        /// workspace, and ProcessCollectSettingsMessage writes to it once every child has replied.
        /// </summary>
        private string _path;
        /// <summary>
        /// Static so that the static StartRouters and LoadConfigSettings can log. It is assigned in
        /// the constructor before either is called.
        /// </summary>
        private static ILogger _logger;
        /// <summary>
        /// Synthesizer shared by the sound font handlers. It is disposed in the first closing pass.
        /// </summary>
        private MidiSynthPlayer _midiDriver;
        /// <summary>
        /// Set by Setup to the upper-cased connection Mapping once the instruments are loaded.
        /// </summary>
        private static string _connection;
        /// <summary>
        /// False until the first closing pass has released everything and started the JALVOZO
        /// shutdown. After that, the next FormClosing returns at once.
        /// </summary>
        private bool _shutdownComplete = false;
        /// <summary>
        /// Replies of the current save round. The key is the reply's second '|' token ("key=pid")
        /// and the value is the whole reply, so each child counts once.
        /// </summary>
        private readonly IDictionary<string, string> _collectedSettings = new Dictionary<string, string>();
        /// <summary>
        /// Snapshot of running children taken at the start of a save. Its Count is the number of
        /// replies ProcessCollectSettingsMessage waits for.
        /// </summary>
        private List<Process> _openDoms = new List<Process>();
        private bool _dorvoLorLaunched;
        /// <summary>
        /// A System.Timers timer, so OnHeartBeatTimer runs on a thread-pool thread and not on the
        /// UI thread.
        /// </summary>
        private System.Timers.Timer _hearbeatMonitor;
        /// <summary>
        /// Starts the child windows, both from a workspace element and from a symbol with an
        /// expiry.
        /// </summary>
        private readonly Launcher _dorvoLorLauncher = new Launcher();
        /// <summary>
        /// Null until JalvoZoInitComplete succeeds, and set back to null when the shutdown
        /// completes.
        /// </summary>
        private AdapterJalvoZo.JalvoZoConnection _ttConnection;
        private static string _localAddress;
        // Kept in the settings, where Launcher reads it for the windows it starts.
        private static string _sfontPath
        {
            get { return ObjectFactory.GetInstance<SettingsBag>().GetString(SettingsKeys.SoundPath); }
            set { ObjectFactory.GetInstance<SettingsBag>().SetValue(SettingsKeys.SoundPath, value); }
        }
        /// <summary>
        /// Stream devices of the open workspace. The key is the SoundDevice text (starting with
        /// "stream") and the value is the workspace element plus the ticks of its last heartbeat.
        /// ButtonOpenClick fills it, ProcessHeartBeatMessage updates the ticks, and
        /// OnHeartBeatTimer reads it.
        /// </summary>
        private Dictionary<string, (XElement, long)> _streamDictionary = new Dictionary<string, (XElement, long)>();

        /// <summary>
        /// Order matters. The logger is hooked first so start-up messages reach the log list.
        /// LoadConfigSettings fills the SettingsBag before the log level, routers and sockets read
        /// their values from it.
        /// </summary>
        public FormControlCentre()
        {
            // Controls, including listBoxLog, are created before the logger is hooked. This lets
            // the first log entries land in the list.
            InitializeComponent();
            try
            {
                _logger = ObjectFactory.GetInstance<ILogger>();
                _logger.NewLogEvent += OnNewLogEvent;

                _localAddress = ConfigurationManager.AppSettings["DataStore"];
                var ctx = ObjectFactory.GetInstance<ZContext>();
                var gs = ObjectFactory.GetInstance<SettingsBag>();
                LoadConfigSettings(gs);

                // LoadConfigSettings stored LogLevel as the config string. GetInt reads it back as
                // a number, which is cast to the log level enum.
                _logger.LogLevel = (LogEntryType)gs.GetInt(SettingsKeys.LogLevel);
                _logger.AddLog(LogEntryType.Note, "Initializing...");

                // This fills the workspace list and picks the selection that OpenDefault uses
                // further down.
                LoadSettings();

                // This replaces the title set by InitializeComponent.
                Text = string.Format("DorvoLor Control Center");

                if (ConfigurationManager.AppSettings["LoadNotesAtStartUp"].ToBool())
                {
                    // This is the same Notes.rtf that the Notes toolbar button opens. It is read
                    // from DorvoLorFolderPath, which LoadConfigSettings has just set.
                    var logpath = gs.GetString(SettingsKeys.DorvoLorFolderPath) + "\\Notes.rtf";
                    if (File.Exists(logpath))
                    {
                        Process.Start(logpath);
                    }
                }

                // This returns before any broker exists, because each broker is built on its own
                // task. The PUB socket and the listener below may therefore connect before their
                // broker is bound.
                StartRouters();
                buttonOpen.Select();
                // The cast with "as" gives null for any other object type. conn.Name would then
                // throw into the catch below and skip the rest of start-up.
                var conn = ObjectFactory.GetInstance<SettingsBag>().GetObject(SettingsKeys.Connection) as ConnectionSetting;
                if (conn.Name == "JALVOZO")
                {
                    buttonSymbolUtility.Enabled = false;
                }
                _logger.AddLog(LogEntryType.Note, "Connecting to " + conn.Name + " ...");
                // Publishes into the AppMsg broker's input (ApplicationMsgsOut). The listener
                // below reads that broker's output (ControlCenterRequests), so this form both
                // sends and receives through the same broker.
                _socketAppMsgOut = new ZSocket(ctx, ZSocketType.PUB);
                // Connect rather than Bind: this form is a client of the AppMsg broker started in
                // StartRouters.
                _socketAppMsgOut.Connect(gs.GetString(SettingsKeys.ApplicationMsgsOut));
                // The listener runs on its own task. OnApplicationMessageReceived and everything
                // it dispatches to therefore run off the UI thread, which is why the hotkey
                // handlers and LoadMarkets post their work back.
                Task.Factory.StartNew(() =>
                {
                    var sl = new SubscriptionListener();
                    sl.ListnerUpdate += OnApplicationMessageReceived;
                    sl.Run(ObjectFactory.GetInstance<SettingsBag>().GetString(SettingsKeys.ControlCenterRequests));
                }
                );

                // The driver starts without a font. LoadCustomSoundFont later checks IsInitialized
                // to choose between initializing it and loading a font into it.
                _midiDriver = ObjectFactory.GetInstance<MidiSynthPlayer>();
                Task.Factory.StartNew(() =>
                {
                    _midiDriver.Initialize("");
                });
                
                // Instrument loading runs off the UI thread; LoadMarkets posts the list update
                // back.
                Task.Factory.StartNew(Setup);
                // This reads Handle, so the window handle exists before hotkeys are bound to it.
                InitializeGlobalHotkeys();
                // Opens whichever workspace LoadSettings left selected, which is the default one
                // when there is one.
                if (ConfigurationManager.AppSettings["OpenDefault"].ToBool())
                {
                    // The sender and args are not used by ButtonOpenClick, so nulls are passed.
                    ButtonOpenClick(null, null);
                }

                // Checks every HeartBeat ms the stamps the windows' heartbeats ("96") bring.
                _hearbeatMonitor = new System.Timers.Timer(gs.GetInt(SettingsKeys.HeartBeat));
                // The handler runs on a pool thread on each interval of HeartBeat milliseconds.
                _hearbeatMonitor.Elapsed += OnHeartBeatTimer;
                _hearbeatMonitor.Start();
                // Adding the timer to components lets Dispose stop and release it along with the
                // designer components.
                components.Add(_hearbeatMonitor);
            }
            catch (Exception ex)
            {
                // An exception from any step lands here and skips every later step. For example, a
                // failure before the timer is built leaves no heartbeat checks.
                _logger.AddLog(LogEntryType.Error, MethodBase.GetCurrentMethod(), ex);
            }
        }

        /// <summary>
        /// Sealed so that setting Text in the constructor cannot call an override in a derived
        /// class that is not yet constructed.
        /// </summary>
        public sealed override string Text
        {
            get { return base.Text; }
            set { base.Text = value; }
        }

        /// <summary>
        /// Each entry is "T={type}|{time} : {message}". ListBoxLogDrawItem splits on '|' and
        /// colours by the first part, so both must change together. Example: "T=Error|10:15:02 :
        /// text".
        /// </summary>
        private void OnNewLogEvent(LogEventArgs e)
        {
            try
            {
                if (listBoxLog != null)
                {
                    // Log events are also raised from background tasks such as Setup and the
                    // listener. The entry is therefore handed to Utils.InvokeSetter instead of
                    // being added to Items directly.
                    Utils.InvokeSetter(listBoxLog,
                    string.Format("T={2}|{0} : {1}", e.Time.ToLongTimeString(),
                        e.LogMessage, e.LogEntryType));
                }
                
            }
            catch (Exception ex)
            {
                // An exception while logging is itself logged, which raises this event again.
                _logger.AddLog(LogEntryType.Error, MethodBase.GetCurrentMethod(), ex);
            }
        }

        /// <summary>
        /// Each router is built on its own task, and this method returns at once. "AppMsg" links
        /// ApplicationMsgsOut to ControlCenterRequests, the pair this form publishes to and listens
        /// on.
        /// </summary>
        private static void StartRouters()
        {
            try
            {
                // All endpoints come from the bag, so LoadConfigSettings must have run first.
                var bag = ObjectFactory.GetInstance<SettingsBag>();
                _logger.AddLog(LogEntryType.Network, "Initializing engine.");
                // The subscriptions host is built on its own task like the brokers. None of these
                // tasks is awaited.
                Task.Factory.StartNew(() => new SubscriptionsHost());
                // The TrdInf broker links BusTradeInfoIn to BusTradeInfoOut.
                Task.Factory.StartNew(() =>
                new MessageBroker("TrdInf", bag.GetString(SettingsKeys.BusTradeInfoIn), bag.GetString(SettingsKeys.BusTradeInfoOut))
                );
                Task.Factory.StartNew(() =>
                    new MessageBroker("AppMsg", bag.GetString(SettingsKeys.ApplicationMsgsOut), bag.GetString(SettingsKeys.ControlCenterRequests))
                );
                // The InsReq router/dealer links IRequestIn to IRequestOut. Its pair comes from
                // the InstRequestEndPoint and InstResponseEndPoint offsets.
                Task.Factory.StartNew(() =>
                    new RouterDealer("InsReq", bag.GetString(SettingsKeys.IRequestIn), bag.GetString(SettingsKeys.IRequestOut))
                );
                // The InRqGw router/dealer links the gateway pair IRequestGwIn and IRequestGwOut.
                Task.Factory.StartNew(() =>
                    new RouterDealer("InRqGw", bag.GetString(SettingsKeys.IRequestGwIn), bag.GetString(SettingsKeys.IRequestGwOut))
                );
            }
            catch (AggregateException errors)
            {
                // An exception thrown inside one of these tasks stays in that task. This catch
                // sees only what is thrown on the calling thread.
                _logger.AddLog(LogEntryType.Error, MethodBase.GetCurrentMethod(), errors.Flatten());
            }
        }

        private static void LoadConfigSettings(SettingsBag bag)
        {
            try
            {
                var ds = ConfigurationManager.AppSettings["DataStore"];
                _localAddress = "tcp://" + ds;

                // The value is stored as the config string. Readers convert it with GetInt.
                bag.SetValue(SettingsKeys.LogLevel, ConfigurationManager.AppSettings["LogLevel"]);
                // The per-user log folder under Documents. It is passed to CheckPath before it can
                // become the LogPath fallback below.
                var dataStore = Environment.GetFolderPath(Environment.SpecialFolder.Personal) + "\\DorvoLor\\Log";
                Utils.CheckPath(dataStore);


                // A missing or empty LogPath falls back to the Documents\DorvoLor\Log folder
                // that CheckPath was given above.
                bag.SetValue(SettingsKeys.LogPath,
                    (ConfigurationManager.AppSettings["LogPath"] != string.Empty && ConfigurationManager.AppSettings["LogPath"] != null ?
                    ConfigurationManager.AppSettings["LogPath"] : dataStore)
                );
                // PsFolderPath is tested with Equals against the empty string only. The result
                // becomes DorvoLorFolderPath, which holds Notes.rtf.
                string savePath = ConfigurationManager.AppSettings["PsFolderPath"];
                // An empty PsFolderPath falls back to Documents\DorvoLor\.
                if (savePath.Equals(string.Empty))
                {
                    savePath = Environment.GetFolderPath(Environment.SpecialFolder.Personal) + "\\DorvoLor\\";
                }
                bag.SetValue(SettingsKeys.DorvoLorFolderPath, savePath);


                // The connection is always JALVOZO here. The constructor disables the symbol utility
                // on that name, and JalvoZoInitComplete enables it again.
                bag.SetValue(SettingsKeys.Connection, new ConnectionSetting { Name = "JALVOZO", Mapping = "JALVOZO" }


                );
                // HeartBeat is the timer interval in milliseconds. OnHeartBeatTimer reads the same
                // config key directly and doubles it as the stale limit.
                bag.SetValue(SettingsKeys.HeartBeat, ConfigurationManager.AppSettings["HeartBeat"]);
                // The base is added to every offset below. Moving all ports therefore needs only
                // BasePort changed.
                var basePort = ConfigurationManager.AppSettings["BasePort"].ToInt();
                // ApplicationMsgsOut, the AppMsg broker's input, comes from the
                // ApplicationMessagesProducer offset. The form's PUB socket connects here.
                bag.SetValue(SettingsKeys.ApplicationMsgsOut,
                    _localAddress + ":" +
                    (ConfigurationManager.AppSettings["ApplicationMessagesProducer"].ToInt() + basePort).ToString());
                // ControlCenterRequests, the AppMsg broker's output, comes from the
                // ApplicationMessagesConsumer offset. The listener subscribes here.
                bag.SetValue(SettingsKeys.ControlCenterRequests,
                    _localAddress + ":" +
                    (ConfigurationManager.AppSettings["ApplicationMessagesConsumer"].ToInt() + basePort).ToString());
                // The bag key ApplicationMsgsIn is built from the config key named
                // ControlCenterRequests, not from a key of its own name.
                bag.SetValue(SettingsKeys.ApplicationMsgsIn,
                    _localAddress + ":" +
                    (ConfigurationManager.AppSettings["ControlCenterRequests"].ToInt() + basePort).ToString());
                // Trade-info bus: the producer offset fills BusTradeInfoIn and the consumer offset
                // fills BusTradeInfoOut. StartRouters joins the two with the TrdInf broker.
                bag.SetValue(SettingsKeys.BusTradeInfoIn,
                    _localAddress + ":" +
                    (ConfigurationManager.AppSettings["BusTradeInfoProducerEndPoint"].ToInt() + basePort).ToString());
                bag.SetValue(SettingsKeys.BusTradeInfoOut,
                    _localAddress + ":" +
                    (ConfigurationManager.AppSettings["BusTradeInfoConsumerEndPoint"].ToInt() + basePort).ToString());
                // These MIDI synthesizer endpoints are stored for other components. Nothing in
                // this form opens them.
                bag.SetValue(SettingsKeys.MidiMsgsOut,
                    _localAddress + ":" +
                    (ConfigurationManager.AppSettings["MidiSynthesizerProducerEndpoint"].ToInt() + basePort).ToString());
                bag.SetValue(SettingsKeys.MidiMsgsIn,
                    _localAddress + ":" +
                    (ConfigurationManager.AppSettings["MidiSynthesizerConsumerEndpoint"].ToInt() + basePort).ToString());
                // Order-info and marker-info bus pairs follow the same producer-in and
                // consumer-out pattern.
                bag.SetValue(SettingsKeys.BusOrderInfoIn,
                    _localAddress + ":" +
                    (ConfigurationManager.AppSettings["BusOrderInfoProducerEndPoint"].ToInt() + basePort).ToString());
                bag.SetValue(SettingsKeys.BusOrderInfoOut,
                    _localAddress + ":" +
                    (ConfigurationManager.AppSettings["BusOrderInfoConsumerEndPoint"].ToInt() + basePort).ToString());
                bag.SetValue(SettingsKeys.BusMarkerInfoOut,
                    _localAddress + ":" +
                    (ConfigurationManager.AppSettings["BusMarkerInfoConsumerEndPoint"].ToInt() + basePort).ToString());
                bag.SetValue(SettingsKeys.BusMarkerInfoIn,
                    _localAddress + ":" +
                    (ConfigurationManager.AppSettings["BusMarkerInfoProducerEndPoint"].ToInt() + basePort).ToString());
                // Instrument request pairs follow. IRequestIn/Out and IRequestGwIn/Out are joined
                // by routers in StartRouters, and the IDataRequest pair is only stored.
                bag.SetValue(SettingsKeys.IRequestIn,
                    _localAddress + ":" +
                    (ConfigurationManager.AppSettings["InstRequestEndPoint"].ToInt() + basePort).ToString());
                bag.SetValue(SettingsKeys.IRequestOut,
                    _localAddress + ":" +
                    (ConfigurationManager.AppSettings["InstResponseEndPoint"].ToInt() + basePort).ToString());
                bag.SetValue(SettingsKeys.IDataRequestIn,
                    _localAddress + ":" +
                    (ConfigurationManager.AppSettings["InstDataRequestEndPoint"].ToInt() + basePort).ToString());
                bag.SetValue(SettingsKeys.IDataRequestOut,
                    _localAddress + ":" +
                    (ConfigurationManager.AppSettings["InstDataResponseEndPoint"].ToInt() + basePort).ToString());
                bag.SetValue(SettingsKeys.IRequestGwIn,
                    _localAddress + ":" +
                    (ConfigurationManager.AppSettings["InstRequestGWEndPoint"].ToInt() + basePort).ToString());
                bag.SetValue(SettingsKeys.IRequestGwOut,
                    _localAddress + ":" +
                    (ConfigurationManager.AppSettings["InstResponseGWEndPoint"].ToInt() + basePort).ToString());

                // DtcPort is stored as an int, unlike most values here, which are strings.
                bag.SetValue(SettingsKeys.DtcPort, ConfigurationManager.AppSettings["DtcPort"].ToInt());
                // Username and Password are copied from app config into the bag as given.
                bag.SetValue(SettingsKeys.Username, ConfigurationManager.AppSettings["Username"]);
                bag.SetValue(SettingsKeys.Password, ConfigurationManager.AppSettings["Password"]);
            }
            catch (Exception e)
            {
                // A failure on any key leaves that key and every later key unset in the bag.
                _logger.AddLog(LogEntryType.Error, MethodBase.GetCurrentMethod(), e);
            }
        }

        /// <summary>
        /// Lists every "*.ws*" file under the user's app data folder. The shown name is the text
        /// before the first dot, and files ending in 'x' get DefaultMarker. The selection ends on
        /// the last default found, or on the first item when there is none; OpenDefault opens that
        /// item at startup.
        /// </summary>
        private void LoadSettings()
        {
            try
            {
                // Workspaces live under the per-user local app data path. ButtonAddClick creates
                // new ones there too.
                var info = new DirectoryInfo(Application.LocalUserAppDataPath);
                // "*.ws*" matches both ".ws" and the default ".wsx", and subfolders are searched
                // as well.
                FileInfo[] files = info.GetFiles("*.ws*", SearchOption.AllDirectories);
                int index = 0;
                foreach (FileInfo fi in files)
                {
                    // Only the text before the first dot is shown. For example, "MAIN.wsx" shows
                    // as "MAIN", and "A.B.ws" shows as "A".
                    string fileName = fi.Name.Split('.')[0];
                    // The test runs on the full path, so it is true for any file whose name ends
                    // in 'x'.
                    if (fi.FullName.EndsWith("x"))
                    {
                        fileName += DefaultMarker;
                        // Items.Add returns the new item's position, which is recorded as the
                        // default's index.
                        index = listBox1.Items.Add(new KeyValuePair<string, string>(fileName, fi.FullName));
                    }
                    else
                        listBox1.Items.Add(new KeyValuePair<string, string>(fileName, fi.FullName));
                    // This runs on every pass. For example, with A.ws, B.wsx and C.ws, the index
                    // becomes 1 at B and stays there, so B ends selected. With no files, nothing
                    // is selected.
                    listBox1.SelectedIndex = index;
                }
                // Each item is a KeyValuePair of display name and full path. Only the Key is
                // shown, and handlers read the path from Value.
                listBox1.DisplayMember = "Key";
            }
            catch (Exception e)
            {
                _logger.AddLog(LogEntryType.Error, MethodBase.GetCurrentMethod(), e);
            }
        }

        /// <summary>
        /// Hotkeys are read from settings.xml in Documents\DorvoLor, not from
        /// DorvoLorFolderPath. A hotkey that fails to register is skipped without a log entry.
        /// </summary>
        private void InitializeGlobalHotkeys()
        {
            try
            {
                var savePath = Environment.GetFolderPath(Environment.SpecialFolder.Personal) + "\\DorvoLor\\";
                // DorvoLorSettingsClass is the same type that XmlAddNewGlobalHotkey and
                // XmlRemoveGlobalHotkey load and save. Hotkeys added at run time are therefore
                // read back here on the next start.
                var fs = new XmlSerializer(typeof(DorvoLorSettingsClass));
                // A missing settings.xml throws into the catch and is logged, and no hotkeys are
                // bound.
                using (Stream reader = File.OpenRead(savePath + "settings.xml"))
                {
                    var savedXmlSettings = (DorvoLorSettingsClass)fs.Deserialize(reader);
                    foreach (var hk in savedXmlSettings.GlobalHotkeys)
                    {
                        // The hotkey is bound to this form's Handle, so WM_HOTKEY for it arrives
                        // in WndProc.
                        var gh = new GlobalHotkey(hk.Sequence, Handle, hk.Name);
                        if (gh.Register())
                        {
                            _logger.AddLog(LogEntryType.Note, string.Format("Global Hotkey registered: {0} for {1}", hk.Sequence, hk.Name));
                            // Only successful registrations enter the register. A duplicate ID
                            // makes Add throw, which ends the loop and is logged.
                            GhkHashRegister.Add(gh.ID, gh);
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                _logger.AddLog(LogEntryType.Error, MethodBase.GetCurrentMethod(), ex);
            }
        }

        /// <summary>
        /// Handles message received through the Subscriptions layer
        /// </summary>
        private void OnApplicationMessageReceived(string message)
        {
            try
            {
                // A null message is dropped without a log entry.
                if (message != null)
                {
                    ProcessResponse(message);
                }
            }
            catch (Exception ex)
            {
                _logger.AddLog(LogEntryType.Error, MethodBase.GetCurrentMethod(), ex);
            }
        }

        /// <summary>
        /// Dispatch goes by prefix alone, checked in this order; any other message is ignored.
        /// </summary>
        private void ProcessResponse(string message)
        {
            try
            {
                // Settings replies start with "2=75". They answer the save request "2=74|5=OK"
                // sent by ButtonSaveClick.
                if (message.StartsWith(string.Format("{0}={1}", "2", "75")))
                {
                    ProcessCollectSettingsMessage(message);
                }
                else if (message.StartsWith("90"))
                {
                    ProcessNewGlobalHotkeyMessage(message);
                }
                else if (message.StartsWith("92"))
                {
                    ProcessRemoveGlobalHotkeyMessage(message);
                }
                else if (message.StartsWith("95"))
                {
                    ProcessListenerMessage(message);
                }
                else if (message.StartsWith("96"))
                {
                    ProcessHeartBeatMessage(message);
                }
            }
            catch (Exception ex)
            {
                _logger.AddLog(LogEntryType.Error, MethodBase.GetCurrentMethod(), ex);
            }
        }

        /// <summary>
        /// Count of connects minus disconnects per channel, shared by all instances. Only
        /// ProcessListenerMessage changes it.
        /// </summary>
        private static Dictionary<string, int> _channelCounts = new Dictionary<string, int>(); 
        /// <summary>
        /// Expects at least three '|' tokens of "key=value" in a fixed order: user, channel,
        /// action. A channel's count starts at 0 when first seen. CONNECT and DISCONNECT (in any
        /// case) move it by one, and other actions are only logged.
        /// </summary>
        private void ProcessListenerMessage(string message)
        {
            // Example "95=u1|c=A|a=CONNECT" gives user "u1", channel "A" and action "CONNECT",
            // which moves A from 0 to 1. There is no local try, so a message with fewer tokens
            // throws into ProcessResponse's catch.
            var tokens = message.Split('|');
            var user = tokens[0].Split('=')[1];
            var channel = tokens[1].Split('=')[1];
            var action = tokens[2].Split('=')[1];

            if (!_channelCounts.ContainsKey(channel))
                _channelCounts.Add(channel, 0);

            // ToUpper makes "connect", "Connect" and "CONNECT" match alike.
            if (action.ToUpper() == "CONNECT")
                _channelCounts[channel]++;
            else if (action.ToUpper() == "DISCONNECT")
                _channelCounts[channel]--;

            // Every listener event is logged as a Note with the user, action and channel,
            // including actions that change no count.
            _logger.AddLog(LogEntryType.Note, "**" + user + " " + action + " " + channel + "**");
        }

        /// <summary>
        /// "96=sound device|97=ticks": a window's heartbeat, with the time its stream last
        /// brought a price. Only the stream devices of the open workspace are watched.
        /// </summary>
        private void ProcessHeartBeatMessage(string message)
        {
            try
            {
                // The message is turned into a key/value map. "96" holds the sound device and "97"
                // holds the ticks.
                var dict = message.ToMessageDictionary();
                // Devices not recorded by the last ButtonOpenClick are ignored, so only streams of
                // the open workspace are tracked.
                if (_streamDictionary.ContainsKey(dict["96"]))
                {
                    // A new tuple is stored because a value tuple held in a dictionary cannot be
                    // changed in place. The workspace element is kept and only the ticks change.
                    _streamDictionary[dict["96"]] = (_streamDictionary[dict["96"]].Item1, long.Parse(dict["97"]));
                }
            }
            catch (Exception ex)
            {
                _logger.AddLog(LogEntryType.Error, MethodBase.GetCurrentMethod(), ex);
            }
        }

        private void ProcessRemoveGlobalHotkeyMessage(string message)
        {
            // Declared outside the try so that the posted lambda captures the value read from the
            // message.
            string name;
            try
            {
                var dict = message.ToMessageDictionary();
                // For example, "92=Mute" gives the name "Mute".
                name = dict["92"];
                // Listener messages arrive on a background thread. Hotkeys are bound to this
                // form's Handle, and Win32 RegisterHotKey/UnregisterHotKey only accept a window
                // created by the calling thread, so the work is posted to the UI thread.
                if (InvokeRequired)
                {
                    BeginInvoke(new MethodInvoker(() =>
                    {
                        UnregisterHotkey(name);
                    }));
                    // Return so that the hotkey is not also removed on this background thread.
                    return;
                }
                UnregisterHotkey(name);
            }
            catch (Exception ex)
            {
                _logger.AddLog(LogEntryType.Error, MethodBase.GetCurrentMethod(), ex);
            }
        }

        private void ProcessNewGlobalHotkeyMessage(string message)
        {
            string sequence;
            string name;
            try
            {
                // The value after "90=" is "name:sequence". Only the first two ':' parts are read,
                // so a name or sequence containing ':' is cut short. A value with no ':' throws
                // and is logged.
                var prw = message.ToMessageDictionary()["90"].Split(':');
                // For example, "90=Mute:Ctrl+M" gives the name "Mute" and the sequence "Ctrl+M".
                name = prw[0];
                sequence = prw[1];
                // This has the same UI-thread requirement as removal.
                if (InvokeRequired)
                {
                    BeginInvoke(new MethodInvoker(() =>
                    {
                        RegisterNewHotkey(sequence, name);
                    }));
                    return;
                }
                // RegisterNewHotkey takes the sequence first and the name second, the reverse of
                // the message order.
                RegisterNewHotkey(sequence, name);
            }
            catch (Exception ex)
            {
                _logger.AddLog(LogEntryType.Error, MethodBase.GetCurrentMethod(), ex);
            }
        }

        /// <summary>
        /// Shortens a number with a K, M or B suffix. Each ',' just before the '.' in the format
        /// divides by 1000. For example, 999 gives "999", 1500 gives "1.5K", 2500000 gives "2.5M"
        /// and 1234567890 gives "1.235B". Negative values keep their sign, so -1500 gives "-1.5K".
        /// </summary>
        private string ToKMB(long num)
        {
            if (num > 999999999 || num < -999999999)
            {
                return num.ToString("0,,,.###B", CultureInfo.InvariantCulture);
            }
            else
                if (num > 999999 || num < -999999)
                {
                    return num.ToString("0,,.##M", CultureInfo.InvariantCulture);
                }
                else
                    if (num > 999 || num < -999)
                    {
                        return num.ToString("0,.#K", CultureInfo.InvariantCulture);
                    }
                    else
                    {
                        return num.ToString(CultureInfo.InvariantCulture);
                    }
        }

        /// <summary>
        /// Collects one reply from each process in _openDoms. The second '|' token ("key=pid") must
        /// name one of those processes. The whole token is the dictionary key, so a repeat from the
        /// same process is ignored. Once every process has answered, the file is written as
        /// &lt;Settings&gt;, then each reply's XML value, then &lt;SoundPath&gt;, then
        /// &lt;/Settings&gt;, and the round is reset.
        /// </summary>
        private void ProcessCollectSettingsMessage(string message)
        {
            try
            {
                // For example, "2=75|P=4321|XML=…" splits into the prefix, the pid token and the
                // XML payload.
                var msgs = message.Split('|').ToList();
                // The pid is the text after '=' in the second token, compared with each snapshot
                // process's Id as a string. Replies from processes outside the snapshot are
                // ignored.
                var match = _openDoms.FirstOrDefault(p => p.Id.ToString() == msgs[1].Split('=')[1]);

                if (match != null && _collectedSettings != null)
                {
                    if (!_collectedSettings.ContainsKey(msgs[1]))
                    {
                        // The whole reply is stored so that its XML value can be read out when the
                        // file is written. For example, with two children the first reply makes
                        // the count 1 of 2 and the second triggers the write.
                        _collectedSettings.Add(msgs[1], message);

                        // The round ends only when the reply count equals the snapshot size taken
                        // by ButtonSaveClick.
                        if (_openDoms.Count == _collectedSettings.Count)
                        {
                            // An empty _path skips the write, but the round is still reset below.
                            if (_path != "")
                            {
                                // false overwrites the workspace file rather than appending to it.
                                using (var file = new StreamWriter(_path, false))
                                {
                                    file.WriteLine("<Settings>");
                                    foreach (var item in _collectedSettings)
                                    {
                                        // Each reply's "XML" value is written as one line inside
                                        // <Settings>. These elements are what ButtonOpenClick
                                        // later reads back as ApplicationSettingCollection nodes.
                                        var dict = item.Value.ToMessageDictionary();
                                        var v = dict["XML"];
                                        file.WriteLine(v);
                                    }
                                    // SoundPath is read from the SettingsBag at write time, so it
                                    // reflects the last successful LoadCustomSoundFont or an
                                    // unload.
                                    file.WriteLine(string.Format("<SoundPath>{0}</SoundPath>", _sfontPath));
                                    file.WriteLine("</Settings>");
                                    _collectedSettings.Clear();
                                    _openDoms.Clear();
                                    _logger.AddLog(LogEntryType.Note, "Workspace saved.");
                                }

                            }
                            // The round is reset whether or not a file was written, so the next
                            // save starts from zero.
                            _collectedSettings.Clear();
                            _openDoms.Clear();
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                _logger.AddLog(LogEntryType.Error, MethodBase.GetCurrentMethod(), ex);
            }
        }

        /// <summary>
        /// Starts a save round. _openDoms is the set of running squawk processes and fixes how many
        /// replies ProcessCollectSettingsMessage waits for. The request goes out on the app-message
        /// socket, and replies come back through the listener.
        /// </summary>
        private void ButtonSaveClick(object sender, EventArgs e)
        {
            try
            {
                // PriorProcess returns null when the process list cannot be read. That case shows
                // the same message as having no children.
                _openDoms = PriorProcess(AppName);
                if (_openDoms != null && _openDoms.Count != 0)
                {
                    // The path is cleared first, so a save with nothing selected is refused below.
                    _path = "";
                    if (listBox1.InvokeRequired)
                    {
                        listBox1.BeginInvoke((MethodInvoker)(() =>
                            {
                                if (listBox1.SelectedIndex != -1)
                                {
                                    var item = (KeyValuePair<string, string>)listBox1.SelectedItem;
                                    _path = item.Value;
                                }
                            }));
                    }
                    else
                    {
                        // On the UI thread, such as from the Save button or from ButtonAddClick,
                        // the selected workspace's full path is read directly.
                        if (listBox1.SelectedIndex != -1)
                        {
                            var item = (KeyValuePair<string, string>)listBox1.SelectedItem;
                            _path = item.Value;
                        }
                    }
                    // With no selection, no request is sent and _collectedSettings is left as it
                    // is.
                    if (_path=="")
                    {
                        MessageBox.Show("Please select a workspace!");
                        return;
                    }
                    // Replies left over from an earlier round are dropped so they don't count
                    // toward this one.
                    _collectedSettings.Clear();
                    string msg = "";
                    // The request is "2=74|5=OK". Each child answers with a "2=75" reply that
                    // ProcessResponse routes to ProcessCollectSettingsMessage.
                    msg = AddValuePair(msg, "74", "2");
                    msg = AddValuePair(msg, "OK", "5");
                    msg = msg.Trim().Replace(" ", "|");
                    // The frame carries the text as UTF-8, one message per frame.
                    var f = new ZFrame(msg, Encoding.UTF8);
                    _socketAppMsgOut.Send(f);
                    Thread.Sleep(200);
                }
                else
                {
                    MessageBox.Show("Please create a workspace first!");
                }
            }
            catch (Exception ex)
            {
                _logger.AddLog(LogEntryType.Error, MethodBase.GetCurrentMethod(), ex);
            }
        }

        /// <summary>
        /// Every running squawk process is killed first, so opening replaces the current windows
        /// rather than adding to them. The sound font is loaded before any window is launched, in
        /// the same background task.
        /// </summary>
        private void ButtonOpenClick(object sender, EventArgs e)
        {
            try
            {
                // With nothing selected, nothing happens and no message is shown.
                if (listBox1.SelectedIndex != -1)
                {
                    var config = ObjectFactory.GetInstance<SettingsBag>();

                    var item = (KeyValuePair<string, string>)listBox1.SelectedItem;
                    var path = item.Value;
                    // A missing file is skipped silently, and the running windows are left as they
                    // are.
                    if (File.Exists(path))
                    {
                        // This runs before the file is parsed, so the old windows are gone even if
                        // parsing fails below.
                        Utils.KillProcesses(AppName);
                        // Old stream entries are dropped so that the heartbeat timer watches only
                        // the workspace being opened.
                        _streamDictionary.Clear();
                        var xml = File.ReadAllText(path);
                        // A file that is not XML throws here. The error is logged and no windows
                        // are launched.
                        var doc = XElement.Parse(xml);
                        // A missing or empty SoundPath means the windows use the default font.
                        var sfontPath = doc.GetElementValue("SoundPath");
                        // Launching runs on a background task, so the one-second pauses below do
                        // not freeze the window.
                        Task.Factory.StartNew(() =>
                        {
                            if (sfontPath != string.Empty && sfontPath != null)
                            {
                                // The font is loaded before the first launch because this task
                                // runs its steps in order.
                                LoadCustomSoundFont(sfontPath);
                            }
                            else
                            {
                                _logger.AddLog(LogEntryType.Network, "Using default soundfont.");
                            }

                            // The one-second pause follows every top-level element, matching or
                            // not, so launches are spaced apart.
                            foreach (var node in doc.Elements())
                            {
                                // Only ApplicationSettingCollection elements launch a window.
                                // SoundPath and any other top-level element are skipped.
                                if (node.Name.LocalName.Equals("ApplicationSettingCollection"))
                                {
                                    // The whole element is handed to the Launcher.
                                    _dorvoLorLauncher.LaunchDorvoLor(node);
                                    // This reads SoundDevice under the element's Options child.
                                    var soundDevice = node.Element("Options").GetElementValue("SoundDevice");
                                    // Stream devices are recorded with a zero timestamp.
                                    if (soundDevice?.StartsWith("stream") == true)
                                    {
                                        // The indexer overwrites, so two windows that name the
                                        // same stream device share one entry.
                                        _streamDictionary[soundDevice] = (node, 0L);
                                    }
                                }
                                Thread.Sleep(1000);
                            }
                        });
                    }
                }
            }
            catch (Exception ex)
            {
                _logger.AddLog(LogEntryType.Error, MethodBase.GetCurrentMethod(), ex);
            }
        }
        
        /// <summary>
        /// The file and the list entry are removed only after the user confirms.
        /// </summary>
        private void ButtonDeleteClick(object sender, EventArgs e)
        {
            try
            {
                if (listBox1.SelectedIndex != -1)
                {
                    // The item holds the display name in Key and the full path in Value.
                    var listBoxItem = (KeyValuePair<string, string>)listBox1.SelectedItem;
                    if (MessageBox.Show(string.Format("Delete {0}?", listBoxItem.Key), "Delete",
                        MessageBoxButtons.OKCancel) == DialogResult.OK)
                    {
                        // The file is deleted before the list entry. If the delete throws, the
                        // entry stays in the list.
                        File.Delete(listBoxItem.Value);
                        listBox1.Items.RemoveAt(listBox1.SelectedIndex);
                    }
                }
            }
            catch (Exception ex)
            {
                _logger.AddLog(LogEntryType.Error, MethodBase.GetCurrentMethod(), ex);
            }
        }

        /// <summary>
        /// The default workspace is the one whose file name ends in 'x' (".ws" becomes ".wsx"), and
        /// its list key carries DefaultMarker. Any existing default is demoted first so at most one
        /// item keeps the marker. The file is renamed by copying, then deleting.
        /// </summary>
        private void ButtonDefaultClick(object sender, EventArgs e)
        {
            try
            {
                if (listBox1.SelectedIndex != -1)
                {
                    var listBoxItem = (KeyValuePair<string, string>)listBox1.SelectedItem;
                    // The marker decides the direction: an unmarked item is promoted, and a marked
                    // item is demoted in the else branch, so Default toggles.
                    if (!listBoxItem.Key.Contains(DefaultMarker))
                    {
                        // For example, key "MAIN" with path "…\MAIN.ws" becomes "MAIN <default>"
                        // with path "…\MAIN.wsx".
                        string fileName = listBoxItem.Key + DefaultMarker;
                        string path = listBoxItem.Value + "x";
                        // Every current default is demoted before this item is promoted.
                        for (int i = 0; i < listBox1.Items.Count; i++)
                        {
                            var item = (KeyValuePair<string, string>)listBox1.Items[i];
                            if (item.Key.Contains(DefaultMarker))
                            {
                                RemoveMarker(item);
                            }
                        }
                        // The promoted item is appended, so it moves to the end of the list
                        // instead of keeping its place.
                        listBox1.Items.Add(new KeyValuePair<string, string>(fileName, path));
                        listBox1.Items.Remove(listBoxItem);
                        // If the copy throws, for example because the target already exists, the
                        // original file and the list change stay. The error is logged.
                        File.Copy(listBoxItem.Value, path);
                        File.Delete(listBoxItem.Value);
                    }
                    else
                    {
                        // A second press on the default item turns it back into an ordinary
                        // workspace.
                        RemoveMarker(listBoxItem);
                    }
                }
            }
            catch (Exception ex)
            {
                _logger.AddLog(LogEntryType.Error, MethodBase.GetCurrentMethod(), ex);
            }
        }

        /// <summary>
        /// Drops the path's last character, the 'x' added by ButtonDefaultClick, and renames the
        /// file back by copying, then deleting.
        /// </summary>
        private void RemoveMarker(KeyValuePair<string, string> listBoxItem)
        {
            try
            {
                // For example, "MAIN <default>" with "…\MAIN.wsx" becomes "MAIN" with "…\MAIN.ws".
                string fileName = listBoxItem.Key.Replace(DefaultMarker, "");
                string path = listBoxItem.Value.Substring(0, listBoxItem.Value.Length - 1);
                // The demoted item is appended at the end of the list, like a promoted one.
                listBox1.Items.Add(new KeyValuePair<string, string>(fileName, path));
                listBox1.Items.Remove(listBoxItem);
                // Copy then delete: the ".wsx" file is removed only after the ".ws" copy exists.
                File.Copy(listBoxItem.Value, path);
                File.Delete(listBoxItem.Value);
            }
            catch (Exception ex)
            {
                _logger.AddLog(LogEntryType.Error, MethodBase.GetCurrentMethod(), ex);
            }
        }

        /// <summary>
        /// The name is upper-cased for both the list key and the file. A placeholder file holding
        /// one blank line is written, then selected and saved at once, so it gets filled from the
        /// running windows.
        /// </summary>
        private void ButtonAddClick(object sender, EventArgs e)
        {
            try
            {
                using (var form = new InputBox())
                {
                    // Any result other than OK leaves the list and the folder untouched.
                    if (form.ShowDialog() == DialogResult.OK)
                    {
                        var fileName = form.Name.ToUpper();
                        // A new workspace always gets ".ws", so it is never the default when
                        // created.
                        var path = Path.Combine(Application.LocalUserAppDataPath, fileName.ToUpper() + ".ws");
                        // An existing file of that name is reported, and nothing is written.
                        if (File.Exists(path))
                        {
                            MessageBox.Show("Workspace already exists.", "Add",
                                MessageBoxButtons.OK,
                                MessageBoxIcon.Error);
                        }
                        else
                        {
                            using (var file = new StreamWriter(path, false))
                            {
                                // The placeholder holds one blank line until the save below fills
                                // it.
                                file.WriteLine("");
                            }
                            var listBoxItem = new KeyValuePair<string, string>(fileName, path);
                            var selectIndex = listBox1.Items.Add(listBoxItem);
                            listBox1.SelectedIndex = selectIndex;
                            // The save needs running children. With none, it shows "Please create
                            // a workspace first!" and the placeholder stays as it is.
                            ButtonSaveClick(null, null); //save the workspace
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                _logger.AddLog(LogEntryType.Error, MethodBase.GetCurrentMethod(), ex);
            }
        }

        /// <summary>
        /// Builds "target=value " with a trailing space; callers Trim it and turn spaces into '|'.
        /// Example: AddValuePair("", "74", "2") gives "2=74 ", and adding ("OK", "5") gives "2=74
        /// 5=OK ", which becomes "2=74|5=OK". Any space inside a value also becomes '|'.
        /// </summary>
        private string AddValuePair(string msg, string value, string target)
        {
            var message = "";
            // The output puts target before value, the reverse of the argument order. For example,
            // ("Mute", "91") gives "91=Mute ".
            message = msg + string.Format("{2}={1}{0}", " ", value, target);
            return message;
        }

        /// <summary>
        /// Closing runs in two passes. The first pass asks for confirmation, releases the hotkeys,
        /// child processes, socket and synthesizer, then cancels the close and starts the TT
        /// shutdown. ConnectionShutdownComplete calls Close again, and _shutdownComplete lets that
        /// second pass through without asking.
        /// </summary>
        private void FormSettingsFormClosing(object sender, FormClosingEventArgs e)
        {
            try
            {
                if (_shutdownComplete)
                {
                    // The second pass, started from ConnectionShutdownComplete, leaves Cancel
                    // unset, so the form really closes.
                    return;
                }

                if (MessageBox.Show("Do you really want to shut down", "Exit",
                    MessageBoxButtons.OKCancel, MessageBoxIcon.Question) != DialogResult.OK)
                {
                    // Cancel keeps the form open and skips every release step.
                    e.Cancel = true;
                    return;
                }

                // Each hotkey is released with the OS. The register entries are left as they are
                // because the form is going away.
                foreach (var ghk in GhkHashRegister)
                {
                    ghk.Value.Unregister();
                    _logger.AddLog(LogEntryType.Network, string.Format("Removed global hotkey: {0}", ghk.Value.GetKeySequence()));
                }
                // Every child window is killed before the socket closes.
                Utils.KillProcesses(AppName);
                // A 5 ms linger keeps Close from waiting on frames that no peer has taken yet.
                _socketAppMsgOut.Linger = new TimeSpan(0, 0, 0, 0, 5);
                _socketAppMsgOut.Close();
                _midiDriver.Dispose();
                if (_ttConnection != null)
                {
                    // Unsubscribing stops a late instrument event from reloading markets on a form
                    // that is closing.
                    _ttConnection.InstrumentsEventHandler -= _ttConnection_InstrumentsEventHandler;
                    if (!_ttConnection.JalvoZoIsShutdown)
                    {
                        _ttConnection.Shutdown();
                    }
                }
                // This must stay cancelled: the form may only close once JALVOZO reports
                // ShutdownCompleted.
                e.Cancel = true;
                _shutdownComplete = true;
                // The handler is attached before Shutdown is called, so a completion raised during
                // the call is not missed.
                JALVOZO.ShutdownCompleted += ConnectionShutdownComplete;
                JALVOZO.Shutdown();
            }
            catch (Exception ex)
            {
                _logger.AddLog(LogEntryType.Error, MethodBase.GetCurrentMethod(), ex);
            }
        }

        /// <summary>
        /// ProcessName has no ".exe", and the match is case-sensitive. Returns null rather than an
        /// empty list when the process list cannot be read.
        /// </summary>
        private List<Process> PriorProcess(string name)
        {
            try
            {
                // Utils.GetProcessesByName returns the processes as an array; ToList gives
                // ButtonSaveClick a list it can Clear later.
                return Utils.GetProcessesByName(name).ToList();

            }
            catch (Exception ex)
            {
                _logger.AddLog(LogEntryType.Error, MethodBase.GetCurrentMethod(), ex);
            }
            return null;
        }

        /// <summary>
        /// A double-click on a workspace opens it, like the Open button.
        /// </summary>
        private void ListBoxWorkspacesMouseDoubleClick(object sender, MouseEventArgs e)
        {
            ButtonOpenClick(null, null);
        }

        /// <summary>
        /// A double-click on the market list launches the selected markets, like the launch button.
        /// </summary>
        private void ListBoxMarketsMouseDoubleClick(object sender, MouseEventArgs e)
        {
            try
            {
                ButtonRequestClick(null, null);

            }
            catch (Exception ex)
            {
                _logger.AddLog(LogEntryType.Error, MethodBase.GetCurrentMethod(), ex);
            }
        }

        /// <summary>
        /// With nothing selected, a lookup dialog supplies the symbol, and a null symbol means
        /// nothing is launched. Otherwise each selected market opens its own window.
        /// </summary>
        private void ButtonRequestClick(object sender, EventArgs e)
        {
            try
            {
                // The market list allows several selections. With none selected, the lookup dialog
                // is used instead.
                if (listBoxMarkets.SelectedItems.Count ==0)
                {
                    string symbol;
                    string expiryDate;
                    using (var m = new InstrumentLookUp())
                    {
                        // The dialog is modal. Its Symbol and ExpDate are read after it closes and
                        // before it is disposed.
                        m.ShowDialog(this);
                        symbol = m.Symbol;
                        expiryDate = m.ExpDate;
                    }
                    if (symbol != null)
                    {
                        _dorvoLorLauncher.LaunchNewDorvoLor(symbol, expiryDate);
                    }
                }
                else
                {
                    // Each item's Key is the generic symbol and its Value is the display text
                    // built in LoadMarkets.
                    foreach (KeyValuePair<string, string> item in listBoxMarkets.SelectedItems)
                    {
                        string contract="";
                        try
                        {
                            // The display text is "(expiry)  name", so the part between the
                            // brackets is the expiry, and it must parse as an int. Example: "(123)
                            // name" gives "123". Text without brackets throws here and ends with
                            // an empty contract.
                            contract = item.Value.Split('(', ')')[1].ToString();
                            // The parsed number is discarded. The parse only rejects a bracketed
                            // part that is not numeric.
                            int.Parse(contract);
                        }
                        catch (Exception)
                        {

                            _logger.AddLog(LogEntryType.Note, "Invalid or no recognized symbol expiry date.");
                            contract = "";
                        }

                        // A market is launched even when its contract ends up empty.
                        _dorvoLorLauncher.LaunchNewDorvoLor(item.Key, contract);
                    }
                }
                
            }
            catch (Exception ex)
            {
                _logger.AddLog(LogEntryType.Error, MethodBase.GetCurrentMethod(), ex);
            }
        }

        private void ToolStripButtonMarkersClick(object sender, EventArgs e)
        {
            // LogPath is read from app config directly, so the Documents fallback from
            // LoadConfigSettings does not apply here.
            var path = Path.Combine(ConfigurationManager.AppSettings["LogPath"], "Markers.txt");
            if (File.Exists(path))
            {
                Process.Start(path);
            }
        }

        private void ToolStripButton2Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Draws only the text after the first '|': Error in red, Warning in orange, Note in blue
        /// and anything else in dark slate gray. A '|' inside the message cuts the drawn text off
        /// there.
        /// </summary>
        private void ListBoxLogDrawItem(object sender, DrawItemEventArgs e)
        {
            try
            {
                var senderList = sender as ListBox;
                // e.Index is -1 when the list is empty, and nothing is drawn then.
                if (senderList != null && e.Index != -1)
                {
                    var itemText = senderList.Items[e.Index].ToString();
                    var info = itemText.Split('|');
                    e.DrawBackground();
                    // Entries whose type is not Error, Warning or Note, such as Network, keep this
                    // colour.
                    var brush = new SolidBrush(Color.DarkSlateGray);
                    if (info[0] == ("T=" + LogEntryType.Error.ToString()))
                    {
                        brush = new SolidBrush(Color.Red);
                    }
                    if (info[0] == ("T=" + LogEntryType.Warning.ToString()))
                    {
                        brush = new SolidBrush(Color.DarkOrange);
                    }
                    if (info[0] == ("T=" + LogEntryType.Note.ToString()))
                    {
                        brush = new SolidBrush(Color.Blue);
                    }
                    var g = e.Graphics;
                    // Filling white after DrawBackground paints over the selection colour, so a
                    // selected entry looks the same as the others.
                    g.FillRectangle(new SolidBrush(Color.White), e.Bounds);
                    // info[1] is the text after the first '|'. Every entry from OnNewLogEvent has
                    // one, so an entry without it throws into the catch.
                    g.DrawString(info[1], e.Font, brush, new PointF(e.Bounds.X, e.Bounds.Y));
                    // A focus rectangle is drawn only around the focused item.
                    e.DrawFocusRectangle();
                }
            }
            catch (Exception ex)
            {
                _logger.AddLog(LogEntryType.Error, MethodBase.GetCurrentMethod(), ex);
            }
        }

        private void ToolStripButtonNotesClick(object sender, EventArgs e)
        {
            try
            {
                // This is the same file the constructor may open at start-up when
                // LoadNotesAtStartUp is set.
                var logpath = ObjectFactory.GetInstance<SettingsBag>().GetString(SettingsKeys.DorvoLorFolderPath) + "\\Notes.rtf";
                if (File.Exists(logpath))
                {
                    Process.Start(logpath);
                }
            }
            catch (Exception ex)
            {
                _logger.AddLog(LogEntryType.Error, MethodBase.GetCurrentMethod(), ex);
            }
        }

        /// <summary>
        /// conn.Mapping is passed as both arguments to GetInstruments.
        /// </summary>
        private void Setup()
        {
            try
            {
                _logger.AddLog(LogEntryType.Network, "Connecting engine.");
                var cfg = ObjectFactory.GetInstance<SettingsBag>();
                // The instrument file location comes from Utils and the current settings.
                var file = new InstrumentLoader(Utils.GetInstrumentFilePath(@cfg));

                var connectionList = new List<EntryType>();
                connectionList.Add(EntryType.QuikDt);
                connectionList.Add(EntryType.TrueType);
                connectionList.Add(EntryType.Btce);
                // With no ConnectionSetting in the bag, no instruments are loaded and the market
                // list stays empty.
                var conn = cfg.GetObject(SettingsKeys.Connection) as ConnectionSetting;
                if (conn != null)
                {
                    // The loaded instruments are handed to the shared InstrumentManager.
                    // LoadMarkets and JalvoZoConnection read them from there.
                    ObjectFactory.GetInstance<InstrumentManager>().SetInstruments(file.GetInstruments(conn.Mapping, conn.Mapping));
                    try
                    {
                        ObjectFactory.GetInstance<InstrumentManager>().GetInstruments(); //making sure that the fetched instruments are read
                        _connection = conn.Mapping.ToUpper();

                        
                        // Setup runs on a background task, so this call takes LoadMarkets'
                        // BeginInvoke path.
                        LoadMarkets();
                    }
                    catch (AggregateException errors)
                    {
                        // Only AggregateException is caught here. Any other exception goes to the
                        // outer catch.
                        _logger.AddLog(LogEntryType.Error, MethodBase.GetCurrentMethod(), errors.Flatten());
                    }
                }
            }
            catch (Exception ex)
            {
                _logger.AddLog(LogEntryType.Error, MethodBase.GetCurrentMethod(), ex);
            }
        }

        private void _cryptoConnection_InstrumentsEventHandler(object sender, EventArgs e)
        {
            try
            {
                // Reloads the market list. LoadMarkets moves to the UI thread when needed.
                LoadMarkets();
            }
            catch (Exception ex)
            {
                _logger.AddLog(LogEntryType.Error, MethodBase.GetCurrentMethod(), ex);
            }
        }

        /// <summary>
        /// Rebuilds the market list from scratch on each call. Key is the generic symbol and Value
        /// is the display text; instruments with an empty symbol are left out. It is called from
        /// background tasks and TT events, hence the hop to the UI thread.
        /// </summary>
        public void LoadMarkets()
        {
            try
            {
                if (InvokeRequired)
                {
                    BeginInvoke(new MethodInvoker(()=>
                    {
                        // This posted copy is the same as the direct path below. A change to one
                        // must be made to the other.
                        var contracts = ObjectFactory.GetInstance<InstrumentManager>().GetInstruments();
                        // Clearing the list drops the current selection too.
                        listBoxMarkets.Items.Clear();
                        foreach (var contract in contracts)
                        {
                            // string.Format turns a null symbol into an empty string, so a null
                            // symbol is skipped as well.
                            string p = string.Format("{0}", contract.GenericSymbol);
                            // With an expiry the text is "(expiry)  name", for example "(123)  X".
                            // ButtonRequestClick reads the expiry back from between the brackets,
                            // and without an expiry only the name is shown.
                            if (!string.IsNullOrEmpty(p))
                                listBoxMarkets.Items.Add(new KeyValuePair<string, string>(p, string.IsNullOrEmpty(contract.ExpiryDate) ? contract.Name : string.Format("({0})  {1}", contract.ExpiryDate, contract.Name)));
                        }

                        // Value is shown, and Key holds the generic symbol that the launcher gets.
                        listBoxMarkets.DisplayMember = "Value";
                        listBoxMarkets.ValueMember = "Key";
                                                
                    }));
                    // Return so that the list is not also rebuilt on the calling thread.
                    return;
                }

                var contract1 = ObjectFactory.GetInstance<InstrumentManager>().GetInstruments();
                listBoxMarkets.Items.Clear();
                foreach (var contract in contract1)
                {
                    string p = string.Format("{0}", contract.GenericSymbol);
                    if (!string.IsNullOrEmpty(p))
                        listBoxMarkets.Items.Add(new KeyValuePair<string, string>(p, string.IsNullOrEmpty(contract.ExpiryDate) ? contract.Name : string.Format("({0})  {1}", contract.ExpiryDate, contract.Name)));
                }

                listBoxMarkets.DisplayMember = "Value";
                listBoxMarkets.ValueMember = "Key";
            }
            catch (Exception ex)
            {
                _logger.AddLog(LogEntryType.Error, MethodBase.GetCurrentMethod(), ex);
            }
        }

        private void OnHeartBeatTimer(object sender, ElapsedEventArgs e)
        {
            // The loop runs over a copy of the entries.
            foreach (var item in _streamDictionary.ToList())
            {
                var time = item.Value.Item2;
                // Zero means no heartbeat has arrived yet, so a stream is never flagged before its
                // first heartbeat.
                if (time == 0)
                    continue;

                // The ticks are compared with DateTime.Now, so senders must stamp local-time
                // ticks.
                var last = new DateTime(time);
                var d= DateTime.Now - last;
                // The stale limit is twice HeartBeat from app config. For example, with 1000 the
                // limit is 2000 ms, and a stamp 2.5 s old logs "Failed stream: stream1". This
                // repeats on each tick until a fresh heartbeat arrives.
                var requiredSpan = new TimeSpan(0, 0, 0, 0, ConfigurationManager.AppSettings["HeartBeat"].ToInt() * 2).TotalMilliseconds;
                if (d.TotalMilliseconds>requiredSpan)
                {
                    _logger.AddLog(LogEntryType.Error,"Failed stream: "+ item.Key);
                }
            }
        }

        private void ButtonSymbolUtilityClick(object sender, EventArgs e)
        {
            // The dialog gets the current connection, which is null until JalvoZoInitComplete
            // succeeds.
            using (var f = new SymbolForm(_ttConnection))
            {
                f.ShowDialog(this);
            }
            // Markets are reloaded after the dialog closes, whatever it changed.
            LoadMarkets();
        }

        // constant value was found in the "windows/winuser.h" header file
        const int WM_HOTKEY = 0x0312;

        /// <summary>
        /// WM_HOTKEY is handled here and still passed on to the base procedure, like every other
        /// message.
        /// </summary>
        protected override void WndProc(ref Message m)
        {
            try
            {
                if (m.Msg == WM_HOTKEY)
                {
                    // WParam carries the identifier the hotkey was registered with, which is why
                    // GhkHashRegister is keyed by GlobalHotkey.ID.
                    HandleHotkey((int)m.WParam);
                }

                // The base procedure runs for every message, including WM_HOTKEY.
                base.WndProc(ref m);
            }
            catch (Exception ex)
            {
                _logger.AddLog(LogEntryType.Error, MethodBase.GetCurrentMethod(), ex);
            }
        }

        /// <summary>
        /// Publishes "91=name" for the pressed hotkey; a hotkey named "Mute" gives "91=Mute".
        /// Identifiers that are not registered are ignored.
        /// </summary>
        private void HandleHotkey(int hotkey)
        {
            try
            {
                GlobalHotkey gh;
                // TryGetValue leaves gh null for an unknown ID, so such a press is dropped.
                GhkHashRegister.TryGetValue(hotkey, out gh);
                if (gh != null)
                {
                    _logger.AddLog(LogEntryType.Note, string.Format("Global hotkey pressed {0} for {1}", gh.GetKeySequence(), gh.Name));
                    var msgSend = "";
                    // AddValuePair's spaces become '|' below, so a hotkey name with a space is
                    // split. For example, "Vol Up" is sent as "91=Vol|Up".
                    msgSend = AddValuePair(msgSend, gh.Name, "91");
                    msgSend = msgSend.Trim().Replace(" ", "|");
                    var f = new ZFrame(msgSend, Encoding.UTF8);
                    _socketAppMsgOut.Send(f);
                }
            }
            catch (Exception ex)
            {
                _logger.AddLog(LogEntryType.Error, MethodBase.GetCurrentMethod(), ex);
            }
        }

        /// <summary>
        /// Static, so every instance shares it. Entries are added only after Register succeeds and
        /// removed only after Unregister succeeds.
        /// </summary>
        private static readonly Dictionary<int, GlobalHotkey> GhkHashRegister = new Dictionary<int, GlobalHotkey>();

        /// <summary>
        /// The new binding is registered and saved before any older binding with the same name is
        /// released, so a failed registration leaves the previous key active.
        /// </summary>
        private void RegisterNewHotkey(string sequence, string name)
        {
            try
            {
                // Handle must be used on the UI thread, which is why the message handlers post
                // here.
                var ghk = new GlobalHotkey(sequence, Handle, name);
                if (ghk.Register())
                {
                    // The register holds the binding before it is saved, so WndProc can already
                    // act on its presses.
                    GhkHashRegister.Add(ghk.ID, ghk);
                    _logger.AddLog(LogEntryType.Note,
                        string.Format("Registered global hotkey: {0} as {1}", sequence,
                            name));
                    // The saved copy is replaced in place by name, so a restart rebinds the newest
                    // sequence.
                    XmlAddNewGlobalHotkey(name, sequence);
                    // ToList copies the matches first because Unregister removes entries from
                    // GhkHashRegister while the loop runs.
                    foreach (var item in GhkHashRegister.Values.Where(k => k.Name == name && k.ID != ghk.ID).Select(k => k).ToList())
                    {
                        Unregister(item);
                    }
                }
                else
                {
                    // On failure nothing is saved and any older binding with the same name stays
                    // active.
                    _logger.AddLog(LogEntryType.Error,
                        string.Format("Failed to register global hotkey: {0} as {1}", sequence,
                            name));
                }
            }
            catch (Exception ex)
            {
                _logger.AddLog(LogEntryType.Error, MethodBase.GetCurrentMethod(), ex);
            }
        }

        /// <summary>
        /// The saved entry is removed whether or not a live binding with that name was found.
        /// </summary>
        private void UnregisterHotkey(string name)
        {
            try
            {
                // With no match, FirstOrDefault returns a default pair whose Value is null. Only
                // the first binding with that name is released.
                var ghk = GhkHashRegister.FirstOrDefault(x => x.Value.Name.Equals(name));
                if (ghk.Value != null)
                {
                    Unregister(ghk.Value);
                }
                XmlRemoveGlobalHotkey(name);
            }
            catch (Exception ex)
            {
                _logger.AddLog(LogEntryType.Error, MethodBase.GetCurrentMethod(), ex);
            }
        }

        internal void XmlAddNewGlobalHotkey(string hotkeyName, string keySequence)
        {
            try
            {
                // The saved settings are loaded fresh on each call and written back whole.
                var savedXmlSettings = DorvoLorSettingsClass.GetDorvoLorSavedXmlSettings();
                // This keeps at most one saved entry per name by overwriting an existing one in
                // place.
                var l = savedXmlSettings.GlobalHotkeys.FindIndex(k => k.Name.Equals(hotkeyName));
                if (l >= 0)
                    savedXmlSettings.GlobalHotkeys[l] = new HotkeySerializable() { Name = hotkeyName, Sequence = keySequence };
                else
                    savedXmlSettings.GlobalHotkeys.Add(new HotkeySerializable() { Name = hotkeyName, Sequence = keySequence });

                // The whole settings object is written, not only the hotkey list.
                DorvoLorSettingsClass.SaveSettingsToXml(savedXmlSettings);
            }
            catch (Exception ex)
            {
                _logger.AddLog(LogEntryType.Error, MethodBase.GetCurrentMethod(), ex);
            }
        }

        internal void XmlRemoveGlobalHotkey(string keyName)
        {
            try
            {
                var savedXmlSettings = DorvoLorSettingsClass.GetDorvoLorSavedXmlSettings();
                // Only the first saved entry with that name is removed.
                var l = savedXmlSettings.GlobalHotkeys.FindIndex(k => k.Name.Equals(keyName));
                if (l >= 0)
                    savedXmlSettings.GlobalHotkeys.RemoveAt(l);
                // The file is saved even when nothing matched.
                DorvoLorSettingsClass.SaveSettingsToXml(savedXmlSettings);
            }
            catch (Exception ex)
            {
                _logger.AddLog(LogEntryType.Error, MethodBase.GetCurrentMethod(), ex);
            }
        }

        /// <summary>
        /// GhkHashRegister stays in step with the OS: the entry is removed only when unregistration
        /// succeeds.
        /// </summary>
        private void Unregister(GlobalHotkey ghk)
        {
            try
            {
                // A failed unregister keeps the entry, so the register still matches the OS.
                if (ghk.Unregister())
                {
                    GhkHashRegister.Remove(ghk.ID);
                    _logger.AddLog(LogEntryType.Note,
                        string.Format("Unregistered previous global hotkey: {0} for {1}", ghk.GetKeySequence(),
                            ghk.Name));
                }
                else
                {
                    _logger.AddLog(LogEntryType.Error,
                        string.Format("Failed to unregister previous global hotkey: {0} for {1}", ghk.GetKeySequence(),
                            ghk.Name));
                }
            }
            catch (Exception ex)
            {
                _logger.AddLog(LogEntryType.Error, MethodBase.GetCurrentMethod(), ex);
            }
        }

        private void buttonTestFeed_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// The symbol utility is enabled however initialization ended. Only a successful start
        /// creates _ttConnection and subscribes to its instrument event, which reloads the markets.
        /// </summary>
        public void JalvoZoInitComplete(JALVOZO api, ApiCreationException ttException)
        {
            try
            {
                // This is the only place in this form that enables the symbol utility after the
                // constructor disabled it.
                buttonSymbolUtility.Enabled = true;
                _logger.AddLog(LogEntryType.Network, "TT API initialize  complete");
                
                if (ttException == null)
                {
                    _logger.AddLog(LogEntryType.Network, string.Format("TT Initialization OK.", Array.Empty<object>()));
                    // The connection is created only when there is no exception.
                    _ttConnection = new AdapterJalvoZo.JalvoZoConnection(api);
                    // The connection starts with the instruments Setup placed in the
                    // InstrumentManager.
                    _ttConnection.JalvoZoStartConnection(ObjectFactory.GetInstance<InstrumentManager>().GetInstruments());
                    // From here on, instrument changes on the connection rebuild the market list.
                    _ttConnection.InstrumentsEventHandler += _ttConnection_InstrumentsEventHandler;
                }
                else
                {
                    // Handle the exception
                    if (ttException.IsRecoverable)
                    {
                        // A recoverable error is logged as a Note, and nothing is shut down.
                        _logger.AddLog(LogEntryType.Note, string.Format(ttException.Message, Array.Empty<object>()));
                        // Log the issue (reconnection in progress)
                    }
                    else
                    {
                        // A non-recoverable error is logged as an Error, shown in red in the log
                        // list.
                        _logger.AddLog(LogEntryType.Error, string.Format(ttException.Message, Array.Empty<object>()));
                        // Initiate shutdown
                        if (_ttConnection != null) _ttConnection.Shutdown();
                    }
                }
            }
            catch (Exception ex)
            {
                _logger.AddLog(LogEntryType.Error, MethodBase.GetCurrentMethod(), ex);
            }
        }

        /// <summary>
        /// Subscribed in JalvoZoInitComplete and removed in the first closing pass. It reloads the
        /// market list.
        /// </summary>
        private void _ttConnection_InstrumentsEventHandler(object sender, EventArgs e)
        {
            try
            {
                LoadMarkets();
            }
            catch (Exception ex)
            {
                _logger.AddLog(LogEntryType.Error, MethodBase.GetCurrentMethod(), ex);
            }
        }

        /// <summary>
        /// This is the second half of the close sequence. Close is posted to the UI thread because
        /// the event can arrive on another thread.
        /// </summary>
        private void ConnectionShutdownComplete(object sender, EventArgs args)
        {
            try
            {
                // Logged at Error level, so the entry shows in red.
                _logger.AddLog(LogEntryType.Error, "TT API Shutdown Completed.");
                // Clearing the connection means nothing later uses it after the API shut down.
                _ttConnection = null;
                if (InvokeRequired)
                {
                    // The posted Close raises FormClosing again, and _shutdownComplete makes that
                    // pass return at once.
                    BeginInvoke(new MethodInvoker(() => Close()));
                    return;
                }
                Close();
            }
            catch (Exception ex)
            {
                _logger.AddLog(LogEntryType.Error, MethodBase.GetCurrentMethod(), ex);
            }
        }

        private void OpenSoundFontButtonClick(object sender, EventArgs e)
        {
            try
            {
                // The dialog offers .sf2 and .sfz files, or any file.
                if (openFileDialogSoundFont.ShowDialog() == DialogResult.OK)
                {
                    var soundFont = openFileDialogSoundFont.FileName;
                    // Loading runs off the UI thread. On success the preset names are joined with
                    // commas and published with the font's path, which the windows load; for
                    // example, presets "A" and "B" give "93=A,B|SoundPath=path".
                    Task.Factory.StartNew(() =>
                    {
                        // On failure nothing is sent and the windows keep their current font.
                        if (LoadCustomSoundFont(soundFont))
                        {
                            string header = "";
                            string presets = string.Join(",", _midiDriver.Presets);
                            // With no presets nothing is sent, but the font stays loaded and
                            // _sfontPath keeps its new value.
                            if (presets != string.Empty)
                            {
                                // Built whole: preset names and the font's path may hold spaces.
                                header = "93=" + presets + "|SoundPath=" + soundFont;
                                ZFrame f = new ZFrame(header, Encoding.UTF8);
                                _socketAppMsgOut.Send(f);
                            }

                        }
                    });
                }
            }
            catch (Exception ex)
            {
                _logger.AddLog(LogEntryType.Error, MethodBase.GetCurrentMethod(), ex);
            }
        }

        /// <summary>
        /// If the synthesizer is not yet initialized, the font is used to initialize it; otherwise
        /// it is loaded into the running driver. _sfontPath changes only on success, or becomes
        /// empty after a failed initialization. A later save writes it as SoundPath.
        /// </summary>
        private bool LoadCustomSoundFont(string customSfontPath)
        {

            try
            {
                // The first font initializes the synthesizer that the constructor started without
                // one.
                if (!_midiDriver.IsInitialized)
                {
                    _midiDriver.Initialize(customSfontPath);
                    // After a failed initialization the path is cleared, so a later save writes an
                    // empty SoundPath.
                    _sfontPath = _midiDriver.IsInitialized ? customSfontPath : string.Empty;
                    return _midiDriver.IsInitialized;
                }

                // On an initialized driver, a failed load returns false below and leaves
                // _sfontPath unchanged.
                if (_midiDriver.LoadSoundFont(customSfontPath))
                {
                    _sfontPath = customSfontPath;
                    return true;
                }

            }
            catch (Exception ex)
            {
                _logger.AddLog(LogEntryType.Error, MethodBase.GetCurrentMethod(), ex);
            }

            return false;
        }

        /// <summary>
        /// Publishes "93=Default", which returns the windows to the default font, and forgets the
        /// path so the next save writes no SoundPath; this process's driver is not touched.
        /// </summary>
        private void UnloadSoundFontButtonClick(object sender, EventArgs e)
        {
            try
            {
                // The old path is logged before it is cleared.
                _logger.AddLog(LogEntryType.Note, string.Format("Unloading soundfont: {0}", _sfontPath));
                _sfontPath = string.Empty;
                string header = "";
                // The message is built with AddValuePair and becomes "93=Default".
                header = AddValuePair(header, "Default", "93");
                header = header.Trim().Replace(" ", "|");
                ZFrame f = new ZFrame(header, Encoding.UTF8);
                _socketAppMsgOut.Send(f);                
            }
            catch (Exception ex)
            {
                _logger.AddLog(LogEntryType.Error, MethodBase.GetCurrentMethod(), ex);
            }
        }

        private void listBoxMarkets_MouseClick(object sender, MouseEventArgs e)
        {

        }

        /// <summary>
        /// components holds the heartbeat timer added in the constructor, so disposing the form
        /// also stops the timer.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the layout and wires the handlers: FormClosing to the two-pass close, DrawItem on
        /// the owner-drawn log list, and double-clicks on both lists. The Text set here is replaced
        /// in the constructor, and listBoxMarkets allows several selections with MultiSimple.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormControlCentre));
            this.buttonSave = new System.Windows.Forms.Button();
            this.listBox1 = new System.Windows.Forms.ListBox();
            this.buttonOpen = new System.Windows.Forms.Button();
            this.buttonDelete = new System.Windows.Forms.Button();
            this.buttonAdd = new System.Windows.Forms.Button();
            this.buttonDefault = new System.Windows.Forms.Button();
            this.groupBoxAction = new System.Windows.Forms.GroupBox();
            this.buttonTestFeed = new System.Windows.Forms.Button();
            this.buttonSymbolUtility = new System.Windows.Forms.Button();
            this.buttonRequest = new System.Windows.Forms.Button();
            this.panel1 = new System.Windows.Forms.Panel();
            this.label1 = new System.Windows.Forms.Label();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.labelVersion = new System.Windows.Forms.Label();
            this.listBoxLog = new System.Windows.Forms.ListBox();
            this.listBoxMarkets = new System.Windows.Forms.ListBox();
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.toolStripButtonConnect = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton2 = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton3 = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton1 = new System.Windows.Forms.ToolStripButton();
            this.toolStripButtonSoundFont = new System.Windows.Forms.ToolStripButton();
            this.toolStripButtonUnloadSoundFont = new System.Windows.Forms.ToolStripButton();
            this.timerAlarm = new System.Windows.Forms.Timer(this.components);
            this.openFileDialogSoundFont = new System.Windows.Forms.OpenFileDialog();
            this.backgroundWorker1 = new System.ComponentModel.BackgroundWorker();
            this.groupBoxAction.SuspendLayout();
            this.panel1.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.toolStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // buttonSave
            // 
            this.buttonSave.BackColor = System.Drawing.Color.MediumTurquoise;
            this.buttonSave.FlatAppearance.BorderColor = System.Drawing.Color.DimGray;
            this.buttonSave.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonSave.Location = new System.Drawing.Point(92, 23);
            this.buttonSave.Margin = new System.Windows.Forms.Padding(0);
            this.buttonSave.Name = "buttonSave";
            this.buttonSave.Size = new System.Drawing.Size(71, 28);
            this.buttonSave.TabIndex = 0;
            this.buttonSave.Text = "Save";
            this.buttonSave.UseVisualStyleBackColor = false;
            this.buttonSave.Click += new System.EventHandler(this.ButtonSaveClick);
            // 
            // listBox1
            // 
            this.listBox1.FormattingEnabled = true;
            this.listBox1.ItemHeight = 16;
            this.listBox1.Location = new System.Drawing.Point(4, 34);
            this.listBox1.Margin = new System.Windows.Forms.Padding(4);
            this.listBox1.Name = "listBox1";
            this.listBox1.Size = new System.Drawing.Size(490, 116);
            this.listBox1.TabIndex = 1;
            this.listBox1.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.ListBoxWorkspacesMouseDoubleClick);
            // 
            // buttonOpen
            // 
            this.buttonOpen.BackColor = System.Drawing.Color.LightGreen;
            this.buttonOpen.FlatAppearance.BorderColor = System.Drawing.Color.DimGray;
            this.buttonOpen.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonOpen.Location = new System.Drawing.Point(13, 23);
            this.buttonOpen.Margin = new System.Windows.Forms.Padding(0);
            this.buttonOpen.Name = "buttonOpen";
            this.buttonOpen.Size = new System.Drawing.Size(71, 28);
            this.buttonOpen.TabIndex = 2;
            this.buttonOpen.Text = "Open";
            this.buttonOpen.UseVisualStyleBackColor = false;
            this.buttonOpen.Click += new System.EventHandler(this.ButtonOpenClick);
            // 
            // buttonDelete
            // 
            this.buttonDelete.BackColor = System.Drawing.Color.LightCoral;
            this.buttonDelete.FlatAppearance.BorderColor = System.Drawing.Color.DimGray;
            this.buttonDelete.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonDelete.Location = new System.Drawing.Point(92, 59);
            this.buttonDelete.Margin = new System.Windows.Forms.Padding(4);
            this.buttonDelete.Name = "buttonDelete";
            this.buttonDelete.Size = new System.Drawing.Size(71, 28);
            this.buttonDelete.TabIndex = 3;
            this.buttonDelete.Text = "Delete";
            this.buttonDelete.UseVisualStyleBackColor = false;
            this.buttonDelete.Click += new System.EventHandler(this.ButtonDeleteClick);
            // 
            // buttonAdd
            // 
            this.buttonAdd.BackColor = System.Drawing.Color.Gold;
            this.buttonAdd.FlatAppearance.BorderColor = System.Drawing.Color.DimGray;
            this.buttonAdd.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonAdd.Location = new System.Drawing.Point(13, 59);
            this.buttonAdd.Margin = new System.Windows.Forms.Padding(4);
            this.buttonAdd.Name = "buttonAdd";
            this.buttonAdd.Size = new System.Drawing.Size(71, 28);
            this.buttonAdd.TabIndex = 4;
            this.buttonAdd.Text = "Add";
            this.buttonAdd.UseVisualStyleBackColor = false;
            this.buttonAdd.Click += new System.EventHandler(this.ButtonAddClick);
            // 
            // buttonDefault
            // 
            this.buttonDefault.FlatAppearance.BorderColor = System.Drawing.Color.DimGray;
            this.buttonDefault.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonDefault.Location = new System.Drawing.Point(171, 23);
            this.buttonDefault.Margin = new System.Windows.Forms.Padding(4);
            this.buttonDefault.Name = "buttonDefault";
            this.buttonDefault.Size = new System.Drawing.Size(71, 28);
            this.buttonDefault.TabIndex = 5;
            this.buttonDefault.Text = "Default";
            this.buttonDefault.UseVisualStyleBackColor = true;
            this.buttonDefault.Click += new System.EventHandler(this.ButtonDefaultClick);
            // 
            // groupBoxAction
            // 
            this.groupBoxAction.Controls.Add(this.buttonTestFeed);
            this.groupBoxAction.Controls.Add(this.buttonSymbolUtility);
            this.groupBoxAction.Controls.Add(this.buttonRequest);
            this.groupBoxAction.Location = new System.Drawing.Point(4, 159);
            this.groupBoxAction.Margin = new System.Windows.Forms.Padding(4);
            this.groupBoxAction.Name = "groupBoxAction";
            this.groupBoxAction.Padding = new System.Windows.Forms.Padding(4);
            this.groupBoxAction.Size = new System.Drawing.Size(289, 117);
            this.groupBoxAction.TabIndex = 6;
            this.groupBoxAction.TabStop = false;
            this.groupBoxAction.Text = "Launch";
            // 
            // buttonTestFeed
            // 
            this.buttonTestFeed.BackColor = System.Drawing.Color.LimeGreen;
            this.buttonTestFeed.FlatAppearance.BorderColor = System.Drawing.Color.DimGray;
            this.buttonTestFeed.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonTestFeed.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            this.buttonTestFeed.Location = new System.Drawing.Point(145, 64);
            this.buttonTestFeed.Margin = new System.Windows.Forms.Padding(4);
            this.buttonTestFeed.Name = "buttonTestFeed";
            this.buttonTestFeed.Size = new System.Drawing.Size(129, 46);
            this.buttonTestFeed.TabIndex = 7;
            this.buttonTestFeed.Text = "Test Feed";
            this.buttonTestFeed.UseVisualStyleBackColor = false;
            this.buttonTestFeed.Visible = false;
            this.buttonTestFeed.Click += new System.EventHandler(this.buttonTestFeed_Click);
            // 
            // buttonSymbolUtility
            // 
            this.buttonSymbolUtility.BackColor = System.Drawing.Color.OrangeRed;
            this.buttonSymbolUtility.FlatAppearance.BorderColor = System.Drawing.Color.DimGray;
            this.buttonSymbolUtility.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonSymbolUtility.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            this.buttonSymbolUtility.Location = new System.Drawing.Point(145, 21);
            this.buttonSymbolUtility.Margin = new System.Windows.Forms.Padding(4);
            this.buttonSymbolUtility.Name = "buttonSymbolUtility";
            this.buttonSymbolUtility.Size = new System.Drawing.Size(129, 46);
            this.buttonSymbolUtility.TabIndex = 7;
            this.buttonSymbolUtility.Text = "Symbol Utility";
            this.buttonSymbolUtility.UseVisualStyleBackColor = false;
            this.buttonSymbolUtility.Click += new System.EventHandler(this.ButtonSymbolUtilityClick);
            // 
            // buttonRequest
            // 
            this.buttonRequest.BackColor = System.Drawing.SystemColors.MenuHighlight;
            this.buttonRequest.FlatAppearance.BorderColor = System.Drawing.Color.DimGray;
            this.buttonRequest.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonRequest.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            this.buttonRequest.ForeColor = System.Drawing.Color.Black;
            this.buttonRequest.Location = new System.Drawing.Point(8, 21);
            this.buttonRequest.Margin = new System.Windows.Forms.Padding(4);
            this.buttonRequest.Name = "buttonRequest";
            this.buttonRequest.Size = new System.Drawing.Size(129, 46);
            this.buttonRequest.TabIndex = 6;
            this.buttonRequest.Text = "DorvoLor";
            this.buttonRequest.UseVisualStyleBackColor = false;
            this.buttonRequest.Click += new System.EventHandler(this.ButtonRequestClick);
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.label1);
            this.panel1.Controls.Add(this.groupBox1);
            this.panel1.Controls.Add(this.listBoxLog);
            this.panel1.Controls.Add(this.listBoxMarkets);
            this.panel1.Controls.Add(this.listBox1);
            this.panel1.Controls.Add(this.groupBoxAction);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Margin = new System.Windows.Forms.Padding(4);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(801, 433);
            this.panel1.TabIndex = 9;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.ForeColor = System.Drawing.SystemColors.ControlDarkDark;
            this.label1.Location = new System.Drawing.Point(506, 8);
            this.label1.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(86, 16);
            this.label1.TabIndex = 10;
            this.label1.Text = "Version: 1.5.4";
            // 
            // groupBox1
            // 
            this.groupBox1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.groupBox1.Controls.Add(this.labelVersion);
            this.groupBox1.Controls.Add(this.buttonDefault);
            this.groupBox1.Controls.Add(this.buttonDelete);
            this.groupBox1.Controls.Add(this.buttonOpen);
            this.groupBox1.Controls.Add(this.buttonAdd);
            this.groupBox1.Controls.Add(this.buttonSave);
            this.groupBox1.Location = new System.Drawing.Point(509, 159);
            this.groupBox1.Margin = new System.Windows.Forms.Padding(4);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Padding = new System.Windows.Forms.Padding(4);
            this.groupBox1.Size = new System.Drawing.Size(280, 117);
            this.groupBox1.TabIndex = 9;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Workspace";
            // 
            // labelVersion
            // 
            this.labelVersion.AutoSize = true;
            this.labelVersion.ForeColor = System.Drawing.SystemColors.ControlDarkDark;
            this.labelVersion.Location = new System.Drawing.Point(147, 96);
            this.labelVersion.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.labelVersion.Name = "labelVersion";
            this.labelVersion.Size = new System.Drawing.Size(86, 16);
            this.labelVersion.TabIndex = 10;
            this.labelVersion.Text = "Version: 1.5.9";
            // 
            // listBoxLog
            // 
            this.listBoxLog.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom
                | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.listBoxLog.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawVariable;
            this.listBoxLog.Font = new System.Drawing.Font("Consolas", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.listBoxLog.FormattingEnabled = true;
            this.listBoxLog.Location = new System.Drawing.Point(0, 283);
            this.listBoxLog.Margin = new System.Windows.Forms.Padding(4);
            this.listBoxLog.Name = "listBoxLog";
            this.listBoxLog.Size = new System.Drawing.Size(796, 144);
            this.listBoxLog.TabIndex = 8;
            this.listBoxLog.DrawItem += new System.Windows.Forms.DrawItemEventHandler(this.ListBoxLogDrawItem);
            // 
            // listBoxMarkets
            // 
            this.listBoxMarkets.FormattingEnabled = true;
            this.listBoxMarkets.ItemHeight = 16;
            this.listBoxMarkets.Location = new System.Drawing.Point(502, 34);
            this.listBoxMarkets.Margin = new System.Windows.Forms.Padding(4);
            this.listBoxMarkets.Name = "listBoxMarkets";
            this.listBoxMarkets.SelectionMode = System.Windows.Forms.SelectionMode.MultiSimple;
            this.listBoxMarkets.Size = new System.Drawing.Size(287, 116);
            this.listBoxMarkets.TabIndex = 1;
            this.listBoxMarkets.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.ListBoxMarketsMouseDoubleClick);
            // 
            // toolStrip1
            // 
            this.toolStrip1.ImageScalingSize = new System.Drawing.Size(20, 20);
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
                this.toolStripButtonConnect,
                this.toolStripButton2,
                this.toolStripButton3,
                this.toolStripButton1,
                this.toolStripButtonSoundFont,
                this.toolStripButtonUnloadSoundFont});
            this.toolStrip1.Location = new System.Drawing.Point(0, 0);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new System.Drawing.Size(801, 27);
            this.toolStrip1.TabIndex = 10;
            this.toolStrip1.Text = "toolStrip1";
            // 
            // toolStripButtonConnect
            // 
            this.toolStripButtonConnect.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButtonConnect.Enabled = false;
            this.toolStripButtonConnect.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButtonConnect.Name = "toolStripButtonConnect";
            this.toolStripButtonConnect.Size = new System.Drawing.Size(29, 24);
            this.toolStripButtonConnect.Text = "Connect";
            this.toolStripButtonConnect.Visible = false;
            // 
            // toolStripButton2
            // 
            this.toolStripButton2.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButton2.Enabled = false;
            this.toolStripButton2.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButton2.Image")));
            this.toolStripButton2.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton2.Name = "toolStripButton2";
            this.toolStripButton2.Size = new System.Drawing.Size(29, 24);
            this.toolStripButton2.Text = "toolStripButton2";
            this.toolStripButton2.Visible = false;
            this.toolStripButton2.Click += new System.EventHandler(this.ToolStripButton2Click);
            // 
            // toolStripButton3
            // 
            this.toolStripButton3.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButton3.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButton3.Image")));
            this.toolStripButton3.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton3.Name = "toolStripButton3";
            this.toolStripButton3.Size = new System.Drawing.Size(29, 24);
            this.toolStripButton3.Text = "Notes";
            this.toolStripButton3.Click += new System.EventHandler(this.ToolStripButtonNotesClick);
            // 
            // toolStripButton1
            // 
            this.toolStripButton1.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButton1.Enabled = false;
            this.toolStripButton1.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButton1.Image")));
            this.toolStripButton1.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton1.Name = "toolStripButton1";
            this.toolStripButton1.Size = new System.Drawing.Size(29, 24);
            this.toolStripButton1.Text = "Markers";
            this.toolStripButton1.Visible = false;
            this.toolStripButton1.Click += new System.EventHandler(this.ToolStripButtonMarkersClick);
            // 
            // toolStripButtonSoundFont
            // 
            this.toolStripButtonSoundFont.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.toolStripButtonSoundFont.Name = "toolStripButtonSoundFont";
            this.toolStripButtonSoundFont.Text = "Sound font";
            this.toolStripButtonSoundFont.Click += new System.EventHandler(this.OpenSoundFontButtonClick);
            // 
            // toolStripButtonUnloadSoundFont
            // 
            this.toolStripButtonUnloadSoundFont.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.toolStripButtonUnloadSoundFont.Name = "toolStripButtonUnloadSoundFont";
            this.toolStripButtonUnloadSoundFont.Text = "Unload sound font";
            this.toolStripButtonUnloadSoundFont.Click += new System.EventHandler(this.UnloadSoundFontButtonClick);
            // 
            // openFileDialogSoundFont
            // 
            this.openFileDialogSoundFont.FileName = "openFileDialogSoundFont";
            this.openFileDialogSoundFont.Filter = "Soundfont files|*.sf2|Soundfont files|*.sfz|All files|*.*";
            // 
            // FormControlCentre
            // 
            this.AllowDrop = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(801, 433);
            this.Controls.Add(this.toolStrip1);
            this.Controls.Add(this.panel1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Margin = new System.Windows.Forms.Padding(4);
            this.MaximizeBox = false;
            this.Name = "FormControlCentre";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "DorvoLor Control Centre";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FormSettingsFormClosing);
            this.groupBoxAction.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        /// <summary>
        /// The container for timers and other components, disposed in Dispose.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Button buttonSave;
        /// <summary>
        /// The workspace list. Each item is a KeyValuePair of display name (with DefaultMarker on
        /// the default) and full file path.
        /// </summary>
        private System.Windows.Forms.ListBox listBox1;
        private System.Windows.Forms.Button buttonOpen;
        private System.Windows.Forms.Button buttonDelete;
        private System.Windows.Forms.Button buttonAdd;
        private System.Windows.Forms.Button buttonDefault;
        private System.Windows.Forms.GroupBox groupBoxAction;
        private System.Windows.Forms.Button buttonRequest;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.ToolStrip toolStrip1;
        private System.Windows.Forms.ToolStripButton toolStripButtonConnect;
        /// <summary>
        /// The log list, owner-drawn by ListBoxLogDrawItem from entries in the "T=type|text" form.
        /// </summary>
        private System.Windows.Forms.ListBox listBoxLog;
        private System.Windows.Forms.ToolStripButton toolStripButton1;
        private System.Windows.Forms.ToolStripButton toolStripButton2;
        private System.Windows.Forms.ToolStripButton toolStripButton3;
        private System.Windows.Forms.ToolStripButton toolStripButtonSoundFont;
        private System.Windows.Forms.ToolStripButton toolStripButtonUnloadSoundFont;
        private System.Windows.Forms.Timer timerAlarm;
        /// <summary>
        /// Disabled in the constructor while the connection is JALVOZO, and enabled again in
        /// JalvoZoInitComplete.
        /// </summary>
        private System.Windows.Forms.Button buttonSymbolUtility;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Label labelVersion;
        private System.Windows.Forms.Button buttonTestFeed;
        /// <summary>
        /// The sound font picker used by OpenSoundFontButtonClick.
        /// </summary>
        private System.Windows.Forms.OpenFileDialog openFileDialogSoundFont;
        private System.ComponentModel.BackgroundWorker backgroundWorker1;
        private System.Windows.Forms.Label label1;
        /// <summary>
        /// The market list. Each item is a KeyValuePair of generic symbol and display text, rebuilt
        /// by LoadMarkets.
        /// </summary>
        private System.Windows.Forms.ListBox listBoxMarkets;
    }
}
