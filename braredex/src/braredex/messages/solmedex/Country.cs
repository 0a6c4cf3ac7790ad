/*
 * Converts a country record between JSON and an id plus two strings. LoadFromJson reads prefixed
 * input keys such as sCountryName into the fields. OutputAsJson emits only the set fields under
 * snake_case keys. AsJson adds a wrapper keyed "Country", and ToString returns that wrapped form.
 */
using System;
using System.Linq;
using System.IO;
using Newtonsoft.Json;

namespace braredex.messages.solmedex
{
	internal class Country : TTMessageType.ITTMessage
	{
		#region JSON Serialization Support

		public override string ToString()
		{
			return AsJson();
		}

		public override string AsJson()
		{
			string json;
			json = "{\"Country\": " + OutputAsJson() + "}";
			return json;
		}

		/// <summary>
		/// The reader must start on the object's StartObject token. The method returns at the
		/// matching EndObject and leaves the reader there for the caller.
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
					// After this Read, the value of the remembered key is the current token. An
					// empty string value is still stored as a NullableString holding "".
					reader.Read();
				}

				var val = reader.Value != null ? reader.Value.ToString() : "";

				switch (reader.TokenType)
				{
					case JsonToken.String:
						if(pname == "sCountryCode")
						{
							country_code = new NullableString(val);
						}
						else if(pname == "sCountryName")
						{
							country_name = new NullableString(val);
						}
						break;
					case JsonToken.Float:
					case JsonToken.Integer:
						if(pname == "iCountryId")
						{
							// A fractional or negative number makes ulong.Parse throw. Any number
							// under a string key is ignored.
							country_id = new NullableUInt64(ulong.Parse(val));
						}
						break;
					case JsonToken.Null:
						if(pname == "sCountryCode")
						{
							// An explicit JSON null replaces the field with a wrapper built from
							// null rather than leaving the field unset.
							country_code = new NullableString(null);
						}
						else if(pname == "sCountryName")
						{
							country_name = new NullableString(null);
						}
						else if(pname == "iCountryId")
						{
							country_id = new NullableUInt64(default(ulong?));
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

			// For example, country_id 3 with only country_code "NZ" set gives
			// {"country_id":3,"country_code":"NZ"}.
			writer.WriteStartObject();

			//NullableUInt64
			if(country_id != null)
			{
				writer.WritePropertyName("country_id");
				writer.WriteValue((ulong?)country_id);
			}

			//string
			if(country_code != null)
			{
				writer.WritePropertyName("country_code");
				writer.WriteValue((string)country_code);
			}

			//string
			if(country_name != null)
			{
				writer.WritePropertyName("country_name");
				writer.WriteValue((string)country_name);
			}

			writer.WriteEndObject();

			return sw.ToString();
		}

		#endregion
		
		#region Public Properties
		
		/// <summary>
		/// The attribute keys here are the input names, not the keys OutputAsJson writes.
		/// </summary>
		[JsonProperty("iCountryId")]
		public NullableUInt64 country_id
		{ get; set; }
		
		
		[JsonProperty("sCountryCode")]
		public NullableString country_code
		{ get; set; }
		
		
		[JsonProperty("sCountryName")]
		public NullableString country_name
		{ get; set; }
		

		#endregion
	}
}
