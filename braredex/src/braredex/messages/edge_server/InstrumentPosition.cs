/*
 * Converts one instrument's position figures between JSON text and typed properties. LoadFromJson
 * walks a Newtonsoft token stream field by field. It parses numbers into the nullable wrapper
 * properties and builds open_pos_data by handing each array element to OpenPosData.LoadFromJson.
 * OutputAsJson writes the same fields back, leaving out null ones, and AsJson and ToString wrap
 * that text under an InstrumentPosition key. The reader is passed by reference into the nested
 * loaders, so each loader must stop exactly on its own closing brace for the outer loop to resume
 * in the right place.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace braredex.messages.edge_server
{
    /// <summary>
    /// Properties start as null, and LoadFromJson assigns only the ones whose names it meets. A
    /// message that lacks a field keeps whatever value that property already had, so loading into a
    /// reused instance mixes old and new values.
    /// </summary>
    class InstrumentPosition : TTMessageType.ITTMessage
    {
        public NullableUInt64 instrument_id { get; set; }
        public NullableDecimal sod { get; set; }
        public NullableDecimal buys { get; set; }
        public NullableDecimal sells { get; set; }
        public NullableDecimal average_buy_price { get; set; }
        public NullableDecimal average_sell_price { get; set; }
        public NullableDecimal revenue { get; set; }
        public NullableDecimal sod_price { get; set; }
        /// <summary>
        /// The enum travels as its number: OutputAsJson writes it as UInt64, and LoadFromJson casts
        /// the parsed UInt64 back.
        /// </summary>
        public SODPriceType? sod_price_type { get; set; }
        public NullableDecimal open_avg_price { get; set; }
        public NullableDecimal realized_pl { get; set; }
        /// <summary>
        /// LoadFromJson fills this only from a JSON array of objects; OutputAsJson writes it only
        /// when it has at least one element.
        /// </summary>
        public juno_up.OpenPosData[] open_pos_data { get; set; }
        public NullableInt32 working_days { get; set; }
        public NullableDecimal settle_price_unit { get; set; }

        public override String ToString()
        {
            return AsJson();
        }

        public override String AsJson()
        {
            // An instance with only instrument_id 7 set gives {"InstrumentPosition":
            // {"instrument_id":7}}.
            return "{\"InstrumentPosition\": " + OutputAsJson() + "}";
        }
        /// <summary>
        /// The reader must already sit on this object's StartObject token. The loop skips any
        /// StartObject it reads itself as a nested object, so entering one token earlier would skip
        /// the whole message. The method returns with the reader on this object's EndObject.
        /// </summary>
        public override void LoadFromJson(ref Newtonsoft.Json.JsonTextReader reader)
        {
            String field_name = String.Empty;
            while (reader.Read())
            {
                if (reader.TokenType == Newtonsoft.Json.JsonToken.PropertyName)
                {
                    // field_name is kept across iterations; the extra Read moves onto the value
                    // token, which the switch below then handles.
                    field_name = reader.Value.ToString();
                    reader.Read();
                }
                // Tokens such as Null, StartObject and StartArray carry no value, so field_value
                // is empty for them and is only used in the number branch.
                String field_value = reader.Value != null ? reader.Value.ToString() : "";
                switch (reader.TokenType)
                {
                    // Only number tokens assign these fields. A quoted number such as "5" is a
                    // String token with no case here, so it is ignored, and so is any number whose
                    // name is not listed.
                    case Newtonsoft.Json.JsonToken.Integer:
                    case Newtonsoft.Json.JsonToken.Float:
                        switch (field_name)
                        {
                            case "instrument_id":
                                // A Float token for this field, such as 7.5, gives text that
                                // UInt64.Parse rejects, and the FormatException leaves the method.
                                this.instrument_id = new NullableUInt64(UInt64.Parse(field_value));
                                break;
                            case "working_days":
                                this.working_days = new NullableInt32(Int32.Parse(field_value));
                                break;
                            case "sod_price_type":
                                // The cast accepts any number, whether or not SODPriceType
                                // declares a member with that value.
                                this.sod_price_type = (SODPriceType)UInt64.Parse(field_value);
                                break;
                            case "sod":
                                // NumberStyles.Float allows a sign, a decimal point and an
                                // exponent. A Float token of 0.00001 arrives as the text "1E-05"
                                // and still parses to 0.00001.
                                this.sod = new NullableDecimal(Decimal.Parse(field_value, System.Globalization.NumberStyles.Float));
                                break;
                            case "buys":
                                this.buys = new NullableDecimal(Decimal.Parse(field_value, System.Globalization.NumberStyles.Float));
                                break;
                            case "sells":
                                this.sells = new NullableDecimal(Decimal.Parse(field_value, System.Globalization.NumberStyles.Float));
                                break;
                            case "average_buy_price":
                                this.average_buy_price = new NullableDecimal(Decimal.Parse(field_value, System.Globalization.NumberStyles.Float));
                                break;
                            case "average_sell_price":
                                this.average_sell_price = new NullableDecimal(Decimal.Parse(field_value, System.Globalization.NumberStyles.Float));
                                break;
                            case "revenue":
                                this.revenue = new NullableDecimal(Decimal.Parse(field_value, System.Globalization.NumberStyles.Float));
                                break;
                            case "sod_price":
                                this.sod_price = new NullableDecimal(Decimal.Parse(field_value, System.Globalization.NumberStyles.Float));
                                break;
                            case "open_avg_price":
                                this.open_avg_price = new NullableDecimal(Decimal.Parse(field_value, System.Globalization.NumberStyles.Float));
                                break;
                            case "realized_pl":
                                this.realized_pl = new NullableDecimal(Decimal.Parse(field_value, System.Globalization.NumberStyles.Float));
                                break;
							case "settle_price_unit":
								this.settle_price_unit = new NullableDecimal(Decimal.Parse(field_value, System.Globalization.NumberStyles.Float));
								break;
                        }
                        break;
                    // An explicit JSON null stores a wrapper holding null rather than leaving the
                    // property as it was. open_pos_data has no case here, so a null for it changes
                    // nothing.
                    case Newtonsoft.Json.JsonToken.Null:
                        switch (field_name)
                        {
                            case "instrument_id":
                                this.instrument_id = new NullableUInt64((UInt64?)null);
                                break;
                            case "working_days":
                                this.working_days = new NullableInt32((Int32?)null);
                                break;
                            case "sod_price_type":
                                this.sod_price_type = null;
                                break;
                            case "sod":
                                this.sod = new NullableDecimal((Decimal?)null);
                                break;
                            case "buys":
                                this.buys = new NullableDecimal((Decimal?)null);
                                break;
                            case "sells":
                                this.sells = new NullableDecimal((Decimal?)null);
                                break;
                            case "average_buy_price":
                                this.average_buy_price = new NullableDecimal((Decimal?)null);
                                break;
                            case "average_sell_price":
                                this.average_sell_price = new NullableDecimal((Decimal?)null);
                                break;
                            case "revenue":
                                this.revenue = new NullableDecimal((Decimal?)null);
                                break;
                            case "sod_price":
                                this.sod_price = new NullableDecimal((Decimal?)null);
                                break;
                            case "open_avg_price":
                                this.open_avg_price = new NullableDecimal((Decimal?)null);
                                break;
                            case "realized_pl":
                                this.realized_pl = new NullableDecimal((Decimal?)null);
                                break;
							case "settle_price_unit":
								this.settle_price_unit = new NullableDecimal((Decimal?)null);
								break;
                        }
                        break;
                    // Nested objects are skipped and arrays are consumed whole, so the first
                    // EndObject reached at this level is this object's own.
                    case Newtonsoft.Json.JsonToken.EndObject:
                        return;
                    case Newtonsoft.Json.JsonToken.StartObject:
                        // Skip moves to the nested object's matching end, so its EndObject never
                        // reaches the return above.
                        reader.Skip();
                        break;
                    case Newtonsoft.Json.JsonToken.StartArray:
                        switch (field_name)
                        {
                            case "open_pos_data":
                                // A new list is built each time, so a repeated open_pos_data key
                                // replaces the earlier array.
                                List<juno_up.OpenPosData> open_pos_dataList = new List<juno_up.OpenPosData>();
                                // Elements that are not objects are read past and dropped. The
                                // loop stops on EndArray, or early if the input runs out.
                                while (reader.TokenType != Newtonsoft.Json.JsonToken.EndArray)
                                {
                                    if (!reader.Read()) break;
                                    if (reader.TokenType == Newtonsoft.Json.JsonToken.StartObject)
                                    {
                                        juno_up.OpenPosData item = new juno_up.OpenPosData();
                                        // The item loader starts on this StartObject and returns
                                        // on the item's EndObject, so the next Read here lands on
                                        // the next element or on EndArray.
                                        item.LoadFromJson(ref reader);
                                        open_pos_dataList.Add(item);
                                    }
                                }
                                // An empty JSON array [] yields a zero-length array, not null.
                                this.open_pos_data = open_pos_dataList.ToArray();
                                break;
                            default:
                                // Any other array is skipped whole, so its contents cannot be
                                // mistaken for fields of this object.
                                reader.Skip();
                                break;
                        }
                        break;
                }
            }
        }
        /// <summary>
        /// Writes a compact object with the fields in a fixed order and omits every null property.
        /// Field order therefore does not follow the order in which LoadFromJson read them.
        /// </summary>
        public override String OutputAsJson()
        {
            System.IO.StringWriter sw = new System.IO.StringWriter();
            using (Newtonsoft.Json.JsonWriter writer = new Newtonsoft.Json.JsonTextWriter(sw))
            {
                writer.WriteStartObject();
                if (this.instrument_id != null)
                {
                    writer.WritePropertyName("instrument_id");
                    writer.WriteValue((UInt64?)this.instrument_id);
                }
                if (this.sod != null)
                {
                    writer.WritePropertyName("sod");
                    writer.WriteValue((Decimal?)this.sod);
                }
                if (this.buys != null)
                {
                    writer.WritePropertyName("buys");
                    writer.WriteValue((Decimal?)this.buys);
                }
                if (this.sells != null)
                {
                    writer.WritePropertyName("sells");
                    writer.WriteValue((Decimal?)this.sells);
                }
                if (this.average_buy_price != null)
                {
                    writer.WritePropertyName("average_buy_price");
                    writer.WriteValue((Decimal?)this.average_buy_price);
                }
                if (this.average_sell_price != null)
                {
                    writer.WritePropertyName("average_sell_price");
                    writer.WriteValue((Decimal?)this.average_sell_price);
                }
                if (this.revenue != null)
                {
                    writer.WritePropertyName("revenue");
                    writer.WriteValue((Decimal?)this.revenue);
                }
                if (this.sod_price != null)
                {
                    writer.WritePropertyName("sod_price");
                    writer.WriteValue((Decimal?)this.sod_price);
                }
                if (this.sod_price_type != null)
                {
                    writer.WritePropertyName("sod_price_type");
                    writer.WriteValue((UInt64?)this.sod_price_type.Value);
                }
                if (this.open_avg_price != null)
                {
                    writer.WritePropertyName("open_avg_price");
                    writer.WriteValue((Decimal?)this.open_avg_price);
                }
                if (this.realized_pl != null)
                {
                    writer.WritePropertyName("realized_pl");
                    writer.WriteValue((Decimal?)this.realized_pl);
                }
                // Both a null and an empty array are left out, so an input holding
                // "open_pos_data": [] is written back without that key.
                if (this.open_pos_data != null && this.open_pos_data.Length > 0)
                {
                    writer.WritePropertyName("open_pos_data");
                    writer.WriteStartArray();
                    foreach (juno_up.OpenPosData item in this.open_pos_data)
                    {
                        // WriteRawValue inserts each item's JSON text as it is, without escaping,
                        // relying on OpenPosData.OutputAsJson returning one complete object.
                        writer.WriteRawValue(item.OutputAsJson());
                    }
                    writer.WriteEndArray();
                }
                if (this.working_days != null)
                {
                    writer.WritePropertyName("working_days");
                    writer.WriteValue((Int32?)this.working_days);
                }
				if (this.settle_price_unit != null)
				{
					writer.WritePropertyName("settle_price_unit");
					writer.WriteValue((Decimal?)this.settle_price_unit);
				}
                writer.WriteEndObject();
                return sw.ToString();
            }
        }
    }
}
