using System.Collections.Generic;
using System.Globalization;
using System.Xml.Linq;

namespace DorvoLor.Core
{
    public static class Extensions
    {
        /// <summary>
        /// 0 when the text is null or not a whole number.
        /// </summary>
        public static int ToInt(this string value)
        {
            int result;
            return int.TryParse(value, NumberStyles.Integer, CultureInfo.InvariantCulture, out result) ? result : 0;
        }

        /// <summary>
        /// False when the text is null or not "true"/"false".
        /// </summary>
        public static bool ToBool(this string value)
        {
            bool result;
            return bool.TryParse(value, out result) && result;
        }

        public static int ToInt(this decimal value)
        {
            return decimal.ToInt32(value);
        }

        public static double ToDouble(this decimal value)
        {
            return decimal.ToDouble(value);
        }

        /// <summary>
        /// Splits a bus message "k1=v1|k2=v2" into its pairs. Each pair splits at its first '='
        /// only, so a value may hold '=' (XML does); a later key replaces an earlier one.
        /// </summary>
        public static IDictionary<string, string> ToMessageDictionary(this string message)
        {
            var result = new Dictionary<string, string>();
            foreach (var pair in message.Split('|'))
            {
                var index = pair.IndexOf('=');
                if (index > 0)
                {
                    result[pair.Substring(0, index)] = pair.Substring(index + 1);
                }
            }
            return result;
        }

        /// <summary>
        /// Appends "target=value " with a trailing space; callers trim and turn the spaces into '|'.
        /// </summary>
        public static string AddValuePair(this string msg, string value, string target)
        {
            return msg + string.Format("{0}={1} ", target, value);
        }

        /// <summary>
        /// The value of the named child element, or an empty string when the element or the
        /// child is missing.
        /// </summary>
        public static string GetElementValue(this XElement element, string name)
        {
            var child = element == null ? null : element.Element(name);
            return child == null ? string.Empty : child.Value;
        }
    }
}
