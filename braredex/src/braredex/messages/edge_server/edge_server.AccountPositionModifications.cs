/*
 * Carries a change to one account's positions: an account id, a numeric modification type, a list
 * of InstrumentModification items and a mock flag, and maps it to and from JSON. LoadFromJson
 * reads the scalar fields by the JSON type of their value token and builds the modifications array
 * by passing the shared reader to InstrumentModification.LoadFromJson for each element object.
 * OutputAsJson writes the set fields and embeds each element's own JSON text. AsJson nests that
 * body under the key AccountPositionModifications.
 */
using System;
using System.Collections.Generic;
using System.Dynamic;
using System.IO;
using System.Collections.Concurrent;
using Newtonsoft.Json;
using braredex;

namespace braredex.messages.edge_server
{
    /// <summary>
    /// For internal simulator testing only, modifies account position(s).
    /// </summary>
    internal class AccountPositionModifications : TTMessageType.ITTMessage
    {
        public override string ToString()
        {
            return AsJson();
        }
        public override string AsJson()
        {
            return "{\"AccountPositionModifications\": " + OutputAsJson() + "}";
        }
        public override void LoadFromJson(ref JsonTextReader reader)
        {
            System.String curr_name = System.String.Empty;
            while (reader.Read())
            {
                // Consumes the name and advances to its value, so the switch below works on the
                // value token.
                if (reader.TokenType == JsonToken.PropertyName) { curr_name = reader.Value.ToString(); reader.Read(); }
                String val = reader.Value != null ? reader.Value.ToString() : "";
                switch (reader.TokenType)
                {
                    default:
                        {
                            // The closing brace of this object ends the load; a nested object
                            // under any name is skipped, and string values are ignored because no
                            // field here is a string.
                            if (reader.TokenType == JsonToken.EndObject) return;
                            if (reader.TokenType == JsonToken.StartObject) reader.Skip();
                        }
                        break;
                    case JsonToken.Boolean:
                        {
                            // The reader holds a bool whose text is True or False, which
                            // Boolean.Parse turns back into the bool.
                            if (curr_name == "mock") { mock = Boolean.Parse(val); }
                        }
                        break;
                    case JsonToken.Integer:
                    case JsonToken.Float:
                        {
                            // account_id must be a non-negative whole number: 42 loads as 42,
                            // while -1 throws OverflowException and 1.5 throws FormatException.
                            if (curr_name == "account_id") { account_id = new NullableUInt64(UInt64.Parse(val)); }
                            else if (curr_name == "modification_type") { modification_type = (braredex.ModificationType?)UInt64.Parse(val); }
                        }
                        break;
                    case JsonToken.Null:
                        {
                            // An explicit null clears mock and modification_type to null and sets
                            // account_id to a wrapper around null.
                            if (curr_name == "mock") { mock = (bool?)null; }
                            else if (curr_name == "account_id") { account_id = new NullableUInt64((UInt64?)null); }
                            else if (curr_name == "modification_type") { modification_type = (braredex.ModificationType?)null; }
                        }
                        break;
                    case JsonToken.StartArray:
                        {
                            if (curr_name == "modifications")
                            {
                                List<braredex.messages.juno_up.InstrumentModification> values = new List<braredex.messages.juno_up.InstrumentModification>();
                                // The loop depends on each element's LoadFromJson returning with
                                // the reader on that element's closing brace; the next Read then
                                // reaches either another element or the closing bracket that ends
                                // the loop.
                                while (reader.TokenType != JsonToken.EndArray)
                                {
                                    // If the input ends before the bracket, the elements read so
                                    // far are kept.
                                    if (!reader.Read()) break;
                                    if (reader.TokenType == JsonToken.StartObject)
                                    {
                                        braredex.messages.juno_up.InstrumentModification new_val = new braredex.messages.juno_up.InstrumentModification();
                                        new_val.LoadFromJson(ref reader);
                                        values.Add(new_val);
                                    }
                                }
                                // Replaces any earlier list; an explicit null for modifications
                                // matches nothing in the Null branch and leaves the list as it
                                // was.
                                this.modifications = values.ToArray();
                            }
                            else { reader.Skip(); }
                        }
                        break;
                }
            }
        }
        /// <summary>
        /// Outputs the json string of the object.
        /// </summary>
        /// <returns>The output as json.</returns>
        public override string OutputAsJson()
        {
            System.IO.StringWriter sw = new System.IO.StringWriter();
            JsonTextWriter writer = new JsonTextWriter(sw);
            writer.WriteStartObject();
            if (account_id != null)
            {
                writer.WritePropertyName("account_id");
                writer.WriteValue((UInt64?)account_id);
            }
            if (modification_type != null)
            {
                writer.WritePropertyName("modification_type");
                // The enum is written as its number, which the Integer branch reads back.
                writer.WriteValue((UInt64?)modification_type);
            }
            // A null or empty list is left out of the output.
            if ((this.modifications != null) && (this.modifications.Length > 0))
            {
                writer.WritePropertyName("modifications");
                writer.WriteStartArray();
                foreach (braredex.messages.juno_up.InstrumentModification value in this.modifications)
                {
                    // Each element's own JSON is inserted unchanged, with the writer adding the
                    // commas between items.
                    writer.WriteRawValue(value.OutputAsJson());
                }
                writer.WriteEndArray();
            }
            if (mock != null)
            {
                writer.WritePropertyName("mock");
                // mock is written as true or false, which the Boolean branch reads back.
                writer.WriteValue(mock);
            }
            writer.WriteEndObject();
            return sw.ToString();
        }
        /// <summary>
        /// Generated output
        /// </summary>
        public NullableUInt64 account_id { get; set; }
        /// <summary>
        /// Generated output
        /// </summary>
        public braredex.ModificationType? modification_type { get; set; }
        /// <summary>
        /// Generated output
        /// </summary>
        public braredex.messages.juno_up.InstrumentModification[] modifications { get; set; }
        /// <summary>
        /// Generated output
        /// </summary>
        public bool? mock { get; set; }
    }
}
