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
using static braredex.messages.TTMessageType;


namespace braredex.messages.sdk
{
	/// <summary>
	/// <para> Local namespace : braredex.messages.sdk.MarketSchedules </para>
	/// <para> Full namespace path: braredex.messages.sdk.MarketSchedules</para>
	/// </summary>
	internal class MarketSchedules : ITTMessage
	{
		/// <summary>
		/// <para> Local type : Schedule </para>
		/// <para> Full type path: braredex.messages.sdk.MarketSchedules.Schedule</para>
		/// </summary>
		internal class Schedule : ITTMessage
		{
			/// <summary>
			/// Wire keys are camelCase, such as marketId; output uses snake_case, such as
			/// market_id.
			/// </summary>
			[JsonProperty(PropertyName = "marketId")]
			public NullableInt32 market_id { get; set; }
			[JsonProperty(PropertyName = "timezone")]
			public NullableString timezone { get; set; }
			[JsonProperty(PropertyName = "events")]
			public ScheduleEvent[] events { get; set; }

			/// <summary>
			/// Printout of schedule .
			/// </summary>
			public override string ToString()
			{
				return this.AsJson();
			}

			/// <summary>
			/// Return JSON representation of schedule .
			/// </summary>
			public override string AsJson()
			{
				return "{\"Schedule\": " + this.OutputAsJson() + "}";
			}

			/// <summary>
			/// Return schedule from JSON representation .
			/// </summary>
			/// <param name="reader">JSON text reader.</param>
			public override void LoadFromJson(ref JsonTextReader reader)
			{
				// Same forward-only loop as the other messages: a value is tied to the property
				// name read just before it.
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
						case JsonToken.String:
							{
								//string value from class map .
								//Nullable .
								switch (current_prop_name)
								{
									case "timezone":
										this.timezone = new NullableString(current_value);
										break;
								}
								break;
							}
						// Integer and Float share the parse so a marketId sent as a number with a
						// fraction part still gets parsed.
						case JsonToken.Integer:
							{
								//integer value from class map .
								switch (current_prop_name)
								{
									case "marketId":
										this.market_id = new NullableInt32(int.Parse(current_value));
										break;
								}
								break;
							}
						case JsonToken.Float:
							{
								//integer value from class map .
								switch (current_prop_name)
								{
									case "marketId":
										// int.Parse rejects text with a decimal point, such as
										// "3.0", so a Float token here throws FormatException and
										// ends the whole load.
										this.market_id = new NullableInt32(int.Parse(current_value));
										break;
								}
								break;
							}
						//Detect null's and empty fields .
						case JsonToken.Null:
							//basic null/empty properties .
							switch (current_prop_name)
							{
								// A null from the server becomes a wrapper holding null, which
								// OutputAsJson still writes, since it tests only the wrapper.
								case "timezone":
									this.timezone = new NullableString(null);
									break;
								case "marketId":
									this.market_id = new NullableInt32((int?)null);
									break;
							}
							//end basic null /empty properties .

							break;
						case JsonToken.EndObject:
							return;
						case JsonToken.StartObject:
							reader.Skip();
							break;
						// Only events is read as an array; any other array is skipped so its
						// tokens are not read as schedule properties.
						case JsonToken.StartArray:
							{
								//general array loop!
								if (current_prop_name == "events")
								{
									//If array in array found read the elements into there objects .
									//local element list .
									List<ScheduleEvent> objList = new List<ScheduleEvent>();

									//while we havent read the end object element keep looping.
									while (reader.TokenType != JsonToken.EndArray)
									{
										// ScheduleEvent reads to its own EndObject, leaving the
										// reader on the token this loop checks against EndArray.
										if (!reader.Read())
											break;
										//if current .
										if (reader.TokenType == JsonToken.StartObject)
										{
											//create element object .
											ScheduleEvent eventsItem = new ScheduleEvent();
											//call the elements object load from json to populate this object tree
											eventsItem.LoadFromJson(ref reader);
											//add element to array .
											objList.Add(eventsItem);
										}
									}
									//once array complete, place the populated array on the new object .
									this.events = objList.ToArray();
								}
								else { reader.Skip(); }
								break;
							}
					}
				}
			}

			/// <summary>
			/// Return string Json representation of schedule .
			/// </summary>
			public override string OutputAsJson()
			{
				// Scalars come before the events array, so printed schedules always list market_id
				// and timezone first.
				StringWriter sw = new StringWriter();
				JsonTextWriter writer = new JsonTextWriter(sw);
				writer.WriteStartObject();

				//Standard data-type level .
				if (this.market_id != null)
				{
					writer.WritePropertyName("market_id");
					// The cast through int? lets a wrapper holding null come out as a JSON null
					// and not as a missing key.
					writer.WriteValue((int?)this.market_id);
				}
				if (this.timezone != null)
				{
					writer.WritePropertyName("timezone");
					writer.WriteValue((string)this.timezone);
				}

				//Array level.
				if (this.events != null && this.events.Length > 0)
				{
					writer.WritePropertyName("events");
					writer.WriteStartArray();
					foreach (var eventsItem in this.events)
					{
						writer.WriteRawValue(eventsItem.OutputAsJson());
					}
					writer.WriteEndArray();
				}
				writer.WriteEndObject();
				return sw.ToString();
			}
			/// <summary>
			/// <para> Local type : ScheduleEvent </para>
			/// <para> Full type path: braredex.messages.sdk.MarketSchedules.Schedule.ScheduleEvent</para>
			/// </summary>
			internal class ScheduleEvent : ITTMessage
			{
				/// <summary>
				/// All three time fields are kept as the raw strings from the server; nothing here
				/// checks their format or works out times from them.
				/// </summary>
				[JsonProperty(PropertyName = "repeat")]
				public NullableString repeat { get; set; }
				[JsonProperty(PropertyName = "startTime")]
				public NullableString start_time { get; set; }
				[JsonProperty(PropertyName = "endTime")]
				public NullableString end_time { get; set; }
				/// <summary>
				/// startDayOffset is a signed whole number of days; values outside the int range
				/// make int.Parse throw an OverflowException.
				/// </summary>
				[JsonProperty(PropertyName = "startDayOffset")]
				public NullableInt32 start_day_offset { get; set; }

				/// <summary>
				/// Printout of schedule event .
				/// </summary>
				public override string ToString()
				{
					return this.AsJson();
				}

				/// <summary>
				/// Return JSON representation of schedule event .
				/// </summary>
				public override string AsJson()
				{
					return "{\"ScheduleEvent\": " + this.OutputAsJson() + "}";
				}

				/// <summary>
				/// Return schedule event from JSON representation .
				/// </summary>
				/// <param name="reader">JSON text reader.</param>
				public override void LoadFromJson(ref JsonTextReader reader)
				{
					// The event has no nested types, so every object or array inside it is skipped
					// whole.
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
							case JsonToken.String:
								{
									//string value from class map .
									//Nullable .
									switch (current_prop_name)
									{
										case "repeat":
											this.repeat = new NullableString(current_value);
											break;
										// A string value under a key not listed here is read and
										// ignored.
										case "startTime":
											this.start_time = new NullableString(current_value);
											break;
										case "endTime":
											this.end_time = new NullableString(current_value);
											break;
									}
									break;
								}
							case JsonToken.Integer:
								{
									//integer value from class map .
									switch (current_prop_name)
									{
										case "startDayOffset":
											this.start_day_offset = new NullableInt32(int.Parse(current_value));
											break;
									}
									break;
								}
							case JsonToken.Float:
								{
									//integer value from class map .
									switch (current_prop_name)
									{
										case "startDayOffset":
											// As with marketId, a Float token with a fraction part
											// makes int.Parse throw here.
											this.start_day_offset = new NullableInt32(int.Parse(current_value));
											break;
									}
									break;
								}
							//Detect null's and empty fields .
							case JsonToken.Null:
								//basic null/empty properties .
								switch (current_prop_name)
								{
									case "repeat":
										this.repeat = new NullableString(null);
										break;
									case "startTime":
										this.start_time = new NullableString(null);
										break;
									case "endTime":
										this.end_time = new NullableString(null);
										break;
									case "startDayOffset":
										this.start_day_offset = new NullableInt32((int?)null);
										break;
								}
								//end basic null /empty properties .

								break;
							case JsonToken.EndObject:
								return;
							case JsonToken.StartObject:
								reader.Skip();
								break;
							// No array property is mapped on an event, so Skip keeps the reader
							// lined up for the next property.
							case JsonToken.StartArray:
								{
									//general array loop!
									reader.Skip();
									break;
								}
						}
					}
				}

				/// <summary>
				/// Return string Json representation of schedule event .
				/// </summary>
				public override string OutputAsJson()
				{
					StringWriter sw = new StringWriter();
					JsonTextWriter writer = new JsonTextWriter(sw);
					writer.WriteStartObject();

					//Standard data-type level .
					if (this.repeat != null)
					{
						writer.WritePropertyName("repeat");
						writer.WriteValue((string)this.repeat);
					}
					if (this.start_time != null)
					{
						writer.WritePropertyName("start_time");
						writer.WriteValue((string)this.start_time);
					}
					if (this.end_time != null)
					{
						writer.WritePropertyName("end_time");
						writer.WriteValue((string)this.end_time);
					}
					// Zero is written like any other offset; only a missing wrapper is left out.
					if (this.start_day_offset != null)
					{
						writer.WritePropertyName("start_day_offset");
						writer.WriteValue((int?)this.start_day_offset);
					}
					writer.WriteEndObject();
					return sw.ToString();
				}
			}
		}

		/// <summary>
		/// marketLevelSchedules is the wire key; each element is a Schedule holding its own events.
		/// </summary>
		[JsonProperty(PropertyName = "marketLevelSchedules")]
		public MarketSchedules.Schedule[] market_level_schedules { get; set; }

		/// <summary>
		/// Printout of market schedules .
		/// </summary>
		public override string ToString()
		{
			return this.AsJson();
		}

		/// <summary>
		/// Return JSON representation of market schedules .
		/// </summary>
		public override string AsJson()
		{
			return "{\"MarketSchedules\": " + this.OutputAsJson() + "}";
		}

		/// <summary>
		/// Return market schedules from JSON representation .
		/// </summary>
		/// <param name="reader">JSON text reader.</param>
		public override void LoadFromJson(ref JsonTextReader reader)
		{
			// The top-level loader maps only the schedules array; scalars at this level are read
			// and discarded.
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
					//Detect null's and empty fields .
					case JsonToken.Null:
						// A null schedules list leaves market_level_schedules null, and
						// OutputAsJson then writes an empty object.
						break;
					case JsonToken.EndObject:
						return;
					case JsonToken.StartObject:
						reader.Skip();
						break;
					case JsonToken.StartArray:
						{
							//general array loop!
							if (current_prop_name == "marketLevelSchedules")
							{
								//If array in array found read the elements into there objects .
								//local element list .
								List<MarketSchedules.Schedule> objList = new List<MarketSchedules.Schedule>();

								//while we havent read the end object element keep looping.
								while (reader.TokenType != JsonToken.EndArray)
								{
									// Each Schedule in turn loads its events, so one misplaced
									// EndObject at any depth would cut off the rest of the list.
									if (!reader.Read())
										break;
									//if current .
									if (reader.TokenType == JsonToken.StartObject)
									{
										//create element object .
										MarketSchedules.Schedule market_level_schedulesItem = new MarketSchedules.Schedule();
										//call the elements object load from json to populate this object tree
										market_level_schedulesItem.LoadFromJson(ref reader);
										//add element to array .
										objList.Add(market_level_schedulesItem);
									}
								}
								//once array complete, place the populated array on the new object .
								this.market_level_schedules = objList.ToArray();
							}
							else { reader.Skip(); }
							break;
						}
				}
			}
		}

		/// <summary>
		/// Return string Json representation of market schedules .
		/// </summary>
		public override string OutputAsJson()
		{
			StringWriter sw = new StringWriter();
			JsonTextWriter writer = new JsonTextWriter(sw);
			writer.WriteStartObject();

			//Array level.
			if (this.market_level_schedules != null && this.market_level_schedules.Length > 0)
			{
				writer.WritePropertyName("market_level_schedules");
				writer.WriteStartArray();
				foreach (var market_level_schedulesItem in this.market_level_schedules)
				{
					// The nested JSON is copied in raw, so events appear inside each schedule's
					// object.
					writer.WriteRawValue(market_level_schedulesItem.OutputAsJson());
				}
				writer.WriteEndArray();
			}
			writer.WriteEndObject();
			return sw.ToString();
		}
	}
}
