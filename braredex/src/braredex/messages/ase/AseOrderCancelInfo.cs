/*
 * Carries an optional leave-child-order type enum and an optional child order id string, and
 * converts them among JSON text, a Newtonsoft token stream and a galrotor.ase protobuf message.
 * OutputAsJson writes only the fields that are set. AsJson and ToString wrap that object under an
 * "AseOrderCancelInfo" key. LoadFromJson reads back only the unwrapped form, and LoadToProtobuf
 * copies set fields into a builder the caller supplies.
 */
namespace braredex.messages.ase 
{
	using System;


	/// <summary>
    /// AseOrderCancelInfo is a message type consisting of two elements. It has an enum element to specify the LeaveChildOrderType
    /// and a string element holding the child order Id.
	/// </summary>
    internal class AseOrderCancelInfo : TTMessageType.ITTMessage
	{
		#region Properties

		/// <summary>
		/// Null means the field is unset and is left out of both JSON and protobuf output; in JSON
		/// the enum is stored as its unsigned integer value.
		/// </summary>
		public LeaveChildOrderType? leave_child_order_type { get; set; }
        /// <summary>
        /// An explicit JSON null stores a wrapper built from null, so on a new object the property
        /// itself stays null only when the field never appeared.
        /// </summary>
        public NullableString leave_child_order_id { get; set; }
		#endregion

		#region Methods
        public override string ToString()
        {
            return AsJson();
        }

		public override string AsJson()
        {
            // With only the type set to 1, this returns {"AseOrderCancelInfo":
            // {"leave_child_order_type":1}}; LoadFromJson would treat that inner object as an
            // unknown nested one and skip it.
            return "{\"AseOrderCancelInfo\": " + OutputAsJson() + "}";
        }

        /// <summary>
        /// Expects the reader to sit on this object's StartObject token already, and returns on the
        /// matching EndObject. If it sat one token earlier, the first Read would return
        /// StartObject, which the default branch skips whole, leaving every field unset.
        /// </summary>
        public override void LoadFromJson(ref Newtonsoft.Json.JsonTextReader reader)
        {
            string fieldName = string.Empty;
            while (reader.Read())
            {

                if (reader.TokenType == Newtonsoft.Json.JsonToken.PropertyName)
                {
                    // After a property name the reader moves onto its value, so the switch below
                    // sees the value token while fieldName still names it.
                    fieldName = reader.Value.ToString();
                    reader.Read();
                }

                var value = reader.Value != null ? reader.Value.ToString() : "";

                switch (reader.TokenType)
                {
                    case Newtonsoft.Json.JsonToken.Null:
                        {
                            switch (fieldName)
                            {
                                case "leave_child_order_id": { leave_child_order_id = new NullableString(null); break; } 
                                case "leave_child_order_type": { leave_child_order_type = null; break; } 
							}
                        }
                        break;
                        // Primitive types handled here
                    case Newtonsoft.Json.JsonToken.String:
                        {
                            switch (fieldName)
                            {
                                case "leave_child_order_id": { leave_child_order_id = new NullableString(value); break; } 
							}
						}
						break;
                    case Newtonsoft.Json.JsonToken.Float:
                    case Newtonsoft.Json.JsonToken.Integer:
                        {
                            switch (fieldName)
                            {
                                // The number is parsed as unsigned 64-bit and cast to the enum
                                // without checking that it names a member. A Float such as 2.0
                                // prints as "2" and parses, while 2.5 or a negative number makes
                                // UInt64.Parse throw.
                                case "leave_child_order_type": { leave_child_order_type = (LeaveChildOrderType)UInt64.Parse(value); break; } 
							}
						}
						break;

						// Objects handled here
					default:
						// Only this object's own EndObject reaches here, because Skip below
						// consumes nested objects and arrays whole.
						if (reader.TokenType == Newtonsoft.Json.JsonToken.EndObject)
						{
							return ;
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
							reader.Skip();
						}
						break;



				}

			}
		}

		public override string OutputAsJson()
        {
            System.IO.StringWriter swriter = new System.IO.StringWriter();
            Newtonsoft.Json.JsonTextWriter jtext = new Newtonsoft.Json.JsonTextWriter(swriter);

            jtext.WriteStartObject();


            if (leave_child_order_type.HasValue)
            {
                jtext.WritePropertyName("leave_child_order_type");
                jtext.WriteValue((UInt64)leave_child_order_type.Value);
            }
            // This tests the wrapper reference, not HasValue, so a wrapper made from a JSON null
            // still emits a property here, while LoadToProtobuf skips it.
            if (leave_child_order_id != null)
            {
                jtext.WritePropertyName("leave_child_order_id");
                jtext.WriteValue((string)leave_child_order_id);
            }
            jtext.WriteEndObject();
            return swriter.ToString();
        }


        /// <summary>
        /// Sets only the fields that hold a value, then returns the built message; unset fields
        /// leave the builder as it was.
        /// </summary>
        public galrotor.ase.AseOrderCancelInfo LoadToProtobuf(galrotor.ase.AseOrderCancelInfo.Builder builder)
        {
            if(leave_child_order_type != null && leave_child_order_type.HasValue)
            {
                // Crosses between the two enum types by underlying numeric value.
                builder.LeaveChildOrderType = (galrotor.order.enums.LeaveChildOrderType) leave_child_order_type;
            }

            if(leave_child_order_id != null && leave_child_order_id.HasValue)
            {
                // The protobuf id is a Uuid of two 64-bit halves; hi and lo start at zero and
                // GetGuidHiLo fills them from the id string.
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
