/*
 * Defines six JSON message types, each a set of nullable properties with the same four members.
 * OutputAsJson writes the properties that are set as a flat JSON object, AsJson wraps that object
 * under one key naming the type, and ToString returns AsJson. LoadFromJson does the reverse of
 * OutputAsJson: it walks a Newtonsoft token stream field by field and returns at the end of the
 * message body. The reader must sit on the body's opening brace or just after it, because a
 * StartObject token met inside the loop is skipped whole. The types share no state and each call
 * uses its own writer.
 */
using System;


namespace braredex.messages.edge_server
{
	/// <summary>
	/// Holds a request id and an auth token as strings; either may be left unset, and OutputAsJson
	/// then omits it.
	/// </summary>
	internal class AuthTokenRefreshRequest : TTMessageType.ITTMessage
	{
		public NullableString request_id { get; set; }

		public NullableString auth_token { get; set; }

		/// <summary>
		/// Logging an instance prints the wrapped JSON rather than the type name.
		/// </summary>
		public override string ToString()
		{
			return AsJson();
		}

		/// <summary>
		/// With request_id "r1" and auth_token unset, OutputAsJson gives {"request_id":"r1"}, so
		/// this returns {"AuthTokenRefreshRequest": {"request_id":"r1"}}.
		/// </summary>
		public override string AsJson()
		{
			return "{\"AuthTokenRefreshRequest\": " + this.OutputAsJson() + "}";
		}

		/// <summary>
		/// Properties missing from the JSON keep whatever values the instance already had, and a
		/// repeated property overwrites the earlier value. Reading stops at this object's
		/// EndObject, or quietly when the reader runs out of tokens.
		/// </summary>
		public override void LoadFromJson(ref Newtonsoft.Json.JsonTextReader reader)
		{
			string currentProperty = string.Empty;

			while (reader.Read())
			{
				// read the property name
				if (reader.TokenType == Newtonsoft.Json.JsonToken.PropertyName)
				{
					currentProperty = reader.Value.ToString();
					// Step from the name onto its value so the switch below sees the value token;
					// currentProperty stays set until the next name.
					reader.Read();
				}

				// Value is null for tokens such as Null and EndObject, so this falls back to an
				// empty string; only the cases that use stringValue rely on it being set.
				string stringValue = reader.Value != null ? reader.Value.ToString() : "";

				switch (reader.TokenType)
				{
					case Newtonsoft.Json.JsonToken.String:

						// A string under a name this type doesn't know is ignored, and so is a
						// string given for a field of another type.
						if (currentProperty == "request_id")
						{
							this.request_id = new NullableString(stringValue);
						}
						else if (currentProperty == "auth_token")
						{
							this.auth_token = new NullableString(stringValue);
						}
						break;

					case Newtonsoft.Json.JsonToken.Null:

						// An explicit JSON null replaces the property with a wrapper holding null,
						// while a property absent from the JSON is not touched.
						if (currentProperty == "request_id")
						{
							this.request_id = new NullableString(null);
						}
						else if (currentProperty == "auth_token")
						{
							this.auth_token = new NullableString(null);
						}
						break;
					default:
						// Returning on the first EndObject only works because nested objects and
						// arrays are skipped whole below, so the EndObject reached here always
						// closes this message's own body.
						if (reader.TokenType == Newtonsoft.Json.JsonToken.EndObject)
						{
							return;
						}
						else if (reader.TokenType == Newtonsoft.Json.JsonToken.StartObject)
						{
							// Skip consumes the whole nested value, including any property inside
							// it whose name matches a field here, so nested data never reaches
							// these properties.
							reader.Skip();
						}
						else if (reader.TokenType == Newtonsoft.Json.JsonToken.StartArray)
						{
							reader.Skip();
						}
						break;
				}
			}
		}

		/// <summary>
		/// Properties are written in a fixed order and null ones are left out, so an instance with
		/// nothing set gives {}; LoadFromJson accepts them in any order.
		/// </summary>
		public override string OutputAsJson()
		{
			System.IO.StringWriter sw = new System.IO.StringWriter();
			Newtonsoft.Json.JsonTextWriter jsonWriter = new Newtonsoft.Json.JsonTextWriter(sw);
			// don't output formatting white space
			jsonWriter.WriteStartObject();
			if (this.request_id != null)
			{
				jsonWriter.WritePropertyName("request_id");
				jsonWriter.WriteValue((string)this.request_id);
			}
			if (this.auth_token != null)
			{
				jsonWriter.WritePropertyName("auth_token");
				jsonWriter.WriteValue((string)this.auth_token);
			}
			jsonWriter.WriteEndObject();

			return sw.ToString();
		}
	}

	/// <summary>
	/// Reply with the request id, a TokenStatus and optional status text.
	/// </summary>
	internal class AuthTokenRefreshResponse : TTMessageType.ITTMessage
	{
		public NullableString request_id { get; set; }

		public AuthTokenRefreshResponse.TokenStatus? status { get; set; }
		/// <summary>
		/// Sent and read as its integer value, not its name.
		/// </summary>
		internal enum TokenStatus
		{
			NotSet = -1,
			Unknown = 0,
			TokenAccepted = 1,
			TokenRejected = 2,
		}

		public NullableString status_text { get; set; }

		public override string ToString()
		{
			return AsJson();
		}

		public override string AsJson()
		{
			return "{\"AuthTokenRefreshResponse\": " + this.OutputAsJson() + "}";
		}

		public override void LoadFromJson(ref Newtonsoft.Json.JsonTextReader reader)
		{
			string currentProperty = string.Empty;

			while (reader.Read())
			{
				// read the property name
				if (reader.TokenType == Newtonsoft.Json.JsonToken.PropertyName)
				{
					currentProperty = reader.Value.ToString();
					reader.Read();
				}

				string stringValue = reader.Value != null ? reader.Value.ToString() : "";

				switch (reader.TokenType)
				{
					case Newtonsoft.Json.JsonToken.String:

						if (currentProperty == "request_id")
						{
							this.request_id = new NullableString(stringValue);
						}
						else if (currentProperty == "status_text")
						{
							this.status_text = new NullableString(stringValue);
						}
						break;

					// Both token kinds go through ulong.Parse on the token's text: 2 gives
					// TokenRejected, and 2.0 prints as "2" and parses the same, but 2.5 or any
					// negative number throws.
					case Newtonsoft.Json.JsonToken.Integer:
					case Newtonsoft.Json.JsonToken.Float:

						if (currentProperty == "status")
						{
							// The cast doesn't check that the number names a member, so 9 is
							// stored as (TokenStatus)9.
							this.status = (TokenStatus)ulong.Parse(stringValue);
						}
						break;

					case Newtonsoft.Json.JsonToken.Null:

						if (currentProperty == "request_id")
						{
							this.request_id = new NullableString(null);
						}
						else if (currentProperty == "status_text")
						{
							this.status_text = new NullableString(null);
						}
						else if (currentProperty == "status")
						{
							// For the enum, a JSON null sets a plain null, so OutputAsJson will
							// leave status out afterwards.
							this.status = null;
						}
						break;
					default:
						if (reader.TokenType == Newtonsoft.Json.JsonToken.EndObject)
						{
							return;
						}
						else if (reader.TokenType == Newtonsoft.Json.JsonToken.StartObject)
						{
							reader.Skip();
						}
						else if (reader.TokenType == Newtonsoft.Json.JsonToken.StartArray)
						{
							reader.Skip();
						}
						break;
				}
			}
		}

		public override string OutputAsJson()
		{
			System.IO.StringWriter sw = new System.IO.StringWriter();
			Newtonsoft.Json.JsonTextWriter jsonWriter = new Newtonsoft.Json.JsonTextWriter(sw);
			// don't output formatting white space
			jsonWriter.WriteStartObject();
			if (this.request_id != null)
			{
				jsonWriter.WritePropertyName("request_id");
				jsonWriter.WriteValue((string)this.request_id);
			}
			if (this.status != null)
			{
				jsonWriter.WritePropertyName("status");
				// Written as a number, which is the form LoadFromJson accepts for status.
				jsonWriter.WriteValue((ulong)this.status);
			}
			if (this.status_text != null)
			{
				jsonWriter.WritePropertyName("status_text");
				jsonWriter.WriteValue((string)this.status_text);
			}
			jsonWriter.WriteEndObject();

			return sw.ToString();
		}
	}

	/// <summary>
	/// Reports one connection, keyed by market and connection ids, with a status, a mock flag and a
	/// stager status that uses the same StatusCode enum as status.
	/// </summary>
	internal class ConnectionStatus : TTMessageType.ITTMessage
	{
		public NullableUInt64 market_id { get; set; }

		public NullableUInt64 connection_id { get; set; }

		public ConnectionStatus.StatusCode? status { get; set; }
		/// <summary>
		/// Shared by status and stager_status; each is sent as its integer value.
		/// </summary>
		internal enum StatusCode
		{
			NotSet = -1,
			Unknown = 0,
			Up = 1,
			Bouncerdown = 2,
			Orderconnectordown = 3,
			Syntheticenginedown = 4,
			Noconnectivity = 5,
			Stagerup = 6,
			Stagerdown = 7,
			Stagerunknown = 8,
		}

		public bool? mock { get; set; }

		public ConnectionStatus.StatusCode? stager_status { get; set; }

		public override string ToString()
		{
			return AsJson();
		}

		public override string AsJson()
		{
			return "{\"ConnectionStatus\": " + this.OutputAsJson() + "}";
		}

		public override void LoadFromJson(ref Newtonsoft.Json.JsonTextReader reader)
		{
			string currentProperty = string.Empty;

			while (reader.Read())
			{
				// read the property name
				if (reader.TokenType == Newtonsoft.Json.JsonToken.PropertyName)
				{
					currentProperty = reader.Value.ToString();
					reader.Read();
				}

				string stringValue = reader.Value != null ? reader.Value.ToString() : "";

				switch (reader.TokenType)
				{
					case Newtonsoft.Json.JsonToken.Boolean:
						if (currentProperty == "mock")
						{
							// Newtonsoft gives a Boolean token a bool Value whose text is "True"
							// or "False", which bool.Parse accepts.
							this.mock = bool.Parse(stringValue);
						}
						break;

					case Newtonsoft.Json.JsonToken.Integer:
					case Newtonsoft.Json.JsonToken.Float:

						if (currentProperty == "market_id")
						{
							// The ulong result converts implicitly into NullableUInt64; a negative
							// or fractional number throws before anything is stored.
							this.market_id = ulong.Parse(stringValue);
						}
						else if (currentProperty == "connection_id")
						{
							this.connection_id = ulong.Parse(stringValue);
						}
						else if (currentProperty == "status")
						{
							// As with the other enums here, the number is cast without checking
							// that it names a member.
							this.status = (StatusCode)ulong.Parse(stringValue);
						}
						else if (currentProperty == "stager_status")
						{
							this.stager_status = (StatusCode)ulong.Parse(stringValue);
						}
						break;

					case Newtonsoft.Json.JsonToken.Null:
						// A JSON null sets mock and the two enums to a plain null but sets each id
						// to a wrapper holding null.
						if (currentProperty == "mock")
						{
							this.mock = null;
						}
						else if (currentProperty == "market_id")
						{
							this.market_id = new NullableUInt64((ulong?)null);
						}
						else if (currentProperty == "connection_id")
						{
							this.connection_id = new NullableUInt64((ulong?)null);
						}
						else if (currentProperty == "status")
						{
							this.status = null;
						}
						else if (currentProperty == "stager_status")
						{
							this.stager_status = null;
						}
						break;
					default:
						if (reader.TokenType == Newtonsoft.Json.JsonToken.EndObject)
						{
							return;
						}
						else if (reader.TokenType == Newtonsoft.Json.JsonToken.StartObject)
						{
							reader.Skip();
						}
						else if (reader.TokenType == Newtonsoft.Json.JsonToken.StartArray)
						{
							reader.Skip();
						}
						break;
				}
			}
		}

		public override string OutputAsJson()
		{
			System.IO.StringWriter sw = new System.IO.StringWriter();
			Newtonsoft.Json.JsonTextWriter jsonWriter = new Newtonsoft.Json.JsonTextWriter(sw);
			// don't output formatting white space
			jsonWriter.WriteStartObject();
			if (this.market_id != null)
			{
				jsonWriter.WritePropertyName("market_id");
				// Written through a ulong? conversion, so the JSON carries the bare number.
				jsonWriter.WriteValue((ulong?)this.market_id);
			}
			if (this.connection_id != null)
			{
				jsonWriter.WritePropertyName("connection_id");
				jsonWriter.WriteValue((ulong?)this.connection_id);
			}
			if (this.status != null)
			{
				jsonWriter.WritePropertyName("status");
				jsonWriter.WriteValue((ulong)this.status);
			}
			if (this.mock != null)
			{
				jsonWriter.WritePropertyName("mock");
				// The null check above means this always writes true or false.
				jsonWriter.WriteValue(this.mock);
			}
			if (this.stager_status != null)
			{
				jsonWriter.WritePropertyName("stager_status");
				// stager_status is written last, after mock, though it is declared next to status.
				jsonWriter.WriteValue((ulong)this.stager_status);
			}
			jsonWriter.WriteEndObject();

			return sw.ToString();
		}
	}

	/// <summary>
	/// Request with a request id, a SubscriptionAction sent as its number and an account id.
	/// </summary>
	internal class EPIQSubscriptionRequest : TTMessageType.ITTMessage
	{
		public NullableString request_id { get; set; }

		public SubscriptionAction? action { get; set; }
		
		public NullableUInt64 account_id { get; set; }

		public override string ToString()
		{
			return AsJson();
		}

		public override string AsJson()
		{
			return "{\"EPIQSubscriptionRequest\": " + this.OutputAsJson() + "}";
		}

		public override void LoadFromJson(ref Newtonsoft.Json.JsonTextReader reader)
		{
			string currentProperty = string.Empty;

			while (reader.Read())
			{
				// read the property name
				if (reader.TokenType == Newtonsoft.Json.JsonToken.PropertyName)
				{
					currentProperty = reader.Value.ToString();
					reader.Read();
				}

				string stringValue = reader.Value != null ? reader.Value.ToString() : "";

				switch (reader.TokenType)
				{
					case Newtonsoft.Json.JsonToken.String:

						if (currentProperty == "request_id")
						{
							this.request_id = new NullableString(stringValue);
						}
						break;

					case Newtonsoft.Json.JsonToken.Integer:
					case Newtonsoft.Json.JsonToken.Float:

						// Both numeric fields go through ulong.Parse, so a negative or fractional
						// value throws instead of being ignored.
						if (currentProperty == "account_id")
						{
							this.account_id = ulong.Parse(stringValue);
						}
						else if (currentProperty == "action")
						{
							// The number is cast straight to SubscriptionAction with no range
							// check.
							this.action = (SubscriptionAction)ulong.Parse(stringValue);
						}
						break;

					case Newtonsoft.Json.JsonToken.Null:

						if (currentProperty == "request_id")
						{
							this.request_id = new NullableString(null);
						}
						else if (currentProperty == "account_id")
						{
							this.account_id = new NullableUInt64((ulong?)null);
						}
						else if (currentProperty == "action")
						{
							// A JSON null clears the action to a plain null, so OutputAsJson then
							// omits it.
							this.action = null;
						}
						break;
					default:
						if (reader.TokenType == Newtonsoft.Json.JsonToken.EndObject)
						{
							return;
						}
						else if (reader.TokenType == Newtonsoft.Json.JsonToken.StartObject)
						{
							reader.Skip();
						}
						else if (reader.TokenType == Newtonsoft.Json.JsonToken.StartArray)
						{
							reader.Skip();
						}
						break;
				}
			}
		}

		public override string OutputAsJson()
		{
			System.IO.StringWriter sw = new System.IO.StringWriter();
			Newtonsoft.Json.JsonTextWriter jsonWriter = new Newtonsoft.Json.JsonTextWriter(sw);
			// don't output formatting white space
			jsonWriter.WriteStartObject();
			if (this.request_id != null)
			{
				jsonWriter.WritePropertyName("request_id");
				jsonWriter.WriteValue((string)this.request_id);
			}
			if (this.action != null)
			{
				jsonWriter.WritePropertyName("action");
				// Written as a number, matching what LoadFromJson reads back.
				jsonWriter.WriteValue((ulong)this.action);
			}
			if (this.account_id != null)
			{
				jsonWriter.WritePropertyName("account_id");
				jsonWriter.WriteValue((ulong?)this.account_id);
			}
			jsonWriter.WriteEndObject();

			return sw.ToString();
		}
	}

	/// <summary>
	/// Reply with the request id, a SubscriptionStatus in the place of the request's action, and
	/// the account id.
	/// </summary>
	internal class EPIQSubscriptionResponse : TTMessageType.ITTMessage
	{
		public NullableString request_id { get; set; }

		public SubscriptionStatus? status { get; set; }
	
		public NullableUInt64 account_id { get; set; }

		public override string ToString()
		{
			return AsJson();
		}

		public override string AsJson()
		{
			return "{\"EPIQSubscriptionResponse\": " + this.OutputAsJson() + "}";
		}

		public override void LoadFromJson(ref Newtonsoft.Json.JsonTextReader reader)
		{
			string currentProperty = string.Empty;

			while (reader.Read())
			{
				// read the property name
				if (reader.TokenType == Newtonsoft.Json.JsonToken.PropertyName)
				{
					currentProperty = reader.Value.ToString();
					reader.Read();
				}

				string stringValue = reader.Value != null ? reader.Value.ToString() : "";

				switch (reader.TokenType)
				{
					case Newtonsoft.Json.JsonToken.String:

						if (currentProperty == "request_id")
						{
							this.request_id = new NullableString(stringValue);
						}
						break;

					case Newtonsoft.Json.JsonToken.Integer:
					case Newtonsoft.Json.JsonToken.Float:

						if (currentProperty == "account_id")
						{
							// A negative or fractional account_id makes ulong.Parse throw and
							// stops the load.
							this.account_id = ulong.Parse(stringValue);
						}
						else if (currentProperty == "status")
						{
							// The number is cast to SubscriptionStatus without checking that it
							// names a member.
							this.status = (SubscriptionStatus)ulong.Parse(stringValue);
						}
						break;

					case Newtonsoft.Json.JsonToken.Null:

						if (currentProperty == "request_id")
						{
							this.request_id = new NullableString(null);
						}
						else if (currentProperty == "account_id")
						{
							this.account_id = new NullableUInt64((ulong?)null);
						}
						else if (currentProperty == "status")
						{
							this.status = null;
						}
						break;
					default:
						if (reader.TokenType == Newtonsoft.Json.JsonToken.EndObject)
						{
							return;
						}
						else if (reader.TokenType == Newtonsoft.Json.JsonToken.StartObject)
						{
							reader.Skip();
						}
						else if (reader.TokenType == Newtonsoft.Json.JsonToken.StartArray)
						{
							reader.Skip();
						}
						break;
				}
			}
		}

		public override string OutputAsJson()
		{
			System.IO.StringWriter sw = new System.IO.StringWriter();
			Newtonsoft.Json.JsonTextWriter jsonWriter = new Newtonsoft.Json.JsonTextWriter(sw);
			// don't output formatting white space
			jsonWriter.WriteStartObject();
			if (this.request_id != null)
			{
				jsonWriter.WritePropertyName("request_id");
				jsonWriter.WriteValue((string)this.request_id);
			}
			if (this.status != null)
			{
				jsonWriter.WritePropertyName("status");
				// Written as a number, so a status set to a value outside the enum still goes out
				// as that number.
				jsonWriter.WriteValue((ulong)this.status);
			}
			if (this.account_id != null)
			{
				jsonWriter.WritePropertyName("account_id");
				jsonWriter.WriteValue((ulong?)this.account_id);
			}
			jsonWriter.WriteEndObject();

			return sw.ToString();
		}
	}

	/// <summary>
	/// Error reply with a ResponseCode, optional text and a request string; unlike the other
	/// replies it has no request_id.
	/// </summary>
	internal class ErrorResponse : TTMessageType.ITTMessage
	{
		public ErrorResponse.ResponseCode? status { get; set; }
		/// <summary>
		/// Sent and read as its integer value; a negative JSON number for status throws in
		/// ulong.Parse when read.
		/// </summary>
		internal enum ResponseCode
		{
			NotSet = -1,
			Unknown = 0,
			ResponseInvalidMessage = 1,
			ResponseNotAuthenticated = 2,
			ResponseNotSupported = 3,
		}

		public NullableString status_text { get; set; }

		public NullableString request { get; set; }

		public override string ToString()
		{
			return AsJson();
		}

		public override string AsJson()
		{
			return "{\"ErrorResponse\": " + this.OutputAsJson() + "}";
		}

		public override void LoadFromJson(ref Newtonsoft.Json.JsonTextReader reader)
		{
			string currentProperty = string.Empty;

			while (reader.Read())
			{
				// read the property name
				if (reader.TokenType == Newtonsoft.Json.JsonToken.PropertyName)
				{
					currentProperty = reader.Value.ToString();
					reader.Read();
				}

				string stringValue = reader.Value != null ? reader.Value.ToString() : "";

				switch (reader.TokenType)
				{
					case Newtonsoft.Json.JsonToken.String:

						if (currentProperty == "status_text")
						{
							this.status_text = new NullableString(stringValue);
						}
						else if (currentProperty == "request")
						{
							// request is only taken from a JSON string; if the sender puts an
							// object or array there, the default branch skips it and request keeps
							// its earlier value.
							this.request = new NullableString(stringValue);
						}
						break;

					case Newtonsoft.Json.JsonToken.Integer:
					case Newtonsoft.Json.JsonToken.Float:

						if (currentProperty == "status")
						{
							// The number is cast to ResponseCode unchecked, so codes outside the
							// enum are kept as bare numbers.
							this.status = (ResponseCode)ulong.Parse(stringValue);
						}
						break;

					case Newtonsoft.Json.JsonToken.Null:
						if (currentProperty == "status_text")
						{
							this.status_text = new NullableString(null);
						}
						else if (currentProperty == "request")
						{
							this.request = new NullableString(null);
						}
						else if (currentProperty == "status")
						{
							// A plain null here makes OutputAsJson omit status.
							this.status = null;
						}
						break;
					default:
						if (reader.TokenType == Newtonsoft.Json.JsonToken.EndObject)
						{
							return;
						}
						else if (reader.TokenType == Newtonsoft.Json.JsonToken.StartObject)
						{
							reader.Skip();
						}
						else if (reader.TokenType == Newtonsoft.Json.JsonToken.StartArray)
						{
							reader.Skip();
						}
						break;
				}
			}
		}

		public override string OutputAsJson()
		{
			System.IO.StringWriter sw = new System.IO.StringWriter();
			Newtonsoft.Json.JsonTextWriter jsonWriter = new Newtonsoft.Json.JsonTextWriter(sw);
			// don't output formatting white space
			jsonWriter.WriteStartObject();
			if (this.status != null)
			{
				jsonWriter.WritePropertyName("status");
				// Written as a number first, before the text fields; the order on output doesn't
				// matter to LoadFromJson.
				jsonWriter.WriteValue((ulong)this.status);
			}
			if (this.status_text != null)
			{
				jsonWriter.WritePropertyName("status_text");
				jsonWriter.WriteValue((string)this.status_text);
			}
			if (this.request != null)
			{
				jsonWriter.WritePropertyName("request");
				jsonWriter.WriteValue((string)this.request);
			}
			jsonWriter.WriteEndObject();

			return sw.ToString();
		}
	}
}
