/*
 * Converts a product download reply between JSON and typed properties: the result block,
 * downloaded products, deleted products, fetch errors and two counts. LoadFromJson reads the
 * caller's JsonTextReader forward and acts on the last property name seen. Numbers fill the
 * counts, and the "result" object and each object in the three arrays go to their own type's
 * LoadFromJson; other values are skipped. OutputAsJson writes only the populated properties, and
 * AsJson wraps them under the class name. The nested delete record reads and writes three unsigned
 * 64-bit values in the same way.
 */
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.IO;

namespace braredex.messages.pds
{
    internal class ProductsDownloadResult : TTMessageType.ITTMessage
    {

		[JsonProperty("result")]
        public ResultBase result
        { get; set; }

		[JsonProperty("products")]
        public ProductDownloadRecord[] products
        { get; set; }

		/// <summary>
		/// Read from "productsCount" and written back as "productslength"; nothing here compares it
		/// with the length of products.
		/// </summary>
		[JsonProperty("productsCount")]
        public NullableInt32 productslength
        { get; set; }

		[JsonProperty("deletedProducts")]
        public ProductsDownloadResult.ProductDownloadDeleteRecord[] deletedproducts
        { get; set; }

		[JsonProperty("deletedProductsCount")]
        public NullableInt32 deleteslength
        { get; set; }

		[JsonProperty("fetchErrors")]
        public FetchErrorRecord[] fetcherrors
        { get; set; }

        public override string ToString()
        {   return AsJson(); }

        public override string AsJson()
        {   return "{\"ProductsDownloadResult\": " + OutputAsJson() + "}"; }

		/// <summary>
		/// Should be entered on this object's opening brace; it returns when it reads an EndObject
		/// at this level and leaves the reader there for the caller.
		/// </summary>
		public override void LoadFromJson(ref JsonTextReader reader)
        {
            string propertyName = string.Empty;
            
            while (reader.Read())
            {

                //First Token is always PropertyName
                if (reader.TokenType == JsonToken.PropertyName)
                {
                    propertyName = reader.Value.ToString();
                    // Steps from the name to its value, so the token checks below see the value
                    // under the name just stored.
                    reader.Read();
                }
                // Holds the value's text, or "" for tokens with no value such as braces and
                // brackets; only the numeric branches parse it.
                string itemValue = reader.Value == null ? "" : reader.Value.ToString();
                // Convert Strings to relevant var types
                switch (reader.TokenType)
                {
                    case JsonToken.Integer:
                    case JsonToken.Float:
                            // Parses the token's text, so "productsCount": 12 stores 12; a number
                            // beyond int's range makes int.Parse throw OverflowException.
                            if (propertyName == "productsCount") { productslength = new NullableInt32(int.Parse(itemValue)); }
                            else if (propertyName == "deletedProductsCount") { deleteslength = new NullableInt32(int.Parse(itemValue)); }
                        break;

                    case JsonToken.Null:
						// A JSON null gives the counts a wrapper holding null, while "result" is
						// cleared to a null reference.
						if (propertyName == "productsCount") { productslength = new NullableInt32(null); }
						else if (propertyName == "deletedProductsCount") { deleteslength = new NullableInt32(null); }
						else if (propertyName == "result") { result = null; }
                        break;
                    default:
                        break;
                }
                if (reader.TokenType == JsonToken.EndObject)
                { return; }
                else if (reader.TokenType == JsonToken.StartObject)
                {
                    // A fresh ResultBase takes over the shared reader for the nested object,
                    // replacing any result already loaded.
                    if (propertyName == "result")
                    {
                        result = new ResultBase();
						result.LoadFromJson(ref reader);
                    }
                    else
                    {
                        // Objects under any other name are passed over whole by Skip.
                        reader.Skip();
                    }
                }
                else if (reader.TokenType == JsonToken.StartArray)
                {
                    if (propertyName == "products") 
                    {
                        List<ProductDownloadRecord> tmpArray = new List<ProductDownloadRecord>();
                        // Reads until the closing bracket, sending each object element to
                        // ProductDownloadRecord.LoadFromJson and stepping over other tokens; the
                        // outer loop then resumes with the next property.
                        while (reader.TokenType != JsonToken.EndArray)
                        {
                            if (!reader.Read()) { break; }
                            if (reader.TokenType == JsonToken.StartObject)
                            {
                                ProductDownloadRecord tmpItem = new ProductDownloadRecord();
                                tmpItem.LoadFromJson(ref reader);
                                tmpArray.Add(tmpItem);
                            }
                        }
                        products = tmpArray.ToArray();
                    }
                    else if (propertyName == "deletedProducts") 
                    {
                        List<ProductsDownloadResult.ProductDownloadDeleteRecord> tmpArray = new List<ProductsDownloadResult.ProductDownloadDeleteRecord>();
                        while (reader.TokenType != JsonToken.EndArray)
                        {
                            if (!reader.Read()) { break; }
                            if (reader.TokenType == JsonToken.StartObject)
                            {
                                ProductsDownloadResult.ProductDownloadDeleteRecord tmpItem = new ProductsDownloadResult.ProductDownloadDeleteRecord();
                                tmpItem.LoadFromJson(ref reader);
                                tmpArray.Add(tmpItem);
                            }
                        }
                        deletedproducts = tmpArray.ToArray();
                    }
                    else if (propertyName == "fetchErrors") 
                    {
                        List<FetchErrorRecord> tmpArray = new List<FetchErrorRecord>();
                        while (reader.TokenType != JsonToken.EndArray)
                        {
                            if (!reader.Read()) { break; }
                            if (reader.TokenType == JsonToken.StartObject)
                            {
                                FetchErrorRecord tmpItem = new FetchErrorRecord();
                                tmpItem.LoadFromJson(ref reader);
                                tmpArray.Add(tmpItem);
                            }
                        }
                        fetcherrors = tmpArray.ToArray();
                    }
                    else
                    {
                        // Arrays under unknown names are skipped up to the matching closing
                        // bracket.
                        reader.Skip();
                    }
                }
            }
        }

        public override string OutputAsJson()
        {
            var stringWriter = new StringWriter();
            var writer = new JsonTextWriter(stringWriter);
            writer.WriteStartObject();
            if (result != null)
            {
                writer.WritePropertyName("result");
                writer.WriteRawValue(result.OutputAsJson());
            }
            // Null or empty arrays are omitted entirely, and each element's JSON is inserted as a
            // raw value.
            if (products != null && products.Length > 0)
            {
                writer.WritePropertyName("products");
                writer.WriteStartArray();
                foreach (ProductDownloadRecord item in products)
                {   writer.WriteRawValue(item.OutputAsJson()); }
                writer.WriteEndArray();
            }
            if (productslength != null)
            {
                // Output keys follow the property names rather than the keys LoadFromJson reads,
                // so "productsCount" comes back out as "productslength".
                writer.WritePropertyName("productslength");
                writer.WriteValue((int?)productslength);
            }
            if (deletedproducts != null && deletedproducts.Length > 0)
            {
                writer.WritePropertyName("deletedproducts");
                writer.WriteStartArray();
                foreach (ProductsDownloadResult.ProductDownloadDeleteRecord item in deletedproducts)
                {   writer.WriteRawValue(item.OutputAsJson()); }
                writer.WriteEndArray();
            }
            if (deleteslength != null)
            {
                writer.WritePropertyName("deleteslength");
                writer.WriteValue((int?)deleteslength);
            }
            if (fetcherrors != null && fetcherrors.Length > 0)
            {
                writer.WritePropertyName("fetcherrors");
                writer.WriteStartArray();
                foreach (FetchErrorRecord item in fetcherrors)
                {   writer.WriteRawValue(item.OutputAsJson()); }
                writer.WriteEndArray();
            }
            writer.WriteEndObject();
            return stringWriter.ToString();
        }
		
		/// <summary>
		/// Describes one deleted product as three unsigned 64-bit values read from the keys "i",
		/// "m" and "d".
		/// </summary>
		internal class ProductDownloadDeleteRecord : TTMessageType.ITTMessage
		{

			[JsonProperty("i")]
			public NullableUInt64 id
			{ get; set; }

			[JsonProperty("m")]
			public NullableUInt64 marketid
			{ get; set; }

			[JsonProperty("d")]
			public NullableUInt64 deleteutc
			{ get; set; }

			public override string ToString()
			{   return AsJson(); }

			public override string AsJson()
			{   return "{\"ProductDownloadDeleteRecord\": " + OutputAsJson() + "}"; }

			/// <summary>
			/// Reads scalars only: numbers and nulls under "i", "m" and "d" are kept, and
			/// everything else is ignored or skipped.
			/// </summary>
			public override void LoadFromJson(ref JsonTextReader reader)
			{
				string propertyName = string.Empty;
				
				while (reader.Read())
				{

					//First Token is always PropertyName
					if (reader.TokenType == JsonToken.PropertyName)
					{
						propertyName = reader.Value.ToString();
						reader.Read();
					}
					string itemValue = reader.Value == null ? "" : reader.Value.ToString();
					// Convert Strings to relevant var types
					switch (reader.TokenType)
					{
						case JsonToken.Integer:
						case JsonToken.Float:
								// ulong.Parse on the token text: "i": 42 stores 42 in id, while a
								// negative number such as -5 makes ulong.Parse throw
								// OverflowException.
								if (propertyName == "i") { id = new NullableUInt64(ulong.Parse(itemValue)); }
								else if (propertyName == "m") { marketid = new NullableUInt64(ulong.Parse(itemValue)); }
								else if (propertyName == "d") { deleteutc = new NullableUInt64(ulong.Parse(itemValue)); }
							break;

						case JsonToken.Null:
							// A JSON null stores a wrapper holding null, so the property is set
							// but carries no number.
							if (propertyName == "i") { id = new NullableUInt64(null); }
							else if (propertyName == "m") { marketid = new NullableUInt64(null); }
							else if (propertyName == "d") { deleteutc = new NullableUInt64(null); }
							break;
						default:
							break;
					}
					if (reader.TokenType == JsonToken.EndObject)
					{ return; }
					else if (reader.TokenType == JsonToken.StartObject)
					{
							// No property of this record holds an object, so any nested object is
							// skipped to its closing brace.
							reader.Skip();
					}
					else if (reader.TokenType == JsonToken.StartArray)
					{
						{
							// Nested arrays are skipped the same way and leave the reader on the
							// closing bracket.
							reader.Skip();
						}
					}
				}
			}

			public override string OutputAsJson()
			{
				var stringWriter = new StringWriter();
				var writer = new JsonTextWriter(stringWriter);
				writer.WriteStartObject();
				// Each value is written only when its wrapper is set, under the names id, marketid
				// and deleteutc rather than "i", "m" and "d".
				if (id != null)
				{
					writer.WritePropertyName("id");
					writer.WriteValue((ulong?)id);
				}
				if (marketid != null)
				{
					writer.WritePropertyName("marketid");
					writer.WriteValue((ulong?)marketid);
				}
				if (deleteutc != null)
				{
					writer.WritePropertyName("deleteutc");
					writer.WriteValue((ulong?)deleteutc);
				}
				writer.WriteEndObject();
				return stringWriter.ToString();
			}
		}
    }
}
