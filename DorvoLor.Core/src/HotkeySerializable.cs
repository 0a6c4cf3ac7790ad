namespace DorvoLor.Lib
{
    /// <summary>
    /// A hotkey as saved in the settings XML: its name and key sequence.
    /// </summary>
    public class HotkeySerializable
    {
        public string Name { get; set; }
        public string Sequence { get; set; }
    }
}
