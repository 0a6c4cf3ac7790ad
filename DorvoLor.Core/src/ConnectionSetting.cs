namespace DorvoLor.Core
{
    /// <summary>
    /// The active connection, stored under SettingsKeys.Connection: Name is shown to the user,
    /// Mapping names the setup and mapping type in the instrument file.
    /// </summary>
    public class ConnectionSetting
    {
        public string Name { get; set; }
        public string Mapping { get; set; }
    }
}
