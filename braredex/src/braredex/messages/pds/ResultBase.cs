/*
 * Holds the status, timing and paging parts of a service result, and converts them between JSON
 * and objects by hand with a Newtonsoft.Json token reader and writer. ResultBase.LoadFromJson
 * walks the tokens of one object. When it finds the "status", "time" or "pd" key followed by an
 * object, it creates the matching nested class and passes it the same reader. That nested loader
 * consumes tokens up to its own EndObject before control comes back. Each OutputAsJson builds a
 * new compact JSON string, embeds nested output as raw text, and writes long names such as
 * "timing" and "errorcode" rather than the short keys the readers match on. AsJson and ToString
 * wrap that output under the class name.
 */
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.IO;

namespace braredex.messages.pds
{
    /// <summary>
    /// Top-level result envelope. Any of its three parts may be null, and a null part is left out
    /// of the JSON output.
    /// </summary>
    class ResultBase : TTMessageType.ITTMessage
    {
		/// <summary>
		/// Execution status
		/// </summary>
		[JsonProperty("status")]
		public ResultStatus status { get; set; } 

		/// <summary>
		/// timing related info if requested
		/// </summary>
		[JsonProperty("time")]
		public ResultTime timing { get; set; } 

		/// <summary>
		/// paging info if any
		/// </summary>
		[JsonProperty("pd")]
		public PagedDownloadData pageddata { get; set; } 


        /// <summary>
        /// Gives the same text as AsJson, so printing an instance shows its JSON wrapped under the
        /// class name.
        /// </summary>
        public override string ToString()
        {
            return AsJson();
        }

        public override string AsJson()
        {
            // Wraps the object under a key naming the class. For example, a status whose stat is 1
            // and nothing else gives {"ResultBase": {"status":{"status":1}}}.
            return "{\"ResultBase\": " + OutputAsJson() + "}";
        }

        /// <summary>
        /// Must be called with the reader on this object's StartObject token, as the nested calls
        /// below are. If it were called one token earlier, that StartObject would be seen with an
        /// empty key and skipped whole. It returns on the matching EndObject, so the caller's next
        /// Read continues after this object. Unknown keys are passed over: nested objects and
        /// arrays by Skip, primitive values by simply reading on.
        /// </summary>
        public override void LoadFromJson(ref JsonTextReader reader)
        {
            // Keeps the most recent key, so the value token that follows can be matched against
            // it.
            string propertyName = string.Empty;
            while (reader.Read())
            {
                if (reader.TokenType == JsonToken.PropertyName)
                {
                    propertyName = reader.Value.ToString();
                    // Steps from the key onto its value, so the checks below see the value token
                    // rather than the key.
                    reader.Read();
                }

                // A JSON null clears the matching part. For example, "time": null sets timing to
                // null, and timing is then omitted on output.
                if (reader.TokenType == JsonToken.Null)
                {
                    if (propertyName == "status")
                        status = null;
                    else if (propertyName == "time")
                        timing = null;
                    else if (propertyName == "pd")
                        pageddata = null;
                }
                else if (reader.TokenType == JsonToken.EndObject)
                {
                    // Only this object's own end arrives here, because each nested object's
                    // EndObject was already consumed by its loader or by Skip.
                    return;
                }
                else if (reader.TokenType == JsonToken.StartObject)
                {
                    // Each nested loader reads from the same reader and returns on its own
                    // EndObject, so this loop resumes with the next key of the result.
                    if (propertyName == "status")
                    {
                        status = new ResultStatus();
                        status.LoadFromJson(ref reader);
                    }
                    else if (propertyName == "time")
                    {
                        timing = new ResultTime();
                        timing.LoadFromJson(ref reader);
                    }
                    else if (propertyName == "pd")
                    {
                        pageddata = new PagedDownloadData();
                        pageddata.LoadFromJson(ref reader);
                    }
                    else
                    {
                        // For an unknown key with an object value, Skip moves to the matching
                        // EndObject, so its inner keys are not mistaken for result keys.
                        reader.Skip();
                    }
                }
                else if (reader.TokenType == JsonToken.StartArray)
                {
                    // Arrays are never stored at this level, so Skip jumps over them whole.
                    reader.Skip();
                }
            }
        }

        /// <summary>
        /// Writes only the non-null parts, always in the order status, timing, pageddata. With all
        /// three null the result is "{}".
        /// </summary>
        public override string OutputAsJson()
        {
            StringWriter stringWriter = new StringWriter();
            JsonTextWriter writer = new JsonTextWriter(stringWriter);
            writer.WriteStartObject();
            if (status != null)
            {
                writer.WritePropertyName("status");
                // WriteRawValue inserts the nested JSON text as it is, so it is not quoted or
                // escaped again as a string.
                writer.WriteRawValue(status.OutputAsJson());
            }
            if (timing != null)
            {
                writer.WritePropertyName("timing");
                writer.WriteRawValue(timing.OutputAsJson());
            }
            if (pageddata != null)
            {
                writer.WritePropertyName("pageddata");
                writer.WriteRawValue(pageddata.OutputAsJson());
            }
            writer.WriteEndObject();
            return stringWriter.ToString();
        }

        /// <summary>
        /// Outcome of a request: a status value, error details and the ids carried with it.
        /// </summary>
        internal class ResultStatus : TTMessageType.ITTMessage
        {
            internal enum Status
            {
                NotSet = -1,
                StatusUnknown = 0,
                StatusOk = 1,
                StatusFail = 2,
            }

            /// <summary>
            /// Status will be Ok if not error or Fail if there is any error message from the service
            /// </summary>
            [JsonProperty("stat")]
            public Status? status { get; set; }

            /// <summary>
            /// If an error this will be the error code for client to act upon
            /// </summary>
            [JsonProperty("code")]
            public NullableInt32 errorcode { get; set; }

            /// <summary>
            /// If not null text of the error
            /// </summary>
            [JsonProperty("msg")]
            public NullableString errormessage { get; set; }

            /// <summary>
            /// Tid used to commnunicate from services
            /// </summary>
            [JsonProperty("tid")]
            public NullableString transactionid { get; set; }

            /// <summary>
            /// Cliend ID for the api connection
            /// </summary>
            [JsonProperty("cid")]
            public NullableString clientid { get; set; }

            /// <summary>
            /// Array of error objects if any
            /// </summary>
            [JsonProperty("err")]
            public ErrorData[] errors { get; set; }


            public override string ToString()
            {
                return AsJson();
            }

            public override string AsJson()
            {
                return "{\"ResultStatus\": " + OutputAsJson() + "}";
            }

            /// <summary>
            /// Same token walk as the outer loader, but each value is dispatched by its token type
            /// and then by key. Strings, numbers and nulls fill the matching field, an "err" array
            /// builds errors, and other objects and arrays are skipped. A value of the wrong type
            /// for its key, such as a string under "code", is ignored.
            /// </summary>
            public override void LoadFromJson(ref JsonTextReader reader)
            {
                string propertyName = string.Empty;
                while (reader.Read())
                {
                    if (reader.TokenType == JsonToken.PropertyName)
                    {
                        propertyName = reader.Value.ToString();
                        reader.Read();
                    }

                    // Each primitive value is turned into text once here and parsed by whichever
                    // branch wants it. Tokens without a value, such as start, end and null tokens,
                    // give an empty string.
                    string value = reader.Value != null ? reader.Value.ToString() : "";
                    switch (reader.TokenType)
                    {
                        case JsonToken.String:
                            if (propertyName == "msg")
                                errormessage = new NullableString(value);
                            else if (propertyName == "tid")
                                transactionid = new NullableString(value);
                            else if (propertyName == "cid")
                                clientid = new NullableString(value);
                            break;
                        case JsonToken.Integer:
                        case JsonToken.Float:
                            // For "stat", the text is parsed as an unsigned 64-bit number and
                            // narrowed to int before the enum cast, so 2 becomes StatusFail. A
                            // number with no named member still casts and is stored as that raw
                            // value.
                            if (propertyName == "code")
                                errorcode = new NullableInt32(int.Parse(value));
                            else if (propertyName == "stat")
                                status = (Status)(int)ulong.Parse(value);
                            break;
                        // A JSON null stores a wrapper built from null for the wrapper-typed
                        // fields, but sets the nullable status itself to null, which OutputAsJson
                        // then omits.
                        case JsonToken.Null:
                            if (propertyName == "msg")
                                errormessage = new NullableString(null);
                            else if (propertyName == "tid")
                                transactionid = new NullableString(null);
                            else if (propertyName == "cid")
                                clientid = new NullableString(null);
                            else if (propertyName == "code")
                                errorcode = new NullableInt32(null);
                            else if (propertyName == "stat")
                                status = null;
                            break;
                        default:
                            // Nested objects are skipped and the errors array is read to its end
                            // below, so the EndObject that arrives here is this object's own.
                            // Returning leaves the reader on it for the caller.
                            if (reader.TokenType == JsonToken.EndObject)
                                return;
                            if (reader.TokenType == JsonToken.StartObject)
                            {
                                reader.Skip();
                            }
                            else if (reader.TokenType == JsonToken.StartArray)
                            {
                                // Only "err" arrays are kept. Any other array is skipped whole.
                                if (propertyName == "err")
                                {
                                    List<ErrorData> list = new List<ErrorData>();
                                    // Starting from StartArray, each Read moves to the next
                                    // element. Objects are handed to ErrorData.LoadFromJson and
                                    // any other element is passed over, until the EndArray token
                                    // or the end of input.
                                    while (reader.TokenType != JsonToken.EndArray && reader.Read())
                                    {
                                        if (reader.TokenType == JsonToken.StartObject)
                                        {
                                            ErrorData item = new ErrorData();
                                            item.LoadFromJson(ref reader);
                                            list.Add(item);
                                        }
                                    }
                                    // An empty array yields a zero-length errors array, which
                                    // OutputAsJson leaves out just as it does null.
                                    errors = list.ToArray();
                                }
                                else
                                {
                                    reader.Skip();
                                }
                            }
                            break;
                    }
                }
            }

            /// <summary>
            /// Writes under long names in the fixed order status, errorcode, errormessage,
            /// transactionid, clientid, errors, leaving out unset fields.
            /// </summary>
            public override string OutputAsJson()
            {
                StringWriter stringWriter = new StringWriter();
                JsonTextWriter writer = new JsonTextWriter(stringWriter);
                writer.WriteStartObject();
                if (status.HasValue)
                {
                    writer.WritePropertyName("status");
                    // The enum is written as its integer value, so StatusOk appears as 1.
                    writer.WriteValue((ulong)(int)status.Value);
                }
                if (errorcode != null)
                {
                    writer.WritePropertyName("errorcode");
                    writer.WriteValue((int?)errorcode);
                }
                if (errormessage != null)
                {
                    writer.WritePropertyName("errormessage");
                    writer.WriteValue((string)errormessage);
                }
                if (transactionid != null)
                {
                    writer.WritePropertyName("transactionid");
                    writer.WriteValue((string)transactionid);
                }
                if (clientid != null)
                {
                    writer.WritePropertyName("clientid");
                    writer.WriteValue((string)clientid);
                }
                // errors is written only when it has at least one element. Each element's own
                // OutputAsJson text is inserted raw into the array.
                if (errors != null && errors.Length != 0)
                {
                    writer.WritePropertyName("errors");
                    writer.WriteStartArray();
                    foreach (ErrorData error in errors)
                    {
                        writer.WriteRawValue(error.OutputAsJson());
                    }
                    writer.WriteEndArray();
                }
                writer.WriteEndObject();
                return stringWriter.ToString();
            }
        }

        /// <summary>
        /// Timing counters for one request. Every counter except executionquerycount is 64-bit.
        /// </summary>
        internal class ResultTime : TTMessageType.ITTMessage
        {
            /// <summary>
            /// time required to acquire a database connection
            /// </summary>
            [JsonProperty("con")]
            public NullableInt64 connectiontime { get; set; }

            /// <summary>
            /// time required to parse and prepare for all stored procedures
            /// </summary>
            [JsonProperty("parse")]
            public NullableInt64 parsetime { get; set; }

            /// <summary>
            /// Time to execute all queries, excluding any type of fetch operation
            /// </summary>
            [JsonProperty("q")]
            public NullableInt64 queryexecutiontime { get; set; }

            /// <summary>
            /// Time spent by the client executing fetch operations
            /// </summary>
            [JsonProperty("aws")]
            public NullableInt64 awstime { get; set; }

            /// <summary>
            /// Time spent insert data into caches or other accelerators
            /// </summary>
            [JsonProperty("store")]
            public NullableInt64 storagetime { get; set; }

            /// <summary>
            /// Total number of JDBC queries executed to service this message
            /// </summary>
            [JsonProperty("qc")]
            public NullableInt32 executionquerycount { get; set; }

            /// <summary>
            /// Time spent in encryption decryption if any.
            /// </summary>
            [JsonProperty("crypto")]
            public NullableInt64 cryptotime { get; set; }

            /// <summary>
            /// Total time to complete processing of this request.
            /// </summary>
            [JsonProperty("total")]
            public NullableInt64 totaltime { get; set; }


            public override string ToString()
            {
                return AsJson();
            }

            public override string AsJson()
            {
                return "{\"ResultTime\": " + OutputAsJson() + "}";
            }

            /// <summary>
            /// Only number and null tokens are stored. String values are ignored, and any nested
            /// object or array is skipped whole so its keys cannot be taken as timing keys. "qc" is
            /// parsed as a 32-bit int and the other seven keys as 64-bit longs.
            /// </summary>
            public override void LoadFromJson(ref JsonTextReader reader)
            {
                string propertyName = string.Empty;
                while (reader.Read())
                {
                    if (reader.TokenType == JsonToken.PropertyName)
                    {
                        propertyName = reader.Value.ToString();
                        reader.Read();
                    }

                    string value = reader.Value != null ? reader.Value.ToString() : "";
                    switch (reader.TokenType)
                    {
                        case JsonToken.Integer:
                        case JsonToken.Float:
                            if (propertyName == "qc")
                                executionquerycount = new NullableInt32(int.Parse(value));
                            else if (propertyName == "con")
                                connectiontime = new NullableInt64(long.Parse(value));
                            else if (propertyName == "parse")
                                parsetime = new NullableInt64(long.Parse(value));
                            else if (propertyName == "q")
                                queryexecutiontime = new NullableInt64(long.Parse(value));
                            else if (propertyName == "aws")
                                awstime = new NullableInt64(long.Parse(value));
                            else if (propertyName == "store")
                                storagetime = new NullableInt64(long.Parse(value));
                            else if (propertyName == "crypto")
                                cryptotime = new NullableInt64(long.Parse(value));
                            else if (propertyName == "total")
                                totaltime = new NullableInt64(long.Parse(value));
                            break;
                        // A null value stores a wrapper built from null, not a null field, for
                        // each of the eight keys.
                        case JsonToken.Null:
                            if (propertyName == "qc")
                                executionquerycount = new NullableInt32(null);
                            else if (propertyName == "con")
                                connectiontime = new NullableInt64(null);
                            else if (propertyName == "parse")
                                parsetime = new NullableInt64(null);
                            else if (propertyName == "q")
                                queryexecutiontime = new NullableInt64(null);
                            else if (propertyName == "aws")
                                awstime = new NullableInt64(null);
                            else if (propertyName == "store")
                                storagetime = new NullableInt64(null);
                            else if (propertyName == "crypto")
                                cryptotime = new NullableInt64(null);
                            else if (propertyName == "total")
                                totaltime = new NullableInt64(null);
                            break;
                        default:
                            // Because nested objects and arrays are skipped, this EndObject
                            // belongs to the timing object itself, and the reader is left on it.
                            if (reader.TokenType == JsonToken.EndObject)
                                return;
                            if (reader.TokenType == JsonToken.StartObject || reader.TokenType == JsonToken.StartArray)
                                reader.Skip();
                            break;
                    }
                }
            }

            /// <summary>
            /// Writes each set counter under its spelled-out name, for example "con" read in
            /// becomes "connectiontime" out, and omits null ones.
            /// </summary>
            public override string OutputAsJson()
            {
                StringWriter stringWriter = new StringWriter();
                JsonTextWriter writer = new JsonTextWriter(stringWriter);
                writer.WriteStartObject();
                if (connectiontime != null)
                {
                    writer.WritePropertyName("connectiontime");
                    writer.WriteValue((long?)connectiontime);
                }
                if (parsetime != null)
                {
                    writer.WritePropertyName("parsetime");
                    writer.WriteValue((long?)parsetime);
                }
                if (queryexecutiontime != null)
                {
                    writer.WritePropertyName("queryexecutiontime");
                    writer.WriteValue((long?)queryexecutiontime);
                }
                if (awstime != null)
                {
                    writer.WritePropertyName("awstime");
                    writer.WriteValue((long?)awstime);
                }
                if (storagetime != null)
                {
                    writer.WritePropertyName("storagetime");
                    writer.WriteValue((long?)storagetime);
                }
                if (executionquerycount != null)
                {
                    writer.WritePropertyName("executionquerycount");
                    writer.WriteValue((int?)executionquerycount);
                }
                if (cryptotime != null)
                {
                    writer.WritePropertyName("cryptotime");
                    writer.WriteValue((long?)cryptotime);
                }
                if (totaltime != null)
                {
                    writer.WritePropertyName("totaltime");
                    writer.WriteValue((long?)totaltime);
                }
                writer.WriteEndObject();
                return stringWriter.ToString();
            }
        }

        /// <summary>
        /// Paging state returned with a fetch: a fetch timestamp, the paging info string and a
        /// last-page flag held as an int.
        /// </summary>
        internal class PagedDownloadData : TTMessageType.ITTMessage
        {
            /// <summary>
            /// used in fetch operations to record timestamp of the fetch data
            /// </summary>
            [JsonProperty("t")]
            public NullableUInt64 fetchts { get; set; }

            /// <summary>
            /// encrypted paging state
            /// </summary>
            [JsonProperty("pi")]
            public NullableString paginginfo { get; set; }

            /// <summary>
            /// if the fetch is the last page
            /// </summary>
            [JsonProperty("lp")]
            public NullableInt32 islastpage { get; set; }


            public override string ToString()
            {
                return AsJson();
            }

            public override string AsJson()
            {
                return "{\"PagedDownloadData\": " + OutputAsJson() + "}";
            }

            /// <summary>
            /// "pi" is read only from string tokens, and "t" and "lp" only from number tokens. "t"
            /// goes through ulong.Parse, so negative text such as "-5" throws there instead of
            /// being stored.
            /// </summary>
            public override void LoadFromJson(ref JsonTextReader reader)
            {
                string propertyName = string.Empty;
                while (reader.Read())
                {
                    if (reader.TokenType == JsonToken.PropertyName)
                    {
                        propertyName = reader.Value.ToString();
                        reader.Read();
                    }

                    string value = reader.Value != null ? reader.Value.ToString() : "";
                    switch (reader.TokenType)
                    {
                        case JsonToken.String:
                            if (propertyName == "pi")
                                paginginfo = new NullableString(value);
                            break;
                        case JsonToken.Integer:
                        case JsonToken.Float:
                            if (propertyName == "t")
                                fetchts = new NullableUInt64(ulong.Parse(value));
                            else if (propertyName == "lp")
                                islastpage = new NullableInt32(int.Parse(value));
                            break;
                        case JsonToken.Null:
                            if (propertyName == "pi")
                                paginginfo = new NullableString(null);
                            else if (propertyName == "t")
                                fetchts = new NullableUInt64(null);
                            else if (propertyName == "lp")
                                islastpage = new NullableInt32(null);
                            break;
                        default:
                            // Nested objects and arrays are skipped below, so this EndObject is
                            // the paging object's own and the reader stays on it.
                            if (reader.TokenType == JsonToken.EndObject)
                                return;
                            if (reader.TokenType == JsonToken.StartObject || reader.TokenType == JsonToken.StartArray)
                                reader.Skip();
                            break;
                    }
                }
            }

            /// <summary>
            /// Writes fetchts, paginginfo and islastpage in that order, each only when it is set.
            /// </summary>
            public override string OutputAsJson()
            {
                StringWriter stringWriter = new StringWriter();
                JsonTextWriter writer = new JsonTextWriter(stringWriter);
                writer.WriteStartObject();
                if (fetchts != null)
                {
                    writer.WritePropertyName("fetchts");
                    writer.WriteValue((ulong?)fetchts);
                }
                if (paginginfo != null)
                {
                    writer.WritePropertyName("paginginfo");
                    writer.WriteValue((string)paginginfo);
                }
                if (islastpage != null)
                {
                    writer.WritePropertyName("islastpage");
                    writer.WriteValue((int?)islastpage);
                }
                writer.WriteEndObject();
                return stringWriter.ToString();
            }
        }

    }
}
