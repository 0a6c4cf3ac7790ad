/*
 * Holds the instrument entries of a query result as GreekData items and records whether they came
 * as a list. LoadFromJson accepts either an "instrumentList" array or a single "instrument"
 * object. Each object in the array is loaded by GreekData.LoadFromJson and is_chain is set true. A
 * single object becomes a one-element array with is_chain false. OutputAsJson writes the entries
 * back only as an "instrumentList" array of raw GreekData JSON, so a single instrument comes out
 * in list form and is_chain is not written.
 */
using System.Collections.Generic;
using System.IO;
using Newtonsoft.Json;

namespace braredex.messages.options
{
    /// <summary>
    /// Unlike the other messages here, its output has no "type" property.
    /// </summary>
    class QueryDataResponse : TTMessageType.ITTMessage
    {
        /// <summary>
        /// InstrumentList
        /// </summary>
        [JsonProperty("instrumentList")] public GreekData[] instrument_list { get; set; }

        /// <summary>
        /// Is this a full chain of instruments? For internal use only - to determine if we set some fields to null.
        /// </summary>
        public bool is_chain { get; set; }

        /// <summary>
        /// ToString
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

        public override void LoadFromJson(ref JsonTextReader reader)
        {
            // is_chain is reset on every load, so it reflects whichever of "instrument" or
            // "instrumentList" was read last.
            this.is_chain = false;
            string currentKey = string.Empty;

            while (reader.Read())
            {
                // Assign field name
                if (reader.TokenType == JsonToken.PropertyName)
                {
                    currentKey = reader.Value.ToString();
                    reader.Read();
                }

                var readerValue = reader.Value != null ? reader.Value.ToString() : "";

                switch (reader.TokenType)
                {
                    // Null values are ignored, so "instrumentList": null leaves instrument_list as
                    // it was.
                    case JsonToken.Null:
                        {
                        break;
                        }
                    default:
                        {
                            if (reader.TokenType == JsonToken.EndObject)
                            {
                                // Returning leaves the reader on the outer object's EndObject.
                                return;
                            }
                            else if (reader.TokenType == JsonToken.StartObject)
                            {
                                // Only an object under "instrument" is acted on. The outer
                                // object's own brace, seen when the reader starts before it, has
                                // an empty key and changes nothing, so the method works whether
                                // called before or on the outer StartObject.
                                if (currentKey == "instrument")
                                {
                                    this.is_chain = false;
                                    List<GreekData> greekDataList = new List<GreekData>();
                                    GreekData greekData = new GreekData();
                                    greekData.LoadFromJson(ref reader);
                                    greekDataList.Add(greekData);
                                    // instrument_list is replaced, not appended to, so an earlier
                                    // list is discarded.
                                    this.instrument_list = greekDataList.ToArray();
                                }
                            }
                            else if (reader.TokenType == JsonToken.StartArray)
                            {
                                if (currentKey == "instrumentList")
                                {
                                    this.is_chain = true;
                                    List<GreekData> greekDataList = new List<GreekData>();

                                    // Reads element by element until the reader sits on EndArray.
                                    // Each StartObject is handed to GreekData.LoadFromJson, and
                                    // the loop continues from wherever that call leaves the
                                    // reader. For [] the first Read reaches EndArray at once,
                                    // giving an empty array with is_chain true.
                                    while(reader.TokenType != JsonToken.EndArray) {
                                        reader.Read();
                                        // Elements that are not objects, such as numbers or nulls,
                                        // are read past and dropped.
                                        if (reader.TokenType == JsonToken.StartObject)
                                        {
                                            GreekData greekData = new GreekData();
                                            greekData.LoadFromJson(ref reader);
                                            greekDataList.Add(greekData);
                                        }
                                    }
                                    this.instrument_list = greekDataList.ToArray();
                                }
                                else
                                {
                                    // Arrays under any other key are passed over as a whole by
                                    // Skip.
                                    reader.Skip();  // Skipping the arrays for now
                                }
                            }

                            break;
                        }
                }
            }
        }

        /// <summary>
        /// Writes only the instrument entries. is_chain is not part of the output.
        /// </summary>
        public override string OutputAsJson()
        {
            StringWriter stringWriter = new StringWriter();
            JsonTextWriter writer = new JsonTextWriter(stringWriter);
            {
                writer.WriteStartObject();

                // A null or empty list writes just {}, so an empty chain read from [] comes out
                // without "instrumentList".
                if (this.instrument_list != null && this.instrument_list.Length > 0)
                {
                    writer.WritePropertyName("instrumentList");
                    writer.WriteStartArray();
                    foreach (GreekData greekData in this.instrument_list)
                    {
                        // WriteRawValue inserts each GreekData's own JSON text unchanged; the
                        // writer adds the commas between elements.
                        writer.WriteRawValue(greekData.OutputAsJson());
                    }
                    writer.WriteEndArray();
                }

                writer.WriteEndObject();
            }
            return stringWriter.ToString();
        }
    }
}
