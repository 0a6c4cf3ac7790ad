/*
 * Holds an order's account and broker ids and converts them between JSON text, a galrotor Protocol
 * Buffers message and this object. OutputAsJson writes each non-null id, AsJson and ToString wrap
 * that under the NativeOrder key, LoadFromJson reads a token stream back into the ids, and the two
 * protobuf methods copy them in and out of the generated message.
 */
using Newtonsoft.Json;
using Google.ProtocolBuffers;
using System;
using System.IO;

namespace braredex.messages.autotools 
{
    /// <summary>
    /// Details: NativeOrder
    /// </summary>
    internal class NativeOrder : TTMessageType.ITTMessage 
    {
        /// <summary>
        /// A null reference and an empty wrapper differ: OutputAsJson writes a key for any non-null
        /// wrapper, while LoadToProtobuf sets only ids that hold a value.
        /// </summary>
        public NullableUInt64 account_id { get; set; }
        public NullableUInt64 broker_id { get; set; }

        /// <summary>
        /// Returns a string representation for this object
        /// </summary>
        /// <returns>A string representation of this object</returns>
        public override string ToString()
        {
            return AsJson();
        }

        /// <summary>
        /// A JSON representation for this object
        /// </summary>
        /// <returns>A JSON string for this class</returns>
        public override string AsJson()
        {
            return "{\"NativeOrder\": " + OutputAsJson() + "}";
        }

        /// <summary>
        /// Expects the reader on this object's StartObject and returns at its EndObject; values of
        /// other token types, and ids sent as JSON strings, are ignored.
        /// </summary>
        public override void LoadFromJson(ref JsonTextReader reader)
        {
            var name = String.Empty;
            while (reader.Read())
            {
                if (reader.TokenType == Newtonsoft.Json.JsonToken.PropertyName)
                {
                    name = reader.Value.ToString();
                    reader.Read(); // <- step down into the property value
                }
                var value = reader.Value != null ? reader.Value.ToString() : string.Empty;

                switch (reader.TokenType)
                {
                    // Numbers are parsed again from their text as UInt64, so a negative,
                    // fractional or out-of-range value makes Parse throw.
                    case Newtonsoft.Json.JsonToken.Integer:
                    case Newtonsoft.Json.JsonToken.Float:
                        if (name == "account_id")
                        {
                            account_id = new NullableUInt64(UInt64.Parse(value));
                        }
                        else if (name == "broker_id")
                        {
                            broker_id = new NullableUInt64(UInt64.Parse(value));
                        }

                        break;
                    // A JSON null resets the id to an empty wrapper rather than a null reference.
                    case Newtonsoft.Json.JsonToken.Null:
                        if (name == "account_id")
                        {
                            account_id = new NullableUInt64();
                        }
                        else if (name == "broker_id")
                        {
                            broker_id = new NullableUInt64();
                        }

                        break;

                    case Newtonsoft.Json.JsonToken.EndObject:
                        return;

                    // Nested objects and arrays are skipped whole, since neither id holds one.
                    default:
                        if (reader.TokenType == Newtonsoft.Json.JsonToken.StartObject)
                        {
                            reader.Skip();
                        }
                        else if (reader.TokenType == Newtonsoft.Json.JsonToken.StartArray)
                        {
                            reader.Skip();
                        }

                        break;
                }
            }
        }

        /// <summary>
        /// JSON representation for just this object, not including the root
        /// </summary>
        /// <returns>A JSON string for just this class</returns>
        public override string OutputAsJson()
        {
            var sw = new StringWriter();
            var writer = new JsonTextWriter(sw);
            writer.WriteStartObject();
            // An empty wrapper is still non-null here, so its key is written with whatever its
            // cast yields.
            if (account_id != null)
            {
                writer.WritePropertyName("account_id");
                writer.WriteValue((ulong?)account_id);
            }

            if (broker_id != null)
            {
                writer.WritePropertyName("broker_id");
                writer.WriteValue((ulong?)broker_id);
            }


            writer.WriteEndObject();
            return sw.ToString();
        }

        /// <summary>
        /// Load this object from a NativeOrder
        /// </summary>
        /// <param name="protoMsg">The Protocol Buffers object to copy from</param>
        public void LoadFromProtobuf(galrotor.autotools.NativeOrder protoMsg)
        {
            // Both ids are always overwritten, with an empty wrapper when the message lacks them,
            // so afterwards neither is a null reference and OutputAsJson writes both keys.
            if (protoMsg.HasAccountId)
            {
                account_id = new NullableUInt64(protoMsg.AccountId);
            }
            else
            {
                account_id = new NullableUInt64();
            }

            if (protoMsg.HasBrokerId)
            {
                broker_id = new NullableUInt64(protoMsg.BrokerId);
            }
            else
            {
                broker_id = new NullableUInt64();
            }

        }

        /// <summary>
        /// Populate a Protocol Buffers NativeOrder from this SDK object
        /// </summary>
        /// <param name="builder">The Protocol Buffers builder to populate</param>
        public galrotor.autotools.NativeOrder LoadToProtobuf(galrotor.autotools.NativeOrder.Builder builder)
        {
            // Only ids holding a value are set; the builder keeps its own values for the others,
            // and Build() then returns the finished message.
            if (this.account_id != null && this.account_id.HasValue)
            {
                builder.AccountId = this.account_id.Value.Value;
            }

            if (this.broker_id != null && this.broker_id.HasValue)
            {
                builder.BrokerId = this.broker_id.Value.Value;
            }


            return builder.Build();
        }
    }
}
