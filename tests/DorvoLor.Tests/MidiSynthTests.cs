using System;
using System.Collections.Concurrent;
using System.IO;
using System.Linq;
using DorvoLor.Core;
using DorvoLor.Core.Logging;
using MidiSynth;
using StructureMap;
using Xunit;
using ZeroMQ;

namespace DorvoLor.Tests
{
    /// <summary>
    /// MidiSynth (003): the player as the programs register it, loading sound fonts and playing to
    /// the sound device, whose stand-in writes each sound to the log.
    /// </summary>
    [Collection("ObjectFactory")]
    public class MidiSynthTests : IDisposable
    {
        private readonly string _folder;
        private readonly ConcurrentQueue<string> _log = new ConcurrentQueue<string>();
        private readonly MidiSynthPlayer _player;

        public MidiSynthTests()
        {
            InitializeAsMain();
            ObjectFactory.GetInstance<ILogger>().NewLogEvent += e => _log.Enqueue(e.LogMessage);
            _player = ObjectFactory.GetInstance<MidiSynthPlayer>();
            _folder = Path.Combine(Path.GetTempPath(), "dorvolor-midi-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(_folder);
        }

        /// <summary>
        /// The container as Program.Main (004, 005) builds it.
        /// </summary>
        internal static ZContext InitializeAsMain()
        {
            var context = new ZContext();
            ObjectFactory.Initialize(x =>
            {
                x.For<ZContext>().Singleton().Use(context);
                x.For<SettingsBag>().Singleton().Use<SettingsBag>();
                x.For<ILogger>().Singleton().Use<SimpleLogger>();
                x.For<InstrumentManager>().Singleton().Use<InstrumentManager>();
                x.For<MidiSynthPlayer>().Singleton().Use<MidiSynthPlayer>();
            });
            return context;
        }

        public void Dispose()
        {
            _player.Dispose();
            ObjectFactory.GetInstance<ZContext>().Terminate();
            Directory.Delete(_folder, true);
        }

        /// <summary>
        /// A sound font file of the user's: the default one under another name.
        /// </summary>
        internal static string WriteSoundFont(string folder)
        {
            var path = Path.Combine(folder, "custom.sf2");
            using (var resource = typeof(MidiSynthPlayer).Assembly.GetManifestResourceStream("MidiSynth.Default.sf2"))
            using (var file = File.Create(path))
            {
                resource.CopyTo(file);
            }
            return path;
        }

        private string[] DeviceLines()
        {
            return _log.Where(l => l.StartsWith("Alert:") || l.StartsWith("Note:")).ToArray();
        }

        [Fact]
        public void ABadSoundFontPathLeavesThePlayerUninitialisedAndReturnsFalse()
        {
            var notAFont = Path.Combine(_folder, "notes.sf2");
            File.WriteAllText(notAFont, "not a sound font");

            Assert.False(_player.Initialize(Path.Combine(_folder, "missing.sf2")));
            Assert.False(_player.IsInitialized);
            Assert.False(_player.Initialize(notAFont));
            Assert.False(_player.IsInitialized);
            Assert.False(_player.PlayAlert("welcome"));

            // Loading a bad font into a running player fails and keeps the font it had.
            Assert.True(_player.Initialize(""));
            Assert.False(_player.LoadSoundFont(notAFont));
            Assert.True(_player.IsInitialized);
            Assert.Equal(5, _player.Presets.Count);
            Assert.Empty(DeviceLines());
        }
    }
}
