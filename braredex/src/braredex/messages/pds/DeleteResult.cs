/*
 * Holds a result block, two counts and a list of records, read from one JSON object, each record
 * carrying ids, a name, a code, a market, a product, a version and a series key. The outer
 * LoadFromJson walks the object and, for the "result", "stats" and "deletes" keys, passes the same
 * reader down to ResultBase, DeleteStats or DeleteRecord, then carries on from where that call
 * leaves the reader. OutputAsJson builds the reverse by splicing each nested object's OutputAsJson
 * text in raw under long names, so the list appears as "deletedrecords" rather than the "deletes"
 * key read in.
 */
using System;
using System.Collections.Generic;
using Newtonsoft.Json;
using System.IO;

namespace braredex.messages.pds {
    internal class DeleteResult : TTMessageType.ITTMessage {
        [JsonProperty("result")]
        public ResultBase result { get; set; }
        
        [JsonProperty("stats")]
        public DeleteStats stats { get; set; }
        
        [JsonProperty("deletes")]
        public DeleteRecord[] deletedrecords { get; set; }

        public override string ToString() {
            return AsJson();
        }

        public override string AsJson() {
            return "{\"DeleteResult\": " + OutputAsJson() + "}";
        }

        /// <summary>
        /// Must be called with the reader on this object's StartObject, because a StartObject met
        /// before any key would be skipped whole. Each property name is paired with the value after
        /// it, and the method returns on the first EndObject at this level, since nested objects
        /// are either loaded or skipped through to their own end.
        /// </summary>
        public override void LoadFromJson(ref JsonTextReader reader) {
            string whatval="";

            while (reader.Read())
            {
                if (reader.TokenType == JsonToken.PropertyName) {
                    whatval = reader.Value.ToString();
                    reader.Read();
                }

                string val = (reader.Value != null)?reader.Value.ToString():"";

                switch (reader.TokenType) {
                    case JsonToken.Null:
                        if (whatval == "result") {
                            result = null;
                        } else if (whatval == "stats") {
                            // Clearing stats to a null reference makes OutputAsJson leave the
                            // "stats" key out entirely.
                            stats = null;
                        } break;

                    case JsonToken.EndObject:
                        return;

                    case JsonToken.StartObject:
                        if (whatval == "result") {
                            result = new ResultBase();
                            result.LoadFromJson(ref reader);
                        } else if (whatval == "stats") {
                            // A new DeleteStats is built each time, so a repeated "stats" key
                            // keeps only the last one; its LoadFromJson starts from the
                            // StartObject the reader is on now.
                            stats = new DeleteStats();
                            stats.LoadFromJson(ref reader);
                        } else {
                            reader.Skip();
                        }
                        break;

                    case JsonToken.StartArray:
                        if (whatval == "deletes") {
                            List<DeleteRecord> array = new List<DeleteRecord>();
                            // Reads up to EndArray, loading each object element and dropping
                            // scalars. On truncated input the loop stops once Read returns
                            // false.
                            while (reader.TokenType != JsonToken.EndArray)
                            {
                                if (!reader.Read()) break;
                                // Loading the item consumes it through its EndObject, so the
                                // loop's next check sees that EndObject, not EndArray, and reads
                                // on.
                                if (reader.TokenType == JsonToken.StartObject) {
                                    DeleteRecord item = new DeleteRecord();
                                    item.LoadFromJson(ref reader);
                                    array.Add(item);
                                }
                            }
                            // deletedrecords is replaced, not appended to, whenever a "deletes"
                            // array is met; a null "deletes" value matches no case and leaves it
                            // as it was.
                            deletedrecords = array.ToArray();
                        } else {
                            reader.Skip();
                        }
                        break;
                }
            }
        }

        public override string OutputAsJson() {
            StringWriter sw = new StringWriter();
            JsonTextWriter writer = new JsonTextWriter(sw);
            writer.WriteStartObject();
            // Properties are emitted in the fixed order result, stats, deletedrecords, each only
            // when present; an empty record list is omitted like a missing one.
            if (result!=null) { 
                writer.WritePropertyName("result");
                writer.WriteRawValue(result.OutputAsJson());
            }
            if (stats!=null) { 
                writer.WritePropertyName("stats");
                writer.WriteRawValue(stats.OutputAsJson());
            }
            if (deletedrecords != null && deletedrecords.Length>0) {
                writer.WritePropertyName("deletedrecords");
                writer.WriteStartArray();
                foreach (DeleteRecord item in deletedrecords)
                {
                    writer.WriteRawValue(item.OutputAsJson());
                }
                writer.WriteEndArray();
            }
            writer.WriteEndObject();
            return sw.ToString();
        }
        /// <summary>
        /// One element of the "deletes" array. Its numeric keys map to three wrapper widths,
        /// unsigned 64-bit, signed 64-bit and signed 32-bit, and each key is parsed with the parser
        /// that matches its wrapper.
        /// </summary>
        internal class DeleteRecord : TTMessageType.ITTMessage {
            [JsonProperty("i")]
            public NullableUInt64 id { get; set; }
            
            [JsonProperty("n")]
            public NullableString name { get; set; }
            
            [JsonProperty("uui")]
            public NullableUInt64 userid { get; set; }
            
            [JsonProperty("code")]
            public NullableInt64 code { get; set; }
            
            [JsonProperty("m")]
            public NullableInt32 marketid { get; set; }
            
            [JsonProperty("p")]
            public NullableUInt64 productid { get; set; }
            
            [JsonProperty("v")]
            public NullableUInt64 version { get; set; }
            
            [JsonProperty("sk")]
            public NullableString serieskey { get; set; }

            public override string ToString() {
                return AsJson();
            }

            public override string AsJson() {
                return "{\"DeleteRecord\": " + OutputAsJson() + "}";
            }

            /// <summary>
            /// Uses the same key-then-value walk as the outer method and stops on this element's
            /// EndObject, so the array loop in DeleteResult can read on to the next element or to
            /// EndArray.
            /// </summary>
            public override void LoadFromJson(ref JsonTextReader reader) {
                string whatval="";

                while (reader.Read())
                {
                    if (reader.TokenType == JsonToken.PropertyName) {
                        whatval = reader.Value.ToString();
                        reader.Read();
                    }

                    // val is the token's text; Value is null for Null, StartObject and StartArray,
                    // which is why the fallback is an empty string.
                    string val = (reader.Value != null)?reader.Value.ToString():"";

                    switch (reader.TokenType) {
                        case JsonToken.String:
                            if (whatval == "n") {
                                name = new NullableString(val);
                            } else if (whatval == "sk") {
                                serieskey = new NullableString(val);
                            }
                            break;

                        case JsonToken.Integer:
                        case JsonToken.Float:
                            if (whatval == "i") {
                                // UInt64.Parse throws on negative text such as "-1", so only
                                // non-negative ids load; Json.NET holds integers above the Int64
                                // range as BigInteger, whose digit text still parses here up to
                                // UInt64.MaxValue.
                                id = new NullableUInt64(UInt64.Parse(val));
                            } else if (whatval == "uui") {
                                userid = new NullableUInt64(UInt64.Parse(val));
                            } else if (whatval == "p") {
                                productid = new NullableUInt64(UInt64.Parse(val));
                            } else if (whatval == "v") {
                                version = new NullableUInt64(UInt64.Parse(val));
                            } else if (whatval == "m") {
                                marketid = new NullableInt32(Int32.Parse(val));
                            } else if (whatval == "code") {
                                // code is signed 64-bit, so negative codes such as -3 load, unlike
                                // the unsigned id fields.
                                code = new NullableInt64(Int64.Parse(val));
                            }
                            break;

                        case JsonToken.Null:
                            // A null under any of the eight keys stores an empty wrapper, which
                            // OutputAsJson still writes, unlike a key that never appears.
                            if (whatval == "n") {
                                name = new NullableString(null);
                            } else if (whatval == "sk") {
                                serieskey = new NullableString(null);
                            } else if (whatval == "i") {
                                id = new NullableUInt64(null);
                            } else if (whatval == "uui") {
                                userid = new NullableUInt64(null);
                            } else if (whatval == "p") {
                                productid = new NullableUInt64(null);
                            } else if (whatval == "v") {
                                version = new NullableUInt64(null);
                            } else if (whatval == "m") {
                                marketid = new NullableInt32(null);
                            } else if (whatval == "code") {
                                code = new NullableInt64(null);
                            }
                            break;

                        case JsonToken.EndObject:
                            return;

                        // Skip jumps to the nested value's end token, keeping nested content out
                        // of the field matching.
                        case JsonToken.StartObject:
                            reader.Skip();
                            break;

                        case JsonToken.StartArray:
                            reader.Skip();
                            break;
                    }
                }
            }

            /// <summary>
            /// Writes the eight fields under long names in a fixed order; a field set from a JSON
            /// null still produces a property, as the check is on the wrapper reference.
            /// </summary>
            public override string OutputAsJson() {
                StringWriter sw = new StringWriter();
                JsonTextWriter writer = new JsonTextWriter(sw);
                writer.WriteStartObject();
                if (id!=null) { 
                    writer.WritePropertyName("id");
                    writer.WriteValue((UInt64?) id);
                }
                if (name!=null) { 
                    writer.WritePropertyName("name");
                    writer.WriteValue((string) name);
                }
                if (userid!=null) { 
                    writer.WritePropertyName("userid");
                    writer.WriteValue((UInt64?) userid);
                }
                if (code!=null) { 
                    writer.WritePropertyName("code");
                    writer.WriteValue((Int64?) code);
                }
                if (marketid!=null) { 
                    writer.WritePropertyName("marketid");
                    writer.WriteValue((Int32?) marketid);
                }
                if (productid!=null) { 
                    writer.WritePropertyName("productid");
                    writer.WriteValue((UInt64?) productid);
                }
                if (version!=null) { 
                    writer.WritePropertyName("version");
                    writer.WriteValue((UInt64?) version);
                }
                if (serieskey!=null) { 
                    writer.WritePropertyName("serieskey");
                    writer.WriteValue((string) serieskey);
                }
                writer.WriteEndObject();
                return sw.ToString();
            }
        }
        /// <summary>
        /// Two signed 64-bit counts read from the keys "sc" and "rc"; a string value under either
        /// key matches no case and leaves the count unset.
        /// </summary>
        internal class DeleteStats : TTMessageType.ITTMessage {
            [JsonProperty("sc")]
            public NullableInt64 searchcount { get; set; }
            
            [JsonProperty("rc")]
            public NullableInt64 recordcount { get; set; }

            public override string ToString() {
                return AsJson();
            }

            public override string AsJson() {
                return "{\"DeleteStats\": " + OutputAsJson() + "}";
            }

            /// <summary>
            /// Reads from the StartObject that DeleteResult has just found under "stats" through to
            /// the matching EndObject, which ends the call and hands the reader back.
            /// </summary>
            public override void LoadFromJson(ref JsonTextReader reader) {
                string whatval="";

                while (reader.Read())
                {
                    if (reader.TokenType == JsonToken.PropertyName) {
                        whatval = reader.Value.ToString();
                        reader.Read();
                    }

                    string val = (reader.Value != null)?reader.Value.ToString():"";

                    switch (reader.TokenType) {
                        case JsonToken.Integer:
                        case JsonToken.Float:
                            if (whatval == "sc") {
                                // Int64.Parse accepts negative counts and throws on text outside
                                // the signed 64-bit range.
                                searchcount = new NullableInt64(Int64.Parse(val));
                            } else if (whatval == "rc") {
                                recordcount = new NullableInt64(Int64.Parse(val));
                            }
                            break;

                        case JsonToken.Null:
                            if (whatval == "sc") {
                                searchcount = new NullableInt64(null);
                            } else if (whatval == "rc") {
                                recordcount = new NullableInt64(null);
                            }
                            break;

                        case JsonToken.EndObject:
                            return;

                        case JsonToken.StartObject:
                            reader.Skip();
                            break;

                        case JsonToken.StartArray:
                            reader.Skip();
                            break;
                    }
                }
            }

            /// <summary>
            /// Counts are written only when their wrappers exist, and under the long names, so this
            /// text does not use the "sc" and "rc" keys that LoadFromJson reads.
            /// </summary>
            public override string OutputAsJson() {
                StringWriter sw = new StringWriter();
                JsonTextWriter writer = new JsonTextWriter(sw);
                writer.WriteStartObject();
                if (searchcount!=null) { 
                    writer.WritePropertyName("searchcount");
                    writer.WriteValue((Int64?) searchcount);
                }
                if (recordcount!=null) { 
                    writer.WritePropertyName("recordcount");
                    writer.WriteValue((Int64?) recordcount);
                }
                writer.WriteEndObject();
                return sw.ToString();
            }
        }
    }
}
