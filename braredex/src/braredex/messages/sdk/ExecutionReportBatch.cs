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
using braredex.messages.order;
using static braredex.messages.TTMessageType;


namespace braredex.messages.sdk
{
	/// <summary>
	/// <para> Local namespace : braredex.messages.sdk.ExecutionReportBatch </para>
	/// <para> Full namespace path: braredex.messages.sdk.ExecutionReportBatch</para>
	/// </summary>
	internal class ExecutionReportBatch : ITTMessage
	{
		/// <summary>
		/// The wire key matches the class name; output uses execution_report_batch instead.
		/// </summary>
		[JsonProperty(PropertyName = "ExecutionReportBatch")]
		public ExecutionReport[] execution_report_batch { get; set; }

		/// <summary>
		/// Printout of execution report batch .
		/// </summary>
		public override string ToString()
		{
			return this.AsJson();
		}

		/// <summary>
		/// Return JSON representation of execution report batch .
		/// </summary>
		public override string AsJson()
		{
			return "{\"ExecutionReportBatch\": " + this.OutputAsJson() + "}";
		}

		/// <summary>
		/// Return execution report batch from JSON representation .
		/// </summary>
		/// <param name="reader">JSON text reader.</param>
		public override void LoadFromJson(ref JsonTextReader reader)
		{
			// Properties are matched by the name seen last; the loop returns on this object's
			// EndObject.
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
						// A null batch leaves execution_report_batch unchanged, so it stays null
						// if never set.
						break;
					case JsonToken.EndObject:
						return;
					case JsonToken.StartObject:
						reader.Skip();
						break;
					case JsonToken.StartArray:
						{
							//general array loop!
							if (current_prop_name == "ExecutionReportBatch")
							{
								//If array in array found read the elements into there objects .
								//local element list .
								List<ExecutionReport> objList = new List<ExecutionReport>();

								//while we havent read the end object element keep looping.
								while (reader.TokenType != JsonToken.EndArray)
								{
									// Each ExecutionReport consumes its object up to and including
									// its EndObject; after the last element this Read reaches
									// EndArray and the loop stops.
									if (!reader.Read())
										break;
									//if current .
									if (reader.TokenType == JsonToken.StartObject)
									{
										//create element object .
										ExecutionReport execution_report_batchItem = new ExecutionReport();
										//call the elements object load from json to populate this object tree
										execution_report_batchItem.LoadFromJson(ref reader);
										//add element to array .
										objList.Add(execution_report_batchItem);
									}
								}
								//once array complete, place the populated array on the new object .
								this.execution_report_batch = objList.ToArray();
							}
							else { reader.Skip(); }
							// Any array under another key is skipped whole, so unknown arrays do
							// not break the reading position.
							break;
						}
				}
			}
		}

		/// <summary>
		/// Return string Json representation of execution report batch .
		/// </summary>
		public override string OutputAsJson()
		{
			StringWriter sw = new StringWriter();
			JsonTextWriter writer = new JsonTextWriter(sw);
			writer.WriteStartObject();

			//Array level.
			if (this.execution_report_batch != null && this.execution_report_batch.Length > 0)
			{
				// An empty batch writes no property at all, so the output looks the same as a null
				// batch.
				writer.WritePropertyName("execution_report_batch");
				writer.WriteStartArray();
				foreach (var execution_report_batchItem in this.execution_report_batch)
				{
					writer.WriteRawValue(execution_report_batchItem.OutputAsJson());
				}
				writer.WriteEndArray();
			}
			writer.WriteEndObject();
			return sw.ToString();
		}
	}
}
