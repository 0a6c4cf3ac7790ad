/*
 * Represents one party entry and converts it between JSON text, this object and a galrotor.order
 * protobuf message in both directions. An entry holds an id string, numeric source, role and
 * qualifier codes, an optional party_tt_id and a list of PtysSubGrp sub-entries. Unset fields stay
 * null and are left out when written, and unknown JSON fields are ignored. Each ptys_sub_grp
 * element is delegated to PtysSubGrp's own methods in every direction. Enums are cast between
 * their local and protobuf types by numeric value.
 */
using System;
using System.Collections.Generic;
using System.IO;

using Newtonsoft.Json;
using braredex.util;

namespace braredex.messages.order
{
    class Parties : TTMessageType.ITTMessage
    {
		public NullableString party_id { get; set; }
		public PartyIdSource? party_id_source { get; set; }
		public PartyRole? party_role { get; set; }
		public PartyRoleQualifier? party_role_qualifier { get; set; }
		/// <summary>
		/// An empty array counts as absent: OutputAsJson and LoadToProtobuf both skip it, so a []
		/// read from JSON is not written back.
		/// </summary>
		public PtysSubGrp[] ptys_sub_grp { get; set; }
		public NullableUInt64 party_tt_id { get; set; }

        public override string ToString()
        {
            return AsJson();
        }

        public override string AsJson()
        {
            return "{\"Parties\": " + OutputAsJson() + "}";
        }

        /// <summary>
        /// Method to use when deserializing a message
        /// </summary>
        /// <param name="reader"></param>
        public override void LoadFromJson(ref JsonTextReader reader)
        {
            String fieldName = String.Empty;

            while (reader.Read())
            {
                if (reader.TokenType == JsonToken.PropertyName)
                {
                    fieldName = reader.Value.ToString();
                    // Moves past the name so that the switch sees that name's value token.
                    reader.Read();
                }

                string value = reader.Value != null ? reader.Value.ToString() : "";
                switch (reader.TokenType)
                {
                    case JsonToken.String:
						if (fieldName == "party_id")
						{
							party_id = new NullableString(value);
						}
						break;
                    case JsonToken.Integer:
                    case JsonToken.Float:
						if (fieldName == "party_tt_id")
						{
							party_tt_id = new NullableUInt64(UInt64.Parse(value));
						}
						else if (fieldName == "party_id_source")
						{
							// Enum codes arrive as numbers and are cast from UInt64. A code the
							// enum does not list keeps its raw number.
							party_id_source = (PartyIdSource)UInt64.Parse(value);
						}
						else if (fieldName == "party_role")
						{
							party_role = (PartyRole)UInt64.Parse(value);
						}
						else if (fieldName == "party_role_qualifier")
						{
							party_role_qualifier = (PartyRoleQualifier)UInt64.Parse(value);
						}
                        break;
                    case JsonToken.Null:
						if (fieldName == "party_id")
						{
							party_id = new NullableString(null);
						}
						else if (fieldName == "party_tt_id")
						{
							party_tt_id = new NullableUInt64((UInt64?)null);
						}
						else if (fieldName == "party_id_source")
						{
							party_id_source = (PartyIdSource?)null;
						}
						else if (fieldName == "party_role")
						{
							party_role = (PartyRole?)null;
						}
						else if (fieldName == "party_role_qualifier")
						{
							party_role_qualifier = (PartyRoleQualifier?)null;
						}
						break;
                    case JsonToken.StartObject:
						// nested object
						reader.Skip();
						break;
					case JsonToken.StartArray:
						// array
						if (fieldName == "ptys_sub_grp")
						{
							List<PtysSubGrp> list_of_ptys_sub_grp = new List<PtysSubGrp>();
							// Reads until the array's EndArray. Each StartObject is loaded by
							// PtysSubGrp.LoadFromJson, which is expected to stop on that element's
							// EndObject so the next Read reaches the next element. Elements that
							// are not objects are passed over, and if the input ends early the
							// elements read so far are kept.
							while (reader.TokenType != JsonToken.EndArray)
							{
								if (!reader.Read()) break;
								if (reader.TokenType == JsonToken.StartObject)
								{
									PtysSubGrp value_of_ptys_sub_grp = new PtysSubGrp();
									value_of_ptys_sub_grp.LoadFromJson(ref reader);
									list_of_ptys_sub_grp.Add(value_of_ptys_sub_grp);
								}
							}
							// An empty [] gives an empty array, not null.
							ptys_sub_grp = list_of_ptys_sub_grp.ToArray();
						}
						else
						{
							reader.Skip();
						}
                        break;
                    case JsonToken.EndObject:
                        // exit
                        return;
                }
            }
        }

        /// <summary>
        /// Method to use when serializing an object
        /// </summary>
        public override string OutputAsJson()
        {
            StringWriter sw = new StringWriter();
            JsonTextWriter writer = new JsonTextWriter(sw);
            writer.WriteStartObject();

			if (party_id != null)
			{
				writer.WritePropertyName("party_id");
				writer.WriteValue((string)party_id);

			}
			if (party_id_source != null)
			{
				writer.WritePropertyName("party_id_source");
				writer.WriteValue((UInt64)party_id_source);

			}
			if (party_role != null)
			{
				writer.WritePropertyName("party_role");
				writer.WriteValue((UInt64)party_role);

			}
			if (party_role_qualifier != null)
			{
				writer.WritePropertyName("party_role_qualifier");
				writer.WriteValue((UInt64)party_role_qualifier);

			}
			if (ptys_sub_grp != null && ptys_sub_grp.Length > 0)
			{
				writer.WritePropertyName("ptys_sub_grp");
				writer.WriteStartArray();
				foreach (PtysSubGrp value in ptys_sub_grp)
				{
					// Each element is inserted as the raw JSON text from its own OutputAsJson.
					writer.WriteRawValue(value.OutputAsJson());
				}
				writer.WriteEndArray();
			}
			if (party_tt_id != null)
			{
				writer.WritePropertyName("party_tt_id");
				writer.WriteValue(party_tt_id);

			}
			writer.WriteEndObject();
            return sw.ToString();
        }

        /// <summary>
        /// Refreshes this object from a protobuf message. party_id and party_tt_id are always
        /// reassigned and become wrappers holding null when absent. The enums and the sub-group
        /// array are only assigned when present, so otherwise they keep their earlier values.
        /// </summary>
        public void LoadFromProtobuf(galrotor.order.Parties protoMsg)
        {
			if (protoMsg.HasPartyId)
			{
				party_id = new NullableString(protoMsg.PartyId);
			}
			else
			{
				party_id = new NullableString(null);
			}
			if (protoMsg.HasPartyIdSource)
			{
				party_id_source = (PartyIdSource)protoMsg.PartyIdSource;
			}
			if (protoMsg.HasPartyRole)
			{
				party_role = (PartyRole)protoMsg.PartyRole;
			}
			if (protoMsg.HasPartyRoleQualifier)
			{
				party_role_qualifier = (PartyRoleQualifier)protoMsg.PartyRoleQualifier;
			}
			if (protoMsg.PtysSubGrpCount > 0) 
			{
				List<PtysSubGrp> list_of_ptys_sub_grp = new List<PtysSubGrp>();
				foreach(galrotor.order.PtysSubGrp value in protoMsg.PtysSubGrpList)
				{
					PtysSubGrp decodedvalue_of_ptys_sub_grp = new PtysSubGrp();
					decodedvalue_of_ptys_sub_grp.LoadFromProtobuf(value);
					list_of_ptys_sub_grp.Add(decodedvalue_of_ptys_sub_grp);
				}
				// Replaces any earlier array rather than appending to it.
				ptys_sub_grp = list_of_ptys_sub_grp.ToArray();
			}
			if (protoMsg.HasPartyTtId)
			{
				party_tt_id = new NullableUInt64(protoMsg.PartyTtId);
			}
			else
			{
				party_tt_id = new NullableUInt64(null);
			}
        }

        /// <summary>
        /// Fills the caller's builder and returns the built message. Each sub-group is built with
        /// its own fresh builder and appended with AddPtysSubGrp, so their order is kept. Calling
        /// this twice on one builder appends the sub-groups twice.
        /// </summary>
        public galrotor.order.Parties LoadToProtobuf(galrotor.order.Parties.Builder builder)
        {

			if (party_id != null && party_id.HasValue)
			{
				builder.PartyId = (string)party_id;
			}

			if (party_id_source != null)
			{
				if (party_id_source != null && party_id_source.HasValue)
				{
					builder.PartyIdSource = (galrotor.order.enums.PartyIDSource)party_id_source.Value;
				}
			}

			if (party_role != null)
			{
				if (party_role != null && party_role.HasValue)
				{
					builder.PartyRole = (galrotor.order.enums.PartyRole)party_role.Value;
				}
			}

			if (party_role_qualifier != null)
			{
				if (party_role_qualifier != null && party_role_qualifier.HasValue)
				{
					builder.PartyRoleQualifier = (galrotor.order.enums.PartyRoleQualifier)party_role_qualifier.Value;
				}
			}

			if (ptys_sub_grp != null && ptys_sub_grp.Length > 0)
			{
				foreach (PtysSubGrp value in ptys_sub_grp)
				{
					galrotor.order.PtysSubGrp.Builder ptys_sub_grpBuilder = galrotor.order.PtysSubGrp.CreateBuilder();
					value.LoadToProtobuf(ptys_sub_grpBuilder);

					builder.AddPtysSubGrp(ptys_sub_grpBuilder.Build());
				}
			}

			if (party_tt_id != null && party_tt_id.HasValue)
			{
				builder.PartyTtId = party_tt_id.Value.Value;
			}

			return builder.Build();
        }
	}
}
