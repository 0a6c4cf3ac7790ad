/*
 * Draws a price ladder of 31 rows, one per tick, centred on _centre, and keeps it current from the
 * host's trade and inside-quote calls. UpdateTickData and UpdateDepthData each write shared state:
 * last trade, bid/ask, volume per tick index and triggered alerts. They may play a note through
 * Sound, then call RefreshLadder, which repaints every row from that state. Initialize has to come
 * first: it sets the tick size that every TickIndex divides by, and BuildLadder creates the rows,
 * since RefreshLadder does nothing while there are none. Cleanup sets _closing, after which no
 * sound plays and nothing repaints.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Globalization;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using DorvoLor.Core.Logging;
using DorvoLor.Lib.SettingsHandler;
using MidiSynth;
using StructureMap;

namespace DorvoLor.Lib
{
    /// <summary>
    /// The price window: a ladder of prices around the market with bid size, ask size and the
    /// volume traded at each price, the last trade and the inside bid/ask. Trades, new bids/asks
    /// and price alerts sound through MidiSynthPlayer.
    /// </summary>
    public class MainForm : Form
    {
        // Rows above and below the centre price.
        private const int HalfRows = 15;
        // The centre of the ladder sounds at middle C; each tick away moves the pitch by the
        // sound interval.
        private const int CentrePitch = 60;
        /// <summary>
        /// These are indexes in the order InitializeComponent adds the columns, not display
        /// positions, so columns the user drags into another order still get the right values.
        /// </summary>
        private const int BidColumn = 0;
        private const int PriceColumn = 1;
        private const int AskColumn = 2;
        private const int VolumeColumn = 3;

        private ILogger _logger;
        private MidiSynthPlayer _midiDriver;
        /// <summary>
        /// Keyed by tick index rather than by price, so prices that round to the same tick share
        /// one total; with tick 0.25, 100.25 is key 401.
        /// </summary>
        private readonly Dictionary<long, double> _volumeAtPrice = new Dictionary<long, double>();
        /// <summary>
        /// Alerts hit since the last acknowledge, matched to AlertsList by exact value; an alert in
        /// here does not sound again until AcknowledgeAlerts clears it.
        /// </summary>
        private readonly List<double> _triggeredAlerts = new List<double>();
        /// <summary>
        /// Starts at 1, so TickIndex rounds to whole prices until Initialize sets the contract's
        /// tick size.
        /// </summary>
        private double _tickSize = 1;
        /// <summary>
        /// Price of the middle row, and also the pitch reference in Sound; Initialize, auto-centre
        /// and the Center button change it.
        /// </summary>
        private double _centre;
        private double _lastPrice;
        private double _lastVolume;
        private double _bid;
        private double _ask;
        private int _bidSize;
        private int _askSize;
        private bool _muted;
        private bool _closing;
        private bool _boundsApplied;
        private string _requestId;
        private Platform _platform;

        private DataGridView dataGridViewLadder;
        private Label labelLast;
        private Label labelBidAsk;
        private Button buttonCenter;
        private Button buttonMute;
        private Button buttonAckAlerts;
        private Button buttonResetVp;
        private Button buttonHotkeys;

        public event EventHandler<SettingsChangedEventArgs> SettingsChanged;

        public MainForm()
        {
            // Both come from the StructureMap container, which Program sets up as singletons, so
            // every window in the process shares one logger and one player.
            _logger = ObjectFactory.GetInstance<ILogger>();
            _midiDriver = ObjectFactory.GetInstance<MidiSynthPlayer>();
            InitializeComponent();
        }

        public bool IsInitialized { get; set; }
        public UserOptions Options { get; set; } = new UserOptions();
        public string SettingsName { get; set; } = string.Empty;
        public long MinVol { get; set; }
        public long MidVol { get; set; }
        public long MaxVol { get; set; }
        public int MinSoundVol { get; set; }
        public int MidSoundVol { get; set; }
        public int MaxSoundVol { get; set; }
        public int NoteDuration { get; set; }
        public int AlertDuration { get; set; }
        public int TimeWindow { get; set; }
        public int AutoCenter { get; set; }
        public int AggregateVolume { get; set; }
        public string LeftSpeaker { get; set; }
        public string RightSpeaker { get; set; }
        public string TradeBidSound { get; set; }
        public string TradeAskSound { get; set; }
        public string AlertSound { get; set; }
        public string SoundInterval { get; set; }
        public bool TradeSoundsEnabled { get; set; }
        public bool AlertSoundsEnabled { get; set; }
        public bool VolumeControlEnabled { get; set; }
        public bool NewBidAskEnabled { get; set; }
        public bool NewPriceOnlyEnabled { get; set; }
        public bool StereoSelected { get; set; }
        public bool MonoSelected { get; set; }
        public bool LeftSpeakerSelected { get; set; }
        public bool VolumeAtPriceEnabled { get; set; }
        public bool VolumeInTimeEnabled { get; set; }
        public bool SmartVolumeEnabled { get; set; }
        public bool AggregateVolumeEnabled { get; set; }
        public bool BidAskPitchEnabled { get; set; }
        public bool AutoCenterEnabled { get; set; }
        public bool AlwaysOnTop { get; set; }
        public List<double> AlertsList { get; set; } = new List<double>();
        public List<HotkeySerializable> LocalHotkeys { get; set; } = new List<HotkeySerializable>();

        /// <summary>
        /// ToList takes a snapshot of each column's index, its user-chosen display position, width
        /// and visibility; ApplySettings restores these values.
        /// </summary>
        public IEnumerable<ColumnOrderItem> DataGridLayout =>
            dataGridViewLadder.Columns.Cast<DataGridViewColumn>().Select(c => new ColumnOrderItem
            {
                ColumnIndex = c.Index,
                DisplayIndex = c.DisplayIndex,
                Width = c.Width,
                Visible = c.Visible
            }).ToList();

        /// <summary>
        /// Takes the contract's tick size and the window's settings and lays the ladder out around
        /// price (when centre is set). Host sets IsInitialized once a real price has come.
        /// </summary>
        public void Initialize(double tickSize, double price, bool centre, string requestId, SettingsCollection settings, int platform)
        {
            // Any exception is logged and not rethrown, so the window keeps whatever was set
            // before the throw; with no rows built, RefreshLadder does nothing.
            try
            {
                _tickSize = tickSize;
                _requestId = requestId;
                _platform = (Platform)platform;
                if (settings != null)
                {
                    ApplySettings(settings);
                }
                // The player is shared, so only the first Initialize in the process initialises
                // it.
                if (!_midiDriver.IsInitialized)
                {
                    _midiDriver.Initialize("");
                }
                // When centre is false the ladder keeps its current centre, which on a new form is
                // 0.
                if (centre)
                {
                    _centre = price;
                }
                // Must follow the assignments to _tickSize and _centre, because RefreshLadder
                // derives every row's price from both.
                BuildLadder();
                _logger.AddLog(LogEntryType.Debug, $"Price window {requestId} initialized at {price} ({_platform}).");
            }
            catch (Exception ex)
            {
                _logger.AddLog(LogEntryType.Error, MethodBase.GetCurrentMethod(), ex);
            }
        }

        private void ApplySettings(SettingsCollection s)
        {
            Options = s.Options;
            SettingsName = s.SettingsName;
            MinVol = s.MinVol;
            MidVol = s.MidVol;
            MaxVol = s.MaxVol;
            MinSoundVol = s.MinSoundVol;
            MidSoundVol = s.MidSoundVol;
            MaxSoundVol = s.MaxSoundVol;
            NoteDuration = s.NoteDuration;
            AlertDuration = s.AlertDuration;
            TimeWindow = s.TimeWindow;
            AutoCenter = s.AutoCenter;
            AggregateVolume = s.AggregateVolume;
            LeftSpeaker = s.LeftSpeaker;
            RightSpeaker = s.RightSpeaker;
            TradeBidSound = s.TradeBidSound;
            TradeAskSound = s.TradeAskSound;
            AlertSound = s.AlertSound;
            SoundInterval = s.SoundInterval;
            TradeSoundsEnabled = s.TradeSoundsEnabled;
            AlertSoundsEnabled = s.AlertSoundsEnabled;
            VolumeControlEnabled = s.VolumeControlEnabled;
            NewBidAskEnabled = s.NewBidAskEnabled;
            NewPriceOnlyEnabled = s.NewPriceOnlyEnabled;
            StereoSelected = s.StereoSelected;
            MonoSelected = s.MonoSelected;
            LeftSpeakerSelected = s.LeftSpeakerSelected;
            VolumeAtPriceEnabled = s.VolumeAtPriceEnabled;
            VolumeInTimeEnabled = s.VolumeInTimeEnabled;
            SmartVolumeEnabled = s.SmartVolumeEnabled;
            AggregateVolumeEnabled = s.AggregateVolumeEnabled;
            BidAskPitchEnabled = s.BidAskPitchEnabled;
            AutoCenterEnabled = s.AutoCenterEnabled;
            AlwaysOnTop = s.AlwaysOnTop;
            // These assignments take the settings' own list objects, so AcknowledgeAlerts removing
            // entries from AlertsList also changes s.AlertsList.
            AlertsList = s.AlertsList;
            LocalHotkeys = s.LocalHotkeys;
            TopMost = AlwaysOnTop;

            // Saved entries for columns the grid does not have are skipped rather than indexed.
            foreach (var item in s.DataGridLayout.Where(c => c.ColumnIndex < dataGridViewLadder.Columns.Count))
            {
                var column = dataGridViewLadder.Columns[item.ColumnIndex];
                column.DisplayIndex = item.DisplayIndex;
                column.Width = item.Width;
                column.Visible = item.Visible;
            }

            // The saved bounds are applied once; a later Initialize keeps where the user put the window.
            if (!_boundsApplied && s.Dimensions != null && s.Dimensions.Width > 0 && s.Dimensions.Height > 0)
            {
                // Manual start position is needed for the Bounds to hold when the form is shown
                // instead of the default placement.
                StartPosition = FormStartPosition.Manual;
                Bounds = new Rectangle(s.Dimensions.Left, s.Dimensions.Top, s.Dimensions.Width, s.Dimensions.Height);
                _boundsApplied = true;
            }
        }

        /// <summary>
        /// A trade of vol at px; dir is 1 for an up tick, 0 for a down tick, -1 for any other. A bid
        /// or ask of 0 is not known and leaves the inside market as it was.
        /// </summary>
        public void UpdateTickData(double px, double vol, double bid, double ask, int dir)
        {
            try
            {
                // Compared before _lastPrice is overwritten, as an exact double comparison; before
                // the first trade _lastPrice is 0, so any non-zero price counts as new.
                bool newPrice = px != _lastPrice;
                _lastPrice = px;
                _lastVolume = vol;
                if (bid > 0)
                {
                    _bid = bid;
                }
                if (ask > 0)
                {
                    _ask = ask;
                }

                var key = TickIndex(px);
                // TryGetValue leaves traded at 0 for a new tick, so trades of 5 then 3 at one tick
                // total 8.
                _volumeAtPrice.TryGetValue(key, out var traded);
                _volumeAtPrice[key] = traded + vol;

                // Only a trade off the ladder moves the centre, making that trade the middle row;
                // with tick 1 and centre 100, a trade at 116 gives row 15 - 16 = -1 and recentres
                // on 116.
                if (AutoCenterEnabled && RowOf(px) < 0)
                {
                    _centre = px;
                }

                // An up tick, or a trade at the ask, is a buy: it sounds on the ask side.
                bool atAsk = dir == 1 || (dir == -1 && _ask > 0 && px >= _ask);
                // Trades below MinVol are silent, and with new-price-only on, repeat trades at the
                // last price are silent.
                if (TradeSoundsEnabled && (newPrice || !NewPriceOnlyEnabled) && vol >= MinVol)
                {
                    Sound(atAsk ? TradeAskSound : TradeBidSound, px, TradeVolume(vol), NoteDuration, SideSpeaker(atAsk ? "Ask" : "Bid"));
                }

                // Alerts match by tick, so with tick 0.25 an alert at 100.3 (401.2, rounded to
                // 401) fires on a trade at 100.25; each one fires once until acknowledged.
                foreach (var alert in AlertsList.Where(a => TickIndex(a) == key && !_triggeredAlerts.Contains(a)).ToList())
                {
                    _triggeredAlerts.Add(alert);
                    if (AlertSoundsEnabled)
                    {
                        // Alerts play at MaxSoundVol on both speakers, whichever side traded.
                        Sound(AlertSound, px, MaxSoundVol, AlertDuration, "Both");
                    }
                }

                RefreshLadder();
            }
            catch (Exception ex)
            {
                _logger.AddLog(LogEntryType.Error, MethodBase.GetCurrentMethod(), ex);
            }
        }

        /// <summary>
        /// A new inside bid or ask. insideEvent: bid up 1, down 2, same 30; ask down 3, up 4,
        /// same 31; 0 for anything else.
        /// </summary>
        public void UpdateDepthData(int insideEvent, double px, int vol)
        {
            try
            {
                // Codes outside these six leave bid and ask unchanged, but the ladder still
                // repaints.
                bool isBid = insideEvent == 1 || insideEvent == 2 || insideEvent == 30;
                bool isAsk = insideEvent == 3 || insideEvent == 4 || insideEvent == 31;
                if (isBid)
                {
                    _bid = px;
                    _bidSize = vol;
                }
                else if (isAsk)
                {
                    _ask = px;
                    _askSize = vol;
                }

                // A bid or ask at a new price sounds when new bid/ask sounds are on.
                if (NewBidAskEnabled && insideEvent >= 1 && insideEvent <= 4)
                {
                    Sound(isBid ? TradeBidSound : TradeAskSound, px, MinSoundVol, NoteDuration, SideSpeaker(isBid ? "Bid" : "Ask"));
                }

                RefreshLadder();
            }
            catch (Exception ex)
            {
                _logger.AddLog(LogEntryType.Error, MethodBase.GetCurrentMethod(), ex);
            }
        }

        public void CenterButtonClick()
        {
            // Recentres on the last trade, or on the bid when no trade has come yet.
            _centre = _lastPrice != 0 ? _lastPrice : _bid;
            BuildLadder();
        }

        public void GlobalMute()
        {
            // Only Sound reads _muted, so while muted the ladder keeps updating and only the notes
            // stop.
            _muted = !_muted;
            buttonMute.Text = _muted ? "Unmute" : "Mute";
            _logger.AddLog(LogEntryType.Note, _muted ? "Sounds muted." : "Sounds on.");
        }

        /// <summary>
        /// Alerts that have sounded are done with: they leave the alert list.
        /// </summary>
        public void AcknowledgeAlerts()
        {
            // Removed by value, so the price cells of acknowledged alerts go back to white while
            // untriggered alerts stay yellow.
            AlertsList.RemoveAll(a => _triggeredAlerts.Contains(a));
            _triggeredAlerts.Clear();
            RefreshLadder();
        }

        /// <summary>
        /// Clears the volume traded at each price.
        /// </summary>
        public void ResetVp()
        {
            _volumeAtPrice.Clear();
            RefreshLadder();
        }

        /// <summary>
        /// Silences the window before it closes.
        /// </summary>
        public void Cleanup()
        {
            // _closing makes both Sound and RefreshLadder return at once, so updates that arrive
            // after Cleanup still change prices but neither play nor repaint.
            _closing = true;
            _volumeAtPrice.Clear();
            dataGridViewLadder.Rows.Clear();
        }

        private void Sound(string preset, double px, int volume, int duration, string speaker)
        {
            if (_muted || _closing)
            {
                return;
            }
            // "Tone" moves two MIDI semitones per tick and any other interval moves one; the
            // result is clamped to the MIDI note range 0 to 127. With tick 0.25 and centre 100, a
            // trade at 101 is 4 ticks up and gives 60 + 8 = 68 with Tone.
            int step = SoundInterval == "Tone" ? 2 : 1;
            int pitch = Math.Max(0, Math.Min(127, CentrePitch + (int)(TickIndex(px) - TickIndex(_centre)) * step));
            _midiDriver.PlayNote(preset, pitch, volume, duration, speaker);
        }

        // Volume control grades the trade size: below MidVol soft, below MaxVol medium, else loud.
        private int TradeVolume(double vol)
        {
            // Without volume control every trade sounds at MaxSoundVol.
            if (!VolumeControlEnabled)
            {
                return MaxSoundVol;
            }
            // With MidVol 10 and MaxVol 50, sizes 5, 10 and 50 give MinSoundVol, MidSoundVol and
            // MaxSoundVol.
            return vol < MidVol ? MinSoundVol : vol < MaxVol ? MidSoundVol : MaxSoundVol;
        }

        // side is "Bid" or "Ask": in stereo it sounds on the speaker set to that side.
        private string SideSpeaker(string side)
        {
            // Mono overrides every other choice, and LeftSpeakerSelected sends both sides left; a
            // side named by neither speaker setting plays on both.
            if (MonoSelected)
            {
                return "Both";
            }
            if (LeftSpeakerSelected)
            {
                return "Left";
            }
            return LeftSpeaker == side ? "Left" : RightSpeaker == side ? "Right" : "Both";
        }

        private long TickIndex(double px)
        {
            // Math.Round rounds exact halves to even: with tick 0.25, 100.125 gives 400.5 and so
            // 400.
            return (long)Math.Round(px / _tickSize);
        }

        // The ladder row of a price, or -1 when it is off the ladder.
        private int RowOf(double px)
        {
            // Row 0 is the top and the highest price; a price 3 ticks above the centre gives row
            // 15 - 3 = 12, and valid rows run from 0 to 30.
            long row = HalfRows - (TickIndex(px) - TickIndex(_centre));
            return row >= 0 && row <= 2 * HalfRows ? (int)row : -1;
        }

        private void BuildLadder()
        {
            dataGridViewLadder.Rows.Clear();
            // Rows are recreated empty, 2 × 15 + 1 = 31 of them.
            dataGridViewLadder.Rows.Add(2 * HalfRows + 1);
            RefreshLadder();
        }

        private void RefreshLadder()
        {
            // There are no rows before BuildLadder, so updates that come before Initialize repaint
            // nothing.
            if (_closing || dataGridViewLadder.Rows.Count == 0)
            {
                return;
            }
            var centreTick = TickIndex(_centre);
            for (int i = 0; i < dataGridViewLadder.Rows.Count; i++)
            {
                // Row i holds the centre tick + 15 - i, the inverse of RowOf.
                var tick = centreTick + HalfRows - i;
                // Row prices are rebuilt from the tick index, so they sit on the tick grid even
                // when _centre itself does not.
                var price = tick * _tickSize;
                var cells = dataGridViewLadder.Rows[i].Cells;
                cells[PriceColumn].Value = FormatPrice(price);
                // A bid or ask of 0 is treated as unknown and shows on no row.
                cells[BidColumn].Value = _bid != 0 && TickIndex(_bid) == tick ? _bidSize.ToString() : "";
                cells[AskColumn].Value = _ask != 0 && TickIndex(_ask) == tick ? _askSize.ToString() : "";
                cells[VolumeColumn].Value = _volumeAtPrice.TryGetValue(tick, out var v) ? v.ToString(CultureInfo.InvariantCulture) : "";
                var alerts = AlertsList.Where(a => TickIndex(a) == tick).ToList();
                // White means no alert at that tick, red means one has fired, and yellow means all
                // alerts there are still pending.
                cells[PriceColumn].Style.BackColor = alerts.Count == 0 ? Color.White
                    : alerts.Any(_triggeredAlerts.Contains) ? Color.Red : Color.Yellow;
                // The row of the last trade is drawn in blue.
                cells[PriceColumn].Style.ForeColor = _lastPrice != 0 && TickIndex(_lastPrice) == tick ? Color.Blue : Color.Black;
            }
            labelLast.Text = $"Last {FormatPrice(_lastPrice)} x {_lastVolume.ToString(CultureInfo.InvariantCulture)}";
            labelBidAsk.Text = $"Bid {FormatPrice(_bid)} ({_bidSize})   Ask {FormatPrice(_ask)} ({_askSize})";
        }

        private string FormatPrice(double price)
        {
            // Rounding to 8 places hides floating-point noise from tick × tick size, for example 3
            // × 0.1, which shows as 0.3.
            return Math.Round(price, 8).ToString(CultureInfo.InvariantCulture);
        }

        private void OnFormChanged(object sender, EventArgs e)
        {
            // Raised on every move and resize, always with the name "Form".
            SettingsChanged?.Invoke(this, new SettingsChangedEventArgs("Form"));
        }

        private void ButtonHotkeysClick(object sender, EventArgs e)
        {
            using (var form = new HotkeyForm())
            {
                form.ShowDialog(this);
            }
        }

        /// <summary>
        /// Controls are added with the fill grid first and the button row last, because WinForms
        /// docks the last-added control first: the buttons sit on top, then the last-trade label,
        /// then bid/ask, with the grid taking the rest.
        /// </summary>
        private void InitializeComponent()
        {
            labelLast = new Label { Dock = DockStyle.Top, Height = 20, Text = "Last" };
            labelBidAsk = new Label { Dock = DockStyle.Top, Height = 20, Text = "Bid   Ask" };
            buttonCenter = new Button { Text = "Center", AutoSize = true };
            buttonCenter.Click += (s, e) => CenterButtonClick();
            buttonMute = new Button { Text = "Mute", AutoSize = true };
            buttonMute.Click += (s, e) => GlobalMute();
            buttonAckAlerts = new Button { Text = "Ack", AutoSize = true };
            buttonAckAlerts.Click += (s, e) => AcknowledgeAlerts();
            buttonResetVp = new Button { Text = "Reset VP", AutoSize = true };
            buttonResetVp.Click += (s, e) => ResetVp();
            buttonHotkeys = new Button { Text = "Hotkeys", AutoSize = true };
            buttonHotkeys.Click += ButtonHotkeysClick;
            var buttons = new FlowLayoutPanel { Dock = DockStyle.Top, AutoSize = true };
            buttons.Controls.AddRange(new Control[] { buttonCenter, buttonMute, buttonAckAlerts, buttonResetVp, buttonHotkeys });

            dataGridViewLadder = new DataGridView
            {
                Dock = DockStyle.Fill,
                AllowUserToAddRows = false,
                AllowUserToDeleteRows = false,
                AllowUserToOrderColumns = true,
                ReadOnly = true,
                RowHeadersVisible = false,
                SelectionMode = DataGridViewSelectionMode.FullRowSelect
            };
            dataGridViewLadder.Columns.Add("Bid", "Bid");
            dataGridViewLadder.Columns.Add("Price", "Price");
            dataGridViewLadder.Columns.Add("Ask", "Ask");
            dataGridViewLadder.Columns.Add("Volume", "Volume");
            foreach (DataGridViewColumn column in dataGridViewLadder.Columns)
            {
                column.Width = 70;
                column.SortMode = DataGridViewColumnSortMode.NotSortable;
            }

            Controls.Add(dataGridViewLadder);
            Controls.Add(labelBidAsk);
            Controls.Add(labelLast);
            Controls.Add(buttons);
            ClientSize = new Size(300, 700);
            Text = "DorvoLor";
            Move += OnFormChanged;
            Resize += OnFormChanged;
        }

        /// <summary>
        /// One column's saved layout, produced by DataGridLayout and restored by ApplySettings.
        /// </summary>
        public class ColumnOrderItem
        {
            public int ColumnIndex { get; set; }
            public int DisplayIndex { get; set; }
            public int Width { get; set; }
            public bool Visible { get; set; }
        }

        /// <summary>
        /// Carries the name of the setting that changed; this form only raises it with "Form".
        /// </summary>
        public class SettingsChangedEventArgs : EventArgs
        {
            public SettingsChangedEventArgs(string settingName)
            {
                SettingName = settingName;
            }

            public string SettingName { get; }
        }
    }
}
