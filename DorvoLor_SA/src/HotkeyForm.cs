/*
 * Lets the user pick one of four fixed hotkey names and capture a key combination for it. The
 * sequence box converts each key press with KeysConverter, producing the same text form
 * GlobalHotkey parses. Set and Remove send the change only as a string on a static event, so one
 * subscriber hears every open HotkeyForm.
 */
using System;
using System.Windows.Forms;

namespace DorvoLor.Lib
{
    /// <summary>
    /// The price window's dialog for the global hotkeys the Control Centre holds: pick a hotkey,
    /// press its key sequence and set it, or remove it. Each change is raised on the static
    /// HotkeyChanged event as "Name:Sequence", or "Name:Remove" for a removal.
    /// </summary>
    public class HotkeyForm : Form
    {
        /// <summary>
        /// Static, so a listener subscribes once for all instances. With no subscriber, ?.Invoke
        /// drops the change silently.
        /// </summary>
        public static event EventHandler<HotkeyChangedEventArgs> HotkeyChanged;

        private static readonly string[] GlobalHotkeys =
            { "HotkeyGlobalCenter", "HotkeyGlobalMute", "HotkeyGlobalAckAlerts", "HotkeyGlobalResetVP" };

        private ComboBox comboBoxName;
        private TextBox textBoxSequence;
        private Button buttonSet;
        private Button buttonRemove;

        public HotkeyForm()
        {
            InitializeComponent();
        }

        private void TextBoxSequenceKeyDown(object sender, KeyEventArgs e)
        {
            // The pressed keys with their modifiers, e.g. "Ctrl+Alt+M".
            textBoxSequence.Text = new KeysConverter().ConvertToInvariantString(e.KeyData);
            // Suppressing the key press stops it from also being typed into the box, so the box
            // holds only the converted sequence.
            e.SuppressKeyPress = true;
        }

        private void ButtonSetClick(object sender, EventArgs e)
        {
            // An empty box means no key has been pressed yet, so nothing is raised.
            if (textBoxSequence.Text != string.Empty)
            {
                HotkeyChanged?.Invoke(this, new HotkeyChangedEventArgs($"{comboBoxName.Text}:{textBoxSequence.Text}"));
            }
        }

        private void ButtonRemoveClick(object sender, EventArgs e)
        {
            // Remove is raised whatever the sequence box holds.
            HotkeyChanged?.Invoke(this, new HotkeyChangedEventArgs($"{comboBoxName.Text}:Remove"));
        }

        private void InitializeComponent()
        {
            comboBoxName = new ComboBox { DropDownStyle = ComboBoxStyle.DropDownList, Left = 10, Top = 10, Width = 200 };
            comboBoxName.Items.AddRange(GlobalHotkeys);
            comboBoxName.SelectedIndex = 0;
            textBoxSequence = new TextBox { Left = 10, Top = 40, Width = 200 };
            textBoxSequence.KeyDown += TextBoxSequenceKeyDown;
            buttonSet = new Button { Text = "Set", Left = 10, Top = 70, Width = 95 };
            buttonSet.Click += ButtonSetClick;
            buttonRemove = new Button { Text = "Remove", Left = 115, Top = 70, Width = 95 };
            buttonRemove.Click += ButtonRemoveClick;

            Controls.AddRange(new Control[] { comboBoxName, textBoxSequence, buttonSet, buttonRemove });
            ClientSize = new System.Drawing.Size(220, 105);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = false;
            MinimizeBox = false;
            Text = "Global hotkeys";
        }

        public class HotkeyChangedEventArgs : EventArgs
        {
            public HotkeyChangedEventArgs(string hotkey)
            {
                Hotkey = hotkey;
            }

            public string Hotkey { get; }
        }
    }
}
