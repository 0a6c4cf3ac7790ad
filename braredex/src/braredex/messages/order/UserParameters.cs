/*
 * Wraps a single list of UserParameter messages and converts it among JSON text, a Newtonsoft
 * token stream and galrotor.order protobuf messages in both directions. Each element is handled by
 * UserParameter's own LoadFromJson, OutputAsJson, LoadFromProtobuf and LoadToProtobuf, so this
 * type only walks the array. An empty list is never written to JSON or added to a builder.
 */
namespace braredex.messages.order 
{
	using System;


	/// <summary>
    /// UserParameters is a message type consisting of an array of UserParameter. 
	/// </summary>
    internal class UserParameters : TTMessageType.ITTMessage
	{
		#region Properties

		/// <summary>
		/// Null until a list is loaded. A JSON [] gives a zero-length array, while LoadFromProtobuf
		/// leaves the list untouched when the message has no entries.
		/// </summary>
		public UserParameter[] user_parameter_list { get; set; }
		#endregion

		#region Methods
        public override string ToString()
        {
            return AsJson();
        }

		public override string AsJson()
        {
            return "{\"UserParameters\": " + OutputAsJson() + "}";
        }

        /// <summary>
        /// Expects the reader on this object's StartObject token and returns on its EndObject. Only
        /// the "user_parameter_list" array is read, and every other field is passed over.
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
                            // No scalar fields exist, so nulls and primitives pass without effect;
                            // a null list value leaves any earlier list in place.
                            switch (fieldName)
                            {
                                default: { break; }
							}
                        }
                        break;
                        // Primitive types handled here
                    case Newtonsoft.Json.JsonToken.Boolean:
                    case Newtonsoft.Json.JsonToken.Bytes:
                    case Newtonsoft.Json.JsonToken.Date:
                    case Newtonsoft.Json.JsonToken.Float:
                    case Newtonsoft.Json.JsonToken.Integer:
                    case Newtonsoft.Json.JsonToken.String:
                        {
                            switch (fieldName)
                            {
                                default: { break; }
							}
						}
						break;

						// Objects handled here
					default:
						// Only this object's EndObject gets here, because nested objects and other
						// arrays are skipped whole.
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
							switch (fieldName)
							{
								// Example: [{...},{...},{...}] gives three elements. Each
								// StartObject goes to a fresh UserParameter that reads through its
								// EndObject, and the following Read sees the next element or
								// EndArray. Non-object elements such as numbers are dropped.
								case "user_parameter_list":
                                {
                                    var array = new System.Collections.Generic.List<UserParameter>();

                                    while (reader.TokenType != Newtonsoft.Json.JsonToken.EndArray)
                                    {
                                        // At end of input the token type would never become
                                        // EndArray, so this break ends the loop and keeps the
                                        // elements read so far.
                                        if (!reader.Read()) break;

                                        if (reader.TokenType == Newtonsoft.Json.JsonToken.StartObject)
                                        {
                                            // Start pulling nested objects in the array
                                            UserParameter val = new UserParameter();
                                            val.LoadFromJson(ref reader);
                                            array.Add(val);
                                        }
                                    }
                                    user_parameter_list = array.ToArray();
                                    break;
												}
							default: { reader.Skip(); break; } 
							}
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


            // Null and empty lists both produce {}, so a round trip of an empty list yields null.
            if (user_parameter_list != null && user_parameter_list.Length > 0)
            {
                jtext.WritePropertyName("user_parameter_list");
                jtext.WriteStartArray();
                foreach (var value in user_parameter_list)
                {
                    // Each element's own JSON text is inserted raw, which relies on
                    // UserParameter.OutputAsJson returning one complete object.
                    jtext.WriteRawValue(value.OutputAsJson());
                }
                jtext.WriteEndArray();
            }
            jtext.WriteEndObject();
            return swriter.ToString();
        }

        /// <summary>
        /// Replaces the list only when the message has at least one entry, converting each entry in
        /// order through UserParameter.LoadFromProtobuf.
        /// </summary>
        public void LoadFromProtobuf(galrotor.order.UserParameters protoMsg)
        {
            // user_parameter_list message

            if (protoMsg.UserParameterListCount > 0)
            {
                var itemsList = new System.Collections.Generic.List<UserParameter>();
                foreach (galrotor.order.UserParameter item in protoMsg.UserParameterListList)
                {
                    var element = new UserParameter();
                   element.LoadFromProtobuf(item);
                  itemsList.Add(element);
                }
                this.user_parameter_list = itemsList.ToArray();
            }

        }

        /// <summary>
        /// Appends one built sub-message per element in order and returns the built message; a null
        /// or empty list adds nothing to the builder.
        /// </summary>
        public galrotor.order.UserParameters LoadToProtobuf(galrotor.order.UserParameters.Builder builder)
        {
            if (user_parameter_list != null && user_parameter_list.Length > 0)
            {
                foreach (var item in user_parameter_list)
                {
                    var subBuilder = galrotor.order.UserParameter.CreateBuilder();
                    item.LoadToProtobuf(subBuilder);
                    builder.AddUserParameterList(subBuilder.Build());
                }

            }
            return builder.Build();
        }

		#endregion
    }
    
}
