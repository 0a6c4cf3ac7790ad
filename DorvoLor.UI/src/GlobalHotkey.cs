/*
 * Registers a system-wide key combination for one window. Register parses the stored sequence on
 * each call into Win32 modifier flags and a virtual-key code, then calls RegisterHotKey.
 * Unregister releases the registration using the same window handle and ID. IDs come from one
 * static counter shared by every instance, so each hotkey in the process has its own ID. Failures
 * are logged and reported as false and are never thrown to the caller.
 */
using System;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Threading;
using System.Windows.Forms;
using DorvoLor.Core.Logging;
using StructureMap;

namespace DorvoLor.Lib
{
    /// <summary>
    /// A system-wide hotkey bound to a window: the window receives WM_HOTKEY with ID in WParam.
    /// The sequence is a key combination as KeysConverter writes it ("Ctrl+Shift+F1"); a Keys
    /// name list ("F1, Shift, Control") is read too. Where the system offers no global hotkeys
    /// (user32 is missing, as under Mono on Linux), Register and Unregister return false.
    /// </summary>
    public class GlobalHotkey
    {
        /// <summary>
        /// Win32 RegisterHotKey modifier flags, combined with OR: Ctrl+Shift gives 0x0006.
        /// </summary>
        private const int MOD_ALT = 0x0001;
        private const int MOD_CONTROL = 0x0002;
        private const int MOD_SHIFT = 0x0004;

        /// <summary>
        /// Shared by all instances. The first instance gets ID 1, the next 2, and so on.
        /// </summary>
        private static int _lastId;

        private readonly string _sequence;
        private readonly IntPtr _hWnd;
        private readonly ILogger _logger;

        [DllImport("user32.dll")]
        private static extern bool RegisterHotKey(IntPtr hWnd, int id, int fsModifiers, int vk);

        [DllImport("user32.dll")]
        private static extern bool UnregisterHotKey(IntPtr hWnd, int id);

        public GlobalHotkey(string sequence, IntPtr hWnd, string name)
        {
            _logger = ObjectFactory.GetInstance<ILogger>();
            _sequence = sequence;
            _hWnd = hWnd;
            Name = name;
            // Interlocked keeps IDs distinct even when hotkeys are built on different threads. Two
            // hotkeys with the same sequence still get different IDs.
            ID = Interlocked.Increment(ref _lastId);
        }

        public int ID { get; private set; }

        public string Name { get; private set; }

        public string GetKeySequence()
        {
            return _sequence;
        }

        public bool Register()
        {
            try
            {
                // KeysConverter returns the key in the low bits and the modifiers as flag bits, so
                // "Ctrl+Shift+F1" becomes Control|Shift|F1. Text it cannot read throws, which
                // lands in the general handler below: it is logged as an error and false is
                // returned.
                var keys = (Keys)new KeysConverter().ConvertFromInvariantString(_sequence);
                var modifiers = 0;
                if ((keys & Keys.Alt) == Keys.Alt)
                    modifiers |= MOD_ALT;
                if ((keys & Keys.Control) == Keys.Control)
                    modifiers |= MOD_CONTROL;
                if ((keys & Keys.Shift) == Keys.Shift)
                    modifiers |= MOD_SHIFT;
                // The Keys.KeyCode mask strips the modifier bits, so for "Ctrl+Shift+F1" vk is the
                // F1 code and modifiers is 0x0006. RegisterHotKey returns false if the system
                // refuses the combination.
                return RegisterHotKey(_hWnd, ID, modifiers, (int)(keys & Keys.KeyCode));
            }
            catch (Exception ex) when (ex is DllNotFoundException || ex is EntryPointNotFoundException)
            {
                // A missing user32 import only fails when it is first called, so it shows up here
                // as one of these two exceptions.
                _logger.AddLog(LogEntryType.Warning, string.Format("Global hotkeys are not available on this system: {0} for {1}", _sequence, Name));
            }
            catch (Exception ex)
            {
                _logger.AddLog(LogEntryType.Error, MethodBase.GetCurrentMethod(), ex);
            }
            return false;
        }

        public bool Unregister()
        {
            try
            {
                // The registration is identified only by this handle and ID pair.
                return UnregisterHotKey(_hWnd, ID);
            }
            catch (Exception ex) when (ex is DllNotFoundException || ex is EntryPointNotFoundException)
            {
                _logger.AddLog(LogEntryType.Warning, string.Format("Global hotkeys are not available on this system: {0} for {1}", _sequence, Name));
            }
            catch (Exception ex)
            {
                _logger.AddLog(LogEntryType.Error, MethodBase.GetCurrentMethod(), ex);
            }
            return false;
        }
    }
}
