using Google.ProtocolBuffers;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Text;

using braredex.messages;
using braredex.messages.pds;
using braredex.util;

namespace braredex
{
    /// <summary>
    /// A user-built spread definition: its legs, spread-level business rules, pricing model and the
    /// opaque settings that travel with it. Every leg holds its own copy of the spread's rule list,
    /// so each rule operation below changes rules_ and every leg together under lock_ to keep their
    /// order and count the same.
    /// </summary>
    public class SpreadDetails
    {
        private static readonly CatLogger log_ = new CatLogger("SPREAD");

        #region Spread Details Constants

        const int MinDisclosedQty = 0;
        const int MaxDisclosedQty = 100000;
        const int MinReloadOffset = -1000;
        const int MaxReloadOffset = 1000;
        const int MinReloadDelay = 0;
        const int MaxReloadDelay = 100;
        const int MinMultiplier = -999999;
        const int MaxMultiplier = 999999;
        const int MinPayupTicks = -9999;
        const int MaxPayupTicks = 9999;
        const int MinRatio = -200000;
        const int MaxRatio = 200000;
        /// <summary>
        /// Scale used to reject user tick sizes below 1/100000000.
        /// </summary>
        const int TickRoundingFactor = 100000000;
        const int MaxAseLegsAllowed = 50;
        const int MaxQueueHolder = 20;
        #endregion

        readonly object lock_ = new object();
        internal string name_ = "";
        /// <summary>
        /// ID of the spread details. Must be unique.
        /// </summary>
        internal ulong id_;
        /// <summary>
        /// Version of the spread details.
        /// </summary>
        internal ulong version_;
        /// <summary>
        /// Spread details that is not persisted in our database.
        /// e.g for display purpose only.
        /// </summary>
        internal bool isEphemeral_;
        /// <summary>
        /// Specifies whether for the spread details, it's priced in ticks, which indicates that its tickSizeNumerator_ / tickSizeDenominator_ is 1/1
        /// </summary>
        internal bool isPriceInTicks_;
        /// <summary>
        /// Tick size numerator.
        /// </summary>
        internal long tickSizeNumerator_ = 1;
        /// <summary>
        /// Tick size denominator.
        /// </summary>
        internal long tickSizeDenominator_ = 1;
        /// <summary>
        /// Stringified tick size.
        /// </summary>
        internal string tickSize_ = "";

        /// <summary>
        /// Override tick size numerator for price calculations.
        /// </summary>
        internal ulong? overrideTickNumerator_ = null;
        /// <summary>
        /// Override tick size denominator for price calculations.
        /// </summary>
        internal ulong? overrideTickDenominator_ = null;
        /// <summary>
        /// Allows author to indicate that the spread's
        /// user-defined tick size should be used instead
        /// of the calculated one.
        /// </summary>
        internal bool usingUserDefinedTickSize_;

        /// <summary>
        /// Spread Synthetic Formula
        /// </summary>
        /// if user choose Custom option, it can be any mathematical formula that leg can be only referred to
        /// leg1.mergedprice, if user chooses other options, it is calculated accordingly and user can't modify it.
        /// In below example, spread contains 2 legs, user just want to see the difference of leg1.mergedprice and leg2.mergedprice,
        /// then choose PriceDiff as its pricing model
        internal string syntheticPriceFormula_ = "";

        private SpreadOpaqueData spreadInfo_ = new SpreadOpaqueData();

        private List<SpreadLegDetails> legs_ = new List<SpreadLegDetails>();

        private List<SpreadRule> rules_ = new List<SpreadRule>();

        /// <summary>
        /// Instrument key of the spread details.
        /// </summary>
        public InstrumentKey InstrumentKey
        {
            get
            {
                return this.instrument_.Key;
            }
        }

        /// <summary>
        /// Name of spread details.
        /// </summary>
        public string Name
        {
            get { return this.name_; }
            set { this.name_ = value; }
        }

        /// <summary>
        /// Tick size numerator.
        /// </summary>
        public long TickSizeNumerator
        {
            get { return tickSizeNumerator_; }
            set { this.tickSizeNumerator_ = value; }
        }

        /// <summary>
        /// Tick size denominator.
        /// </summary>
        public long TickSizeDenominator
        {
            get { return tickSizeDenominator_; }
            set { this.tickSizeDenominator_ = value; }
        }

        /// <summary>
        /// The described formula that is used to identify how the spread legs
        /// are priced. 
        /// 
        /// This format adheres to our simple language for representing the 
        /// pricing requirements.  It uses well-formed expressions using the
        /// +,-,*,/,decimal numbers,and parenthesis.  When this formula contains
        /// valid references to the underlying spread leg instruments (namely Ratio
        /// or Implied) the only acceptable entries are ones like these:
        /// 
        /// ("{0} * {1}", 1, "Leg1.MergedPrice")
        /// ("{0} * {1}", -1, "Leg1.MergedPrice")
        /// ("{0} * {1}", 2.1, "Leg1.MergedPrice")
        /// ("{0} * {1}", -2.1, "Leg1.MergedPrice")
        /// ("{0} * {1} / {2} * {3}", 1, "Leg1.MergedPrice", 1, "Leg2.MergedPrice")
        /// ("{0} * {1} / {2} * {3}", 1, "Leg1.MergedPrice", 1, "Leg2.MergedPrice")
        /// ("{0} * {1} / {2} * {3}", 0.1, "Leg1.MergedPrice", -0.5, "Leg2.MergedPrice")
        /// ("{0} * {1} / {2} * {3}", -11.0, "Leg1.MergedPrice", 0.5, "Leg2.MergedPrice")
        /// 
        /// [REMARKS]
        /// It is invalid to have noncompliant expressions for these formula
        /// types:
        /// 
        /// -Ratio
        /// -Implied
        /// 
        /// Legs are ordered from first to last, and referred to using the LegN prefix
        /// were LegN is the 1-based index of the leg.
        /// 
        /// In the event that the floats are zero, the other expression can exist on its own:
        /// 
        /// 1 * {Leg2.MergedPrice}
        /// 1 * {Leg1.MergedPrice} + 1 * {2.WorkingPrice}
        /// 
        /// (1 * {Leg2.MergedPrice} + 1 * (Leg4.WorkingPrice
        /// </summary>
        public string PriceFormula
        {
            get
            {
                BuildPriceFormula(PricingModel);
                return syntheticPriceFormula_;
            }
            set
            {
                // For non-Custom models the assignment is dropped with a warning, because the
                // formula is generated from the legs.
                if (PricingModel != PricingModel.Custom)
                {
                    log_.Warning("Can't assign price formula for non custom spread, the instrument is " + InstrumentKey.ToString());
                }
                else
                {
                    syntheticPriceFormula_ = value;
                }
            }
        }

        /// <summary>
        /// The pricing model that build upon PriceFormula:
        /// Ratio: "{0} * Leg1.MergedPrice / {1} * Leg2.MergedPrice"
        /// Implied: "{0} * Leg1.MergedPrice + {1} * Leg2.MergedPrice"
        /// NetChange: same as spreads, but in tick
        /// </summary>
        public PricingModel PricingModel
        {
            get { return PricingModelAdapter.FromString(spreadInfo_.formulaBasedOn); }
            set
            {
                spreadInfo_.formulaBasedOn = PricingModelAdapter.ToString(value);
                // NetChange spreads are priced in ticks; switching to another model clears this
                // flag.
                isPriceInTicks_ = value == PricingModel.NetChange;
            }
        }

        /// <summary>
        /// Color to display for spread.
        /// </summary>
        public Color Color
        {
            get
            {
                // An unset colour reads as white.
                string color = ServiceUtils.s(spreadInfo_.color, "ffffff");
                return ColorTranslator.FromHtml("#" + color.ToString());
            }
            set
            {
                // Only the RGB bytes are kept as six hex digits, so alpha is dropped; Color.Red is
                // stored as "FF0000".
                spreadInfo_.color = String.Format("{0:X6}", (value.ToArgb() & 0x00FFFFFF));
            }
        }

        /// <summary>
        /// True if the spread reload flag is set, false otherwise.
        /// </summary>
        public bool ReloadFlag
        {
            get { return spreadInfo_.reload != 0; }
            set
            {
                // The attributes are zeroed before the flag is cleared, so a spread with reload
                // off never carries stale quantity, offset or delay.
                if (value == false)
                {
                    // clear any previously set reload attributes if reload flag set to false
                    ResetReloadAttributes();
                }
                spreadInfo_.reload = (value == true) ? 1 : 0;
            }
        }

        /// <summary>
        /// Disclosed Qty if the reload flag is set for the spread.
        /// </summary>
        public int DefaultReloadQty
        {
            get { return spreadInfo_.disclosedQty; }
            set
            {
                spreadInfo_.disclosedQty = (value);
                SetReloadFlag();
            }
        }

        /// <summary>
        /// Reload offset ticks if the reload flag is set for the spread.
        /// </summary>
        public int DefaultReloadOffset
        {
            get { return spreadInfo_.reloadOffset; }
            set
            {
                spreadInfo_.reloadOffset = (value);
                SetReloadFlag();
            }
        }

        /// <summary>
        /// Reload delay milliseconds if the reload flag is set for the spread.
        /// </summary>
        public int ReloadDelay
        {
            get { return spreadInfo_.reloadDelay; }
            set
            {
                spreadInfo_.reloadDelay = (value);
                SetReloadFlag();
            }
        }

        /// <summary>
        /// User defined tick numerator.
        /// Only used if no valid tick size present 
        /// (see <see cref="IsValidTickSize"/>).
        /// </summary>
        public ulong? UserDefinedNumerator
        {
            get{ return overrideTickNumerator_; }
            set{ overrideTickNumerator_ = value; }
        }
        /// <summary>
        /// User defined tick denominator.
        /// Only used if no valid tick size present 
        /// (see <see cref="IsValidTickSize"/>).
        /// </summary>
        public ulong? UserDefinedDenominator
        {
            get{ return overrideTickDenominator_; }
            set{ overrideTickDenominator_ = value; }
        }

        /// <summary>
        /// User defined flag, if defined, the tick size for spread will be calculated
        /// using UserDefinedNumerator and UserDefinedDenominator
        /// </summary>
        public bool UsingUserDefinedTickSize
        {
            get {return usingUserDefinedTickSize_;} 
            set {usingUserDefinedTickSize_ = value;}
        }

        /// <summary>
        /// Gets instrument associated with SpreadDetails.  This will only 
        /// be non-zero if GetInstrument has been called on PricingService.
        /// </summary>
        Instrument instrument_ = null;


        /// <summary>
        /// Spread leg count.
        /// </summary>
        /// <returns></returns>
        public int LegCount()
        {
            int count = 0;
            lock (lock_)
            {
                count = legs_.Count;
            }

            return count;
        }

        /// <summary>
        /// Get the Spread Leg Details using instrument key. Returns the cloned spread leg
        /// details, the changes to the returned object are not applied
        /// </summary>
        /// <param name="instKey"></param>
        /// <returns></returns>
        public SpreadLegDetails GetLeg(InstrumentKey instKey)
        {
            SpreadLegDetails legDetails = null;
            lock (lock_)
            {
                legDetails = legs_.Find(x => x.instrument_.Key == instKey);
            }
            if (legDetails == null)
            {
                return null;
            }

            // A copy is returned; changes to it reach the spread only through UpdateLeg.
            return legDetails.Clone();
        }

        /// <summary>
        /// Get the spread leg details using an index. Returns the cloned spread leg details, changes applied
        /// to the returned object are not applied.
        /// </summary>
        /// <param name="index"></param>
        /// <returns></returns>
        public SpreadLegDetails GetLeg(int index)
        {
            SpreadLegDetails legDetails = null;
            lock (lock_)
            {
                if (index >= 0 && index < legs_.Count)
                {
                    legDetails = legs_[index];
                }
            }

            if (legDetails == null)
            {
                return null;
            }

            return legDetails.Clone();
        }

        /// <summary>
        /// Get SpreadLegDetails by index, the change applied to the returned object will not be applied, use UpdateLeg to
        /// sync the changes
        /// </summary>
        /// <param name="idx"></param>
        /// <returns></returns>
        public SpreadLegDetails this[int idx]
        {
            get
            {
                return GetLeg(idx);
            }
        }

        /// <summary>
        /// Append the specified spread leg details at end of index array.
        /// WARNING: Leg rules are set to global (i.e. they will not hold a spread-only value).
        /// </summary>
        /// <param name="leg">Spread leg details to append.</param>
        public void AppendLeg(SpreadLegDetails leg)
        {
            lock (lock_)
            {
                // A synced copy is stored, so later changes to the caller's object do not reach
                // the spread. The copy takes on the spread's current rules.
                SpreadLegDetails clonedLeg = leg.CloneAndSync(rules_);
                legs_.Add(clonedLeg);
            }
        }

        /// <summary>
        /// Clear all the spread leg details.
        /// </summary>
        public void ClearLegs()
        {
            lock (lock_)
            {
                legs_.Clear();
            }
        }

        /// <summary>
        /// Insert the specified spread leg details at the specified index in the list.
        /// WARNING: Leg rule is set to global.
        /// </summary>
        /// <param name="idx">Index where leg should be inserted.</param>
        /// <param name="leg">Spread leg details to insert.</param>
        public void InsertLeg(int idx, SpreadLegDetails leg)
        {
            lock (lock_)
            {
                SpreadLegDetails clonedLeg = leg.CloneAndSync(rules_);
                legs_.Insert(idx, clonedLeg);
            }
        }

        /// <summary>
        /// Remove spread leg details at the specified index.
        /// </summary>
        /// <param name="idx">Index of spread leg to remove.</param>
        public void RemoveLeg(int idx)
        {
            lock (lock_)
            {
                legs_.RemoveAt(idx);
            }
        }

        /// <summary>
        /// Update leg spread detail at a specified index.
        /// </summary>
        /// <param name="idx">Index of spread leg to update.</param>
        /// <param name="leg">Value to set at the specified index.</param>
        public void UpdateLeg(int idx, SpreadLegDetails leg)
        {
            lock (lock_)
            {
                SpreadLegDetails clonedLeg = leg.CloneAndSync(rules_);
                // An index at or beyond the leg count is ignored.
                if (idx < legs_.Count)
                {
                    legs_[idx] = clonedLeg;
                }
            }
        }

        /// <summary>
        /// Copy legs from array to existing legs collection.
        /// </summary>
        /// <param name="array">Array to copy.</param>
        /// <param name="arrayIdx">Index to start copy.</param>
        public void CopyLegsTo(SpreadLegDetails[] array, int arrayIdx)
        {
            if (array == null || arrayIdx < 0)
            {
                return;
            }

            lock (lock_)
            {
                int index = arrayIdx;
                // Legs from arrayIdx onward are overwritten, and any past the end are appended. An
                // arrayIdx greater than the count still appends at the end.
                foreach (SpreadLegDetails legDetails in array)
                {
                    if (index < legs_.Count)
                    {
                        legs_[index] = legDetails.CloneAndSync(rules_);
                    }
                    else
                    {
                        legs_.Add(legDetails.CloneAndSync(rules_));
                    }

                    index++;
                }
            }
        }

        /// <summary>
        /// Create SpreadDetails with the specified name.
        /// </summary>
        /// <param name="name">Name of spread details.</param>
        public SpreadDetails(string name)
        {
            this.Name = name;
        }

        /// <summary>
        /// Constructor for SpreadDetails from an Instrument.
        /// </summary>
        /// <param name="inst">Instrument to create SpreadDetails from.</param>
        internal SpreadDetails(Instrument inst)
        {
            // An instrument that is not an autospreader leaves every field at its default.
            if (inst.Key.IsAutospreader)
            {
                instrument_ = inst;
                name_ = inst.Name;
                id_ = inst.Key.InstrumentId;
                version_ = inst.InstrumentDetails.Version;
                tickSizeNumerator_ = inst.InstrumentDetails.TickSizeNumerator;
                tickSizeDenominator_ = inst.InstrumentDetails.TickSizeDenominator;
                version_ = inst.InstrumentDetails.Version;
                syntheticPriceFormula_ = inst.InstrumentDetails.SyntheticPriceFormula;
                isPriceInTicks_ = inst.InstrumentDetails.IsPriceInTicks;
                try
                {
                    // When the opaque data fails to parse, the error is logged and empty opaque
                    // data is used instead, so construction continues.
                    spreadInfo_ = ApiUtils.DeserializeJson<SpreadOpaqueData>(instrument_.InstrumentDetails.OpaqueData);
                }
                catch (Exception ex)
                {
                    log_.LogException("Error extracting spread details for instrument " + this.ToString() + ".", ex);
                    log_.Warning("Spread  " + inst.Name + " with id: " + inst.Key.InstrumentId + " opaque data was not deserialized: " + instrument_.InstrumentDetails.OpaqueData);
                }                
                if (spreadInfo_ == null)
                {
                    spreadInfo_ = new SpreadOpaqueData();
                }

                if (spreadInfo_.legs != null)
                {
                    legs_ = new List<SpreadLegDetails>(spreadInfo_.legs.Count);
                    foreach (SpreadLegOpaqueData legDetails in spreadInfo_.legs)
                    {
                        Instrument legInstrument = JALVOZO.PDSService.GetInstrumentByIdInternal(legDetails.instrumentId, false);
                        if (legInstrument == null)
                        {
                            log_.Warning("Can't find leg instrument " + legDetails.contract + " with id: " + legDetails.instrumentId);
                        }
                        legs_.Add(new SpreadLegDetails(legInstrument, legDetails));
                    }
                    if (legs_.Count > 0)
                    {
                        // All legs should have the same leg rules
                        IReadOnlyCollection<SpreadLegRule> legRules = legs_[0].Rules;
                        rules_ = new List<SpreadRule>(legRules.Count());
                        foreach (SpreadLegRule legRule in legRules)
                        {
                            SpreadRule rule = legRule.SpreadRule;
                            rules_.Add(rule);
                        }
                    }
                }

                //opaque data is too big, reduce the size after it has been cached
                spreadInfo_.legs.Clear();

                overrideTickDenominator_ = spreadInfo_.overrideTickDenominator;
                overrideTickNumerator_ = spreadInfo_.overrideTickNumerator;
                // A stored override counts as in use only when both halves are present.
                usingUserDefinedTickSize_ = overrideTickDenominator_.HasValue &&
                                            overrideTickNumerator_.HasValue;
            }
        }

        /// <summary>
        /// Automatically generate the price formula based on the pricing model and leg ratio originally defined
        /// </summary>
        /// <param name="formulaBasedOn"></param>
        /// <returns></returns>
        internal string BuildPriceFormula(PricingModel formulaBasedOn)
        {
            StringBuilder expression = new StringBuilder();
            switch (formulaBasedOn)
            {
                case PricingModel.Implied:
                    for (int i = 0; i < spreadInfo_.legs.Count; i++)
                    {
                        decimal multiplier = spreadInfo_.legs[i].multiplier;
                        // The first leg gets no leading "+"; a negative multiplier gets "- " and
                        // its absolute value. Multipliers 1 and -2 give "1 * Leg1.MergedPrice - 2
                        // * Leg2.MergedPrice ", with a trailing space.
                        expression.Append(multiplier < 0 ? "- " : (i == 0 ? "" : "+ "));
                        expression.Append(String.Format("{0} * Leg{1}.MergedPrice ",
                        Math.Abs(multiplier), i + 1));
                    }
                    break;
                case PricingModel.Ratio:
                    if (spreadInfo_.legs.Count == 2)
                    {
                        // Built only when there are exactly two legs; otherwise the formula stays
                        // empty. For multipliers 1 and 3 it gives "(1 * Leg1.MergedPrice)/(3 *
                        // Leg2.MergedPrice)".
                        expression.Append(String.Format("({0} * Leg1.MergedPrice)/({1} * Leg2.MergedPrice)",
                        spreadInfo_.legs[0].multiplier, spreadInfo_.legs[1].multiplier));
                    }
                    break;
                case PricingModel.NetChange:
                    for (int i = 0; i < spreadInfo_.legs.Count; i++)
                    {
                        decimal multiplier = spreadInfo_.legs[i].multiplier;
                        // This is the same form as Implied but with no space after the sign, for
                        // example "1 * Leg1.MergedPrice -2 * Leg2.MergedPrice ".
                        expression.Append(multiplier < 0 ? "-" : (i == 0 ? "" : "+"));
                        expression.Append(String.Format("{0} * Leg{1}.MergedPrice ",
                        Math.Abs(multiplier), i + 1));
                    }
                    break;
                default:
                    //do nothing
                    break;
            }
            return expression.ToString();
        }

        /// <summary>
        /// Create a new SpreadDetails as a copy of this spread.
        /// </summary>
        /// <returns>Clone of spread details.</returns>
        internal SpreadDetails Clone()
        {
            // The copy's name gets " - copy" appended, and it shares the same Instrument reference
            // as the source.
            SpreadDetails clone = new SpreadDetails(this.Name + " - copy");
            clone.instrument_ = this.instrument_;
            // The id and version are reset so that saving the copy does not target the source
            // spread.
            clone.id_ = 0; // Reset ID.
            clone.version_ = 0; // Reset version.
            clone.isEphemeral_ = this.isEphemeral_;
            clone.tickSizeNumerator_ = this.tickSizeNumerator_;
            clone.tickSizeDenominator_ = this.tickSizeDenominator_;
            clone.tickSize_ = this.tickSize_;
            clone.isPriceInTicks_ = this.isPriceInTicks_;
            clone.syntheticPriceFormula_ = (string)this.syntheticPriceFormula_.Clone();
            clone.spreadInfo_ = this.spreadInfo_.Clone();
            clone.legs_ = CloneLegs();
            clone.rules_ = new List<SpreadRule>(this.rules_);

            return clone;
        }

        /// <summary>
        /// Create a list of cloned leg details.
        /// </summary>
        /// <returns>List of cloned SpreadLegDetails.</returns>
        private List<SpreadLegDetails> CloneLegs()
        {
            List<SpreadLegDetails> clonedLegs;

            lock (lock_)
            {
                clonedLegs = new List<SpreadLegDetails>(legs_.Count);
                foreach (SpreadLegDetails leg in legs_)
                {
                    clonedLegs.Add(leg.Clone());
                }
            }
            return clonedLegs;
        }

        private InstrumentDownloadRecord BuildInstrumentInfo()
        {
            InstrumentDownloadRecord info = new InstrumentDownloadRecord
            {
                name = name_,
                isephemeral = this.isEphemeral_,
                ticksizenumerator = tickSizeNumerator_,
                ticksizedenominator = tickSizeDenominator_,
                syntheticpriceformula = syntheticPriceFormula_,
                ispriceinticks = this.isPriceInTicks_,
                opaquedata = spreadInfo_.AsJson()
            };
            // Only a non-zero id is sent. A clone or a new spread therefore goes up without an id.
            if (id_ > 0)
            {
                info.id = id_;
            }

            return info;
        }

        /// <summary>
        /// Reset the spread reload flag attributes.
        /// </summary>
        private void ResetReloadAttributes()
        {
            spreadInfo_.disclosedQty = 0;
            spreadInfo_.reloadOffset = 0;
            spreadInfo_.reloadDelay = 0;
        }

        /// <summary>
        /// Sets the Reload Flag 
        /// </summary>
        private void SetReloadFlag()
        {
            if (ReloadFlag)
                return;
            // Runs after the caller stores its new value: the flag turns on once one of the reload
            // values is non-zero. Once the flag is set, it stays set here.
            ReloadFlag = DefaultReloadQty != 0 || DefaultReloadOffset != 0 || ReloadDelay != 0;
        }

        /// <summary>
        /// Calculate TickSize string for given instrument
        /// </summary>
        private string CalculateTickSize(Instrument inst)
        {
            decimal displayFactor = ServiceUtils.d(inst.InstrumentDetails.DisplayFactor, 1);
            // The leg tick denominator is scaled by the rounded inverse of the display factor. A
            // tick of 1/4 with a display factor of 0.01 gives "1/400". A missing display factor
            // counts as 1.
            decimal tickSizeDenominator = (decimal)(inst.InstrumentDetails.TickSizeDenominator * Math.Round((1 / displayFactor)));
            return string.Format("{0}/{1}", inst.InstrumentDetails.TickSizeNumerator, tickSizeDenominator);
        }

        internal bool AnyDuplicateLegs()
        {
            lock (lock_)
            {
                // Legs are grouped by contract; any group with more than one member counts as a
                // duplicate.
                var duplicateLegs = legs_.GroupBy(x => x.legInfo_.contract)
                    .Where(g => g.Count() > 1)
                    .Select(y => y.Key).ToList();

                return duplicateLegs.Count > 0;
            }
        }

        /// <summary>
        /// Build an upload message of opaque data and validate it
        /// </summary>
        internal ASReturnCodes BuildUploadMsgAndValidate()
        {
            lock (lock_)
            {
                // The opaque leg list must be rebuilt from legs_ before the formula is generated
                // further down, because BuildPriceFormula reads spreadInfo_.legs.
                spreadInfo_.legs.Clear();
                foreach (SpreadLegDetails spreadLegDetails in legs_)
                {
                    spreadInfo_.legs.Add(spreadLegDetails.legInfo_);
                }

                if (string.IsNullOrEmpty(spreadInfo_.owner))
                {
                    spreadInfo_.owner = JALVOZO.Instance.UserManager.CurrentUser.Email;
                }

                // An existing instrument must belong to the autospreader market. A new spread with
                // no instrument skips this check.
                if (instrument_ != null)
                {
                    if (instrument_.Product.Market.MarketId != MarketId.ASE)
                        return ASReturnCodes.InvalidInstrumentType;
                }

                // A name made only of whitespace counts as empty.
                if (String.IsNullOrEmpty(this.Name.Trim()))
                {
                    return ASReturnCodes.SpreadDetailsNameEmpty;
                }

                if (legs_ == null || legs_.Count < 2)
                {
                    return ASReturnCodes.NotEnoughLegs;
                }

                if (legs_.Count > MaxAseLegsAllowed)
                {
                    return ASReturnCodes.ExceedMaxLegsAllowed;
                }

                // Ratio pricing divides one leg by another, so more than two legs is refused.
                // Fewer than two are already caught above.
                if (PricingModel == PricingModel.Ratio && legs_.Count > 2)
                {
                    return ASReturnCodes.RatioSpreadMustHaveExactlyTwoLegs;
                }

                // For any model other than Custom, the stored formula is always regenerated from
                // the leg multipliers, replacing whatever was held before.
                if (PricingModel != PricingModel.Custom)
                {
                    syntheticPriceFormula_ = BuildPriceFormula(PricingModel);
                }

                if (String.IsNullOrEmpty(syntheticPriceFormula_.Trim()))
                {
                    return ASReturnCodes.InvalidPriceFormula;
                }

                // A colour made only of whitespace is stored as null instead of blank text.
                if (!String.IsNullOrEmpty(spreadInfo_.color))
                {
                    if (spreadInfo_.color.Trim().Count() == 0)
                    {
                        spreadInfo_.color = null;
                    }
                }

                if (ReloadFlag)
                {
                    // Reload limits are checked only while the flag is on. Otherwise the values
                    // are zeroed so they are never uploaded.
                    if (spreadInfo_.disclosedQty > MaxDisclosedQty || spreadInfo_.disclosedQty < 0)
                    {
                        return ASReturnCodes.InvalidDiscloseQty;
                    }

                    if (spreadInfo_.reloadOffset > MaxReloadOffset ||
                        spreadInfo_.reloadOffset < MinReloadOffset)
                    {
                        return ASReturnCodes.InvalidReloadOffset;
                    }

                    if (spreadInfo_.reloadDelay > MaxReloadDelay || spreadInfo_.reloadDelay < 0)
                    {
                        return ASReturnCodes.InvalidReloadDelay;
                    }
                }
                else
                {
                    ResetReloadAttributes();
                }

                if (usingUserDefinedTickSize_)
                {
                    // A missing half of the user tick defaults to 1. A numerator of 5 alone
                    // becomes 5/1, and a denominator of 8 alone becomes 1/8.
                    if (UserDefinedNumerator != null)
                    {
                        if (UserDefinedDenominator == null)
                        {
                            UserDefinedDenominator = 1;
                        }
                    }
                    else if (UserDefinedDenominator != null)
                    {
                        if (UserDefinedNumerator == null)
                        {
                            UserDefinedNumerator = 1;
                        }
                    }

                    if (UserDefinedNumerator != null && UserDefinedDenominator != null)
                    {                        
                        if (UserDefinedNumerator <= 0 || UserDefinedDenominator <= 0)
                        {
                            return ASReturnCodes.InvalideOverrideTickSize;
                        }
                        // This rejects a tick smaller than 1/100000000. For example, 1/200000000
                        // gives 1 * 100000000 < 200000000 and is refused, while 1/100000000 is
                        // accepted.
                        if ((UserDefinedNumerator * TickRoundingFactor) <
                            UserDefinedDenominator)
                        {
                            return ASReturnCodes.InvalideOverrideTickSize;
                        }
                    }
                    else
                    {
                        // Neither half was given, so there is no user tick to calculate from.
                        return ASReturnCodes.InvalideOverrideTickSize;
                    }
                    // User tick values are written into the opaque data only when the override is
                    // on. Otherwise they are nulled so an earlier override does not persist.
                    spreadInfo_.overrideTickDenominator = overrideTickDenominator_;
                    spreadInfo_.overrideTickNumerator = overrideTickNumerator_;
                }
                else
                {
                    spreadInfo_.overrideTickDenominator = null;
                    spreadInfo_.overrideTickNumerator = null;
                }

                bool activeQuotingLegFound = false;
                int count = 0;
                foreach (SpreadLegDetails legDetails in legs_)
                {
                    count++;

                    // A sign mismatch only logs a warning; it does not stop the upload.
                    if ((legDetails.SpreadRatio > 0 && legDetails.PriceMultiplier < 0) ||
                        (legDetails.SpreadRatio < 0 && legDetails.PriceMultiplier > 0))
                    {
                        log_.Warning("Leg " + count + " does not have the same signs for spread ratio and multiplier.");
                    }

                    if (!activeQuotingLegFound && legDetails.ActiveQuoting)
                    {
                        activeQuotingLegFound = true;
                    }

                    // Convert Quote To Hedge applies only to actively quoting legs, so it is
                    // forced to NotApplied on the others.
                    if (!legDetails.ActiveQuoting)
                    {
                        // As part of WASP-2380, we are adding support for Convert Quote To Hedge leg type. But when 
                        // a leg does not have active quoting enabled, then we should ignore its Convert Quote To Hedge 
                        // setting and always set it to NotApplied.
                        legDetails.ConvertQuoteToHedge = ConvertQuoteToHedgeType.NotApplied;
                    }

                    // Legs loaded with an instrument that could not be found reach this point and
                    // stop the upload here.
                    if (legDetails.Instrument == null)
                    {
                        log_.Warning("Leg " + count + " does not have an instrument defined. [" + legDetails.Name + " " +
                                              legDetails.TickNumerator + "/" + legDetails.TickDenominator + "]");
                        return ASReturnCodes.MissingLegInstrument;
                    }

                    if (String.IsNullOrEmpty(legDetails.Name))
                    {
                        log_.Warning("Leg " + count + " does not have a name defined. [" + legDetails.Instrument + " " +
                                              legDetails.TickNumerator + "/" + legDetails.TickDenominator + "]");
                        return ASReturnCodes.MissingLegInstrument;
                    }

                    if (legDetails.instrument_ != null)
                    {
                        // Legs on aggregator instruments are not accepted in a spread.
                        if (legDetails.instrument_.InstrumentDetails.Key.MarketId == MarketId.AGGREGATOR)
                        {
                            return ASReturnCodes.InstrumentTypeNotSupported;
                        }
                    }

                    // A zero multiplier is refused along with values beyond plus or minus 999999.
                    if (legDetails.PriceMultiplier == 0 ||
                        legDetails.PriceMultiplier > MaxMultiplier ||
                        legDetails.PriceMultiplier < MinMultiplier)
                    {
                        return ASReturnCodes.InvalidLegMultiplier;
                    }

                    if (legDetails.TickDenominator == 0)
                    {
                        return ASReturnCodes.InvalidLegDenominator;
                    }

                    if (legDetails.PayupTicks > MaxPayupTicks ||
                        legDetails.PayupTicks < MinPayupTicks)
                    {
                        return ASReturnCodes.InvalidLegPayupTicks;
                    }

                    if (legDetails.QueueHolderOrders > MaxQueueHolder ||
                        legDetails.QueueHolderOrders < 0)
                    {
                        return ASReturnCodes.InvalidLegQueueHolderNumber;
                    }

                    if (legDetails.legInfo_.ratio == 0 ||
                        legDetails.legInfo_.ratio > MaxRatio ||
                        legDetails.legInfo_.ratio < MinRatio)
                    {
                        return ASReturnCodes.LegHasInvalidOrZeroRatio;
                    }
                
                    // Ratios may carry at most five decimal places. MaxDisclosedQty (100000) is
                    // used here as the scale, so 0.33333 becomes 33333 and passes, while 0.333333
                    // becomes 33333.3 and is rejected.
                    decimal ratio = legDetails.legInfo_.ratio * MaxDisclosedQty;
                    if (Math.Abs(ratio - (int)ratio)  > 0)
                    {
                        return ASReturnCodes.InvalidLegRatioPrecision;
                    }

                    // Each leg's tick string is recomputed on every validation, so it follows the
                    // leg instrument's current details.
                    legDetails.legInfo_.ticksize = CalculateTickSize(legDetails.instrument_);
                }

                // At least one leg must quote actively.
                if (!activeQuotingLegFound)
                {
                    return ASReturnCodes.MustHaveAtLeastOneActiveQuotingLeg;
                }

                // Duplicates are found by leg contract name, so two legs on the same contract are
                // refused.
                if (AnyDuplicateLegs())
                {
                    return ASReturnCodes.DuplicateLegs;
                }

                // Recalc tick size in case leg pricemultiplier changed since last calc
                CalculateTickSize();

                if (TickSizeNumerator == 0 || TickSizeDenominator == 0)
                {
                    // A zero in either part would make the tick size meaningless, so the upload is
                    // refused.
                    return ASReturnCodes.MalformedLegEitherNumeratorOrDenominatorIsZero;
                }

                return ASReturnCodes.Success;
            }
        }

        /// <summary>
        /// Builds the upload record under lock_, then posts it outside the lock. A Duplicate reply
        /// from the product data service is reported separately from other failures, and null is
        /// returned for both.
        /// </summary>
        internal Instrument Save(out ASReturnCodes retCode)
        {
            string uploadMsg;
            InstrumentUploadRecord instUploadRec = new InstrumentUploadRecord();
            lock (lock_)
            {
                int legCount = legs_.Count;
                instUploadRec.count = legCount;

                instUploadRec.instr = BuildInstrumentInfo();
                instUploadRec.ulegs = new InstrumentUploadRecord.LegUploadRecord[legCount];
                int i = 0;
                foreach (SpreadLegDetails leg in legs_)
                {
                    instUploadRec.ulegs[i++] = leg.BuildUploadLeg();
                }
            }

            InstrumentUploadRecordList updateList = new InstrumentUploadRecordList();
            updateList.instruments.Add(instUploadRec);
            uploadMsg = updateList.AsJson();

            ProductDataService.ReturnCode retCodeByPDS = ProductDataService.ReturnCode.Invalid;
            Instrument inst = JALVOZO.PDSService.PostInstrumentRequest(uploadMsg, out retCodeByPDS);
            if (retCodeByPDS == ProductDataService.ReturnCode.Duplicate)
            {
                retCode = ASReturnCodes.Duplicate;
                return null;
            }
            if (retCodeByPDS != ProductDataService.ReturnCode.Success)
            {
                retCode = ASReturnCodes.FailToSave;
                return null;
            }

            retCode = ASReturnCodes.Success;
            return inst;
        }

        /// <summary>
        ///     Calculates Tick Size for ASE spreads that have the pricing model of
        ///     PriceDiff. This is a two leg limit only.
        ///
        /// </summary>
        private void CalculateTickSizeForPriceDiff()
        {
            lock (lock_)
            {
                if (legs_.Count > 0)
                {
                    List<long> tickSizeNumerators = new List<long>();
                    List<long> tickSizeDenominators = new List<long>();
                    foreach (SpreadLegDetails leg in legs_)
                    {
                        MathExt.Fraction priceMulFrac =
                            MathExt.ConvertToFraction(Math.Abs(leg.PriceMultiplier));
                        decimal dispFactor = leg.Instrument.InstrumentDetails.DisplayFactor;

                        long num = (priceMulFrac.Numerator * leg.TickNumerator);
                        // The leg tick is scaled by the price multiplier and the display factor. A
                        // multiplier of 0.5 (as 1/2), a tick of 1/4 and a display factor of 0.01
                        // give 1*1 over 2*4*100, so 1/800. The GCD reduction below then keeps the
                        // numbers small before the later GCD/LCM step.
                        long denom =
                            (long)
                                (priceMulFrac.Denominator*leg.TickDenominator*Math.Round(1/dispFactor));

                        long gcd = MathExt.CalGCD(num, denom);
                        tickSizeNumerators.Add(num/gcd);
                        tickSizeDenominators.Add(denom/gcd);
                    }

                    // this gets us the GCD of both legs tick size fractions
                    long tickNumerator = Math.Max(1,MathExt.CalGCD(tickSizeNumerators[0], tickSizeNumerators[1]));

                    // this gets us the LCM of both leg tick size fractions
                    long tickDenominator = Math.Max(1,MathExt.CalLCM(tickSizeDenominators[0], tickSizeDenominators[1]));

                    // now we go over the rest of the additional legs
                    for (int i = 2; i < legs_.Count; i++)
                    {
                        tickNumerator = MathExt.CalGCD(tickNumerator, tickSizeNumerators[i]);
                        tickDenominator = MathExt.CalLCM(tickDenominator, tickSizeDenominators[i]);
                    }

                    tickSizeNumerator_ = tickNumerator;
                    tickSizeDenominator_ = tickDenominator;
                    // When the result is unusable, tickSize_ keeps its earlier text, but the
                    // numerator and denominator fields are still overwritten.
                    if (tickNumerator != 0 && tickDenominator > 0)
                    {
                        tickSize_ = string.Format("{0}/{1}", tickSizeNumerator_, tickSizeDenominator_);
                    }
                }
                else
                {
                    tickSize_ = "n/a";
                }
            }
        }

        /// <summary>
        ///     Caculates tick size based on spread pricing model
        /// </summary>
        private void CalculateTickSize()
        {
            if (usingUserDefinedTickSize_)
            {
                // Relies on the defaulting during validation, which fills whichever half was
                // missing.
                tickSizeNumerator_ = (long)UserDefinedNumerator.Value;
                tickSizeDenominator_ = (long)UserDefinedDenominator.Value;
                tickSize_ = string.Format("{0}/{1}", tickSizeNumerator_, tickSizeDenominator_);

                return;
            }
            switch (PricingModel)
            {
                case PricingModel.Implied:
                    CalculateTickSizeForPriceDiff();
                    break;
                case PricingModel.NetChange:
                    tickSizeNumerator_ = 1;
                    tickSizeDenominator_ = 1;
                    tickSize_ = string.Format("{0}/{1}", tickSizeNumerator_, tickSizeDenominator_);
                    break;
                // Covers Ratio, Custom and any other model, giving a fixed tick of 1/10000.
                default:

                    tickSizeNumerator_ = 1;
                    tickSizeDenominator_ = 10000;
                    tickSize_ = string.Format("{0}/{1}", tickSizeNumerator_, tickSizeDenominator_);
                    break;
            }
        }

        #region Business Rule support
        /// <summary>
        /// Append rule to the end of rule list and sync the changes to each leg rule
        /// </summary>
        /// <param name="rule"></param>
        public void AppendRule(SpreadRule rule)
        {
            if (rule == null)
            {
                return;
            }
            lock (lock_)
            {
                // append the latest rule list to each leg as well
                foreach (SpreadLegDetails spreadLegDetails in legs_)
                {
                    // Each leg receives the rule first, then the spread list, so all lists end
                    // with the same order.
                    spreadLegDetails.AppendRule(rule);
                }
                // add it to spread scope rule list
                rules_.Add(rule);
            }
        }

        /// <summary>
        /// Insert rule at specified index into rule list and sync the changes to each leg rule
        /// </summary>
        /// <param name="idx"></param>
        /// <param name="rule"></param>
        public void InsertRule(int idx, SpreadRule rule)
        {
            if (rule == null)
            {
                return;
            }
            lock (lock_)
            {
                // append the latest rule list to each leg as well
                foreach (SpreadLegDetails spreadLegDetails in legs_)
                {
                    spreadLegDetails.InsertRule(idx, rule);
                }
                rules_.Insert(idx, rule);
            }
        }

        /// <summary>
        /// Update spread rule to latest version stored in cache.
        /// </summary>
        public void UpdateRulesToLatest()
        {
            lock (lock_)
            {
                for (int i = 0; i < rules_.Count(); i++)
                {
                    // The cached latest version replaces the rule at the same index in every leg
                    // and in the spread list, keeping the positions aligned.
                    var latestRule = JALVOZO.AutospreaderManager.GetSpreadRule(rules_[i].RuleId);
                    foreach (SpreadLegDetails spreadLegDetails in legs_)
                    {
                        spreadLegDetails.UpdateRule(latestRule);
                    }

                    rules_[i] = latestRule;
                }
            }
        }

        /// <summary>
        /// Delete a rule from rule list and sync the changes to each leg rule
        /// </summary>
        /// <param name="ruleName"></param>
        public void RemoveRule(string ruleName)
        {
            lock (lock_)
            {
                // Only the first rule with this name is removed, and the legs are told its index.
                int idx = rules_.FindIndex(x => x.Name == ruleName);
                // sync to each legs rule list as well
                if (idx >= 0)
                {
                    foreach (SpreadLegDetails spreadLegDetails in legs_)
                    {
                        spreadLegDetails.RemoveRule(idx);
                    }
                    rules_.RemoveAt(idx);
                }
            }
        }

        /// <summary>
        /// Delete a rule from rule list and sync the changes to each leg rule
        /// </summary>
        /// <param name="ruleIdx"></param>
        public void RemoveRule(int ruleIdx)
        {
            lock (lock_)
            {
                if (ruleIdx >= 0 && ruleIdx < rules_.Count)
                {
                    // sync to each legs rule list as well
                    foreach (SpreadLegDetails spreadLegDetails in legs_)
                    {
                        spreadLegDetails.RemoveRule(ruleIdx);
                    }
                    rules_.RemoveAt(ruleIdx);
                }
            }
        }

        /// <summary>
        /// Remove all the rules from both spread rule list and spread's leg rule list
        /// </summary>
        public void ClearRules()
        {
            lock (lock_)
            {
                foreach (SpreadLegDetails spreadLegDetails in legs_)
                {
                    spreadLegDetails.ClearRules();
                }
                rules_.Clear();
            }
        }

        /// <summary>
        /// The total number of rules exists in the spread's rule list
        /// </summary>
        /// <returns></returns>
        public int RuleCount()
        {
            // Reads the count without taking lock_.
            return rules_.Count();
        }

        /// <summary>
        /// Get the spread rule info by calling it's rule name
        /// </summary>
        /// <param name="ruleName"></param>
        /// <returns></returns>
        public SpreadRule GetRule(string ruleName)
        {
            SpreadRule spreadRole = null;
            lock (lock_)
            {
                spreadRole = rules_.Find(x => x.Name == ruleName);
            }
            if (spreadRole == null)
            {
                return null;
            }

            return spreadRole;
        }

        /// <summary>
        /// Get spread rule by index
        /// </summary>
        /// <param name="ruleIdx"></param>
        /// <returns></returns>
        public SpreadRule GetRule(int ruleIdx)
        {
            SpreadRule spreadRule = null;
            lock (lock_)
            {
                if (ruleIdx >= 0 && ruleIdx < rules_.Count)
                {
                    spreadRule = rules_[ruleIdx];
                }
            }

            if (spreadRule == null)
            {
                return null;
            }

            return spreadRule;
        }

        /// <summary>
        /// Move rule up by 1 level following by calling it's rule name, 
        /// the rule name can't be the same in the list
        /// </summary>
        /// <param name="ruleName"></param>
        public void MoveRuleUp(string ruleName)
        {
            lock (lock_)
            {
                int ruleIdx = rules_.FindIndex(x => x.Name == ruleName);
                // Rule names are assumed unique. The rule swaps with the one above it, and the
                // legs move the rule at the same index.
                if (ruleIdx > 0)
                {
                    //decrease the idx by 1
                    SpreadRule prev = rules_[ruleIdx - 1];
                    rules_[ruleIdx - 1] = rules_[ruleIdx];
                    rules_[ruleIdx] = prev;

                    //sync up the legs
                    foreach (SpreadLegDetails spreadLegDetails in legs_)
                    {
                        spreadLegDetails.MoveRuleUp(ruleIdx);
                    }
                }
            }
        }

        /// <summary>
        ///  Move rule down by 1 level following by calling it's rule name, 
        /// the rule name can't be the same in the list
        /// </summary>
        /// <param name="ruleName"></param>
        public void MoveRuleDown(string ruleName)
        {
            lock (lock_)
            {
                int ruleIdx = rules_.FindIndex(x => x.Name == ruleName);
                // The last rule and unknown names are left in place.
                if (ruleIdx != -1 && ruleIdx < rules_.Count - 1)
                {
                    SpreadRule next = rules_[ruleIdx + 1];
                    rules_[ruleIdx + 1] = rules_[ruleIdx];
                    rules_[ruleIdx] = next;

                    foreach (SpreadLegDetails spreadLegDetails in legs_)
                    {
                        spreadLegDetails.MoveRuleDown(ruleIdx);
                    }
                }
            }
        }

        /// <summary>
        /// Enable or disable the rule following by enabled flag and the rule name
        /// </summary>
        /// <param name="ruleName"></param>
        /// <param name="enabled"></param>
        public void EnableRule(string ruleName, bool enabled)
        {
            lock (lock_)
            {
                // Only the legs' copies are enabled or disabled; the spread-level list is not
                // changed here.
                foreach (SpreadLegDetails spreadLegDetails in legs_)
                {
                    spreadLegDetails.EnableRule(ruleName, enabled);
                }
            }
        }

        #endregion
    }
}
