using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;

using braredex.messages;
using braredex.messages.pds;
using braredex.util;

namespace braredex
{
    /// <summary>
    /// Provides details of a synthetic spread leg.
    /// </summary>
    public class SpreadLegDetails
    {
        /// <summary>
        /// Shared instrument reference. It is not copied by the clone constructor, so clones point
        /// to the same Instrument.
        /// </summary>
        internal Instrument instrument_;                    // the spread leg instrument.
        /// <summary>
        /// Holds every leg setting that the properties below read and write. The clone constructor
        /// deep-copies it, and BuildUploadLeg reads it while holding lock_.
        /// </summary>
        internal SpreadLegOpaqueData legInfo_;              // the spread leg opaque data.

        /// <summary>
        /// The name of the spread leg.
        /// </summary>
        public string Name { get { return legInfo_.contract; } }

        /// <summary>
        /// The key of the spread leg instrument.
        /// </summary>
        public InstrumentKey InstrumentKey { get { return instrument_.Key; } }

        /// <summary>
        /// The version of the spread leg instrument.
        /// </summary>
        public ulong Version { get { return legInfo_.version; } }

        /// <summary>
        /// The quantity decimal positions of the spread leg instrument.
        /// </summary>
        public int NumQtyDecimals { get { return legInfo_.numQtyDecimals; } }

        /// <summary>
        /// The price tick size numerator of the spread leg instrument.
        /// </summary>
        public long TickNumerator { get { return legInfo_.tickNumerator; } }

        /// <summary>
        /// The price tick size denominator of the spread leg instrument.
        /// </summary>
        public long TickDenominator { get { return legInfo_.tickDenominator; } }

        /// <summary>
        /// Indicates whether this spread leg is quotable.
        /// </summary>
        public bool ActiveQuoting { get { return legInfo_.isQuoting; } set { legInfo_.isQuoting = value; } }

        /// <summary>
        /// Indicates whether this spread leg is part of a hedge.
        /// </summary>
        public bool IsHedging { get { return legInfo_.isHedging; } set { legInfo_.isHedging = value; } }

        /// <summary>
        /// The minimum lean quantity.
        /// </summary>
        public string MinLeanQty { get { return legInfo_.MLQ; } set { legInfo_.MLQ = value; } }

        /// <summary>
        /// The number of orders to hold in queue.
        /// </summary>
        public int QueueHolderOrders { get { return legInfo_.queueHolder; } set { legInfo_.queueHolder = value; } }

        /// <summary>
        /// The ratio of spread leg quantity versus spread quantity.
        /// </summary>
        public decimal SpreadRatio { get { return legInfo_.ratio; } set { legInfo_.ratio = value; } }

        /// <summary>
        /// The price multiplier for this spread leg.
        /// </summary>
        public decimal PriceMultiplier { get { return legInfo_.multiplier; } set { legInfo_.multiplier = value; } }

        /// <summary>
        /// Indicates whether the lean calculation is indicative.
        /// </summary>
        public bool IsLeanIndicative { get { return legInfo_.isLeanIndicative; } set { legInfo_.isLeanIndicative = value; } }

        /// <summary>
        /// The number of instrument ticks to payup.
        /// </summary>
        public int PayupTicks { get { return legInfo_.payupTicks; } set { legInfo_.payupTicks = value; } }

        /// <summary>
        /// Used when a quote order needs to be converted to hedge.
        /// </summary>
        public ConvertQuoteToHedgeType ConvertQuoteToHedge { get { return ServiceUtils.toEnum(legInfo_.convertQuoteToHedge, ConvertQuoteToHedgeType.NotApplied); } set { legInfo_.convertQuoteToHedge = value.ToString(); } }

        /// <summary>
        /// Gets or sets the underlying instrument.
        /// </summary>
        public Instrument Instrument {
            // Only reassigning the instrument refreshes the cached instrument fields in legInfo_.
            // Ratio, multiplier, quoting flags and rules are left unchanged.
            get { return instrument_; }
            set {
                instrument_ = value;
                legInfo_.contract = instrument_.InstrumentDetails.Alias;
                legInfo_.instrumentId = instrument_.Key.InstrumentId;
                legInfo_.version = instrument_.InstrumentDetails.Version;
                legInfo_.numQtyDecimals = instrument_.InstrumentDetails.DecShiftQty;
                legInfo_.tickDenominator = instrument_.InstrumentDetails.TickSizeDenominator;
                legInfo_.tickNumerator = instrument_.InstrumentDetails.TickSizeNumerator;

                // The tick size is stored as text, "numerator/(denominator / DisplayFactor)". For
                // example, numerator 1, denominator 4 and display factor 1 give "1/4". This must
                // match the same expression in the constructor.
                legInfo_.ticksize = instrument_.InstrumentDetails.TickSizeNumerator.ToString() + "/" + ((decimal)instrument_.InstrumentDetails.TickSizeDenominator / instrument_.InstrumentDetails.DisplayFactor).ToString();

                legInfo_.expiration = ServiceUtils.ulongDate(instrument_.InstrumentDetails.CalculatedExpiry);
                legInfo_.ltd = ServiceUtils.ulongDate(instrument_.InstrumentDetails.LastTradingDate_);
            }
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="SpreadLegDetails"/> class. A spread leg detail holds info on a synthetic spread underlying instrument.
        /// </summary>
        /// <param name="inst">The spread leg instrument.</param>
        public SpreadLegDetails(Instrument inst) : this(inst, decimal.One, decimal.One)
        {
        }

        /// <summary>
        /// Guards legInfo_.rules. Monitor locks are re-entrant, so the name-based overloads can
        /// call the index-based ones while already holding this lock.
        /// </summary>
        object lock_ = new object();

        /// <summary>
        /// Initializes a new instance of the <see cref="SpreadLegDetails"/> class. A spread leg detail holds info on a synthetic spread underlying instrument.
        /// </summary>
        /// <param name="inst">The spread leg instrument.</param>
        /// <param name="spreadRatio">The spread leg quantity ratio.</param>
        /// <param name="spreadMultiplier">The spread leg price multiplier.</param>
        public SpreadLegDetails(Instrument inst, decimal spreadRatio, decimal spreadMultiplier)
        {
            // This assignment sequence mirrors the Instrument setter. Keep the two in step so that
            // a leg built here and a leg whose instrument is reassigned hold the same fields.
            instrument_ = inst;
            // The opaque data starts from the given ratio and multiplier. Every instrument-derived
            // field is then overwritten from inst.
            legInfo_ = new SpreadLegOpaqueData(spreadRatio, spreadMultiplier);
            legInfo_.contract = inst.InstrumentDetails.Alias;
            legInfo_.instrumentId = inst.Key.InstrumentId;
            legInfo_.version = inst.InstrumentDetails.Version;
            legInfo_.numQtyDecimals = inst.InstrumentDetails.DecShiftQty;
            legInfo_.tickDenominator = inst.InstrumentDetails.TickSizeDenominator;
            legInfo_.tickNumerator = inst.InstrumentDetails.TickSizeNumerator;
            legInfo_.ticksize = inst.InstrumentDetails.TickSizeNumerator.ToString() + "/" + ((decimal)inst.InstrumentDetails.TickSizeDenominator / inst.InstrumentDetails.DisplayFactor).ToString();

            legInfo_.expiration = ServiceUtils.ulongDate(inst.InstrumentDetails.CalculatedExpiry);
            legInfo_.ltd = ServiceUtils.ulongDate(inst.InstrumentDetails.LastTradingDate_);
        }

        /// <summary>
        /// Gets the list of spread rules associated with this spread leg.
        /// </summary>
        public IReadOnlyCollection<SpreadLegRule> Rules
        {
            // AsReadOnly wraps the live list instead of copying it. The lock only covers creating
            // the wrapper, so later reads through it see subsequent rule changes.
            get { 
                lock (lock_) {
                    return legInfo_.rules.AsReadOnly(); 
                }
            }
        }

        /// <summary>
        /// Appends the given spread rules list to this spread leg's list of spread rules.
        /// </summary>
        /// <param name="spreadDetails">The spread rules list.</param>
        public void AppendSpreadsRules(SpreadDetails spreadDetails)
        {
            // Each spread rule is added at the end as a new leg rule, enabled, with its default
            // variable values. Rules already on the leg are kept, so appending the same rule twice
            // gives two entries.
            for(int i=0; i < spreadDetails.RuleCount(); ++i) {
                SpreadRule rule = spreadDetails.GetRule(i);
                AppendRule(rule);
            }
        }

        /// <summary>
        /// Enables / disables a spread rule.
        /// </summary>
        /// <param name="ruleName">The spread rule name.</param>
        /// <param name="enabled">Enabled if true, disabled if false.</param>
        public void EnableRule(string ruleName, bool enabled)
        {
            // FindIndex returns -1 when no rule has this name. The index overload then changes
            // nothing, so an unknown name is silently ignored.
            int i = -1;
            lock (lock_) {
                i = legInfo_.rules.FindIndex(x => x.rule.Name == ruleName);

                EnableRule(i, enabled);
            }
        }

        /// <summary>
        /// Enables / disable a spread rule.
        /// </summary>
        /// <param name="ruleIdex">The spread rule index.</param>
        /// <param name="enabled">Enabled if true, disabled if false.</param>
        public void EnableRule(int ruleIdex, bool enabled)
        {
            lock (lock_) {
                // Out-of-range indexes, including -1 from a failed name lookup, are a no-op rather
                // than an exception.
                if (ruleIdex >= 0 && ruleIdex < legInfo_.rules.Count)
                {
                    legInfo_.rules[ruleIdex].enabled = enabled;
                }
            }
        }

        /// <summary>
        /// Sets the custom variable for the given spread rule.
        /// </summary>
        /// <param name="ruleName">The spread rule name.</param>
        /// <param name="varName">The custom variable name.</param>
        /// <param name="varValue">The value this variable should be changed to.</param>
        public void SetRuleCustomVariable(string ruleName, string varName, object varValue)
        {
            lock (lock_) {
                // If names are duplicated, only the first rule with this name is affected. A
                // missing name gives -1, which the index overload ignores.
                int i = legInfo_.rules.FindIndex(x => x.rule.Name == ruleName);

                SetRuleCustomVariable(i, varName, varValue);
            }
        }

        /// <summary>
        /// Sets the custom variable for the given spread rule.
        /// </summary>
        /// <param name="ruleIdex">The spread rule index.</param>
        /// <param name="varName">The custom variable name.</param>
        /// <param name="varValue">The value this variable should be changed to.</param>
        public void SetRuleCustomVariable(int ruleIdex, string varName, object varValue)
        {
            lock (lock_) {
                if (ruleIdex >= 0 && ruleIdex < legInfo_.rules.Count) {
                    // Variables the rule does not declare are ignored. Values are only ever
                    // replaced, never added.
                    int j = legInfo_.rules[ruleIdex].vars.FindIndex(y => y.Name == varName);

                    if (j >= 0) {
                        // This goes through the Value setter, so a string is parsed into decimal
                        // or long according to the variable's type. A string that cannot be parsed
                        // throws FormatException here.
                        legInfo_.rules[ruleIdex].vars[j].Value = varValue;
                    }
                }
            }
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="SpreadLegDetails"/> class. A spread leg detail holds info on a synthetic spread underlying instrument.
        /// </summary>
        /// <param name="legDetails">Instance to clone from.</param>
        internal SpreadLegDetails(SpreadLegDetails legDetails)
        {
            instrument_ = legDetails.instrument_;
            // The opaque data is cloned so that edits to the copy do not reach the source leg. The
            // instrument is still shared.
            legInfo_ = legDetails.legInfo_.Clone();
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="SpreadLegDetails"/> class. A spread leg detail holds info on a synthetic spread underlying instrument.
        /// </summary>
        /// <param name="inst">The spread leg instrument.</param>
        /// <param name="legi">The spread leg opaque data.</param>
        internal SpreadLegDetails(Instrument inst, SpreadLegOpaqueData legi)
        {
            instrument_ = inst;
            // legi is kept by reference, not copied. Changes made through this leg are visible to
            // whoever else holds legi.
            legInfo_ = legi;
        }

        /// <summary>
        /// Returns a copy of this instance. 
        /// </summary>
        /// <returns></returns>
        internal SpreadLegDetails Clone()
        {
            return new SpreadLegDetails(this);
        }

        /// <summary>
        /// Returns a copy of this instance cleaned up to remove any stale rules.
        /// </summary>
        /// <param name="rules"></param>
        /// <returns></returns>
        internal SpreadLegDetails CloneAndSync(List<SpreadRule> rules)
        {
            SpreadLegDetails ret = new SpreadLegDetails(this);

            // A null list leaves the copy unchanged, because `i < null` is false. Entry i is
            // matched against rule i by position. Extra entries in the list are appended, and
            // surplus rules already on the leg are kept.
            for (int i = 0; i < rules?.Count; i++) {
                ret.SyncRule(i, rules[i]);
            }

            return ret;
        }

        /// <summary>
        /// Returns the greatest common divisor for the given two numbers.
        /// </summary>
        /// <param name="a"></param>
        /// <param name="b"></param>
        /// <returns>The greatest common divisor.</returns>
        private static int gcd(int a, int b)
        {
            // Euclid's algorithm by repeated remainder. For example, gcd(25, 100) reduces 100 % 25
            // to 0 and returns 25. When one argument is 0 the result is the other, because the
            // loop ends and `a | b` returns whichever is non-zero.
            while (a != 0 && b != 0)
            {
                if (a > b)
                {
                    a %= b;
                }
                else
                {
                    b %= a;
                }
            }
            return a | b;
        }


        /// <summary>
        /// Encodes the decimal SpreadRatio as the integer fraction ratio / ratioext in lowest
        /// terms, with the sign carried on ratio, followed by each rule's id, version and opaque
        /// JSON.
        /// </summary>
        internal InstrumentUploadRecord.LegUploadRecord BuildUploadLeg()
        {
            LegRecord auleg = null;
            lock (lock_)
            {
                int ruleCount = legInfo_.rules.Count;
                int decInShiftQty = 1;
                int sign = 1;

                if(SpreadRatio < 0)
                {
                    sign = -1;
                }

                // This whole-number value is only kept when the formatted ratio has no fractional
                // part to scale.
                int quantityToSend = (int)Math.Abs(SpreadRatio);

                // At most 8 fractional digits are kept. Anything finer is rounded away before
                // scaling.
                string decimalStr = SpreadRatio.ToString("0.########");

                // If the text has no ".", IndexOf gives -1 and this evaluates to the full length.
                // For example, "2" gives 1, so it scales to 20/10, which reduces back to 2/1.
                int decimalPositions = decimalStr.Length - decimalStr.IndexOf(".") - 1;

                if (decimalPositions > 0)
                {
                    // Worked example: -0.25 gives "-0.25", 2 positions and scale 100. The absolute
                    // value gives 25/100, gcd 4 reduces it to 1/4, and the sign makes the ratio -1
                    // with ratioext 4.
                    decInShiftQty = (int)Math.Pow(10, decimalPositions);
                    quantityToSend = (int)(Math.Abs(SpreadRatio) * decInShiftQty);

                    int divisor = gcd(quantityToSend, decInShiftQty);

                    quantityToSend = (int)(quantityToSend / divisor);
                    decInShiftQty = (int)(decInShiftQty / divisor);
                }

                auleg = new LegRecord()
                {
                    rules = new LegRecord.LegRuleRecord[ruleCount],
                    legid = legInfo_.instrumentId,
                    synlegversionid = legInfo_.version,
                    ratio = quantityToSend * sign,
                    ratioext = decInShiftQty
                };

                // Rule order in the upload follows the leg's rule list order.
                for (int i = 0; i < ruleCount; ++i)
                {
                    auleg.rules[i] = new LegRecord.LegRuleRecord()
                    {
                        ruleid = legInfo_.rules[i].id,
                        ruleversion = legInfo_.rules[i].version, 
                        opaquedata = legInfo_.rules[i].OpaqueDataJson()
                    };
                }
            }
            return new InstrumentUploadRecord.LegUploadRecord()
            {
                leg = auleg
            };
        }

        internal SpreadLegRule CreateSpreadLegRule(SpreadRule rule)
        {
            // New leg rules start enabled and copy the rule's id and version. UpdateRule and
            // SyncRule restore a prior enabled state where they need it.
            SpreadLegRule lrule = new SpreadLegRule() { rule = rule, id = rule.RuleId, version = rule.Version, enabled = true };

            // add default variables.
            if (rule.CustomVariables.Count > 0) {
                foreach (SpreadRuleVariable variable in rule.CustomVariables) {
                    // variable.Value is already a parsed long or double, or null. It is not a
                    // string, so the setter stores it as is.
                    lrule.vars.Add(new SpreadLegRuleVariable(variable.name, variable.Value, variable.Type));
                }
            }

            return lrule;
        }

        internal void AppendRule(SpreadRule rule)
        {
            // The leg rule is built outside the lock, and only the list mutation is guarded.
            SpreadLegRule lrule = CreateSpreadLegRule(rule);

            lock (lock_) {
                legInfo_.rules.Add(lrule);
            }
        }

        internal void InsertRule(int idx, SpreadRule rule)
        {
            SpreadLegRule lrule = CreateSpreadLegRule(rule);

            lock (lock_) {
                // idx may equal the rule count to insert at the end. Larger values throw
                // ArgumentOutOfRangeException.
                legInfo_.rules.Insert(idx, lrule);
            }
        }

        internal void UpdateRule(SpreadRule rule)
        {
            SpreadLegRule lrule = CreateSpreadLegRule(rule);

            lock (lock_) {
                // Rules are matched by id only, so a new version replaces the old entry in place.
                // When several entries share the id, only the first is replaced. A rule not
                // present on the leg is ignored.
                int i = legInfo_.rules.FindIndex(x => x.id == rule.RuleId);

                if (i >= 0) {
                    // Keeps the user's enabled choice while custom variables reset to the new
                    // rule's defaults.
                    lrule.enabled = legInfo_.rules[i].enabled;
                    legInfo_.rules[i] = lrule;
                }
            }
        }

        internal void RemoveRule(int ruleIdx)
        {
            lock (lock_) {
                // An out-of-range index throws ArgumentOutOfRangeException.
                legInfo_.rules.RemoveAt(ruleIdx);
            }
        }

        internal void MoveRuleUp(int ruleIdx)
        {
            lock (lock_) {
                // ruleIdx must be at least 1 and within range, otherwise List indexing throws.
                SpreadLegRule tmp = legInfo_.rules[ruleIdx - 1];

                legInfo_.rules[ruleIdx - 1] = legInfo_.rules[ruleIdx];
                legInfo_.rules[ruleIdx] = tmp;
            }
        }

        internal void MoveRuleDown(int ruleIdx)
        {
            lock (lock_) {
                // ruleIdx must be less than Count - 1, otherwise List indexing throws.
                SpreadLegRule tmp = legInfo_.rules[ruleIdx + 1];

                legInfo_.rules[ruleIdx + 1] = legInfo_.rules[ruleIdx];
                legInfo_.rules[ruleIdx] = tmp;
            }
        }

        internal void SyncRule(int i, SpreadRule rule)
        {
            lock (lock_) {
                if (i >= 0 && i < legInfo_.rules.Count) {
                    // The same id with the same version is left untouched, so user-set variable
                    // values survive the sync.
                    if (legInfo_.rules[i].id == rule.RuleId) {
                        if (legInfo_.rules[i].version != rule.Version) {
                            // rule version mismatch, create the rule and copy the enabled status.
                            SpreadLegRule lrule = CreateSpreadLegRule(rule);
                            // When the version changes, the enabled flag is kept but variables
                            // reset to the new version's defaults.
                            lrule.enabled = legInfo_.rules[i].enabled;
                            legInfo_.rules[i] = lrule;
                        }
                    }
                    else {
                        // A different rule at this position replaces the old one completely, with
                        // enabled reset to true.
                        SpreadLegRule lrule = CreateSpreadLegRule(rule);
                        legInfo_.rules[i] = lrule;
                    }
                }
                else {
                    // not strictly all in order.
                    SpreadLegRule lrule = CreateSpreadLegRule(rule);
                    // Positions beyond the current list are filled by appending. This assumes i
                    // only ever exceeds the count by one step at a time, as CloneAndSync does.
                    legInfo_.rules.Add(lrule);
                }
            }
        }

        internal void ClearRules()
        {
            lock (lock_) {
                legInfo_.rules.Clear();
            }
        }
    }

    /// <summary>
    /// Provides details of a spread rule.
    /// </summary>
    public class SpreadLegRule {
        /// <summary>
        /// Excluded from JSON. The rule is looked up again from id and version through the
        /// SpreadRule property.
        /// </summary>
        [Newtonsoft.Json.JsonIgnore]
        internal SpreadRule rule;

        [Newtonsoft.Json.JsonProperty]
        internal ulong id;

        [Newtonsoft.Json.JsonProperty]
        internal bool enabled;

        [Newtonsoft.Json.JsonProperty]
        internal ulong? version;

        /// <summary>
        /// The <see cref="SpreadRule"/> instance.
        /// </summary>
        [Newtonsoft.Json.JsonIgnore]
        public SpreadRule SpreadRule { get {
                if (rule == null) {
                    // The rule is resolved lazily on first access and cached. If the lookup
                    // returns null, it will be retried on the next access.
                    rule = JALVOZO.AutospreaderManager.GetSpreadRule(id, version);
                }
                return rule;
            } 
        }

        /// <summary>
        /// Indicates whether the spread rule is enabled for this leg.
        /// </summary>
        [Newtonsoft.Json.JsonIgnore]
        public bool Enabled { get { return enabled; } }

        [Newtonsoft.Json.JsonProperty]
        internal List<SpreadLegRuleVariable> vars = new List<SpreadLegRuleVariable>();

        /// <summary>
        /// Gets the list of custom spread rule variables associated with this spread leg rule.
        /// </summary>
        [Newtonsoft.Json.JsonIgnore]
        public IReadOnlyCollection<SpreadLegRuleVariable> CustomVariables { get { return vars.AsReadOnly(); } }

        /// <summary>
        /// Produces the per-leg rule JSON sent in the upload,
        /// {"enabled":..,"vars":[{"name":..,"value":..}]}. The "vars" property is omitted entirely
        /// when there are no variables.
        /// </summary>
        internal string OpaqueDataJson()
        {
            StringWriter sw = new StringWriter();

            Newtonsoft.Json.JsonTextWriter writer = new Newtonsoft.Json.JsonTextWriter(sw);

            writer.WriteStartObject();

            writer.WritePropertyName("enabled");
            writer.WriteValue(enabled);

            if (vars != null && vars.Count > 0)
            {
                writer.WritePropertyName("vars");
                writer.WriteStartArray();

                foreach (SpreadLegRuleVariable item in vars)
                {
                    writer.WriteStartObject();

                    writer.WritePropertyName("name");
                    writer.WriteValue(item.Name);

                    writer.WritePropertyName("value");
                    // Value is a boxed long, decimal, double or null. WriteValue(object) writes it
                    // as the matching JSON number or null.
                    writer.WriteValue(item.Value);

                    writer.WriteEndObject();
                }

                writer.WriteEndArray();
            }

            writer.WriteEndObject();

            return sw.ToString();
        }


        internal string AsString()
        {
            // Reads rule directly instead of through SpreadRule, so rule must already be set here.
            System.Text.StringBuilder sb = new System.Text.StringBuilder(string.Format("SpreadRuleParameter: {0}/{1}/{2}", rule.Name, rule.Version, enabled));
            if (vars != null)
            {
                for (int i = 0; i < vars.Count; ++i)
                {
                    sb.Append(string.Format(", {0}/{1}", vars[i].Name, vars[i].Value));
                }
            }

            return sb.ToString();
        }

        internal SpreadLegRule()
        {
        }

        internal SpreadLegRule(SpreadLegRule info) {
            this.rule = info.rule;
            this.id = info.id;
            this.enabled = info.enabled;
            this.version = info.version;
            // Each variable is cloned so that edits to the copy's values do not affect the source
            // rule.
            vars = new List<SpreadLegRuleVariable>(info.CustomVariables.Count);
            foreach (var variable in info.CustomVariables) {
                vars.Add(variable.Clone ());
            }
        }
        internal SpreadLegRule Clone() {
            return new SpreadLegRule (this);
        }

    }

    /// <summary>
    /// Provides details of a spread rule variable
    /// </summary>
    public class SpreadLegRuleVariable {
        [Newtonsoft.Json.JsonProperty]
        internal string name;
        [Newtonsoft.Json.JsonProperty]
        internal object value;

        [Newtonsoft.Json.JsonIgnore]
        internal SpreadRuleVariableType type;
        /// <summary>
        /// The <see cref="string"/> name of the variable as defined on the spread rule.
        /// </summary>
        [Newtonsoft.Json.JsonIgnore]
        public string Name { get { return name; } }

        /// <summary>
        /// The value associated with the variable.
        /// </summary>
        [Newtonsoft.Json.JsonIgnore]
        public object Value { get { return value; } internal set { if (value == null) { this.value = null;  return; } if (value.GetType() == typeof (string)) {
                                                                               // String input is parsed by type. DecimalType gives
                                                                               // decimal, and every other type, including NotSet,
                                                                               // is parsed as long. Invalid text throws
                                                                               // FormatException.
                                                                               if (type == SpreadRuleVariableType.DecimalType) this.value = decimal.Parse ((string)value);
                                                                               else this.value = long.Parse ((string)value);
                                                                   } else this.value = value;} }

        internal SpreadLegRuleVariable()
        {
        }

        internal SpreadLegRuleVariable (string name, object val, SpreadRuleVariableType type)
        {
            this.name = name;
            // type must be assigned before Value, because the Value setter reads type to choose
            // the parse.
            this.type = type;
            this.Value = val;
        }

        internal SpreadLegRuleVariable Clone() {
            // value has already been converted, so it is not re-parsed here. Only a string value
            // would be parsed again.
            return new SpreadLegRuleVariable(name, value, type);
        }

    }

}
