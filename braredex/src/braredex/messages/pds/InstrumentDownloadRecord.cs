/*
 * Holds one instrument record as a flat set of optional fields and converts it between two JSON
 * shapes. LoadFromJson walks a Newtonsoft token stream keyed by short property names. It routes
 * each scalar to the field bound to that key according to the token's type, and hands nested
 * objects and arrays to the LoadFromJson of ProductDownloadRecord, AlgoRecord, LegRecord,
 * SyntheticRuleRecord or this class itself. OutputAsJson writes the set fields back out under
 * their long property names and splices in each nested record's own OutputAsJson text. AsJson and
 * ToString wrap that object under a single InstrumentDownloadRecord key, and the properties are
 * the only state the methods share.
 */
using System;
using System.IO;
using System.Collections.Generic;
using System.Linq;
using Newtonsoft.Json;
using static braredex.messages.TTMessageType;
using braredex;

namespace braredex.messages.pds
{
    /// <summary>
    /// Derives from TTMessageType.ITTMessage and overrides its AsJson, LoadFromJson and
    /// OutputAsJson members. Every value lives in an auto-property that starts out null, so a fresh
    /// instance is an empty record. A field stays null until LoadFromJson meets its key or a caller
    /// assigns it, and OutputAsJson writes only the fields that are set. Nested records are held as
    /// object references: product, algorecord and the three record arrays. The leginstruments array
    /// holds further instances of this same class, so a record can carry a tree of instruments.
    /// </summary>
    internal class InstrumentDownloadRecord : TTMessageType.ITTMessage
    {
        /// <summary>
        /// Named instrument states. Nothing in this class converts the state property to this enum;
        /// state is kept as a raw unsigned number, so any mapping between the two happens outside
        /// these methods.
        /// </summary>
        internal enum State 
        { 
            Unknown = 0, 
            Deleted = 1, 
            Inactive = 2, 
            Active = 4, 
            /// <summary>
            /// NotSet is -1 and is kept apart from Unknown, which is 0. A cast from a stored value
            /// can therefore distinguish a state that was never filled in from one reported as
            /// unknown. Because state is a NullableUInt64, a value of -1 cannot come from it
            /// directly; the enum value has to come from other code.
            /// </summary>
            NotSet = -1 
        }

        /// <summary>
        /// Returns the same text as AsJson, so logging or string interpolation of a record shows
        /// the wrapped JSON form rather than the type name. Each call builds a fresh JSON string
        /// through OutputAsJson and caches nothing, so the cost grows with the number of set fields
        /// and with any nested records.
        /// </summary>
        public override string ToString()
        {
            return AsJson();
        }
        
        /// <summary>
        /// Wraps the flat output in a one-key object named after the type. For a record with only
        /// id set to 5, OutputAsJson gives {"id":5}, and this method returns
        /// {"InstrumentDownloadRecord": {"id":5}}. The outer braces and key are joined as plain
        /// strings, not through a JSON writer.
        /// </summary>
        public override string AsJson()
        {
            // The inner text is inserted unchanged, and it is always a complete JSON object
            // because OutputAsJson opens and closes one even when no field is set. An empty record
            // therefore yields {"InstrumentDownloadRecord": {}}. The literal space after the colon
            // is the only whitespace the result contains, because OutputAsJson writes compact
            // JSON.
            return "{\"InstrumentDownloadRecord\": " + OutputAsJson() + "}";
        }

        /// <summary>
        /// A second named set for the stateattributes field, again with NotSet at -1 and Unknown at
        /// 0. As with State, stateattributes is held as a raw unsigned number and is never turned
        /// into this enum here.
        /// </summary>
        internal enum StateAttributes 
        { 
            Unknown = 0, 
            Stale = 1, 
            NotSet = -1 
        }

        /// <summary>
        /// Fills this instance from the reader and returns when it reaches the EndObject that
        /// closes this record, leaving the reader on that token. The caller must place the reader
        /// on this record's StartObject first, as the array loops further down do. If the first
        /// Read lands on the StartObject itself, the default branch sees it with an empty lastProp
        /// and skips the whole object. Fields whose keys are absent keep their current values, so
        /// calling this on a reused instance merges the new data into the old. The reader is passed
        /// by ref but never replaced, so callers keep using the same reader afterward.
        /// </summary>
        public override void LoadFromJson(ref JsonTextReader reader)
        {
            // Holds the key of the value being read. It starts empty and is only overwritten,
            // never cleared, so a token that arrives without a new PropertyName is matched against
            // the previous key. No real key is empty, so before the first property nothing
            // matches.
            string lastProp = string.Empty;
            // Each pass handles one value. A false result from Read means the input ended before
            // this record's EndObject; the loop then just stops and the partly filled record
            // remains. The normal exit is the return in the EndObject case.
            while (reader.Read())
            {
                // When the token is a key, it is saved and the reader is moved onto the key's
                // value. A single pass then handles the pair, and every case below sees lastProp
                // already set for the token it is looking at.
                if (reader.TokenType == JsonToken.PropertyName)
                {
                    lastProp = reader.Value.ToString();
                    // This second Read moves onto the value token. For a nested object or array,
                    // that token is StartObject or StartArray, which the default branch handles.
                    // The result of this Read is not checked; at the end of input, the token state
                    // is left as the reader sets it.
                    reader.Read();
                }
    
                // Converts the token's value to text so that every numeric and boolean branch can
                // parse one string. Tokens without a value, such as Null, StartObject and
                // EndObject, give an empty string here, and the branches that handle them never
                // read txt.
                string txt = (reader.Value != null) ? reader.Value.ToString() : "";
                // Dispatches first on JSON token type and only then on the key. A value that has
                // the wrong JSON type for its key therefore matches no branch and is dropped
                // without error. For example, "i":"12" arrives as a String token, the String case
                // has no "i" branch, and id stays unchanged.
                switch (reader.TokenType)
                {
                    // Handles string tokens for the text-typed fields. Each known key creates a
                    // new NullableString around the raw text, replacing any earlier value. A key
                    // that appears twice in one object therefore keeps the value that comes last.
                    case JsonToken.String:
                    {
                        // Key comparison is ordinal and case-sensitive, so "N" or "Name" would not
                        // match. The keys are the same literals that appear in the JsonProperty
                        // attributes on the properties further down, and the two must be changed
                        // together when a key is renamed.
                        if (lastProp == "n")
                        {
                            // An empty JSON string produces NullableString(""), which is distinct
                            // from the NullableString(null) that the Null case builds for the same
                            // key. The two cases keep "present but empty" apart from "explicitly
                            // null".
                            name = new NullableString(txt);
                        }
                        else if (lastProp == "a")
                        {
                            alias = new NullableString(txt);
                        }
                        else if (lastProp == "sk")
                        {
                            serieskey = new NullableString(txt);
                        }
                        else if (lastProp == "isn")
                        {
                            isin = new NullableString(txt);
                        }
                        else if (lastProp == "s")
                        {
                            symbol = new NullableString(txt);
                        }
                        else if (lastProp == "d")
                        {
                            // The single-letter key "d" feeds securityid. The letter "d" also
                            // begins several other keys in this chain ("data", "del", "df", "di"),
                            // and each of those is compared as a whole string, so a prefix never
                            // matches.
                            securityid = new NullableString(txt);
                        }
                        else if (lastProp == "ss")
                        {
                            symbolsfx = new NullableString(txt);
                        }
                        else if (lastProp == "msi")
                        {
                            marketsegmentid = new NullableString(txt);
                        }
                        else if (lastProp == "ric")
                        {
                            riccode = new NullableString(txt);
                        }
                        else if (lastProp == "ps")
                        {
                            productsymbol = new NullableString(txt);
                        }
                        else if (lastProp == "ptop")
                        {
                            pricetopic = new NullableString(txt);
                        }
                        else if (lastProp == "lckStr")
                        {
                            lockmaskstring = new NullableString(txt);
                        }
                        else if (lastProp == "cin")
                        {
                            contractinfo = new NullableString(txt);
                        }
                        else if (lastProp == "term")
                        {
                            // The key "term" feeds a text field, while "termd" feeds the numeric
                            // termdate in the Integer case. The two never collide, because the
                            // comparison is on the whole key and the values arrive under different
                            // token types.
                            term = new NullableString(txt);
                        }
                        else if (lastProp == "excid")
                        {
                            exchannelid = new NullableString(txt);
                        }
                        else if (lastProp == "ra")
                        {
                            rollingalias = new NullableString(txt);
                        }
                        else if (lastProp == "pir")
                        {
                            prodimpliedrules = new NullableString(txt);
                        }
                        else if (lastProp == "excht")
                        {
                            exchangeticker = new NullableString(txt);
                        }
                        else if (lastProp == "cfi")
                        {
                            cficode = new NullableString(txt);
                        }
                        else if (lastProp == "lun")
                        {
                            linkeduniversalname = new NullableString(txt);
                        }
                        else if (lastProp == "fs")
                        {
                            displayfactorstr = new NullableString(txt);
                        }
                        else if (lastProp == "usi")
                        {
                            underlyingsecurityid = new NullableString(txt);
                        }
                        else if (lastProp == "pf")
                        {
                            syntheticpriceformula = new NullableString(txt);
                        }
                        else if (lastProp == "od")
                        {
                            opaquedata = new NullableString(txt);
                        }
                        else if (lastProp == "un")
                        {
                            universalname = new NullableString(txt);
                        }
                        else if (lastProp == "data")
                        {
                            // The key "data" fills the property named metadata, and OutputAsJson
                            // later writes it back under "metadata". The input key and the output
                            // key for this field differ, as they do for every field in this class.
                            metadata = new NullableString(txt);
                        }
                        else if (lastProp == "instrument_external_code")
                        {
                            instrumentexternalcode = new NullableString(txt);
                        }
                        else if (lastProp == "mat_day")
                        {
                            maturityday = new NullableString(txt);
                        }
                        else if (lastProp == "mat_week")
                        {
                            maturityweek = new NullableString(txt);
                        }
                        else if (lastProp == "mat_month")
                        {
                            maturitymonth = new NullableString(txt);
                        }
                        else if (lastProp == "mat_year")
                        {
                            maturityyear = new NullableString(txt);
                        }
                        else if (lastProp == "expiry_timestamp")
                        {
                            expirytimestamp = new NullableString(txt);
                        }
                        else if (lastProp == "strike_str")
                        {
                            strikestr = new NullableString(txt);
                        }
                        else if (lastProp == "bbc")
                        {
                            bloombergcode = new NullableString(txt);
                        }
                        else if (lastProp == "bec")
                        {
                            bloombergexchangecode = new NullableString(txt);
                        }
                        else if (lastProp == "ofc")
                        {
                            openfigicode = new NullableString(txt);
                        }
                        else if (lastProp == "lds")
                        {
                            // legdealssuppressed is kept as text. A JSON true or false sent under
                            // "lds" arrives as a Boolean token, and the Boolean case has no "lds"
                            // branch, so such a value is dropped. Only a string value reaches this
                            // field.
                            legdealssuppressed = new NullableString(txt);
                        }
                        else if (lastProp == "option_version")
                        {
                            // This is the last String branch. The long, underscore-separated keys
                            // such as "option_version", "mat_day" and "expiry_timestamp" are
                            // matched exactly like the short ones; they simply have more
                            // characters to compare.
                            optionversion = new NullableString(txt);
                        }
                    
                        
                        // A string under a key that has no branch here falls through to this break
                        // and is ignored. Adding a new text field therefore needs a branch here, a
                        // matching one in the Null case, a property, and a write in OutputAsJson.
                        break;
                    }
                    // Boolean tokens go to the bool? properties. These use the built-in nullable
                    // bool directly rather than one of the Nullable* wrapper types that the other
                    // fields use.
                    case JsonToken.Boolean:
                    {
                        if (lastProp == "ud")
                        {
                            // For a Boolean token, txt is the ToString of a .NET bool, which is
                            // "True" or "False". bool.Parse accepts those strings regardless of
                            // case, so this step always succeeds for tokens that reach this case.
                            isuserdefined = bool.Parse(txt);
                        }
                        else if (lastProp == "eph")
                        {
                            isephemeral = bool.Parse(txt);
                        }
                        else if (lastProp == "si")
                        {
                            supportsimplieds = bool.Parse(txt);
                        }
                        else if (lastProp == "tf")
                        {
                            tradesinflow = bool.Parse(txt);
                        }
                        else if (lastProp == "dp")
                        {
                            isdaily = bool.Parse(txt);
                        }
                        else if (lastProp == "ci")
                        {
                            calcimplieds = bool.Parse(txt);
                        }
                        else if (lastProp == "del")
                        {
                            isdeleted = bool.Parse(txt);
                        }
                        else if (lastProp == "notrd")
                        {
                            isnottradable = bool.Parse(txt);
                        }
                        else if (lastProp == "siidel")
                        {
                            syntheticisdeleted = bool.Parse(txt);
                        }
                        else if (lastProp == "pit")
                        {
                            ispriceinticks = bool.Parse(txt);
                        }
                        else if (lastProp == "isShared")
                        {
                            // "isShared" and "isBanned" are camel-case keys among otherwise
                            // lower-case ones. Because the match is case-sensitive, "isshared" or
                            // "isbanned" in the input would be ignored.
                            isshared = bool.Parse(txt);
                        }
                        else if (lastProp == "isBanned")
                        {
                            isbanned = bool.Parse(txt);
                        }
                        else if (lastProp == "eglf")
                        {
                            exchangegenerateslegfills = bool.Parse(txt);
                        }
                    
                        // Boolean tokens whose key has no branch here are dropped. A boolean sent
                        // for a non-boolean field, such as "i":true, also ends here without
                        // effect.
                        break;
                    }
                    // Integer and Float tokens share one branch. The target type comes from the
                    // key, not from the token, and the value is re-parsed from its text form.
                    case JsonToken.Integer:
                    // A Float token sent to an integer field works only if its text has no
                    // fractional part. For example, 3.0 becomes "3" and parses, while 3.5 becomes
                    // "3.5" and makes the integer Parse throw FormatException. That exception
                    // leaves LoadFromJson partway through the record.
                    case JsonToken.Float:
                    {
                        if (lastProp == "i")
                        {
                            // UInt64.Parse rejects negative text with OverflowException, so "i":-1
                            // throws rather than wrapping. Values up to 18446744073709551615
                            // parse. Each assignment replaces the whole wrapper, so the last
                            // occurrence of a key wins.
                            id = new NullableUInt64(UInt64.Parse(txt));
                        }
                        else if (lastProp == "p")
                        {
                            productid = new NullableUInt64(UInt64.Parse(txt));
                        }
                        else if (lastProp == "e")
                        {
                            // The key "e" feeds maturitydate as a plain unsigned number. Nothing
                            // in this method interprets or checks it as a date; it is stored
                            // exactly as parsed, and OutputAsJson writes it back as the same
                            // number.
                            maturitydate = new NullableUInt64(UInt64.Parse(txt));
                        }
                        else if (lastProp == "rev")
                        {
                            modrevision = new NullableUInt64(UInt64.Parse(txt));
                        }
                        else if (lastProp == "stag")
                        {
                            synthetictag = new NullableUInt64(UInt64.Parse(txt));
                        }
                        else if (lastProp == "state")
                        {
                            // state is stored as the raw number from the input, not as a State
                            // enum value. A value that names no State member is accepted
                            // unchanged, and no range check is made beyond what UInt64.Parse
                            // enforces.
                            state = new NullableUInt64(UInt64.Parse(txt));
                        }
                        else if (lastProp == "stateAttrib")
                        {
                            // The key is "stateAttrib" in camel case. Like state, the value stays
                            // a plain unsigned number and is never mapped onto the StateAttributes
                            // enum in this class.
                            stateattributes = new NullableUInt64(UInt64.Parse(txt));
                        }
                        else if (lastProp == "uii")
                        {
                            underlyinginstrumentid = new NullableUInt64(UInt64.Parse(txt));
                        }
                        else if (lastProp == "iv")
                        {
                            versionid = new NullableUInt64(UInt64.Parse(txt));
                        }
                        else if (lastProp == "pv")
                        {
                            productversionid = new NullableUInt64(UInt64.Parse(txt));
                        }
                        else if (lastProp == "st")
                        {
                            startdate = new NullableUInt64(UInt64.Parse(txt));
                        }
                        else if (lastProp == "l")
                        {
                            lasttradingdate = new NullableUInt64(UInt64.Parse(txt));
                        }
                        else if (lastProp == "tk")
                        {
                            ticktableid = new NullableUInt64(UInt64.Parse(txt));
                        }
                        else if (lastProp == "fdd")
                        {
                            firstdeliverydate = new NullableUInt64(UInt64.Parse(txt));
                        }
                        else if (lastProp == "lck0")
                        {
                            lockmask0 = new NullableUInt64(UInt64.Parse(txt));
                        }
                        else if (lastProp == "lck1")
                        {
                            lockmask1 = new NullableUInt64(UInt64.Parse(txt));
                        }
                        else if (lastProp == "vd")
                        {
                            valuedate = new NullableUInt64(UInt64.Parse(txt));
                        }
                        else if (lastProp == "rpd")
                        {
                            rollingpromptdate = new NullableUInt64(UInt64.Parse(txt));
                        }
                        else if (lastProp == "lii")
                        {
                            linkedinstrumentid = new NullableUInt64(UInt64.Parse(txt));
                        }
                        else if (lastProp == "exp")
                        {
                            expirydate = new NullableUInt64(UInt64.Parse(txt));
                        }
                        else if (lastProp == "dui")
                        {
                            deliverableunderlyingid = new NullableUInt64(UInt64.Parse(txt));
                        }
                        else if (lastProp == "termd")
                        {
                            termdate = new NullableUInt64(UInt64.Parse(txt));
                        }
                        else if (lastProp == "pfi")
                        {
                            productfamilyid = new NullableUInt64(UInt64.Parse(txt));
                        }
                        else if (lastProp == "sii")
                        {
                            syntheticinstrumentid = new NullableUInt64(UInt64.Parse(txt));
                        }
                        else if (lastProp == "uui")
                        {
                            userid = new NullableUInt64(UInt64.Parse(txt));
                        }
                        else if (lastProp == "siistate")
                        {
                            syntheticstate = new NullableUInt64(UInt64.Parse(txt));
                        }
                        else if (lastProp == "uts")
                        {
                            updatets = new NullableUInt64(UInt64.Parse(txt));
                        }
                        else if (lastProp == "its")
                        {
                            insertts = new NullableUInt64(UInt64.Parse(txt));
                        }
                        else if (lastProp == "seq")
                        {
                            sequenceid = new NullableUInt64(UInt64.Parse(txt));
                        }
                        else if (lastProp == "checksum")
                        {
                            // checksum is read and stored like any other unsigned field. Nothing
                            // in this class computes or verifies it against the other fields.
                            checksum = new NullableUInt64(UInt64.Parse(txt));
                        }
                        else if (lastProp == "lli")
                        {
                            leglistid = new NullableUInt64(UInt64.Parse(txt));
                        }
                        else if (lastProp == "sharedToCompanyId")
                        {
                            sharedtocompanyid = new NullableUInt64(UInt64.Parse(txt));
                        }
                        else if (lastProp == "cdd")
                        {
                            contractdisplaydata = new NullableUInt64(UInt64.Parse(txt));
                        }
                        else if (lastProp == "tsLastInterest")
                        {
                            tslastinterest = new NullableUInt64(UInt64.Parse(txt));
                        }
                        else if (lastProp == "product_complex")
                        {
                            // productcomplex is the only unsigned 32-bit field in the record. A
                            // value above 4294967295 or below 0 makes UInt32.Parse throw
                            // OverflowException.
                            productcomplex = new NullableUInt32(UInt32.Parse(txt));
                        }
                        else if (lastProp == "m")
                        {
                            // The Int32 fields reject values outside -2147483648 to 2147483647.
                            // For example, "m":3000000000 throws OverflowException from
                            // Int32.Parse instead of being narrowed.
                            marketid = new NullableInt32(Int32.Parse(txt));
                        }
                        else if (lastProp == "oc")
                        {
                            optioncodeid = new NullableInt32(Int32.Parse(txt));
                        }
                        else if (lastProp == "cdo")
                        {
                            combotypedisplayorder = new NullableInt32(Int32.Parse(txt));
                        }
                        else if (lastProp == "pdo")
                        {
                            producttypedisplayorder = new NullableInt32(Int32.Parse(txt));
                        }
                        else if (lastProp == "pt")
                        {
                            producttypeid = new NullableInt32(Int32.Parse(txt));
                        }
                        else if (lastProp == "um")
                        {
                            unitofmeasure = new NullableInt32(Int32.Parse(txt));
                        }
                        else if (lastProp == "md")
                        {
                            marketdepth = new NullableInt32(Int32.Parse(txt));
                        }
                        else if (lastProp == "id")
                        {
                            // The input key "id" feeds implieddepth, while the instrument's id
                            // comes from "i". OutputAsJson writes the instrument id under "id", so
                            // the same key name means a different field on the input side than on
                            // the output side.
                            implieddepth = new NullableInt32(Int32.Parse(txt));
                        }
                        else if (lastProp == "c")
                        {
                            combotypeid = new NullableInt32(Int32.Parse(txt));
                        }
                        else if (lastProp == "os")
                        {
                            optionschemeid = new NullableInt32(Int32.Parse(txt));
                        }
                        else if (lastProp == "xc")
                        {
                            strikecurrencyid = new NullableInt32(Int32.Parse(txt));
                        }
                        else if (lastProp == "et")
                        {
                            expiryid = new NullableInt32(Int32.Parse(txt));
                        }
                        else if (lastProp == "pridalin")
                        {
                            // The key "pridalin" feeds tenortypeid. Output writes it under
                            // "tenortypeid", so this key appears only on the input side.
                            tenortypeid = new NullableInt32(Int32.Parse(txt));
                        }
                        else if (lastProp == "di")
                        {
                            deliverytypeid = new NullableInt32(Int32.Parse(txt));
                        }
                        else if (lastProp == "df")
                        {
                            pricedisplayformatid = new NullableInt32(Int32.Parse(txt));
                        }
                        else if (lastProp == "ma")
                        {
                            matchingalgorithmid = new NullableInt32(Int32.Parse(txt));
                        }
                        else if (lastProp == "te")
                        {
                            seriestermid = new NullableInt32(Int32.Parse(txt));
                        }
                        else if (lastProp == "dsq")
                        {
                            decshiftqty = new NullableInt32(Int32.Parse(txt));
                        }
                        else if (lastProp == "dsp")
                        {
                            decshiftprc = new NullableInt32(Int32.Parse(txt));
                        }
                        else if (lastProp == "se")
                        {
                            securityexchangeid = new NullableInt32(Int32.Parse(txt));
                        }
                        else if (lastProp == "pdt")
                        {
                            pricedisplaytypeid = new NullableInt32(Int32.Parse(txt));
                        }
                        else if (lastProp == "fi")
                        {
                            functionid = new NullableInt32(Int32.Parse(txt));
                        }
                        else if (lastProp == "pc")
                        {
                            productcurrencytype = new NullableInt32(Int32.Parse(txt));
                        }
                        else if (lastProp == "ptype")
                        {
                            prompttype = new NullableInt32(Int32.Parse(txt));
                        }
                        else if (lastProp == "ups")
                        {
                            updatesource = new NullableInt32(Int32.Parse(txt));
                        }
                        else if (lastProp == "at")
                        {
                            aliastype = new NullableInt32(Int32.Parse(txt));
                        }
                        else if (lastProp == "mv")
                        {
                            // The Int64 fields accept the full signed 64-bit range. Anything
                            // larger makes Int64.Parse throw OverflowException, and a fractional
                            // Float throws FormatException, as with the other integer fields.
                            mintradevol = new NullableInt64(Int64.Parse(txt));
                        }
                        else if (lastProp == "xv")
                        {
                            maxtradevol = new NullableInt64(Int64.Parse(txt));
                        }
                        else if (lastProp == "t")
                        {
                            // The key "t" feeds tenor, a 64-bit field, while the related
                            // tenortypeid is 32-bit. The key "te" is a separate field,
                            // seriestermid. Each is matched on the whole key.
                            tenor = new NullableInt64(Int64.Parse(txt));
                        }
                        else if (lastProp == "nb")
                        {
                            numberofblocks = new NullableInt64(Int64.Parse(txt));
                        }
                        else if (lastProp == "cs")
                        {
                            originalcontractsize = new NullableInt64(Int64.Parse(txt));
                        }
                        else if (lastProp == "cm")
                        {
                            contractmultiplier = new NullableInt64(Int64.Parse(txt));
                        }
                        else if (lastProp == "ls")
                        {
                            minlotsize = new NullableInt64(Int64.Parse(txt));
                        }
                        else if (lastProp == "mf")
                        {
                            denominatormainfraction = new NullableInt64(Int64.Parse(txt));
                        }
                        else if (lastProp == "sf")
                        {
                            denominatorsubfraction = new NullableInt64(Int64.Parse(txt));
                        }
                        else if (lastProp == "pd")
                        {
                            pricedisplaydecimals = new NullableInt64(Int64.Parse(txt));
                        }
                        else if (lastProp == "tn")
                        {
                            ticksizenumerator = new NullableInt64(Int64.Parse(txt));
                        }
                        else if (lastProp == "td")
                        {
                            ticksizedenominator = new NullableInt64(Int64.Parse(txt));
                        }
                        else if (lastProp == "pmn")
                        {
                            prioritymin = new NullableInt64(Int64.Parse(txt));
                        }
                        else if (lastProp == "pmx")
                        {
                            prioritymax = new NullableInt64(Int64.Parse(txt));
                        }
                        else if (lastProp == "rlq")
                        {
                            roundlotqty = new NullableInt64(Int64.Parse(txt));
                        }
                        else if (lastProp == "ssi")
                        {
                            stepsize = new NullableInt64(Int64.Parse(txt));
                        }
                        else if (lastProp == "ssim")
                        {
                            stepsizemultiple = new NullableInt64(Int64.Parse(txt));
                        }
                        else if (lastProp == "du")
                        {
                            deliveryunit = new NullableInt64(Int64.Parse(txt));
                        }
                        else if (lastProp == "x")
                        {
                            // The decimal fields parse with NumberStyles.Float, which allows a
                            // sign, a decimal point and an exponent. A Float token's text can take
                            // exponent form, for example "1E-07" from the double 1e-7, and that
                            // parses to 0.0000001. The double's ToString and this decimal.Parse
                            // both use the current culture, so their separators agree.
                            strike = new NullableDecimal(decimal.Parse(txt, System.Globalization.NumberStyles.Float));
                        }
                        else if (lastProp == "tv")
                        {
                            tickvalue = new NullableDecimal(decimal.Parse(txt, System.Globalization.NumberStyles.Float));
                        }
                        else if (lastProp == "ts")
                        {
                            // The key "ts" feeds ticksize, while "its" and "uts" feed the insertts
                            // and updatets numbers. Because whole keys are compared, the shorter
                            // "ts" never matches the longer keys.
                            ticksize = new NullableDecimal(decimal.Parse(txt, System.Globalization.NumberStyles.Float));
                        }
                        else if (lastProp == "v")
                        {
                            pointvalue = new NullableDecimal(decimal.Parse(txt, System.Globalization.NumberStyles.Float));
                        }
                        else if (lastProp == "f")
                        {
                            displayfactor = new NullableDecimal(decimal.Parse(txt, System.Globalization.NumberStyles.Float));
                        }
                        else if (lastProp == "qm")
                        {
                            quantityofmeasure = new NullableDecimal(decimal.Parse(txt, System.Globalization.NumberStyles.Float));
                        }
                        else if (lastProp == "cr")
                        {
                            couponrate = new NullableDecimal(decimal.Parse(txt, System.Globalization.NumberStyles.Float));
                        }
                        else if (lastProp == "pr")
                        {
                            priceratio = new NullableDecimal(decimal.Parse(txt, System.Globalization.NumberStyles.Float));
                        }
                        else if (lastProp == "bbpm")
                        {
                            bloombergpricemultiplier = new NullableDecimal(decimal.Parse(txt, System.Globalization.NumberStyles.Float));
                        }
                        else if (lastProp == "bbspm")
                        {
                            // This is the last numeric branch. The decimal fields take their
                            // values through double text when the token is a Float, so they hold
                            // only the digits that the double's string form contains.
                            bloombergstrikepricemultiplier = new NullableDecimal(decimal.Parse(txt, System.Globalization.NumberStyles.Float));
                        }
                    
                        // A number under a key that has no branch here is dropped, as is a number
                        // sent to a text or boolean field. For example, "n":7 leaves name
                        // unchanged.
                        break;
                    }
                    // An explicit JSON null resets the field bound to the key. Wrapper-typed
                    // fields get a new wrapper built around null, while the bool? fields and the
                    // product and algorecord references are set to plain null. A key that is
                    // simply absent leaves the field untouched instead.
                    case JsonToken.Null:
                    {
                        if (lastProp == "n")
                        {
                            // Unlike a missing key, this assigns a NullableString object. name is
                            // therefore a non-null reference that holds a null value, which is
                            // different from the plain null of a field that never appeared in the
                            // input.
                            name = new NullableString(null);
                        }
                        else if (lastProp == "a")
                        {
                            alias = new NullableString(null);
                        }
                        else if (lastProp == "sk")
                        {
                            serieskey = new NullableString(null);
                        }
                        else if (lastProp == "isn")
                        {
                            isin = new NullableString(null);
                        }
                        else if (lastProp == "s")
                        {
                            symbol = new NullableString(null);
                        }
                        else if (lastProp == "d")
                        {
                            securityid = new NullableString(null);
                        }
                        else if (lastProp == "ss")
                        {
                            symbolsfx = new NullableString(null);
                        }
                        else if (lastProp == "msi")
                        {
                            marketsegmentid = new NullableString(null);
                        }
                        else if (lastProp == "ric")
                        {
                            riccode = new NullableString(null);
                        }
                        else if (lastProp == "ps")
                        {
                            productsymbol = new NullableString(null);
                        }
                        else if (lastProp == "ptop")
                        {
                            pricetopic = new NullableString(null);
                        }
                        else if (lastProp == "lckStr")
                        {
                            lockmaskstring = new NullableString(null);
                        }
                        else if (lastProp == "cin")
                        {
                            contractinfo = new NullableString(null);
                        }
                        else if (lastProp == "term")
                        {
                            term = new NullableString(null);
                        }
                        else if (lastProp == "excid")
                        {
                            exchannelid = new NullableString(null);
                        }
                        else if (lastProp == "ra")
                        {
                            rollingalias = new NullableString(null);
                        }
                        else if (lastProp == "pir")
                        {
                            prodimpliedrules = new NullableString(null);
                        }
                        else if (lastProp == "excht")
                        {
                            exchangeticker = new NullableString(null);
                        }
                        else if (lastProp == "cfi")
                        {
                            cficode = new NullableString(null);
                        }
                        else if (lastProp == "lun")
                        {
                            linkeduniversalname = new NullableString(null);
                        }
                        else if (lastProp == "fs")
                        {
                            displayfactorstr = new NullableString(null);
                        }
                        else if (lastProp == "usi")
                        {
                            underlyingsecurityid = new NullableString(null);
                        }
                        else if (lastProp == "pf")
                        {
                            syntheticpriceformula = new NullableString(null);
                        }
                        else if (lastProp == "od")
                        {
                            opaquedata = new NullableString(null);
                        }
                        else if (lastProp == "un")
                        {
                            universalname = new NullableString(null);
                        }
                        else if (lastProp == "data")
                        {
                            metadata = new NullableString(null);
                        }
                        else if (lastProp == "instrument_external_code")
                        {
                            instrumentexternalcode = new NullableString(null);
                        }
                        else if (lastProp == "mat_day")
                        {
                            maturityday = new NullableString(null);
                        }
                        else if (lastProp == "mat_week")
                        {
                            maturityweek = new NullableString(null);
                        }
                        else if (lastProp == "mat_month")
                        {
                            maturitymonth = new NullableString(null);
                        }
                        else if (lastProp == "mat_year")
                        {
                            maturityyear = new NullableString(null);
                        }
                        else if (lastProp == "expiry_timestamp")
                        {
                            expirytimestamp = new NullableString(null);
                        }
                        else if (lastProp == "strike_str")
                        {
                            strikestr = new NullableString(null);
                        }
                        else if (lastProp == "bbc")
                        {
                            bloombergcode = new NullableString(null);
                        }
                        else if (lastProp == "bec")
                        {
                            bloombergexchangecode = new NullableString(null);
                        }
                        else if (lastProp == "ofc")
                        {
                            openfigicode = new NullableString(null);
                        }
                        else if (lastProp == "lds")
                        {
                            legdealssuppressed = new NullableString(null);
                        }
                        else if (lastProp == "option_version")
                        {
                            optionversion = new NullableString(null);
                        }
                        else if (lastProp == "ud")
                        {
                            // The bool? fields have no wrapper, so a JSON null makes them plain
                            // null. OutputAsJson then omits them because HasValue is false.
                            isuserdefined = null;
                        }
                        else if (lastProp == "eph")
                        {
                            isephemeral = null;
                        }
                        else if (lastProp == "si")
                        {
                            supportsimplieds = null;
                        }
                        else if (lastProp == "tf")
                        {
                            tradesinflow = null;
                        }
                        else if (lastProp == "dp")
                        {
                            isdaily = null;
                        }
                        else if (lastProp == "ci")
                        {
                            calcimplieds = null;
                        }
                        else if (lastProp == "del")
                        {
                            isdeleted = null;
                        }
                        else if (lastProp == "notrd")
                        {
                            isnottradable = null;
                        }
                        else if (lastProp == "siidel")
                        {
                            syntheticisdeleted = null;
                        }
                        else if (lastProp == "pit")
                        {
                            ispriceinticks = null;
                        }
                        else if (lastProp == "isShared")
                        {
                            isshared = null;
                        }
                        else if (lastProp == "isBanned")
                        {
                            isbanned = null;
                        }
                        else if (lastProp == "eglf")
                        {
                            exchangegenerateslegfills = null;
                        }
                        else if (lastProp == "i")
                        {
                            // id receives a wrapper around null here, so the property itself is a
                            // non-null object after "i":null. This is the same pattern that all
                            // the NullableUInt64, NullableInt32, NullableInt64, NullableUInt32 and
                            // NullableDecimal fields follow in this case.
                            id = new NullableUInt64(null);
                        }
                        else if (lastProp == "p")
                        {
                            productid = new NullableUInt64(null);
                        }
                        else if (lastProp == "e")
                        {
                            maturitydate = new NullableUInt64(null);
                        }
                        else if (lastProp == "rev")
                        {
                            modrevision = new NullableUInt64(null);
                        }
                        else if (lastProp == "stag")
                        {
                            synthetictag = new NullableUInt64(null);
                        }
                        else if (lastProp == "state")
                        {
                            state = new NullableUInt64(null);
                        }
                        else if (lastProp == "stateAttrib")
                        {
                            stateattributes = new NullableUInt64(null);
                        }
                        else if (lastProp == "uii")
                        {
                            underlyinginstrumentid = new NullableUInt64(null);
                        }
                        else if (lastProp == "iv")
                        {
                            versionid = new NullableUInt64(null);
                        }
                        else if (lastProp == "pv")
                        {
                            productversionid = new NullableUInt64(null);
                        }
                        else if (lastProp == "st")
                        {
                            startdate = new NullableUInt64(null);
                        }
                        else if (lastProp == "l")
                        {
                            lasttradingdate = new NullableUInt64(null);
                        }
                        else if (lastProp == "tk")
                        {
                            ticktableid = new NullableUInt64(null);
                        }
                        else if (lastProp == "fdd")
                        {
                            firstdeliverydate = new NullableUInt64(null);
                        }
                        else if (lastProp == "lck0")
                        {
                            lockmask0 = new NullableUInt64(null);
                        }
                        else if (lastProp == "lck1")
                        {
                            lockmask1 = new NullableUInt64(null);
                        }
                        else if (lastProp == "vd")
                        {
                            valuedate = new NullableUInt64(null);
                        }
                        else if (lastProp == "rpd")
                        {
                            rollingpromptdate = new NullableUInt64(null);
                        }
                        else if (lastProp == "lii")
                        {
                            linkedinstrumentid = new NullableUInt64(null);
                        }
                        else if (lastProp == "exp")
                        {
                            expirydate = new NullableUInt64(null);
                        }
                        else if (lastProp == "dui")
                        {
                            deliverableunderlyingid = new NullableUInt64(null);
                        }
                        else if (lastProp == "termd")
                        {
                            termdate = new NullableUInt64(null);
                        }
                        else if (lastProp == "pfi")
                        {
                            productfamilyid = new NullableUInt64(null);
                        }
                        else if (lastProp == "sii")
                        {
                            syntheticinstrumentid = new NullableUInt64(null);
                        }
                        else if (lastProp == "uui")
                        {
                            userid = new NullableUInt64(null);
                        }
                        else if (lastProp == "siistate")
                        {
                            syntheticstate = new NullableUInt64(null);
                        }
                        else if (lastProp == "uts")
                        {
                            updatets = new NullableUInt64(null);
                        }
                        else if (lastProp == "its")
                        {
                            insertts = new NullableUInt64(null);
                        }
                        else if (lastProp == "seq")
                        {
                            sequenceid = new NullableUInt64(null);
                        }
                        else if (lastProp == "checksum")
                        {
                            checksum = new NullableUInt64(null);
                        }
                        else if (lastProp == "lli")
                        {
                            leglistid = new NullableUInt64(null);
                        }
                        else if (lastProp == "sharedToCompanyId")
                        {
                            sharedtocompanyid = new NullableUInt64(null);
                        }
                        else if (lastProp == "cdd")
                        {
                            contractdisplaydata = new NullableUInt64(null);
                        }
                        else if (lastProp == "tsLastInterest")
                        {
                            tslastinterest = new NullableUInt64(null);
                        }
                        else if (lastProp == "product_complex")
                        {
                            productcomplex = new NullableUInt32(null);
                        }
                        else if (lastProp == "m")
                        {
                            marketid = new NullableInt32(null);
                        }
                        else if (lastProp == "oc")
                        {
                            optioncodeid = new NullableInt32(null);
                        }
                        else if (lastProp == "cdo")
                        {
                            combotypedisplayorder = new NullableInt32(null);
                        }
                        else if (lastProp == "pdo")
                        {
                            producttypedisplayorder = new NullableInt32(null);
                        }
                        else if (lastProp == "pt")
                        {
                            producttypeid = new NullableInt32(null);
                        }
                        else if (lastProp == "um")
                        {
                            unitofmeasure = new NullableInt32(null);
                        }
                        else if (lastProp == "md")
                        {
                            marketdepth = new NullableInt32(null);
                        }
                        else if (lastProp == "id")
                        {
                            // The key "id" resets implieddepth here too, matching the Integer
                            // case. The instrument id is reset only by "i".
                            implieddepth = new NullableInt32(null);
                        }
                        else if (lastProp == "c")
                        {
                            combotypeid = new NullableInt32(null);
                        }
                        else if (lastProp == "os")
                        {
                            optionschemeid = new NullableInt32(null);
                        }
                        else if (lastProp == "xc")
                        {
                            strikecurrencyid = new NullableInt32(null);
                        }
                        else if (lastProp == "et")
                        {
                            expiryid = new NullableInt32(null);
                        }
                        else if (lastProp == "pridalin")
                        {
                            // A null under "pridalin" clears tenortypeid by giving it a wrapper
                            // around null, as in the other Int32 cases.
                            tenortypeid = new NullableInt32(null);
                        }
                        else if (lastProp == "di")
                        {
                            deliverytypeid = new NullableInt32(null);
                        }
                        else if (lastProp == "df")
                        {
                            pricedisplayformatid = new NullableInt32(null);
                        }
                        else if (lastProp == "ma")
                        {
                            matchingalgorithmid = new NullableInt32(null);
                        }
                        else if (lastProp == "te")
                        {
                            seriestermid = new NullableInt32(null);
                        }
                        else if (lastProp == "dsq")
                        {
                            decshiftqty = new NullableInt32(null);
                        }
                        else if (lastProp == "dsp")
                        {
                            decshiftprc = new NullableInt32(null);
                        }
                        else if (lastProp == "se")
                        {
                            securityexchangeid = new NullableInt32(null);
                        }
                        else if (lastProp == "pdt")
                        {
                            pricedisplaytypeid = new NullableInt32(null);
                        }
                        else if (lastProp == "fi")
                        {
                            functionid = new NullableInt32(null);
                        }
                        else if (lastProp == "pc")
                        {
                            productcurrencytype = new NullableInt32(null);
                        }
                        else if (lastProp == "ptype")
                        {
                            prompttype = new NullableInt32(null);
                        }
                        else if (lastProp == "ups")
                        {
                            updatesource = new NullableInt32(null);
                        }
                        else if (lastProp == "at")
                        {
                            aliastype = new NullableInt32(null);
                        }
                        else if (lastProp == "mv")
                        {
                            mintradevol = new NullableInt64(null);
                        }
                        else if (lastProp == "xv")
                        {
                            maxtradevol = new NullableInt64(null);
                        }
                        else if (lastProp == "t")
                        {
                            tenor = new NullableInt64(null);
                        }
                        else if (lastProp == "nb")
                        {
                            numberofblocks = new NullableInt64(null);
                        }
                        else if (lastProp == "cs")
                        {
                            originalcontractsize = new NullableInt64(null);
                        }
                        else if (lastProp == "cm")
                        {
                            contractmultiplier = new NullableInt64(null);
                        }
                        else if (lastProp == "ls")
                        {
                            minlotsize = new NullableInt64(null);
                        }
                        else if (lastProp == "mf")
                        {
                            denominatormainfraction = new NullableInt64(null);
                        }
                        else if (lastProp == "sf")
                        {
                            denominatorsubfraction = new NullableInt64(null);
                        }
                        else if (lastProp == "pd")
                        {
                            pricedisplaydecimals = new NullableInt64(null);
                        }
                        else if (lastProp == "tn")
                        {
                            ticksizenumerator = new NullableInt64(null);
                        }
                        else if (lastProp == "td")
                        {
                            ticksizedenominator = new NullableInt64(null);
                        }
                        else if (lastProp == "pmn")
                        {
                            prioritymin = new NullableInt64(null);
                        }
                        else if (lastProp == "pmx")
                        {
                            prioritymax = new NullableInt64(null);
                        }
                        else if (lastProp == "rlq")
                        {
                            roundlotqty = new NullableInt64(null);
                        }
                        else if (lastProp == "ssi")
                        {
                            stepsize = new NullableInt64(null);
                        }
                        else if (lastProp == "ssim")
                        {
                            stepsizemultiple = new NullableInt64(null);
                        }
                        else if (lastProp == "du")
                        {
                            deliveryunit = new NullableInt64(null);
                        }
                        else if (lastProp == "x")
                        {
                            strike = new NullableDecimal(null);
                        }
                        else if (lastProp == "tv")
                        {
                            tickvalue = new NullableDecimal(null);
                        }
                        else if (lastProp == "ts")
                        {
                            ticksize = new NullableDecimal(null);
                        }
                        else if (lastProp == "v")
                        {
                            pointvalue = new NullableDecimal(null);
                        }
                        else if (lastProp == "f")
                        {
                            displayfactor = new NullableDecimal(null);
                        }
                        else if (lastProp == "qm")
                        {
                            quantityofmeasure = new NullableDecimal(null);
                        }
                        else if (lastProp == "cr")
                        {
                            couponrate = new NullableDecimal(null);
                        }
                        else if (lastProp == "pr")
                        {
                            priceratio = new NullableDecimal(null);
                        }
                        else if (lastProp == "bbpm")
                        {
                            bloombergpricemultiplier = new NullableDecimal(null);
                        }
                        else if (lastProp == "bbspm")
                        {
                            bloombergstrikepricemultiplier = new NullableDecimal(null);
                        }
                        else if (lastProp == "product")
                        {
                            // A JSON null for "product" or "ad" drops the nested record reference
                            // entirely. The array keys "legs", "legInstrs", "srules" and "slegs"
                            // have no branch in this case, so a null for any of them leaves the
                            // existing array in place.
                            product = null;
                        }
                        else if (lastProp == "ad")
                        {
                            algorecord = null;
                        }
                    
                        
                        // Nulls under unknown keys reach this break and change nothing.
                        break;
                    }
                    // Nested records consume their own closing brace: their LoadFromJson returns
                    // while the reader sits on that brace. The EndObject seen here is therefore
                    // the one that closes this record, and returning on it lets an enclosing loop
                    // continue from the next token.
                    case JsonToken.EndObject:
                    {
                        return;
                    }
                    // Handles structural tokens. StartObject and StartArray are routed by key, and
                    // any other token type that reaches this point, such as a comment or raw
                    // token, falls through to the break unchanged.
                    default:
                    {
                    
                        // A nested object is parsed only for "product" and "ad"; under any other
                        // key it is skipped whole. On entry the reader sits on that object's
                        // StartObject, which is the position the nested LoadFromJson methods need.
                        if (reader.TokenType == JsonToken.StartObject)
                        {
                            if (lastProp == "product")
                            {
                                // A fresh ProductDownloadRecord is created each time, so a second
                                // "product" object replaces the first rather than merging into it.
                                // The same holds for "ad" and algorecord below.
                                product = new ProductDownloadRecord();
                                // The nested call returns with the reader on the product object's
                                // EndObject. The outer while then reads past it to this record's
                                // next key, so the inner EndObject is never seen by this record's
                                // EndObject case.
                                product.LoadFromJson(ref reader);
                            }
                            else if (lastProp == "ad")
                            {
                                algorecord = new AlgoRecord();
                                algorecord.LoadFromJson(ref reader);
                            }
                            else
                            {
                                // Skip moves the reader to the matching end of the unknown object,
                                // nested levels included. The next outer Read then continues at
                                // this record's next key, so unknown objects do not disturb the
                                // parse.
                                reader.Skip();  
                            }
                        }
                        else if (reader.TokenType == JsonToken.StartArray)
                        {
                            // Four array keys are recognised, each holding a list of records. Any
                            // other array is skipped whole, which includes a "legs" array if it
                            // arrives under a differently cased key.
                            if (lastProp == "legs")
                            {
                                // Items are collected in a List and only turned into an array at
                                // the end. The field is therefore replaced in one step and never
                                // left partly filled by this loop, unless a nested call throws.
                                List<LegRecord> temp = new List<LegRecord>();
                                // The loop runs until the reader stands on the array's EndArray.
                                // It starts on the StartArray, so the first Read moves to the
                                // first element. For an empty array, that first Read lands
                                // straight on EndArray and the loop ends.
                                while (reader.TokenType != JsonToken.EndArray)
                                {
                                    // At the end of input, the loop stops rather than spinning,
                                    // and the elements read so far are still stored.
                                    if (!reader.Read())
                                        break;
                                    // Only object elements become records. Nulls, numbers or
                                    // strings inside the array are stepped over without being
                                    // added. For example, [null,{...}] yields an array of one
                                    // LegRecord.
                                    if (reader.TokenType == JsonToken.StartObject)
                                    {
                                        LegRecord item = new LegRecord();
                                        // After this call, the reader sits on the element's
                                        // EndObject. That token is not EndArray, so the loop reads
                                        // on to the next element or to the closing bracket.
                                        item.LoadFromJson(ref reader);
                                        temp.Add(item);
                                    }
                                }
                                // An empty JSON array gives an empty C# array, not null.
                                // OutputAsJson treats an empty array like null and omits the key,
                                // so the difference between the two disappears on output.
                                legs = temp.ToArray();
                            }
                            else if (lastProp == "legInstrs")
                            {
                                // The "legInstrs" elements are full instrument records read by
                                // this same method, so the parse recurses one level for each level
                                // of nesting in the input. Each element gets its own instance, and
                                // they share no state with this record.
                                List<InstrumentDownloadRecord> temp = new List<InstrumentDownloadRecord>();
                                while (reader.TokenType != JsonToken.EndArray)
                                {
                                    if (!reader.Read())
                                        break;
                                    if (reader.TokenType == JsonToken.StartObject)
                                    {
                                        InstrumentDownloadRecord item = new InstrumentDownloadRecord();
                                        item.LoadFromJson(ref reader);
                                        temp.Add(item);
                                    }
                                }
                                leginstruments = temp.ToArray();
                            }
                            else if (lastProp == "srules")
                            {
                                // The "srules" elements are read into SyntheticRuleRecord objects
                                // with the same collect-then-assign pattern. The result is stored
                                // in syntheticrules.
                                List<SyntheticRuleRecord> temp = new List<SyntheticRuleRecord>();
                                while (reader.TokenType != JsonToken.EndArray)
                                {
                                    if (!reader.Read())
                                        break;
                                    if (reader.TokenType == JsonToken.StartObject)
                                    {
                                        SyntheticRuleRecord item = new SyntheticRuleRecord();
                                        item.LoadFromJson(ref reader);
                                        temp.Add(item);
                                    }
                                }
                                syntheticrules = temp.ToArray();
                            }
                            else if (lastProp == "slegs")
                            {
                                // "slegs" uses the same LegRecord type as "legs" but fills the
                                // separate synlegs field. The two arrays never share elements.
                                List<LegRecord> temp = new List<LegRecord>();
                                while (reader.TokenType != JsonToken.EndArray)
                                {
                                    if (!reader.Read())
                                        break;
                                    if (reader.TokenType == JsonToken.StartObject)
                                    {
                                        LegRecord item = new LegRecord();
                                        item.LoadFromJson(ref reader);
                                        temp.Add(item);
                                    }
                                }
                                synlegs = temp.ToArray();
                            }
                            else
                            {
                                // Unknown arrays are skipped to their matching EndArray, nested
                                // content included, so the outer loop resumes at the next key.
                                reader.Skip();  
                            }
                        }
                        // Leaves the switch after any structural token. The outer loop then reads
                        // the next token, which is normally the next key or this record's
                        // EndObject.
                        break;
                    }
                }
            }
        }

        /// <summary>
        /// The JsonProperty attributes give each property the same short key that LoadFromJson
        /// compares against. They affect only serializers that honour these attributes; the
        /// hand-written LoadFromJson and OutputAsJson do not read them. OutputAsJson writes the
        /// plain property names instead.
        /// </summary>
        [JsonProperty("n")]
        public NullableString name {get;set;}
        [JsonProperty("a")]
        public NullableString alias {get;set;}
        /// <summary>
        /// id is bound to "i". The key "id" on the implieddepth property further down is a separate
        /// field.
        /// </summary>
        [JsonProperty("i")]
        public NullableUInt64 id {get;set;}
        [JsonProperty("p")]
        public NullableUInt64 productid {get;set;}
        [JsonProperty("m")]
        public NullableInt32 marketid {get;set;}
        [JsonProperty("e")]
        public NullableUInt64 maturitydate {get;set;}
        [JsonProperty("x")]
        public NullableDecimal strike {get;set;}
        [JsonProperty("oc")]
        public NullableInt32 optioncodeid {get;set;}
        [JsonProperty("sk")]
        public NullableString serieskey {get;set;}
        /// <summary>
        /// The flags use the built-in bool? rather than a wrapper type. That is why LoadFromJson
        /// assigns them plain null and OutputAsJson tests them with HasValue instead of a null
        /// comparison.
        /// </summary>
        [JsonProperty("ud")]
        public bool? isuserdefined {get;set;}
        [JsonProperty("cdo")]
        public NullableInt32 combotypedisplayorder {get;set;}
        [JsonProperty("pdo")]
        public NullableInt32 producttypedisplayorder {get;set;}
        [JsonProperty("pt")]
        public NullableInt32 producttypeid {get;set;}
        [JsonProperty("rev")]
        public NullableUInt64 modrevision {get;set;}
        [JsonProperty("eph")]
        public bool? isephemeral {get;set;}
        [JsonProperty("isn")]
        public NullableString isin {get;set;}
        [JsonProperty("stag")]
        public NullableUInt64 synthetictag {get;set;}
        /// <summary>
        /// state holds the raw number from "state". The State enum above is not used by any member
        /// of this class to read or write it.
        /// </summary>
        [JsonProperty("state")]
        public NullableUInt64 state {get;set;}
        [JsonProperty("stateAttrib")]
        public NullableUInt64 stateattributes {get;set;}
        [JsonProperty("s")]
        public NullableString symbol {get;set;}
        [JsonProperty("d")]
        public NullableString securityid {get;set;}
        [JsonProperty("uii")]
        public NullableUInt64 underlyinginstrumentid {get;set;}
        [JsonProperty("iv")]
        public NullableUInt64 versionid {get;set;}
        [JsonProperty("pv")]
        public NullableUInt64 productversionid {get;set;}
        [JsonProperty("ss")]
        public NullableString symbolsfx {get;set;}
        [JsonProperty("st")]
        public NullableUInt64 startdate {get;set;}
        [JsonProperty("l")]
        public NullableUInt64 lasttradingdate {get;set;}
        [JsonProperty("tv")]
        public NullableDecimal tickvalue {get;set;}
        [JsonProperty("ts")]
        public NullableDecimal ticksize {get;set;}
        [JsonProperty("v")]
        public NullableDecimal pointvalue {get;set;}
        [JsonProperty("f")]
        public NullableDecimal displayfactor {get;set;}
        [JsonProperty("mv")]
        public NullableInt64 mintradevol {get;set;}
        [JsonProperty("xv")]
        public NullableInt64 maxtradevol {get;set;}
        [JsonProperty("qm")]
        public NullableDecimal quantityofmeasure {get;set;}
        [JsonProperty("um")]
        public NullableInt32 unitofmeasure {get;set;}
        [JsonProperty("md")]
        public NullableInt32 marketdepth {get;set;}
        /// <summary>
        /// The property is named implieddepth but bound to "id", so under these attributes "id"
        /// means implied depth on input.
        /// </summary>
        [JsonProperty("id")]
        public NullableInt32 implieddepth {get;set;}
        [JsonProperty("c")]
        public NullableInt32 combotypeid {get;set;}
        [JsonProperty("os")]
        public NullableInt32 optionschemeid {get;set;}
        [JsonProperty("xc")]
        public NullableInt32 strikecurrencyid {get;set;}
        [JsonProperty("et")]
        public NullableInt32 expiryid {get;set;}
        /// <summary>
        /// The JSON key for tenortypeid is "pridalin".
        /// </summary>
        [JsonProperty("pridalin")]
        public NullableInt32 tenortypeid {get;set;}
        [JsonProperty("t")]
        public NullableInt64 tenor {get;set;}
        [JsonProperty("si")]
        public bool? supportsimplieds {get;set;}
        [JsonProperty("tf")]
        public bool? tradesinflow {get;set;}
        [JsonProperty("di")]
        public NullableInt32 deliverytypeid {get;set;}
        [JsonProperty("df")]
        public NullableInt32 pricedisplayformatid {get;set;}
        [JsonProperty("tk")]
        public NullableUInt64 ticktableid {get;set;}
        [JsonProperty("ma")]
        public NullableInt32 matchingalgorithmid {get;set;}
        [JsonProperty("dp")]
        public bool? isdaily {get;set;}
        [JsonProperty("nb")]
        public NullableInt64 numberofblocks {get;set;}
        [JsonProperty("cs")]
        public NullableInt64 originalcontractsize {get;set;}
        [JsonProperty("cm")]
        public NullableInt64 contractmultiplier {get;set;}
        [JsonProperty("ls")]
        public NullableInt64 minlotsize {get;set;}
        /// <summary>
        /// legs is null until a "legs" array is read, after which it holds every object element of
        /// that array, possibly none. OutputAsJson writes it only when it has at least one element.
        /// </summary>
        [JsonProperty("legs")]
        public LegRecord[] legs {get;set;}
        [JsonProperty("mf")]
        public NullableInt64 denominatormainfraction {get;set;}
        [JsonProperty("sf")]
        public NullableInt64 denominatorsubfraction {get;set;}
        [JsonProperty("pd")]
        public NullableInt64 pricedisplaydecimals {get;set;}
        [JsonProperty("tn")]
        public NullableInt64 ticksizenumerator {get;set;}
        [JsonProperty("td")]
        public NullableInt64 ticksizedenominator {get;set;}
        [JsonProperty("ci")]
        public bool? calcimplieds {get;set;}
        [JsonProperty("pmn")]
        public NullableInt64 prioritymin {get;set;}
        [JsonProperty("pmx")]
        public NullableInt64 prioritymax {get;set;}
        [JsonProperty("te")]
        public NullableInt32 seriestermid {get;set;}
        [JsonProperty("msi")]
        public NullableString marketsegmentid {get;set;}
        [JsonProperty("rlq")]
        public NullableInt64 roundlotqty {get;set;}
        [JsonProperty("del")]
        public bool? isdeleted {get;set;}
        [JsonProperty("dsq")]
        public NullableInt32 decshiftqty {get;set;}
        [JsonProperty("dsp")]
        public NullableInt32 decshiftprc {get;set;}
        [JsonProperty("ric")]
        public NullableString riccode {get;set;}
        [JsonProperty("fdd")]
        public NullableUInt64 firstdeliverydate {get;set;}
        [JsonProperty("ps")]
        public NullableString productsymbol {get;set;}
        [JsonProperty("se")]
        public NullableInt32 securityexchangeid {get;set;}
        [JsonProperty("ptop")]
        public NullableString pricetopic {get;set;}
        [JsonProperty("lck0")]
        public NullableUInt64 lockmask0 {get;set;}
        [JsonProperty("pdt")]
        public NullableInt32 pricedisplaytypeid {get;set;}
        [JsonProperty("cr")]
        public NullableDecimal couponrate {get;set;}
        [JsonProperty("notrd")]
        public bool? isnottradable {get;set;}
        [JsonProperty("lckStr")]
        public NullableString lockmaskstring {get;set;}
        [JsonProperty("ssi")]
        public NullableInt64 stepsize {get;set;}
        [JsonProperty("fi")]
        public NullableInt32 functionid {get;set;}
        [JsonProperty("cin")]
        public NullableString contractinfo {get;set;}
        [JsonProperty("term")]
        public NullableString term {get;set;}
        [JsonProperty("lck1")]
        public NullableUInt64 lockmask1 {get;set;}
        [JsonProperty("vd")]
        public NullableUInt64 valuedate {get;set;}
        [JsonProperty("pr")]
        public NullableDecimal priceratio {get;set;}
        [JsonProperty("excid")]
        public NullableString exchannelid {get;set;}
        [JsonProperty("pc")]
        public NullableInt32 productcurrencytype {get;set;}
        [JsonProperty("ra")]
        public NullableString rollingalias {get;set;}
        [JsonProperty("ssim")]
        public NullableInt64 stepsizemultiple {get;set;}
        [JsonProperty("pir")]
        public NullableString prodimpliedrules {get;set;}
        [JsonProperty("excht")]
        public NullableString exchangeticker {get;set;}
        [JsonProperty("cfi")]
        public NullableString cficode {get;set;}
        [JsonProperty("ptype")]
        public NullableInt32 prompttype {get;set;}
        [JsonProperty("rpd")]
        public NullableUInt64 rollingpromptdate {get;set;}
        [JsonProperty("lii")]
        public NullableUInt64 linkedinstrumentid {get;set;}
        [JsonProperty("lun")]
        public NullableString linkeduniversalname {get;set;}
        /// <summary>
        /// product holds a nested ProductDownloadRecord that LoadFromJson creates from a "product"
        /// object. It is set to null by "product":null and otherwise left as it was.
        /// </summary>
        [JsonProperty("product")]
        public ProductDownloadRecord product {get;set;}
        [JsonProperty("exp")]
        public NullableUInt64 expirydate {get;set;}
        [JsonProperty("dui")]
        public NullableUInt64 deliverableunderlyingid {get;set;}
        [JsonProperty("termd")]
        public NullableUInt64 termdate {get;set;}
        [JsonProperty("fs")]
        public NullableString displayfactorstr {get;set;}
        [JsonProperty("pfi")]
        public NullableUInt64 productfamilyid {get;set;}
        [JsonProperty("usi")]
        public NullableString underlyingsecurityid {get;set;}
        [JsonProperty("pf")]
        public NullableString syntheticpriceformula {get;set;}
        [JsonProperty("sii")]
        public NullableUInt64 syntheticinstrumentid {get;set;}
        [JsonProperty("od")]
        public NullableString opaquedata {get;set;}
        [JsonProperty("uui")]
        public NullableUInt64 userid {get;set;}
        [JsonProperty("siidel")]
        public bool? syntheticisdeleted {get;set;}
        [JsonProperty("pit")]
        public bool? ispriceinticks {get;set;}
        [JsonProperty("siistate")]
        public NullableUInt64 syntheticstate {get;set;}
        /// <summary>
        /// algorecord is bound to "ad". LoadFromJson builds it from a nested object under that key,
        /// and OutputAsJson writes it as "algorecord".
        /// </summary>
        [JsonProperty("ad")]
        public AlgoRecord algorecord {get;set;}
        [JsonProperty("uts")]
        public NullableUInt64 updatets {get;set;}
        [JsonProperty("ups")]
        public NullableInt32 updatesource {get;set;}
        [JsonProperty("un")]
        public NullableString universalname {get;set;}
        [JsonProperty("du")]
        public NullableInt64 deliveryunit {get;set;}
        [JsonProperty("its")]
        public NullableUInt64 insertts {get;set;}
        /// <summary>
        /// Each entry is a complete InstrumentDownloadRecord read from "legInstrs". Both
        /// LoadFromJson and OutputAsJson recurse through this array, so the nesting depth of the
        /// data sets the recursion depth.
        /// </summary>
        [JsonProperty("legInstrs")]
        public InstrumentDownloadRecord[] leginstruments {get;set;}
        /// <summary>
        /// syntheticrules is filled from "srules" and is written back as "syntheticrules" when it
        /// is non-empty.
        /// </summary>
        [JsonProperty("srules")]
        public SyntheticRuleRecord[] syntheticrules {get;set;}
        [JsonProperty("data")]
        public NullableString metadata {get;set;}
        [JsonProperty("at")]
        public NullableInt32 aliastype {get;set;}
        [JsonProperty("instrument_external_code")]
        public NullableString instrumentexternalcode {get;set;}
        [JsonProperty("mat_day")]
        public NullableString maturityday {get;set;}
        [JsonProperty("mat_week")]
        public NullableString maturityweek {get;set;}
        [JsonProperty("mat_month")]
        public NullableString maturitymonth {get;set;}
        [JsonProperty("mat_year")]
        public NullableString maturityyear {get;set;}
        [JsonProperty("expiry_timestamp")]
        public NullableString expirytimestamp {get;set;}
        [JsonProperty("seq")]
        public NullableUInt64 sequenceid {get;set;}
        [JsonProperty("checksum")]
        public NullableUInt64 checksum {get;set;}
        [JsonProperty("lli")]
        public NullableUInt64 leglistid {get;set;}
        [JsonProperty("strike_str")]
        public NullableString strikestr {get;set;}
        [JsonProperty("bbc")]
        public NullableString bloombergcode {get;set;}
        [JsonProperty("bec")]
        public NullableString bloombergexchangecode {get;set;}
        [JsonProperty("bbpm")]
        public NullableDecimal bloombergpricemultiplier {get;set;}
        [JsonProperty("bbspm")]
        public NullableDecimal bloombergstrikepricemultiplier {get;set;}
        [JsonProperty("ofc")]
        public NullableString openfigicode {get;set;}
        /// <summary>
        /// productcomplex is the one NullableUInt32 in the record. LoadFromJson and OutputAsJson
        /// both use the UInt32 type for it.
        /// </summary>
        [JsonProperty("product_complex")]
        public NullableUInt32 productcomplex {get;set;}
        [JsonProperty("isShared")]
        public bool? isshared {get;set;}
        [JsonProperty("sharedToCompanyId")]
        public NullableUInt64 sharedtocompanyid {get;set;}
        [JsonProperty("cdd")]
        public NullableUInt64 contractdisplaydata {get;set;}
        [JsonProperty("lds")]
        public NullableString legdealssuppressed {get;set;}
        /// <summary>
        /// synlegs holds the "slegs" array of LegRecord, kept apart from legs although the element
        /// type is the same.
        /// </summary>
        [JsonProperty("slegs")]
        public LegRecord[] synlegs {get;set;}
        [JsonProperty("isBanned")]
        public bool? isbanned {get;set;}
        [JsonProperty("eglf")]
        public bool? exchangegenerateslegfills {get;set;}
        [JsonProperty("tsLastInterest")]
        public NullableUInt64 tslastinterest {get;set;}
        [JsonProperty("option_version")]
        public NullableString optionversion {get;set;}

        /// <summary>
        /// Builds compact JSON for this record with a fixed key order that follows the code below,
        /// not the input order. Each key is written only when its field is set. The keys are the
        /// long property names, not the short input keys, so this text uses a different key set
        /// from the one LoadFromJson reads. Nested records are written by calling their own
        /// OutputAsJson.
        /// </summary>
        public override string OutputAsJson()
        {
            // Each call writes into a new StringWriter, so calls share no buffer, and the result
            // is whatever the writer has collected when the method returns.
            StringWriter jsonstring = new StringWriter();
            // The JsonTextWriter uses its default settings: no indentation and no spaces. For
            // example, a record with name "A" and id 7 gives {"name":"A","id":7}.
            JsonTextWriter writer = new JsonTextWriter(jsonstring);
            // The object is always opened and later closed, so a record with no fields set still
            // yields {}.
            writer.WriteStartObject();
            // Each wrapper-typed field is written when the property reference is non-null. A field
            // that was never assigned is omitted. What gets written for a wrapper that holds null
            // depends on how that wrapper type handles the null comparison and the cast below.
            if (this.name != null)
            {
                writer.WritePropertyName("name");
                // The explicit cast to string turns the NullableString into the value passed to
                // WriteValue, which writes it as a quoted and escaped JSON string.
                writer.WriteValue((string)this.name);
            }
                if (this.alias != null)
            {
                writer.WritePropertyName("alias");
                writer.WriteValue((string)this.alias);
            }
                if (this.id != null)
            {
                // The instrument id goes out under "id". On input, "id" fills implieddepth and the
                // id itself comes from "i", so this text cannot be fed back to LoadFromJson
                // without changing which fields get the values.
                writer.WritePropertyName("id");
                writer.WriteValue((UInt64?)this.id);
            }
                if (this.productid != null)
            {
                writer.WritePropertyName("productid");
                writer.WriteValue((UInt64?)this.productid);
            }
                if (this.marketid != null)
            {
                writer.WritePropertyName("marketid");
                writer.WriteValue((Int32?)this.marketid);
            }
                if (this.maturitydate != null)
            {
                writer.WritePropertyName("maturitydate");
                writer.WriteValue((UInt64?)this.maturitydate);
            }
                if (this.strike != null)
            {
                writer.WritePropertyName("strike");
                // Decimal fields are written through WriteValue(decimal?) as JSON numbers with the
                // decimal's own digits. For example, a strike parsed from "1.50" is written as
                // 1.50.
                writer.WriteValue((decimal?)this.strike);
            }
                if (this.optioncodeid != null)
            {
                writer.WritePropertyName("optioncodeid");
                writer.WriteValue((Int32?)this.optioncodeid);
            }
                if (this.serieskey != null)
            {
                writer.WritePropertyName("serieskey");
                writer.WriteValue((string)this.serieskey);
            }
            // Flags are written only when they hold a value. A false flag is still written, so
            // only a null flag is left out of the output.
            if (isuserdefined.HasValue)
            {
                writer.WritePropertyName("isuserdefined");
                // WriteValue with a bool? that has a value writes a bare JSON true or false.
                writer.WriteValue(isuserdefined);
            }
            
                if (this.combotypedisplayorder != null)
            {
                writer.WritePropertyName("combotypedisplayorder");
                writer.WriteValue((Int32?)this.combotypedisplayorder);
            }
                if (this.producttypedisplayorder != null)
            {
                writer.WritePropertyName("producttypedisplayorder");
                writer.WriteValue((Int32?)this.producttypedisplayorder);
            }
                if (this.producttypeid != null)
            {
                writer.WritePropertyName("producttypeid");
                writer.WriteValue((Int32?)this.producttypeid);
            }
                if (this.modrevision != null)
            {
                writer.WritePropertyName("modrevision");
                writer.WriteValue((UInt64?)this.modrevision);
            }
            if (isephemeral.HasValue)
            {
                writer.WritePropertyName("isephemeral");
                writer.WriteValue(isephemeral);
            }
            
                if (this.isin != null)
            {
                writer.WritePropertyName("isin");
                writer.WriteValue((string)this.isin);
            }
                if (this.synthetictag != null)
            {
                writer.WritePropertyName("synthetictag");
                writer.WriteValue((UInt64?)this.synthetictag);
            }
                if (this.state != null)
            {
                writer.WritePropertyName("state");
                // state is written as the stored number, with no conversion to a State name.
                writer.WriteValue((UInt64?)this.state);
            }
                if (this.stateattributes != null)
            {
                writer.WritePropertyName("stateattributes");
                writer.WriteValue((UInt64?)this.stateattributes);
            }
                if (this.symbol != null)
            {
                writer.WritePropertyName("symbol");
                writer.WriteValue((string)this.symbol);
            }
                if (this.securityid != null)
            {
                writer.WritePropertyName("securityid");
                writer.WriteValue((string)this.securityid);
            }
                if (this.underlyinginstrumentid != null)
            {
                writer.WritePropertyName("underlyinginstrumentid");
                writer.WriteValue((UInt64?)this.underlyinginstrumentid);
            }
                if (this.versionid != null)
            {
                writer.WritePropertyName("versionid");
                writer.WriteValue((UInt64?)this.versionid);
            }
                if (this.productversionid != null)
            {
                writer.WritePropertyName("productversionid");
                writer.WriteValue((UInt64?)this.productversionid);
            }
                if (this.symbolsfx != null)
            {
                writer.WritePropertyName("symbolsfx");
                writer.WriteValue((string)this.symbolsfx);
            }
                if (this.startdate != null)
            {
                writer.WritePropertyName("startdate");
                writer.WriteValue((UInt64?)this.startdate);
            }
                if (this.lasttradingdate != null)
            {
                writer.WritePropertyName("lasttradingdate");
                writer.WriteValue((UInt64?)this.lasttradingdate);
            }
                if (this.tickvalue != null)
            {
                writer.WritePropertyName("tickvalue");
                writer.WriteValue((decimal?)this.tickvalue);
            }
                if (this.ticksize != null)
            {
                writer.WritePropertyName("ticksize");
                writer.WriteValue((decimal?)this.ticksize);
            }
                if (this.pointvalue != null)
            {
                writer.WritePropertyName("pointvalue");
                writer.WriteValue((decimal?)this.pointvalue);
            }
                if (this.displayfactor != null)
            {
                writer.WritePropertyName("displayfactor");
                writer.WriteValue((decimal?)this.displayfactor);
            }
                if (this.mintradevol != null)
            {
                writer.WritePropertyName("mintradevol");
                writer.WriteValue((Int64?)this.mintradevol);
            }
                if (this.maxtradevol != null)
            {
                writer.WritePropertyName("maxtradevol");
                writer.WriteValue((Int64?)this.maxtradevol);
            }
                if (this.quantityofmeasure != null)
            {
                writer.WritePropertyName("quantityofmeasure");
                writer.WriteValue((decimal?)this.quantityofmeasure);
            }
                if (this.unitofmeasure != null)
            {
                writer.WritePropertyName("unitofmeasure");
                writer.WriteValue((Int32?)this.unitofmeasure);
            }
                if (this.marketdepth != null)
            {
                writer.WritePropertyName("marketdepth");
                writer.WriteValue((Int32?)this.marketdepth);
            }
                if (this.implieddepth != null)
            {
                writer.WritePropertyName("implieddepth");
                writer.WriteValue((Int32?)this.implieddepth);
            }
                if (this.combotypeid != null)
            {
                writer.WritePropertyName("combotypeid");
                writer.WriteValue((Int32?)this.combotypeid);
            }
                if (this.optionschemeid != null)
            {
                writer.WritePropertyName("optionschemeid");
                writer.WriteValue((Int32?)this.optionschemeid);
            }
                if (this.strikecurrencyid != null)
            {
                writer.WritePropertyName("strikecurrencyid");
                writer.WriteValue((Int32?)this.strikecurrencyid);
            }
                if (this.expiryid != null)
            {
                writer.WritePropertyName("expiryid");
                writer.WriteValue((Int32?)this.expiryid);
            }
                if (this.tenortypeid != null)
            {
                writer.WritePropertyName("tenortypeid");
                writer.WriteValue((Int32?)this.tenortypeid);
            }
                if (this.tenor != null)
            {
                writer.WritePropertyName("tenor");
                writer.WriteValue((Int64?)this.tenor);
            }
            if (supportsimplieds.HasValue)
            {
                writer.WritePropertyName("supportsimplieds");
                writer.WriteValue(supportsimplieds);
            }
            
            if (tradesinflow.HasValue)
            {
                writer.WritePropertyName("tradesinflow");
                writer.WriteValue(tradesinflow);
            }
            
                if (this.deliverytypeid != null)
            {
                writer.WritePropertyName("deliverytypeid");
                writer.WriteValue((Int32?)this.deliverytypeid);
            }
                if (this.pricedisplayformatid != null)
            {
                writer.WritePropertyName("pricedisplayformatid");
                writer.WriteValue((Int32?)this.pricedisplayformatid);
            }
                if (this.ticktableid != null)
            {
                writer.WritePropertyName("ticktableid");
                writer.WriteValue((UInt64?)this.ticktableid);
            }
                if (this.matchingalgorithmid != null)
            {
                writer.WritePropertyName("matchingalgorithmid");
                writer.WriteValue((Int32?)this.matchingalgorithmid);
            }
            if (isdaily.HasValue)
            {
                writer.WritePropertyName("isdaily");
                writer.WriteValue(isdaily);
            }
            
                if (this.numberofblocks != null)
            {
                writer.WritePropertyName("numberofblocks");
                writer.WriteValue((Int64?)this.numberofblocks);
            }
                if (this.originalcontractsize != null)
            {
                writer.WritePropertyName("originalcontractsize");
                writer.WriteValue((Int64?)this.originalcontractsize);
            }
                if (this.contractmultiplier != null)
            {
                writer.WritePropertyName("contractmultiplier");
                writer.WriteValue((Int64?)this.contractmultiplier);
            }
                if (this.minlotsize != null)
            {
                writer.WritePropertyName("minlotsize");
                writer.WriteValue((Int64?)this.minlotsize);
            }
            // An array is written only when it is non-null and has at least one element. For
            // example, legs = new LegRecord[0] produces no "legs" key at all, the same as legs =
            // null.
            if (this.legs != null && this.legs.Length > 0)
            {
                writer.WritePropertyName("legs");
                // The array brackets come from this writer, and each element's JSON comes from the
                // element's own OutputAsJson.
                writer.WriteStartArray();
                foreach (LegRecord item in this.legs)
                {
                    // WriteRawValue inserts the element's JSON text without re-encoding it and
                    // lets this writer add the commas between elements. The element must therefore
                    // produce one complete JSON value. A null element in the array would throw
                    // here, because OutputAsJson is called on it directly.
                    writer.WriteRawValue(item.OutputAsJson());
                }
                writer.WriteEndArray();
            }
                if (this.denominatormainfraction != null)
            {
                writer.WritePropertyName("denominatormainfraction");
                writer.WriteValue((Int64?)this.denominatormainfraction);
            }
                if (this.denominatorsubfraction != null)
            {
                writer.WritePropertyName("denominatorsubfraction");
                writer.WriteValue((Int64?)this.denominatorsubfraction);
            }
                if (this.pricedisplaydecimals != null)
            {
                writer.WritePropertyName("pricedisplaydecimals");
                writer.WriteValue((Int64?)this.pricedisplaydecimals);
            }
                if (this.ticksizenumerator != null)
            {
                writer.WritePropertyName("ticksizenumerator");
                writer.WriteValue((Int64?)this.ticksizenumerator);
            }
                if (this.ticksizedenominator != null)
            {
                writer.WritePropertyName("ticksizedenominator");
                writer.WriteValue((Int64?)this.ticksizedenominator);
            }
            if (calcimplieds.HasValue)
            {
                writer.WritePropertyName("calcimplieds");
                writer.WriteValue(calcimplieds);
            }
            
                if (this.prioritymin != null)
            {
                writer.WritePropertyName("prioritymin");
                writer.WriteValue((Int64?)this.prioritymin);
            }
                if (this.prioritymax != null)
            {
                writer.WritePropertyName("prioritymax");
                writer.WriteValue((Int64?)this.prioritymax);
            }
                if (this.seriestermid != null)
            {
                writer.WritePropertyName("seriestermid");
                writer.WriteValue((Int32?)this.seriestermid);
            }
                if (this.marketsegmentid != null)
            {
                writer.WritePropertyName("marketsegmentid");
                writer.WriteValue((string)this.marketsegmentid);
            }
                if (this.roundlotqty != null)
            {
                writer.WritePropertyName("roundlotqty");
                writer.WriteValue((Int64?)this.roundlotqty);
            }
            if (isdeleted.HasValue)
            {
                writer.WritePropertyName("isdeleted");
                writer.WriteValue(isdeleted);
            }
            
                if (this.decshiftqty != null)
            {
                writer.WritePropertyName("decshiftqty");
                writer.WriteValue((Int32?)this.decshiftqty);
            }
                if (this.decshiftprc != null)
            {
                writer.WritePropertyName("decshiftprc");
                writer.WriteValue((Int32?)this.decshiftprc);
            }
                if (this.riccode != null)
            {
                writer.WritePropertyName("riccode");
                writer.WriteValue((string)this.riccode);
            }
                if (this.firstdeliverydate != null)
            {
                writer.WritePropertyName("firstdeliverydate");
                writer.WriteValue((UInt64?)this.firstdeliverydate);
            }
                if (this.productsymbol != null)
            {
                writer.WritePropertyName("productsymbol");
                writer.WriteValue((string)this.productsymbol);
            }
                if (this.securityexchangeid != null)
            {
                writer.WritePropertyName("securityexchangeid");
                writer.WriteValue((Int32?)this.securityexchangeid);
            }
                if (this.pricetopic != null)
            {
                writer.WritePropertyName("pricetopic");
                writer.WriteValue((string)this.pricetopic);
            }
                if (this.lockmask0 != null)
            {
                writer.WritePropertyName("lockmask0");
                writer.WriteValue((UInt64?)this.lockmask0);
            }
                if (this.pricedisplaytypeid != null)
            {
                writer.WritePropertyName("pricedisplaytypeid");
                writer.WriteValue((Int32?)this.pricedisplaytypeid);
            }
                if (this.couponrate != null)
            {
                writer.WritePropertyName("couponrate");
                writer.WriteValue((decimal?)this.couponrate);
            }
            if (isnottradable.HasValue)
            {
                writer.WritePropertyName("isnottradable");
                writer.WriteValue(isnottradable);
            }
            
                if (this.lockmaskstring != null)
            {
                writer.WritePropertyName("lockmaskstring");
                writer.WriteValue((string)this.lockmaskstring);
            }
                if (this.stepsize != null)
            {
                writer.WritePropertyName("stepsize");
                writer.WriteValue((Int64?)this.stepsize);
            }
                if (this.functionid != null)
            {
                writer.WritePropertyName("functionid");
                writer.WriteValue((Int32?)this.functionid);
            }
                if (this.contractinfo != null)
            {
                writer.WritePropertyName("contractinfo");
                writer.WriteValue((string)this.contractinfo);
            }
                if (this.term != null)
            {
                writer.WritePropertyName("term");
                writer.WriteValue((string)this.term);
            }
                if (this.lockmask1 != null)
            {
                writer.WritePropertyName("lockmask1");
                writer.WriteValue((UInt64?)this.lockmask1);
            }
                if (this.valuedate != null)
            {
                writer.WritePropertyName("valuedate");
                writer.WriteValue((UInt64?)this.valuedate);
            }
                if (this.priceratio != null)
            {
                writer.WritePropertyName("priceratio");
                writer.WriteValue((decimal?)this.priceratio);
            }
                if (this.exchannelid != null)
            {
                writer.WritePropertyName("exchannelid");
                writer.WriteValue((string)this.exchannelid);
            }
                if (this.productcurrencytype != null)
            {
                writer.WritePropertyName("productcurrencytype");
                writer.WriteValue((Int32?)this.productcurrencytype);
            }
                if (this.rollingalias != null)
            {
                writer.WritePropertyName("rollingalias");
                writer.WriteValue((string)this.rollingalias);
            }
                if (this.stepsizemultiple != null)
            {
                writer.WritePropertyName("stepsizemultiple");
                writer.WriteValue((Int64?)this.stepsizemultiple);
            }
                if (this.prodimpliedrules != null)
            {
                writer.WritePropertyName("prodimpliedrules");
                writer.WriteValue((string)this.prodimpliedrules);
            }
                if (this.exchangeticker != null)
            {
                writer.WritePropertyName("exchangeticker");
                writer.WriteValue((string)this.exchangeticker);
            }
                if (this.cficode != null)
            {
                writer.WritePropertyName("cficode");
                writer.WriteValue((string)this.cficode);
            }
                if (this.prompttype != null)
            {
                writer.WritePropertyName("prompttype");
                writer.WriteValue((Int32?)this.prompttype);
            }
                if (this.rollingpromptdate != null)
            {
                writer.WritePropertyName("rollingpromptdate");
                writer.WriteValue((UInt64?)this.rollingpromptdate);
            }
                if (this.linkedinstrumentid != null)
            {
                writer.WritePropertyName("linkedinstrumentid");
                writer.WriteValue((UInt64?)this.linkedinstrumentid);
            }
                if (this.linkeduniversalname != null)
            {
                writer.WritePropertyName("linkeduniversalname");
                writer.WriteValue((string)this.linkeduniversalname);
            }
                // The nested product is serialized by its own OutputAsJson into a separate string
                // and spliced in raw. Its formatting follows that method, not this writer.
                if (this.product != null)
            {
                writer.WritePropertyName("product");
                // WriteRawValue places the product's text after the "product" key unchanged, so
                // the output is valid JSON only if that text is one complete value.
                writer.WriteRawValue(this.product.OutputAsJson());
            }
                if (this.expirydate != null)
            {
                writer.WritePropertyName("expirydate");
                writer.WriteValue((UInt64?)this.expirydate);
            }
                if (this.deliverableunderlyingid != null)
            {
                writer.WritePropertyName("deliverableunderlyingid");
                writer.WriteValue((UInt64?)this.deliverableunderlyingid);
            }
                if (this.termdate != null)
            {
                writer.WritePropertyName("termdate");
                writer.WriteValue((UInt64?)this.termdate);
            }
                if (this.displayfactorstr != null)
            {
                writer.WritePropertyName("displayfactorstr");
                writer.WriteValue((string)this.displayfactorstr);
            }
                if (this.productfamilyid != null)
            {
                writer.WritePropertyName("productfamilyid");
                writer.WriteValue((UInt64?)this.productfamilyid);
            }
                if (this.underlyingsecurityid != null)
            {
                writer.WritePropertyName("underlyingsecurityid");
                writer.WriteValue((string)this.underlyingsecurityid);
            }
                if (this.syntheticpriceformula != null)
            {
                writer.WritePropertyName("syntheticpriceformula");
                writer.WriteValue((string)this.syntheticpriceformula);
            }
                if (this.syntheticinstrumentid != null)
            {
                writer.WritePropertyName("syntheticinstrumentid");
                writer.WriteValue((UInt64?)this.syntheticinstrumentid);
            }
                if (this.opaquedata != null)
            {
                writer.WritePropertyName("opaquedata");
                writer.WriteValue((string)this.opaquedata);
            }
                if (this.userid != null)
            {
                writer.WritePropertyName("userid");
                writer.WriteValue((UInt64?)this.userid);
            }
            if (syntheticisdeleted.HasValue)
            {
                writer.WritePropertyName("syntheticisdeleted");
                writer.WriteValue(syntheticisdeleted);
            }
            
            if (ispriceinticks.HasValue)
            {
                writer.WritePropertyName("ispriceinticks");
                writer.WriteValue(ispriceinticks);
            }
            
                if (this.syntheticstate != null)
            {
                writer.WritePropertyName("syntheticstate");
                writer.WriteValue((UInt64?)this.syntheticstate);
            }
                // The nested record from the "ad" key is written under the longer name
                // "algorecord", again as raw text taken from its own OutputAsJson.
                if (this.algorecord != null)
            {
                writer.WritePropertyName("algorecord");
                writer.WriteRawValue(this.algorecord.OutputAsJson());
            }
                if (this.updatets != null)
            {
                writer.WritePropertyName("updatets");
                writer.WriteValue((UInt64?)this.updatets);
            }
                if (this.updatesource != null)
            {
                writer.WritePropertyName("updatesource");
                writer.WriteValue((Int32?)this.updatesource);
            }
                if (this.universalname != null)
            {
                writer.WritePropertyName("universalname");
                writer.WriteValue((string)this.universalname);
            }
                if (this.deliveryunit != null)
            {
                writer.WritePropertyName("deliveryunit");
                writer.WriteValue((Int64?)this.deliveryunit);
            }
                if (this.insertts != null)
            {
                writer.WritePropertyName("insertts");
                writer.WriteValue((UInt64?)this.insertts);
            }
            // The leg instruments are serialized by this same method, so each nested instrument
            // appears as a plain object without the InstrumentDownloadRecord wrapper that AsJson
            // adds. The recursion ends when a level has no non-empty leginstruments.
            if (this.leginstruments != null && this.leginstruments.Length > 0)
            {
                writer.WritePropertyName("leginstruments");
                writer.WriteStartArray();
                foreach (InstrumentDownloadRecord item in this.leginstruments)
                {
                    writer.WriteRawValue(item.OutputAsJson());
                }
                writer.WriteEndArray();
            }
            // syntheticrules follows the same pattern: it is skipped when null or empty, and each
            // rule is spliced in as raw JSON.
            if (this.syntheticrules != null && this.syntheticrules.Length > 0)
            {
                writer.WritePropertyName("syntheticrules");
                writer.WriteStartArray();
                foreach (SyntheticRuleRecord item in this.syntheticrules)
                {
                    writer.WriteRawValue(item.OutputAsJson());
                }
                writer.WriteEndArray();
            }
                if (this.metadata != null)
            {
                writer.WritePropertyName("metadata");
                writer.WriteValue((string)this.metadata);
            }
                if (this.aliastype != null)
            {
                writer.WritePropertyName("aliastype");
                writer.WriteValue((Int32?)this.aliastype);
            }
                if (this.instrumentexternalcode != null)
            {
                writer.WritePropertyName("instrumentexternalcode");
                writer.WriteValue((string)this.instrumentexternalcode);
            }
                if (this.maturityday != null)
            {
                writer.WritePropertyName("maturityday");
                writer.WriteValue((string)this.maturityday);
            }
                if (this.maturityweek != null)
            {
                writer.WritePropertyName("maturityweek");
                writer.WriteValue((string)this.maturityweek);
            }
                if (this.maturitymonth != null)
            {
                writer.WritePropertyName("maturitymonth");
                writer.WriteValue((string)this.maturitymonth);
            }
                if (this.maturityyear != null)
            {
                writer.WritePropertyName("maturityyear");
                writer.WriteValue((string)this.maturityyear);
            }
                if (this.expirytimestamp != null)
            {
                writer.WritePropertyName("expirytimestamp");
                writer.WriteValue((string)this.expirytimestamp);
            }
                if (this.sequenceid != null)
            {
                writer.WritePropertyName("sequenceid");
                writer.WriteValue((UInt64?)this.sequenceid);
            }
                if (this.checksum != null)
            {
                writer.WritePropertyName("checksum");
                writer.WriteValue((UInt64?)this.checksum);
            }
                if (this.leglistid != null)
            {
                writer.WritePropertyName("leglistid");
                writer.WriteValue((UInt64?)this.leglistid);
            }
                if (this.strikestr != null)
            {
                writer.WritePropertyName("strikestr");
                writer.WriteValue((string)this.strikestr);
            }
                if (this.bloombergcode != null)
            {
                writer.WritePropertyName("bloombergcode");
                writer.WriteValue((string)this.bloombergcode);
            }
                if (this.bloombergexchangecode != null)
            {
                writer.WritePropertyName("bloombergexchangecode");
                writer.WriteValue((string)this.bloombergexchangecode);
            }
                if (this.bloombergpricemultiplier != null)
            {
                writer.WritePropertyName("bloombergpricemultiplier");
                writer.WriteValue((decimal?)this.bloombergpricemultiplier);
            }
                if (this.bloombergstrikepricemultiplier != null)
            {
                writer.WritePropertyName("bloombergstrikepricemultiplier");
                writer.WriteValue((decimal?)this.bloombergstrikepricemultiplier);
            }
                if (this.openfigicode != null)
            {
                writer.WritePropertyName("openfigicode");
                writer.WriteValue((string)this.openfigicode);
            }
                if (this.productcomplex != null)
            {
                writer.WritePropertyName("productcomplex");
                // productcomplex is cast to UInt32? so that WriteValue writes it as an unsigned
                // number.
                writer.WriteValue((UInt32?)this.productcomplex);
            }
            if (isshared.HasValue)
            {
                writer.WritePropertyName("isshared");
                writer.WriteValue(isshared);
            }
            
                if (this.sharedtocompanyid != null)
            {
                writer.WritePropertyName("sharedtocompanyid");
                writer.WriteValue((UInt64?)this.sharedtocompanyid);
            }
                if (this.contractdisplaydata != null)
            {
                writer.WritePropertyName("contractdisplaydata");
                writer.WriteValue((UInt64?)this.contractdisplaydata);
            }
                if (this.legdealssuppressed != null)
            {
                writer.WritePropertyName("legdealssuppressed");
                writer.WriteValue((string)this.legdealssuppressed);
            }
            // synlegs follows the same pattern as legs but is written under "synlegs", a different
            // key from its input key "slegs".
            if (this.synlegs != null && this.synlegs.Length > 0)
            {
                writer.WritePropertyName("synlegs");
                writer.WriteStartArray();
                foreach (LegRecord item in this.synlegs)
                {
                    writer.WriteRawValue(item.OutputAsJson());
                }
                writer.WriteEndArray();
            }
            if (isbanned.HasValue)
            {
                writer.WritePropertyName("isbanned");
                writer.WriteValue(isbanned);
            }
            
            if (exchangegenerateslegfills.HasValue)
            {
                writer.WritePropertyName("exchangegenerateslegfills");
                writer.WriteValue(exchangegenerateslegfills);
            }
            
                if (this.tslastinterest != null)
            {
                writer.WritePropertyName("tslastinterest");
                writer.WriteValue((UInt64?)this.tslastinterest);
            }
                if (this.optionversion != null)
            {
                writer.WritePropertyName("optionversion");
                writer.WriteValue((string)this.optionversion);
            }
            // Closes the object opened at the start. Every branch above writes a key and its value
            // together, so the object is always balanced by the time it is closed.
            writer.WriteEndObject();
            // Returns the text collected in the StringWriter. AsJson wraps this result, and parent
            // records embed it raw in their own output.
            return jsonstring.ToString();
        }
    }
}
