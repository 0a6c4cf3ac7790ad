/*
 * Converts a custom-field record with seven optional properties between JSON and typed fields.
 * LoadFromJson keeps the most recent key and fills the field matching that key and the value's
 * token type. It skips nested objects and arrays and stops at the closing brace. OutputAsJson
 * writes the non-null fields in a fixed order under snake_case names. AsJson wraps the result
 * under "CustomField".
 */
using System;
using System.Linq;
using System.IO;
using Newtonsoft.Json;

namespace braredex.messages.solmedex
{
	internal class CustomField : TTMessageType.ITTMessage
	{
		#region JSON Serialization Support

		public override string ToString()
		{
			return AsJson();
		}

		public override string AsJson()
		{
			string json;
			json = "{\"CustomField\": " + OutputAsJson() + "}";
			return json;
		}

		public override void LoadFromJson(ref JsonTextReader reader)
		{
			// pname carries over between iterations. A value token always pairs with the key read
			// just before it.
			string pname = string.Empty;
			while (reader.Read())
			{
				// the first condition check should always be PropertyName
				if (reader.TokenType == JsonToken.PropertyName)
				{
					// if the token type is PropertyName then set it to our temp json string
					pname = reader.Value.ToString();
					// Without this Read, the key token itself would reach the switch and nothing
					// would be assigned.
					reader.Read();
				}

				var val = reader.Value != null ? reader.Value.ToString() : "";

				switch (reader.TokenType)
				{
					case JsonToken.String:
						if(pname == "sValue")
						{
							// A number under sValue or sName is not stored, because only String
							// tokens reach this branch.
							value = new NullableString(val);
						}
						else if(pname == "sName")
						{
							name = new NullableString(val);
						}
						break;
					case JsonToken.Boolean:
						if (pname == "bDeleted")
						{
							// For a Boolean token, val is "True" or "False", which bool.Parse
							// accepts.
							deleted = bool.Parse(val);
						}
						break;
					case JsonToken.Float:
					case JsonToken.Integer:
						if(pname == "iId")
						{
							// All four numeric keys share one parse rule: a negative value or a
							// float with a fraction throws, and the load stops partway.
							id = new NullableUInt64(ulong.Parse(val));
						}
						else if(pname == "iValueTypeId")
						{
							value_type_id = new NullableUInt64(ulong.Parse(val));
						}
						else if(pname == "iCompanyId")
						{
							company_id = new NullableUInt64(ulong.Parse(val));
						}
						else if(pname == "iRev")
						{
							rev = new NullableUInt64(ulong.Parse(val));
						}
						break;
					case JsonToken.Null:
						// A null value resets the matching field. A null under a key not listed
						// here is ignored.
						if(pname == "sValue")
						{
							value = new NullableString(null);
						}
						else if(pname == "sName")
						{
							name = new NullableString(null);
						}
						else if(pname == "bDeleted")
						{
							deleted = null;
						}
						else if(pname == "iId")
						{
							id = new NullableUInt64(default(ulong?));
						}
						else if(pname == "iValueTypeId")
						{
							value_type_id = new NullableUInt64(default(ulong?));
						}
						else if(pname == "iCompanyId")
						{
							company_id = new NullableUInt64(default(ulong?));
						}
						else if(pname == "iRev")
						{
							rev = new NullableUInt64(default(ulong?));
						}
						break;
					case JsonToken.EndObject:
						return;
					// Skip moves to the matching end token, so the next Read continues with this
					// object's following key.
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

			// For example, name "Size", value "L" and rev 2 give
			// {"value":"L","name":"Size","rev":2}, following the write order below rather than the
			// input order.
			writer.WriteStartObject();

			//string
			if(value != null)
			{
				writer.WritePropertyName("value");
				writer.WriteValue((string)value);
			}

			//NullableUInt64
			if(id != null)
			{
				writer.WritePropertyName("id");
				writer.WriteValue((ulong?)id);
			}

			//NullableUInt64
			if(value_type_id != null)
			{
				writer.WritePropertyName("value_type_id");
				writer.WriteValue((ulong?)value_type_id);
			}

			//string
			if(name != null)
			{
				writer.WritePropertyName("name");
				writer.WriteValue((string)name);
			}

			//NullableUInt64
			if(company_id != null)
			{
				writer.WritePropertyName("company_id");
				writer.WriteValue((ulong?)company_id);
			}

			//NullableUInt64
			if(rev != null)
			{
				writer.WritePropertyName("rev");
				writer.WriteValue((ulong?)rev);
			}

			//bool
			if(deleted != null)
			{
				writer.WritePropertyName("deleted");
				writer.WriteValue(deleted);
			}

			writer.WriteEndObject();

			return sw.ToString();
		}

		#endregion
		
		#region Public Properties
		
		/// <summary>
		/// These attributes name the input keys, which differ from the keys OutputAsJson emits.
		/// </summary>
		[JsonProperty("sValue")]
		public NullableString value
		{ get; set; }
		
		
		[JsonProperty("iId")]
		public NullableUInt64 id
		{ get; set; }
		
		
		[JsonProperty("iValueTypeId")]
		public NullableUInt64 value_type_id
		{ get; set; }
		
		
		[JsonProperty("sName")]
		public NullableString name
		{ get; set; }
		
		
		[JsonProperty("iCompanyId")]
		public NullableUInt64 company_id
		{ get; set; }
		
		
		[JsonProperty("iRev")]
		public NullableUInt64 rev
		{ get; set; }
		
		
		[JsonProperty("bDeleted")]
		public bool? deleted
		{ get; set; }
		

		#endregion
	}
}
