/*
 * Holds a result block and an array of algorithm records, and converts them to and from JSON with
 * Newtonsoft's token reader and writer. LoadFromJson walks the reader forward, handing each nested
 * object to the ResultBase or AlgoRecord it belongs to, which reads that object through to its
 * closing token. OutputAsJson rebuilds the object by inserting each child's own OutputAsJson text
 * as raw JSON, and AsJson wraps that under a single "AlgoData" key.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.IO;
using braredex;
using static braredex.messages.TTMessageType;
using Newtonsoft.Json;


namespace braredex.messages.pds
{
    /// <summary>
    /// Message AlgoData
    /// </summary>
   
    internal class AlgoData : ITTMessage
    {
        
        /// <summary>
        /// Null when the input had no result object or gave JSON null; OutputAsJson then leaves the
        /// key out.
        /// </summary>
        [JsonProperty("result")]
        public braredex.messages.pds.ResultBase result { get; set; }

        /// <summary>
        /// Filled from an "algos" array; elements that are not objects are dropped while loading.
        /// </summary>
        [JsonProperty("algos")]
        public AlgoRecord[] records { get; set; }

        #region IMessageType_Members

        /// <summary>
        /// String representation of This message (the same as AsJson)
        /// </summary>        
        public override string ToString()
        {
            return AsJson();
        }

        public override string AsJson()
        {
            // For example, with nothing set, OutputAsJson gives {} and this returns {"AlgoData":
            // {}}.
            return "{\"" + "AlgoData" + "\": " + OutputAsJson() + "}";
        }

        #endregion

        #region Loading From JSON

        public override void LoadFromJson(ref JsonTextReader reader)
        {
            string curName = string.Empty;
            while (reader.Read())
            {
                if (reader.TokenType == JsonToken.PropertyName)
                {
                    // The name is kept across iterations so the object and array branches below
                    // know which property the current token belongs to.
                    curName = reader.Value.ToString();
                    reader.Read(); // move reader to value
                }

                string curValue = null == reader.Value ? "" : reader.Value.ToString();

                // Only an EndObject not already consumed by a child loader reaches the return, so
                // it ends this object; scalar tokens fall through every branch and are ignored.
                if (JsonToken.Null == reader.TokenType) { if (curName == "result") { this.result = null; } }
                else if (JsonToken.EndObject == reader.TokenType) { return; }
                else if (JsonToken.StartObject == reader.TokenType)
                {
                    if (curName == "result") { this.result = new braredex.messages.pds.ResultBase(); this.result.LoadFromJson(ref reader); }
                    else { reader.Skip(); }
                }
                else if (JsonToken.StartArray == reader.TokenType)
                {
                    if (curName == "algos")
                    {
                        List<AlgoRecord> list = new List<AlgoRecord>();
                        while (reader.TokenType != JsonToken.EndArray)
                        {
                            // Stops at end of input as well as at the closing bracket; AlgoRecord
                            // reads each element object through its own end.
                            if (!reader.Read()) { break; }
                            if (reader.TokenType == JsonToken.StartObject) { AlgoRecord elem = new AlgoRecord(); elem.LoadFromJson(ref reader); list.Add(elem); }
                        }
                        this.records = list.ToArray();
                    }
                    else { reader.Skip(); }
                }
            }
        }
        
        #endregion

        #region Outputting To JSON

        /// <summary>
        /// Converts contents of this message to JSON
        /// </summary>
        public override string OutputAsJson()
        {
            StringWriter sw = new StringWriter();
            JsonTextWriter jw = new JsonTextWriter(sw);
            
            
            jw.WriteStartObject();
            

            /// Output "result"
            if (this.result != null)
            {
                jw.WritePropertyName("result");
                jw.WriteRawValue(this.result.OutputAsJson());
            }

            /// Output "records"
            if (null != this.records && 0 < this.records.Length)
            {
                // Null and empty arrays are both left out, so an empty input array does not
                // reappear in the output.
                jw.WritePropertyName("records");
                jw.WriteStartArray();
                foreach (AlgoRecord entry in this.records) { jw.WriteRawValue(entry.OutputAsJson()); }
                jw.WriteEndArray();
            }

            jw.WriteEndObject();
            return sw.ToString();
        }
        #endregion
    }
}
