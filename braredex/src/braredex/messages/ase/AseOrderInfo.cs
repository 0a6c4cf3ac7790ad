/*
 * Carries a list of AseOrderLegInfo messages and a list of child order id strings, and converts
 * them among JSON text, a Newtonsoft token stream and a galrotor.ase protobuf message. Both lists
 * come from JSON arrays: each leg object goes to AseOrderLegInfo.LoadFromJson in turn, while the
 * id array keeps only string tokens. OutputAsJson writes each non-empty list and nests every leg's
 * own OutputAsJson text. LoadToProtobuf builds one sub-message per leg and one Uuid per id.
 */
namespace braredex.messages.ase 
{
	using System;


	/// <summary>
	/// AseOrderInfo is a message type consisting of two arrays: AseOrderLegInfo items and child order Id strings.
	/// </summary>
    internal class AseOrderInfo : TTMessageType.ITTMessage
	{
		#region Properties

		/// <summary>
		/// Null until a "leg_infos" array is read; a JSON [] becomes a zero-length array, which
		/// OutputAsJson then leaves out.
		/// </summary>
		public AseOrderLegInfo[] leg_infos { get; set; }

		/// <summary>
		/// Each entry is a child order id in string form, and LoadToProtobuf turns every entry into
		/// a Uuid.
		/// </summary>
		public string[] leave_child_order_id { get; set; }
		#endregion

		#region Methods
        public override string ToString()
        {
            return AsJson();
        }

		public override string AsJson()
        {
            return "{\"AseOrderInfo\": " + OutputAsJson() + "}";
        }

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
                            // No scalar fields exist, so nulls and primitive values at this level
                            // pass without effect; a null "leg_infos" leaves any earlier list in
                            // place.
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
								// Trace for [{...},{...}]: Read gives the first StartObject, and
								// that leg's LoadFromJson stops on its EndObject. The loop sees a
								// token other than EndArray and reads on to the second leg. The
								// next Read then gives EndArray, which ends the loop with two
								// legs. For [] the first Read hits EndArray at once and yields an
								// empty array.
								case "leg_infos":
                                {
                                    var array = new System.Collections.Generic.List<AseOrderLegInfo>();

                                    while (reader.TokenType != Newtonsoft.Json.JsonToken.EndArray)
                                    {
                                        // At end of input the token type would never become
                                        // EndArray, so this break keeps the loop from spinning and
                                        // keeps the legs read so far.
                                        if (!reader.Read()) break;

                                        if (reader.TokenType == Newtonsoft.Json.JsonToken.StartObject)
                                        {
                                            // Start pulling nested objects in the array
                                            AseOrderLegInfo val = new AseOrderLegInfo();
                                            val.LoadFromJson(ref reader);
                                            array.Add(val);
                                        }
                                    }
                                    leg_infos = array.ToArray();
                                    break;
												}
								case "leave_child_order_id":
                                {
                                    var array = new System.Collections.Generic.List<string>();

                                    while (reader.TokenType != Newtonsoft.Json.JsonToken.EndArray)
                                    {
                                        if (!reader.Read()) break;

                                        // Some quick primitive arrays are going to get parsed here
                                        if (reader.TokenType == Newtonsoft.Json.JsonToken.String)
                                        {
                                            var val = reader.Value.ToString();
                                            array.Add(val);
                                        }
                                    }
                                    leave_child_order_id = array.ToArray();
                                    break;
												}
							// Any other array is skipped whole, so its contents are not read as
							// fields of this object.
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


            // Null and empty lists are both left out, so a round trip turns an empty list into a
            // null one.
            if (leg_infos != null && leg_infos.Length > 0)
            {
                jtext.WritePropertyName("leg_infos");
                jtext.WriteStartArray();
                foreach (var value in leg_infos)
                {
                    // Each leg's text is inserted raw, which relies on
                    // AseOrderLegInfo.OutputAsJson returning one complete object.
                    jtext.WriteRawValue(value.OutputAsJson());
                }
                jtext.WriteEndArray();
            }
            if (leave_child_order_id != null && leave_child_order_id.Length > 0)
            {
                jtext.WritePropertyName("leave_child_order_id");
                jtext.WriteStartArray();
                foreach (var value in leave_child_order_id)
                {
                    // Each id is wrapped in quotes by hand and written raw rather than through
                    // WriteValue.
                    jtext.WriteRawValue("\"" + value.ToString() + "\"");
                }
                jtext.WriteEndArray();
            }
            jtext.WriteEndObject();
            return swriter.ToString();
        }


        /// <summary>
        /// Appends to the builder's repeated fields in list order and returns the built message;
        /// null or empty lists add nothing.
        /// </summary>
        public galrotor.ase.AseOrderInfo LoadToProtobuf(galrotor.ase.AseOrderInfo.Builder builder)
        {
            if (leg_infos != null && leg_infos.Length > 0)
            {
                foreach (var item in leg_infos)
                {
                    var subBuilder = galrotor.ase.AseOrderLegInfo.CreateBuilder();
                    // Each leg fills its own fresh sub-builder, and the built result is then
                    // appended.
                    item.LoadToProtobuf(subBuilder);
                    builder.AddLegInfos(subBuilder.Build());
                }

            }

            if (leave_child_order_id != null && leave_child_order_id.Length > 0)
            {
                foreach (var item in leave_child_order_id)
                {
                    var subBuilder = galrotor.order.Uuid.CreateBuilder();
                    UInt64 hi = 0;
                    UInt64 lo = 0;
                    // Each string id is split into Uuid hi and lo halves, both starting from zero,
                    // before it is appended.
                    util.ApiUtils.GetGuidHiLo(item, ref hi, ref lo);
                    subBuilder.SetHi(hi);
                    subBuilder.SetLo(lo);
                    builder.AddLeaveChildOrderId(subBuilder.Build());
                }

            }

            return builder.Build();
        }

		#endregion
    }
    
}
