/*
 * Plain data holder for one window's settings. MainForm.ApplySettings copies the sound, volume,
 * alert, hotkey and layout values onto the form and uses Dimensions and DataGridLayout to place
 * the window and its columns. BaseIp, BasePort, HeartBeat, LogPath, ExpiryDate, Name and Symbol
 * are not read by MainForm.
 */
using System.Collections.Generic;

namespace DorvoLor.Lib.SettingsHandler
{
    /// <summary>
    /// The settings a price window starts with, built by Host from the settings XML and handed to
    /// MainForm.Initialize.
    /// </summary>
    public class SettingsCollection
    {
        public UserOptions Options { get; set; }
        public string BaseIp { get; set; }
        public string BasePort { get; set; }
        public string HeartBeat { get; set; }
        public string LogPath { get; set; }
        public string SettingsName { get; set; }
        public string ExpiryDate { get; set; }
        /// <summary>
        /// MainForm compares each speaker name with "Bid" or "Ask" to choose the speaker a side
        /// plays on.
        /// </summary>
        public string LeftSpeaker { get; set; }
        public string RightSpeaker { get; set; }
        public string TradeBidSound { get; set; }
        public string TradeAskSound { get; set; }
        public string AlertSound { get; set; }
        /// <summary>
        /// "Tone" gives two pitch steps per tick of distance from the centre; any other value gives
        /// one.
        /// </summary>
        public string SoundInterval { get; set; }
        /// <summary>
        /// The *Vol values are trade sizes compared with a trade's volume, while the *SoundVol
        /// values are note volumes sent to the player.
        /// </summary>
        public int MaxSoundVol { get; set; }
        public long MaxVol { get; set; }
        public int MidSoundVol { get; set; }
        public long MidVol { get; set; }
        public int MinSoundVol { get; set; }
        public long MinVol { get; set; }
        public int NoteDuration { get; set; }
        public int AlertDuration { get; set; }
        public int TimeWindow { get; set; }
        public int AutoCenter { get; set; }
        public int AggregateVolume { get; set; }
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
        public string Name { get; set; }
        public string Symbol { get; set; }
        /// <summary>
        /// Applied only when it is set with positive Width and Height, and only the first time a
        /// form applies settings.
        /// </summary>
        public Dimensions Dimensions { get; set; }
        /// <summary>
        /// Entries are matched by ColumnIndex; an index beyond the grid's column count is skipped.
        /// </summary>
        public List<MainForm.ColumnOrderItem> DataGridLayout { get; set; }
        /// <summary>
        /// This list object becomes the form's AlertsList, so acknowledged alerts are removed from
        /// it as well.
        /// </summary>
        public List<double> AlertsList { get; set; }
        public List<HotkeySerializable> LocalHotkeys { get; set; }
    }

    public class Dimensions
    {
        public int Left { get; set; }
        public int Top { get; set; }
        public int Height { get; set; }
        public int Width { get; set; }
    }
}
