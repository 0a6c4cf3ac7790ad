using Newtonsoft.Json;

namespace braredex.messages.options
{
    /// <summary>
    /// OptionsHeartbeat message
    /// </summary>
    class OptionsHeartbeat : TTMessageType.ITTMessage
    {
        /// <summary>
        /// Return message as a string
        /// </summary>
        /// <returns></returns>
        public override string ToString()
        {
            return AsJson();
        }

        /// <summary>
        /// Alias for OutputAsJson
        /// </summary>
        /// <returns></returns>
        public override string AsJson()
        {
            return OutputAsJson();
        }

        /// <summary>
        /// Reading a heartbeat consumes no tokens, so the reader is left exactly where the caller
        /// positioned it.
        /// </summary>
        public override void LoadFromJson(ref JsonTextReader reader)
        {
        }

        public override string OutputAsJson()
        {
            // A heartbeat always serializes to an empty string, not to an empty JSON object, so
            // ToString and AsJson also return an empty string.
            return "";
        }


    }
}
