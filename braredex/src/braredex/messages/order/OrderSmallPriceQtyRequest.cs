/*
 * Holds an order price-and-quantity request as a set of optional fields and converts it between
 * JSON text, this object and a galrotor.order protobuf message. LoadFromJson walks a Json.NET
 * token stream and fills only the fields it recognises. OutputAsJson writes back only the fields
 * that are set, and LoadToProtobuf copies the set fields into a builder the caller supplies. The
 * nested price_reasonability_info is handled in every direction by PriceReasonabilityInfo's own
 * methods, sharing the reader, embedding its JSON text or filling a builder of its type.
 */
using System;
using System.Globalization;
using System.IO;

using Newtonsoft.Json;
using braredex.util;

namespace braredex.messages.order
{
    /// <summary>
    /// A property that is null means absent. When the JSON value is null, LoadFromJson instead sets
    /// the property to a wrapper built from null. That property is then non-null, so OutputAsJson
    /// writes its key again, while LoadToProtobuf also checks HasValue before copying.
    /// </summary>
    class OrderSmallPriceQtyRequest : TTMessageType.ITTMessage
    {

		/// <summary>
		/// LoadToProtobuf passes this to ApiUtils.GetGuidHiLo and sends the two resulting 64-bit
		/// parts as the Hi and Lo of a protobuf Uuid, not as a string.
		/// </summary>
		public NullableString order_id { get; set; }
		public NullableUInt64 cl_ord_id { get; set; }
		/// <summary>
		/// Kept as decimal here and converted to double in LoadToProtobuf. JSON input is parsed
		/// with NumberStyles.Float, so an exponent form such as 1.5E2 is read as 150.
		/// </summary>
		public NullableDecimal price { get; set; }
		public NullableDecimal order_qty { get; set; }
		public NullableUInt64 time_sent { get; set; }
		public NullableUInt64 mdrc_recv_time { get; set; }
		public bool? queued_order { get; set; }
		/// <summary>
		/// Parsed with Int32.Parse, so unlike the UInt64 fields it accepts a negative JSON number
		/// such as -3.
		/// </summary>
		public NullableInt32 price_deviation { get; set; }
		public bool? no_market { get; set; }
		public bool? non_matching { get; set; }
		public NullableUInt64 account_id { get; set; }
		public NullableUInt64 order_stimulus_received_algo { get; set; }
		// fix params
		public NullableString fix_cl_ord_id { get; set; }
		public NullableString fix_orig_cl_ord_id { get; set; }
		/// <summary>
		/// Goes through the same Hi/Lo Uuid conversion as order_id when sent to protobuf.
		/// </summary>
		public NullableString appl_id { get; set; }
		public NullableString fixadapter_comp_id { get; set; }
		public NullableString text_a { get; set; }
		public NullableString text_b { get; set; }
		// synthetic params
		public SyntheticOrderType? synthetic_type { get; set; }
		public NullableDecimal best_market_price { get; set; }
		public NullableDecimal price_deviation_base_price { get; set; }
        // price reasonability
        public PriceReasonabilityInfo price_reasonability_info { get; set; }

        public override string ToString()
        {
            return AsJson();
        }

        public override string AsJson()
        {
            // Wraps the body as a one-key object named after the class; with no fields set the
            // result is {"OrderSmallPriceQtyRequest": {}}.
            return "{\"OrderSmallPriceQtyRequest\": " + OutputAsJson() + "}";
        }

        /// <summary>
        /// Method to use when deserializing a message
        /// </summary>
        /// <param name="reader"></param>
        public override void LoadFromJson(ref JsonTextReader reader)
        {
            // The last property name seen. Each value token is matched against it, so a name no
            // case handles has its value ignored.
            String fieldName = String.Empty;

            // Expects the reader to sit on this object's StartObject token. If the first Read
            // landed on StartObject instead, fieldName would still be empty and the StartObject
            // case would skip the whole object.
            while (reader.Read())
            {
                if (reader.TokenType == JsonToken.PropertyName)
                {
                    fieldName = reader.Value.ToString();
                    // Moves past the name so that the switch below sees the value token for that
                    // name.
                    reader.Read();
                }

                // Value is null for structural tokens such as StartObject, so an empty string is
                // used instead. Json.NET gives booleans here as True or False, which Boolean.Parse
                // accepts.
                string value = reader.Value != null ? reader.Value.ToString() : "";
                switch (reader.TokenType)
                {
                    case JsonToken.String:
						if (fieldName == "order_id")
						{
							order_id = new NullableString(value);
						}
						else if (fieldName == "fix_cl_ord_id")
						{
							fix_cl_ord_id = new NullableString(value);
						}
						else if (fieldName == "fix_orig_cl_ord_id")
						{
							fix_orig_cl_ord_id = new NullableString(value);
						}
						else if (fieldName == "appl_id")
						{
							appl_id = new NullableString(value);
						}
						else if (fieldName == "fixadapter_comp_id")
						{
							fixadapter_comp_id = new NullableString(value);
						}
						else if (fieldName == "text_a")
						{
							text_a = new NullableString(value);
						}
						else if (fieldName == "text_b")
						{
							text_b = new NullableString(value);
						}
                        break;
                    case JsonToken.Boolean:
						if (fieldName == "queued_order")
						{
							queued_order = Boolean.Parse(value);
						}
						else if (fieldName == "no_market")
						{
							no_market = Boolean.Parse(value);
						}
						else if (fieldName == "non_matching")
						{
							non_matching = Boolean.Parse(value);
						}
                        break;
                    // Both numeric token kinds share one branch, so a number like 10 fits either
                    // an integer field or a decimal field.
                    case JsonToken.Integer:
                    case JsonToken.Float:
						if (fieldName == "cl_ord_id")
						{
							cl_ord_id = new NullableUInt64(UInt64.Parse(value));
						}
						else if (fieldName == "time_sent")
						{
							time_sent = new NullableUInt64(UInt64.Parse(value));
						}
						else if (fieldName == "mdrc_recv_time")
						{
							mdrc_recv_time = new NullableUInt64(UInt64.Parse(value));
						}
						else if (fieldName == "account_id")
						{
							account_id = new NullableUInt64(UInt64.Parse(value));
						}
						else if (fieldName == "order_stimulus_received_algo")
						{
							order_stimulus_received_algo = new NullableUInt64(UInt64.Parse(value));
						}
						else if (fieldName == "price_deviation")
						{
							price_deviation = new NullableInt32(Int32.Parse(value));
						}
						else if (fieldName == "synthetic_type")
						{
							synthetic_type = (SyntheticOrderType)UInt64.Parse(value);
						}
						else if (fieldName == "price")
						{
							price = new NullableDecimal(decimal.Parse(value, NumberStyles.Float));
						}
						else if (fieldName == "order_qty")
						{
							order_qty = new NullableDecimal(decimal.Parse(value, NumberStyles.Float));
						}
						else if (fieldName == "best_market_price")
						{
							best_market_price = new NullableDecimal(decimal.Parse(value, NumberStyles.Float));
						}
						else if (fieldName == "price_deviation_base_price")
						{
							price_deviation_base_price = new NullableDecimal(decimal.Parse(value, NumberStyles.Float));
						}
                        break;
                    // An explicit null makes each wrapper property a wrapper holding null, so
                    // OutputAsJson still emits that key. The bool?, enum and nested properties are
                    // set to plain null and are therefore omitted.
                    case JsonToken.Null:
						if (fieldName == "order_id")
						{
							order_id = new NullableString(null);
						}
						else if (fieldName == "fix_cl_ord_id")
						{
							fix_cl_ord_id = new NullableString(null);
						}
						else if (fieldName == "fix_orig_cl_ord_id")
						{
							fix_orig_cl_ord_id = new NullableString(null);
						}
						else if (fieldName == "appl_id")
						{
							appl_id = new NullableString(null);
						}
						else if (fieldName == "fixadapter_comp_id")
						{
							fixadapter_comp_id = new NullableString(null);
						}
						else if (fieldName == "text_a")
						{
							text_a = new NullableString(null);
						}
						else if (fieldName == "text_b")
						{
							text_b = new NullableString(null);
						}
						else if (fieldName == "queued_order")
						{
							queued_order = (Boolean?)null;
						}
						else if (fieldName == "no_market")
						{
							no_market = (Boolean?)null;
						}
						else if (fieldName == "non_matching")
						{
							non_matching = (Boolean?)null;
						}
						else if (fieldName == "cl_ord_id")
						{
							cl_ord_id = new NullableUInt64((UInt64?)null);
						}
						else if (fieldName == "time_sent")
						{
							time_sent = new NullableUInt64((UInt64?)null);
						}
						else if (fieldName == "mdrc_recv_time")
						{
							mdrc_recv_time = new NullableUInt64((UInt64?)null);
						}
						else if (fieldName == "account_id")
						{
							account_id = new NullableUInt64((UInt64?)null);
						}
						else if (fieldName == "order_stimulus_received_algo")
						{
							order_stimulus_received_algo = new NullableUInt64((UInt64?)null);
						}
						else if (fieldName == "price_deviation")
						{
							price_deviation = new NullableInt32((Int32?)null);
						}
						else if (fieldName == "synthetic_type")
						{
							synthetic_type = (SyntheticOrderType?)null;
						}
						else if (fieldName == "price")
						{
							price = new NullableDecimal((decimal?)null);
						}
						else if (fieldName == "order_qty")
						{
							order_qty = new NullableDecimal((decimal?)null);
						}
						else if (fieldName == "best_market_price")
						{
							best_market_price = new NullableDecimal((decimal?)null);
						}
						else if (fieldName == "price_deviation_base_price")
						{
							price_deviation_base_price = new NullableDecimal((decimal?)null);
						}
						else if (fieldName == "price_reasonability_info")
						{
							price_reasonability_info = null;
						}
						break;
                    case JsonToken.StartObject:
						// nested object
						if (fieldName == "price_reasonability_info")
						{
							price_reasonability_info = new PriceReasonabilityInfo();
							// The reader is passed on by ref, so the nested loader consumes the
							// object's tokens and this loop resumes after them. It is expected to
							// stop on the nested EndObject; otherwise that token would end this
							// loop early.
							price_reasonability_info.LoadFromJson(ref reader);
						}
						else
						{
							// Skip moves to the matching end token, so fields inside an unknown
							// object are not read as fields of this object.
							reader.Skip();
						}
						break;
					case JsonToken.StartArray:
						// array
						reader.Skip();
						break;
                    // The first EndObject reached at this level ends the load, because nested
                    // objects and arrays are consumed by the cases above.
                    case JsonToken.EndObject:
                        // exit
                        return;
                }
            }
        }

        /// <summary>
        /// Method to use when serializing an object
        /// </summary>
        public override string OutputAsJson()
        {
            // Fields are written in a fixed order, each only when its property is non-null, so
            // unset fields are absent rather than null. For example, with only queued_order set to
            // true the result is {"queued_order":true}.
            StringWriter sw = new StringWriter();
            JsonTextWriter writer = new JsonTextWriter(sw);
            writer.WriteStartObject();

			if (order_id != null)
			{
				writer.WritePropertyName("order_id");
				writer.WriteValue((string)order_id);

			}
			if (cl_ord_id != null)
			{
				writer.WritePropertyName("cl_ord_id");
				writer.WriteValue(cl_ord_id);

			}
			if (price != null)
			{
				writer.WritePropertyName("price");
				writer.WriteValue(price);

			}
			if (order_qty != null)
			{
				writer.WritePropertyName("order_qty");
				writer.WriteValue(order_qty);

			}
			if (time_sent != null)
			{
				writer.WritePropertyName("time_sent");
				writer.WriteValue(time_sent);

			}
			if (mdrc_recv_time != null)
			{
				writer.WritePropertyName("mdrc_recv_time");
				writer.WriteValue(mdrc_recv_time);

			}
			if (this.queued_order != null)
			{
				writer.WritePropertyName("queued_order");
				writer.WriteValue(queued_order);

			}
			if (price_deviation != null)
			{
				writer.WritePropertyName("price_deviation");
				writer.WriteValue(price_deviation);

			}
			if (this.no_market != null)
			{
				writer.WritePropertyName("no_market");
				writer.WriteValue(no_market);

			}
			if (this.non_matching != null)
			{
				writer.WritePropertyName("non_matching");
				writer.WriteValue(non_matching);

			}
			if (account_id != null)
			{
				writer.WritePropertyName("account_id");
				writer.WriteValue(account_id);

			}
			if (order_stimulus_received_algo != null)
			{
				writer.WritePropertyName("order_stimulus_received_algo");
				writer.WriteValue(order_stimulus_received_algo);

			}
			if (fix_cl_ord_id != null)
			{
				writer.WritePropertyName("fix_cl_ord_id");
				writer.WriteValue((string)fix_cl_ord_id);

			}
			if (fix_orig_cl_ord_id != null)
			{
				writer.WritePropertyName("fix_orig_cl_ord_id");
				writer.WriteValue((string)fix_orig_cl_ord_id);

			}
			if (appl_id != null)
			{
				writer.WritePropertyName("appl_id");
				writer.WriteValue((string)appl_id);

			}
			if (fixadapter_comp_id != null)
			{
				writer.WritePropertyName("fixadapter_comp_id");
				writer.WriteValue((string)fixadapter_comp_id);

			}
			if (text_a != null)
			{
				writer.WritePropertyName("text_a");
				writer.WriteValue((string)text_a);

			}
			if (text_b != null)
			{
				writer.WritePropertyName("text_b");
				writer.WriteValue((string)text_b);

			}
			if (this.synthetic_type != null)
			{
				writer.WritePropertyName("synthetic_type");
				writer.WriteValue((UInt64)synthetic_type);

			}
			if (best_market_price != null)
			{
				writer.WritePropertyName("best_market_price");
				writer.WriteValue(best_market_price);

			}
			if (price_deviation_base_price != null)
			{
				writer.WritePropertyName("price_deviation_base_price");
				writer.WriteValue(price_deviation_base_price);

			}
			if (price_reasonability_info != null)
			{
				writer.WritePropertyName("price_reasonability_info");
				// WriteRawValue inserts the nested object's own JSON text as the value without
				// encoding it again.
				writer.WriteRawValue(price_reasonability_info.OutputAsJson());

			}
			writer.WriteEndObject();
            return sw.ToString();
        }

        /// <summary>
        /// Copies the set fields into the caller's builder and returns the built message. Any field
        /// left unset here keeps whatever value the builder already held.
        /// </summary>
        public galrotor.order.OrderSmallPriceQtyRequest LoadToProtobuf(galrotor.order.OrderSmallPriceQtyRequest.Builder builder)
        {
			if (order_id != null && order_id.HasValue)
			{
				galrotor.order.Uuid.Builder order_idBuilder = galrotor.order.Uuid.CreateBuilder();
				// Both parts start at 0 because C# requires ref arguments to be assigned before
				// the call; GetGuidHiLo fills them.
				UInt64 order_id_hi_id = 0;
				UInt64 order_id_lo_id = 0;

				ApiUtils.GetGuidHiLo((string)order_id, ref order_id_hi_id, ref order_id_lo_id);
				order_idBuilder.SetHi(order_id_hi_id);
				order_idBuilder.SetLo(order_id_lo_id);
				builder.OrderId = order_idBuilder.Build();
			}

			if (cl_ord_id != null && cl_ord_id.HasValue)
			{
				builder.ClOrdId = cl_ord_id.Value.Value;
			}

			if (price != null && price.HasValue)
			{
				// The builder takes a double. Value.Value unwraps first the wrapper and then the
				// nullable decimal.
				builder.Price = (double)price.Value.Value;
			}

			if (order_qty != null && order_qty.HasValue)
			{
				builder.OrderQty = (double)order_qty.Value.Value;
			}

			if (time_sent != null && time_sent.HasValue)
			{
				builder.TimeSent = time_sent.Value.Value;
			}

			if (mdrc_recv_time != null && mdrc_recv_time.HasValue)
			{
				builder.MdrcRecvTime = mdrc_recv_time.Value.Value;
			}

			if (queued_order != null)
				builder.QueuedOrder = queued_order.Value;

			if (price_deviation != null && price_deviation.HasValue)
			{
				builder.PriceDeviation = price_deviation.Value.Value;
			}

			if (no_market != null)
				builder.NoMarket = no_market.Value;

			if (non_matching != null)
				builder.NonMatching = non_matching.Value;

			if (account_id != null && account_id.HasValue)
			{
				builder.AccountId = account_id.Value.Value;
			}

			if (order_stimulus_received_algo != null && order_stimulus_received_algo.HasValue)
			{
				builder.OrderStimulusReceivedAlgo = order_stimulus_received_algo.Value.Value;
			}

			if (fix_cl_ord_id != null && fix_cl_ord_id.HasValue)
			{
				builder.FixClOrdId = (string)fix_cl_ord_id;
			}

			if (fix_orig_cl_ord_id != null && fix_orig_cl_ord_id.HasValue)
			{
				builder.FixOrigClOrdId = (string)fix_orig_cl_ord_id;
			}

			if (appl_id != null && appl_id.HasValue)
			{
				galrotor.order.Uuid.Builder appl_idBuilder = galrotor.order.Uuid.CreateBuilder();
				UInt64 appl_id_hi_id = 0;
				UInt64 appl_id_lo_id = 0;

				ApiUtils.GetGuidHiLo((string)appl_id, ref appl_id_hi_id, ref appl_id_lo_id);
				appl_idBuilder.SetHi(appl_id_hi_id);
				appl_idBuilder.SetLo(appl_id_lo_id);
				builder.ApplId = appl_idBuilder.Build();
			}

			if (fixadapter_comp_id != null && fixadapter_comp_id.HasValue)
			{
				builder.FixadapterCompId = (string)fixadapter_comp_id;
			}

			if (text_a != null && text_a.HasValue)
			{
				builder.TextA = (string)text_a;
			}

			if (text_b != null && text_b.HasValue)
			{
				builder.TextB = (string)text_b;
			}

			if (this.synthetic_type != null)
			{
				if (synthetic_type != null && synthetic_type.HasValue)
				{
					builder.SyntheticType = (galrotor.order.enums.SyntheticOrderType)synthetic_type.Value;
				}
			}

			if (best_market_price != null && best_market_price.HasValue)
			{
				builder.BestMarketPrice = (double)best_market_price.Value.Value;
			}

			if (price_deviation_base_price != null && price_deviation_base_price.HasValue)
			{
				builder.PriceDeviationBasePrice = (double)price_deviation_base_price.Value.Value;
			}

			if (price_reasonability_info != null)
			{
				// CreateBuilderForType gives a fresh builder of the nested message type, which the
				// nested LoadToProtobuf fills and builds.
				builder.PriceReasonabilityInfo = price_reasonability_info.LoadToProtobuf(builder.PriceReasonabilityInfo.CreateBuilderForType());
			}

			return builder.Build();
        }
	}
}
