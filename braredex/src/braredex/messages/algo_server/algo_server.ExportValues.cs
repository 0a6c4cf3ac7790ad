/*
 * Carries a list of ExportValue items under the property content and maps it to and from JSON.
 * LoadFromJson finds the content array and builds each element by handing the shared reader to
 * ExportValue.LoadFromJson, then stores the elements as an array. OutputAsJson embeds each
 * element's own JSON text in the array, and AsJson nests the body under the key ExportValues.
 */
using System;
using System.Collections.Generic;
using System.Dynamic;
using System.IO;
using System.Collections.Concurrent;
using Newtonsoft.Json;
using braredex;

namespace braredex.messages.algo_server
{
    /// <summary>
    /// Values to be exported
    /// </summary>
    internal class ExportValues : TTMessageType.ITTMessage
    {
        public override string ToString()
        {
            return AsJson();
        }
        public override string AsJson()
        {
            return "{\"ExportValues\": " + OutputAsJson() + "}";
        }
        public override void LoadFromJson(ref JsonTextReader reader)
        {
            System.String curr_name = System.String.Empty;
            while (reader.Read())
            {
                if (reader.TokenType == JsonToken.PropertyName) { curr_name = reader.Value.ToString(); reader.Read(); }
                String val = reader.Value != null ? reader.Value.ToString() : "";
                switch (reader.TokenType)
                {
                    default:
                        {
                            // The closing brace of this object ends the load; a nested object is
                            // skipped whole, and scalar values match no field and fall through
                            // here untouched.
                            if (reader.TokenType == JsonToken.EndObject) return;
                            if (reader.TokenType == JsonToken.StartObject) reader.Skip();
                        }
                        break;
                    // A null under any name, content included, changes nothing, so an earlier
                    // content array survives.
                    case JsonToken.Null:
                        {
                        }
                        break;
                    case JsonToken.StartArray:
                        {
                            // Arrays under any other name are skipped whole in the else branch.
                            if (curr_name == "content")
                            {
                                List<braredex.messages.algo_server.ExportValue> values = new List<braredex.messages.algo_server.ExportValue>();
                                // Each StartObject is loaded by ExportValue, which returns with
                                // the reader on that element's closing brace, so the next Read
                                // reaches either another element or the closing bracket that ends
                                // this loop; other tokens, such as a bare number, are passed over.
                                while (reader.TokenType != JsonToken.EndArray)
                                {
                                    // If the input ends before the bracket, the elements read so
                                    // far are kept.
                                    if (!reader.Read()) break;
                                    if (reader.TokenType == JsonToken.StartObject)
                                    {
                                        braredex.messages.algo_server.ExportValue new_val = new braredex.messages.algo_server.ExportValue();
                                        new_val.LoadFromJson(ref reader);
                                        values.Add(new_val);
                                    }
                                }
                                // Replaces any earlier array; an empty JSON array gives a
                                // zero-length content, not null.
                                this.content = values.ToArray();
                            }
                            else { reader.Skip(); }
                        }
                        break;
                }
            }
        }
        /// <summary>
        /// Outputs the json string of the object.
        /// </summary>
        /// <returns>The output as json.</returns>
        public override string OutputAsJson()
        {
            System.IO.StringWriter sw = new System.IO.StringWriter();
            JsonTextWriter writer = new JsonTextWriter(sw);
            writer.WriteStartObject();
            // Null and empty content are both left out, so writing an empty list and loading the
            // result into a new instance leaves content null rather than zero-length.
            if ((this.content != null) && (this.content.Length > 0))
            {
                writer.WritePropertyName("content");
                writer.WriteStartArray();
                foreach (braredex.messages.algo_server.ExportValue value in this.content)
                {
                    // WriteRawValue inserts the element text unchanged while the writer adds the
                    // commas, e.g. [{"id":"a"},{"id":"b"}].
                    writer.WriteRawValue(value.OutputAsJson());
                }
                writer.WriteEndArray();
            }
            writer.WriteEndObject();
            return sw.ToString();
        }
        /// <summary>
        /// Generated output
        /// </summary>
        public braredex.messages.algo_server.ExportValue[] content { get; set; }
    }
}
