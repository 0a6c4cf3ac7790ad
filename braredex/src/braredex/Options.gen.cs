/*
 * Reads and writes four message types (a login request, a login response, per-instrument option
 * data and its sets of greek values) as JSON objects, using Newtonsoft's token reader and writer
 * by hand. Each LoadFromJson walks tokens one at a time, keeps the most recent key, and stores the
 * value that follows it when both the key and the token type match a field. It skips nested
 * objects and arrays it does not know and returns on the object's own EndObject. GreekData passes
 * its nested objects to Greek.LoadFromJson on the same reader, so both share one read position.
 * The caller must leave the reader on the object's StartObject before calling, because a
 * StartObject read inside the loop is skipped whole. OutputAsJson writes only fields whose holder
 * is non-null, and ToString and AsJson both end in it.
 */
using Google.ProtocolBuffers;
using Google.ProtocolBuffers.Descriptors;
using System;
using System.Collections.Concurrent;
using System.Dynamic;
using System.IO;
using Newtonsoft.Json;


namespace braredex {
  namespace messages {
    namespace options {

      /// <summary>
      /// Login request holding a request id, an auth token and a numeric user id; it is filled key
      /// by key from JSON and written back as an object tagged with a "type" key.
      /// </summary>
      internal class LoginRequest:
        TTMessageType.ITTMessage {

        #region Properties
        /// <summary>
        /// Each field stays null until a matching key is read or code assigns it, and a null field
        /// is left out of OutputAsJson entirely.
        /// </summary>
        public NullableString request_id { get; set; }
        public NullableString auth_token { get; set; }
        public NullableUInt64 user_id { get; set; }
        #endregion

        #region ITTMessage Methods
        /// <summary>
        /// ToString goes through AsJson to OutputAsJson, so formatting or logging an instance
        /// yields its full JSON form.
        /// </summary>
        public override string ToString() { return AsJson(); }

        public override string AsJson() { return OutputAsJson(); }

        /// <summary>
        /// The reader must already sit on this object's StartObject; the first Read then lands on
        /// the first key, and the method stops on the matching EndObject or when the stream ends.
        /// </summary>
        public override void LoadFromJson(ref JsonTextReader reader) {
          // Holds the most recent key so the value token after it can be routed; it is never
          // cleared, but in valid JSON every value follows its own key.
          string last_name = string.Empty;
          while(reader.Read()) {
            if(reader.TokenType == JsonToken.PropertyName) {
              last_name = reader.Value.ToString();
              // Moves from the key onto its value so the switch below handles the value in the
              // same pass of the loop.
              reader.Read();
            }
            // Text of the current value, or "" when the token carries no value, as for a null or a
            // structural token.
            string tmp = reader.Value != null ? reader.Value.ToString() : "";
            switch(reader.TokenType) {
              // A string under any other key, including the "type" tag that OutputAsJson writes,
              // is read past and dropped.
              case JsonToken.String:
                if(last_name == "requestId") {
                  request_id = new NullableString(tmp);
                }
                else if(last_name == "authToken") {
                  auth_token = new NullableString(tmp);
                }
                break;
              case JsonToken.Integer:
              // A Float token arrives as a double, so its text is used: 7.0 becomes "7" and
              // parses, while 7.5 makes UInt64.Parse throw FormatException and a negative number
              // throws OverflowException.
              case JsonToken.Float:
                if(last_name == "userId") {
                  user_id = new NullableUInt64(UInt64.Parse(tmp));
                }
                break;
              // A JSON null stores a holder wrapping null rather than null itself, so the field
              // counts as present and its key is written again on output.
              case JsonToken.Null:
                if(last_name == "requestId") {
                  request_id = new NullableString(null);
                }
                else if(last_name == "authToken") {
                  auth_token = new NullableString(null);
                }
                else if(last_name == "userId") {
                  user_id = new NullableUInt64(null);
                }
                break;
              // Tokens handled here are structural: EndObject ends this object, and a nested
              // object or array under any key is passed over with Skip.
              default:
                // The first EndObject reached here belongs to this object, because nested objects
                // and arrays are skipped whole; the reader is left on it, so an outer loop
                // continues from there.
                if(reader.TokenType == JsonToken.EndObject) {
                  return;
                }
                if(reader.TokenType == JsonToken.StartObject) {
                  // Skip stops on the matching closing token, so the next Read resumes after the
                  // nested value.
                  reader.Skip();
                }
                else if(reader.TokenType == JsonToken.StartArray) {
                  reader.Skip();
                }
                break;
            }
          }
        }

        /// <summary>
        /// Writes the "type" tag first, then each non-null field in a fixed order; with only
        /// request_id set to "r1" the result is {"type":"LoginRequest","requestId":"r1"}.
        /// </summary>
        public override string OutputAsJson() {
          StringWriter sw = new StringWriter();
          JsonTextWriter writer = new JsonTextWriter(sw);

          writer.WriteStartObject();
          writer.WritePropertyName("type");
          writer.WriteValue("LoginRequest");

          // The test is on the holder, not on what it wraps, so a field read from a JSON null
          // still gets its key written, with whatever the cast below yields.
          if(request_id != null) {
            writer.WritePropertyName("requestId");
            writer.WriteValue((string)request_id);
          }

          if(auth_token != null) {
            writer.WritePropertyName("authToken");
            writer.WriteValue((string)auth_token);
          }

          if(user_id != null) {
            writer.WritePropertyName("userId");
            writer.WriteValue((UInt64?)user_id);
          }

          writer.WriteEndObject();
          return sw.ToString();
        }
        #endregion
      }

      /// <summary>
      /// Response carrying only the request id; it is read and written the same way as
      /// LoginRequest, with "LoginResponse" as its type tag.
      /// </summary>
      internal class LoginResponse:
        TTMessageType.ITTMessage {

        #region Properties
        public NullableString request_id { get; set; }
        #endregion

        #region ITTMessage Methods
        public override string ToString() { return AsJson(); }

        public override string AsJson() { return OutputAsJson(); }

        /// <summary>
        /// Same token walk as LoginRequest.LoadFromJson; any key other than requestId, such as
        /// authToken or userId, is read past without being stored.
        /// </summary>
        public override void LoadFromJson(ref JsonTextReader reader) {
          string last_name = string.Empty;
          while(reader.Read()) {
            if(reader.TokenType == JsonToken.PropertyName) {
              last_name = reader.Value.ToString();
              reader.Read();
            }
            string tmp = reader.Value != null ? reader.Value.ToString() : "";
            switch(reader.TokenType) {
              case JsonToken.String:
                if(last_name == "requestId") {
                  request_id = new NullableString(tmp);
                }
                break;
              case JsonToken.Null:
                if(last_name == "requestId") {
                  request_id = new NullableString(null);
                }
                break;
              default:
                if(reader.TokenType == JsonToken.EndObject) {
                  return;
                }
                if(reader.TokenType == JsonToken.StartObject) {
                  reader.Skip();
                }
                else if(reader.TokenType == JsonToken.StartArray) {
                  reader.Skip();
                }
                break;
            }
          }
        }

        /// <summary>
        /// With request_id null the output is just {"type":"LoginResponse"}.
        /// </summary>
        public override string OutputAsJson() {
          StringWriter sw = new StringWriter();
          JsonTextWriter writer = new JsonTextWriter(sw);

          writer.WriteStartObject();
          writer.WritePropertyName("type");
          writer.WriteValue("LoginResponse");

          if(request_id != null) {
            writer.WritePropertyName("requestId");
            writer.WriteValue((string)request_id);
          }

          writer.WriteEndObject();
          return sw.ToString();
        }
        #endregion
      }

      /// <summary>
      /// Option data for one instrument, with six optional Greek sets; unlike the login messages
      /// its JSON has no "type" key, and reading ignores one if present.
      /// </summary>
      internal class GreekData:
        TTMessageType.ITTMessage {

        #region Properties
        /// <summary>
        /// A plain nullable bool, so a JSON null clears it and OutputAsJson then leaves "cp" out
        /// instead of writing null.
        /// </summary>
        public bool? cp { get; set; }
        public NullableString instrument_id { get; set; }
        /// <summary>
        /// Null until read; becomes Unknown when the text does not parse and NotSet after a JSON
        /// null.
        /// </summary>
        public PutOrCall? option_type { get; set; }
        public NullableDecimal strike { get; set; }
        public NullableDecimal stddev { get; set; }
        public NullableString formatted_theo_price { get; set; }
        /// <summary>
        /// Each Greek is null when its key was absent or held JSON null, and is replaced by a fresh
        /// instance whenever its key holds an object.
        /// </summary>
        public Greek autofit_theo { get; set; }
        public Greek user_theo { get; set; }
        public Greek bid_implied_theo { get; set; }
        public Greek ask_implied_theo { get; set; }
        public Greek mid_implied_theo { get; set; }
        public Greek settlement_theo { get; set; }
        #endregion

        #region ITTMessage Methods
        public override string ToString() { return AsJson(); }

        public override string AsJson() { return OutputAsJson(); }

        /// <summary>
        /// Same token walk as the login messages, plus handing nested objects under the six theo
        /// keys to Greek.LoadFromJson on the shared reader.
        /// </summary>
        public override void LoadFromJson(ref JsonTextReader reader) {
          string last_name = string.Empty;
          while(reader.Read()) {
            if(reader.TokenType == JsonToken.PropertyName) {
              last_name = reader.Value.ToString();
              reader.Read();
            }
            string tmp = reader.Value != null ? reader.Value.ToString() : "";
            switch(reader.TokenType) {
              case JsonToken.String:
                if(last_name == "instrumentId") {
                  instrument_id = new NullableString(tmp);
                }
                else if(last_name == "optionType") {
                  PutOrCall value;
                  // Enum.TryParse is case-sensitive in this overload and also accepts numeric
                  // text; any text it rejects becomes Unknown instead of failing the whole read.
                  if(Enum.TryParse(tmp, out value)) {
                    option_type = value;
                  }
                  else {
                    option_type = PutOrCall.Unknown; // Unknown indicates errors
                  }
                }
                else if(last_name == "formattedTheoPrice") {
                  formatted_theo_price = new NullableString(tmp);
                }
                break;
              case JsonToken.Boolean:
                if(last_name == "cp") {
                  // For a Boolean token tmp is "True" or "False", both of which Boolean.Parse
                  // accepts.
                  cp = Boolean.Parse(tmp);
                }
                break;
              case JsonToken.Integer:
              case JsonToken.Float:
                if(last_name == "strike") {
                  // Uses reader.Value directly rather than tmp; Convert.ToDecimal throws
                  // OverflowException for a double beyond decimal's range, such as 1e30, and
                  // rounds a double to at most 15 significant digits.
                  strike = new NullableDecimal(Convert.ToDecimal(reader.Value));
                }
                else if(last_name == "stdDev") {
                  stddev = new NullableDecimal(Convert.ToDecimal(reader.Value));
                }
                break;
              case JsonToken.Null:
                if(last_name == "instrumentId") {
                  instrument_id = new NullableString(null);
                }
                else if(last_name == "optionType") {
                  // NotSet has a value, so OutputAsJson writes "NotSet" as a string where the
                  // input held null.
                  option_type = PutOrCall.NotSet;
                }
                else if(last_name == "formattedTheoPrice") {
                  formatted_theo_price = new NullableString(null);
                }
                else if(last_name == "cp") {
                  cp = null;
                }
                else if(last_name == "strike") {
                  strike = new NullableDecimal(null);
                }
                else if(last_name == "stdDev") {
                  stddev = new NullableDecimal(null);
                }
                else if(last_name == "autofitTheo") {
                  // Greek fields take plain null, so after a JSON null their keys are left out of
                  // the output.
                  autofit_theo = null;
                }
                else if(last_name == "userTheo") {
                  user_theo = null;
                }
                else if(last_name == "bidImpliedTheo") {
                  bid_implied_theo = null;
                }
                else if(last_name == "askImpliedTheo") {
                  ask_implied_theo = null;
                }
                else if(last_name == "midImpliedTheo") {
                  mid_implied_theo = null;
                }
                else if(last_name == "settlementTheo") {
                  settlement_theo = null;
                }
                break;
              default:
                if(reader.TokenType == JsonToken.EndObject) {
                  return;
                }
                if(reader.TokenType == JsonToken.StartObject) {
                  // Greek.LoadFromJson starts on the nested StartObject and stops on the nested
                  // EndObject, so the next Read here moves to the next outer key. For
                  // {"autofitTheo":{"vol":0.2},"strike":100}, Greek stores vol and the outer loop
                  // then reads "strike".
                  if(last_name == "autofitTheo") {
                    // A fresh Greek replaces any earlier one before loading, so values from a
                    // previous read of the same key are not merged.
                    autofit_theo = new Greek();
                    autofit_theo.LoadFromJson(ref reader);
                  }
                  else if(last_name == "userTheo") {
                    user_theo = new Greek();
                    user_theo.LoadFromJson(ref reader);
                  }
                  else if(last_name == "bidImpliedTheo") {
                    bid_implied_theo = new Greek();
                    bid_implied_theo.LoadFromJson(ref reader);
                  }
                  else if(last_name == "askImpliedTheo") {
                    ask_implied_theo = new Greek();
                    ask_implied_theo.LoadFromJson(ref reader);
                  }
                  else if(last_name == "midImpliedTheo") {
                    mid_implied_theo = new Greek();
                    mid_implied_theo.LoadFromJson(ref reader);
                  }
                  else if(last_name == "settlementTheo") {
                    settlement_theo = new Greek();
                    settlement_theo.LoadFromJson(ref reader);
                  }
                  else {
                    // Objects under any other key, including ones with a Greek key spelled
                    // differently, are skipped whole.
                    reader.Skip();
                  }
                }
                else if(reader.TokenType == JsonToken.StartArray) {
                  // Arrays are never read, under any key.
                  reader.Skip();
                }
                break;
            }
          }
        }

        /// <summary>
        /// Writes non-null fields in a fixed order with no type tag; with only strike set to 100
        /// the result is {"strike":100}.
        /// </summary>
        public override string OutputAsJson() {
          StringWriter sw = new StringWriter();
          JsonTextWriter writer = new JsonTextWriter(sw);

          writer.WriteStartObject();

          if(cp.HasValue) {
            writer.WritePropertyName("cp");
            writer.WriteValue(cp);
          }

          if(instrument_id != null) {
            writer.WritePropertyName("instrumentId");
            writer.WriteValue((string)instrument_id);
          }

          if(option_type.HasValue) {
            writer.WritePropertyName("optionType");
            // The enum is written by its name, as a string.
            writer.WriteValue(option_type.Value.ToString());
          }

          if(strike != null) {
            writer.WritePropertyName("strike");
            writer.WriteValue((decimal?)strike);
          }

          if(stddev != null) {
            writer.WritePropertyName("stdDev");
            writer.WriteValue((decimal?)stddev);
          }

          if(formatted_theo_price != null) {
            writer.WritePropertyName("formattedTheoPrice");
            writer.WriteValue((string)formatted_theo_price);
          }

          // WriteRawValue inserts the nested Greek's finished JSON text unchanged as the property
          // value, so the writer does not check it.
          if(autofit_theo != null) {
            writer.WritePropertyName("autofitTheo");
            writer.WriteRawValue(autofit_theo.OutputAsJson());
          }

          if(user_theo != null) {
            writer.WritePropertyName("userTheo");
            writer.WriteRawValue(user_theo.OutputAsJson());
          }

          if(bid_implied_theo != null) {
            writer.WritePropertyName("bidImpliedTheo");
            writer.WriteRawValue(bid_implied_theo.OutputAsJson());
          }

          if(ask_implied_theo != null) {
            writer.WritePropertyName("askImpliedTheo");
            writer.WriteRawValue(ask_implied_theo.OutputAsJson());
          }

          if(mid_implied_theo != null) {
            writer.WritePropertyName("midImpliedTheo");
            writer.WriteRawValue(mid_implied_theo.OutputAsJson());
          }

          if(settlement_theo != null) {
            writer.WritePropertyName("settlementTheo");
            writer.WriteRawValue(settlement_theo.OutputAsJson());
          }

          writer.WriteEndObject();
          return sw.ToString();
        }
        #endregion
      }

      /// <summary>
      /// One set of greek values with optional fields, read and written either on its own or nested
      /// inside GreekData under the theo keys.
      /// </summary>
      internal class Greek:
        TTMessageType.ITTMessage {

        #region Properties
        public bool? cp { get; set; }
        public NullableDecimal vol { get; set; }
        public NullableDecimal tv { get; set; }
        public NullableDecimal delta { get; set; }
        public NullableDecimal gamma { get; set; }
        public NullableDecimal vega { get; set; }
        public NullableDecimal theta { get; set; }
        public NullableDecimal rho { get; set; }
        public NullableDecimal vomma { get; set; }
        public NullableDecimal vanna { get; set; }
        public NullableDecimal delta_decay { get; set; }
        public NullableDecimal oev { get; set; }
        public NullableDecimal pct_gamma { get; set; }
        /// <summary>
        /// JsonProperty affects only Newtonsoft's reflection serializer; LoadFromJson and
        /// OutputAsJson below match keys through their own string literals.
        /// </summary>
        [JsonProperty("color")]
        public NullableDecimal color { get; set; }
        [JsonProperty("zomma")]
        public NullableDecimal zomma { get; set; }
        [JsonProperty("formattedTheoPrice")]
        public NullableString formatted_theo_price { get; set; }
        #endregion

        #region Nullable Property Helpers
        /// <summary>
        /// True only when the holder exists and its WasSet flag holds; a field never assigned gives
        /// false without a null dereference.
        /// </summary>
        public bool VolIsSet {
          get { return vol != null && vol.WasSet; }
        }
        public bool TvIsSet {
          get { return tv != null && tv.WasSet; }
        }
        public bool DeltaIsSet {
          get { return delta != null && delta.WasSet; }
        }
        public bool GammaIsSet {
          get { return gamma != null && gamma.WasSet; }
        }
        public bool VegaIsSet {
          get { return vega != null && vega.WasSet; }
        }
        public bool ThetaIsSet {
          get { return theta != null && theta.WasSet; }
        }
        public bool RhoIsSet {
          get { return rho != null && rho.WasSet; }
        }
        public bool VommaIsSet {
          get { return vomma != null && vomma.WasSet; }
        }
        public bool VannaIsSet {
          get { return vanna != null && vanna.WasSet; }
        }
        public bool DeltaDecayIsSet {
          get { return delta_decay != null && delta_decay.WasSet; }
        }
        public bool OevIsSet {
          get { return oev != null && oev.WasSet; }
        }
        public bool PctGammaIsSet {
          get { return pct_gamma != null && pct_gamma.WasSet; }
        }
        public bool ColorIsSet {
          get { return color != null && color.WasSet; }
        }
        public bool ZommaIsSet {
          get { return zomma != null && zomma.WasSet; }
        }
        public bool FormattedTheoPriceIsSet {
          get { return formatted_theo_price != null && formatted_theo_price.WasSet; }
        }
        /// <summary>
        /// Each accessor casts its holder to decimal? and passes it to ServiceUtils.d, so callers
        /// get a plain decimal even for a field never read.
        /// </summary>
        public decimal Vol {
          get { return ServiceUtils.d((decimal?)vol); }
        }
        public decimal Tv {
          get { return ServiceUtils.d((decimal?)tv); }
        }
        public decimal Delta {
          get { return ServiceUtils.d((decimal?)delta); }
        }
        public decimal Gamma {
          get { return ServiceUtils.d((decimal?)gamma); }
        }
        public decimal Vega {
          get { return ServiceUtils.d((decimal?)vega); }
        }
        public decimal Theta {
          get { return ServiceUtils.d((decimal?)theta); }
        }
        public decimal Rho {
          get { return ServiceUtils.d((decimal?)rho); }
        }
        public decimal Vomma {
          get { return ServiceUtils.d((decimal?)vomma); }
        }
        public decimal Vanna {
          get { return ServiceUtils.d((decimal?)vanna); }
        }
        public decimal DeltaDecay {
          get { return ServiceUtils.d((decimal?)delta_decay); }
        }
        public decimal Oev {
          get { return ServiceUtils.d((decimal?)oev); }
        }
        public decimal PctGamma {
          get { return ServiceUtils.d((decimal?)pct_gamma); }
        }
        public decimal Color {
          get { return ServiceUtils.d((decimal?)color); }
        }
        public decimal Zomma {
          get { return ServiceUtils.d((decimal?)zomma); }
        }
        /// <summary>
        /// Passes the cast text and "" to ServiceUtils.s to produce a plain string.
        /// </summary>
        public string FormattedTheoPrice {
          get { return ServiceUtils.s((string)formatted_theo_price, ""); }
        }
        #endregion

        #region ITTMessage Methods
        public override string ToString() { return AsJson(); }

        public override string AsJson() { return OutputAsJson(); }

        /// <summary>
        /// Internal, so instances come from this assembly, as GreekData's reader does when it meets
        /// a theo object.
        /// </summary>
        internal Greek() {}

        /// <summary>
        /// Copies cp as a value and builds new holders only for fields whose IsSet check passes, so
        /// the copy shares no holder with other. A field that other holds as a wrapped null stays
        /// null here, and the copy's output leaves that key out. A null other throws
        /// NullReferenceException on the first assignment.
        /// </summary>
        internal Greek(Greek other) {
          cp = other.cp;
          if(other.VolIsSet) {
            vol = new NullableDecimal(other.vol.Value);
          }
          if(other.TvIsSet) {
            tv = new NullableDecimal(other.tv.Value);
          }
          if(other.DeltaIsSet) {
            delta = new NullableDecimal(other.delta.Value);
          }
          if(other.GammaIsSet) {
            gamma = new NullableDecimal(other.gamma.Value);
          }
          if(other.VegaIsSet) {
            vega = new NullableDecimal(other.vega.Value);
          }
          if(other.ThetaIsSet) {
            theta = new NullableDecimal(other.theta.Value);
          }
          if(other.RhoIsSet) {
            rho = new NullableDecimal(other.rho.Value);
          }
          if(other.VommaIsSet) {
            vomma = new NullableDecimal(other.vomma.Value);
          }
          if(other.VannaIsSet) {
            vanna = new NullableDecimal(other.vanna.Value);
          }
          if(other.DeltaDecayIsSet) {
            delta_decay = new NullableDecimal(other.delta_decay.Value);
          }
          if(other.OevIsSet) {
            oev = new NullableDecimal(other.oev.Value);
          }
          if(other.PctGammaIsSet) {
            pct_gamma = new NullableDecimal(other.pct_gamma.Value);
          }
          if(other.ColorIsSet) {
            color = new NullableDecimal(other.color.Value);
          }
          if(other.ZommaIsSet) {
            zomma = new NullableDecimal(other.zomma.Value);
          }
          if(other.FormattedTheoPriceIsSet) {
            // Copies the text through the FormattedTheoPrice accessor, that is after
            // ServiceUtils.s, rather than from the holder's own value.
            formatted_theo_price = new NullableString(other.FormattedTheoPrice);
          }
        }

        /// <summary>
        /// Reads a flat object: camelCase keys such as "deltaDecay" and "pctGamma" map to the
        /// snake_case fields, and nested objects or arrays are skipped.
        /// </summary>
        public override void LoadFromJson(ref JsonTextReader reader) {
          string last_name = string.Empty;
          while(reader.Read()) {
            if(reader.TokenType == JsonToken.PropertyName) {
              last_name = reader.Value.ToString();
              reader.Read();
            }
            string tmp = reader.Value != null ? reader.Value.ToString() : "";
            switch(reader.TokenType) {
              case JsonToken.String:
                // A string under any numeric key is ignored rather than parsed.
                if(last_name == "formattedTheoPrice") {
                  formatted_theo_price = new NullableString(tmp);
                }
                break;
              case JsonToken.Boolean:
                if(last_name == "cp") {
                  cp = Boolean.Parse(tmp);
                }
                break;
              case JsonToken.Integer:
              // Integer and Float share this path; each value goes through Convert.ToDecimal, with
              // the range and rounding limits noted in GreekData.
              case JsonToken.Float:
                if(last_name == "vol") {
                  vol = new NullableDecimal(Convert.ToDecimal(reader.Value));
                }
                else if(last_name == "tv") {
                  tv = new NullableDecimal(Convert.ToDecimal(reader.Value));
                }
                else if(last_name == "delta") {
                  delta = new NullableDecimal(Convert.ToDecimal(reader.Value));
                }
                else if(last_name == "gamma") {
                  gamma = new NullableDecimal(Convert.ToDecimal(reader.Value));
                }
                else if(last_name == "vega") {
                  vega = new NullableDecimal(Convert.ToDecimal(reader.Value));
                }
                else if(last_name == "theta") {
                  theta = new NullableDecimal(Convert.ToDecimal(reader.Value));
                }
                else if(last_name == "rho") {
                  rho = new NullableDecimal(Convert.ToDecimal(reader.Value));
                }
                else if(last_name == "vomma") {
                  vomma = new NullableDecimal(Convert.ToDecimal(reader.Value));
                }
                else if(last_name == "vanna") {
                  vanna = new NullableDecimal(Convert.ToDecimal(reader.Value));
                }
                else if(last_name == "deltaDecay") {
                  delta_decay = new NullableDecimal(Convert.ToDecimal(reader.Value));
                }
                else if(last_name == "oev") {
                  oev = new NullableDecimal(Convert.ToDecimal(reader.Value));
                }
                else if(last_name == "pctGamma") {
                  pct_gamma = new NullableDecimal(Convert.ToDecimal(reader.Value));
                }
                else if(last_name == "color") {
                  color = new NullableDecimal(Convert.ToDecimal(reader.Value));
                }
                else if(last_name == "zomma") {
                  zomma = new NullableDecimal(Convert.ToDecimal(reader.Value));
                }
                break;
              // Numeric keys and formattedTheoPrice get a holder wrapping null, which keeps the
              // key present on output; cp becomes plain null and is dropped.
              case JsonToken.Null:
                if(last_name == "formattedTheoPrice") {
                  formatted_theo_price = new NullableString(null);
                }
                else if(last_name == "cp") {
                  cp = null;
                }
                else if(last_name == "vol") {
                  vol = new NullableDecimal(null);
                }
                else if(last_name == "tv") {
                  tv = new NullableDecimal(null);
                }
                else if(last_name == "delta") {
                  delta = new NullableDecimal(null);
                }
                else if(last_name == "gamma") {
                  gamma = new NullableDecimal(null);
                }
                else if(last_name == "vega") {
                  vega = new NullableDecimal(null);
                }
                else if(last_name == "theta") {
                  theta = new NullableDecimal(null);
                }
                else if(last_name == "rho") {
                  rho = new NullableDecimal(null);
                }
                else if(last_name == "vomma") {
                  vomma = new NullableDecimal(null);
                }
                else if(last_name == "vanna") {
                  vanna = new NullableDecimal(null);
                }
                else if(last_name == "deltaDecay") {
                  delta_decay = new NullableDecimal(null);
                }
                else if(last_name == "oev") {
                  oev = new NullableDecimal(null);
                }
                else if(last_name == "pctGamma") {
                  pct_gamma = new NullableDecimal(null);
                }
                else if(last_name == "color") {
                  color = new NullableDecimal(null);
                }
                else if(last_name == "zomma") {
                  zomma = new NullableDecimal(null);
                }
                break;
              default:
                // The reader is left on this object's EndObject, which GreekData relies on to
                // continue its own loop after a nested theo.
                if(reader.TokenType == JsonToken.EndObject) {
                  return;
                }
                if(reader.TokenType == JsonToken.StartObject) {
                  reader.Skip();
                }
                else if(reader.TokenType == JsonToken.StartArray) {
                  reader.Skip();
                }
                break;
            }
          }
        }

        /// <summary>
        /// Writes each non-null field in a fixed order, so with only delta set to 0.5 the result is
        /// {"delta":0.5}; GreekData embeds this text raw.
        /// </summary>
        public override string OutputAsJson() {
          StringWriter sw = new StringWriter();
          JsonTextWriter writer = new JsonTextWriter(sw);

          writer.WriteStartObject();

          // A cp of false is written, while null leaves the key out.
          if(cp.HasValue) {
            writer.WritePropertyName("cp");
            writer.WriteValue(cp);
          }

          if(vol != null) {
            writer.WritePropertyName("vol");
            writer.WriteValue((decimal?)vol);
          }

          if(tv != null) {
            writer.WritePropertyName("tv");
            writer.WriteValue((decimal?)tv);
          }

          if(delta != null) {
            writer.WritePropertyName("delta");
            writer.WriteValue((decimal?)delta);
          }

          if(gamma != null) {
            writer.WritePropertyName("gamma");
            writer.WriteValue((decimal?)gamma);
          }

          if(vega != null) {
            writer.WritePropertyName("vega");
            writer.WriteValue((decimal?)vega);
          }

          if(theta != null) {
            writer.WritePropertyName("theta");
            writer.WriteValue((decimal?)theta);
          }

          if(rho != null) {
            writer.WritePropertyName("rho");
            writer.WriteValue((decimal?)rho);
          }

          if(vomma != null) {
            writer.WritePropertyName("vomma");
            writer.WriteValue((decimal?)vomma);
          }

          if(vanna != null) {
            writer.WritePropertyName("vanna");
            writer.WriteValue((decimal?)vanna);
          }

          if(delta_decay != null) {
            writer.WritePropertyName("deltaDecay");
            writer.WriteValue((decimal?)delta_decay);
          }

          if(oev != null) {
            writer.WritePropertyName("oev");
            writer.WriteValue((decimal?)oev);
          }

          if(pct_gamma != null) {
            writer.WritePropertyName("pctGamma");
            writer.WriteValue((decimal?)pct_gamma);
          }

          if(color != null) {
            writer.WritePropertyName("color");
            writer.WriteValue((decimal?)color);
          }

          if(zomma != null) {
            writer.WritePropertyName("zomma");
            writer.WriteValue((decimal?)zomma);
          }

          // Checks the holder rather than FormattedTheoPriceIsSet, so a holder wrapping null is
          // still written.
          if(formatted_theo_price != null) {
            writer.WritePropertyName("formattedTheoPrice");
            writer.WriteValue((string)formatted_theo_price);
          }

          writer.WriteEndObject();
          return sw.ToString();
        }
        #endregion
      }

}}}
