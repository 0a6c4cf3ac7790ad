/*
 * Two notification message types that fill themselves from a flat JSON object one token at a time
 * and write themselves back out as JSON text. LoadFromJson keeps the last property name it saw
 * and, on the value token that follows, picks the matching property by that name and by the
 * token's JSON type. It returns at the object's closing brace. Nested objects and arrays are
 * skipped. OutputAsJson emits only the properties that are set, and AsJson wraps that object under
 * the class name.
 */
using System;
using System.IO;
using Newtonsoft.Json;

namespace braredex.messages.edge_server
{
	/// <summary>
	/// Trade values for one message, each held in a nullable wrapper or nullable type so that
	/// "absent" and "explicitly null" can both be represented. TradeData reads short JSON keys such
	/// as "tp", but it writes long names such as "last_traded_price".
	/// </summary>
	internal class TradeData : TTMessageType.ITTMessage
	{
		/// <summary>
		/// NotSet is -1, so a side of NotSet cannot come from LoadFromJson: UInt64.Parse rejects
		/// "-1". Any other non-negative number, for example 7, is cast in as an unnamed TradeSide
		/// value.
		/// </summary>
		internal enum TradeSide
		{
			NotSet = -1,
			Unknown = 0,
			Bid = 1,
			Ask = 2,
			Rest = 3
		}

		/// <summary>
		/// Numbers the 32 trade data items from 1 (Ltp) to 32 (Settletime), below which sit NotSet
		/// -1 and Unknown 0.
		/// </summary>
		internal enum Field
		{
			NotSet = -1,
			Unknown = 0,
			Ltp = 1,
			Ltq = 2,
			Ttq = 3,
			Cumltq = 4,
			Side = 5,
			High = 6,
			Low = 7,
			Open = 8,
			Close = 9,
			Settle = 10,
			Indsettle = 11,
			Status = 12,
			Session = 13,
			Openinterest = 14,
			Indprc = 15,
			Indqty = 16,
			Trdind = 17,
			Trdid = 18,
			Otctradetype = 19,
			Impliedtrade = 20,
			Legtrade = 21,
			Alp = 22,
			Alq = 23,
			Indaskprc = 24,
			Indbidprc = 25,
			Bidcounterparty = 26,
			Askcounterparty = 27,
			Settlepriceunit = 28,
			Imbalanceqty = 29,
			Bidmarketqty = 30,
			Askmarketqty = 31,
			Settletime = 32
		}

		/// <summary>
		/// Each JsonProperty key here is matched again by hand as a string literal in LoadFromJson.
		/// Renaming a key means changing both places, or the hand-written loader stops filling the
		/// property.
		/// </summary>
		[JsonProperty("t")]
		public NullableUInt64 time_stamp { get; set; }

		[JsonProperty("tp")]
		public NullableDecimal last_traded_price { get; set; }

		[JsonProperty("tq")]
		public NullableDecimal last_traded_quantity { get; set; }

		[JsonProperty("ttq")]
		public NullableDecimal total_traded_quantity { get; set; }

		[JsonProperty("ctq")]
		public NullableDecimal cumulated_last_traded_quantity { get; set; }

		/// <summary>
		/// Loaded from an integer token and cast to the enum, so the value is not checked against
		/// the named members.
		/// </summary>
		[JsonProperty("ts")]
		public TradeSide? side { get; set; }

		[JsonProperty("h")]
		public NullableDecimal high { get; set; }

		[JsonProperty("l")]
		public NullableDecimal low { get; set; }

		[JsonProperty("o")]
		public NullableDecimal open { get; set; }

		[JsonProperty("c")]
		public NullableDecimal close { get; set; }

		[JsonProperty("s")]
		public NullableDecimal settlement { get; set; }

		[JsonProperty("oi")]
		public NullableDecimal open_interest { get; set; }

		[JsonProperty("sts")]
		public TradingStatus? status { get; set; }

		[JsonProperty("is")]
		public NullableDecimal indicative_settlement { get; set; }

		[JsonProperty("ip")]
		public NullableDecimal indicative_price { get; set; }

		[JsonProperty("iq")]
		public NullableDecimal indicative_quantity { get; set; }

		[JsonProperty("ti")]
		public TradeIndicator? trade_indicator { get; set; }

		/// <summary>
		/// The only string-valued field, so it is the only key handled in LoadFromJson's String
		/// case.
		/// </summary>
		[JsonProperty("tn")]
		public NullableString trade_id { get; set; }

		[JsonProperty("ott")]
		public ExchSupportedOTCTypes? otc_trade_type { get; set; }

		/// <summary>
		/// Plain nullable bools. Null here means the key was never seen or was sent as JSON null.
		/// </summary>
		[JsonProperty("it")]
		public bool? isimpliedtrade { get; set; }

		[JsonProperty("lt")]
		public bool? islegtrade { get; set; }

		[JsonProperty("alp")]
		public NullableDecimal alternate_last_traded_price { get; set; }

		[JsonProperty("alq")]
		public NullableDecimal alternate_last_traded_quantity { get; set; }

		[JsonProperty("at")]
		public NullableUInt64 alternate_time_stamp { get; set; }

		[JsonProperty("iap")]
		public NullableDecimal indicative_ask_price { get; set; }

		[JsonProperty("ibp")]
		public NullableDecimal indicative_bid_price { get; set; }

		/// <summary>
		/// Counterparty ids are parsed with UInt32.Parse, so a number above 4294967295 or below
		/// zero throws instead of being stored.
		/// </summary>
		[JsonProperty("bcpty")]
		public NullableUInt32 bid_counterparty_id { get; set; }

		[JsonProperty("acpty")]
		public NullableUInt32 ask_counterparty_id { get; set; }

		[JsonProperty("spu")]
		public NullableDecimal settlement_price_unit { get; set; }

		[JsonProperty("imbq")]
		public NullableDecimal imbalance_quantity { get; set; }

		[JsonProperty("bmq")]
		public NullableDecimal bid_market_quantity { get; set; }

		[JsonProperty("amq")]
		public NullableDecimal ask_market_quantity { get; set; }

		[JsonProperty("st")]
		public NullableUInt64 settlement_time { get; set; }

		public override string ToString()
		{
			return AsJson();
		}

		/// <summary>
		/// Wraps the field object under a "TradeData" key. With only a price set, for example, the
		/// result is {"TradeData": {"last_traded_price":1.5}}.
		/// </summary>
		public override string AsJson()
		{
			return "{\"TradeData\": " + OutputAsJson() + "}";
		}

		/// <summary>
		/// The reader must already be past this object's StartObject. Otherwise the first Read
		/// yields StartObject, which the default branch skips along with the whole object. Parse
		/// failures (FormatException, OverflowException) propagate to the caller and leave earlier
		/// fields already assigned.
		/// </summary>
		public override void LoadFromJson(ref JsonTextReader reader)
		{
			string key = String.Empty;

			while (reader.Read())
			{
				// After a property name the reader is advanced onto its value, so the switch below
				// always sees value tokens. The key is kept until the next name arrives.
				if (reader.TokenType == JsonToken.PropertyName)
				{
					key = reader.Value.ToString();
					reader.Read();
				}

				// A Null token has no Value, so it becomes an empty string. The Null case below
				// never reads it.
				string value = reader.Value != null ? reader.Value.ToString() : "";
				switch (reader.TokenType)
				{
					case JsonToken.Integer:
					case JsonToken.Float:
						// Integer and Float share one branch. The key decides the parse. For a
						// timestamp key, a Float token such as 1.5 makes UInt64.Parse throw, while
						// decimal keys accept both kinds of token. Unknown keys, and string-only
						// or bool-only keys that arrive as numbers, fall through and are ignored.
						if (key == "t")
						{
							time_stamp = new NullableUInt64(UInt64.Parse(value));
						}
						else if (key == "at")
						{
							alternate_time_stamp = new NullableUInt64(UInt64.Parse(value));
						}
						else if (key == "st")
						{
							settlement_time = new NullableUInt64(UInt64.Parse(value));
						}
						else if (key == "bcpty")
						{
							bid_counterparty_id = new NullableUInt32(UInt32.Parse(value));
						}
						else if (key == "acpty")
						{
							ask_counterparty_id = new NullableUInt32(UInt32.Parse(value));
						}
						else if (key == "ts")
						{
							// Enum keys are parsed as unsigned, then cast. A value of 2 gives
							// TradeSide.Ask, while -1 throws before the cast.
							side = (TradeSide)UInt64.Parse(value);
						}
						else if (key == "sts")
						{
							status = (TradingStatus)UInt64.Parse(value);
						}
						else if (key == "ti")
						{
							trade_indicator = (TradeIndicator)UInt64.Parse(value);
						}
						else if (key == "ott")
						{
							otc_trade_type = (ExchSupportedOTCTypes)UInt64.Parse(value);
						}
						else if (key == "tp")
						{
							// NumberStyles.Float accepts a sign, a decimal point and an exponent.
							// A Float token whose double prints as "1E-05" therefore still parses,
							// to 0.00001.
							last_traded_price = new NullableDecimal(decimal.Parse(value, System.Globalization.NumberStyles.Float));
						}
						else if (key == "tq")
						{
							last_traded_quantity = new NullableDecimal(decimal.Parse(value, System.Globalization.NumberStyles.Float));
						}
						else if (key == "ttq")
						{
							total_traded_quantity = new NullableDecimal(decimal.Parse(value, System.Globalization.NumberStyles.Float));
						}
						else if (key == "ctq")
						{
							cumulated_last_traded_quantity = new NullableDecimal(decimal.Parse(value, System.Globalization.NumberStyles.Float));
						}
						else if (key == "h")
						{
							high = new NullableDecimal(decimal.Parse(value, System.Globalization.NumberStyles.Float));
						}
						else if (key == "l")
						{
							low = new NullableDecimal(decimal.Parse(value, System.Globalization.NumberStyles.Float));
						}
						else if (key == "o")
						{
							open = new NullableDecimal(decimal.Parse(value, System.Globalization.NumberStyles.Float));
						}
						else if (key == "c")
						{
							close = new NullableDecimal(decimal.Parse(value, System.Globalization.NumberStyles.Float));
						}
						else if (key == "s")
						{
							settlement = new NullableDecimal(decimal.Parse(value, System.Globalization.NumberStyles.Float));
						}
						else if (key == "oi")
						{
							open_interest = new NullableDecimal(decimal.Parse(value, System.Globalization.NumberStyles.Float));
						}
						else if (key == "is")
						{
							indicative_settlement = new NullableDecimal(decimal.Parse(value, System.Globalization.NumberStyles.Float));
						}
						else if (key == "ip")
						{
							indicative_price = new NullableDecimal(decimal.Parse(value, System.Globalization.NumberStyles.Float));
						}
						else if (key == "iq")
						{
							indicative_quantity = new NullableDecimal(decimal.Parse(value, System.Globalization.NumberStyles.Float));
						}
						else if (key == "alp")
						{
							alternate_last_traded_price = new NullableDecimal(decimal.Parse(value, System.Globalization.NumberStyles.Float));
						}
						else if (key == "alq")
						{
							alternate_last_traded_quantity = new NullableDecimal(decimal.Parse(value, System.Globalization.NumberStyles.Float));
						}
						else if (key == "iap")
						{
							indicative_ask_price = new NullableDecimal(decimal.Parse(value, System.Globalization.NumberStyles.Float));
						}
						else if (key == "ibp")
						{
							indicative_bid_price = new NullableDecimal(decimal.Parse(value, System.Globalization.NumberStyles.Float));
						}
						else if (key == "spu")
						{
							settlement_price_unit = new NullableDecimal(decimal.Parse(value, System.Globalization.NumberStyles.Float));
						}
						else if (key == "imbq")
						{
							imbalance_quantity = new NullableDecimal(decimal.Parse(value, System.Globalization.NumberStyles.Float));
						}
						else if (key == "bmq")
						{
							bid_market_quantity = new NullableDecimal(decimal.Parse(value, System.Globalization.NumberStyles.Float));
						}
						else if (key == "amq")
						{
							ask_market_quantity = new NullableDecimal(decimal.Parse(value, System.Globalization.NumberStyles.Float));
						}
						break;
					// Only "tn" takes a string. A numeric field sent as a quoted string, such as
					// "tp":"1.5", is ignored rather than parsed.
					case JsonToken.String:
						if (key == "tn")
						{
							trade_id = new NullableString(value);
						}
						break;
					// bool.Parse reads the reader's "True"/"False" text back into a bool.
					case JsonToken.Boolean:
						if (key == "it")
						{
							isimpliedtrade = bool.Parse(value);
						}
						else if (key == "lt")
						{
							islegtrade = bool.Parse(value);
						}
						break;
					// An explicit JSON null replaces the property with an empty wrapper or null.
					// This differs from a missing key, which leaves the existing value untouched.
					case JsonToken.Null:
						if (key == "tn")
						{
							trade_id = new NullableString(null);
						}
						else if (key == "it")
						{
							isimpliedtrade = null;
						}
						else if (key == "lt")
						{
							islegtrade = null;
						}
						else if (key == "t")
						{
							time_stamp = new NullableUInt64(null);
						}
						else if (key == "at")
						{
							alternate_time_stamp = new NullableUInt64(null);
						}
						else if (key == "st")
						{
							settlement_time = new NullableUInt64(null);
						}
						else if (key == "bcpty")
						{
							bid_counterparty_id = new NullableUInt32(null);
						}
						else if (key == "acpty")
						{
							ask_counterparty_id = new NullableUInt32(null);
						}
						else if (key == "ts")
						{
							side = null;
						}
						else if (key == "sts")
						{
							status = null;
						}
						else if (key == "ti")
						{
							trade_indicator = null;
						}
						else if (key == "ott")
						{
							otc_trade_type = null;
						}
						else if (key == "tp")
						{
							last_traded_price = new NullableDecimal(null);
						}
						else if (key == "tq")
						{
							last_traded_quantity = new NullableDecimal(null);
						}
						else if (key == "ttq")
						{
							total_traded_quantity = new NullableDecimal(null);
						}
						else if (key == "ctq")
						{
							cumulated_last_traded_quantity = new NullableDecimal(null);
						}
						else if (key == "h")
						{
							high = new NullableDecimal(null);
						}
						else if (key == "l")
						{
							low = new NullableDecimal(null);
						}
						else if (key == "o")
						{
							open = new NullableDecimal(null);
						}
						else if (key == "c")
						{
							close = new NullableDecimal(null);
						}
						else if (key == "s")
						{
							settlement = new NullableDecimal(null);
						}
						else if (key == "oi")
						{
							open_interest = new NullableDecimal(null);
						}
						else if (key == "is")
						{
							indicative_settlement = new NullableDecimal(null);
						}
						else if (key == "ip")
						{
							indicative_price = new NullableDecimal(null);
						}
						else if (key == "iq")
						{
							indicative_quantity = new NullableDecimal(null);
						}
						else if (key == "alp")
						{
							alternate_last_traded_price = new NullableDecimal(null);
						}
						else if (key == "alq")
						{
							alternate_last_traded_quantity = new NullableDecimal(null);
						}
						else if (key == "iap")
						{
							indicative_ask_price = new NullableDecimal(null);
						}
						else if (key == "ibp")
						{
							indicative_bid_price = new NullableDecimal(null);
						}
						else if (key == "spu")
						{
							settlement_price_unit = new NullableDecimal(null);
						}
						else if (key == "imbq")
						{
							imbalance_quantity = new NullableDecimal(null);
						}
						else if (key == "bmq")
						{
							bid_market_quantity = new NullableDecimal(null);
						}
						else if (key == "amq")
						{
							ask_market_quantity = new NullableDecimal(null);
						}
						break;
					default:
						// Nested objects are consumed whole by Skip, so the first EndObject
						// reached here belongs to this object, and the method stops on it.
						if (reader.TokenType == JsonToken.EndObject)
						{
							// end of this object
							return;
						}
						else if (reader.TokenType == JsonToken.StartObject)
						{
							// Skip moves the reader to the matching end token, so the loop's next
							// Read continues at the following property.
							reader.Skip();
							break;
						}
						else if (reader.TokenType == JsonToken.StartArray)
						{
							reader.Skip();
							break;
						}
						break;
				}
			}
		}

		/// <summary>
		/// Builds the JSON object with a fresh writer, visiting fields in declaration order. A
		/// field is written only when its property is non-null, using the long descriptive names.
		/// </summary>
		public override string OutputAsJson()
		{
			StringWriter output = new StringWriter();

			var writer = new JsonTextWriter(output);
			writer.WriteStartObject();

			if (time_stamp != null)
			{
				writer.WritePropertyName("time_stamp");
				// The wrapper is converted to ulong? for writing. If a wrapper holding null
				// converts to null, the writer emits JSON null for it.
				writer.WriteValue((ulong?)time_stamp);
			}

			if (last_traded_price != null)
			{
				writer.WritePropertyName("last_traded_price");
				writer.WriteValue((decimal?)last_traded_price);
			}

			if (last_traded_quantity != null)
			{
				writer.WritePropertyName("last_traded_quantity");
				writer.WriteValue((decimal?)last_traded_quantity);
			}

			if (total_traded_quantity != null)
			{
				writer.WritePropertyName("total_traded_quantity");
				writer.WriteValue((decimal?)total_traded_quantity);
			}

			if (cumulated_last_traded_quantity != null)
			{
				writer.WritePropertyName("cumulated_last_traded_quantity");
				writer.WriteValue((decimal?)cumulated_last_traded_quantity);
			}

			if (side != null)
			{
				writer.WritePropertyName("side");
				// Enums are written as their number. In the default unchecked context a side of
				// NotSet (-1) becomes 18446744073709551615.
				writer.WriteValue((ulong)side);
			}

			if (high != null)
			{
				writer.WritePropertyName("high");
				writer.WriteValue((decimal?)high);
			}

			if (low != null)
			{
				writer.WritePropertyName("low");
				writer.WriteValue((decimal?)low);
			}

			if (open != null)
			{
				writer.WritePropertyName("open");
				writer.WriteValue((decimal?)open);
			}

			if (close != null)
			{
				writer.WritePropertyName("close");
				writer.WriteValue((decimal?)close);
			}

			if (settlement != null)
			{
				writer.WritePropertyName("settlement");
				writer.WriteValue((decimal?)settlement);
			}

			if (open_interest != null)
			{
				writer.WritePropertyName("open_interest");
				writer.WriteValue((decimal?)open_interest);
			}

			if (status != null)
			{
				writer.WritePropertyName("status");
				writer.WriteValue((ulong)status);
			}

			if (indicative_settlement != null)
			{
				writer.WritePropertyName("indicative_settlement");
				writer.WriteValue((decimal?)indicative_settlement);
			}

			if (indicative_price != null)
			{
				writer.WritePropertyName("indicative_price");
				writer.WriteValue((decimal?)indicative_price);
			}

			if (indicative_quantity != null)
			{
				writer.WritePropertyName("indicative_quantity");
				writer.WriteValue((decimal?)indicative_quantity);
			}

			if (trade_indicator != null)
			{
				writer.WritePropertyName("trade_indicator");
				writer.WriteValue((ulong)trade_indicator);
			}

			// A NullableString set from JSON null is still a non-null wrapper, so the trade_id
			// property is still written.
			if (trade_id != null)
			{
				writer.WritePropertyName("trade_id");
				writer.WriteValue((string)trade_id);
			}

			if (otc_trade_type != null)
			{
				writer.WritePropertyName("otc_trade_type");
				writer.WriteValue((ulong)otc_trade_type);
			}

			if (isimpliedtrade != null)
			{
				writer.WritePropertyName("isimpliedtrade");
				writer.WriteValue(isimpliedtrade);
			}

			if (islegtrade != null)
			{
				writer.WritePropertyName("islegtrade");
				writer.WriteValue(islegtrade);
			}

			if (alternate_last_traded_price != null)
			{
				writer.WritePropertyName("alternate_last_traded_price");
				writer.WriteValue((decimal?)alternate_last_traded_price);
			}

			if (alternate_last_traded_quantity != null)
			{
				writer.WritePropertyName("alternate_last_traded_quantity");
				writer.WriteValue((decimal?)alternate_last_traded_quantity);
			}

			if (alternate_time_stamp != null)
			{
				writer.WritePropertyName("alternate_time_stamp");
				writer.WriteValue((ulong?)alternate_time_stamp);
			}

			if (indicative_ask_price != null)
			{
				writer.WritePropertyName("indicative_ask_price");
				writer.WriteValue((decimal?)indicative_ask_price);
			}

			if (indicative_bid_price != null)
			{
				writer.WritePropertyName("indicative_bid_price");
				writer.WriteValue((decimal?)indicative_bid_price);
			}

			if (bid_counterparty_id != null)
			{
				writer.WritePropertyName("bid_counterparty_id");
				writer.WriteValue((uint?)bid_counterparty_id);
			}

			if (ask_counterparty_id != null)
			{
				writer.WritePropertyName("ask_counterparty_id");
				writer.WriteValue((uint?)ask_counterparty_id);
			}

			if (settlement_price_unit != null)
			{
				writer.WritePropertyName("settlement_price_unit");
				writer.WriteValue((decimal?)settlement_price_unit);
			}

			if (imbalance_quantity != null)
			{
				writer.WritePropertyName("imbalance_quantity");
				writer.WriteValue((decimal?)imbalance_quantity);
			}

			if (bid_market_quantity != null)
			{
				writer.WritePropertyName("bid_market_quantity");
				writer.WriteValue((decimal?)bid_market_quantity);
			}

			if (ask_market_quantity != null)
			{
				writer.WritePropertyName("ask_market_quantity");
				writer.WriteValue((decimal?)ask_market_quantity);
			}

			if (settlement_time != null)
			{
				writer.WritePropertyName("settlement_time");
				writer.WriteValue((ulong?)settlement_time);
			}

			writer.WriteEndObject();

			// The StringWriter holds the text of the written object, and that text is returned.
			return output.ToString();
		}
	}

	/// <summary>
	/// A topic, message text and privacy flag. Its JSON keys are the same names for reading and
	/// writing, so its output can be read back by its own LoadFromJson.
	/// </summary>
	internal class TTNotifyData : TTMessageType.ITTMessage
	{
		public NullableString topic { get; set; }

		public NullableString message { get; set; }

		public bool? is_private { get; set; }

		public override string ToString()
		{
			return AsJson();
		}

		public override string AsJson()
		{
			return "{\"TTNotifyData\": " + OutputAsJson() + "}";
		}

		/// <summary>
		/// Follows the same token loop as TradeData.LoadFromJson, with the same precondition that
		/// the opening brace has already been consumed. Here only string and boolean values are
		/// accepted, and values of any other type are ignored.
		/// </summary>
		public override void LoadFromJson(ref JsonTextReader reader)
		{
			string key = String.Empty;

			while (reader.Read())
			{
				if (reader.TokenType == JsonToken.PropertyName)
				{
					key = reader.Value.ToString();
					reader.Read();
				}

				string value = reader.Value != null ? reader.Value.ToString() : "";
				switch (reader.TokenType)
				{
					case JsonToken.String:
						if (key == "topic")
						{
							topic = new NullableString(value);
						}
						else if (key == "message")
						{
							message = new NullableString(value);
						}
						break;
					case JsonToken.Boolean:
						if (key == "is_private")
						{
							is_private = bool.Parse(value);
						}
						break;
					case JsonToken.Null:
						if (key == "topic")
						{
							topic = new NullableString(null);
						}
						else if (key == "message")
						{
							message = new NullableString(null);
						}
						else if (key == "is_private")
						{
							is_private = null;
						}
						break;
					default:
						if (reader.TokenType == JsonToken.EndObject)
						{
							// end of this object
							return;
						}
						else if (reader.TokenType == JsonToken.StartObject)
						{
							reader.Skip();
							break;
						}
						else if (reader.TokenType == JsonToken.StartArray)
						{
							reader.Skip();
							break;
						}
						break;
				}
			}
		}

		/// <summary>
		/// Writes topic, message and is_private in that order. Each is written only when its
		/// property is non-null.
		/// </summary>
		public override string OutputAsJson()
		{
			StringWriter output = new StringWriter();

			var writer = new JsonTextWriter(output);
			writer.WriteStartObject();

			if (topic != null)
			{
				writer.WritePropertyName("topic");
				writer.WriteValue((string)topic);
			}

			if (message != null)
			{
				writer.WritePropertyName("message");
				writer.WriteValue((string)message);
			}

			if (is_private != null)
			{
				writer.WritePropertyName("is_private");
				writer.WriteValue(is_private);
			}

			writer.WriteEndObject();

			return output.ToString();
		}
	}
}
