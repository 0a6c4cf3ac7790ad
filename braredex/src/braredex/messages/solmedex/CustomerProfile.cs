/*
 * Converts a customer profile between JSON and four fields. LoadFromJson reads the prefixed input
 * keys. The customer id is held as a 32-bit value, while the company id is 64-bit. OutputAsJson
 * writes only the fields that are set, under snake_case keys. AsJson wraps the result under
 * "CustomerProfile", and ToString returns that wrapped text.
 */
using System;
using System.Linq;
using System.IO;
using Newtonsoft.Json;

namespace braredex.messages.solmedex
{
	internal class CustomerProfile : TTMessageType.ITTMessage
	{
		#region JSON Serialization Support

		public override string ToString()
		{
			return AsJson();
		}

		public override string AsJson()
		{
			string json;
			json = "{\"CustomerProfile\": " + OutputAsJson() + "}";
			return json;
		}

		/// <summary>
		/// Call this with the reader on the opening brace. It returns at the first EndObject at
		/// this level, and a following unrelated object is not consumed.
		/// </summary>
		public override void LoadFromJson(ref JsonTextReader reader)
		{
			string pname = string.Empty;
			while (reader.Read())
			{
				// the first condition check should always be PropertyName
				if (reader.TokenType == JsonToken.PropertyName)
				{
					// if the token type is PropertyName then set it to our temp json string
					pname = reader.Value.ToString();
					// This advances from the key onto its value token, which the switch then reads
					// through val.
					reader.Read();
				}

				var val = reader.Value != null ? reader.Value.ToString() : "";

				switch (reader.TokenType)
				{
					case JsonToken.String:
						if(pname == "sCustomerName")
						{
							// Only a string value under sCustomerName sets the name. Other keys
							// with string values are discarded.
							name = new NullableString(val);
						}
						break;
					case JsonToken.Boolean:
						if (pname == "bDeleted")
						{
							deleted = bool.Parse(val);
						}
						break;
					case JsonToken.Float:
					case JsonToken.Integer:
						if(pname == "iCompanyId")
						{
							company_id = new NullableUInt64(ulong.Parse(val));
						}
						else if(pname == "iCustomerId")
						{
							// uint.Parse throws on values above 4294967295, so an iCustomerId that
							// fits iCompanyId's 64-bit range can still fail here.
							id = new NullableUInt32(uint.Parse(val));
						}
						break;
					case JsonToken.Null:
						if(pname == "sCustomerName")
						{
							name = new NullableString(null);
						}
						else if(pname == "bDeleted")
						{
							deleted = null;
						}
						else if(pname == "iCompanyId")
						{
							company_id = new NullableUInt64(default(ulong?));
						}
						else if(pname == "iCustomerId")
						{
							// The two ids reset with wrappers of different widths, matching their
							// declared types.
							id = new NullableUInt32(default(uint?));
						}
						break;
					case JsonToken.EndObject:
						return;
					case JsonToken.StartObject:
						reader.Skip();
						break;
					case JsonToken.StartArray:
						reader.Skip();
						break;
				}
			}
		}

		public override string OutputAsJson()
		{
			var sw = new System.IO.StringWriter();
			var writer = new JsonTextWriter(sw);

			// The write order is id, name, deleted, company_id. For example, id 12 and company_id
			// 4 give {"id":12,"company_id":4}.
			writer.WriteStartObject();

			//NullableUInt32
			if(id != null)
			{
				writer.WritePropertyName("id");
				writer.WriteValue((uint?)id);
			}

			//string
			if(name != null)
			{
				writer.WritePropertyName("name");
				writer.WriteValue((string)name);
			}

			//bool
			if(deleted != null)
			{
				writer.WritePropertyName("deleted");
				writer.WriteValue(deleted);
			}

			//NullableUInt64
			if(company_id != null)
			{
				writer.WritePropertyName("company_id");
				writer.WriteValue((ulong?)company_id);
			}

			writer.WriteEndObject();

			return sw.ToString();
		}

		#endregion
		
		#region Public Properties
		
		/// <summary>
		/// The input key is iCustomerId, but the output key is "id".
		/// </summary>
		[JsonProperty("iCustomerId")]
		public NullableUInt32 id
		{ get; set; }
		
		
		[JsonProperty("sCustomerName")]
		public NullableString name
		{ get; set; }
		
		
		[JsonProperty("bDeleted")]
		public bool? deleted
		{ get; set; }
		
		
		[JsonProperty("iCompanyId")]
		public NullableUInt64 company_id
		{ get; set; }
		

		#endregion
	}
}
