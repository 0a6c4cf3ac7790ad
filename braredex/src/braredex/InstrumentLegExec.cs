/*
 * Holds one executed leg of a multi-leg instrument and moves it between three forms: a JSON object
 * read token by token, a JSON string that carries only the set properties, and a protobuf message.
 * LoadFromJson and LoadFromProtobuf fill the same four properties, and OutputAsJson reads them
 * back. AsJson and ToString return that output wrapped under the type name. The protobuf loader
 * overwrites every property. The JSON loader changes only the properties it finds with a numeric
 * or null value, so any others keep their earlier values.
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
            /// <summary>
            /// Executed leg of a multi-leg instrument, adding a ratio quantity in place of the leg
            /// quantity.
            /// </summary>
            class InstrumentLegExec : TTMessageType.ITTMessage
            {
                public NullableUInt64 instrument_id { get; set; }
                public NullableDecimal leg_price { get; set; }
                public NullableUInt64 leg_ratio_qty { get; set; }
                public OrderSide? leg_side { get; set; }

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
                    // Wraps the bare object under the type name, so an instance holding only
                    // instrument_id 5 prints as {"InstrumentLegExec": {"instrument_id":5}}.
                    return "{\"InstrumentLegExec\": " + OutputAsJson() + "}";
                }

                /// <summary>
                /// JSON Deserializer
                /// </summary>
                /// <param name="reader">JsonTextReader used to read the input JSON</param>
                public override void LoadFromJson(ref JsonTextReader reader)
                {
                    // Keeps the most recent property name across loop passes, so each value token
                    // is matched to the name read before it.
                    String fieldName = String.Empty;

                    // The reader should already be on this object's StartObject or inside it. A
                    // StartObject read here is taken as a nested value and skipped whole.
                    while (reader.Read())
                    {
                        if (reader.TokenType == JsonToken.PropertyName)
                        {
                            fieldName = reader.Value.ToString();
                            // Moves onto the property's value so the name and its value are
                            // handled in the same pass.
                            reader.Read();
                        }
                        // A JSON null has no value and gives an empty string here. The null branch
                        // never parses it.
                        String value = (reader.Value != null) ? reader.Value.ToString() : "";

                        switch (reader.TokenType)
                        {

                            // Floats and integers share one branch. A leg_price of 1.5 arrives as
                            // a Float token, and an integral price as an Integer token; both go
                            // through decimal.Parse.
                            case JsonToken.Float:
                            case JsonToken.Integer:
                                switch (fieldName)
                                {
                                    case "instrument_id":
                                        // UInt64.Parse throws on negative or fractional numbers,
                                        // which arrive through this shared numeric branch.
                                        instrument_id = new NullableUInt64(UInt64.Parse(value));
                                        break;

                                    case "leg_ratio_qty":
                                        leg_ratio_qty = new NullableUInt64(UInt64.Parse(value));
                                        break;

                                    case "leg_side":
                                        // Cast without range checking; unknown side numbers pass
                                        // through unchanged.
                                        leg_side = (OrderSide?)(UInt64.Parse(value));
                                        break;

                                    case "leg_price":
                                        // NumberStyles.Float accepts a decimal point and an
                                        // exponent, so the text "1.5E2" parses to 150.
                                        leg_price = new NullableDecimal(decimal.Parse(value, System.Globalization.NumberStyles.Float));
                                        break;

                                }

                                // A numeric value under a name not listed above is read and
                                // dropped without error.
                                break;

                            // A JSON null sets a wrapper holding null, while the side becomes a
                            // plain null.
                            case JsonToken.Null:
                                switch (fieldName)
                                {
                                    case "instrument_id":
                                        instrument_id = new NullableUInt64(null);
                                        break;

                                    case "leg_ratio_qty":
                                        leg_ratio_qty = new NullableUInt64(null);
                                        break;

                                    case "leg_side":
                                        leg_side = null;
                                        break;

                                    case "leg_price":
                                        leg_price = new NullableDecimal(null);
                                        break;

                                }
                                break;

                            case JsonToken.EndObject:
                                return; // Done with this object

                            // Strings, booleans and other scalar tokens also land here and are
                            // ignored. For example, "leg_side": "Buy" leaves leg_side unchanged.
                            default:
                                // Unknown nested values are skipped in full so parsing resumes at
                                // this object's next property.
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

                public override string OutputAsJson()
                {
                    StringBuilder sb = new StringBuilder();
                    // The writer appends straight into sb, which then holds a single object. Its
                    // properties are written in a fixed order: instrument_id, leg_price,
                    // leg_ratio_qty, leg_side.
                    JsonWriter writer = new JsonTextWriter(new System.IO.StringWriter(sb));
                    writer.WriteStartObject();
                    // Each property is written only when it does not compare equal to null. An
                    // instance with nothing set therefore produces an empty object.
                    if (instrument_id != null)
                    {
                        writer.WritePropertyName("instrument_id");
                        writer.WriteValue((ulong?)instrument_id);
                    }
                    if (leg_price != null)
                    {
                        writer.WritePropertyName("leg_price");
                        writer.WriteValue((decimal?)leg_price);
                    }
                    if (leg_ratio_qty != null)
                    {
                        writer.WritePropertyName("leg_ratio_qty");
                        writer.WriteValue((ulong?)leg_ratio_qty);
                    }
                    if (leg_side != null)
                    {
                        writer.WritePropertyName("leg_side");
                        // The side is written as its numeric value rather than its name.
                        writer.WriteValue((UInt64)leg_side);
                    }
                    writer.WriteEndObject();
                    // Returns the object alone, without the type-name wrapper that AsJson adds.
                    return sb.ToString();
                }

                /// <summary>
                /// All fields are reset when absent, including the side.
                /// </summary>
                public void LoadFromProtobuf(galrotor.order.InstrumentLegExec protoMsg)
                {
                    // The Has flags tell a missing field apart from one set to its default, so a
                    // sent instrument id of 0 is kept as 0, not null.
                    if (protoMsg.HasInstrumentId)
                    {
                        this.instrument_id = new NullableUInt64(protoMsg.InstrumentId);
                    }
                    else
                    {
                        this.instrument_id = new NullableUInt64(null);
                    }
                    if (protoMsg.HasLegPrice)
                    {
                        // Double to decimal conversion throws for values outside decimal range and
                        // may expose binary rounding.
                        this.leg_price = new NullableDecimal((decimal)protoMsg.LegPrice);
                    }
                    else
                    {
                        this.leg_price = new NullableDecimal(null);
                    }
                    if (protoMsg.HasLegRatioQty)
                    {
                        this.leg_ratio_qty = new NullableUInt64(protoMsg.LegRatioQty);
                    }
                    else
                    {
                        this.leg_ratio_qty = new NullableUInt64(null);
                    }
                    if (protoMsg.HasLegSide)
                    {
                        // The protobuf side value is converted straight to OrderSide, so an absent
                        // side and a sent side stay distinct.
                        this.leg_side = (OrderSide?)protoMsg.LegSide;
                    }
                    else
                    {
                        this.leg_side = null;
                    }
                }

            }
        }
    }

}
