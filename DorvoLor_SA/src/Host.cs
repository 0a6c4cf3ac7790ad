/*
 * Runs one MainForm window for one futures contract and connects it to a controlling process over
 * ZeroMQ, or to a named pipe when the settings carry SierraPipeId. The constructor turns the
 * settings XML into SettingsBag endpoints, asks the instrument service for the contract details
 * and builds the window's settings. It then starts listeners whose callbacks run on background
 * threads. Price frames flow through OnTradesReceiveReady into the form, queued onto the UI thread
 * with BeginInvoke when needed. Application messages answer settings requests, run hotkeys and
 * rebuild the window when a sound list arrives; PsFormClosed chooses between rebuilding the form
 * and ending the process. The listener threads, the heartbeat timer and the UI thread share
 * _padLock, the last bid and ask prices and the last-received stamp.
 */
using DorvoLor.Lib;
using System;
using System.Collections.Generic;
using System.Configuration;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.IO.Pipes;
using System.Linq;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using System.Timers;
using System.Windows.Forms;
using System.Xml;
using System.Xml.Linq;
using System.Xml.Serialization;
using MidiSynth;
using ZeroMQ;
using static DorvoLor.Lib.MainForm;
using static DorvoLor.Lib.HotkeyForm;
using DorvoLor.Core;
using DorvoLor.Core.Logging;

namespace DorvoLor.UI
{
    /// <summary>
    /// Host code runs on the UI thread, on listener tasks and on the heartbeat timer's pool thread.
    /// Form methods called from a background thread go through BeginInvoke when InvokeRequired is
    /// true; BeginInvoke only queues the work and returns.
    /// </summary>
    public class Host
    {
        /// <summary>
        /// Static so the static LoadConfigSettings can build endpoints from them; ApplySettings
        /// must set both before it calls LoadConfigSettings.
        /// </summary>
        private static string _baseIp;
        private static int _basePort;
        private static ILogger _logger;
        private ZSocket _socketAppMsgOut;
        private IContract _contract;
        /// <summary>
        /// Id returned by the instrument service for this contract. When it is null or empty, no
        /// trade subscription is made and the window is named "Instrument unknown".
        /// </summary>
        private string _requestId;
        /// <summary>
        /// Set when a new sound list arrives. PsFormClosed reads it to rebuild the form instead of
        /// ending the process, then clears it.
        /// </summary>
        private bool _restart;
        private MainForm _ps;
        private readonly DorvoLor.Lib.SettingsHandler.SettingsCollection _settings;
        /// <summary>
        /// Last bid and ask prices seen by GetBidAskEvent, both starting at 0. The last bid also
        /// sets the starting price of a rebuilt form.
        /// </summary>
        private double _lastBidPrice;
        private double _lastAskPrice;
        private string _name;
        private bool _startTest;
        private readonly int _midiPortNumber;
        private MidiSynthPlayer _midiDriver;
        private int msgCount;
        /// <summary>
        /// Sound names from the latest "93" message, split on commas.
        /// </summary>
        private List<string> _soundList = new List<string>();
        /// <summary>
        /// Shared lock for form updates, form teardown and heartbeat sends across the listener
        /// threads, the timer thread and the UI thread.
        /// </summary>
        private readonly object _padLock = new object();
        /// <summary>
        /// Size and location of the form when it was last in the Normal state.
        /// GetSettingsCollection reports these while the form is minimised.
        /// </summary>
        private Size _formSize = new Size(280, 740);
        private Point _formLocation = new Point(0, 0);
        /// <summary>
        /// Passed as an int to MainForm.Initialize. It becomes SierraExternal when the settings
        /// name a pipe.
        /// </summary>
        private Platform _platform = Platform.Sierra;
        /// <summary>
        /// Together with msgCount, times the burst of price messages that arrives between a level
        /// 10 frame and a level 11 frame.
        /// </summary>
        private Stopwatch sw = new Stopwatch();
        /// <summary>
        /// Set from the contract's Increment in InitializeDorvoLor, with _tickMultiplier as its
        /// reciprocal; RoundToTickSize uses both. Until the first initialisation both are 0, so
        /// rounding returns 0.
        /// </summary>
        private double _tickSize;
        private double _tickMultiplier;
        private System.Timers.Timer _heartBeatTimer;
        /// <summary>
        /// DateTime.Now.Ticks, as a string, from the last price frame that parsed. It is null until
        /// then, and the heartbeat sends "0" in its place.
        /// </summary>
        private string _lastReceivedTimeStamp;

        /// <summary>
        /// The constructor never shows the form; callers reach it through Instance to show or run
        /// it.
        /// </summary>
        public MainForm Instance => _ps;

        /// <summary>
        /// Any exception stops the rest of the setup and is only logged, which leaves the later
        /// fields and handlers unset.
        /// </summary>
        public Host(string settings)
        {
            try
            {
                // Apostrophes in the settings string are turned into double quotes before parsing,
                // so attribute values may arrive single-quoted.
                var bag = StructureMap.ObjectFactory.GetInstance<SettingsBag>();
                _logger = StructureMap.ObjectFactory.GetInstance<ILogger>();

                // Xml External Study Settings
                var config = XElement.Parse(settings.Replace('\'', '"'));

                // ApplySettings must come first: it fills the SettingsBag endpoints and _contract,
                // which the subscription setup and InitializeDorvoLor(0) then read.
                _requestId = ApplySettings(config);
                _settings = GetDorvoLorSettingsCollection(config);

                // Without SierraPipeId the window uses the ZeroMQ bus: trade and app-message
                // subscriptions, a PUB socket for replies, and the heartbeat. With SierraPipeId,
                // prices come only from the named pipe, and no PUB socket or heartbeat is created.
                if (config.Element("SierraPipeId") == null)
                {
                    RegisterZmqSubscriptionsCallbacks(config, bag);
                }
                else
                {
                    _platform = Platform.SierraExternal;
                    // In pipe mode the ZeroMQ setup and its request-id check are skipped, so _name
                    // stays null and the form gets no title from it.
                    RegisterPipeMessageCallbacks(config.Element("SierraPipeId").Value);
                }

                // The window plays the sound font the Control Centre has loaded (SoundPath), or the
                // default one.
                StructureMap.ObjectFactory.GetInstance<MidiSynthPlayer>().Initialize(config.GetElementValue("SoundPath"));
                // The listener tasks are already running here, so early frames can find _ps still
                // null; OnTradesReceiveReady skips those frames.
                _ps = new MainForm();
                _ps.Text = _name;
                _ps.FormClosed += PsFormClosed;

                _ps.SettingsChanged += SaveSettingsEvent;
                // Sets up the form at price 0 straight away. If _contract is null,
                // InitializeDorvoLor throws inside itself and only logs the error.
                InitializeDorvoLor(0);

                // HotkeyChanged is a static event on HotkeyForm, so this subscription keeps the
                // Host referenced for the life of the process.
                HotkeyForm.HotkeyChanged += NewGlobalHotkey;
            }
            catch (Exception ex)
            {
                _logger.AddLog(LogEntryType.Error, MethodInfo.GetCurrentMethod(), ex);
            }
        }

        /// <summary>
        /// Reads pipe messages on one background task until the server end closes. Each read goes
        /// to OnTradesReceiveReady exactly as a bus trade frame would.
        /// </summary>
        private void RegisterPipeMessageCallbacks(string pipeName)
        {
            _logger.AddLog(LogEntryType.Debug, @"Initializing DorvoLor pipes from Sierra Chart. Pipename: " + pipeName);
            Task.Factory.StartNew(() =>
            {
                using (var pipeClient = new NamedPipeClientStream(".", pipeName, PipeDirection.InOut, PipeOptions.Asynchronous))
                {
                    // Connect with no timeout waits until the pipe server exists. ReadMode can
                    // only be set on a connected pipe, so this order is required.
                    pipeClient.Connect();
                    pipeClient.ReadMode = PipeTransmissionMode.Message;

                    // Each Read returns at most 1024 bytes, which are decoded as UTF-8 and handled
                    // as one message.
                    var buffer = new byte[1024];

                    while (true)
                    {
                        var count = pipeClient.Read(buffer, 0, buffer.Length);
                        if (count == 0)
                        {
                            // A zero-byte read means the server end closed the pipe. The loop
                            // ends, the client is disposed, and no further prices arrive.
                            break;
                        }
                        var valuesReceived = Encoding.UTF8.GetString(buffer, 0, count);
                        OnTradesReceiveReady(valuesReceived);
                    }
                }
            });
        }

        /// <summary>
        /// Names the window, starts the listener tasks, creates and connects the PUB socket, then
        /// starts the heartbeat.
        /// </summary>
        private void RegisterZmqSubscriptionsCallbacks(XElement content, SettingsBag bag)
        {
            _logger.AddLog(LogEntryType.Debug, "Initializing Sierra desktop version.");
            var context = StructureMap.ObjectFactory.GetInstance<ZContext>();

            if (!string.IsNullOrEmpty(_requestId))
            {
                // The window name joins symbol and expiry with no separator; for example, "AB" and
                // "X1" give "ABX1".
                string symbol = content.GetElementValue("Symbol");
                string expiryDate = content.GetElementValue("ExpiryDate");
                _name = symbol + expiryDate;

                // Trades
                Task.Factory.StartNew(() =>
                {
                    // Trades are published under the generic symbol and expiry date, so only trades
                    // for this contract reach OnTradesReceiveReady.
                    var tradeSubscriber = new SubscriptionListener(Utils.SetSubscription(symbol + expiryDate));
                    // Each trade frame from this listener is handled by OnTradesReceiveReady on
                    // the listener's own thread.
                    tradeSubscriber.ListnerUpdate += OnTradesReceiveReady;
                    tradeSubscriber.Run(bag.GetString(SettingsKeys.BusTradeInfoConsumerEndPoint));
                });
            }
            else
            {
                _name = "Instrument unknown";
            }

            // App messages
            Task.Factory.StartNew(() =>
            {
                // Created without a subscription argument. It starts whether or not a contract was
                // obtained, so settings requests and hotkeys still reach OnAppMessageReceiveReady.
                var appMsgSubscriber = new SubscriptionListener();
                appMsgSubscriber.ListnerUpdate += OnAppMessageReceiveReady;
                appMsgSubscriber.Run(bag.GetString(SettingsKeys.ApplicationMsgsConsumerEndpt));
            });

            // One PUB socket carries all outgoing messages: heartbeats, settings replies, hotkey
            // changes and the closing notice. Registering it as the container's ZSocket singleton
            // makes later ZSocket lookups return this same object, which the next line connects.
            _socketAppMsgOut = new ZSocket(context, ZSocketType.PUB);
            StructureMap.ObjectFactory.Configure(x =>
            {
                x.For<ZSocket>().Singleton().Use(_socketAppMsgOut);
            });
            StructureMap.ObjectFactory.GetInstance<ZSocket>().Connect(bag.GetString(SettingsKeys.ApplicationMessagesProducerEndpoint));
            // The heartbeat sends on _socketAppMsgOut, so it is started only after the socket
            // exists and is connected.
            StartHeartBeat(bag);
        }

        /// <summary>
        /// Every HeartBeat ms the window tells the Control Centre, as "96=sound device|97=ticks",
        /// when its stream last brought a price (0 before the first), so a stalled stream raises
        /// the Control Centre's alarm.
        /// </summary>
        private void StartHeartBeat(SettingsBag bag)
        {
            try
            {
                // The interval comes from the HeartBeat element stored by ApplySettings. A zero or
                // negative value makes the Timer constructor throw; the error is logged and no
                // heartbeat runs.
                _heartBeatTimer = new System.Timers.Timer(bag.GetInt(SettingsKeys.HeartBeat));
                _heartBeatTimer.Elapsed += (sender, e) =>
                {
                    // Elapsed runs on a pool thread. Taking _padLock keeps the send out of the
                    // form-update and teardown sections guarded by the same lock.
                    lock (_padLock)
                    {
                        _socketAppMsgOut.SendFrame(new ZFrame($"96={_settings.Options.SoundDevice}|97={_lastReceivedTimeStamp ?? "0"}", Encoding.UTF8));
                    }
                };
                _heartBeatTimer.Start();
            }
            catch (Exception ex)
            {
                _logger.AddLog(LogEntryType.Error, MethodInfo.GetCurrentMethod(), ex);
            }
        }

        /// <summary>
        /// Handles only the "Form" setting. Geometry is recorded only in the Normal state, so
        /// minimised or maximised bounds never replace the last normal size and location.
        /// </summary>
        private void SaveSettingsEvent(object sender, MainForm.SettingsChangedEventArgs e)
        {
            try
            {
                if (e.SettingName.Equals("Form"))
                {
                    if (_ps.WindowState == FormWindowState.Normal)
                    {
                        // Save form dimensions when not minimised to a task bar button
                        _formSize = _ps.Size;
                        _formLocation = _ps.Location;
                    }
                }
            }
            catch (Exception ex)
            {
                _logger.AddLog(LogEntryType.Error, MethodInfo.GetCurrentMethod(), ex);
            }
        }

        /// <summary>
        /// Sends a changed global hotkey on the PUB socket. A hotkey text containing "Remove" sends
        /// only the part before its first ':', tagged 92; any other text is sent whole, tagged 90.
        /// Spaces then become '|' separators, and any failure is logged.
        /// </summary>
        private void NewGlobalHotkey(object sender, HotkeyChangedEventArgs e)
        {
            try
            {
                string msg = string.Empty;

                if (!e.Hotkey.Contains("Remove"))
                {
                    msg = msg.AddValuePair(e.Hotkey, "90");
                }
                else
                {
                    string[] components = e.Hotkey.Split(':');
                    msg = msg.AddValuePair(components[0], "92");
                }

                msg = msg.Trim().Replace(" ", "|");

                _socketAppMsgOut.SendFrame(new ZFrame(msg, Encoding.UTF8));
            }
            catch (Exception ex)
            {
                _logger.AddLog(LogEntryType.Error, MethodInfo.GetCurrentMethod(), ex);
            }
        }

        /// <summary>
        /// With _restart set, builds a fresh MainForm wired to the same form handlers, initialises
        /// it at the last bid rounded to the tick, shows it and clears the flag. Otherwise sends a
        /// "94" closing message and ends the process. The ?. lets pipe mode, which has no PUB
        /// socket, still reach the Kill.
        /// </summary>
        private void PsFormClosed(object sender, FormClosedEventArgs e)
        {
            try
            {
                if (_restart)
                {
                    _logger.AddLog(LogEntryType.Debug, "DorvoLor restarted.");
                    _ps = new MainForm();
                    _ps.Text = _name;
                    _ps.FormClosed += PsFormClosed;
                    _ps.SettingsChanged += SaveSettingsEvent;
                    InitializeDorvoLor(_lastBidPrice);
                    _ps.Show();
                    _restart = false;
                }
                else
                {
                    var msg = string.Empty;

                    // Uses the private AddValuePair, so the frame is "94=<port> " with its
                    // trailing space, sent without trimming.
                    msg = AddValuePair(msg, _midiPortNumber.ToString(), "94");
                    _socketAppMsgOut?.SendFrame(new ZFrame(msg, Encoding.UTF8));

                    // Kill ends the process at once without normal shutdown, so nothing after this
                    // line runs.
                    Process.GetCurrentProcess().Kill();
                }
            }
            catch (Exception ex)
            {
                _logger.AddLog(LogEntryType.Error, MethodInfo.GetCurrentMethod(), ex);
            }
        }

        public int Re { get; set; }

        /// <summary>
        /// Dispatches by message prefix. "2=74" is a settings request and gets a
        /// CreateSettingsMessage reply. "91" carries a global hotkey action, and "93" carries a
        /// comma-separated sound list. Messages with any other prefix are ignored.
        /// </summary>
        private void OnAppMessageReceiveReady(string message)
        {
            try
            {
                if (message.StartsWith("2=74")) // Settings request message
                {
                    string settingsResponse = CreateSettingsMessage();

                    _socketAppMsgOut.SendFrame(new ZFrame(settingsResponse, Encoding.UTF8));
                }
                else if (message.StartsWith("91"))
                {
                    HandleHotkey(message);
                }
                else if (message.StartsWith("93"))
                {
                    var dict = message.ToMessageDictionary();
                    string soundsList = dict["93"];
                    // For example, "93=A,B" gives the list A, B. The sound font is reinitialised
                    // before the form is rebuilt.
                    this._soundList = soundsList.Split(',').ToList();
                    // The list comes with the path of the font the Control Centre loaded; without
                    // one ("93=Default") the window returns to the default font.
                    StructureMap.ObjectFactory.GetInstance<MidiSynthPlayer>().Initialize(dict.ContainsKey("SoundPath") ? dict["SoundPath"] : string.Empty);

                    if (this._soundList.Count > 0)
                    {
                        // The flag must be set before the form closes. If it were false when
                        // FormClosed fires, PsFormClosed would send the closing message and kill
                        // the process instead of building a new form.
                        this._restart = true;
                        if (this._ps.InvokeRequired)
                        {
                            lock (this._padLock)
                            {
                                // BeginInvoke queues Cleanup and Close on the UI thread and returns
                                // at once. The lock only covers the queuing, not the work itself.
                                // Closing raises FormClosed. With _restart set, PsFormClosed creates
                                // and initialises a new form.
                                this._ps.BeginInvoke(new MethodInvoker(() => { this._ps.Cleanup(); this._ps.Close(); }));
                            }
                        }
                        else
                        {
                            // On the UI thread only Cleanup is taken under the lock. Close runs
                            // outside it and raises FormClosed, which leads to PsFormClosed.
                            lock (this._padLock)
                            {
                                this._ps.Cleanup();
                            }
                            this._ps.Close();
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                _logger.AddLog(LogEntryType.Error, MethodInfo.GetCurrentMethod(), ex);
            }
        }

        /// <summary>
        /// Reads the action name under key 91 and runs the matching MainForm method. Off the UI
        /// thread the call is queued with BeginInvoke; on it, the method is called directly. Names
        /// other than the four listed do nothing. A message without key 91 throws in the lookup,
        /// and the error is logged.
        /// </summary>
        private void HandleHotkey(string message)
        {
            try
            {
                string insOperation = message.ToMessageDictionary()["91"];

                if (_ps.InvokeRequired)
                {
                    switch (insOperation)
                    {
                        case "HotkeyGlobalCenter":
                            _ps.BeginInvoke(new MethodInvoker(_ps.CenterButtonClick));
                            break;

                        case "HotkeyGlobalMute":
                            _ps.BeginInvoke(new MethodInvoker(_ps.GlobalMute));
                            break;

                        case "HotkeyGlobalAckAlerts":
                            _ps.BeginInvoke(new MethodInvoker(_ps.AcknowledgeAlerts));
                            break;

                        case "HotkeyGlobalResetVP":
                            _ps.BeginInvoke(new MethodInvoker(_ps.ResetVp));
                            break;
                    }
                }
                else
                {
                    switch (insOperation)
                    {
                        case "HotkeyGlobalCenter":
                            _ps.CenterButtonClick();
                            break;

                        case "HotkeyGlobalMute":
                            _ps.GlobalMute();
                            break;

                        case "HotkeyGlobalAckAlerts":
                            _ps.AcknowledgeAlerts();
                            break;

                        case "HotkeyGlobalResetVP":
                            _ps.ResetVp();
                            break;
                    }
                }
            }
            catch (Exception ex)
            {
                _logger.AddLog(LogEntryType.Error, MethodInfo.GetCurrentMethod(), ex);
            }
        }

        /// <summary>
        /// Builds the reply to a settings request, "2=75|73=&lt;process id&gt;|XML=&lt;settings
        /// xml&gt; ". For process 1234 the prefix is "2=75 73=1234 ", which is trimmed and turned
        /// into "2=75|73=1234" before "|" and the XML pair are appended. Returns null if collecting
        /// or serialising the settings fails.
        /// </summary>
        private string CreateSettingsMessage()
        {
            try
            {
                var s = GetSettingsCollection();
                var msg = string.Empty;

                // Message type
                msg = AddValuePair(msg, "75", "2");

                // Supplied local signature
                msg = AddValuePair(msg, $"{Process.GetCurrentProcess().Id}", "73");

                // Serialises the settings without the serializer's namespace declarations on the
                // root; its other attributes, such as SettingsName, are kept.
                var root = XElement.Parse(Utils.SerializeXml(s));
                root.Attributes().Where(a => a.IsNamespaceDeclaration).Remove();
                string decoratedMsg = root.ToString(SaveOptions.DisableFormatting);

                // Spaces become '|' before the XML pair is added, so spaces inside the XML are
                // kept.
                msg = msg.Trim().Replace(" ", "|");
                msg += "|";
                msg = AddValuePair(msg, decoratedMsg, "XML");

                return msg;
            }
            catch (Exception ex)
            {
                _logger.AddLog(LogEntryType.Error, MethodInfo.GetCurrentMethod(), ex);
            }
            return null;
        }

        /// <summary>
        /// Appends "target=value " with a trailing space; for example, ("", "75", "2") gives "2=75
        /// ". Callers later trim the string and turn the spaces into '|'.
        /// </summary>
        private string AddValuePair(string msg, string value, string target)
        {
            msg += $"{target}={value} ";
            return msg;
        }

        /// <summary>
        /// Copies connection, heartbeat and log settings from the XML into SettingsBag, derives the
        /// bus endpoints, then requests the contract. Returns the request id, or null if any step
        /// throws.
        /// </summary>
        public string ApplySettings(XElement content)
        {
            try
            {
                var bag = StructureMap.ObjectFactory.GetInstance<SettingsBag>();

                string symbol = content.GetElementValue("Symbol");
                string expiryDate = content.GetElementValue("ExpiryDate");

                _baseIp = $"tcp://{content.GetElementValue("BaseIp")}";
                _basePort = content.GetElementValue("BasePort").ToInt();
                bag.SetValue(SettingsKeys.HeartBeat, content.GetElementValue("HeartBeat"));

                // An empty LogPath falls back to DorvoLor\Log under the user's Personal folder.
                bag.SetValue(SettingsKeys.LogPath, content.GetElementValue("LogPath") != string.Empty ? content.GetElementValue("LogPath") : $"{Environment.GetFolderPath(Environment.SpecialFolder.Personal)}\\DorvoLor\\Log");

                // Must run before RequestQuotes, which connects to the InstrumentReqEndpoint set
                // here.
                LoadConfigSettings(bag);

                _requestId = RequestQuotes(symbol, expiryDate);
                return _requestId;
            }
            catch (Exception ex)
            {
                _logger.AddLog(LogEntryType.Error, MethodInfo.GetCurrentMethod(), ex);
            }
            return null;
        }

        /// <summary>
        /// Sends one subscribe request over a REQ socket and reads a reply holding the contract
        /// details as numbered fields. Returns the reply's request id (key 2). If a required key is
        /// absent, the exception is logged and null is returned. The socket is disposed once the
        /// exchange ends.
        /// </summary>
        private string RequestQuotes(string symbol, string expiryDate)
        {
            try
            {
                using (var subscriber = new ZSocket(StructureMap.ObjectFactory.GetInstance<ZContext>(), ZSocketType.REQ))
                {
                    var instrument = new Future
                    {
                        Symbol = symbol,
                        ExpiryDate = expiryDate
                    };

                    var contractDetails = $"request=subscribe|genericSymbol={symbol}|expiryDate={expiryDate}";

                    subscriber.Connect(StructureMap.ObjectFactory.GetInstance<SettingsBag>().GetString(SettingsKeys.InstrumentReqEndpoint));
                    subscriber.SendFrame(new ZFrame(contractDetails, Encoding.UTF8));

                    // ReceiveFrame waits with no timeout, so the constructor blocks here until the
                    // instrument service answers.
                    string response = subscriber.ReceiveFrame().ReadString();
                    _logger.AddLog(LogEntryType.Debug, response);
                    var msgDictionary = response.ToMessageDictionary();

                    string requestId = msgDictionary["2"];
                    // Key 57 is optional and falls back to a fixed exchange name. Keys 44, 1, 26,
                    // 27, 22, 23, 24, 25, 77 and 78 are read without a check and must be present.
                    instrument.Exchange = msgDictionary.ContainsKey("57") ? msgDictionary["57"] : "CME";
                    instrument.GenericSymbol = msgDictionary["44"];
                    instrument.Local = msgDictionary["1"]; // This is the local market symbol tied to a particular month - it is what is communicated in market data messages.
                    instrument.ExpiryCode = msgDictionary["26"];
                    instrument.ExpiryDate = msgDictionary["27"];
                    // Increment and Multiplier are parsed with the invariant culture, so "0.25"
                    // reads as a quarter whatever the machine's locale.
                    instrument.Increment = Convert.ToDecimal(msgDictionary["22"], System.Globalization.CultureInfo.InvariantCulture);
                    instrument.Multiplier = Convert.ToDecimal(msgDictionary["23"], System.Globalization.CultureInfo.InvariantCulture);
                    instrument.PriceCorrection = Convert.ToInt32(msgDictionary["24"]);
                    instrument.RequestId = requestId;
                    instrument.Digits = msgDictionary["25"].ToInt();
                    instrument.RthOpen = msgDictionary["77"];
                    instrument.RthClose = msgDictionary["78"];

                    var instruments = StructureMap.ObjectFactory.GetInstance<InstrumentManager>();
                    // The contract is stored only if its local symbol is non-empty and not already
                    // known. Otherwise _contract stays null and InitializeDorvoLor fails on
                    // Increment.
                    if (instruments != null && instruments.GetInstrument(instrument.Local) == null && !string.IsNullOrEmpty(instrument.Local))
                    {
                        _logger.AddLog(LogEntryType.Success, $"Successfully subscribed to {requestId}");
                        instruments.Add(instrument);
                        _contract = instrument;
                    }

                    // The request id is returned even when the contract was not stored, so
                    // _requestId can be set while _contract stays null.
                    return requestId;
                }
            }
            catch (Exception ex)
            {
                _logger.AddLog(LogEntryType.Error, MethodInfo.GetCurrentMethod(), ex);
            }
            return null;
        }

        private static void LoadConfigSettings(SettingsBag bag)
        {
            try
            {
                bag.SetValue(SettingsKeys.LogLevel, ConfigurationManager.AppSettings["LogLevel"]);

                bag.SetValue(SettingsKeys.ApplicationMessagesProducerEndpoint, $"{_baseIp}:{_basePort + ConfigurationManager.AppSettings["ApplicationMessagesProducer"].ToInt()}");
                bag.SetValue(SettingsKeys.ApplicationMsgsConsumerEndpt,
                    $"{_baseIp}:{_basePort + ConfigurationManager.AppSettings["ApplicationMessagesConsumer"].ToInt()}");
                bag.SetValue(SettingsKeys.BusTradeInfoConsumerEndPoint,
                    $"{_baseIp}:{_basePort + ConfigurationManager.AppSettings["BusTradeInfoConsumerEndPoint"].ToInt()}");
                bag.SetValue(SettingsKeys.BusOrderInfoConsumerEndPoint,
                    $"{_baseIp}:{_basePort + ConfigurationManager.AppSettings["BusOrderInfoConsumerEndPoint"].ToInt()}");
                bag.SetValue(SettingsKeys.BusMarkerInfoConsumerEndPoint,
                    $"{_baseIp}:{_basePort + ConfigurationManager.AppSettings["BusMarkerInfoConsumerEndPoint"].ToInt()}");
                bag.SetValue(SettingsKeys.InstrumentReqEndpoint,
                    $"{_baseIp}:{_basePort + ConfigurationManager.AppSettings["InstRequestEndPoint"].ToInt()}");
                bag.SetValue(SettingsKeys.InstrumentDataReqEndpoint,
                    $"{_baseIp}:{_basePort + ConfigurationManager.AppSettings["InstDataRequestEndPoint"].ToInt()}");
                bag.SetValue(SettingsKeys.MidiSynthProducerEndpoint,
                    $"{_baseIp}:{_basePort + ConfigurationManager.AppSettings["MidiSynthesizerProducerEndpoint"].ToInt()}");
                bag.SetValue(SettingsKeys.MidiSynthConsumerEndpoint,
                    $"{_baseIp}:{_basePort + ConfigurationManager.AppSettings["MidiSynthesizerConsumerEndpoint"].ToInt()}");
            }
            catch (Exception ex)
            {
                _logger.AddLog(LogEntryType.Error, MethodInfo.GetCurrentMethod(), ex);
            }
        }

        /// <summary>
        /// Handles one price frame, from the bus or the pipe. Key 6 (price) and key 4 (level) must
        /// be present; if one is missing, the exception is logged and the last-received stamp is
        /// not updated. Level 10 starts timing a burst and level 11 logs it; every other level
        /// counts as a price update.
        /// </summary>
        private void OnTradesReceiveReady(string message)
        {
            _logger.AddLog(LogEntryType.Debug, message);

            try
            {
                var msgDictionary = message.ToMessageDictionary();
                // A frame carries 87 only on bids, 88 only on asks and 86 only on trades; a field
                // it lacks reads as 0.
                foreach (var key in new[] { "7", "86", "87", "88" }.Where(k => !msgDictionary.ContainsKey(k)))
                {
                    msgDictionary[key] = "0";
                }
                // For example, fields 6=4321.25, 7=3, 4=2 and 86=1 give px 4321.25, vol 3, bid 0,
                // ask 0, pxLvl 2 and direction 1, which makes the frame a trade tick.
                double px = double.Parse(msgDictionary["6"],
                    System.Globalization.CultureInfo.InvariantCulture);
                double vol = double.Parse(msgDictionary["7"],
                    System.Globalization.CultureInfo.InvariantCulture);
                double ask = double.Parse(msgDictionary["88"],
                    System.Globalization.CultureInfo.InvariantCulture);
                double bid = double.Parse(msgDictionary["87"],
                    System.Globalization.CultureInfo.InvariantCulture);
                int pxLvl = msgDictionary["4"].ToInt();
                int direction = msgDictionary["86"].ToInt();

                switch (pxLvl)
                {
                    case 10:
                        sw.Reset();
                        sw.Start();
                        // msgCount counts the price messages until level 11.
                        msgCount = 0;
                        break;

                    case 11:
                        sw.Stop();
                        _logger.AddLog(LogEntryType.Debug, $"DorvoLor Host Received {msgCount} messages in {sw.ElapsedMilliseconds}ms");
                        break;

                    default:
                        msgCount++;
                        if (_ps != null)
                        {
                            // Initialize - DorvoLor user controls.
                            if (!_ps.IsInitialized)
                            {
                                // The first frame after the form exists only initialises the form
                                // at that frame's rounded price. The frame itself is not passed on
                                // as tick or depth data.
                                InitializeDorvoLor(px);
                                // Set on the listener thread right after the initialisation is
                                // queued. Later frames go straight to updates, and BeginInvoke
                                // queues those behind the initialisation.
                                _ps.IsInitialized = true;
                            }
                            else
                            {
                                lock (_padLock)
                                {
                                    // Level 2 is a trade tick. Any other level is depth, and the
                                    // level is passed to GetBidAskEvent as its type (0 bid, 1
                                    // ask). Depth volume is cast to int, which drops any fraction.
                                    switch (pxLvl)
                                    {
                                        case 2:
                                            if (_ps.InvokeRequired)
                                            {
                                                _ps.BeginInvoke(new MethodInvoker(() =>
                                                {
                                                    _ps.UpdateTickData(px, vol, bid, ask, direction);
                                                }));
                                            }
                                            else
                                            {
                                                _ps.UpdateTickData(px, vol, bid, ask, direction);
                                            }
                                            break;

                                        default:
                                            // GetBidAskEvent runs here on the listener thread
                                            // under the lock, so _lastBidPrice and _lastAskPrice
                                            // change in arrival order even though the form update
                                            // is queued.
                                            var type = GetBidAskEvent(px, pxLvl);
                                            if (_ps.InvokeRequired)
                                            {
                                                _ps.BeginInvoke(new MethodInvoker(() =>
                                                {
                                                    _ps.UpdateDepthData(type, px, (int)vol);
                                                }));
                                            }
                                            else
                                            {
                                                _ps.UpdateDepthData(type, px, (int)vol);
                                            }
                                            break;
                                    }
                                }
                            }
                        }
                        break;
                }

                // Stamped for every frame that parses, level 10 and level 11 frames included. The
                // heartbeat reports this value.
                _lastReceivedTimeStamp = DateTime.Now.Ticks.ToString();
            }
            catch (Exception ex)
            {
                _logger.AddLog(LogEntryType.Error, MethodInfo.GetCurrentMethod(), ex);
            }
        }

        /// <summary>
        /// Reads the tick size from _contract, then initialises the form at px rounded to the tick,
        /// on the UI thread when called from elsewhere. If _contract is null the first line throws,
        /// and the only result is the log entry.
        /// </summary>
        private void InitializeDorvoLor(double px)
        {
            try
            {
                _tickSize = _contract.Increment.ToDouble();
                // For example, an Increment of 0.25 gives a multiplier of 4.
                _tickMultiplier = 1 / _tickSize;

                lock (_padLock)
                {
                    if (_ps.InvokeRequired)
                    {
                        _ps.BeginInvoke(new MethodInvoker(() =>
                        {
                            _ps.Text = _name;
                            _ps.Initialize(_contract.Increment.ToDouble(), RoundToTickSize(px), true, _requestId, _settings, (int)_platform);
                        }));
                    }
                    else
                    {
                        _ps.Text = _name;
                        _ps.Initialize(_contract.Increment.ToDouble(), RoundToTickSize(px), true, _requestId, _settings, (int)_platform);
                    }
                }
            }
            catch (Exception ex)
            {
                _logger.AddLog(LogEntryType.Error, MethodInfo.GetCurrentMethod(), ex);
            }
        }

        /// <summary>
        /// Classifies a depth update against the last price on the same side. For bids (type 0),
        /// higher is 1, lower is 2 and unchanged is 30. For asks (type 1), lower is 3, higher is 4
        /// and unchanged is 31. Any other type returns 0 and leaves both prices alone. Both prices
        /// start at 0, so the first positive bid yields 1 and the first positive ask yields 4.
        /// </summary>
        private int GetBidAskEvent(double px, int type)
        {
            try
            {
                // Bid / Ask message
                int bidAskEvent = 0;
                if (type == 0) // Bid
                {
                    if (px > _lastBidPrice)
                    {
                        bidAskEvent = 1;
                    }
                    else if (px < _lastBidPrice)
                    {
                        bidAskEvent = 2;
                    }
                    else
                    {
                        bidAskEvent = 30;
                    }
                    _lastBidPrice = px;
                }
                else if (type == 1) // Ask
                {
                    if (px < _lastAskPrice)
                    {
                        bidAskEvent = 3;
                    }
                    else if (px > _lastAskPrice)
                    {
                        bidAskEvent = 4;
                    }
                    else
                    {
                        bidAskEvent = 31;
                    }
                    _lastAskPrice = px;
                }
                return bidAskEvent;
            }
            catch (Exception ex)
            {
                _logger.AddLog(LogEntryType.Error, MethodInfo.GetCurrentMethod(), ex);
            }
            return -1;
        }

        /// <summary>
        /// Public; only writes the event code and price to the log.
        /// </summary>
        public void UpdateDepthData(int insideEvent, double eventPrice)
        {
            try
            {
                _logger.AddLog(LogEntryType.Error, "New L2 data: " + insideEvent + "\t" + eventPrice);
            }
            catch (Exception ex)
            {
                _logger.AddLog(LogEntryType.Error, MethodInfo.GetCurrentMethod(), ex);
            }
        }

        /// <summary>
        /// Snapshot of the window used for the settings reply. While the form is minimised, the
        /// saved Normal-state geometry stands in for its current bounds. Before the form is
        /// initialised, only symbol, expiry and dimensions are set and the rest keep the
        /// constructor defaults. A failure, such as a null _contract, is logged and null is
        /// returned.
        /// </summary>
        public SettingsCollection GetSettingsCollection()
        {
            try
            {
                var s = new SettingsCollection()
                {
                    Symbol = _contract.Symbol,
                    ExpiryDate = _contract.ExpiryDate,
                    Dimensions =
                        new Dimensions()
                        {
                            Top = _ps.WindowState == FormWindowState.Minimized ? _formLocation.Y : _ps.Top,
                            Left = _ps.WindowState == FormWindowState.Minimized ? _formLocation.X : _ps.Left,
                            Height = _ps.WindowState == FormWindowState.Minimized ? _formSize.Height : _ps.Height,
                            Width = _ps.WindowState == FormWindowState.Minimized ? _formSize.Width : _ps.Width
                        }
                };

                if (_ps.IsInitialized)
                {
                    s.Options = _ps.Options;
                    s.SettingsName = _ps.SettingsName;
                    s.Name = _ps.Text;
                    // Connection, log and heartbeat fields are written as empty strings instead of
                    // the current values.
                    s.BaseIp = string.Empty;
                    s.BasePort = string.Empty;
                    s.LogPath = string.Empty;
                    s.HeartBeat = string.Empty;
                    s.MinVol = _ps.MinVol;
                    s.MidVol = _ps.MidVol;
                    s.MaxVol = _ps.MaxVol;
                    s.MinSoundVol = _ps.MinSoundVol;
                    s.MidSoundVol = _ps.MidSoundVol;
                    s.MaxSoundVol = _ps.MaxSoundVol;
                    s.NoteDuration = _ps.NoteDuration;
                    s.AlertDuration = _ps.AlertDuration;
                    s.TimeWindow = _ps.TimeWindow;
                    s.AutoCenter = _ps.AutoCenter;
                    s.AggregateVolume = _ps.AggregateVolume;
                    s.LeftSpeaker = _ps.LeftSpeaker;
                    s.RightSpeaker = _ps.RightSpeaker;
                    s.TradeBidSound = _ps.TradeBidSound;
                    s.TradeAskSound = _ps.TradeAskSound;
                    s.AlertSound = _ps.AlertSound;
                    s.SoundInterval = _ps.SoundInterval;
                    s.TradeSoundsEnabled = _ps.TradeSoundsEnabled;
                    s.AlertSoundsEnabled = _ps.AlertSoundsEnabled;
                    s.VolumeControlEnabled = _ps.VolumeControlEnabled;
                    s.NewBidAskEnabled = _ps.NewBidAskEnabled;
                    s.NewPriceOnlyEnabled = _ps.NewPriceOnlyEnabled;
                    s.StereoSelected = _ps.StereoSelected;
                    s.MonoSelected = _ps.MonoSelected;
                    s.LeftSpeakerSelected = _ps.LeftSpeakerSelected;
                    s.VolumeAtPriceEnabled = _ps.VolumeAtPriceEnabled;
                    s.VolumeInTimeEnabled = _ps.VolumeInTimeEnabled;
                    s.SmartVolumeEnabled = _ps.SmartVolumeEnabled;
                    s.AggregateVolumeEnabled = _ps.AggregateVolumeEnabled;
                    s.BidAskPitchEnabled = _ps.BidAskPitchEnabled;
                    s.AutoCenterEnabled = _ps.AutoCenterEnabled;
                    s.AlwaysOnTop = _ps.AlwaysOnTop;
                    s.AlertsList = _ps.AlertsList;
                    s.LocalHotkeys = _ps.LocalHotkeys;

                    var order = _ps.DataGridLayout;
                    s.DataGridLayout = new List<ColumnOrderItem>();
                    // Each column is copied into this class's own ColumnOrderItem, the type the
                    // serializer writes under GridLayout.
                    foreach (var col in order)
                    {
                        s.DataGridLayout.Add(new ColumnOrderItem()
                        {
                            ColumnIndex = col.ColumnIndex,
                            DisplayIndex = col.DisplayIndex,
                            Visible = col.Visible,
                            Width = col.Width
                        });
                    }
                }

                return s;
            }
            catch (Exception ex)
            {
                _logger.AddLog(LogEntryType.Error, MethodInfo.GetCurrentMethod(), ex);
            }
            return null;
        }

        /// <summary>
        /// Deserialises the settings XML as an ApplicationSettingCollection. XmlSerializer reports
        /// a different root element, or content it cannot read, as InvalidOperationException, and
        /// the constructor defaults are then used. The result is copied field by field into the
        /// library's settings type. Any other failure is logged and returns null.
        /// </summary>
        private DorvoLor.Lib.SettingsHandler.SettingsCollection GetDorvoLorSettingsCollection(XElement content)
        {
            try
            {
                var settingsCollection = new SettingsCollection();
                try
                {
                    var stringReader = new StringReader(content.ToString());
                    var ser = new XmlSerializer(typeof(SettingsCollection));
                    settingsCollection = (SettingsCollection)ser.Deserialize(stringReader);
                }
                catch (InvalidOperationException)
                {
                    _logger.AddLog(LogEntryType.Success, "Initializing new DorvoLor with default settings.");
                }
                // The nested Dimensions and grid columns are rebuilt as library types. Options,
                // AlertsList and LocalHotkeys are assigned as the same objects.
                return new DorvoLor.Lib.SettingsHandler.SettingsCollection
                {
                    Options = settingsCollection.Options,
                    BaseIp = settingsCollection.BaseIp,
                    BasePort = settingsCollection.BasePort,
                    HeartBeat = settingsCollection.HeartBeat,
                    LogPath = settingsCollection.LogPath,
                    SettingsName = settingsCollection.SettingsName,
                    ExpiryDate = settingsCollection.ExpiryDate,
                    LeftSpeaker = settingsCollection.LeftSpeaker,
                    RightSpeaker = settingsCollection.RightSpeaker,
                    TradeBidSound = settingsCollection.TradeBidSound,
                    TradeAskSound = settingsCollection.TradeAskSound,
                    AlertSound = settingsCollection.AlertSound,
                    SoundInterval = settingsCollection.SoundInterval,
                    MaxSoundVol = settingsCollection.MaxSoundVol,
                    MaxVol = settingsCollection.MaxVol,
                    MidSoundVol = settingsCollection.MidSoundVol,
                    MidVol = settingsCollection.MidVol,
                    MinSoundVol = settingsCollection.MinSoundVol,
                    MinVol = settingsCollection.MinVol,
                    NoteDuration = settingsCollection.NoteDuration,
                    AlertDuration = settingsCollection.AlertDuration,
                    TimeWindow = settingsCollection.TimeWindow,
                    AutoCenter = settingsCollection.AutoCenter,
                    AggregateVolume = settingsCollection.AggregateVolume,
                    TradeSoundsEnabled = settingsCollection.TradeSoundsEnabled,
                    AlertSoundsEnabled = settingsCollection.AlertSoundsEnabled,
                    VolumeControlEnabled = settingsCollection.VolumeControlEnabled,
                    NewBidAskEnabled = settingsCollection.NewBidAskEnabled,
                    NewPriceOnlyEnabled = settingsCollection.NewPriceOnlyEnabled,
                    StereoSelected = settingsCollection.StereoSelected,
                    MonoSelected = settingsCollection.MonoSelected,
                    LeftSpeakerSelected = settingsCollection.LeftSpeakerSelected,
                    VolumeAtPriceEnabled = settingsCollection.VolumeAtPriceEnabled,
                    VolumeInTimeEnabled = settingsCollection.VolumeInTimeEnabled,
                    SmartVolumeEnabled = settingsCollection.SmartVolumeEnabled,
                    AggregateVolumeEnabled = settingsCollection.AggregateVolumeEnabled,
                    BidAskPitchEnabled = settingsCollection.BidAskPitchEnabled,
                    AutoCenterEnabled = settingsCollection.AutoCenterEnabled,
                    AlwaysOnTop = settingsCollection.AlwaysOnTop,
                    Name = settingsCollection.Name,
                    Symbol = settingsCollection.Symbol,
                    Dimensions = new DorvoLor.Lib.SettingsHandler.Dimensions
                    {
                        Left = settingsCollection.Dimensions.Left,
                        Top = settingsCollection.Dimensions.Top,
                        Height = settingsCollection.Dimensions.Height,
                        Width = settingsCollection.Dimensions.Width
                    },
                    DataGridLayout = GetDataGridLayout(settingsCollection),
                    AlertsList = settingsCollection.AlertsList,
                    LocalHotkeys = settingsCollection.LocalHotkeys
                };
            }
            catch (Exception ex)
            {
                _logger.AddLog(LogEntryType.Error, MethodInfo.GetCurrentMethod(), ex);
            }
            return null;
        }

        /// <summary>
        /// Copies each column, in order, into the library's ColumnOrderItem with the same index,
        /// display index, visibility and width.
        /// </summary>
        private List<DorvoLor.Lib.MainForm.ColumnOrderItem> GetDataGridLayout(SettingsCollection settings)
        {
            return settings.DataGridLayout.Select(column => new DorvoLor.Lib.MainForm.ColumnOrderItem()
            {
                ColumnIndex = column.ColumnIndex,
                DisplayIndex = column.DisplayIndex,
                Visible = column.Visible,
                Width = column.Width
            }).ToList();
        }

        /// <summary>
        /// Rounds to the nearest multiple of the tick. With a tick of 0.25: 4321.13 × 4 = 17284.52,
        /// which rounds to 17285 and gives 4321.25. Math.Round sends halves to the even integer, so
        /// 4321.125 × 4 = 17284.5 becomes 17284 and gives 4321.0.
        /// </summary>
        private double RoundToTickSize(double price)
        {
            try
            {
                return (Math.Round(price * _tickMultiplier)) * _tickSize;
            }
            catch (Exception ex)
            {
                _logger.AddLog(LogEntryType.Error, MethodInfo.GetCurrentMethod(), ex);
            }
            return 0;
        }

        /// <summary>
        /// Window position and size in pixels, as stored in the settings XML.
        /// </summary>
        [Serializable]
        [Obfuscation(Feature = "renaming", ApplyToMembers = true)]
        public class Dimensions
        {
            public int Top { get; set; }
            public int Left { get; set; }
            public int Height { get; set; }
            public int Width { get; set; }
        }

        /// <summary>
        /// One grid column's position, width and visibility, saved as a Column element under
        /// GridLayout.
        /// </summary>
        [Serializable]
        [Obfuscation(Feature = "renaming", ApplyToMembers = true)]
        public class ColumnOrderItem
        {
            public int DisplayIndex { get; set; }
            public int Width { get; set; }
            public bool Visible { get; set; }
            public int ColumnIndex { get; set; }
        }

        /// <summary>
        /// One window's settings with root element ApplicationSettingCollection. SettingsName is an
        /// attribute and every other scalar is a child element. The lists are wrapped in
        /// UserAlerts, GridLayout and LocalHotkeys.
        /// </summary>
        [Serializable]
        [Obfuscation(Feature = "renaming", ApplyToMembers = true)]
        [XmlRoot(ElementName = "ApplicationSettingCollection")]
        public class SettingsCollection
        {
            [XmlElement] public string BaseIp { get; set; }
            [XmlElement] public string BasePort { get; set; }
            [XmlElement] public string HeartBeat { get; set; }
            [XmlElement] public string LogPath { get; set; }
            [XmlElement] public UserOptions Options { get; set; }
            [XmlAttribute] public string SettingsName { get; set; }
            [XmlElement] public string ExpiryDate { get; set; }
            [XmlElement] public string LeftSpeaker { get; set; }
            [XmlElement] public string RightSpeaker { get; set; }
            [XmlElement] public string TradeBidSound { get; set; }
            [XmlElement] public string TradeAskSound { get; set; }
            [XmlElement] public string AlertSound { get; set; }
            [XmlElement] public string SoundInterval { get; set; }
            [XmlElement] public int MaxSoundVol { get; set; }
            [XmlElement] public long MaxVol { get; set; }
            [XmlElement] public int MidSoundVol { get; set; }
            [XmlElement] public long MidVol { get; set; }
            [XmlElement] public int MinSoundVol { get; set; }
            [XmlElement] public long MinVol { get; set; }
            [XmlElement] public int NoteDuration { get; set; }
            [XmlElement] public int AlertDuration { get; set; }
            [XmlElement] public int TimeWindow { get; set; }
            [XmlElement] public int AutoCenter { get; set; }
            [XmlElement] public int AggregateVolume { get; set; }
            [XmlElement] public bool TradeSoundsEnabled { get; set; }
            [XmlElement] public bool AlertSoundsEnabled { get; set; }
            [XmlElement] public bool VolumeControlEnabled { get; set; }
            [XmlElement] public bool NewBidAskEnabled { get; set; }
            [XmlElement] public bool NewPriceOnlyEnabled { get; set; }
            [XmlElement] public bool StereoSelected { get; set; }
            [XmlElement] public bool MonoSelected { get; set; }
            [XmlElement] public bool LeftSpeakerSelected { get; set; }
            [XmlElement] public bool VolumeAtPriceEnabled { get; set; }
            [XmlElement] public bool VolumeInTimeEnabled { get; set; }
            [XmlElement] public bool SmartVolumeEnabled { get; set; }
            [XmlElement] public bool AggregateVolumeEnabled { get; set; }
            [XmlElement] public bool BidAskPitchEnabled { get; set; }
            [XmlElement] public bool AutoCenterEnabled { get; set; }
            [XmlElement] public bool AlwaysOnTop { get; set; }
            [XmlElement] public string Name { get; set; }
            [XmlElement] public string Symbol { get; set; }
            [XmlElement] public Dimensions Dimensions { get; set; }
            [XmlArray("UserAlerts")]
            [XmlArrayItem(typeof(double), ElementName = "AlertPrice")]
            public List<double> AlertsList { get; set; }
            [XmlArray("GridLayout")]
            [XmlArrayItem(typeof(ColumnOrderItem), ElementName = "Column")]
            public List<ColumnOrderItem> DataGridLayout { get; set; }
            [XmlArray("LocalHotkeys")]
            [XmlArrayItem(typeof(HotkeySerializable), ElementName = "Hotkey")]
            public List<HotkeySerializable> LocalHotkeys { get; set; }

            /// <summary>
            /// XmlSerializer runs this constructor before reading, so these values remain for any
            /// element the XML omits. They also apply in full when deserialisation fails.
            /// </summary>
            public SettingsCollection()
            {
                Options = new UserOptions();
                BaseIp = string.Empty;
                BasePort = string.Empty;
                HeartBeat = string.Empty;
                LogPath = string.Empty;
                SettingsName = string.Empty;
                ExpiryDate = string.Empty;
                LeftSpeaker = "Bid";
                RightSpeaker = "Ask";
                TradeBidSound = "Sell Female";
                TradeAskSound = "Buy Female";
                AlertSound = "PriceAlert";
                SoundInterval = "Semitone";
                Name = string.Empty;
                Symbol = string.Empty;
                MaxSoundVol = 127;
                MaxVol = 20;
                MidSoundVol = 70;
                MidVol = 5;
                MinSoundVol = 40;
                MinVol = 0;
                NoteDuration = 50;
                AlertDuration = 50;
                TimeWindow = 30;
                AutoCenter = 50;
                AggregateVolume = 50;
                TradeSoundsEnabled = true;
                AlertSoundsEnabled = true;
                VolumeControlEnabled = true;
                NewBidAskEnabled = false;
                NewPriceOnlyEnabled = false;
                StereoSelected = true;
                MonoSelected = false;
                LeftSpeakerSelected = false;
                VolumeAtPriceEnabled = false;
                VolumeInTimeEnabled = false;
                SmartVolumeEnabled = false;
                AggregateVolumeEnabled = false;
                BidAskPitchEnabled = false;
                AutoCenterEnabled = false;
                AlwaysOnTop = false;
                Dimensions = new Dimensions()
                {
                    Left = 0,
                    Top = 0,
                    Width = 340,
                    Height = 740
                };
                DataGridLayout = new List<ColumnOrderItem>();
                AlertsList = new List<double>();
                LocalHotkeys = new List<HotkeySerializable>();
            }
        }

        /// <summary>
        /// Holds a list of saved settings, serialised as ApplicationSettings, then UserSettings,
        /// then one Settings element per entry.
        /// </summary>
        [Serializable]
        [Obfuscation(Feature = "renaming", ApplyToMembers = true)]
        [XmlRoot("ApplicationSettings")]
        public class DorvoLorSettingsClass
        {
            /// <summary>
            /// This is a collection of the user's saved settings.
            /// </summary>
            [XmlArray("UserSettings")]
            [XmlArrayItem(typeof(SettingsCollection), ElementName = "Settings")]
            public List<SettingsCollection> SettingsList { get; set; }

            /// <summary>
            /// SettingsList starts as an empty list here. XmlSerializer builds the object through
            /// this constructor, so deserialised entries are added to that list.
            /// </summary>
            public DorvoLorSettingsClass()
            {
                try
                {
                    if (SettingsList == null)
                    {
                        SettingsList = new List<SettingsCollection>();
                    }
                }
                catch (Exception ex)
                {
                    _logger.AddLog(LogEntryType.Error, MethodInfo.GetCurrentMethod(), ex);
                }
            }
        }
    }
}
