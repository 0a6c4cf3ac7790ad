/*
 * Holds the optional fields of a quote request (identifiers, account, instrument, side, quantity,
 * timing, source, market and flags) and converts them to and from JSON. OutputAsJson writes one
 * flat object with only the members that are set, embedding the user_parameters object's own JSON,
 * and AsJson wraps it under the class name. LoadFromJson reads the flat form token by token,
 * pairing each value with the last property name. It hands a nested user_parameters object to
 * UserParameters.LoadFromJson on the same reader, passed by reference, so that call's final
 * position decides where this loop resumes.
 */
using System;
using System.Linq;
using System.Net.Http;
using System.Diagnostics.CodeAnalysis;
using System.Xml.Serialization;
using System.IO;
using Google.ProtocolBuffers;
using galrotor.order;
using Newtonsoft.Json;
using core_wrapper;

namespace braredex.messages.order {
    internal class QuoteRequest : TTMessageType.ITTMessage {

        public NullableString sender_sub_id { get; set; }

        public NullableString sender_location_id { get; set; }

        public NullableString request_id { get; set; }

        public NullableString appl_id { get; set; }

        public NullableUInt64 cl_ord_id { get; set; }

        public NullableString account { get; set; }

        public NullableUInt64 instrument_id { get; set; }

        /// <summary>
        /// side, source and market_id are nullable enums tested with HasValue; the wrapper-typed
        /// members are tested for a null reference instead.
        /// </summary>
        public OrderSide? side { get; set; }

        public NullableDecimal order_qty { get; set; }

        public NullableUInt64 user_id { get; set; }

        public NullableUInt64 account_id { get; set; }

        public NullableUInt64 connection_id { get; set; }

        public NullableUInt64 time_sent { get; set; }

        /// <summary>
        /// This is the only member holding another message, and it is read and written as a nested
        /// JSON object.
        /// </summary>
        public UserParameters user_parameters { get; set; }

        public OrderSource? source { get; set; }

        public NullableString security_desc { get; set; }

        /// <summary>
        /// Plain nullable bools: a null leaves the field out of the JSON output.
        /// </summary>
        public bool? manual_order_indicator { get; set; }

        public MarketId? market_id { get; set; }

        public NullableUInt64 broker_id { get; set; }

        public bool? mock { get; set; }

        public bool? indication_of_interest { get; set; }

        public override string ToString()
        {
            return AsJson();
        }

        public override string AsJson()
        {
            return "{\"QuoteRequest\": " + OutputAsJson() + "}";
        }

        /// <summary>
        /// The reader must already sit on this object's opening brace. On a fresh reader the first
        /// Read returns that brace, and the StartObject branch (tag still empty) skips the whole
        /// object, leaving every member unset.
        /// </summary>
        public override void LoadFromJson(ref JsonTextReader reader)
        {
            string tag = string.Empty;
            while (reader.Read())
            {
                if (reader.TokenType == JsonToken.PropertyName)
                {
                    tag = reader.Value.ToString();
                    reader.Read();
                }

                string value = reader.Value != null ? reader.Value.ToString() : "";

                switch(reader.TokenType)
                {
                	case JsonToken.Integer:
                    case JsonToken.Float:
						// Every integer id is parsed as UInt64, so a negative value or one beyond
						// UInt64.MaxValue throws OverflowException.
						if (tag == "cl_ord_id")
						{
							this.cl_ord_id = new NullableUInt64(UInt64.Parse(value));
						}
						else if (tag == "instrument_id")
						{
							this.instrument_id = new NullableUInt64(UInt64.Parse(value));
						}
						else if (tag == "user_id")
						{
							this.user_id = new NullableUInt64(UInt64.Parse(value));
						}
						else if (tag == "account_id")
						{
							this.account_id = new NullableUInt64(UInt64.Parse(value));
						}
						else if (tag == "connection_id")
						{
							this.connection_id = new NullableUInt64(UInt64.Parse(value));
						}
						else if (tag == "time_sent")
						{
							this.time_sent = new NullableUInt64(UInt64.Parse(value));
						}
						else if (tag == "broker_id")
						{
							this.broker_id = new NullableUInt64(UInt64.Parse(value));
						}
						else if (tag == "side")
						{
							// The enum casts accept any non-negative number, including numbers the
							// enum does not name.
							this.side = (OrderSide) UInt64.Parse(value);
						}
						else if (tag == "source")
						{
							this.source = (OrderSource) UInt64.Parse(value);
						}
						else if (tag == "market_id")
						{
							this.market_id = (MarketId) UInt64.Parse(value);
						}
						else if (tag == "order_qty")
						{
							// Float style accepts the exponent form a double may render in, so
							// 1E-05 parses to 0.00001.
							this.order_qty = new NullableDecimal(Decimal.Parse(value, System.Globalization.NumberStyles.Float));
						}
						break;
                	case JsonToken.Boolean:
						if (tag == "manual_order_indicator")
						{
							// A boolean token's value is a bool whose text is True or False, and
							// Boolean.Parse accepts that, so the trip through the string loses
							// nothing.
							this.manual_order_indicator = Boolean.Parse(value);
						}
						else if (tag == "mock")
						{
							this.mock = Boolean.Parse(value);
						}
						else if (tag == "indication_of_interest")
						{
							this.indication_of_interest = Boolean.Parse(value);
						}
						break;
                	case JsonToken.Null:
						if (tag == "sender_sub_id")
						{
							this.sender_sub_id = new NullableString((String) null);
						}
						else if (tag == "sender_location_id")
						{
							this.sender_location_id = new NullableString((String) null);
						}
						else if (tag == "request_id")
						{
							this.request_id = new NullableString((String) null);
						}
						else if (tag == "appl_id")
						{
							this.appl_id = new NullableString((String) null);
						}
						else if (tag == "account")
						{
							this.account = new NullableString((String) null);
						}
						else if (tag == "security_desc")
						{
							this.security_desc = new NullableString((String) null);
						}
						else if (tag == "manual_order_indicator")
						{
							this.manual_order_indicator = (Boolean?) null;
						}
						else if (tag == "mock")
						{
							this.mock = (Boolean?) null;
						}
						else if (tag == "indication_of_interest")
						{
							this.indication_of_interest = (Boolean?) null;
						}
						else if (tag == "cl_ord_id")
						{
							this.cl_ord_id = new NullableUInt64((UInt64?) null);
						}
						else if (tag == "instrument_id")
						{
							this.instrument_id = new NullableUInt64((UInt64?) null);
						}
						else if (tag == "user_id")
						{
							this.user_id = new NullableUInt64((UInt64?) null);
						}
						else if (tag == "account_id")
						{
							this.account_id = new NullableUInt64((UInt64?) null);
						}
						else if (tag == "connection_id")
						{
							this.connection_id = new NullableUInt64((UInt64?) null);
						}
						else if (tag == "time_sent")
						{
							this.time_sent = new NullableUInt64((UInt64?) null);
						}
						else if (tag == "broker_id")
						{
							this.broker_id = new NullableUInt64((UInt64?) null);
						}
						else if (tag == "side")
						{
							this.side = (OrderSide?) null;
						}
						else if (tag == "source")
						{
							this.source = (OrderSource?) null;
						}
						else if (tag == "market_id")
						{
							this.market_id = (MarketId?) null;
						}
						else if (tag == "order_qty")
						{
							this.order_qty = new NullableDecimal((Decimal?) null);
						}
						else if (tag == "user_parameters")
						{
							// A JSON null clears user_parameters to a null reference, unlike the
							// wrapper members, so OutputAsJson then omits it entirely.
							this.user_parameters = (UserParameters) null;
						}
						break;
                    case JsonToken.EndObject:
                        return;
                    // Strings are accepted only for the six text members; a quoted id such as "17"
                    // matches no test here and is dropped.
                    case JsonToken.String:
						if (tag == "sender_sub_id")
						{
							this.sender_sub_id = new NullableString(value);
						}
						else if (tag == "sender_location_id")
						{
							this.sender_location_id = new NullableString(value);
						}
						else if (tag == "request_id")
						{
							this.request_id = new NullableString(value);
						}
						else if (tag == "appl_id")
						{
							this.appl_id = new NullableString(value);
						}
						else if (tag == "account")
						{
							this.account = new NullableString(value);
						}
						else if (tag == "security_desc")
						{
							this.security_desc = new NullableString(value);
						}
						break;
                    case JsonToken.StartObject:
						if (tag == "user_parameters")
						{
							// A fresh UserParameters replaces any previous one, so values from an
							// earlier load are not merged.
							this.user_parameters = new UserParameters();
							// The reader is passed on while it sits on the nested opening brace.
							// This loop's next Read then continues from wherever that call leaves
							// the reader.
							this.user_parameters.LoadFromJson(ref reader);
						}
						else
						{
	                        // Any other nested object is skipped whole so its inner property names
	                        // cannot be mistaken for this object's.
	                        reader.Skip();
						}
						break;
                    case JsonToken.StartArray:
                        // Skipping arrays keeps their elements from being paired with the stale
                        // tag.
                        reader.Skip();
                        break;
                }
            }
        }

        public override string OutputAsJson()
        {
            StringWriter sw = new StringWriter();
            JsonTextWriter writer = new JsonTextWriter(sw);
            writer.WriteStartObject();

            // Each member is written only if its wrapper reference is set. A wrapper created from
            // a JSON null still produces a property here, written through its conversion.
            if (this.sender_sub_id != null)
            {
                writer.WritePropertyName("sender_sub_id");
                writer.WriteValue((String) this.sender_sub_id);
            }

            if (this.sender_location_id != null)
            {
                writer.WritePropertyName("sender_location_id");
                writer.WriteValue((String) this.sender_location_id);
            }

            if (this.request_id != null)
            {
                writer.WritePropertyName("request_id");
                writer.WriteValue((String) this.request_id);
            }

            if (this.appl_id != null)
            {
                writer.WritePropertyName("appl_id");
                writer.WriteValue((String) this.appl_id);
            }

            if (this.cl_ord_id != null)
            {
                writer.WritePropertyName("cl_ord_id");
                writer.WriteValue((UInt64?) this.cl_ord_id);
            }

            if (this.account != null)
            {
                writer.WritePropertyName("account");
                writer.WriteValue((String) this.account);
            }

            if (this.instrument_id != null)
            {
                writer.WritePropertyName("instrument_id");
                writer.WriteValue((UInt64?) this.instrument_id);
            }

            if (this.side.HasValue)
            {
                writer.WritePropertyName("side");
                // Enums go out as their numeric value, matching the UInt64.Parse used on input.
                writer.WriteValue((UInt64) this.side.Value);
            }

            if (this.order_qty != null)
            {
                writer.WritePropertyName("order_qty");
                writer.WriteValue((Decimal?) this.order_qty);
            }

            if (this.user_id != null)
            {
                writer.WritePropertyName("user_id");
                writer.WriteValue((UInt64?) this.user_id);
            }

            if (this.account_id != null)
            {
                writer.WritePropertyName("account_id");
                writer.WriteValue((UInt64?) this.account_id);
            }

            if (this.connection_id != null)
            {
                writer.WritePropertyName("connection_id");
                writer.WriteValue((UInt64?) this.connection_id);
            }

            if (this.time_sent != null)
            {
                writer.WritePropertyName("time_sent");
                writer.WriteValue((UInt64?) this.time_sent);
            }

            if (this.user_parameters != null)
            {
                writer.WritePropertyName("user_parameters");
                // WriteRawValue inserts the nested object's JSON text as it is, not as an escaped
                // string, so it reads back through the StartObject branch.
                writer.WriteRawValue(this.user_parameters.OutputAsJson());
            }

            if (this.source.HasValue)
            {
                writer.WritePropertyName("source");
                writer.WriteValue((UInt64) this.source.Value);
            }

            if (this.security_desc != null)
            {
                writer.WritePropertyName("security_desc");
                writer.WriteValue((String) this.security_desc);
            }

            if (this.manual_order_indicator.HasValue)
            {
                writer.WritePropertyName("manual_order_indicator");
                // The HasValue test above keeps null out, so this writes a JSON true or false.
                writer.WriteValue(this.manual_order_indicator);
            }

            if (this.market_id.HasValue)
            {
                writer.WritePropertyName("market_id");
                writer.WriteValue((UInt64) this.market_id.Value);
            }

            if (this.broker_id != null)
            {
                writer.WritePropertyName("broker_id");
                writer.WriteValue((UInt64?) this.broker_id);
            }

            if (this.mock.HasValue)
            {
                writer.WritePropertyName("mock");
                writer.WriteValue(this.mock);
            }

            if (this.indication_of_interest.HasValue)
            {
                writer.WritePropertyName("indication_of_interest");
                writer.WriteValue(this.indication_of_interest);
            }

            writer.WriteEndObject();

            return sw.ToString();
        }
    }
}
