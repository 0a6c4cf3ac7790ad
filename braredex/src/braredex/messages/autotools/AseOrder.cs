/*
 * Carries an order's legs, optional queue-holder, sniper and leave-child-order enums, and two
 * optional strings, and converts them among JSON text, a Newtonsoft token stream and
 * galrotor.autotools protobuf messages in both directions. LoadFromJson dispatches on token type,
 * then on the last property name, and hands each leg object to AseOrderLeg.LoadFromJson.
 * OutputAsJson writes only set fields and nests each leg's JSON raw. LoadFromProtobuf and
 * LoadToProtobuf walk the same fields, and the child order id switches between a string and a Uuid
 * of two 64-bit halves.
 */
using System;
using System.Collections.Generic;

namespace braredex.messages.autotools
{
    /// <summary>
    /// AseOrder is a message type consisting of the following properties:
    /// Arrays of AseOrderLeg:
    /// legs
    /// NullableEnums
    /// queue_holder_flag
    /// sniper_flag
    /// leave_child_order_type
    /// NullableStrings
    /// account_override 
    /// leave_child_order_id
    /// </summary>
    internal class AseOrder : TTMessageType.ITTMessage
    {
        #region Properties
        /// <summary>
        /// LoadFromProtobuf assigns this only when the message has at least one leg, while a JSON
        /// [] yields a zero-length array, which OutputAsJson leaves out.
        /// </summary>
        public AseOrderLeg[] legs { get; set; }
        /// <summary>
        /// Null means unset and is skipped in every output; JSON carries these enums as unsigned
        /// integers.
        /// </summary>
        public QueueHolderEnabled? queue_holder_flag { get; set; }

        public SniperEnabled? sniper_flag { get; set; }
        /// <summary>
        /// LoadFromProtobuf always assigns this wrapper, building it from null when the protobuf
        /// field is absent.
        /// </summary>
        public NullableString account_override { get; set; }
        public LeaveChildOrderType? leave_child_order_type { get; set; }
        public NullableString leave_child_order_id { get; set; }
        #endregion

        #region Methods

        public override string ToString()
        {
            return AsJson();
        }

        public override string AsJson()
        {
            return "{\"AseOrder\": " + OutputAsJson() + "}";
        }


        /// <summary>
        /// Expects the reader to sit on this object's StartObject token already, and reads fields
        /// until its own EndObject. Unknown names, and any nested object or array other than
        /// "legs", are passed over.
        /// </summary>
        public override void LoadFromJson(ref Newtonsoft.Json.JsonTextReader reader)
        {
            string fieldName = string.Empty;
            while (reader.Read())
            {

                if (reader.TokenType == Newtonsoft.Json.JsonToken.PropertyName)
                {
                    fieldName = reader.Value.ToString();
                    reader.Read();
                }

                var value = reader.Value != null ? reader.Value.ToString() : "";

                switch (reader.TokenType)
                {
                    case Newtonsoft.Json.JsonToken.Null:
                        {
                            // An explicit null clears an enum to null, but gives a string field a
                            // wrapper built from null.
                            switch (fieldName)
                            {
                                case "account_override": { account_override = new NullableString(null); break; }
                                case "leave_child_order_id": { leave_child_order_id = new NullableString(null); break; }
                                case "queue_holder_flag": { queue_holder_flag = null; break; }
                                case "sniper_flag": { sniper_flag = null; break; }
                                case "leave_child_order_type": { leave_child_order_type = null; break; }
                            }
                        }
                        break;
                    // Primitive types handled here
                    case Newtonsoft.Json.JsonToken.String:
                        {
                            switch (fieldName)
                            {
                                case "account_override": { account_override = new NullableString(value); break; }
                                case "leave_child_order_id": { leave_child_order_id = new NullableString(value); break; }
                            }
                        }
                        break;
                    case Newtonsoft.Json.JsonToken.Float:
                    case Newtonsoft.Json.JsonToken.Integer:
                        {
                            switch (fieldName)
                            {
                                // Values are parsed as unsigned 64-bit and cast without checking
                                // that they name a defined member, so 7 becomes
                                // (QueueHolderEnabled)7; a fractional or negative number makes
                                // UInt64.Parse throw.
                                case "queue_holder_flag": { queue_holder_flag = (QueueHolderEnabled)UInt64.Parse(value); break; }
                                case "sniper_flag": { sniper_flag = (SniperEnabled)UInt64.Parse(value); break; }
                                case "leave_child_order_type": { leave_child_order_type = (LeaveChildOrderType)UInt64.Parse(value); break; }
                            }
                        }
                        break;

                    // Objects handled here
                    default:
                        // Only this object's EndObject arrives here: nested objects and other
                        // arrays are skipped whole, and each leg stops on its own EndObject before
                        // this loop reads on.
                        if (reader.TokenType == Newtonsoft.Json.JsonToken.EndObject)
                        {
                            return;
                        }
                        // arrays and objects handled here
                        if (reader.TokenType == Newtonsoft.Json.JsonToken.StartObject)
                        {
                            // Skip it!
                            reader.Skip();
                        }
                        else if (reader.TokenType == Newtonsoft.Json.JsonToken.StartArray)
                        {
                            // Could be an array so lets gather it as one!
                            switch (fieldName)
                            {
                                // Collects legs until EndArray. Each StartObject goes to a new
                                // AseOrderLeg, which reads through its EndObject before the loop
                                // reads on, and non-object elements are passed over.
                                case "legs":
                                    {
                                        var array = new System.Collections.Generic.List<AseOrderLeg>();

                                        while (reader.TokenType != Newtonsoft.Json.JsonToken.EndArray)
                                        {
                                            // At end of input the token type would never become
                                            // EndArray, so without this break a truncated array
                                            // would loop forever.
                                            if (!reader.Read()) break;

                                            if (reader.TokenType == Newtonsoft.Json.JsonToken.StartObject)
                                            {
                                                // Start pulling nested objects in the array
                                                AseOrderLeg val = new AseOrderLeg();
                                                val.LoadFromJson(ref reader);
                                                array.Add(val);
                                            }
                                        }
                                        legs = array.ToArray();
                                        break;
                                    }
                                // Any other array is skipped whole, so its contents are not read
                                // as fields of this order.
                                default: { reader.Skip();  break; }
                            }
                        }
                        break;
                    
                    

                }

            }
        }

        /// <summary>
        /// Emits only set fields in a fixed order: legs, the two flags, account_override, then the
        /// leave-child pair. Enums are written as integers so LoadFromJson's Integer branch reads
        /// them back.
        /// </summary>
        public override string OutputAsJson()
        {
            System.IO.StringWriter swriter = new System.IO.StringWriter();
            Newtonsoft.Json.JsonTextWriter jtext = new Newtonsoft.Json.JsonTextWriter(swriter);

            jtext.WriteStartObject();


            if (legs != null && legs.Length > 0)
            {
                jtext.WritePropertyName("legs");
                jtext.WriteStartArray();
                foreach (var value in legs)
                {
                    jtext.WriteRawValue(value.OutputAsJson());
                }
                jtext.WriteEndArray();
            }
            if (queue_holder_flag.HasValue)
            {
                jtext.WritePropertyName("queue_holder_flag");
                jtext.WriteValue((UInt64)queue_holder_flag);
            }
            if (sniper_flag.HasValue)
            {
                jtext.WritePropertyName("sniper_flag");
                jtext.WriteValue((UInt64)sniper_flag);
            }
            // This tests the wrapper reference, so after LoadFromProtobuf, which always assigns
            // it, the property is always written.
            if (account_override != null)
            {
                jtext.WritePropertyName("account_override");
                jtext.WriteValue((string)account_override);
            }
            if (leave_child_order_type.HasValue)
            {
                jtext.WritePropertyName("leave_child_order_type");
                jtext.WriteValue((UInt64) leave_child_order_type);
            }
            if (leave_child_order_id != null)
            {
                jtext.WritePropertyName("leave_child_order_id");
                jtext.WriteValue((string)leave_child_order_id);
            }
            jtext.WriteEndObject();
            return swriter.ToString();
        }


        /// <summary>
        /// Fills this object from a protobuf message. Legs and enums the message lacks are left as
        /// they were, but both strings are reset to wrappers built from null when absent. The Uuid
        /// child order id is rebuilt as a string through util.ApiUtils.GetGuid on its Hi and Lo.
        /// </summary>
        public void LoadFromProtobuf(galrotor.autotools.AseOrder protoMsg)
        {
            // legs message

            if (protoMsg.LegsCount > 0)
            {
                // Each protobuf leg becomes a new AseOrderLeg, loaded through its own
                // LoadFromProtobuf and kept in message order.
                var itemsList = new System.Collections.Generic.List<AseOrderLeg>();
                foreach (galrotor.autotools.AseOrderLeg item in protoMsg.LegsList)
                {
                    var element = new AseOrderLeg();
                    element.LoadFromProtobuf(item);
                    itemsList.Add(element);
                }
                this.legs = itemsList.ToArray();
            }

            // queue_holder_flag message
            if (protoMsg.HasQueueHolderFlag)
                this.queue_holder_flag = (QueueHolderEnabled)protoMsg.QueueHolderFlag;

            // sniper_flag message
            if (protoMsg.HasSniperFlag)
                this.sniper_flag = (SniperEnabled)protoMsg.SniperFlag;

            // account_override message
            if (protoMsg.HasAccountOverride)
                this.account_override = new NullableString(protoMsg.AccountOverride);
            else
                this.account_override = new NullableString(null);

            // leave_child_order_type message
            if (protoMsg.HasLeaveChildOrderType)
                this.leave_child_order_type = (LeaveChildOrderType) protoMsg.LeaveChildOrderType;

            // leave_child_order_id
            if (protoMsg.HasLeaveChildOrderId)
                this.leave_child_order_id = new NullableString(util.ApiUtils.GetGuid(protoMsg.LeaveChildOrderId.Hi, protoMsg.LeaveChildOrderId.Lo).ToString());
            else
                this.leave_child_order_id = new NullableString(null);

        }

        /// <summary>
        /// Sets builder fields from whatever is set here and returns the built message. Enums cross
        /// by numeric value, and the string id is split into Uuid hi and lo by GetGuidHiLo.
        /// </summary>
        public galrotor.autotools.AseOrder LoadToProtobuf(galrotor.autotools.AseOrder.Builder builder)
        {
            if (legs != null && legs.Length > 0)
            {
                foreach (var item in legs)
                {
                    // Each leg fills a fresh AseOrderLeg builder and is appended in array order.
                    var subBuilder = galrotor.autotools.AseOrderLeg.CreateBuilder();
                    item.LoadToProtobuf(subBuilder);
                    builder.AddLegs(subBuilder.Build());
                }

            }

            if (queue_holder_flag != null)
            {
                if (queue_holder_flag.HasValue)
                {
                    builder.QueueHolderFlag = (galrotor.order.enums.QueueHolderEnabled)queue_holder_flag;
                }
            }

            if (sniper_flag != null)
            {
                if (sniper_flag.HasValue)
                {
                    builder.SniperFlag = (galrotor.order.enums.SniperEnabled)sniper_flag;
                }
            }

            // A wrapper built from null, as LoadFromProtobuf leaves for an absent field, fails
            // HasValue here, so the builder field stays unset.
            if (account_override != null && account_override.HasValue)
            {
                builder.AccountOverride = account_override.Value;
            }

            if(leave_child_order_type != null)
            {
                if(leave_child_order_type.HasValue)
                {
                    builder.LeaveChildOrderType = (galrotor.order.enums.LeaveChildOrderType)leave_child_order_type;
                }
            }

            if (leave_child_order_id != null && leave_child_order_id.HasValue)
            {
                // hi and lo start at zero and are filled from the id string before the Uuid is
                // built and assigned.
                var subBuilder = galrotor.order.Uuid.CreateBuilder();
                UInt64 hi = 0;
                UInt64 lo = 0;
                util.ApiUtils.GetGuidHiLo((string)leave_child_order_id, ref hi, ref lo);
                subBuilder.SetHi(hi);
                subBuilder.SetLo(lo);
                builder.LeaveChildOrderId = subBuilder.Build();
            }

            return builder.Build();
        }
        #endregion
    }
}
