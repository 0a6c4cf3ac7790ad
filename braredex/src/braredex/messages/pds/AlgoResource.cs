/*
 * Carries three optional text fields and a list of tagged links, and converts them to and from
 * JSON. LoadFromJson steps through the reader's tokens and remembers the last property name, so
 * each string, null or array token lands in the matching field. Nested objects are skipped whole,
 * and TagUrl parses the link objects. OutputAsJson writes only the fields that are set, inserting
 * link entries from TagUrl's own JSON text, and AsJson wraps the result under an "AlgoResource"
 * key.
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
    /// Message AlgoResource
    /// </summary>
   
    internal class AlgoResource : ITTMessage
    {
        
        /// <summary>
        /// Left null when the key is absent from the input, and set from both string and null
        /// values; content and link behave the same way.
        /// </summary>
        [JsonProperty("metadata")]
        public NullableString metadata { get; set; }

        [JsonProperty("content")]
        public NullableString content { get; set; }

        [JsonProperty("link")]
        public NullableString link { get; set; }

        /// <summary>
        /// Read from a "links" array of objects; other kinds of element are dropped.
        /// </summary>
        [JsonProperty("links")]
        public TagUrl[] alllinks { get; set; }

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
            // With nothing set this returns {"AlgoResource": {}}.
            return "{\"" + "AlgoResource" + "\": " + OutputAsJson() + "}";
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
                    curName = reader.Value.ToString();
                    reader.Read(); // move reader to value
                }

                // A token with no value yields an empty string here; only the string branch below
                // reads curValue.
                string curValue = null == reader.Value ? "" : reader.Value.ToString();

                if (JsonToken.String == reader.TokenType)
                {
                    if (curName == "metadata") { this.metadata = new NullableString(curValue); }
                    else if (curName == "content") { this.content = new NullableString(curValue); }
                    else if (curName == "link") { this.link = new NullableString(curValue); }
                }
                else if (JsonToken.Null == reader.TokenType)
                {
                    // A JSON null still stores a NullableString built from null, instead of
                    // leaving the property untouched.
                    if (curName == "metadata") { this.metadata = new NullableString(null); }
                    else if (curName == "content") { this.content = new NullableString(null); }
                    else if (curName == "link") { this.link = new NullableString(null); }
                }
                else if (JsonToken.EndObject == reader.TokenType) { return; }
                else if (JsonToken.StartObject == reader.TokenType)
                {
                    // This message has no object-valued fields, so any nested object is passed
                    // over whole. This keeps its closing token from reaching the EndObject return
                    // above.
                    reader.Skip();
                }
                else if (JsonToken.StartArray == reader.TokenType)
                {
                    if (curName == "links")
                    {
                        List<TagUrl> list = new List<TagUrl>();
                        while (reader.TokenType != JsonToken.EndArray)
                        {
                            // The loop ends at the closing bracket or at end of input; TagUrl
                            // reads each link object through its own end.
                            if (!reader.Read()) { break; }
                            if (reader.TokenType == JsonToken.StartObject) { TagUrl elem = new TagUrl(); elem.LoadFromJson(ref reader); list.Add(elem); }
                        }
                        // An empty "links" array yields an empty array, not null.
                        this.alllinks = list.ToArray();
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
            // Properties are written in a fixed order: metadata, content, link, then alllinks.
            StringWriter sw = new StringWriter();
            JsonTextWriter jw = new JsonTextWriter(sw);
            
            
            jw.WriteStartObject();
            

            /// Output "metadata"
            if (null != this.metadata) { jw.WritePropertyName("metadata"); jw.WriteValue((string)this.metadata); }

            /// Output "content"
            if (null != this.content) { jw.WritePropertyName("content"); jw.WriteValue((string)this.content); }

            /// Output "link"
            if (null != this.link) { jw.WritePropertyName("link"); jw.WriteValue((string)this.link); }

            /// Output "alllinks"
            if (null != this.alllinks && 0 < this.alllinks.Length)
            {
                // Written only when the array has at least one entry; WriteRawValue inserts each
                // entry's JSON without escaping it.
                jw.WritePropertyName("alllinks");
                jw.WriteStartArray();
                foreach (TagUrl entry in this.alllinks) { jw.WriteRawValue(entry.OutputAsJson()); }
                jw.WriteEndArray();
            }

            jw.WriteEndObject();
            return sw.ToString();
        }
        #endregion


    }
}
