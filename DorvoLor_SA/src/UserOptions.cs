using System;

namespace DorvoLor.Lib
{
    /// <summary>
    /// The price window's user options, saved in a workspace under Options. The Control Centre
    /// reads SoundDevice from it.
    /// </summary>
    [Serializable]
    public class UserOptions
    {
        public string SoundDevice { get; set; } = string.Empty;
    }
}
