/*
 * Converts a price update between JSON and typed fields. The JsonProperty attributes and
 * LoadFromJson use short keys such as "iid" and "md", while OutputAsJson writes long names such as
 * "instrument_id", so output text does not load back through LoadFromJson. LoadFromJson walks the
 * reader token by token and remembers the last property name. It hands nested "md", "td" and "tas"
 * objects to their own LoadFromJson methods, which read up to their closing brace on the same
 * reader. OutputAsJson writes only the members that are set, in a fixed order, and splices in the
 * nested types' own JSON; AsJson wraps the result in a {"PriceUpdate": ...} envelope, which
 * ToString also returns.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.IO;
using Newtonsoft.Json;

namespace braredex.messages.edge_server
{
    internal class PriceUpdate : TTMessageType.ITTMessage
    {
        /// <summary>
        /// LoadFromJson compares property names against these short keys by hand; OutputAsJson
        /// ignores them and writes its own long names.
        /// </summary>
        [JsonProperty("iid")]
        public NullableUInt64 instrument_id { get; set; }

        [JsonProperty("md")]
        public MarketDepthUpdate market_depth { get; set; }

        [JsonProperty("td")]
        public TradeData trade_data { get; set; }

        [JsonProperty("tas")]
        public TimeAndSales[] time_and_sales { get; set; }

        [JsonProperty("smid")]
        public NullableUInt32 sec_market_id { get; set; }

        [JsonProperty("cc")]
        public NullableUInt32 conflation_count { get; set; }

        /// <summary>
        /// Filled only from Integer tokens in the "iids" array; elements of any other kind are
        /// dropped.
        /// </summary>
        [JsonProperty("iids")]
        public UInt64[] instrument_ids { get; set; }

        [JsonProperty("pty")]
        public NullableUInt64 sim_party_id { get; set; }

        [JsonProperty("seq")]
        public NullableUInt64 exch_sequence_num { get; set; }

        [JsonProperty("m")]
        public NullableString metrics { get; set; }

        /// <summary>
        /// The parsed number is cast straight to the enum without a range check, so a number with
        /// no named member is kept as is.
        /// </summary>
        [JsonProperty("is")]
        public ImpliedsSource? implieds_source { get; set; }

        [JsonProperty("rs")]
        public NullableUInt64 server_recv_time { get; set; }

        [JsonProperty("et")]
        public NullableUInt64 exchange_time { get; set; }

        public override string ToString()
        {
            return AsJson();
        }

        public override string AsJson()
        {
            return "{\"PriceUpdate\": " + OutputAsJson () + "}";
        }

        /// <summary>
        /// Expects the reader on this object's StartObject token, so that the first Read lands on
        /// the first property name. Nested objects are read by their own loaders or passed over by
        /// Skip, so the only EndObject this loop sees is this object's own; on return the reader
        /// sits on that closing brace for the caller.
        /// </summary>
        public override void LoadFromJson(ref JsonTextReader reader)
        {
            // Kept across iterations so that each value token is matched to the key read before
            // it.
            string prop = string.Empty;

            while (reader.Read())
            {
                if (reader.TokenType == JsonToken.PropertyName)
                {
                    prop = reader.Value.ToString();

                    // Moves from the name to its value so the switch below sees the value's token
                    // type.
                    reader.Read();
                }

                // Tokens with no value, such as StartObject or Null, give an empty string here;
                // value is only parsed in the String and number cases.
                var value = reader.Value != null ? reader.Value.ToString() : "";

                switch (reader.TokenType)
                {
                    case JsonToken.String:
                        if (prop == "m") { metrics = new NullableString(value); }
                        break;

                    // Integer and Float share one path. UInt64.Parse and UInt32.Parse throw
                    // OverflowException on negative or out-of-range text; for example, "smid":
                    // 4294967296 fails the UInt32 parse.
                    case JsonToken.Integer:
                    case JsonToken.Float:
                        if (prop == "iid") { instrument_id = new NullableUInt64(UInt64.Parse(value)); }
                        else if (prop == "pty") { sim_party_id = new NullableUInt64(UInt64.Parse(value)); }
                        else if (prop == "seq") { exch_sequence_num = new NullableUInt64(UInt64.Parse(value)); }
                        else if (prop == "rs") { server_recv_time = new NullableUInt64(UInt64.Parse(value)); }
                        else if (prop == "et") { exchange_time = new NullableUInt64(UInt64.Parse(value)); }
                        else if (prop == "smid") { sec_market_id = new NullableUInt32((uint)UInt32.Parse(value)); }
                        else if (prop == "cc") { conflation_count = new NullableUInt32((uint)UInt32.Parse(value)); }
                        else if (prop == "is") { implieds_source = (ImpliedsSource?)UInt64.Parse(value); }
                        break;

                    // A JSON null turns a scalar into a wrapper that holds null, but clears the
                    // nested objects and the enum outright; a null for "tas" or "iids" leaves
                    // those arrays unchanged.
                    case JsonToken.Null:
                        if (prop == "m") { metrics = new NullableString(null); }
                        else if (prop == "iid") { instrument_id = new NullableUInt64(null); }
                        else if (prop == "pty") { sim_party_id = new NullableUInt64(null); }
                        else if (prop == "seq") { exch_sequence_num = new NullableUInt64(null); }
                        else if (prop == "rs") { server_recv_time = new NullableUInt64(null); }
                        else if (prop == "et") { exchange_time = new NullableUInt64(null); }
                        else if (prop == "smid") { sec_market_id = new NullableUInt32(null); }
                        else if (prop == "cc") { conflation_count = new NullableUInt32(null); }
                        else if (prop == "is") { implieds_source = null; }
                        else if (prop == "md") { market_depth = null; }
                        else if (prop == "td") { trade_data = null; }
                        break;

                    case JsonToken.EndObject:
                        return;

                    case JsonToken.StartObject:
                        // The child loader starts on this StartObject and returns on the matching
                        // EndObject, so this loop resumes after the nested object.
                        if (prop == "md")
                        {
                            market_depth = new MarketDepthUpdate();
                            market_depth.LoadFromJson(ref reader);
                        }
                        else if (prop == "td")
                        {
                        	trade_data = new TradeData();
                        	trade_data.LoadFromJson(ref reader);
                        }
                        else
                            reader.Skip();
                        break;

                    case JsonToken.StartArray:
                        if (prop == "tas")
                        {
                        	// A fresh list is built on each pass, so a repeated "tas" key replaces
                        	// the earlier array instead of adding to it.
                        	List<TimeAndSales> temp_tas = new List<TimeAndSales>();

                        	// Each pass reads one token and loads it if it starts an object. After
                        	// a loaded element the reader sits on that element's EndObject, so the
                        	// next Read reaches the next element or the EndArray. If input runs
                        	// out, Read returns false and the elements read so far are kept; an
                        	// empty array gives an empty array, not null.
                        	while (reader.TokenType != JsonToken.EndArray)
                        	{
                            	if (!reader.Read()) break;
                                
                            	if (reader.TokenType == JsonToken.StartObject)
                            	{
                            		var temp_ttas = new TimeAndSales();

                            		temp_ttas.LoadFromJson(ref reader);

                            		temp_tas.Add(temp_ttas);
                            	}
                        	}
                        	time_and_sales = temp_tas.ToArray();
                        }
                        else if (prop == "iids")
                        {
                        	List<UInt64> temp_iids = new List<UInt64>();
                        	
                        	// Same loop shape as "tas": [5, null, 7] yields {5, 7}, because only
                        	// Integer tokens are kept.
                        	while (reader.TokenType != JsonToken.EndArray)
                        	{
                           		if (!reader.Read()) break;

		                        if (reader.TokenType == JsonToken.Integer)
		                        {
		                            UInt64 temp = UInt64.Parse(reader.Value.ToString());
		                            temp_iids.Add(temp);
		                        }
                            }
                        	instrument_ids = temp_iids.ToArray();
                        }
                        else
                            reader.Skip();
                        break;


                }
            }
        }

        /// <summary>
        /// A property is written only when its member is set; an empty array is left out just like
        /// a null one.
        /// </summary>
        public override string OutputAsJson()
        {
            StringWriter sw = new StringWriter();
            JsonTextWriter writer = new JsonTextWriter(sw);

            writer.WriteStartObject();
            
            if (instrument_id != null)
            {
                writer.WritePropertyName("instrument_id");
                writer.WriteValue((ulong?) instrument_id);
            }

            if (market_depth != null)
            {
                writer.WritePropertyName("market_depth");
                // WriteRawValue inserts the child's serialized text as is, so that child method
                // must produce valid JSON.
                writer.WriteRawValue(market_depth.OutputAsJson());
            }

            if (trade_data != null)
            {
                writer.WritePropertyName("trade_data");
                writer.WriteRawValue(trade_data.OutputAsJson());
            }

            if (time_and_sales != null && time_and_sales.Length > 0)
            {
                writer.WritePropertyName("time_and_sales");
                writer.WriteStartArray();
                foreach (var item in time_and_sales)
                {
                    writer.WriteRawValue(item.OutputAsJson());
                }
                writer.WriteEndArray();
            }

            if (sec_market_id != null)
            {
                writer.WritePropertyName("sec_market_id");
                writer.WriteValue((uint?) sec_market_id);
            }

            if (conflation_count != null)
            {
                writer.WritePropertyName("conflation_count");
                writer.WriteValue((uint?) conflation_count);
            }

            if (instrument_ids != null && instrument_ids.Length > 0)
            {
                writer.WritePropertyName("instrument_ids");
                writer.WriteStartArray();
                foreach (var item in instrument_ids)
                {
                    // A ulong's ToString is plain digits, so each raw value is a JSON number such
                    // as 42, not a quoted string.
                    writer.WriteRawValue(item.ToString());
                }
                writer.WriteEndArray();
            }

            if (sim_party_id != null)
            {
                writer.WritePropertyName("sim_party_id");
                writer.WriteValue((ulong?) sim_party_id);
            }

            if (exch_sequence_num != null)
            {
                writer.WritePropertyName("exch_sequence_num");
                writer.WriteValue((ulong?) exch_sequence_num);
            }

            if (metrics != null)
            {
                writer.WritePropertyName("metrics");
                writer.WriteValue((string) metrics);
            }

            if (implieds_source.HasValue)
            {
                writer.WritePropertyName("implieds_source");
                // The enum is written as its number, the same form "is" is parsed from.
                writer.WriteValue((ulong)implieds_source);
            }

            if (server_recv_time != null)
            {
                writer.WritePropertyName("server_recv_time");
                writer.WriteValue((ulong?) server_recv_time);
            }

            if (exchange_time != null)
            {
                writer.WritePropertyName("exchange_time");
                writer.WriteValue((ulong?) exchange_time);
            }

            writer.WriteEndObject();

            return sw.ToString();
        }
    }
}
