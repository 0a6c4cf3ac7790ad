using System.Collections.Concurrent;

namespace DorvoLor.Core
{
    /// <summary>
    /// The settings of the running program by key (see SettingsKeys), shared through the
    /// container and read from several threads.
    /// </summary>
    public class SettingsBag
    {
        private readonly ConcurrentDictionary<string, object> _values = new ConcurrentDictionary<string, object>();

        public void SetValue(string key, object value)
        {
            _values[key] = value;
        }

        public object GetObject(string key)
        {
            object value;
            return _values.TryGetValue(key, out value) ? value : null;
        }

        /// <summary>
        /// Null when the key was never set.
        /// </summary>
        public string GetString(string key)
        {
            var value = GetObject(key);
            return value == null ? null : value.ToString();
        }

        /// <summary>
        /// 0 when the key was never set or does not hold a number.
        /// </summary>
        public int GetInt(string key)
        {
            var value = GetObject(key);
            return value is int ? (int)value : GetString(key).ToInt();
        }
    }
}
