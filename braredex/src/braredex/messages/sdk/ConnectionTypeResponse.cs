using System;
using System.Collections.Generic;
using System.Linq;
using Newtonsoft.Json;
using System.IO;
using System.Xml.Serialization;
using System.Windows.Forms;
using System.Net.Http;

using braredex;
using braredex.messages;
using static braredex.messages.solmedex.Common;
using static braredex.messages.TTMessageType;


namespace braredex.messages.sdk
{
	/// <summary>
	/// <para> Local namespace : braredex.messages.sdk.ConnectionTypeResponse </para>
	/// <para> Full namespace path: braredex.messages.sdk.ConnectionTypeResponse</para>
	/// </summary>
	internal class ConnectionTypeResponse : ITTMessage
	{
		/// <summary>
		/// <para> Local type : Result </para>
		/// <para> Full type path: braredex.messages.sdk.ConnectionTypeResponse.Result</para>
		/// </summary>
		internal class Result : ITTMessage
		{
			/// <summary>
			/// The JSON key "aConnectionTypes" is the name on the wire; OutputAsJson writes the
			/// same list back under "connectiontypes", so the output of this class cannot be fed
			/// back into LoadFromJson.
			/// </summary>
			[JsonProperty(PropertyName = "aConnectionTypes")]
			public ConnectionType[] connectiontypes { get; set; }

			/// <summary>
			/// Printout of connection type list .
			/// </summary>
			public override string ToString()
			{
				return this.AsJson();
			}

			/// <summary>
			/// Return JSON representation of connection type list .
			/// </summary>
			public override string AsJson()
			{
				return "{\"Result\": " + this.OutputAsJson() + "}";
			}

			/// <summary>
			/// Return connection type list from JSON representation .
			/// </summary>
			/// <param name="reader">JSON text reader.</param>
			public override void LoadFromJson(ref JsonTextReader reader)
			{
				// Holds the last property name seen, so a value token that follows is routed by
				// the key before it.
				string current_prop_name = string.Empty;

				//NOTE: We assume data is in order from the API .
				// Required for arrays within array loops .
				while (reader.Read())
				{
					//Get property name .
					if (reader.TokenType == JsonToken.PropertyName)
					{
						// The reader then moves onto the value, so the switch below sees the value
						// token and not the property name.
						current_prop_name = reader.Value.ToString();
						reader.Read();
					}
					//Object value .
					string current_value = (reader.Value != null) ? reader.Value.ToString() : "";

					//Switch for property types .
					switch (reader.TokenType)
					{
						//Detect null's and empty fields .
						case JsonToken.Null:
							break;
						// EndObject ends this object only because nested objects are skipped or
						// handed to an element loader that consumes its own EndObject; reading one
						// level too far would end the parent early.
						case JsonToken.EndObject:
							return;
						// Nested objects under any key are passed over whole, since this type maps
						// none of them.
						case JsonToken.StartObject:
							reader.Skip();
							break;
						case JsonToken.StartArray:
							{
								//general array loop!
								if (current_prop_name == "aConnectionTypes")
								{
									//If array in array found read the elements into there objects .
									//local element list .
									List<ConnectionType> objList = new List<ConnectionType>();

									//while we havent read the end object element keep looping.
									while (reader.TokenType != JsonToken.EndArray)
									{
										// The loop starts on StartArray and reads forward; each
										// element's LoadFromJson returns on that element's
										// EndObject, so the next Read lands on the next element or
										// on EndArray. Non-object elements are stepped over
										// silently.
										if (!reader.Read())
											break;
										//if current .
										if (reader.TokenType == JsonToken.StartObject)
										{
											//create element object .
											ConnectionType connectiontypesItem = new ConnectionType();
											//call the elements object load from json to populate this object tree
											connectiontypesItem.LoadFromJson(ref reader);
											//add element to array .
											objList.Add(connectiontypesItem);
										}
									}
									//once array complete, place the populated array on the new object .
									this.connectiontypes = objList.ToArray();
								}
								else { reader.Skip(); }
								// An empty array still leaves a zero-length array here, which
								// OutputAsJson then omits the same way it omits null.
								break;
							}
					}
				}
			}

			/// <summary>
			/// Return string Json representation of connection type list .
			/// </summary>
			public override string OutputAsJson()
			{
				// The writer is never flushed or closed; this works because JsonTextWriter writes
				// straight through to the StringWriter buffer.
				StringWriter sw = new StringWriter();
				JsonTextWriter writer = new JsonTextWriter(sw);
				writer.WriteStartObject();

				//Array level.
				if (this.connectiontypes != null && this.connectiontypes.Length > 0)
				{
					writer.WritePropertyName("connectiontypes");
					writer.WriteStartArray();
					foreach (var connectiontypesItem in this.connectiontypes)
					{
						// Each element's own JSON is inserted raw, so the nesting depends on every
						// element returning one complete object.
						writer.WriteRawValue(connectiontypesItem.OutputAsJson());
					}
					writer.WriteEndArray();
				}
				writer.WriteEndObject();
				return sw.ToString();
			}
		}

		/// <summary>
		/// aResult, bLastPage and oPagingInfo are the wire keys; the writer emits result, last_page
		/// and paging_info instead.
		/// </summary>
		[JsonProperty(PropertyName = "aResult")]
		public ConnectionTypeResponse.Result[] result { get; set; }
		[JsonProperty(PropertyName = "bLastPage")]
		public bool? last_page { get; set; }
		[JsonProperty(PropertyName = "oPagingInfo")]
		public NullableString paging_info { get; set; }

		/// <summary>
		/// Printout of connection type response .
		/// </summary>
		public override string ToString()
		{
			return this.AsJson();
		}

		/// <summary>
		/// Return JSON representation of connection type response .
		/// </summary>
		public override string AsJson()
		{
			return "{\"ConnectionTypeResponse\": " + this.OutputAsJson() + "}";
		}

		/// <summary>
		/// Return connection type response from JSON representation .
		/// </summary>
		/// <param name="reader">JSON text reader.</param>
		public override void LoadFromJson(ref JsonTextReader reader)
		{
			// Same read loop as the nested Result: it returns on the first EndObject at this level
			// and relies on properties arriving before their values.
			string current_prop_name = string.Empty;

			//NOTE: We assume data is in order from the API .
			// Required for arrays within array loops .
			while (reader.Read())
			{
				//Get property name .
				if (reader.TokenType == JsonToken.PropertyName)
				{
					current_prop_name = reader.Value.ToString();
					reader.Read();
				}
				//Object value .
				string current_value = (reader.Value != null) ? reader.Value.ToString() : "";

				//Switch for property types .
				switch (reader.TokenType)
				{
					// oPagingInfo is read only as a JSON string; a nested object under that key
					// falls to the StartObject case and is skipped, leaving paging_info unchanged.
					case JsonToken.String:
						{
							//string value from class map .
							//Nullable .
							switch (current_prop_name)
							{
								case "oPagingInfo":
									this.paging_info = new NullableString(current_value);
									break;
							}
							break;
						}
					case JsonToken.Boolean:
						{
							//boolean value from class map .
							//Nullable .
							switch (current_prop_name)
							{
								case "bLastPage":
									// The token is already a boolean, so Parse sees "True" or
									// "False", which it accepts without regard to case.
									this.last_page = bool.Parse(current_value);
									break;
							}
							break;
						}
					//Detect null's and empty fields .
					case JsonToken.Null:
						//basic null/empty properties .
						switch (current_prop_name)
						{
							// An explicit null stores a NullableString wrapping null rather than
							// leaving the field null, so the output check below still writes
							// paging_info.
							case "oPagingInfo":
								this.paging_info = new NullableString(null);
								break;
							// bLastPage null resets last_page, so a missing and a null flag look
							// the same after loading.
							case "bLastPage":
								this.last_page = (bool?)null;
								break;
						}
						//end basic null /empty properties .

						break;
					case JsonToken.EndObject:
						return;
					case JsonToken.StartObject:
						reader.Skip();
						break;
					case JsonToken.StartArray:
						{
							//general array loop!
							if (current_prop_name == "aResult")
							{
								//If array in array found read the elements into there objects .
								//local element list .
								List<ConnectionTypeResponse.Result> objList = new List<ConnectionTypeResponse.Result>();

								//while we havent read the end object element keep looping.
								while (reader.TokenType != JsonToken.EndArray)
								{
									// A non-object element such as a bare string is read past and
									// dropped, so result can end up shorter than the array on the
									// wire.
									if (!reader.Read())
										break;
									//if current .
									if (reader.TokenType == JsonToken.StartObject)
									{
										//create element object .
										ConnectionTypeResponse.Result resultItem = new ConnectionTypeResponse.Result();
										//call the elements object load from json to populate this object tree
										resultItem.LoadFromJson(ref reader);
										//add element to array .
										objList.Add(resultItem);
									}
								}
								//once array complete, place the populated array on the new object .
								this.result = objList.ToArray();
							}
							else { reader.Skip(); }
							break;
						}
				}
			}
		}

		/// <summary>
		/// Return string Json representation of connection type response .
		/// </summary>
		public override string OutputAsJson()
		{
			StringWriter sw = new StringWriter();
			JsonTextWriter writer = new JsonTextWriter(sw);
			writer.WriteStartObject();

			//Array level.
			if (this.result != null && this.result.Length > 0)
			{
				writer.WritePropertyName("result");
				writer.WriteStartArray();
				foreach (var resultItem in this.result)
				{
					writer.WriteRawValue(resultItem.OutputAsJson());
				}
				writer.WriteEndArray();
			}
			// last_page is written only when known; false is still written, since only null is
			// skipped.
			if (this.last_page != null)
			{
				writer.WritePropertyName("last_page");
				writer.WriteValue(this.last_page);
			}
			// The check is on the wrapper, so a wrapper holding null is written through its string
			// conversion rather than left out.
			if (this.paging_info != null)
			{
				writer.WritePropertyName("paging_info");
				writer.WriteValue((string)this.paging_info);
			}
			writer.WriteEndObject();
			return sw.ToString();
		}
	}
}
