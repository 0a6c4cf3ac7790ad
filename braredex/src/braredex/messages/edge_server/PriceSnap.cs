using System;
using System.Collections.Generic;
using System.IO;
using System.Runtime.InteropServices;

namespace braredex.messages.edge_server
{
    using Newtonsoft.Json;

    /// <summary>
    /// Price snapshot whose wire keys are short names such as "iid" and "md"; OutputAsJson writes
    /// the long property names instead, so its output is not readable back by LoadFromJson.
    /// </summary>
    internal class PriceSnap : TTMessageType.ITTMessage
    {
        ///<summary>
        /// (field): Instrument this snap belongs to. Equal to Instrument.id
        ///</summary>
        [Newtonsoft.Json.JsonProperty("iid")]
        public NullableUInt64 instrument_id { get; set; }
        ///<summary>
        /// (field): Market Depth (a.k.a Price Ladder, Order Book) snapshot
        ///</summary>
        [Newtonsoft.Json.JsonProperty("md")]
        public MarketDepthSnapshot market_depth { get; set; }
        ///<summary>
        /// (field): Trade Data snapshot. Trade Data includes trade, low and high. Open, volume and close are currently not supported
        ///</summary>
        [Newtonsoft.Json.JsonProperty("td")]
        public TradeData trade_data { get; set; }
        ///<summary>
        /// (field): Security Market ID
        ///</summary>
        [Newtonsoft.Json.JsonProperty("smid")]
        public NullableUInt32 sec_market_id { get; set; }
        ///<summary>
        /// (field): Number of updates conflated into this snap
        ///</summary>
        [Newtonsoft.Json.JsonProperty("cc")]
        public NullableUInt32 conflation_count { get; set; }
        ///<summary>
        /// (field): The impacted InstrumentIds as a result of this snap. It can be a list of InstrumentId
        ///</summary>
        [Newtonsoft.Json.JsonProperty("iids")]
        public UInt64[] instrument_ids { get; set; }
        ///<summary>
        /// (field): the User Simulation Environment Party Id 
        ///</summary>
        [Newtonsoft.Json.JsonProperty("pty")]
        public NullableUInt64 sim_party_id { get; set; }
        ///<summary>
        /// (field): List of Ids of outstanding request who caused this snap.TTMD_Request which is being attributed the Request Time, also the TTMD_Request to which this TTMD_Response is being attributed.
        ///</summary>
        [Newtonsoft.Json.JsonProperty("reqs")]
        public string[] request_ids { get; set; }
        ///<summary>
        /// (field): Raw message sequence number. *Optional*
        ///</summary>
        [Newtonsoft.Json.JsonProperty("seq")]
        public NullableUInt64 exch_sequence_num { get; set; }
        ///<summary>
        /// (field): The TT Equities affiliated part of the Session that this Price snap was received with
        ///</summary>
        [Newtonsoft.Json.JsonProperty("sid")]
        public NullableString session_id { get; set; }
        ///<summary>
        /// (field): Side channel metrics logging tag for measurement
        ///</summary>
        [Newtonsoft.Json.JsonProperty("m")]
        public NullableString metrics { get; set; }
        ///<summary>
        /// (field): Implied book being used for this snapshot (n&#x2F;a, none, market, or strategy)
        ///</summary>
        [Newtonsoft.Json.JsonProperty("is")]
        public ImpliedsSource? implieds_source { get; set; }
        ///<summary>
        /// (field): Time Tick Edge Server received the message from TT Core Matching Engine
        ///</summary>
        [Newtonsoft.Json.JsonProperty("rs")]
        public NullableUInt64 server_recv_time { get; set; }
        [Newtonsoft.Json.JsonProperty("et")]
        public NullableUInt64 exchange_time { get; set; }

        #region ToString related
        /// <summary>
        /// Writes your message as a JSON string
        /// </summary>
        /// <returns>string: your message as JSON</returns>
        public override string ToString()
        {
            return AsJson();
        }
        /// <summary>
        /// Describes the message as JSON string
        /// </summary>
        /// <returns>string: your message as JSON</returns>
        public override string AsJson()
        {
            return "{\"PriceSnap\": " + this.OutputAsJson() + "}";
        }
        #endregion ToString related

        #region JSON serialization related
        /// <summary>
        /// Nested "md" and "td" objects are handed to their own loaders, which consume up to their
        /// own EndObject so this loop carries on afterwards.
        /// </summary>
        public override void LoadFromJson(ref JsonTextReader reader)
        {
            string key = string.Empty;

            while (reader.Read())
            {
                if (reader.TokenType == JsonToken.PropertyName)
                {
                    key = reader.Value.ToString();
                    // Moves onto the value so the StartObject, StartArray and scalar cases below
                    // all see the value of the current key.
                    reader.Read();
                }
                var value = reader.Value != null ? reader.Value.ToString() : "";

                switch (reader.TokenType)
                {
                    //end processing if we are at the end of the object
                    case JsonToken.EndObject:
                        return;
                    // load the reader with the object queued for processing
                    case JsonToken.StartObject:
                        if (key == "md")
                        {
                            this.market_depth = new MarketDepthSnapshot();
                            // The child reads up to its closing EndObject; that token is consumed
                            // there and does not end this snap's loop.
                            this.market_depth.LoadFromJson(ref reader);
                        }
                        else if (key == "td")
                        {
                            this.trade_data = new TradeData();
                            this.trade_data.LoadFromJson(ref reader);
                        }
                        else
                        {
                            // Any other object-valued key is skipped whole so its inner properties
                            // are not mistaken for this snap's fields.
                            reader.Skip();
                        }
                        break;
                    // begin processing array items
                    // this will handle two cases, arrays of strings and arrays of messages
                    // the inner item processing steps will skip past items they cant process
                    // and will break the loop successfully reading through to the end of the array
                    case JsonToken.StartArray:
                        if (key == "iids")
                        {
                            var valueList = new List<UInt64>();
                            // Loops until EndArray; non-integer items are passed over, so
                            // ["1","x",2] gives {2} only. Nested arrays inside would end the loop
                            // early.
                            while (reader.TokenType != JsonToken.EndArray)
                            {
                                if (!reader.Read()) break;
                                if (reader.TokenType == JsonToken.Integer)
                                {
                                    UInt64 tmpValue = UInt64.Parse(reader.Value.ToString());
                                    valueList.Add(tmpValue);
                                }
                            }
                            // An empty array gives a zero-length array, which OutputAsJson then
                            // omits just as it omits null.
                            this.instrument_ids = valueList.ToArray();
                        }
                        else if (key == "reqs")
                        {
                            var valueList = new List<string>();
                            while (reader.TokenType != JsonToken.EndArray)
                            {
                                if (!reader.Read()) break;
                                // Only string items are kept; numbers or nulls in "reqs" are
                                // dropped without error.
                                if (reader.TokenType == JsonToken.String)
                                {
                                    var tmpValue = reader.Value.ToString();
                                    valueList.Add(tmpValue);
                                }
                            }
                            this.request_ids = valueList.ToArray();
                        }
                        else
                        {
                            reader.Skip();
                        }
                        break;

                    // basic item parsing
                    #region BasicTokens

                    case JsonToken.String:
                        if (key == "sid")
                        {
                            this.session_id = new NullableString(value);
                        }
                        else if (key == "m")
                        {
                            this.metrics = new NullableString(value);
                        }
                        break;
                    case JsonToken.Integer:
                    case JsonToken.Float:
                        if (key == "iid")
                        {
                            this.instrument_id = new NullableUInt64(UInt64.Parse(value));
                        }
                        else if (key == "pty")
                        {
                            this.sim_party_id = new NullableUInt64(UInt64.Parse(value));
                        }
                        else if (key == "seq")
                        {
                            this.exch_sequence_num = new NullableUInt64(UInt64.Parse(value));
                        }
                        else if (key == "rs")
                        {
                            this.server_recv_time = new NullableUInt64(UInt64.Parse(value));
                        }
                        else if (key == "et")
                        {
                            this.exchange_time = new NullableUInt64(UInt64.Parse(value));
                        }
                        else if (key == "smid")
                        {
                            // UInt32.Parse throws for values above 4294967295, so an oversized
                            // "smid" or "cc" stops the load.
                            this.sec_market_id = new NullableUInt32(UInt32.Parse(value));
                        }
                        else if (key == "cc")
                        {
                            this.conflation_count = new NullableUInt32(UInt32.Parse(value));
                        }
                        else if (key == "is")
                        {
                            // Any integer is cast to the enum even if it has no named member.
                            this.implieds_source = (ImpliedsSource)UInt64.Parse(value);
                        }
                        break;
                    case JsonToken.Null:
                        if (key == "sid")
                        {
                            this.session_id = new NullableString(null);
                        }
                        else if (key == "m")
                        {
                            this.metrics = new NullableString(null);
                        }
                        else if (key == "iid")
                        {
                            this.instrument_id = new NullableUInt64(new UInt64?());
                        }
                        else if (key == "pty")
                        {
                            this.sim_party_id = new NullableUInt64(new UInt64?());
                        }
                        else if (key == "seq")
                        {
                            this.exch_sequence_num = new NullableUInt64(new UInt64?());
                        }
                        else if (key == "rs")
                        {
                            this.server_recv_time = new NullableUInt64(new UInt64?());
                        }
                        else if (key == "et")
                        {
                            this.exchange_time = new NullableUInt64(new UInt64?());
                        }
                        else if (key == "smid")
                        {
                            this.sec_market_id = new NullableUInt32(new UInt32?());
                        }
                        else if (key == "cc")
                        {
                            this.conflation_count = new NullableUInt32(new UInt32?());
                        }
                        else if (key == "is")
                        {
                            this.implieds_source = new ImpliedsSource?();
                        }
                        else if (key == "md")
                        {
                            // Null for a nested object clears it, unlike scalars, which keep an
                            // empty wrapper.
                            this.market_depth = null;
                        }
                        else if (key == "td")
                        {
                            this.trade_data = null;
                        }
                        break;

                    #endregion BasicTokens
                    default:
                        break;
                }
            }
        }
        /// <summary>
        /// writes the fields of this message as a string of name-value JSON pairs
        /// not including object tags
        /// </summary>
        /// <returns>string: name-value JSON pairs, single message</returns>
        public override string OutputAsJson()
        {
            var stringWriter = new StringWriter();
            var writer = new JsonTextWriter(stringWriter);

            writer.WriteStartObject();
            if (this.instrument_id != null)
            {
                writer.WritePropertyName("instrument_id");
                writer.WriteValue((System.UInt64?)this.instrument_id);
            }
            if (this.market_depth != null)
            {
                writer.WritePropertyName("market_depth");
                // The child's JSON is inserted raw, so it must already be a complete JSON object.
                writer.WriteRawValue(this.market_depth.OutputAsJson());
            }
            if (this.trade_data != null)
            {
                writer.WritePropertyName("trade_data");
                writer.WriteRawValue(this.trade_data.OutputAsJson());
            }
            if (this.sec_market_id != null)
            {
                writer.WritePropertyName("sec_market_id");
                writer.WriteValue((System.UInt32?)this.sec_market_id);
            }
            if (this.conflation_count != null)
            {
                writer.WritePropertyName("conflation_count");
                writer.WriteValue((System.UInt32?)this.conflation_count);
            }
            // Arrays are written only when they hold at least one item.
            if (this.instrument_ids != null && this.instrument_ids.Length > 0)
            {
                writer.WritePropertyName("instrument_ids");
                writer.WriteStartArray();
                foreach (var item in this.instrument_ids)
                {
                    // Numbers are written raw, e.g. 42 becomes 42 without quotes.
                    writer.WriteRawValue(item.ToString());
                }
                writer.WriteEndArray();
            }
            if (this.sim_party_id != null)
            {
                writer.WritePropertyName("sim_party_id");
                writer.WriteValue((System.UInt64?)this.sim_party_id);
            }
            if (this.request_ids != null && this.request_ids.Length > 0)
            {
                writer.WritePropertyName("request_ids");
                writer.WriteStartArray();
                foreach (var item in this.request_ids)
                {
                    // Items are wrapped in quotes without escaping, so a request id containing a
                    // quote or backslash yields invalid JSON.
                    writer.WriteRawValue("\"" + item.ToString() + "\"");
                }
                writer.WriteEndArray();
            }
            if (this.exch_sequence_num != null)
            {
                writer.WritePropertyName("exch_sequence_num");
                writer.WriteValue((System.UInt64?)this.exch_sequence_num);
            }
            if (this.session_id != null)
            {
                writer.WritePropertyName("session_id");
                writer.WriteValue((string)this.session_id);
            }
            if (this.metrics != null)
            {
                writer.WritePropertyName("metrics");
                writer.WriteValue((string)this.metrics);
            }
            if (this.implieds_source.HasValue)
            {
                writer.WritePropertyName("implieds_source");
                // The enum is written as its underlying number, matching how LoadFromJson reads
                // "is".
                writer.WriteValue((UInt64)this.implieds_source.Value);
            }
            if (this.server_recv_time != null)
            {
                writer.WritePropertyName("server_recv_time");
                writer.WriteValue((System.UInt64?)this.server_recv_time);
            }
            if (this.exchange_time != null)
            {
                writer.WritePropertyName("exchange_time");
                writer.WriteValue((System.UInt64?)this.exchange_time);
            }
            writer.WriteEndObject();

            return stringWriter.ToString();
        }
        #endregion JSON serialization related
    }
}
