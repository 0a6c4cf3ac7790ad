/*
 * Reads a market depth snapshot from a Newtonsoft JsonTextReader token stream and writes it back
 * as JSON. The snapshot's LoadFromJson takes iid as the instrument id and hands each object in the
 * bid and ask arrays to a new Tier. Each Tier reads p, q, iq and no, and passes each element of
 * its detail array to MarketDetailedDepthPerTier. All these levels share one reader by reference,
 * so each must stop exactly at its own EndObject for its caller to go on from the right token. On
 * output each level builds its JSON in a StringWriter, and the parent inserts the child strings
 * raw.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace braredex.messages.edge_server
{
    /// <summary>
    /// Depth snapshot with bid and ask tiers. It reads the short keys iid, bid and ask, but
    /// OutputAsJson writes the long names instrument_id, bid_list and ask_list. Its own output
    /// therefore cannot be fed back into LoadFromJson.
    /// </summary>
    class MarketDepthSnapshot : TTMessageType.ITTMessage
    {
        /// <summary>
        /// The hand-written LoadFromJson matches "iid" with its own string literal, so this
        /// attribute only matters to Newtonsoft's reflection-based serializer; renaming one does
        /// not rename the other.
        /// </summary>
        [Newtonsoft.Json.JsonProperty("iid")]
        public NullableUInt64 instrument_id { get; set; }
        /// <summary>
        /// Stays null until a "bid" array is read, and an explicit "bid": null leaves it unchanged,
        /// because the snapshot's Null branch only handles iid.
        /// </summary>
        [Newtonsoft.Json.JsonProperty("bid")]
        public Tier[] bid_list { get; set; }
        [Newtonsoft.Json.JsonProperty("ask")]
        public Tier[] ask_list { get; set; }
        /// <summary>
        /// One price level. It reads the short keys p, q, iq, no and detail, and writes the long
        /// property names.
        /// </summary>
        internal class Tier : TTMessageType.ITTMessage
        { 
            [Newtonsoft.Json.JsonProperty("p")]
            public NullableDecimal price { get; set; }
            [Newtonsoft.Json.JsonProperty("q")]
            public NullableDecimal quantity { get; set; }
            [Newtonsoft.Json.JsonProperty("iq")]
            public NullableDecimal implied_quantity { get; set; }
            /// <summary>
            /// Filled only from an array under "detail". A "detail": null leaves the current value
            /// in place, because the Null branch below has no case for this key.
            /// </summary>
            [Newtonsoft.Json.JsonProperty("detail")]
            public MarketDetailedDepthPerTier[] detail { get; set; }
            [Newtonsoft.Json.JsonProperty("no")]
            public NullableUInt64 num_orders { get; set; }

            public override String ToString()
            {
                // Delegates to AsJson, so the text shown while debugging includes the "Tier"
                // wrapper key.
                return AsJson();
            }

            public override String AsJson()
            {
                // Only this method adds the wrapper. The snapshot embeds OutputAsJson, so tiers
                // inside bid_list and ask_list have no "Tier" key.
                return "{\"Tier\": " + OutputAsJson() + "}";
            }
            /// <summary>
            /// Stops at this tier's EndObject, which leaves the outer array loop positioned to read
            /// the next element.
            /// </summary>
            public override void LoadFromJson(ref Newtonsoft.Json.JsonTextReader reader)
            {
                // Holds the most recent key so that the value token after it can be matched, and
                // it stays set after that value is consumed.
                String field_name = String.Empty;
                while (reader.Read())
                {
                    if (reader.TokenType == Newtonsoft.Json.JsonToken.PropertyName)
                    {
                        field_name = reader.Value.ToString();
                        // Moves onto the value. If the value is an object or array, the
                        // StartObject or StartArray case below runs with field_name already set to
                        // its key.
                        reader.Read();
                    }
                    // Float values arrive as the text of the reader's number, which can be in
                    // exponent form such as "1E-05", which is why the decimal parses allow
                    // exponents.
                    String field_value = reader.Value != null ? reader.Value.ToString() : "";
                    switch (reader.TokenType)
                    {
                        case Newtonsoft.Json.JsonToken.Integer:
                        case Newtonsoft.Json.JsonToken.Float:
                            switch (field_name)
                            {
                                // UInt64.Parse throws on negative or fractional text, so a value
                                // like that in "no" aborts the whole snapshot load.
                                case "no":
                                    this.num_orders = new NullableUInt64(UInt64.Parse(field_value));
                                    break;
                                case "p":
                                    // For example, "p": 101.25 gives the text "101.25", which
                                    // Decimal.Parse turns into 101.25.
                                    this.price = new NullableDecimal(Decimal.Parse(field_value, System.Globalization.NumberStyles.Float));
                                    break;
                                case "q":
                                    this.quantity = new NullableDecimal(Decimal.Parse(field_value, System.Globalization.NumberStyles.Float));
                                    break;
                                case "iq":
                                    this.implied_quantity = new NullableDecimal(Decimal.Parse(field_value, System.Globalization.NumberStyles.Float));
                                    break;
                            }
                            break;
                        // An explicit null replaces the field with an empty wrapper, while a key
                        // that never appears keeps the earlier value.
                        case Newtonsoft.Json.JsonToken.Null:
                            switch (field_name)
                            {
                                case "no":
                                    this.num_orders = new NullableUInt64((UInt64?)null);
                                    break;
                                case "p":
                                    this.price = new NullableDecimal((Decimal?)null);
                                    break;
                                case "q":
                                    this.quantity = new NullableDecimal((Decimal?)null);
                                    break;
                                case "iq":
                                    this.implied_quantity = new NullableDecimal((Decimal?)null);
                                    break;
                            }
                            break;
                        // The EndObject reached here belongs to this tier, because nested objects
                        // are skipped whole and each detail element consumes its own EndObject.
                        case Newtonsoft.Json.JsonToken.EndObject:
                            return;
                        // Skip leaves the reader on the nested object's matching EndObject, so the
                        // next Read goes on after it and that EndObject is not taken for the end
                        // of this tier.
                        case Newtonsoft.Json.JsonToken.StartObject:
                            reader.Skip();
                            break;
                        case Newtonsoft.Json.JsonToken.StartArray:
                            switch (field_name)
                            {
                                // Detail entries are read in order. Any element that is not an
                                // object is passed over, and an empty array gives a zero-length
                                // array.
                                case "detail":
                                    List<MarketDetailedDepthPerTier> detailList = new List<MarketDetailedDepthPerTier>();
                                    // On entry the reader sits on StartArray, so the first Read
                                    // happens before any check. The loop ends on the read that
                                    // lands on ']', which leaves the outer loop to read the token
                                    // after the array.
                                    while (reader.TokenType != Newtonsoft.Json.JsonToken.EndArray)
                                    {
                                        // If the input ends inside the array, the loop stops and
                                        // the detail entries read so far are still stored.
                                        if (!reader.Read()) break;
                                        if (reader.TokenType == Newtonsoft.Json.JsonToken.StartObject)
                                        {
                                            MarketDetailedDepthPerTier item = new MarketDetailedDepthPerTier();
                                            item.LoadFromJson(ref reader);
                                            detailList.Add(item);
                                        }
                                    }
                                    // Replaces any earlier detail, so a repeated "detail" key
                                    // keeps only the last array.
                                    this.detail = detailList.ToArray();
                                    break;
                                default:
                                    // Arrays under any other key are skipped whole, so their
                                    // contents never reach this tier's fields.
                                    reader.Skip();
                                    break;
                            }
                            break;
                    }
                }
            }
            /// <summary>
            /// Writes price, quantity, implied_quantity, detail and num_orders under their long
            /// names. Any null field is left out, as is an empty detail array.
            /// </summary>
            public override String OutputAsJson()
            {
                // The result is taken from sw inside the using block, before the writer is
                // disposed.
                System.IO.StringWriter sw = new System.IO.StringWriter();
                using (Newtonsoft.Json.JsonWriter writer = new Newtonsoft.Json.JsonTextWriter(sw))
                {
                    writer.WriteStartObject();
                    if (this.price != null)
                    {
                        writer.WritePropertyName("price");
                        // The cast to Decimal? goes through the wrapper's conversion, so
                        // WriteValue gets a plain nullable number.
                        writer.WriteValue((Decimal?)this.price);
                    }
                    if (this.quantity != null)
                    {
                        writer.WritePropertyName("quantity");
                        writer.WriteValue((Decimal?)this.quantity);
                    }
                    if (this.implied_quantity != null)
                    {
                        writer.WritePropertyName("implied_quantity");
                        writer.WriteValue((Decimal?)this.implied_quantity);
                    }
                    if (this.detail != null && this.detail.Length > 0)
                    {
                        writer.WritePropertyName("detail");
                        writer.WriteStartArray();
                        foreach (MarketDetailedDepthPerTier item in this.detail)
                        {
                            // Each entry writes itself with OutputAsJson, not AsJson, so no
                            // wrapper key appears inside the array.
                            writer.WriteRawValue(item.OutputAsJson());
                        }
                        writer.WriteEndArray();
                    }
                    if (this.num_orders != null)
                    {
                        writer.WritePropertyName("num_orders");
                        writer.WriteValue((UInt64?)this.num_orders);
                    }
                    writer.WriteEndObject();
                    return sw.ToString();
                }
            }
        };


        public override String ToString()
        {
            return AsJson();
        }

        public override String AsJson()
        {
            // For example, a snapshot whose only field is instrument_id 7 prints as
            // {"MarketDepthSnapshot": {"instrument_id":7}}.
            return "{\"MarketDepthSnapshot\": " + OutputAsJson() + "}";
        }
        /// <summary>
        /// Reads only iid, bid and ask. Any other nested object or array is skipped whole.
        /// </summary>
        public override void LoadFromJson(ref Newtonsoft.Json.JsonTextReader reader)
        {
            String field_name = String.Empty;
            while (reader.Read())
            {
                if (reader.TokenType == Newtonsoft.Json.JsonToken.PropertyName)
                {
                    field_name = reader.Value.ToString();
                    reader.Read();
                }
                // Only the iid case below uses this text. Array and object tokens carry no Value
                // and give an empty string.
                String field_value = reader.Value != null ? reader.Value.ToString() : "";
                switch (reader.TokenType)
                {
                    case Newtonsoft.Json.JsonToken.Integer:
                    case Newtonsoft.Json.JsonToken.Float:
                        switch (field_name)
                        {
                            case "iid":
                                // For example, "iid": 42 gives the text "42" and the id 42. A
                                // negative or fractional id throws, which ends the snapshot load.
                                this.instrument_id = new NullableUInt64(UInt64.Parse(field_value));
                                break;
                        }
                        break;
                    // Only iid is cleared by a JSON null. Null under bid or ask matches no case
                    // and leaves the lists as they were.
                    case Newtonsoft.Json.JsonToken.Null:
                        switch (field_name)
                        {
                            case "iid":
                                this.instrument_id = new NullableUInt64((UInt64?)null);
                                break;
                        }
                        break;
                    // Reaching this EndObject means the snapshot is complete, because each Tier
                    // has already returned at its own EndObject.
                    case Newtonsoft.Json.JsonToken.EndObject:
                        return;
                    // Objects at the snapshot level are skipped whole, so keys inside them, such
                    // as a stray iid, cannot overwrite this snapshot's fields.
                    case Newtonsoft.Json.JsonToken.StartObject:
                        reader.Skip();
                        break;
                    case Newtonsoft.Json.JsonToken.StartArray:
                        switch (field_name)
                        {
                            // The loop ends when the reader reaches the bid array's closing
                            // bracket. Each Tier consumes its own object up to its EndObject, so
                            // the order of tiers in the message is kept.
                            case "bid":
                                List<Tier> bid_listList = new List<Tier>();
                                while (reader.TokenType != Newtonsoft.Json.JsonToken.EndArray)
                                {
                                    // If the input is truncated inside the bid array, the loop
                                    // stops and the tiers read so far are still stored.
                                    if (!reader.Read()) break;
                                    if (reader.TokenType == Newtonsoft.Json.JsonToken.StartObject)
                                    {
                                        Tier item = new Tier();
                                        item.LoadFromJson(ref reader);
                                        bid_listList.Add(item);
                                    }
                                }
                                // Replaces any previous bid_list. A second "bid" key in the same
                                // message would win.
                                this.bid_list = bid_listList.ToArray();
                                break;
                            // Built the same way as the bid list. A second "ask" key in the
                            // message replaces the earlier list.
                            case "ask":
                                List<Tier> ask_listList = new List<Tier>();
                                while (reader.TokenType != Newtonsoft.Json.JsonToken.EndArray)
                                {
                                    if (!reader.Read()) break;
                                    if (reader.TokenType == Newtonsoft.Json.JsonToken.StartObject)
                                    {
                                        Tier item = new Tier();
                                        item.LoadFromJson(ref reader);
                                        ask_listList.Add(item);
                                    }
                                }
                                this.ask_list = ask_listList.ToArray();
                                break;
                            // Arrays under any other key are skipped whole, so objects inside them
                            // are never read as tiers.
                            default:
                                reader.Skip();
                                break;
                        }
                        break;
                }
            }
        }
        /// <summary>
        /// Empty bid or ask arrays are omitted, so a snapshot with no levels is written with only
        /// instrument_id, or as {}.
        /// </summary>
        public override String OutputAsJson()
        {
            System.IO.StringWriter sw = new System.IO.StringWriter();
            using (Newtonsoft.Json.JsonWriter writer = new Newtonsoft.Json.JsonTextWriter(sw))
            {
                writer.WriteStartObject();
                // Written under the long name instrument_id, not the iid key that LoadFromJson
                // expects.
                if (this.instrument_id != null)
                {
                    writer.WritePropertyName("instrument_id");
                    writer.WriteValue((UInt64?)this.instrument_id);
                }
                if (this.bid_list != null && this.bid_list.Length > 0)
                {
                    writer.WritePropertyName("bid_list");
                    writer.WriteStartArray();
                    foreach (Tier item in this.bid_list)
                    {
                        // Each tier's JSON is inserted raw, so it must be a complete, valid
                        // object.
                        writer.WriteRawValue(item.OutputAsJson());
                    }
                    writer.WriteEndArray();
                }
                if (this.ask_list != null && this.ask_list.Length > 0)
                {
                    writer.WritePropertyName("ask_list");
                    writer.WriteStartArray();
                    // Tiers are written in stored order, which is the order they were read from
                    // the ask array.
                    foreach (Tier item in this.ask_list)
                    {
                        writer.WriteRawValue(item.OutputAsJson());
                    }
                    writer.WriteEndArray();
                }
                // Closes only the inner object. AsJson adds the "MarketDepthSnapshot" wrapper when
                // that form is wanted.
                writer.WriteEndObject();
                return sw.ToString();
            }
        }
    }
}
