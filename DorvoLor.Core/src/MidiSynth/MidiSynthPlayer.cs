using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using DorvoLor.Core.Logging;
using NAudio.SoundFont;
using SoundDevice;
using StructureMap;

namespace MidiSynth
{
    /// <summary>
    /// Plays the program's notes and named alerts on the synthesizer, with the presets of a
    /// SoundFont (.sf2). A sound is named by its preset: an alert plays the preset of that name.
    /// </summary>
    public class MidiSynthPlayer : IDisposable
    {
        // Alerts sound at middle C, full volume, on both speakers.
        private const int AlertPitch = 60;
        private const int AlertVolume = 127;
        private const int AlertLength = 1000;
        private const string DefaultSoundFont = "MidiSynth.Default.sf2";

        private readonly ILogger _logger;
        private readonly object _padLock = new object();
        private SoundFont _soundFont;
        private Synthesizer _synthesizer;

        public MidiSynthPlayer()
        {
            _logger = ObjectFactory.GetInstance<ILogger>();
        }

        public bool IsInitialized { get; private set; }

        /// <summary>
        /// The preset names of the loaded sound font, in file order.
        /// </summary>
        public List<string> Presets { get; private set; } = new List<string>();

        /// <summary>
        /// Loads the sound font ("" for the default one) and opens the synthesizer. A font that
        /// cannot be read leaves the player uninitialised.
        /// </summary>
        public bool Initialize(string sf2Path)
        {
            try
            {
                lock (_padLock)
                {
                    _synthesizer?.Dispose();
                    IsInitialized = false;
                    if (LoadSoundFont(sf2Path))
                    {
                        _synthesizer = new Synthesizer(FontName(sf2Path), msg => _logger.AddLog(LogEntryType.Note, msg));
                        IsInitialized = true;
                    }
                }
            }
            catch (Exception ex)
            {
                _logger.AddLog(LogEntryType.Error, MethodBase.GetCurrentMethod(), ex);
            }
            return IsInitialized;
        }

        /// <summary>
        /// Replaces the sound font; on failure the one loaded before stays.
        /// </summary>
        public bool LoadSoundFont(string sf2Path)
        {
            try
            {
                SoundFont soundFont;
                if (string.IsNullOrEmpty(sf2Path))
                {
                    using (var stream = typeof(MidiSynthPlayer).Assembly.GetManifestResourceStream(DefaultSoundFont))
                    {
                        soundFont = new SoundFont(stream);
                    }
                }
                else
                {
                    soundFont = new SoundFont(sf2Path);
                }

                lock (_padLock)
                {
                    _soundFont = soundFont;
                    Presets = soundFont.Presets.Select(p => p.Name).ToList();
                }
                _logger.AddLog(LogEntryType.Note, $"Loaded soundfont {FontName(sf2Path)}: {Presets.Count} presets.");
                return true;
            }
            catch (Exception ex)
            {
                _logger.AddLog(LogEntryType.Error, $"Soundfont {sf2Path} could not be loaded: {ex.Message}");
            }
            return false;
        }

        public bool PlayAlert(string name)
        {
            return Play("Alert", name, AlertPitch, AlertVolume, AlertLength, "Both");
        }

        /// <summary>
        /// Plays one note of the named preset: pitch and volume 0-127, duration in ms, speaker
        /// Left, Right or Both.
        /// </summary>
        public bool PlayNote(string preset, int pitch, int volume, int duration, string speaker)
        {
            return Play("Note", preset, pitch, volume, duration, speaker);
        }

        private bool Play(string kind, string presetName, int pitch, int volume, int duration, string speaker)
        {
            try
            {
                lock (_padLock)
                {
                    if (!IsInitialized)
                    {
                        _logger.AddLog(LogEntryType.Warning, $"{kind} '{presetName}' not played: the synthesizer is not initialized.");
                        return false;
                    }

                    var preset = _soundFont.Presets.FirstOrDefault(p => p.Name == presetName);
                    if (preset == null)
                    {
                        _logger.AddLog(LogEntryType.Warning, $"{kind} '{presetName}' not played: no such preset in the soundfont.");
                        return false;
                    }

                    _synthesizer.Play(kind, preset.Bank, preset.PatchNumber, preset.Name, pitch, volume, duration, speaker);
                    return true;
                }
            }
            catch (Exception ex)
            {
                _logger.AddLog(LogEntryType.Error, MethodBase.GetCurrentMethod(), ex);
            }
            return false;
        }

        private static string FontName(string sf2Path)
        {
            return string.IsNullOrEmpty(sf2Path) ? "Default" : Path.GetFileName(sf2Path);
        }

        public void Dispose()
        {
            lock (_padLock)
            {
                _synthesizer?.Dispose();
                IsInitialized = false;
            }
        }
    }
}
