/*
 * Converts a request for quote between JSON and typed fields: symbol, security id, price,
 * quantity, side, quote type, product id, instrument name and timestamp. LoadFromJson reads the
 * same names that OutputAsJson writes and skips nested objects and arrays. The two nested enums
 * give the numeric codes for side and quote type. AsJson adds a {"RequestForQuote": ...} envelope,
 * and ToString returns it.
 */
using System;
using System.Linq;
using System.IO;
using Newtonsoft.Json;

namespace braredex.messages.edge_server
{
    internal class RequestForQuote : TTMessageType.ITTMessage
    {
        /// <summary>
        /// LoadFromJson fills this through an unsigned parse, so NotSet (-2) and Unknown (-1) can
        /// only be set in code; UnknownType is 255.
        /// </summary>
        internal enum QuoteType
        {
            NotSet = -2,
            Unknown = -1,
            Indicative = 0,
            Tradable = 1,
            CrossTradeRequest = 2,
            UnknownType = (int)(Byte.MaxValue)
        };

        /// <summary>
        /// Codes are not contiguous: Cross is 8, Buysell is 32 and UnknownSide is 255.
        /// </summary>
        public enum OrderSide
        {
            NotSet = -1,
            Unknown = 0,
            Buy = 1,
            Sell = 2,
            Cross = 8,
            Buysell = 32,
            UnknownSide = (int)(Byte.MaxValue)
        };

        public NullableString symbol { get; set; }

        public NullableString security_id { get; set; }

        public NullableDecimal price { get; set; }

        public NullableInt32 quantity { get; set; }

        public OrderSide? side { get; set; }

        public QuoteType? quote_type { get; set; }

        public NullableUInt64 product_id { get; set; }

        public NullableString instrument_name { get; set; }

        public NullableUInt64 time_stamp { get; set; }

        public override string ToString()
        {
            return AsJson();
        }

        public override string AsJson()
        {
            return "{\"RequestForQuote\": " + OutputAsJson () + "}";
        }

        /// <summary>
        /// Expects the reader on the message's StartObject and returns at its matching EndObject,
        /// leaving the reader on that brace.
        /// </summary>
        public override void LoadFromJson(ref JsonTextReader reader)
        {
            string prop = string.Empty;

            while (reader.Read())
            {
                if (reader.TokenType == JsonToken.PropertyName)
                {
                    prop = reader.Value.ToString();

                    reader.Read();
                }

                var value = reader.Value != null ? reader.Value.ToString() : "";

                switch (reader.TokenType)
                {
                    case JsonToken.String:
                        if (prop == "symbol") { symbol = new NullableString(value); }
                        else if (prop == "security_id") { security_id = new NullableString(value); }
                        else if (prop == "instrument_name") { instrument_name = new NullableString(value); }
                        break;

                    case JsonToken.Integer:
                    case JsonToken.Float:
                        // Integer and Float tokens share this path, so each field's parser decides
                        // which number forms it accepts.
                        if (prop == "product_id") { product_id = new NullableUInt64(UInt64.Parse(value)); }
                        else if (prop == "time_stamp") { time_stamp = new NullableUInt64(UInt64.Parse(value)); }
                        else if (prop == "quantity") { quantity = new NullableInt32(Int32.Parse(value)); }
                        else if (prop == "side") { side = (OrderSide?)UInt64.Parse(value); }
                        else if (prop == "quote_type") { quote_type = (QuoteType?)UInt64.Parse(value); }
                        else if (prop == "price") { price = new NullableDecimal(Decimal.Parse(value, System.Globalization.NumberStyles.Float)); }
                        break;

                    // Wrapped fields become wrappers that hold null, while the two enums are
                    // cleared outright.
                    case JsonToken.Null:
                        if (prop == "symbol") { symbol = new NullableString(null); }
                        else if (prop == "security_id") { security_id = new NullableString(null); }
                        else if (prop == "instrument_name") { instrument_name = new NullableString(null); }
                        else if (prop == "product_id") { product_id = new NullableUInt64(null); }
                        else if (prop == "time_stamp") { time_stamp = new NullableUInt64(null); }
                        else if (prop == "quantity") { quantity = new NullableInt32(null); }
                        else if (prop == "side") { side = null; }
                        else if (prop == "quote_type") { quote_type = null; }
                        else if (prop == "price") { price = new NullableDecimal(null); }
                        break;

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

        /// <summary>
        /// Writes the properties in declaration order, each only when set.
        /// </summary>
        public override string OutputAsJson()
        {
            StringWriter sw = new StringWriter();
            JsonTextWriter writer = new JsonTextWriter(sw);

            writer.WriteStartObject();
            
            if (symbol != null)
            {
                writer.WritePropertyName("symbol");
                writer.WriteValue((string) symbol);
            }

            if (security_id != null)
            {
                writer.WritePropertyName("security_id");
                writer.WriteValue((string) security_id);
            }

            if (price != null)
            {
                writer.WritePropertyName("price");
                writer.WriteValue((decimal?) price);
            }

            if (quantity != null)
            {
                writer.WritePropertyName("quantity");
                writer.WriteValue((int?) quantity);
            }

            if (side.HasValue)
            {
                writer.WritePropertyName("side");
                // The (ulong) conversion sign-extends a negative member in an unchecked context,
                // so NotSet (-1) would be written as 18446744073709551615.
                writer.WriteValue((ulong)side);
            }

            if (quote_type.HasValue)
            {
                writer.WritePropertyName("quote_type");
                // Same conversion as side: Indicative writes 0 and UnknownType writes 255.
                writer.WriteValue((ulong)quote_type);
            }

            if (product_id != null)
            {
                writer.WritePropertyName("product_id");
                writer.WriteValue((ulong?) product_id);
            }

            if (instrument_name != null)
            {
                writer.WritePropertyName("instrument_name");
                writer.WriteValue((string) instrument_name);
            }

            if (time_stamp != null)
            {
                writer.WritePropertyName("time_stamp");
                writer.WriteValue((ulong?) time_stamp);
            }

            writer.WriteEndObject();

            return sw.ToString();
        }
    }
}
