/*
 * Holds one algorithm record as a set of optional fields that are read token by token from a
 * Newtonsoft JsonTextReader and written back as compact JSON text. LoadFromJson routes each value
 * by the most recent property name and by its token type into string or number wrappers, a
 * nullable bool, or a child AlgoResource that reads its own nested object from the same reader.
 * OutputAsJson writes only the fields that are set, under the lowercase member names, and inserts
 * each child resource's own OutputAsJson text. AsJson and ToString wrap that body under an
 * "AlgoRecord" key. Of the names written, only "name" and "graph" match names that LoadFromJson
 * looks for, because the loader compares names case-sensitively.
 */
using System;
using System.Linq;
using System.IO;
using braredex;
using static braredex.messages.TTMessageType;
using Newtonsoft.Json;


namespace braredex.messages.pds
{
    /// <summary>
    /// Message AlgoRecord
    /// </summary>
   
    internal class AlgoRecord : ITTMessage
    {
        
        /// <summary>
        /// Filled only from a JSON string token. A JSON null stores a wrapper holding null, and a
        /// number token for this name is ignored.
        /// </summary>
        [JsonProperty("algoId")]
        public NullableString algoid { get; set; }

        /// <summary>
        /// Filled from an Integer or Float token through UInt64.Parse. For example, 42 sets 42, and
        /// -1 throws OverflowException, which ends the whole load.
        /// </summary>
        [JsonProperty("ownerId")]
        public NullableUInt64 ownerid { get; set; }

        /// <summary>
        /// "name" is one of only two properties whose output name matches the name read here, so it
        /// survives a write followed by a read.
        /// </summary>
        [JsonProperty("name")]
        public NullableString name { get; set; }

        /// <summary>
        /// Read from a nested object under "def" and written back as "definition". A JSON null
        /// clears it to a plain null reference, not to a wrapper.
        /// </summary>
        [JsonProperty("def")]
        public braredex.messages.pds.AlgoResource definition { get; set; }

        /// <summary>
        /// Read under "graph" and written under "graph". This is the only nested resource whose
        /// name is the same in both directions.
        /// </summary>
        [JsonProperty("graph")]
        public braredex.messages.pds.AlgoResource graph { get; set; }

        /// <summary>
        /// Read only under the exact name "ATDLTemplate". Output writes "atdltemplate", which this
        /// loader would not match.
        /// </summary>
        [JsonProperty("ATDLTemplate")]
        public braredex.messages.pds.AlgoResource atdltemplate { get; set; }

        /// <summary>
        /// Read under "ParamDef" and written as "paramdef". A string or number value for this name
        /// is ignored, so only an object or null changes it.
        /// </summary>
        [JsonProperty("ParamDef")]
        public braredex.messages.pds.AlgoResource paramdef { get; set; }

        [JsonProperty("instrumentId")]
        public NullableString instrumentid { get; set; }

        [JsonProperty("algoType")]
        public NullableString algotype { get; set; }

        [JsonProperty("algoVersion")]
        public NullableString algoversion { get; set; }

        [JsonProperty("subType")]
        public NullableString subtype { get; set; }

        [JsonProperty("rootDef")]
        public NullableString rootdef { get; set; }

        [JsonProperty("OMAControlId")]
        public NullableString omacontrolid { get; set; }

        [JsonProperty("sourceGraph")]
        public braredex.messages.pds.AlgoResource sourcegraph { get; set; }

        /// <summary>
        /// This is a plain Nullable&lt;bool&gt; rather than a wrapper, so a JSON null sets HasValue
        /// to false. Unlike the wrapper fields, it is then left out of the output.
        /// </summary>
        [JsonProperty("isDeployed")]
        public Nullable<bool> isdeployed { get; set; }

        [JsonProperty("sourceGraphId")]
        public NullableString sourcegraphid { get; set; }

        /// <summary>
        /// Read under "opaqueData" and written under "opaquedatastr".
        /// </summary>
        [JsonProperty("opaqueData")]
        public NullableString opaquedatastr { get; set; }

        /// <summary>
        /// Parsed with UInt64.Parse like ownerid, so a value such as 1.5 throws FormatException
        /// instead of being truncated.
        /// </summary>
        [JsonProperty("updateTS")]
        public NullableUInt64 updatets { get; set; }

        /// <summary>
        /// Parsed with Int32.Parse, so a value above 2147483647 throws OverflowException even
        /// though the JSON reader accepted it.
        /// </summary>
        [JsonProperty("appId")]
        public NullableInt32 appid { get; set; }

        /// <summary>
        /// Read under "stag" and written under "synthetictag".
        /// </summary>
        [JsonProperty("stag")]
        public NullableString synthetictag { get; set; }

        [JsonProperty("defResourceId")]
        public NullableString defresourceid { get; set; }

        [JsonProperty("graphResourceId")]
        public NullableString graphresourceid { get; set; }

        [JsonProperty("atdlTemplateResourceId")]
        public NullableString atdltemplateresourceid { get; set; }

        [JsonProperty("atdlTemplateData")]
        public NullableString atdltemplatedata { get; set; }

        [JsonProperty("paramDefResourceId")]
        public NullableString paramdefresourceid { get; set; }

        [JsonProperty("paramDefData")]
        public NullableString paramdefdata { get; set; }

        /// <summary>
        /// This is one of the UInt64 fields. Accepting Float tokens lets 7.0 load as 7.
        /// </summary>
        [JsonProperty("algoIdInt")]
        public NullableUInt64 algoidint { get; set; }

        [JsonProperty("algoVersionInt")]
        public NullableUInt64 algoversionint { get; set; }

        [JsonProperty("personId")]
        public NullableUInt64 personid { get; set; }

        [JsonProperty("companyId")]
        public NullableUInt64 companyid { get; set; }

        /// <summary>
        /// Read under "gt" and written under "globaltype", and parsed as Int32. A negative value
        /// such as -3 is accepted here, unlike in the UInt64 fields.
        /// </summary>
        [JsonProperty("gt")]
        public NullableInt32 globaltype { get; set; }

        #region IMessageType_Members

        /// <summary>
        /// String representation of This message (the same as AsJson)
        /// </summary>        
        public override string ToString()
        {
            // Returns the wrapped form, so string interpolation or logging of a record yields the
            // {"AlgoRecord": ...} shape and not the bare body.
            return AsJson();
        }

        /// <summary>
        /// This output cannot be passed straight back to LoadFromJson, which expects the bare
        /// record object.
        /// </summary>
        public override string AsJson()
        {
            // Built by concatenation around the unchanged body. A record with only name "x" set
            // gives {"AlgoRecord": {"name":"x"}}.
            return "{\"" + "AlgoRecord" + "\": " + OutputAsJson() + "}";
        }

        #endregion

        #region Loading From JSON


        /// <summary>
        /// Expects the reader to be on this record's StartObject, and returns at its matching
        /// EndObject. Unknown properties are ignored. A value whose token type does not match the
        /// branch for its name is also ignored: "ownerId": "5" as a string leaves ownerid unset.
        /// </summary>
        public override void LoadFromJson(ref JsonTextReader reader)
        {
            // Starts empty, so no branch below matches a value until a property name has been
            // seen.
            string curName = string.Empty;
            // If the input runs out before the matching EndObject, Read returns false and the
            // method returns with whatever fields were read so far, without any error.
            while (reader.Read())
            {
                // Handling the name and its value in one pass means that, for an object value, the
                // reader is left on the StartObject token that the child loader expects.
                if (reader.TokenType == JsonToken.PropertyName)
                {
                    // This name persists across tokens until the next PropertyName, so the
                    // branches below use it to route each value.
                    curName = reader.Value.ToString();
                    // After this Read, the value token is handled in the same iteration. The next
                    // loop Read then moves to the following property or to the closing EndObject.
                    reader.Read(); // move reader to value
                }

                // Computed for every token. For objects, arrays and nulls this is "" and is not
                // used.
                string curValue = null == reader.Value ? "" : reader.Value.ToString();

                // Each value is tested first by token type and then by name. A name that is
                // unknown to the matching branch simply falls through with no effect.
                if (JsonToken.String == reader.TokenType)
                {
                    // Each string creates a new wrapper, so a repeated property keeps its last
                    // value: "name":"a" followed by "name":"b" leaves "b".
                    if (curName == "algoId") { this.algoid = new NullableString(curValue); }
                    else if (curName == "name") { this.name = new NullableString(curValue); }
                    else if (curName == "instrumentId") { this.instrumentid = new NullableString(curValue); }
                    else if (curName == "algoType") { this.algotype = new NullableString(curValue); }
                    else if (curName == "algoVersion") { this.algoversion = new NullableString(curValue); }
                    else if (curName == "subType") { this.subtype = new NullableString(curValue); }
                    else if (curName == "rootDef") { this.rootdef = new NullableString(curValue); }
                    else if (curName == "OMAControlId") { this.omacontrolid = new NullableString(curValue); }
                    else if (curName == "sourceGraphId") { this.sourcegraphid = new NullableString(curValue); }
                    else if (curName == "opaqueData") { this.opaquedatastr = new NullableString(curValue); }
                    else if (curName == "stag") { this.synthetictag = new NullableString(curValue); }
                    else if (curName == "defResourceId") { this.defresourceid = new NullableString(curValue); }
                    else if (curName == "graphResourceId") { this.graphresourceid = new NullableString(curValue); }
                    else if (curName == "atdlTemplateResourceId") { this.atdltemplateresourceid = new NullableString(curValue); }
                    else if (curName == "atdlTemplateData") { this.atdltemplatedata = new NullableString(curValue); }
                    else if (curName == "paramDefResourceId") { this.paramdefresourceid = new NullableString(curValue); }
                    else if (curName == "paramDefData") { this.paramdefdata = new NullableString(curValue); }
                }
                else if (JsonToken.Integer == reader.TokenType || JsonToken.Float == reader.TokenType)
                {
                    // Float tokens reach UInt64.Parse through their text form. 3.0 becomes "3" and
                    // parses, but 2.5 gives "2.5" and throws FormatException. A negative number
                    // throws OverflowException.
                    if (curName == "ownerId") { this.ownerid = new NullableUInt64(UInt64.Parse(curValue)); }
                    else if (curName == "updateTS") { this.updatets = new NullableUInt64(UInt64.Parse(curValue)); }
                    else if (curName == "algoIdInt") { this.algoidint = new NullableUInt64(UInt64.Parse(curValue)); }
                    else if (curName == "algoVersionInt") { this.algoversionint = new NullableUInt64(UInt64.Parse(curValue)); }
                    else if (curName == "personId") { this.personid = new NullableUInt64(UInt64.Parse(curValue)); }
                    else if (curName == "companyId") { this.companyid = new NullableUInt64(UInt64.Parse(curValue)); }
                    else if (curName == "appId") { this.appid = new NullableInt32(Int32.Parse(curValue)); }
                    else if (curName == "gt") { this.globaltype = new NullableInt32(Int32.Parse(curValue)); }
                }
                else if (JsonToken.Boolean == reader.TokenType)
                {
                    // The reader's bool prints as "True" or "False", which Boolean.Parse accepts.
                    if (curName == "isDeployed") { this.isdeployed = Boolean.Parse(curValue); }
                }
                else if (JsonToken.Null == reader.TokenType)
                {
                    // A JSON null stores a wrapper holding null, not a null reference. The null
                    // checks in OutputAsJson therefore still write these properties, unlike
                    // properties that were absent from the input.
                    if (curName == "algoId") { this.algoid = new NullableString(null); }
                    else if (curName == "name") { this.name = new NullableString(null); }
                    else if (curName == "instrumentId") { this.instrumentid = new NullableString(null); }
                    else if (curName == "algoType") { this.algotype = new NullableString(null); }
                    else if (curName == "algoVersion") { this.algoversion = new NullableString(null); }
                    else if (curName == "subType") { this.subtype = new NullableString(null); }
                    else if (curName == "rootDef") { this.rootdef = new NullableString(null); }
                    else if (curName == "OMAControlId") { this.omacontrolid = new NullableString(null); }
                    else if (curName == "sourceGraphId") { this.sourcegraphid = new NullableString(null); }
                    else if (curName == "opaqueData") { this.opaquedatastr = new NullableString(null); }
                    else if (curName == "stag") { this.synthetictag = new NullableString(null); }
                    else if (curName == "defResourceId") { this.defresourceid = new NullableString(null); }
                    else if (curName == "graphResourceId") { this.graphresourceid = new NullableString(null); }
                    else if (curName == "atdlTemplateResourceId") { this.atdltemplateresourceid = new NullableString(null); }
                    else if (curName == "atdlTemplateData") { this.atdltemplatedata = new NullableString(null); }
                    else if (curName == "paramDefResourceId") { this.paramdefresourceid = new NullableString(null); }
                    else if (curName == "paramDefData") { this.paramdefdata = new NullableString(null); }
                    else if (curName == "isDeployed") { this.isdeployed = null; }
                    else if (curName == "ownerId") { this.ownerid = new NullableUInt64(null); }
                    else if (curName == "updateTS") { this.updatets = new NullableUInt64(null); }
                    else if (curName == "algoIdInt") { this.algoidint = new NullableUInt64(null); }
                    else if (curName == "algoVersionInt") { this.algoversionint = new NullableUInt64(null); }
                    else if (curName == "personId") { this.personid = new NullableUInt64(null); }
                    else if (curName == "companyId") { this.companyid = new NullableUInt64(null); }
                    else if (curName == "appId") { this.appid = new NullableInt32(null); }
                    else if (curName == "gt") { this.globaltype = new NullableInt32(null); }
                    else if (curName == "def") { this.definition = null; }
                    else if (curName == "graph") { this.graph = null; }
                    else if (curName == "ATDLTemplate") { this.atdltemplate = null; }
                    else if (curName == "ParamDef") { this.paramdef = null; }
                    else if (curName == "sourceGraph") { this.sourcegraph = null; }
                }
                else if (JsonToken.EndObject == reader.TokenType) { return; }
                else if (JsonToken.StartObject == reader.TokenType)
                {
                    // Each nested resource consumes its own object through to its EndObject. This
                    // keeps that EndObject from ending this record.
                    if (curName == "def") { this.definition = new braredex.messages.pds.AlgoResource(); this.definition.LoadFromJson(ref reader); }
                    else if (curName == "graph") { this.graph = new braredex.messages.pds.AlgoResource(); this.graph.LoadFromJson(ref reader); }
                    else if (curName == "ATDLTemplate") { this.atdltemplate = new braredex.messages.pds.AlgoResource(); this.atdltemplate.LoadFromJson(ref reader); }
                    else if (curName == "ParamDef") { this.paramdef = new braredex.messages.pds.AlgoResource(); this.paramdef.LoadFromJson(ref reader); }
                    else if (curName == "sourceGraph") { this.sourcegraph = new braredex.messages.pds.AlgoResource(); this.sourcegraph.LoadFromJson(ref reader); }
                    else { reader.Skip(); }
                }
                else if (JsonToken.StartArray == reader.TokenType)
                {
                    // No property of a record is an array, so any array is skipped whole.
                    reader.Skip();
                }
                
                
            }
        }
        
        #endregion
        

        #region Outputting To JSON

        /// <summary>
        /// Converts contents of this message to JSON
        /// </summary>
        public override string OutputAsJson()
        {
            // All output goes into this in-memory writer, and its text becomes the return value.
            StringWriter sw = new StringWriter();
            // No formatting option is set, so the JSON is written compactly, without indentation
            // or spaces between tokens.
            JsonTextWriter jw = new JsonTextWriter(sw);
            
            
            // Properties are written only when set, and in member order rather than input order.
            // Their names are the lowercase member names, not the JsonProperty names read by
            // LoadFromJson.
            jw.WriteStartObject();
            

            /// Output "algoid"
            if (null != this.algoid) { jw.WritePropertyName("algoid"); jw.WriteValue((string)this.algoid); }

            /// Output "ownerid"
            if (null != this.ownerid) { jw.WritePropertyName("ownerid"); jw.WriteValue((UInt64?)this.ownerid); }

            /// Output "name"
            if (null != this.name) { jw.WritePropertyName("name"); jw.WriteValue((string)this.name); }

            /// Output "definition"
            if (this.definition != null)
            {
                // The name "definition" differs from the "def" read by LoadFromJson, so this
                // property is not restored if the output is loaded again.
                jw.WritePropertyName("definition");
                // The child's JSON text is inserted as is, so it is not escaped again.
                jw.WriteRawValue(this.definition.OutputAsJson());
            }

            /// Output "graph"
            if (this.graph != null)
            {
                // This name is the same one the loader reads, so a graph resource written here is
                // read back into graph.
                jw.WritePropertyName("graph");
                // The graph's fields follow AlgoResource's own rules. For example, its "links"
                // array is written as "alllinks".
                jw.WriteRawValue(this.graph.OutputAsJson());
            }

            /// Output "atdltemplate"
            if (this.atdltemplate != null)
            {
                // This lowercase name does not match the case-sensitive "ATDLTemplate" check in
                // LoadFromJson.
                jw.WritePropertyName("atdltemplate");
                // The nested text is inserted as the property's value. If the child has no fields
                // set, the value is {}.
                jw.WriteRawValue(this.atdltemplate.OutputAsJson());
            }

            /// Output "paramdef"
            if (this.paramdef != null)
            {
                // This lowercase name does not match "ParamDef" in the loader, for the same reason
                // as atdltemplate.
                jw.WritePropertyName("paramdef");
                // This is written only when paramdef is a non-null reference. A JSON null read
                // earlier has cleared it, so nothing is written for it.
                jw.WriteRawValue(this.paramdef.OutputAsJson());
            }

            /// Output "instrumentid"
            if (null != this.instrumentid) { jw.WritePropertyName("instrumentid"); jw.WriteValue((string)this.instrumentid); }

            /// Output "algotype"
            if (null != this.algotype) { jw.WritePropertyName("algotype"); jw.WriteValue((string)this.algotype); }

            /// Output "algoversion"
            if (null != this.algoversion) { jw.WritePropertyName("algoversion"); jw.WriteValue((string)this.algoversion); }

            /// Output "subtype"
            if (null != this.subtype) { jw.WritePropertyName("subtype"); jw.WriteValue((string)this.subtype); }

            /// Output "rootdef"
            if (null != this.rootdef) { jw.WritePropertyName("rootdef"); jw.WriteValue((string)this.rootdef); }

            /// Output "omacontrolid"
            if (null != this.omacontrolid) { jw.WritePropertyName("omacontrolid"); jw.WriteValue((string)this.omacontrolid); }

            /// Output "sourcegraph"
            if (this.sourcegraph != null)
            {
                // This name does not match the loader's "sourceGraph" because of the case
                // difference.
                jw.WritePropertyName("sourcegraph");
                // Written after omacontrolid and before isdeployed, following member order rather
                // than the order of the input.
                jw.WriteRawValue(this.sourcegraph.OutputAsJson());
            }

            /// Output "isdeployed"
            if (this.isdeployed.HasValue) { jw.WritePropertyName("isdeployed"); jw.WriteValue(this.isdeployed); }

            /// Output "sourcegraphid"
            if (null != this.sourcegraphid) { jw.WritePropertyName("sourcegraphid"); jw.WriteValue((string)this.sourcegraphid); }

            /// Output "opaquedatastr"
            if (null != this.opaquedatastr) { jw.WritePropertyName("opaquedatastr"); jw.WriteValue((string)this.opaquedatastr); }

            /// Output "updatets"
            if (null != this.updatets) { jw.WritePropertyName("updatets"); jw.WriteValue((UInt64?)this.updatets); }

            /// Output "appid"
            if (null != this.appid) { jw.WritePropertyName("appid"); jw.WriteValue((Int32?)this.appid); }

            /// Output "synthetictag"
            if (null != this.synthetictag) { jw.WritePropertyName("synthetictag"); jw.WriteValue((string)this.synthetictag); }

            /// Output "defresourceid"
            if (null != this.defresourceid) { jw.WritePropertyName("defresourceid"); jw.WriteValue((string)this.defresourceid); }

            /// Output "graphresourceid"
            if (null != this.graphresourceid) { jw.WritePropertyName("graphresourceid"); jw.WriteValue((string)this.graphresourceid); }

            /// Output "atdltemplateresourceid"
            if (null != this.atdltemplateresourceid) { jw.WritePropertyName("atdltemplateresourceid"); jw.WriteValue((string)this.atdltemplateresourceid); }

            /// Output "atdltemplatedata"
            if (null != this.atdltemplatedata) { jw.WritePropertyName("atdltemplatedata"); jw.WriteValue((string)this.atdltemplatedata); }

            /// Output "paramdefresourceid"
            if (null != this.paramdefresourceid) { jw.WritePropertyName("paramdefresourceid"); jw.WriteValue((string)this.paramdefresourceid); }

            /// Output "paramdefdata"
            if (null != this.paramdefdata) { jw.WritePropertyName("paramdefdata"); jw.WriteValue((string)this.paramdefdata); }

            /// Output "algoidint"
            if (null != this.algoidint) { jw.WritePropertyName("algoidint"); jw.WriteValue((UInt64?)this.algoidint); }

            /// Output "algoversionint"
            if (null != this.algoversionint) { jw.WritePropertyName("algoversionint"); jw.WriteValue((UInt64?)this.algoversionint); }

            /// Output "personid"
            if (null != this.personid) { jw.WritePropertyName("personid"); jw.WriteValue((UInt64?)this.personid); }

            /// Output "companyid"
            if (null != this.companyid) { jw.WritePropertyName("companyid"); jw.WriteValue((UInt64?)this.companyid); }

            /// Output "globaltype"
            if (null != this.globaltype) { jw.WritePropertyName("globaltype"); jw.WriteValue((Int32?)this.globaltype); }


            // This closes the object opened above. Every property in between is a complete value,
            // so the result is a single object, and it is {} when no field is set.
            jw.WriteEndObject();
            
            // Returns the compact body only. AsJson adds the "AlgoRecord" wrapper around it.
            return sw.ToString();
        }
        #endregion


    }
}
