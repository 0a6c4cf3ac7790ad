using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace braredex.messages.solmedex
{
    /// <summary>
    /// An order profile template pushed by the platform. Its members are kept as they arrive and
    /// written back unchanged.
    /// </summary>
    internal class OrderProfileTemplate : TTMessageType.ITTMessage
    {
        internal JObject Fields { get; private set; } = new JObject();

        public override string ToString()
        {
            return AsJson();
        }

        public override string AsJson()
        {
            return "{\"OrderProfileTemplate\": " + OutputAsJson() + "}";
        }

        /// <summary>
        /// Expects the reader on this object's StartObject and leaves it on the matching EndObject.
        /// </summary>
        public override void LoadFromJson(ref JsonTextReader reader)
        {
            Fields = JObject.Load(reader);
        }

        public override string OutputAsJson()
        {
            return Fields.ToString(Formatting.None);
        }
    }
}
