/*
 * Holds optional price-reasonability values (bid, ask, two crossing-level counts and a base price
 * type) and moves them between JSON text and a protobuf builder. OutputAsJson writes a flat object
 * with only the members that are set, and AsJson wraps that object under the class name.
 * LoadFromJson reads the flat form back token by token, and LoadToProtobuf copies set members onto
 * a builder supplied by the caller. The methods share only the five properties, so they can be
 * called in any order.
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
    internal class PriceReasonabilityInfo : TTMessageType.ITTMessage {

        public NullableDecimal bid { get; set; }

        public NullableDecimal ask { get; set; }

        public NullableInt32 crossing_levels { get; set; }

        /// <summary>
        /// A plain nullable enum rather than a wrapper: the writers test it with HasValue, while
        /// the wrapper-typed members are tested for a null reference.
        /// </summary>
        public PriceDeviationBasePriceType? base_price_type { get; set; }

        public NullableInt32 crossing_depth_levels { get; set; }

        public override string ToString()
        {
            return AsJson();
        }

        public override string AsJson()
        {
            // Example: with only bid set to 1.5 this returns {"PriceReasonabilityInfo":
            // {"bid":1.5}}. LoadFromJson fed this outer form assigns nothing, because the inner
            // object arrives as a StartObject token and is skipped.
            return "{\"PriceReasonabilityInfo\": " + OutputAsJson() + "}";
        }

        /// <summary>
        /// The reader must already sit on this object's opening brace. On a fresh reader the first
        /// Read returns that brace, and the StartObject branch skips the whole object, leaving
        /// every member unset.
        /// </summary>
        public override void LoadFromJson(ref JsonTextReader reader)
        {
            // tag keeps the last property name seen and is never cleared, so each value token is
            // matched against the name read just before it.
            string tag = string.Empty;
            while (reader.Read())
            {
                if (reader.TokenType == JsonToken.PropertyName)
                {
                    tag = reader.Value.ToString();
                    // Step from the name to its value so the switch below handles the value token
                    // on this same pass.
                    reader.Read();
                }

                // Null tokens have no value, hence the empty string; only the number branches read
                // value, and they never see a Null token.
                string value = reader.Value != null ? reader.Value.ToString() : "";

                switch(reader.TokenType)
                {
                	case JsonToken.Integer:
                    case JsonToken.Float:
						if (tag == "crossing_levels")
						{
							this.crossing_levels = new NullableInt32(Int32.Parse(value));
						}
						else if (tag == "crossing_depth_levels")
						{
							this.crossing_depth_levels = new NullableInt32(Int32.Parse(value));
						}
						else if (tag == "base_price_type")
						{
							// UInt64.Parse then cast: any non-negative integer is stored even if
							// the enum names no member for it, and a negative one throws
							// OverflowException.
							this.base_price_type = (PriceDeviationBasePriceType) UInt64.Parse(value);
						}
						else if (tag == "bid")
						{
							// NumberStyles.Float accepts a decimal point and an exponent, so a
							// value rendered as 1E-07 parses to 0.0000001.
							this.bid = new NullableDecimal(Decimal.Parse(value, System.Globalization.NumberStyles.Float));
						}
						else if (tag == "ask")
						{
							this.ask = new NullableDecimal(Decimal.Parse(value, System.Globalization.NumberStyles.Float));
						}
						break;
                	case JsonToken.Null:
						if (tag == "crossing_levels")
						{
							// A JSON null becomes a wrapper holding null, not a null reference, so
							// OutputAsJson still writes this property later.
							this.crossing_levels = new NullableInt32((Int32?) null);
						}
						else if (tag == "crossing_depth_levels")
						{
							this.crossing_depth_levels = new NullableInt32((Int32?) null);
						}
						else if (tag == "base_price_type")
						{
							this.base_price_type = (PriceDeviationBasePriceType?) null;
						}
						else if (tag == "bid")
						{
							this.bid = new NullableDecimal((Decimal?) null);
						}
						else if (tag == "ask")
						{
							this.ask = new NullableDecimal((Decimal?) null);
						}
						break;
                    // Returning here leaves the reader on this object's closing brace, so an
                    // enclosing loop continues from the token after it.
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

        public override string OutputAsJson()
        {
            StringWriter sw = new StringWriter();
            JsonTextWriter writer = new JsonTextWriter(sw);
            writer.WriteStartObject();

            // Only a null reference is left out; a wrapper holding null is still written through
            // its Decimal? conversion.
            if (this.bid != null)
            {
                writer.WritePropertyName("bid");
                writer.WriteValue((Decimal?) this.bid);
            }

            if (this.ask != null)
            {
                writer.WritePropertyName("ask");
                writer.WriteValue((Decimal?) this.ask);
            }

            if (this.crossing_levels != null)
            {
                writer.WritePropertyName("crossing_levels");
                writer.WriteValue((Int32?) this.crossing_levels);
            }

            if (this.base_price_type.HasValue)
            {
                writer.WritePropertyName("base_price_type");
                writer.WriteValue((UInt64) this.base_price_type.Value);
            }

            if (this.crossing_depth_levels != null)
            {
                writer.WritePropertyName("crossing_depth_levels");
                writer.WriteValue((Int32?) this.crossing_depth_levels);
            }

            writer.WriteEndObject();

            return sw.ToString();
        }

        /// <summary>
        /// Members that are unset here are not cleared on the builder, so anything the caller
        /// already set on it stays in the built message.
        /// </summary>
        public global::galrotor.order.PriceReasonabilityInfo LoadToProtobuf(global::galrotor.order.PriceReasonabilityInfo.Builder builder)
        {
            if (this.bid != null && this.bid.HasValue)
            { 
		       // decimal holds more significant digits than double, so long values are rounded by
		       // this explicit conversion.
		       builder.Bid = (double) this.bid.Value.Value;
            }

            if (this.ask != null && this.ask.HasValue)
            { 
		       builder.Ask = (double) this.ask.Value.Value;
            }

            if (this.crossing_levels != null && this.crossing_levels.HasValue)
            { 
		       builder.CrossingLevels = this.crossing_levels.Value.Value;
            }

            if (this.base_price_type != null) 
            {
	            if(this.base_price_type != null && this.base_price_type.HasValue)
	            { 
			       // The two enum types are matched by underlying numeric value, not by name.
			       builder.BasePriceType = (galrotor.order.enums.PriceDeviationBasePriceType) this.base_price_type.Value;
	            }
            }

            if (this.crossing_depth_levels != null && this.crossing_depth_levels.HasValue)
            { 
		       builder.CrossingDepthLevels = this.crossing_depth_levels.Value.Value;
            }

            return builder.Build();
        }
    }
}
