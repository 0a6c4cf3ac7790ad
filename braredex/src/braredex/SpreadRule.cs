using System;
using System.Collections.Generic;

using braredex.messages;
using braredex.messages.pds;
using braredex.util;

namespace braredex {
    /// <summary>
    /// Provides details on a spread rule.
    /// </summary>
    public class SpreadRule {
        readonly string			name_;
        readonly ulong          id_;
        readonly ulong          version_;
        readonly string			description_;
        readonly string			text_;
        readonly string         target_;
        private readonly List<SpreadRuleVariable> vars_ = new List<SpreadRuleVariable>();

        /// <summary>
        /// Combines id and version, for example id 12 and version 3 give "12:3", so each version of
        /// a rule has its own key.
        /// </summary>
        internal string Key { get { return id_.ToString() + ":" + version_.ToString(); } }
        internal ulong RuleId { get { return id_; } }
        internal ulong Version { get { return version_; } }

        /// <summary>
        /// The name of this spread rule.
        /// </summary>
        public string Name { get { return name_; } }

        /// <summary>
        /// The description of this spread rule.
        /// </summary>
        public string Description { get { return description_; } }

        /// <summary>
        /// The logic text for this spread rule.
        /// </summary>
        public string Logic { get { return text_; } }

        /// <summary>
        /// Intended order type this spread rule applies to.
        /// </summary>
        public RuleOrderType OrderType { get {
                // The target text must match exactly, case included. Any other value, or null,
                // gives NotSet.
                if (target_ == "Quote") return RuleOrderType.QuotingOrder;
                if (target_ == "PreHedge") return RuleOrderType.PreHedgeOrder;
                if (target_ == "PostHedge") return RuleOrderType.PostHedgeOrder;

                return RuleOrderType.NotSet;
            } }

        /// <summary>
        /// Gets the list of custom spread rule variables associated with this spread rule.
        /// </summary>
        public IReadOnlyCollection<SpreadRuleVariable> CustomVariables { get { return vars_.AsReadOnly (); } }

        /// <summary>
        /// Indicates whether this is the latest version available on the server, if not how can it be updated to the latest version.
        /// </summary>
        public bool IsLatestVersion { get { return JALVOZO.AutospreaderManager.IsLatestRule (id_, version_); } }

        internal SpreadRule(SyntheticRuleRecord ruleInfo) {
            id_ = ServiceUtils.ul(ruleInfo.id);
            version_ = ServiceUtils.ul(ruleInfo.versionid);
            name_ = ruleInfo.name;
            description_ = ruleInfo.description;

            SpreadRuleOpaqueData opaque = ApiUtils.DeserializeJson<SpreadRuleOpaqueData> (ruleInfo.opaquedata);
            // When the opaque JSON yields null, the logic text and target stay null and the
            // variable list stays empty.
            if (opaque == null) return;

            text_ = opaque.text;
            target_ = opaque.target;
            // The deserialized variables are copied into a new list, replacing the empty default.
            if (opaque.vars != null) vars_ = new List<SpreadRuleVariable> (opaque.vars);
        }


    }

    /// <summary>
    /// Provides details on a spread rule variable.
    /// </summary>
    public class SpreadRuleVariable {
        [Newtonsoft.Json.JsonProperty]
        internal string name;
        [Newtonsoft.Json.JsonProperty]
        internal string type;
        [Newtonsoft.Json.JsonProperty]
        internal string value;
        [Newtonsoft.Json.JsonProperty]
        internal string min;
        [Newtonsoft.Json.JsonProperty]
        internal string max;

        /// <summary>
        /// The <see cref="string"/> name of the variable.
        /// </summary>
        [Newtonsoft.Json.JsonIgnore]
        public string Name { get { return name; } }

        /// <summary>
        /// The <see cref="SpreadRuleVariableType"/> the variable is set to track.
        /// </summary>
        [Newtonsoft.Json.JsonIgnore]
        public SpreadRuleVariableType Type => type == "d" ? SpreadRuleVariableType.IntegerType : (type == "f" ? SpreadRuleVariableType.DecimalType : SpreadRuleVariableType.NotSet);

        /// <summary>
        /// The current value the variable is set to. Use "ToString()" to convert this to a string for display.
        /// </summary>
        [Newtonsoft.Json.JsonIgnore]
        public object Value => GetValue (value);

        /// <summary>
        /// The minimum allowed value for this variable. Use "ToString()" to convert this to a string for display.
        /// </summary>
        [Newtonsoft.Json.JsonIgnore]
        public object MinValueAllowed => GetValue (min);

        /// <summary>
        /// The maximum allowed value for this variable. Use "ToString()" to convert this to a string for display.
        /// </summary>
        [Newtonsoft.Json.JsonIgnore]
        public object MaxValueAllowed => GetValue (max);

        internal SpreadRuleVariable() {
        }

        private ASReturnCodes TryConvertValue(string sval, out object ret) {
            ret = null;
            if (string.IsNullOrEmpty(sval)) {
                return ASReturnCodes.InvalidData;
            }

            // The integer type parses to a boxed long.
            if (Type == SpreadRuleVariableType.IntegerType) {
                if (long.TryParse(sval, out var val)) {
                    ret = val;
                    return ASReturnCodes.Success;
                }

                return ASReturnCodes.InvalidData;
            }

            if (Type == SpreadRuleVariableType.DecimalType) {
                // The decimal type parses to a boxed double, not decimal. Callers receive a double
                // here.
                if (double.TryParse(sval, out var val)) {
                    ret = val;
                    return ASReturnCodes.Success;
                }
                return ASReturnCodes.InvalidData;
            }
            return ASReturnCodes.InvalidDataType;
        }
        private object GetValue(string sval) {
            object value;
            return TryConvertValue(sval, out value) == ASReturnCodes.Success ? value : null;
        }
    }
}
