/*
 * Holds the fields of one order leg and converts them between three forms: JSON text, a galrotor
 * Protocol Buffers message, and this object. OutputAsJson writes each set field under its own
 * name, with order_attributes and parties nested through each element's own OutputAsJson; AsJson
 * and ToString wrap that text under the class name. LoadFromJson walks a token stream and fills
 * the fields whose names match, handing array elements to the element type's loader.
 * LoadFromProtobuf and LoadToProtobuf copy fields to and from the generated message, converting
 * enums by numeric cast. The JSON and protobuf paths share only the properties themselves.
 */
using Newtonsoft.Json;
using Google.ProtocolBuffers;
using System;
using System.Collections.Generic;
using System.IO;

namespace braredex.messages.autotools 
{
    /// <summary>
    /// Details: NativeAseOrderLeg
    /// </summary>
    internal class NativeAseOrderLeg : TTMessageType.ITTMessage 
    {
        /// <summary>
        /// The wrapper fields have two unset states that the methods treat differently:
        /// OutputAsJson skips only a null reference, while LoadToProtobuf also skips a wrapper that
        /// holds no value.
        /// </summary>
        public NullableUInt64 account_id { get; set; }
        public NullableUInt64 broker_id { get; set; }
        public NullableUInt64 cust_defaults_profile_id { get; set; }
        public NullableString account_override { get; set; }
        public NullableInt32 queue_holder { get; set; }
        public NullableString giveup { get; set; }
        /// <summary>
        /// Nullable enums have no separate empty state; LoadFromProtobuf leaves them untouched when
        /// the message lacks the field, so on a fresh object they stay null.
        /// </summary>
        public OrderOrigination? order_origination { get; set; }
        public OrderCapacity? order_capacity { get; set; }
        /// <summary>
        /// Null and zero-length arrays are both left out by OutputAsJson and LoadToProtobuf, so
        /// neither output tells them apart.
        /// </summary>
        public braredex.messages.order.OrderAttributes[] order_attributes { get; set; }
        public braredex.messages.order.Parties[] parties { get; set; }
        public NullableString text_a { get; set; }
        public NullableString text_b { get; set; }
        public NullableString text_c { get; set; }
        public NullableString text_tt { get; set; }
        /// <summary>
        /// Shares the local OrderType with hedge_ord_type; LoadToProtobuf maps both onto galrotor's
        /// OrdType.
        /// </summary>
        public OrderType? ord_type { get; set; }
        public CustOrderCapacity? cust_order_capacity { get; set; }
        public PositionEffect? position_effect { get; set; }
        public TradingStrategy? trading_strategy { get; set; }
        public OrderType? hedge_ord_type { get; set; }

        /// <summary>
        /// Returns a string representation for this object
        /// </summary>
        /// <returns>A string representation of this object</returns>
        public override string ToString()
        {
            // Gives the same root-wrapped JSON as AsJson, so formatting this object as a string
            // yields that text.
            return AsJson();
        }

        /// <summary>
        /// A JSON representation for this object
        /// </summary>
        /// <returns>A JSON string for this class</returns>
        public override string AsJson()
        {
            // LoadFromJson does not unwrap this outer key, so a caller reading this text back must
            // first move the reader onto the inner StartObject.
            return "{\"NativeAseOrderLeg\": " + OutputAsJson() + "}";
        }

        /// <summary>
        /// The reader must already sit on this object's StartObject, so the first Read lands on the
        /// first property; if it sits before that token, the StartObject reaches the default branch
        /// and Skip passes over the whole object unread.
        /// </summary>
        public override void LoadFromJson(ref JsonTextReader reader)
        {
            // Carries the most recent property name across iterations, so each value token is
            // matched against the key read just before it.
            var name = String.Empty;
            // Stops at this object's EndObject, or when the input runs out without one.
            while (reader.Read())
            {
                if (reader.TokenType == Newtonsoft.Json.JsonToken.PropertyName)
                {
                    name = reader.Value.ToString();
                    // After this Read the switch below sees the value token rather than the
                    // property name.
                    reader.Read(); // <- step down into the property value
                }
                // Gives every token type a text form; a null token yields an empty string here,
                // which the Null branch does not use.
                var value = reader.Value != null ? reader.Value.ToString() : string.Empty;

                switch (reader.TokenType)
                {
                    // A value must arrive as a JSON string to reach the string fields:
                    // "text_a":"x" sets text_a, while "account_id":"5" is also a String token,
                    // matches no name in this branch and is ignored.
                    case Newtonsoft.Json.JsonToken.String:
                        if (name == "account_override")
                        {
                            // Any JSON string, including an empty one, becomes a wrapper holding
                            // that text; only a JSON null produces the empty wrapper in the Null
                            // branch.
                            account_override = new NullableString(value);
                        }
                        else if (name == "giveup")
                        {
                            giveup = new NullableString(value);
                        }
                        else if (name == "text_a")
                        {
                            text_a = new NullableString(value);
                        }
                        else if (name == "text_b")
                        {
                            text_b = new NullableString(value);
                        }
                        else if (name == "text_c")
                        {
                            text_c = new NullableString(value);
                        }
                        else if (name == "text_tt")
                        {
                            text_tt = new NullableString(value);
                        }
                        break;
                    // Integer and Float tokens share this branch and are parsed again from their
                    // text as whole numbers, so a negative, fractional or out-of-range value makes
                    // Parse throw and ends the load partway.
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
                        else if (name == "cust_defaults_profile_id")
                        {
                            cust_defaults_profile_id = new NullableUInt64(UInt64.Parse(value));
                        }
                        else if (name == "queue_holder")
                        {
                            queue_holder = new NullableInt32(Int32.Parse(value));
                        }
                        else if (name == "order_origination")
                        {
                            // The enum cast keeps whatever number arrives; C# does not check that
                            // it matches a declared member.
                            order_origination = (OrderOrigination)UInt64.Parse(value);
                        }
                        else if (name == "order_capacity")
                        {
                            order_capacity = (OrderCapacity)UInt64.Parse(value);
                        }
                        else if (name == "ord_type")
                        {
                            ord_type = (OrderType)UInt64.Parse(value);
                        }
                        else if (name == "cust_order_capacity")
                        {
                            cust_order_capacity = (CustOrderCapacity)UInt64.Parse(value);
                        }
                        else if (name == "position_effect")
                        {
                            position_effect = (PositionEffect)UInt64.Parse(value);
                        }
                        else if (name == "trading_strategy")
                        {
                            trading_strategy = (TradingStrategy)UInt64.Parse(value);
                        }
                        else if (name == "hedge_ord_type")
                        {
                            hedge_ord_type = (OrderType)UInt64.Parse(value);
                        }

                        break;
                    // A JSON null resets wrapper fields to empty wrappers, not null references,
                    // and enum fields to null.
                    case Newtonsoft.Json.JsonToken.Null:
                        if (name == "account_override")
                        {
                            account_override = new NullableString();
                        }
                        else if (name == "giveup")
                        {
                            giveup = new NullableString();
                        }
                        else if (name == "text_a")
                        {
                            text_a = new NullableString();
                        }
                        else if (name == "text_b")
                        {
                            text_b = new NullableString();
                        }
                        else if (name == "text_c")
                        {
                            text_c = new NullableString();
                        }
                        else if (name == "text_tt")
                        {
                            text_tt = new NullableString();
                        }
                        else if (name == "account_id")
                        {
                            account_id = new NullableUInt64();
                        }
                        else if (name == "broker_id")
                        {
                            broker_id = new NullableUInt64();
                        }
                        else if (name == "cust_defaults_profile_id")
                        {
                            cust_defaults_profile_id = new NullableUInt64();
                        }
                        else if (name == "queue_holder")
                        {
                            queue_holder = new NullableInt32();
                        }
                        else if (name == "order_origination")
                        {
                            order_origination = new OrderOrigination?();
                        }
                        else if (name == "order_capacity")
                        {
                            order_capacity = new OrderCapacity?();
                        }
                        else if (name == "ord_type")
                        {
                            ord_type = new OrderType?();
                        }
                        else if (name == "cust_order_capacity")
                        {
                            cust_order_capacity = new CustOrderCapacity?();
                        }
                        else if (name == "position_effect")
                        {
                            position_effect = new PositionEffect?();
                        }
                        else if (name == "trading_strategy")
                        {
                            trading_strategy = new TradingStrategy?();
                        }
                        else if (name == "hedge_ord_type")
                        {
                            hedge_ord_type = new OrderType?();
                        }

                        // A null under order_attributes or parties matches none of these names, so
                        // those arrays keep their previous contents.
                        break;

                    // Reached at this object's own closing brace, since nested objects are either
                    // skipped whole or consumed by an element loader; the reader is left on that
                    // EndObject, which is where the array loops below expect an element loader to
                    // stop.
                    case Newtonsoft.Json.JsonToken.EndObject:
                        return;

                    // Booleans and any other token types not handled above do nothing here.
                    default:
                        // Objects under any property name are skipped whole, because no field of
                        // this type holds a single nested object.
                        if (reader.TokenType == Newtonsoft.Json.JsonToken.StartObject)
                        {
                            reader.Skip();
                        }
                        else if (reader.TokenType == Newtonsoft.Json.JsonToken.StartArray)
                        {
                            // Only these two names are read as arrays of objects; the reader is on
                            // the array's StartArray when this runs.
                            if (name == "order_attributes")
                            {
                                var objects = new List<braredex.messages.order.OrderAttributes>();
                                // Advances one token at a time until the array's EndArray, which
                                // then ends the loop.
                                while (reader.TokenType != Newtonsoft.Json.JsonToken.EndArray)
                                {
                                    // Stops early if the input ends inside the array.
                                    if (!reader.Read()) break;
                                    // Elements that are not objects, such as numbers or strings,
                                    // are read past and dropped.
                                    if (reader.TokenType == Newtonsoft.Json.JsonToken.StartObject)
                                    {
                                        var obj = new braredex.messages.order.OrderAttributes();
                                        // The element's loader consumes the object, and this loop
                                        // carries on from wherever it leaves the reader, so it
                                        // relies on that loader stopping on the element's
                                        // EndObject, as LoadFromJson here does.
                                        obj.LoadFromJson(ref reader);
                                        objects.Add(obj);
                                    }
                                }

                                // The array is replaced, not appended to; an empty JSON array []
                                // gives a zero-length array rather than null.
                                order_attributes = objects.ToArray();
                            }
                            else if (name == "parties")
                            {
                                var objects = new List<braredex.messages.order.Parties>();
                                while (reader.TokenType != Newtonsoft.Json.JsonToken.EndArray)
                                {
                                    if (!reader.Read()) break;
                                    if (reader.TokenType == Newtonsoft.Json.JsonToken.StartObject)
                                    {
                                        var obj = new braredex.messages.order.Parties();
                                        obj.LoadFromJson(ref reader);
                                        objects.Add(obj);
                                    }
                                }

                                parties = objects.ToArray();
                            }
                            else
                            {
                                // Arrays under any other name are passed over whole.
                                reader.Skip();
                            }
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
            // Keys are written in declaration order, using the same names LoadFromJson matches, so
            // this text can be read back once the reader is placed on the object.
            var sw = new StringWriter();
            var writer = new JsonTextWriter(sw);
            writer.WriteStartObject();
            // Tests the wrapper reference, not its contents: an empty wrapper, such as
            // LoadFromProtobuf leaves for an absent field, still writes its key with whatever the
            // wrapper's cast yields.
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

            if (cust_defaults_profile_id != null)
            {
                writer.WritePropertyName("cust_defaults_profile_id");
                writer.WriteValue((ulong?)cust_defaults_profile_id);
            }

            if (account_override != null)
            {
                writer.WritePropertyName("account_override");
                writer.WriteValue((string)account_override);
            }

            if (queue_holder != null)
            {
                writer.WritePropertyName("queue_holder");
                writer.WriteValue((int?)queue_holder);
            }

            if (giveup != null)
            {
                writer.WritePropertyName("giveup");
                writer.WriteValue((string)giveup);
            }

            // For a Nullable enum, != null is the same as HasValue, so an unset enum writes no
            // key.
            if (order_origination != null)
            {
                writer.WritePropertyName("order_origination");
                // Enums are written as numbers, the Integer form LoadFromJson accepts; this plain
                // cast and the nullable casts used further down give the same number once a value
                // is known to be present.
                writer.WriteValue((ulong)order_origination);
            }

            if (order_capacity != null)
            {
                writer.WritePropertyName("order_capacity");
                writer.WriteValue((ulong)order_capacity);
            }

            // A zero-length array writes nothing, so reading this text back leaves
            // order_attributes at its previous value rather than making it empty.
            if (order_attributes != null && order_attributes.Length > 0)
            {
                writer.WritePropertyName("order_attributes");
                writer.WriteStartArray();
                foreach (var item in order_attributes)
                {
                    // Each element's text is inserted as one raw array item; the writer does not
                    // parse or check it.
                    writer.WriteRawValue(item.OutputAsJson());
                }
                writer.WriteEndArray();
            }

            if (parties != null && parties.Length > 0)
            {
                writer.WritePropertyName("parties");
                writer.WriteStartArray();
                foreach (var item in parties)
                {
                    writer.WriteRawValue(item.OutputAsJson());
                }
                writer.WriteEndArray();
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

            if (text_c != null)
            {
                writer.WritePropertyName("text_c");
                writer.WriteValue((string)text_c);
            }

            if (text_tt != null)
            {
                writer.WritePropertyName("text_tt");
                writer.WriteValue((string)text_tt);
            }

            if (ord_type != null)
            {
                writer.WritePropertyName("ord_type");
                writer.WriteValue((ulong?)ord_type);
            }

            if (cust_order_capacity != null)
            {
                writer.WritePropertyName("cust_order_capacity");
                writer.WriteValue((ulong?)cust_order_capacity);
            }

            if (position_effect != null)
            {
                writer.WritePropertyName("position_effect");
                writer.WriteValue((ulong?)position_effect);
            }

            if (trading_strategy != null)
            {
                writer.WritePropertyName("trading_strategy");
                writer.WriteValue((ulong?)trading_strategy);
            }

            if (hedge_ord_type != null)
            {
                writer.WritePropertyName("hedge_ord_type");
                writer.WriteValue((ulong?)hedge_ord_type);
            }


            // The finished text is the object alone, with no root key.
            writer.WriteEndObject();
            return sw.ToString();
        }

        /// <summary>
        /// Load this object from a NativeAseOrderLeg
        /// </summary>
        /// <param name="protoMsg">The Protocol Buffers object to copy from</param>
        public void LoadFromProtobuf(galrotor.autotools.NativeAseOrderLeg protoMsg)
        {
            // Every wrapper field is overwritten, with the message's value when its Has flag is
            // set and with an empty wrapper otherwise, so after this call none of them is a null
            // reference and OutputAsJson writes all of their keys.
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

            if (protoMsg.HasCustDefaultsProfileId)
            {
                cust_defaults_profile_id = new NullableUInt64(protoMsg.CustDefaultsProfileId);
            }
            else
            {
                cust_defaults_profile_id = new NullableUInt64();
            }

            if (protoMsg.HasAccountOverride)
            {
                account_override = new NullableString(protoMsg.AccountOverride);
            }
            else
            {
                account_override = new NullableString();
            }

            if (protoMsg.HasQueueHolder)
            {
                queue_holder = new NullableInt32(protoMsg.QueueHolder);
            }
            else
            {
                queue_holder = new NullableInt32();
            }

            if (protoMsg.HasGiveup)
            {
                giveup = new NullableString(protoMsg.Giveup);
            }
            else
            {
                giveup = new NullableString();
            }

            // Enum fields are assigned only when present, so absent ones keep whatever the object
            // already held; the cast carries the galrotor enum across by number.
            if (protoMsg.HasOrderOrigination)
            {
                order_origination = (OrderOrigination)protoMsg.OrderOrigination;
            }

            if (protoMsg.HasOrderCapacity)
            {
                order_capacity = (OrderCapacity)protoMsg.OrderCapacity;
            }

            // Repeated fields are taken over only when they have at least one item; with zero
            // items the existing array is left as it was, not cleared.
            if (protoMsg.OrderAttributesCount > 0)
            {
                var order_attributesList = new List<braredex.messages.order.OrderAttributes>();
                // Each element is converted by its own LoadFromProtobuf, keeping the message's
                // order.
                foreach (galrotor.order.OrderAttributes item in protoMsg.OrderAttributesList)
                {
                    var order_attributesObj = new braredex.messages.order.OrderAttributes();
                    order_attributesObj.LoadFromProtobuf(item);
                    order_attributesList.Add(order_attributesObj);
                }

                this.order_attributes = order_attributesList.ToArray();
            }

            if (protoMsg.PartiesCount > 0)
            {
                var partiesList = new List<braredex.messages.order.Parties>();
                foreach (galrotor.order.Parties item in protoMsg.PartiesList)
                {
                    var partiesObj = new braredex.messages.order.Parties();
                    partiesObj.LoadFromProtobuf(item);
                    partiesList.Add(partiesObj);
                }

                this.parties = partiesList.ToArray();
            }

            if (protoMsg.HasTextA)
            {
                text_a = new NullableString(protoMsg.TextA);
            }
            else
            {
                text_a = new NullableString();
            }

            if (protoMsg.HasTextB)
            {
                text_b = new NullableString(protoMsg.TextB);
            }
            else
            {
                text_b = new NullableString();
            }

            if (protoMsg.HasTextC)
            {
                text_c = new NullableString(protoMsg.TextC);
            }
            else
            {
                text_c = new NullableString();
            }

            if (protoMsg.HasTextTt)
            {
                text_tt = new NullableString(protoMsg.TextTt);
            }
            else
            {
                text_tt = new NullableString();
            }

            if (protoMsg.HasOrdType)
            {
                ord_type = (OrderType)protoMsg.OrdType;
            }

            if (protoMsg.HasCustOrderCapacity)
            {
                cust_order_capacity = (CustOrderCapacity)protoMsg.CustOrderCapacity;
            }

            if (protoMsg.HasPositionEffect)
            {
                position_effect = (PositionEffect)protoMsg.PositionEffect;
            }

            if (protoMsg.HasTradingStrategy)
            {
                trading_strategy = (TradingStrategy)protoMsg.TradingStrategy;
            }

            if (protoMsg.HasHedgeOrdType)
            {
                hedge_ord_type = (OrderType)protoMsg.HedgeOrdType;
            }
        }

        /// <summary>
        /// Populate a Protocol Buffers NativeAseOrderLeg from this SDK object
        /// </summary>
        /// <param name="builder">The Protocol Buffers builder to populate</param>
        public galrotor.autotools.NativeAseOrderLeg LoadToProtobuf(galrotor.autotools.NativeAseOrderLeg.Builder builder)
        {
            // Sets fields on the caller's builder and returns its Build(); fields that are null or
            // empty here are not touched, so anything already set on the builder for them remains.
            if (this.account_id != null && this.account_id.HasValue)
            {
                // The HasValue check above guards the doubled Value, which reaches the number the
                // builder takes.
                builder.AccountId = this.account_id.Value.Value;
            }

            if (this.broker_id != null && this.broker_id.HasValue)
            {
                builder.BrokerId = this.broker_id.Value.Value;
            }

            if (this.cust_defaults_profile_id != null && this.cust_defaults_profile_id.HasValue)
            {
                builder.CustDefaultsProfileId = this.cust_defaults_profile_id.Value.Value;
            }

            if (this.account_override != null && this.account_override.HasValue)
            {
                builder.AccountOverride = this.account_override.Value;
            }

            if (this.queue_holder != null && this.queue_holder.HasValue)
            {
                builder.QueueHolder = this.queue_holder.Value.Value;
            }

            if (this.giveup != null && this.giveup.HasValue)
            {
                builder.Giveup = this.giveup.Value;
            }
            // Boxing a Nullable with no value gives null, so this test and the HasValue check
            // inside agree; an unset enum leaves the builder field alone.
            if ((object)this.order_origination != null)
            {
                if (this.order_origination.HasValue)
                {
                    // Local and galrotor enums are matched by number only, so a value keeps its
                    // meaning across the cast only if both enum definitions use the same numbers.
                    builder.OrderOrigination = (galrotor.order.enums.OrderOrigination)this.order_origination;
                }
            }

            if ((object)this.order_capacity != null)
            {
                if (this.order_capacity.HasValue)
                {
                    builder.OrderCapacity = (galrotor.order.enums.OrderCapacity)this.order_capacity;
                }
            }

            // Each element gets a fresh galrotor builder, filled by its own LoadToProtobuf and
            // built before being added, so elements go in array order after any the builder
            // already holds.
            if (this.order_attributes != null && this.order_attributes.Length > 0)
            {
                foreach (var item in this.order_attributes)
                {
                    galrotor.order.OrderAttributes.Builder order_attributesBuilder = galrotor.order.OrderAttributes.CreateBuilder();
                    item.LoadToProtobuf(order_attributesBuilder);
                    builder.AddOrderAttributes(order_attributesBuilder.Build());
                }
            }

            if (this.parties != null && this.parties.Length > 0)
            {
                foreach (var item in this.parties)
                {
                    galrotor.order.Parties.Builder partiesBuilder = galrotor.order.Parties.CreateBuilder();
                    item.LoadToProtobuf(partiesBuilder);
                    builder.AddParties(partiesBuilder.Build());
                }
            }

            if (this.text_a != null && this.text_a.HasValue)
            {
                builder.TextA = this.text_a.Value;
            }

            if (this.text_b != null && this.text_b.HasValue)
            {
                builder.TextB = this.text_b.Value;
            }

            if (this.text_c != null && this.text_c.HasValue)
            {
                builder.TextC = this.text_c.Value;
            }

            if (this.text_tt != null && this.text_tt.HasValue)
            {
                builder.TextTt = this.text_tt.Value;
            }
            if ((object)this.ord_type != null)
            {
                if (this.ord_type.HasValue)
                {
                    // The local OrderType maps onto galrotor's OrdType; hedge_ord_type below uses
                    // the same mapping.
                    builder.OrdType = (galrotor.order.enums.OrdType)this.ord_type;
                }
            }

            if ((object)this.cust_order_capacity != null)
            {
                if (this.cust_order_capacity.HasValue)
                {
                    builder.CustOrderCapacity = (galrotor.order.enums.CustOrderCapacity)this.cust_order_capacity;
                }
            }

            if ((object)this.position_effect != null)
            {
                if (this.position_effect.HasValue)
                {
                    builder.PositionEffect = (galrotor.order.enums.PositionEffect)this.position_effect;
                }
            }

            if ((object)this.trading_strategy != null)
            {
                if (this.trading_strategy.HasValue)
                {
                    builder.TradingStrategy = (galrotor.order.enums.TradingStrategy)this.trading_strategy;
                }
            }
            if ((object)this.hedge_ord_type != null)
            {
                if (this.hedge_ord_type.HasValue)
                {
                    builder.HedgeOrdType = (galrotor.order.enums.OrdType)this.hedge_ord_type;
                }
            }


            return builder.Build();
        }
    }
}
