/*
 * Reads and writes one flat JSON message of optional numeric fields plus a list of nested position
 * and price entries. LoadFromJson walks the tokens of a shared Newtonsoft reader, choosing a field
 * first by token type and then by the last property name. For new_open_pos_data it hands each
 * element to OpenPosData.LoadFromJson on the same reader, which returns at that element's
 * EndObject so the outer loop resumes there. OutputAsJson writes only the fields that are set, in
 * declaration order rather than input order, and embeds each nested entry's own output; AsJson
 * wraps it under the class name.
 */
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;

namespace braredex.messages.juno_up
{
    /// <summary>
    /// Each property starts null and stays null unless its name appears in the input, which is what
    /// lets OutputAsJson omit fields never received. Every field has its own unsigned, signed
    /// 64-bit, 32-bit or decimal wrapper, and LoadFromJson must parse it with the matching type.
    /// </summary>
    internal class InstrumentModification : TTMessageType.ITTMessage
    {
        public NullableUInt64 instrument_id { get; set; }
        public NullableInt64 buy_qty_delta { get; set; }
        public NullableInt64 buy_filled_delta { get; set; }
        public NullableInt64 sell_qty_delta { get; set; }
        public NullableInt64 sell_filled_delta { get; set; }
        public NullableInt64 sod_net_delta { get; set; }
        public NullableDecimal revenue_delta { get; set; }
        public NullableDecimal new_sod_price { get; set; }
        public NullableInt64 even_spread_buy_qty_delta { get; set; }
        public NullableInt64 even_spread_sell_qty_delta { get; set; }
        public NullableDecimal new_open_avg_price { get; set; }
        public NullableDecimal new_realized_pl { get; set; }
        /// <summary>
        /// Filled only from a JSON array of objects; an empty array still yields a zero-length
        /// array here, which OutputAsJson treats the same as null.
        /// </summary>
        public OpenPosData[] new_open_pos_data { get; set; }
        public NullableInt64 sod_net { get; set; }
        public NullableInt64 flow_scale_factor { get; set; }
        public NullableDecimal buy_working_qty_delta { get; set; }
        public NullableDecimal buy_filled_qty_delta { get; set; }
        public NullableDecimal sell_working_qty_delta { get; set; }
        public NullableDecimal sell_filled_qty_delta { get; set; }
        public NullableDecimal sod_qty_delta { get; set; }
        public NullableDecimal even_spread_buy_working_qty_delta { get; set; }
        public NullableDecimal even_spread_sell_working_qty_delta { get; set; }
        public NullableDecimal sod_qty { get; set; }
        /// <summary>
        /// A plain nullable enum rather than a wrapper, so JSON null sets it to null and the number
        /// round-trips through its underlying integer value.
        /// </summary>
        public SODPriceType? new_sod_price_type { get; set; }
        public NullableInt32 working_days { get; set; }
        public NullableDecimal settle_price_unit { get; set; }
        public NullableUInt64 session_roll_time { get; set; }

        public override string ToString()
        {
            return AsJson();
        }

        public override string AsJson()
        {
            return "{\"InstrumentModification\": " + OutputAsJson() + "}";
        }

        /// <summary>
        /// The reader must be on this object's StartObject, and the method returns at the matching
        /// EndObject, leaving the reader there for the caller. Unknown property names, and values
        /// of token types a field does not expect, are read and dropped without error.
        /// </summary>
        public override void LoadFromJson(ref JsonTextReader reader)
        {
            var propertyName = string.Empty;

            while (reader.Read())
            {
                // A property name is always followed by its value, so the extra Read brings the
                // value token to the switch in the same pass.
                if (reader.TokenType == JsonToken.PropertyName)
                {
                    propertyName = reader.Value.ToString();
                    reader.Read();
                }

                // Numbers are parsed from this text rather than from the boxed token value, so one
                // path serves whatever numeric type the reader produced.
                var value = reader.Value?.ToString() ?? "";

                switch (reader.TokenType)
                {
                    // Integer and Float share one branch, so the target type decides the outcome:
                    // a Float such as 2.5 for an integer field makes Int64.Parse or UInt64.Parse
                    // throw FormatException, and a negative number for instrument_id or
                    // session_roll_time throws OverflowException.
                    case JsonToken.Integer:
                    case JsonToken.Float:
                        // Each continue jumps to the next reader.Read of the while loop; it ends
                        // the case like the break below, only skipping the remaining name checks.
                        if (propertyName == "instrument_id") { instrument_id = new NullableUInt64(UInt64.Parse(value)); continue; }
                        if (propertyName == "session_roll_time") { session_roll_time = new NullableUInt64(UInt64.Parse(value)); continue; }
                        // working_days is the only 32-bit field, so a value above Int32.MaxValue
                        // throws OverflowException here though it would fit the other integer
                        // fields.
                        if (propertyName == "working_days") { working_days = new NullableInt32(Int32.Parse(value)); continue; }
                        if (propertyName == "buy_qty_delta") { buy_qty_delta = new NullableInt64(Int64.Parse(value)); continue; }
                        if (propertyName == "buy_filled_delta") { buy_filled_delta = new NullableInt64(Int64.Parse(value)); continue; }
                        if (propertyName == "sell_qty_delta") { sell_qty_delta = new NullableInt64(Int64.Parse(value)); continue; }
                        if (propertyName == "sell_filled_delta") { sell_filled_delta = new NullableInt64(Int64.Parse(value)); continue; }
                        if (propertyName == "sod_net_delta") { sod_net_delta = new NullableInt64(Int64.Parse(value)); continue; }
                        if (propertyName == "even_spread_buy_qty_delta") { even_spread_buy_qty_delta = new NullableInt64(Int64.Parse(value)); continue; }
                        if (propertyName == "even_spread_sell_qty_delta") { even_spread_sell_qty_delta = new NullableInt64(Int64.Parse(value)); continue; }
                        if (propertyName == "sod_net") { sod_net = new NullableInt64(Int64.Parse(value)); continue; }
                        if (propertyName == "flow_scale_factor") { flow_scale_factor = new NullableInt64(Int64.Parse(value)); continue; }
                        // The number is parsed as unsigned and narrowed to int before becoming the
                        // enum, so input 2 gives the member whose value is 2, and OutputAsJson
                        // writes 2 back.
                        if (propertyName == "new_sod_price_type") { new_sod_price_type = (SODPriceType)(int)UInt64.Parse(value); continue; }
                        // NumberStyles.Float lets the decimal fields accept exponent text such as
                        // 1E-05, which is how a small double Float token can be rendered.
                        if (propertyName == "revenue_delta") { revenue_delta = new NullableDecimal(Decimal.Parse(value, NumberStyles.Float)); continue; }
                        if (propertyName == "new_sod_price") { new_sod_price = new NullableDecimal(Decimal.Parse(value, NumberStyles.Float)); continue; }
                        if (propertyName == "new_open_avg_price") { new_open_avg_price = new NullableDecimal(Decimal.Parse(value, NumberStyles.Float)); continue; }
                        if (propertyName == "new_realized_pl") { new_realized_pl = new NullableDecimal(Decimal.Parse(value, NumberStyles.Float)); continue; }
                        if (propertyName == "buy_working_qty_delta") { buy_working_qty_delta = new NullableDecimal(Decimal.Parse(value, NumberStyles.Float)); continue; }
                        if (propertyName == "buy_filled_qty_delta") { buy_filled_qty_delta = new NullableDecimal(Decimal.Parse(value, NumberStyles.Float)); continue; }
                        if (propertyName == "sell_working_qty_delta") { sell_working_qty_delta = new NullableDecimal(Decimal.Parse(value, NumberStyles.Float)); continue; }
                        if (propertyName == "sell_filled_qty_delta") { sell_filled_qty_delta = new NullableDecimal(Decimal.Parse(value, NumberStyles.Float)); continue; }
                        if (propertyName == "sod_qty_delta") { sod_qty_delta = new NullableDecimal(Decimal.Parse(value, NumberStyles.Float)); continue; }
                        if (propertyName == "even_spread_buy_working_qty_delta") { even_spread_buy_working_qty_delta = new NullableDecimal(Decimal.Parse(value, NumberStyles.Float)); continue; }
                        if (propertyName == "even_spread_sell_working_qty_delta") { even_spread_sell_working_qty_delta = new NullableDecimal(Decimal.Parse(value, NumberStyles.Float)); continue; }
                        if (propertyName == "sod_qty") { sod_qty = new NullableDecimal(Decimal.Parse(value, NumberStyles.Float)); continue; }
                        if (propertyName == "settle_price_unit") { settle_price_unit = new NullableDecimal(Decimal.Parse(value, NumberStyles.Float)); continue; }
                        // A number whose property name matches no field reaches here and is
                        // dropped.
                        break;
                    // An explicit JSON null still assigns the field (a wrapper built from null, or
                    // null for the enum), unlike an absent property, which leaves the field
                    // untouched.
                    case JsonToken.Null:
                        if (propertyName == "instrument_id") { instrument_id = new NullableUInt64(null); continue; }
                        if (propertyName == "session_roll_time") { session_roll_time = new NullableUInt64(null); continue; }
                        if (propertyName == "working_days") { working_days = new NullableInt32(null); continue; }
                        if (propertyName == "buy_qty_delta") { buy_qty_delta = new NullableInt64(null); continue; }
                        if (propertyName == "buy_filled_delta") { buy_filled_delta = new NullableInt64(null); continue; }
                        if (propertyName == "sell_qty_delta") { sell_qty_delta = new NullableInt64(null); continue; }
                        if (propertyName == "sell_filled_delta") { sell_filled_delta = new NullableInt64(null); continue; }
                        if (propertyName == "sod_net_delta") { sod_net_delta = new NullableInt64(null); continue; }
                        if (propertyName == "even_spread_buy_qty_delta") { even_spread_buy_qty_delta = new NullableInt64(null); continue; }
                        if (propertyName == "even_spread_sell_qty_delta") { even_spread_sell_qty_delta = new NullableInt64(null); continue; }
                        if (propertyName == "sod_net") { sod_net = new NullableInt64(null); continue; }
                        if (propertyName == "flow_scale_factor") { flow_scale_factor = new NullableInt64(null); continue; }
                        if (propertyName == "new_sod_price_type") { new_sod_price_type = null; continue; }
                        if (propertyName == "revenue_delta") { revenue_delta = new NullableDecimal(null); continue; }
                        if (propertyName == "new_sod_price") { new_sod_price = new NullableDecimal(null); continue; }
                        if (propertyName == "new_open_avg_price") { new_open_avg_price = new NullableDecimal(null); continue; }
                        if (propertyName == "new_realized_pl") { new_realized_pl = new NullableDecimal(null); continue; }
                        if (propertyName == "buy_working_qty_delta") { buy_working_qty_delta = new NullableDecimal(null); continue; }
                        if (propertyName == "buy_filled_qty_delta") { buy_filled_qty_delta = new NullableDecimal(null); continue; }
                        if (propertyName == "sell_working_qty_delta") { sell_working_qty_delta = new NullableDecimal(null); continue; }
                        if (propertyName == "sell_filled_qty_delta") { sell_filled_qty_delta = new NullableDecimal(null); continue; }
                        if (propertyName == "sod_qty_delta") { sod_qty_delta = new NullableDecimal(null); continue; }
                        if (propertyName == "even_spread_buy_working_qty_delta") { even_spread_buy_working_qty_delta = new NullableDecimal(null); continue; }
                        if (propertyName == "even_spread_sell_working_qty_delta") { even_spread_sell_working_qty_delta = new NullableDecimal(null); continue; }
                        if (propertyName == "sod_qty") { sod_qty = new NullableDecimal(null); continue; }
                        if (propertyName == "settle_price_unit") { settle_price_unit = new NullableDecimal(null); continue; }
                        break;
                    // Only this object's own closing token gets here, because nested objects and
                    // arrays are consumed before the loop can see their EndObject.
                    case JsonToken.EndObject:
                        return;
                    // Skip advances to the nested object's closing token, so its properties never
                    // reach the switch and cannot overwrite same-named fields here.
                    case JsonToken.StartObject:
                        reader.Skip();
                        break;
                    case JsonToken.StartArray:
                        // The entries are collected in a local list and converted once at the end,
                        // replacing any earlier value if the property appears twice.
                        if (propertyName == "new_open_pos_data")
                        {
                            var new_open_pos_dataArray = new List<OpenPosData>();
                            // Each pass reads one token; an element object is consumed whole by
                            // OpenPosData.LoadFromJson, leaving the reader on its EndObject, so
                            // the next Read reaches the next element or the array's EndArray.
                            while (reader.TokenType != JsonToken.EndArray)
                            {
                                // End of input before EndArray stops the loop with the entries
                                // collected so far.
                                if (!reader.Read()) break;
                                // Elements that are not objects, such as numbers or null, are read
                                // and passed over without adding an entry.
                                if (reader.TokenType == JsonToken.StartObject)
                                {
                                    var messageInstance = new OpenPosData();
                                    // The reader is passed by reference, so the nested read
                                    // advances the shared position that this loop continues from.
                                    messageInstance.LoadFromJson(ref reader);
                                    new_open_pos_dataArray.Add(messageInstance);
                                }
                            }
                            new_open_pos_data = new_open_pos_dataArray.ToArray();
                        }
                        else
                        {
                            // Other arrays are consumed whole so their elements are not taken as
                            // values of the last property name.
                            reader.Skip();
                        }
                        break;
                    // String and Boolean tokens have no case, so a field sent as a quoted number
                    // such as "5" is ignored rather than parsed.
                    default:
                        break;
                }
            }
        }

        /// <summary>
        /// Builds compact JSON through a JsonTextWriter over a StringWriter; a newly constructed
        /// message with nothing set comes out as {}.
        /// </summary>
        public override string OutputAsJson()
        {
            var sw = new StringWriter();
            var writer = new JsonTextWriter(sw);
            writer.WriteStartObject();
            if (instrument_id != null) { writer.WritePropertyName("instrument_id"); writer.WriteValue((ulong?)instrument_id); }
            if (buy_qty_delta != null) { writer.WritePropertyName("buy_qty_delta"); writer.WriteValue((long?)buy_qty_delta); }
            if (buy_filled_delta != null) { writer.WritePropertyName("buy_filled_delta"); writer.WriteValue((long?)buy_filled_delta); }
            if (sell_qty_delta != null) { writer.WritePropertyName("sell_qty_delta"); writer.WriteValue((long?)sell_qty_delta); }
            if (sell_filled_delta != null) { writer.WritePropertyName("sell_filled_delta"); writer.WriteValue((long?)sell_filled_delta); }
            if (sod_net_delta != null) { writer.WritePropertyName("sod_net_delta"); writer.WriteValue((long?)sod_net_delta); }
            if (revenue_delta != null) { writer.WritePropertyName("revenue_delta"); writer.WriteValue((decimal?)revenue_delta); }
            if (new_sod_price != null) { writer.WritePropertyName("new_sod_price"); writer.WriteValue((decimal?)new_sod_price); }
            if (even_spread_buy_qty_delta != null) { writer.WritePropertyName("even_spread_buy_qty_delta"); writer.WriteValue((long?)even_spread_buy_qty_delta); }
            if (even_spread_sell_qty_delta != null) { writer.WritePropertyName("even_spread_sell_qty_delta"); writer.WriteValue((long?)even_spread_sell_qty_delta); }
            if (new_open_avg_price != null) { writer.WritePropertyName("new_open_avg_price"); writer.WriteValue((decimal?)new_open_avg_price); }
            if (new_realized_pl != null) { writer.WritePropertyName("new_realized_pl"); writer.WriteValue((decimal?)new_realized_pl); }
            // The null-conditional Length test is false for both a null array and an empty one, so
            // an input of [] reads in and writes out with no new_open_pos_data key.
            if (new_open_pos_data?.Length > 0)
            {
                writer.WritePropertyName("new_open_pos_data");
                writer.WriteStartArray();
                foreach (var message in new_open_pos_data)
                {
                    // WriteRawValue inserts each entry's already-serialized object as an array
                    // element without escaping it again, so entries appear as JSON objects, not
                    // strings.
                    writer.WriteRawValue(message.OutputAsJson());
                }
                writer.WriteEndArray();
            }
            if (sod_net != null) { writer.WritePropertyName("sod_net"); writer.WriteValue((long?)sod_net); }
            if (flow_scale_factor != null) { writer.WritePropertyName("flow_scale_factor"); writer.WriteValue((long?)flow_scale_factor); }
            if (buy_working_qty_delta != null) { writer.WritePropertyName("buy_working_qty_delta"); writer.WriteValue((decimal?)buy_working_qty_delta); }
            if (buy_filled_qty_delta != null) { writer.WritePropertyName("buy_filled_qty_delta"); writer.WriteValue((decimal?)buy_filled_qty_delta); }
            if (sell_working_qty_delta != null) { writer.WritePropertyName("sell_working_qty_delta"); writer.WriteValue((decimal?)sell_working_qty_delta); }
            if (sell_filled_qty_delta != null) { writer.WritePropertyName("sell_filled_qty_delta"); writer.WriteValue((decimal?)sell_filled_qty_delta); }
            if (sod_qty_delta != null) { writer.WritePropertyName("sod_qty_delta"); writer.WriteValue((decimal?)sod_qty_delta); }
            if (even_spread_buy_working_qty_delta != null) { writer.WritePropertyName("even_spread_buy_working_qty_delta"); writer.WriteValue((decimal?)even_spread_buy_working_qty_delta); }
            if (even_spread_sell_working_qty_delta != null) { writer.WritePropertyName("even_spread_sell_working_qty_delta"); writer.WriteValue((decimal?)even_spread_sell_working_qty_delta); }
            if (sod_qty != null) { writer.WritePropertyName("sod_qty"); writer.WriteValue((decimal?)sod_qty); }
            // The enum is converted to UInt64 for writing, mirroring the unsigned parse in
            // LoadFromJson.
            if (new_sod_price_type != null) { writer.WritePropertyName("new_sod_price_type"); writer.WriteValue((UInt64)new_sod_price_type.Value); }
            if (working_days != null) { writer.WritePropertyName("working_days"); writer.WriteValue((int?)working_days); }
            if (settle_price_unit != null) { writer.WritePropertyName("settle_price_unit"); writer.WriteValue((decimal?)settle_price_unit); }
            if (session_roll_time != null) { writer.WritePropertyName("session_roll_time"); writer.WriteValue((ulong?)session_roll_time); }
            writer.WriteEndObject();
            return sw.ToString();
        }
    }

    /// <summary>
    /// A single position and price pair, read here as an element of new_open_pos_data; both values
    /// are decimals and either may be absent.
    /// </summary>
    internal class OpenPosData : TTMessageType.ITTMessage
    {
        public NullableDecimal position { get; set; }
        public NullableDecimal price { get; set; }

        public override string ToString()
        {
            return AsJson();
        }

        public override string AsJson()
        {
            // The wrapper suits standalone display; the parent's array writes OutputAsJson
            // instead, so nested entries carry no OpenPosData key.
            return "{\"OpenPosData\": " + OutputAsJson() + "}";
        }

        /// <summary>
        /// The parent calls this with the reader on the element's StartObject; returning at the
        /// element's EndObject lets the parent's array loop continue with the next token.
        /// </summary>
        public override void LoadFromJson(ref JsonTextReader reader)
        {
            var propertyName = string.Empty;

            while (reader.Read())
            {
                if (reader.TokenType == JsonToken.PropertyName)
                {
                    propertyName = reader.Value.ToString();
                    reader.Read();
                }

                var value = reader.Value?.ToString() ?? "";

                switch (reader.TokenType)
                {
                    // Both token types parse with NumberStyles.Float, so a position of 10 and a
                    // price of 99.25 each become decimals.
                    case JsonToken.Integer:
                    case JsonToken.Float:
                        if (propertyName == "position") { position = new NullableDecimal(Decimal.Parse(value, NumberStyles.Float)); continue; }
                        if (propertyName == "price") { price = new NullableDecimal(Decimal.Parse(value, NumberStyles.Float)); continue; }
                        break;
                    case JsonToken.Null:
                        if (propertyName == "position") { position = new NullableDecimal(null); continue; }
                        if (propertyName == "price") { price = new NullableDecimal(null); continue; }
                        break;
                    // Returns on this element's closing token without reading further, leaving the
                    // next token for the parent's array loop.
                    case JsonToken.EndObject:
                        return;
                    // Nested objects and arrays inside an element are skipped whole so their
                    // closing tokens cannot end this element early.
                    case JsonToken.StartObject:
                        reader.Skip();
                        break;
                    case JsonToken.StartArray:
                        reader.Skip();
                        break;
                    default:
                        break;
                }
            }
        }

        /// <summary>
        /// Writes position and price only when set, so an entry holding just a price gives an
        /// object with a single price property.
        /// </summary>
        public override string OutputAsJson()
        {
            var sw = new StringWriter();
            var writer = new JsonTextWriter(sw);
            writer.WriteStartObject();
            if (position != null) { writer.WritePropertyName("position"); writer.WriteValue((decimal?)position); }
            if (price != null) { writer.WritePropertyName("price"); writer.WriteValue((decimal?)price); }
            writer.WriteEndObject();
            return sw.ToString();
        }
    }
}
