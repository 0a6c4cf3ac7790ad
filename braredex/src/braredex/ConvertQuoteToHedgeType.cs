/*
 * Hedge conversion modes that Newtonsoft.Json writes and reads as strings rather than numbers.
 */
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;
using System.Runtime.Serialization;

namespace braredex
{
    [DataContract]
    [JsonConverter(typeof(StringEnumConverter))]
    public enum ConvertQuoteToHedgeType
    {
        /// <summary>
        /// Written as "n/a" rather than its name; as the first implicitly numbered member it is
        /// zero, the default.
        /// </summary>
        [EnumMember(Value = "n/a")]
        NotApplied,
        Attempt,
        Always,
        AlwaysPreserveQueue
    }
}
