/*
 * Holds one fill's six fields as nullable wrapper objects and moves them between JSON text, a JSON
 * token stream and a protobuf message. LoadFromJson pulls tokens until the closing brace of the
 * current object, choosing a branch first by token type and then by property name. OutputAsJson
 * writes a property only when its wrapper reference is non-null, and AsJson and ToString nest that
 * output under the type name. LoadFromProtobuf assigns a wrapper to every property, so after it
 * runs OutputAsJson writes all six property names.
 */
using System;
using System.Text;
using Newtonsoft.Json;
using galrotor.order;

namespace braredex
{
    namespace messages
    {
        namespace order
        {
            class FillsGrp : TTMessageType.ITTMessage
            {
                /// <summary>
                /// Each property has two empty states: a null reference, which OutputAsJson omits,
                /// and a wrapper built from null, which still produces the property name in the
                /// output.
                /// </summary>
                public NullableString fill_exec_id { get; set; }
                public NullableDecimal fill_px { get; set; }
                public NullableDecimal fill_qty { get; set; }
                public NullableInt32 fill_liquidity_ind { get; set; }
                public NullableString fill_trading_venue_trade_id_code { get; set; }
                public NullableString fill_unique_exec_id { get; set; }
                public override string ToString()
                {
                    return AsJson();
                }

                /// <summary>
                /// Returns JSON representation with message type name
                /// </summary>
                /// <returns>String</returns>
                public override string AsJson()
                {
                    return "{\"FillsGrp\": " + OutputAsJson() + "}";
                }

                /// <summary>
                /// JSON Deserializer
                /// </summary>
                /// <param name="reader">JsonTextReader used to read the input JSON</param>
                public override void LoadFromJson(ref JsonTextReader reader)
                {
                    // fieldName carries over between loop passes, so each value token is matched
                    // against the most recently read property name.
                    String fieldName = String.Empty;

                    // Each pass handles one value. A property name is consumed together with its
                    // value by the extra Read below, so the switch always sees the value token.
                    while (reader.Read())
                    {
                        if (reader.TokenType == JsonToken.PropertyName)
                        {
                            fieldName = reader.Value.ToString();
                            // Moves from the name to its value so that the switch tests the
                            // value's token type, not PropertyName.
                            reader.Read();
                        }
                        // A Null token yields an empty string here, but the Null branch never
                        // parses it, so the empty string is never handed to a parser.
                        String value = (reader.Value != null) ? reader.Value.ToString() : "";

                        switch (reader.TokenType)
                        {

                            // Only the three text fields are set from String tokens. A quoted
                            // number such as "fill_px": "1.5" matches no case and leaves fill_px
                            // unchanged.
                            case JsonToken.String:
                                switch (fieldName)
                                {
                                    case "fill_exec_id":
                                        fill_exec_id = new NullableString(value);
                                        break;
                                    case "fill_trading_venue_trade_id_code":
                                        fill_trading_venue_trade_id_code = new NullableString(value);
                                        break;
                                    case "fill_unique_exec_id":
                                        fill_unique_exec_id = new NullableString(value);
                                        break;
                                }
                                break;

                            // Float and Integer tokens share one path. NumberStyles.Float lets
                            // decimal.Parse accept exponent text, for example "1E-05" for a small
                            // double, which becomes 0.00001m. int.Parse for fill_liquidity_ind
                            // throws FormatException on a Float token such as 2.5.
                            case JsonToken.Float:
                            case JsonToken.Integer:
                                switch (fieldName)
                                {
                                    case "fill_px":
                                        fill_px = new NullableDecimal(decimal.Parse(value, System.Globalization.NumberStyles.Float));
                                        break;

                                    case "fill_qty":
                                        fill_qty = new NullableDecimal(decimal.Parse(value, System.Globalization.NumberStyles.Float));
                                        break;

                                    case "fill_liquidity_ind":
                                        fill_liquidity_ind = new NullableInt32(int.Parse(value));
                                        break;

                                }

                                break;

                            // A JSON null is stored as a wrapper holding null rather than a null
                            // reference, so the property is still written on the next
                            // OutputAsJson.
                            case JsonToken.Null:
                                switch (fieldName)
                                {
                                    case "fill_exec_id":
                                        fill_exec_id = new NullableString(null);
                                        break;

                                    case "fill_px":
                                        fill_px = new NullableDecimal(null);
                                        break;

                                    case "fill_qty":
                                        fill_qty = new NullableDecimal(null);
                                        break;

                                    case "fill_liquidity_ind":
                                        fill_liquidity_ind = new NullableInt32(null);
                                        break;

                                    case "fill_trading_venue_trade_id_code":
                                        fill_trading_venue_trade_id_code = new NullableString(null);
                                        break;

                                    case "fill_unique_exec_id":
                                        fill_unique_exec_id = new NullableString(null);
                                        break;
                                }
                                break;

                            // Nested objects and arrays are skipped whole in the default branch,
                            // so the first EndObject reached here belongs to this object itself.
                            case JsonToken.EndObject:
                                return; // Done with this object

                            // Skip consumes a nested object or array through its matching end
                            // token, so its EndObject cannot end this loop early. Any other token
                            // type, such as Boolean, is ignored.
                            default:
                                if (reader.TokenType == JsonToken.StartObject)
                                {
                                    reader.Skip();
                                }
                                else if (reader.TokenType == JsonToken.StartArray)
                                {
                                    reader.Skip();
                                }
                                break;
                        }

                    }
                }

                /// <summary>
                /// Properties are written in a fixed order, and those whose reference is null are
                /// left out. The result is a bare object without the type name; AsJson adds that
                /// name.
                /// </summary>
                public override string OutputAsJson()
                {
                    StringBuilder sb = new StringBuilder();
                    JsonWriter writer = new JsonTextWriter(new System.IO.StringWriter(sb));
                    writer.WriteStartObject();
                    if (fill_exec_id != null)
                    {
                        writer.WritePropertyName("fill_exec_id");
                        writer.WriteValue((string)fill_exec_id);
                    }
                    if (fill_px != null)
                    {
                        writer.WritePropertyName("fill_px");
                        writer.WriteValue((decimal?)fill_px);
                    }
                    if (fill_qty != null)
                    {
                        writer.WritePropertyName("fill_qty");
                        writer.WriteValue((decimal?)fill_qty);
                    }
                    if (fill_liquidity_ind != null)
                    {
                        writer.WritePropertyName("fill_liquidity_ind");
                        writer.WriteValue((int?)fill_liquidity_ind);
                    }
                    if (fill_trading_venue_trade_id_code != null)
                    {
                        writer.WritePropertyName("fill_trading_venue_trade_id_code");
                        writer.WriteValue((string)fill_trading_venue_trade_id_code);
                    }
                    if (fill_unique_exec_id != null)
                    {
                        writer.WritePropertyName("fill_unique_exec_id");
                        writer.WriteValue((string)fill_unique_exec_id);
                    }
                    writer.WriteEndObject();
                    return sb.ToString();
                }

                /// <summary>
                /// Every property is overwritten. A field the protobuf message lacks becomes a
                /// wrapper of null, so a value from an earlier load never survives a reload.
                /// </summary>
                public void LoadFromProtobuf(galrotor.order.FillsGrp protoMsg)
                {
                    // The Has flags decide presence, so a field set to its default value, such as
                    // zero, is still copied as a value.
                    if (protoMsg.HasFillExecId)
                    {
                        this.fill_exec_id = new NullableString(protoMsg.FillExecId);
                    }
                    else
                    {
                        this.fill_exec_id = new NullableString(null);
                    }
                    if (protoMsg.HasFillPx)
                    {
                        this.fill_px = new NullableDecimal((decimal)protoMsg.FillPx);
                    }
                    else
                    {
                        this.fill_px = new NullableDecimal(null);
                    }
                    if (protoMsg.HasFillQty)
                    {
                        this.fill_qty = new NullableDecimal((decimal)protoMsg.FillQty);
                    }
                    else
                    {
                        this.fill_qty = new NullableDecimal(null);
                    }
                    if (protoMsg.HasFillLiquidityInd)
                    {
                        this.fill_liquidity_ind = new NullableInt32(protoMsg.FillLiquidityInd);
                    }
                    else
                    {
                        this.fill_liquidity_ind = new NullableInt32(null);
                    }
                    if (protoMsg.HasFillTradingVenueTradeIdCode)
                    {
                        this.fill_trading_venue_trade_id_code = new NullableString(protoMsg.FillTradingVenueTradeIdCode);
                    }
                    else
                    {
                        this.fill_trading_venue_trade_id_code = new NullableString(null);
                    }
                    if (protoMsg.HasFillUniqueExecId)
                    {
                        this.fill_unique_exec_id = new NullableString(protoMsg.FillUniqueExecId);
                    }
                    else
                    {
                        this.fill_unique_exec_id = new NullableString(null);
                    }
                }

            }
        }
    }

}
