/*
 * Carries three optional unsigned 64-bit ids and an optional account override string for one order
 * leg, and converts them among JSON text, a Newtonsoft token stream and a galrotor.ase protobuf
 * message. AseOrderInfo calls LoadFromJson for each element of its "leg_infos" array, so the
 * method must stop exactly on this object's EndObject. OutputAsJson produces the raw object text
 * that AseOrderInfo nests in its own output. LoadToProtobuf copies only fields that hold a value.
 */
namespace braredex.messages.ase 
{
	using System;


	/// <summary>
	/// AseOrderLegInfo is a message type consisting of the 3 IDs (UInt64) and the account_override (string).
	/// </summary>
    internal class AseOrderLegInfo : TTMessageType.ITTMessage
	{
		#region Properties

		/// <summary>
		/// A null property means the field never appeared, while a wrapper holding no value records
		/// an explicit JSON null.
		/// </summary>
		public NullableUInt64 account_id { get; set; }

		public NullableUInt64 broker_id { get; set; }

		public NullableUInt64 cust_defaults_profile_id { get; set; }

		/// <summary>
		/// Keeps the same split between a null property and an empty wrapper as the ids, but for a
		/// string.
		/// </summary>
		public NullableString account_override { get; set; }
		#endregion

		#region Methods
        public override string ToString()
        {
            return AsJson();
        }

		public override string AsJson()
        {
            return "{\"AseOrderLegInfo\": " + OutputAsJson() + "}";
        }

        /// <summary>
        /// Starts from a reader already on this object's StartObject, as the AseOrderInfo array
        /// loop supplies it, and reads properties until the matching EndObject.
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
                            // An explicit null still creates a wrapper, but one with no value, so
                            // OutputAsJson still emits the property while LoadToProtobuf skips it.
                            switch (fieldName)
                            {
                                case "account_override": { account_override = new NullableString(null); break; } 
                                case "account_id": { account_id = new NullableUInt64((UInt64?)null); break; } 
                                case "broker_id": { broker_id = new NullableUInt64((UInt64?)null); break; } 
                                case "cust_defaults_profile_id": { cust_defaults_profile_id = new NullableUInt64((UInt64?)null); break; } 
							}
                        }
                        break;
                        // Primitive types handled here
                    case Newtonsoft.Json.JsonToken.String:
                        {
                            // String tokens set only the override, so a quoted number given for an
                            // id field is ignored.
                            switch (fieldName)
                            {
                                case "account_override": { account_override = new NullableString(value); break; } 
							}
						}
						break;
                    case Newtonsoft.Json.JsonToken.Float:
                    case Newtonsoft.Json.JsonToken.Integer:
                        {
                            // Each id accepts the full unsigned 64-bit range. UInt64.Parse throws
                            // on negatives, on fractions such as 1.5 and on values above
                            // 18446744073709551615; a Float such as 3.0 prints as "3" and is
                            // accepted.
                            switch (fieldName)
                            {
                                case "account_id": { account_id = new NullableUInt64((UInt64?)UInt64.Parse(value)); break; } 
                                case "broker_id": { broker_id = new NullableUInt64((UInt64?)UInt64.Parse(value)); break; } 
                                case "cust_defaults_profile_id": { cust_defaults_profile_id = new NullableUInt64((UInt64?)UInt64.Parse(value)); break; } 
							}
						}
						break;

						// Objects handled here
					default:
						// Returning here leaves the reader on this EndObject, which the caller's
						// array loop needs in order to move on to the next element.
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

		/// <summary>
		/// Writes every wrapper that exists; the cast to UInt64? selects Newtonsoft's nullable
		/// overload, which writes a JSON null for an absent value, and LoadFromJson reads that back
		/// as an empty wrapper.
		/// </summary>
		public override string OutputAsJson()
        {
            System.IO.StringWriter swriter = new System.IO.StringWriter();
            Newtonsoft.Json.JsonTextWriter jtext = new Newtonsoft.Json.JsonTextWriter(swriter);

            jtext.WriteStartObject();


            if (account_id != null)
            {
                jtext.WritePropertyName("account_id");
                jtext.WriteValue((System.Nullable<UInt64>)account_id);
            }
            if (broker_id != null)
            {
                jtext.WritePropertyName("broker_id");
                jtext.WriteValue((System.Nullable<UInt64>)broker_id);
            }
            if (cust_defaults_profile_id != null)
            {
                jtext.WritePropertyName("cust_defaults_profile_id");
                jtext.WriteValue((System.Nullable<UInt64>)cust_defaults_profile_id);
            }
            if (account_override != null)
            {
                jtext.WritePropertyName("account_override");
                jtext.WriteValue((string)account_override);
            }
            jtext.WriteEndObject();
            return swriter.ToString();
        }


        /// <summary>
        /// Sets a builder field only when its wrapper exists and holds a value, then returns the
        /// built message.
        /// </summary>
        public galrotor.ase.AseOrderLegInfo LoadToProtobuf(galrotor.ase.AseOrderLegInfo.Builder builder)
        {
            if(account_id != null && account_id.HasValue)
            {
                // The first Value unwraps to UInt64? and the second takes the number itself; the
                // HasValue check above guards this.
                builder.AccountId = account_id.Value.Value; 
            }

            if(broker_id != null && broker_id.HasValue)
            {
                builder.BrokerId = broker_id.Value.Value; 
            }

            if(cust_defaults_profile_id != null && cust_defaults_profile_id.HasValue)
            {
                builder.CustDefaultsProfileId = cust_defaults_profile_id.Value.Value; 
            }

            if(account_override != null && account_override.HasValue)
            {
                builder.AccountOverride = account_override.Value; 
            }


            return builder.Build();
        }
		#endregion
    }
    
}
