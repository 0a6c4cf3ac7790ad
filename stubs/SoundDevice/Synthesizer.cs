// Stand-in for a device: the synthesizer and the sound card that MidiSynthPlayer drives. It sounds
// nothing; each note and alert it receives (preset, sound font, pitch, volume, duration, speaker) is
// written to the log it is given, so a run shows what would sound.
using System;

namespace SoundDevice
{
    public class Synthesizer : IDisposable
    {
        private readonly Action<string> _log;
        private readonly string _soundFontName;

        public Synthesizer(string soundFontName, Action<string> log)
        {
            _log = log;
            _soundFontName = soundFontName;
            IsOpen = true;
            _log($"Sound device opened with sound font '{soundFontName}'.");
        }

        public bool IsOpen { get; private set; }

        /// <summary>
        /// Sounds one note of a preset. kind tells a note from an alert; speaker is Left, Right or Both.
        /// </summary>
        public void Play(string kind, int bank, int preset, string presetName, int pitch, int volume, int duration, string speaker)
        {
            if (!IsOpen)
            {
                throw new ObjectDisposedException(nameof(Synthesizer));
            }
            _log($"{kind}: preset {bank}:{preset} '{presetName}' of '{_soundFontName}' pitch {pitch} volume {volume} duration {duration}ms speaker {speaker}");
        }

        public void Dispose()
        {
            if (IsOpen)
            {
                IsOpen = false;
                _log("Sound device closed.");
            }
        }
    }
}
