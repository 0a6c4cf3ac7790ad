/*
 * Holds one time-and-sales trade print and converts it to and from JSON. LoadFromJson walks a
 * Newtonsoft token stream, remembers the last property name and, by that name and the token's
 * type, fills the matching property until the object's closing brace. OutputAsJson writes the
 * properties that are set back out under long descriptive names, AsJson wraps that text in a named
 * envelope, and ToString returns AsJson. Input uses the short keys, so text produced by
 * OutputAsJson uses different names from those LoadFromJson matches.
 */
using Newtonsoft.Json;
using System;
using System.IO;
using System.Linq;
using static braredex.messages.TTMessageType;
using braredex.messages.edge_server;
using static braredex.messages.edge_server.TradeData;

namespace braredex.messages.edge_server
{
    internal class TimeAndSales : ITTMessage
    {
        /// <summary>
        /// The short keys in these attributes are the same strings LoadFromJson compares by hand,
        /// so renaming a key means changing both the attribute and the matching branch in
        /// LoadFromJson.
        /// </summary>
        [JsonProperty("t")]
        public NullableUInt64 time_stamp { get; set; }
        [JsonProperty("tp")]
        public NullableDecimal last_traded_price { get; set; }
        [JsonProperty("tq")]
        public NullableDecimal last_traded_quantity { get; set; }
        /// <summary>
        /// Read from a JSON number and cast straight to the enum without a range check, so an
        /// unknown code is kept as an undefined enum value rather than rejected.
        /// </summary>
        [JsonProperty("ts")]
        public TradeSide? side { get; set; }
        [JsonProperty("ti")]
        public TradeIndicator? trade_indicator { get; set; }
        [JsonProperty("tn")]
        public NullableString trade_id { get; set; }
        [JsonProperty("ott")]
        public ExchSupportedOTCTypes? otc_trade_type { get; set; }
        [JsonProperty("it")]
        public bool? isimpliedtrade { get; set; }
        [JsonProperty("lt")]
        public bool? islegtrade { get; set; }
        [JsonProperty("alp")]
        public NullableDecimal alternate_last_traded_price { get; set; }
        [JsonProperty("alq")]
        public NullableDecimal alternate_last_traded_quantity { get; set; }
        [JsonProperty("bcpty")]
        public NullableUInt32 bid_counterparty_id { get; set; }
        [JsonProperty("acpty")]
        public NullableUInt32 ask_counterparty_id { get; set; }
        [JsonProperty("at")]
        public NullableUInt64 alternate_time_stamp { get; set; }
        [JsonProperty("iid")]
        public NullableUInt64 instrument_id { get; set; }
        [JsonProperty("in")]
        public NullableString instrument_name { get; set; }
        /// <summary>
        /// Returns the wrapped form from AsJson, so logging an instance shows the same text AsJson
        /// produces.
        /// </summary>
        public override string ToString()
        {
            return AsJson();
        }
        /// <summary>
        /// Puts the object under a "TimeAndSales" key, e.g. a message with only time_stamp 5 gives
        /// {"TimeAndSales": {"time_stamp":5}}.
        /// </summary>
        public override string AsJson()
        {
            return "{\"TimeAndSales\": " + OutputAsJson() + "}";
        }

        /// <summary>
        /// Expects the reader to be already past this object's StartObject token. If the caller has
        /// not read it yet, the first Read returns it, the default branch skips the whole object
        /// and nothing is loaded. Keys it does not know are read and ignored.
        /// </summary>
        public override void LoadFromJson(ref JsonTextReader reader)
        {
            // Keeps the most recent key across loop turns so the value token can be matched to it.
            // The empty start value matches no branch, so a value before any key is ignored.
            var saved_property = string.Empty;

            // If the stream runs out before an EndObject, the loop ends and the method returns
            // with whatever fields were filled so far.
            while (reader.Read())
            {
                // On a key, the name is saved and the reader steps onto its value, so the switch
                // below in the same turn sees the value token.
                if (reader.TokenType == JsonToken.PropertyName)
                {
                    saved_property = reader.Value.ToString();
                    reader.Read();
                }
                // Null, StartObject and StartArray tokens carry no Value, so the empty string
                // stands in for them; none of the branches that read obj_val are reached with it.
                string obj_val = reader.Value != null ? reader.Value.ToString() : "";

                switch (reader.TokenType)
                {
                    // Only tn and in are read as text; a number sent quoted for another key, such
                    // as "t":"5", lands here and is dropped.
                    case JsonToken.String:
                        if (saved_property == "tn")
                            trade_id = new NullableString(obj_val);
                        else if (saved_property == "in")
                            instrument_name = new NullableString(obj_val);
                        break;

                    // The token's value prints as "True" or "False", which bool.Parse accepts.
                    case JsonToken.Boolean:
                        if (saved_property == "it")
                            isimpliedtrade = bool.Parse(obj_val);
                        else if (saved_property == "lt")
                            islegtrade = bool.Parse(obj_val);
                        break;

                    // Integer and Float share one branch, so a fractional value under an integer
                    // key such as t makes ulong.Parse throw a FormatException, and a value past
                    // the field's range throws an OverflowException.
                    case JsonToken.Integer:
                    case JsonToken.Float:

                        // The decimal keys further down use NumberStyles.Float so exponent text is
                        // accepted. A float token of 0.000015 is printed as 1.5E-05 and parses
                        // back to 0.000015m.
                        if (saved_property == "t")
                            time_stamp = new NullableUInt64(ulong.Parse(obj_val));
                        else if (saved_property == "at")
                            alternate_time_stamp = new NullableUInt64(ulong.Parse(obj_val));
                        else if (saved_property == "iid")
                            instrument_id = new NullableUInt64(ulong.Parse(obj_val));
                        else if (saved_property == "bcpty")
                            bid_counterparty_id = new NullableUInt32(uint.Parse(obj_val));
                        else if (saved_property == "acpty")
                            ask_counterparty_id = new NullableUInt32(uint.Parse(obj_val));
                        else if (saved_property == "ts")
                            side = (TradeSide)ulong.Parse(obj_val);
                        else if (saved_property == "ti")
                            trade_indicator = (TradeIndicator)ulong.Parse(obj_val);
                        else if (saved_property == "ott")
                            otc_trade_type = (ExchSupportedOTCTypes)ulong.Parse(obj_val);
                        else if (saved_property == "tp")
                            last_traded_price = new NullableDecimal(decimal.Parse(obj_val, System.Globalization.NumberStyles.Float));
                        else if (saved_property == "tq")
                            last_traded_quantity = new NullableDecimal(decimal.Parse(obj_val, System.Globalization.NumberStyles.Float));
                        else if (saved_property == "alp")
                            alternate_last_traded_price = new NullableDecimal(decimal.Parse(obj_val, System.Globalization.NumberStyles.Float));
                        else if (saved_property == "alq")
                            alternate_last_traded_quantity = new NullableDecimal(decimal.Parse(obj_val, System.Globalization.NumberStyles.Float));
                        break;

                    // An explicit null sets the wrapper-typed fields to a new wrapper holding
                    // null, while the nullable enums and bools are set to null directly.
                    case JsonToken.Null:
                        if (saved_property == "tn")
                            trade_id = new NullableString(null);
                        else if (saved_property == "in")
                            instrument_name = new NullableString(null);
                        else if (saved_property == "it")
                            isimpliedtrade = null;
                        else if (saved_property == "lt")
                            islegtrade = null;
                        else if (saved_property == "t")
                            time_stamp = new NullableUInt64((ulong?)null);
                        else if (saved_property == "at")
                            alternate_time_stamp = new NullableUInt64((ulong?)null);
                        else if (saved_property == "iid")
                            instrument_id = new NullableUInt64((ulong?)null);
                        else if (saved_property == "bcpty")
                            bid_counterparty_id = new NullableUInt32((uint?)null);
                        else if (saved_property == "acpty")
                            ask_counterparty_id = new NullableUInt32((uint?)null);
                        else if (saved_property == "ts")
                            side = null;
                        else if (saved_property == "ti")
                            trade_indicator = null;
                        else if (saved_property == "ott")
                            otc_trade_type = null;
                        else if (saved_property == "tp")
                            last_traded_price = new NullableDecimal((decimal?)null);
                        else if (saved_property == "tq")
                            last_traded_quantity = new NullableDecimal((decimal?)null);
                        else if (saved_property == "alp")
                            alternate_last_traded_price = new NullableDecimal((decimal?)null);
                        else if (saved_property == "alq")
                            alternate_last_traded_quantity = new NullableDecimal((decimal?)null);
                        break;

                    // Nested objects and arrays are skipped whole in the default branch, so the
                    // first EndObject reached here closes this message and not something inside
                    // it.
                    case JsonToken.EndObject:
                        return;

                    // A key whose value is an object or array lands here. Skip moves past the
                    // matching end token so nested content is not read as fields of this message.
                    // Any other token is ignored.
                    default:
                        if (reader.TokenType == JsonToken.StartObject)
                        {
                            reader.Skip();
                        }
                        else if (reader.TokenType == JsonToken.StartArray)
                            reader.Skip();
                        break;
                }
            }
        }
        /// <summary>
        /// Builds the inner object in memory with a StringWriter. Properties are written in a fixed
        /// order and only when set, so an empty instance yields {}.
        /// </summary>
        public override string OutputAsJson()
        {
            var output_stream = new StringWriter();
            var json_wrt = new JsonTextWriter(output_stream);

            json_wrt.WriteStartObject();
            {
                // Each wrapper is cast to its nullable primitive so WriteValue writes either the
                // number or a JSON null.
                if (time_stamp != null)
                {
                    json_wrt.WritePropertyName("time_stamp");
                    json_wrt.WriteValue((ulong?)time_stamp);
                }
                if (last_traded_price != null)
                {
                    json_wrt.WritePropertyName("last_traded_price");
                    json_wrt.WriteValue((decimal?)last_traded_price);
                }
                if (last_traded_quantity != null)
                {
                    json_wrt.WritePropertyName("last_traded_quantity");
                    json_wrt.WriteValue((decimal?)last_traded_quantity);
                }
                // Enums are written as their underlying numbers, matching the numeric form
                // LoadFromJson casts them back from.
                if (side != null)
                {
                    json_wrt.WritePropertyName("side");
                    json_wrt.WriteValue((ulong)side.Value);
                }
                if (trade_indicator != null)
                {
                    json_wrt.WritePropertyName("trade_indicator");
                    json_wrt.WriteValue((ulong)trade_indicator.Value);
                }
                if (trade_id != null)
                {
                    json_wrt.WritePropertyName("trade_id");
                    json_wrt.WriteValue((string)trade_id);
                }
                if (otc_trade_type != null)
                {
                    json_wrt.WritePropertyName("otc_trade_type");
                    json_wrt.WriteValue((ulong)otc_trade_type.Value);
                }
                // The bool? overload of WriteValue writes true or false here, since the guard has
                // ruled out null.
                if (isimpliedtrade != null)
                {
                    json_wrt.WritePropertyName("isimpliedtrade");
                    json_wrt.WriteValue(isimpliedtrade);
                }
                if (islegtrade != null)
                {
                    json_wrt.WritePropertyName("islegtrade");
                    json_wrt.WriteValue(islegtrade);
                }
                if (alternate_last_traded_price != null)
                {
                    json_wrt.WritePropertyName("alternate_last_traded_price");
                    json_wrt.WriteValue((decimal?)alternate_last_traded_price);
                }
                if (alternate_last_traded_quantity != null)
                {
                    json_wrt.WritePropertyName("alternate_last_traded_quantity");
                    json_wrt.WriteValue((decimal?)alternate_last_traded_quantity);
                }
                if (bid_counterparty_id != null)
                {
                    json_wrt.WritePropertyName("bid_counterparty_id");
                    json_wrt.WriteValue((uint?)bid_counterparty_id);
                }
                if (ask_counterparty_id != null)
                {
                    json_wrt.WritePropertyName("ask_counterparty_id");
                    json_wrt.WriteValue((uint?)ask_counterparty_id);
                }
                if (alternate_time_stamp != null)
                {
                    json_wrt.WritePropertyName("alternate_time_stamp");
                    json_wrt.WriteValue((ulong?)alternate_time_stamp);
                }
                if (instrument_id != null)
                {
                    json_wrt.WritePropertyName("instrument_id");
                    json_wrt.WriteValue((ulong?)instrument_id);
                }
                if (instrument_name != null)
                {
                    json_wrt.WritePropertyName("instrument_name");
                    json_wrt.WriteValue((string)instrument_name);
                }
            }
            json_wrt.WriteEndObject();

            // Returns the text accumulated in the StringWriter; AsJson adds the outer key around
            // it.
            return output_stream.ToString();
        }
    }
}
