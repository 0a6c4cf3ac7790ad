/*
 * Exposes the read side of the order-list group message. Scalar, string, enum and byte fields come
 * in pairs: a Has property returns a stored presence flag, and a value property returns the
 * backing field. Repeated sub-groups come in triples: the list itself, its count, and indexed
 * access to one element. None of these accessors changes state, converts a value or checks one
 * field against another, so they can be called in any order and any number of times. The message
 * also reports itself as initialized without inspecting any field.
 */
using pb = global::Google.ProtocolBuffers;
using scg = global::System.Collections.Generic;

namespace galrotor.order
{
    public sealed partial class ListOrdGrp : pb::GeneratedMessage<ListOrdGrp, ListOrdGrp.Builder>
    {
        /// <summary>
        /// Each HasX property only returns its boolean backing field. Setting that flag is left to
        /// whatever code fills the message, so this flag, and not the value, is the only way this
        /// class tells an unset field apart from one explicitly set to a zero, empty or default
        /// value.
        /// </summary>
        public bool HasCpRegType { get { return hasCpRegType; } }
        public string CpRegType
        {
            // The getter returns the field whether or not HasCpRegType is true, so callers that
            // care about presence must test the flag first; reading an unset field yields whatever
            // the backing field holds, which is not a signal of absence.
            get { return cpRegType_; }
        }
        /// <summary>
        /// Returns the stored list object itself rather than a copy, so every call yields the same
        /// instance. Whether a caller can add to or alter it depends on the concrete list type kept
        /// in the field, since this accessor adds no wrapper of its own.
        /// </summary>
        public scg::IList<global::galrotor.order.EvntGrp> EvntGrpList
        {
            get { return evntGrp_; }
        }
        public int EvntGrpCount
        {
            // The count is read from the list each time rather than cached, so it always matches
            // the list EvntGrpList returns; an empty group gives 0, and no separate presence flag
            // exists for repeated groups.
            get { return evntGrp_.Count; }
        }
        public global::galrotor.order.EvntGrp GetEvntGrp(int index)
        {
            // The index goes straight to the list's indexer with no range check here, so valid
            // values run from 0 to EvntGrpCount minus 1 and anything outside that range fails
            // inside the list. With a count of 3, indexes 0, 1 and 2 work and 3 does not.
            return evntGrp_[index];
        }
        public bool HasDatedDate { get { return hasDatedDate; } }
        /// <summary>
        /// Unsigned types such as ulong are not part of the Common Language Specification, so the
        /// attribute marks this member as non-CLS-compliant, letting the assembly declare CLS
        /// compliance while still exposing unsigned fields to languages that support them.
        /// </summary>
        [global::System.CLSCompliant(false)]
        public ulong DatedDate
        {
            // The raw unsigned number is returned unchanged; this accessor applies no date
            // conversion, so its encoding is set by whatever code writes the field.
            get { return datedDate_; }
        }
        public bool HasInterestAccrualDate { get { return hasInterestAccrualDate; } }
        [global::System.CLSCompliant(false)]
        public ulong InterestAccrualDate
        {
            // Same raw ulong pass-through as DatedDate: no conversion here, and the two date
            // fields are stored and flagged independently with no ordering enforced between them.
            get { return interestAccrualDate_; }
        }
        public bool HasSecurityStatus { get { return hasSecurityStatus; } }
        public global::galrotor.order.enums.SecurityStatus SecurityStatus
        {
            // Enum fields are returned as stored; the getter does not check that the value is one
            // of the declared enum members.
            get { return securityStatus_; }
        }
        public bool HasSettleOnOpenFlag { get { return hasSettleOnOpenFlag; } }
        public string SettleOnOpenFlag
        {
            // Although a flag by name, this field is typed as a string, so its contents are
            // whatever text was stored, and null or empty handling is up to the code that sets it.
            get { return settleOnOpenFlag_; }
        }
        public bool HasInstrmtAssignmentMethod { get { return hasInstrmtAssignmentMethod; } }
        public int InstrmtAssignmentMethod
        {
            // A plain int with its own presence flag; zero is a legal stored value, so
            // HasInstrmtAssignmentMethod is needed to tell zero from unset.
            get { return instrmtAssignmentMethod_; }
        }
        public bool HasStrikeMultiplier { get { return hasStrikeMultiplier; } }
        public double StrikeMultiplier
        {
            // Doubles are returned as stored with no rounding or range check, and a 0.0 value with
            // HasStrikeMultiplier false means the field was not set rather than set to zero.
            get { return strikeMultiplier_; }
        }
        public bool HasStrikeValue { get { return hasStrikeValue; } }
        public double StrikeValue
        {
            get { return strikeValue_; }
        }
        public bool HasMinPriceIncrement { get { return hasMinPriceIncrement; } }
        public double MinPriceIncrement
        {
            // Kept separate from MinPriceIncrementAmount further down; each has its own flag, and
            // nothing here derives one from the other.
            get { return minPriceIncrement_; }
        }
        public bool HasPositionLimit { get { return hasPositionLimit; } }
        public int PositionLimit
        {
            // PositionLimit and NtPositionLimit are independent ints; this class does not compare
            // them or require one when the other is present.
            get { return positionLimit_; }
        }
        public bool HasNtPositionLimit { get { return hasNtPositionLimit; } }
        public int NtPositionLimit
        {
            get { return ntPositionLimit_; }
        }
        public scg::IList<global::galrotor.order.InstrumentParties> InstrumentPartiesList
        {
            // Same list pattern as EvntGrpList: the backing list is handed out directly, and an
            // empty group shows up as a count of 0 rather than through a Has flag.
            get { return instrumentParties_; }
        }
        public int InstrumentPartiesCount
        {
            get { return instrumentParties_.Count; }
        }
        public global::galrotor.order.InstrumentParties GetInstrumentParties(int index)
        {
            // Index range is 0 to InstrumentPartiesCount minus 1, checked only by the underlying
            // list.
            return instrumentParties_[index];
        }
        public bool HasUnitOfMeasure { get { return hasUnitOfMeasure; } }
        public global::galrotor.order.enums.UnitOfMeasure UnitOfMeasure
        {
            // UnitOfMeasure is an enum here, while PriceUnitOfMeasure below is a string, so the
            // two related fields are not interchangeable types.
            get { return unitOfMeasure_; }
        }
        public bool HasTimeUnit { get { return hasTimeUnit; } }
        public global::galrotor.order.enums.TimeUnit TimeUnit
        {
            get { return timeUnit_; }
        }
        public bool HasMaturityTime { get { return hasMaturityTime; } }
        [global::System.CLSCompliant(false)]
        public ulong MaturityTime
        {
            // Another raw ulong time value, returned without conversion; HasMaturityTime must be
            // checked because 0 is indistinguishable from unset by value alone.
            get { return maturityTime_; }
        }
        public bool HasSecurityGroup { get { return hasSecurityGroup; } }
        public string SecurityGroup
        {
            get { return securityGroup_; }
        }
        public bool HasMinPriceIncrementAmount { get { return hasMinPriceIncrementAmount; } }
        public double MinPriceIncrementAmount
        {
            get { return minPriceIncrementAmount_; }
        }
        public bool HasUnitOfMeasureQty { get { return hasUnitOfMeasureQty; } }
        public double UnitOfMeasureQty
        {
            // UnitOfMeasureQty and PriceUnitOfMeasureQty are separate doubles; neither getter
            // falls back to the other when one is unset.
            get { return unitOfMeasureQty_; }
        }
        public bool HasSecurityXmlLen { get { return hasSecurityXmlLen; } }
        [global::System.CLSCompliant(false)]
        public uint SecurityXmlLen
        {
            // The length and SecurityXml below have separate presence flags, and nothing here
            // checks that this number matches the string's actual length.
            get { return securityXmlLen_; }
        }
        public bool HasSecurityXml { get { return hasSecurityXml; } }
        public string SecurityXml
        {
            // Returned as stored text; no parsing or validation of its contents takes place in
            // this accessor.
            get { return securityXml_; }
        }
        public bool HasSecurityXmlSchema { get { return hasSecurityXmlSchema; } }
        public string SecurityXmlSchema
        {
            get { return securityXmlSchema_; }
        }
        public bool HasProductComplex { get { return hasProductComplex; } }
        public string ProductComplex
        {
            get { return productComplex_; }
        }
        public bool HasPriceUnitOfMeasure { get { return hasPriceUnitOfMeasure; } }
        public string PriceUnitOfMeasure
        {
            // A string-typed unit, in contrast to the enum-typed UnitOfMeasure above, so callers
            // compare it as text.
            get { return priceUnitOfMeasure_; }
        }
        public bool HasPriceUnitOfMeasureQty { get { return hasPriceUnitOfMeasureQty; } }
        public double PriceUnitOfMeasureQty
        {
            get { return priceUnitOfMeasureQty_; }
        }
        public bool HasSettlMethod { get { return hasSettlMethod; } }
        public global::galrotor.order.enums.SettlMethod SettlMethod
        {
            get { return settlMethod_; }
        }
        public bool HasExerciseStyle { get { return hasExerciseStyle; } }
        public global::galrotor.order.enums.ExerciseStyle ExerciseStyle
        {
            get { return exerciseStyle_; }
        }
        public bool HasOptPayoutAmount { get { return hasOptPayoutAmount; } }
        public double OptPayoutAmount
        {
            get { return optPayoutAmount_; }
        }
        public bool HasPriceQuoteMethod { get { return hasPriceQuoteMethod; } }
        public global::galrotor.order.enums.PriceQuoteMethod PriceQuoteMethod
        {
            get { return priceQuoteMethod_; }
        }
        public bool HasListMethod { get { return hasListMethod; } }
        public global::galrotor.order.enums.ListMethod ListMethod
        {
            get { return listMethod_; }
        }
        public bool HasCapPrice { get { return hasCapPrice; } }
        public double CapPrice
        {
            // CapPrice and FloorPrice are read independently; no check that the floor lies below
            // the cap is made here.
            get { return capPrice_; }
        }
        public bool HasFloorPrice { get { return hasFloorPrice; } }
        public double FloorPrice
        {
            get { return floorPrice_; }
        }
        public bool HasPutOrCall { get { return hasPutOrCall; } }
        public global::galrotor.order.enums.PutOrCall PutOrCall
        {
            get { return putOrCall_; }
        }
        public bool HasFlexibleIndicator { get { return hasFlexibleIndicator; } }
        /// <summary>
        /// With the Has flag, a bool field carries three states: unset, set to false and set to
        /// true. Reading FlexibleIndicator alone cannot tell unset from false.
        /// </summary>
        public bool FlexibleIndicator
        {
            get { return flexibleIndicator_; }
        }
        public bool HasFlexProductEligibilityIndicator { get { return hasFlexProductEligibilityIndicator; } }
        public bool FlexProductEligibilityIndicator
        {
            // Same three-state pattern as FlexibleIndicator: consult
            // HasFlexProductEligibilityIndicator before treating false as an explicit answer.
            get { return flexProductEligibilityIndicator_; }
        }
        public bool HasValuationMethod { get { return hasValuationMethod; } }
        public global::galrotor.order.enums.ValuationMethod ValuationMethod
        {
            get { return valuationMethod_; }
        }
        public bool HasContractMultiplierUnit { get { return hasContractMultiplierUnit; } }
        public global::galrotor.order.enums.ContractMultiplierUnit ContractMultiplierUnit
        {
            get { return contractMultiplierUnit_; }
        }
        public bool HasFlowScheduleType { get { return hasFlowScheduleType; } }
        public global::galrotor.order.enums.FlowScheduleType FlowScheduleType
        {
            get { return flowScheduleType_; }
        }
        public bool HasRestructuringType { get { return hasRestructuringType; } }
        public global::galrotor.order.enums.RestructuringType RestructuringType
        {
            get { return restructuringType_; }
        }
        public bool HasSeniority { get { return hasSeniority; } }
        public global::galrotor.order.enums.Seniority Seniority
        {
            get { return seniority_; }
        }
        public bool HasStrikePriceDeterminationMethod { get { return hasStrikePriceDeterminationMethod; } }
        public global::galrotor.order.enums.StrikePriceDeterminationMethod StrikePriceDeterminationMethod
        {
            // The strike, boundary and underlying price method enums each have their own flag, so
            // any combination of them may be present or absent.
            get { return strikePriceDeterminationMethod_; }
        }
        public bool HasStrikePriceBoundaryMethod { get { return hasStrikePriceBoundaryMethod; } }
        public global::galrotor.order.enums.StrikePriceBoundaryMethod StrikePriceBoundaryMethod
        {
            get { return strikePriceBoundaryMethod_; }
        }
        public bool HasUnderlyingPriceDeterminationMethod { get { return hasUnderlyingPriceDeterminationMethod; } }
        public global::galrotor.order.enums.UnderlyingPriceDeterminationMethod UnderlyingPriceDeterminationMethod
        {
            get { return underlyingPriceDeterminationMethod_; }
        }
        public bool HasOptPayoutType { get { return hasOptPayoutType; } }
        public global::galrotor.order.enums.OptPayoutType OptPayoutType
        {
            get { return optPayoutType_; }
        }
        public scg::IList<global::galrotor.order.ComplexEvents> ComplexEventsList
        {
            // Same list pattern as the other repeated groups: direct access to the stored list,
            // count read live, no presence flag.
            get { return complexEvents_; }
        }
        public int ComplexEventsCount
        {
            get { return complexEvents_.Count; }
        }
        public global::galrotor.order.ComplexEvents GetComplexEvents(int index)
        {
            // Index range is 0 to ComplexEventsCount minus 1; the list's own indexer handles
            // anything outside it.
            return complexEvents_[index];
        }
        public scg::IList<global::galrotor.order.UndInstrmtGrp> UndInstrmtGrpList
        {
            // Underlying instrument entries are held as a repeated group, so a message can carry
            // zero, one or several of them.
            get { return undInstrmtGrp_; }
        }
        public int UndInstrmtGrpCount
        {
            get { return undInstrmtGrp_.Count; }
        }
        public global::galrotor.order.UndInstrmtGrp GetUndInstrmtGrp(int index)
        {
            // Indexes run from 0 to UndInstrmtGrpCount minus 1 with no extra check in this method.
            return undInstrmtGrp_[index];
        }
        public bool HasPrevClosePx { get { return hasPrevClosePx; } }
        public double PrevClosePx
        {
            get { return prevClosePx_; }
        }
        public bool HasSide { get { return hasSide; } }
        public global::galrotor.order.enums.Side Side
        {
            // Side and SideValueInd are flagged separately, so either can be present without the
            // other.
            get { return side_; }
        }
        public bool HasSideValueInd { get { return hasSideValueInd; } }
        public global::galrotor.order.enums.SideValueInd SideValueInd
        {
            get { return sideValueInd_; }
        }
        public bool HasLocateReqd { get { return hasLocateReqd; } }
        public global::galrotor.order.enums.LocateReqd LocateReqd
        {
            get { return locateReqd_; }
        }
        public bool HasTransactTime { get { return hasTransactTime; } }
        [global::System.CLSCompliant(false)]
        public ulong TransactTime
        {
            // Returned as the raw unsigned number with no time-zone or unit conversion in this
            // accessor.
            get { return transactTime_; }
        }
        public scg::IList<global::galrotor.order.Stipulations> StipulationsList
        {
            // Stipulations follow the same list, count and index triple as the other repeated
            // groups in this message.
            get { return stipulations_; }
        }
        public int StipulationsCount
        {
            get { return stipulations_.Count; }
        }
        public global::galrotor.order.Stipulations GetStipulations(int index)
        {
            // Indexes run from 0 to StipulationsCount minus 1; nothing here guards the bounds.
            return stipulations_[index];
        }
        public bool HasQtyType { get { return hasQtyType; } }
        public global::galrotor.order.enums.QtyType QtyType
        {
            get { return qtyType_; }
        }
        public bool HasOrderQty { get { return hasOrderQty; } }
        public double OrderQty
        {
            // OrderQty and CashOrderQty are independent fields with independent flags, so this
            // class allows both, either or neither to be set.
            get { return orderQty_; }
        }
        public bool HasCashOrderQty { get { return hasCashOrderQty; } }
        public double CashOrderQty
        {
            get { return cashOrderQty_; }
        }
        public bool HasRoundingDirection { get { return hasRoundingDirection; } }
        public global::galrotor.order.enums.RoundingDirection RoundingDirection
        {
            get { return roundingDirection_; }
        }
        public bool HasRoundingModulus { get { return hasRoundingModulus; } }
        public double RoundingModulus
        {
            // The modulus is returned as stored; no rounding is applied to any quantity by these
            // getters.
            get { return roundingModulus_; }
        }
        public bool HasOrdType { get { return hasOrdType; } }
        public global::galrotor.order.enums.OrdType OrdType
        {
            get { return ordType_; }
        }
        public bool HasPriceType { get { return hasPriceType; } }
        public global::galrotor.order.enums.PriceType PriceType
        {
            get { return priceType_; }
        }
        public bool HasPrice { get { return hasPrice; } }
        public double Price
        {
            // Price, StopPx and Spread are separate doubles, each gated by its own flag; none is
            // computed from another here.
            get { return price_; }
        }
        public bool HasStopPx { get { return hasStopPx; } }
        public double StopPx
        {
            get { return stopPx_; }
        }
        public bool HasSpread { get { return hasSpread; } }
        public double Spread
        {
            get { return spread_; }
        }
        public bool HasBenchmarkCurveCurrency { get { return hasBenchmarkCurveCurrency; } }
        public global::galrotor.order.enums.CurrencyCode BenchmarkCurveCurrency
        {
            // BenchmarkCurveCurrency shares the CurrencyCode enum type with Currency, CommCurrency
            // and SettlCurrency, but each is stored and flagged separately.
            get { return benchmarkCurveCurrency_; }
        }
        public bool HasBenchmarkCurveName { get { return hasBenchmarkCurveName; } }
        public global::galrotor.order.enums.BenchmarkCurveName BenchmarkCurveName
        {
            get { return benchmarkCurveName_; }
        }
        public bool HasBenchmarkCurvePoint { get { return hasBenchmarkCurvePoint; } }
        public string BenchmarkCurvePoint
        {
            get { return benchmarkCurvePoint_; }
        }
        public bool HasBenchmarkPrice { get { return hasBenchmarkPrice; } }
        public double BenchmarkPrice
        {
            get { return benchmarkPrice_; }
        }
        public bool HasBenchmarkPriceType { get { return hasBenchmarkPriceType; } }
        public int BenchmarkPriceType
        {
            // Unlike most type fields here, this one is a plain int rather than an enum, so any
            // int value passes through unchecked.
            get { return benchmarkPriceType_; }
        }
        public bool HasBenchmarkSecurityId { get { return hasBenchmarkSecurityId; } }
        public string BenchmarkSecurityId
        {
            get { return benchmarkSecurityId_; }
        }
        public bool HasBenchmarkSecurityIdSource { get { return hasBenchmarkSecurityIdSource; } }
        public string BenchmarkSecurityIdSource
        {
            // BenchmarkSecurityId and its source are both strings with independent flags; no
            // pairing between them is enforced.
            get { return benchmarkSecurityIdSource_; }
        }
        public bool HasYieldType { get { return hasYieldType; } }
        public global::galrotor.order.enums.YieldType YieldType
        {
            get { return yieldType_; }
        }
        public bool HasYieldCalcDate { get { return hasYieldCalcDate; } }
        [global::System.CLSCompliant(false)]
        public ulong YieldCalcDate
        {
            // YieldCalcDate and YieldRedemptionDate are raw ulong values, returned without
            // conversion or ordering checks.
            get { return yieldCalcDate_; }
        }
        public bool HasYieldRedemptionDate { get { return hasYieldRedemptionDate; } }
        [global::System.CLSCompliant(false)]
        public ulong YieldRedemptionDate
        {
            get { return yieldRedemptionDate_; }
        }
        public bool HasYieldRedemptionPrice { get { return hasYieldRedemptionPrice; } }
        public double YieldRedemptionPrice
        {
            get { return yieldRedemptionPrice_; }
        }
        public bool HasYieldRedemptionPriceType { get { return hasYieldRedemptionPriceType; } }
        public int YieldRedemptionPriceType
        {
            // Another int-typed price type, mirroring BenchmarkPriceType; values are returned
            // without mapping to an enum.
            get { return yieldRedemptionPriceType_; }
        }
        public bool HasCurrency { get { return hasCurrency; } }
        public global::galrotor.order.enums.CurrencyCode Currency
        {
            // Currency uses the same CurrencyCode enum as the other currency fields.
            get { return currency_; }
        }
        public bool HasComplianceId { get { return hasComplianceId; } }
        public string ComplianceId
        {
            get { return complianceId_; }
        }
        public bool HasSolicitedFlag { get { return hasSolicitedFlag; } }
        public global::galrotor.order.enums.SolicitedFlag SolicitedFlag
        {
            get { return solicitedFlag_; }
        }
        public bool HasIoiid { get { return hasIoiid; } }
        public string Ioiid
        {
            // Ioiid and QuoteId are independent string fields; either can be set without the
            // other.
            get { return ioiid_; }
        }
        public bool HasQuoteId { get { return hasQuoteId; } }
        public string QuoteId
        {
            get { return quoteId_; }
        }
        public bool HasTimeInForce { get { return hasTimeInForce; } }
        public global::galrotor.order.enums.TimeInForce TimeInForce
        {
            get { return timeInForce_; }
        }
        public bool HasEffectiveTime { get { return hasEffectiveTime; } }
        [global::System.CLSCompliant(false)]
        public ulong EffectiveTime
        {
            // EffectiveTime, ExpireDate and ExpireTime are three separately flagged ulong values;
            // no relation between them is checked here.
            get { return effectiveTime_; }
        }
        public bool HasExpireDate { get { return hasExpireDate; } }
        [global::System.CLSCompliant(false)]
        public ulong ExpireDate
        {
            get { return expireDate_; }
        }
        public bool HasExpireTime { get { return hasExpireTime; } }
        [global::System.CLSCompliant(false)]
        public ulong ExpireTime
        {
            get { return expireTime_; }
        }
        public bool HasGtBookingInst { get { return hasGtBookingInst; } }
        public global::galrotor.order.enums.GTBookingInst GtBookingInst
        {
            get { return gtBookingInst_; }
        }
        public bool HasCommission { get { return hasCommission; } }
        public double Commission
        {
            // Commission, CommType and CommCurrency are read independently, so a commission amount
            // may be present without its type or currency.
            get { return commission_; }
        }
        public bool HasCommType { get { return hasCommType; } }
        public global::galrotor.order.enums.CommType CommType
        {
            get { return commType_; }
        }
        public bool HasCommCurrency { get { return hasCommCurrency; } }
        public global::galrotor.order.enums.CurrencyCode CommCurrency
        {
            // CommCurrency has its own flag and value, separate from Currency and SettlCurrency.
            get { return commCurrency_; }
        }
        public bool HasFundRenewWaiv { get { return hasFundRenewWaiv; } }
        public global::galrotor.order.enums.FundRenewWaiv FundRenewWaiv
        {
            get { return fundRenewWaiv_; }
        }
        public bool HasOrderCapacity { get { return hasOrderCapacity; } }
        public global::galrotor.order.enums.OrderCapacity OrderCapacity
        {
            get { return orderCapacity_; }
        }
        public bool HasCustOrderCapacity { get { return hasCustOrderCapacity; } }
        public global::galrotor.order.enums.CustOrderCapacity CustOrderCapacity
        {
            get { return custOrderCapacity_; }
        }
        public bool HasForexReq { get { return hasForexReq; } }
        public global::galrotor.order.enums.ForexReq ForexReq
        {
            get { return forexReq_; }
        }
        public bool HasSettlCurrency { get { return hasSettlCurrency; } }
        public global::galrotor.order.enums.CurrencyCode SettlCurrency
        {
            // SettlCurrency is one of four CurrencyCode fields, each with its own presence flag.
            get { return settlCurrency_; }
        }
        public bool HasBookingType { get { return hasBookingType; } }
        public global::galrotor.order.enums.BookingType BookingType
        {
            get { return bookingType_; }
        }
        public bool HasText { get { return hasText; } }
        public string Text
        {
            // Plain text and EncodedText below are stored separately; neither getter derives one
            // from the other.
            get { return text_; }
        }
        public bool HasEncodedTextLen { get { return hasEncodedTextLen; } }
        [global::System.CLSCompliant(false)]
        public uint EncodedTextLen
        {
            // The length and EncodedText have separate flags, and no check against the byte count
            // is made here.
            get { return encodedTextLen_; }
        }
        public bool HasEncodedText { get { return hasEncodedText; } }
        public pb::ByteString EncodedText
        {
            // Returned as a ByteString, the protocol buffer library's byte sequence type, rather
            // than as text, so no character decoding happens in this accessor.
            get { return encodedText_; }
        }
        public bool HasSettlDate2 { get { return hasSettlDate2; } }
        [global::System.CLSCompliant(false)]
        public ulong SettlDate2
        {
            // SettlDate2, OrderQty2 and Price2 are separate fields with their own flags, not
            // aliases of the unsuffixed fields.
            get { return settlDate2_; }
        }
        public bool HasOrderQty2 { get { return hasOrderQty2; } }
        public double OrderQty2
        {
            get { return orderQty2_; }
        }
        public bool HasPrice2 { get { return hasPrice2; } }
        public double Price2
        {
            get { return price2_; }
        }
        public bool HasPositionEffect { get { return hasPositionEffect; } }
        public global::galrotor.order.enums.PositionEffect PositionEffect
        {
            get { return positionEffect_; }
        }
        public bool HasCoveredOrUncovered { get { return hasCoveredOrUncovered; } }
        public global::galrotor.order.enums.CoveredOrUncovered CoveredOrUncovered
        {
            get { return coveredOrUncovered_; }
        }
        public bool HasMaxShow { get { return hasMaxShow; } }
        public double MaxShow
        {
            // Returned as stored; no comparison with OrderQty or any display field is done here.
            get { return maxShow_; }
        }
        public bool HasPegOffsetValue { get { return hasPegOffsetValue; } }
        public double PegOffsetValue
        {
            // The peg fields that follow are each flagged separately, so any subset of offset,
            // move, limit, round, scope and price type may be present.
            get { return pegOffsetValue_; }
        }
        public bool HasPegMoveType { get { return hasPegMoveType; } }
        public global::galrotor.order.enums.PegMoveType PegMoveType
        {
            get { return pegMoveType_; }
        }
        public bool HasPegOffsetType { get { return hasPegOffsetType; } }
        public global::galrotor.order.enums.PegOffsetType PegOffsetType
        {
            get { return pegOffsetType_; }
        }
        public bool HasPegLimitType { get { return hasPegLimitType; } }
        public global::galrotor.order.enums.PegLimitType PegLimitType
        {
            get { return pegLimitType_; }
        }
        public bool HasPegRoundDirection { get { return hasPegRoundDirection; } }
        public global::galrotor.order.enums.PegRoundDirection PegRoundDirection
        {
            get { return pegRoundDirection_; }
        }
        public bool HasPegScope { get { return hasPegScope; } }
        public global::galrotor.order.enums.PegScope PegScope
        {
            get { return pegScope_; }
        }
        public bool HasPegPriceType { get { return hasPegPriceType; } }
        public global::galrotor.order.enums.PegPriceType PegPriceType
        {
            get { return pegPriceType_; }
        }
        public bool HasPegSecurityIdSource { get { return hasPegSecurityIdSource; } }
        public string PegSecurityIdSource
        {
            // The peg security source, id, symbol and description are all plain strings read
            // independently of one another.
            get { return pegSecurityIdSource_; }
        }
        public bool HasPegSecurityId { get { return hasPegSecurityId; } }
        public string PegSecurityId
        {
            get { return pegSecurityId_; }
        }
        public bool HasPegSymbol { get { return hasPegSymbol; } }
        public string PegSymbol
        {
            get { return pegSymbol_; }
        }
        public bool HasPegSecurityDesc { get { return hasPegSecurityDesc; } }
        public string PegSecurityDesc
        {
            get { return pegSecurityDesc_; }
        }
        public bool HasDiscretionInst { get { return hasDiscretionInst; } }
        public global::galrotor.order.enums.DiscretionInst DiscretionInst
        {
            // The discretion group mirrors the peg group in layout, one flag and one value per
            // field, with no cross-field checks.
            get { return discretionInst_; }
        }
        public bool HasDiscretionOffsetValue { get { return hasDiscretionOffsetValue; } }
        public double DiscretionOffsetValue
        {
            // A double offset returned as stored; its meaning depends on DiscretionOffsetType,
            // which this getter does not consult.
            get { return discretionOffsetValue_; }
        }
        public bool HasDiscretionMoveType { get { return hasDiscretionMoveType; } }
        public global::galrotor.order.enums.DiscretionMoveType DiscretionMoveType
        {
            get { return discretionMoveType_; }
        }
        public bool HasDiscretionOffsetType { get { return hasDiscretionOffsetType; } }
        public global::galrotor.order.enums.DiscretionOffsetType DiscretionOffsetType
        {
            get { return discretionOffsetType_; }
        }
        public bool HasDiscretionLimitType { get { return hasDiscretionLimitType; } }
        public global::galrotor.order.enums.DiscretionLimitType DiscretionLimitType
        {
            get { return discretionLimitType_; }
        }
        public bool HasDiscretionRoundDirection { get { return hasDiscretionRoundDirection; } }
        public global::galrotor.order.enums.DiscretionRoundDirection DiscretionRoundDirection
        {
            get { return discretionRoundDirection_; }
        }
        public bool HasDiscretionScope { get { return hasDiscretionScope; } }
        public global::galrotor.order.enums.DiscretionScope DiscretionScope
        {
            get { return discretionScope_; }
        }
        public bool HasTargetStrategy { get { return hasTargetStrategy; } }
        public global::galrotor.order.enums.TargetStrategy TargetStrategy
        {
            // TargetStrategy is an enum, while its parameters below are a plain string passed
            // through unparsed.
            get { return targetStrategy_; }
        }
        public bool HasTargetStrategyParameters { get { return hasTargetStrategyParameters; } }
        public string TargetStrategyParameters
        {
            get { return targetStrategyParameters_; }
        }
        public bool HasDesignation { get { return hasDesignation; } }
        public string Designation
        {
            get { return designation_; }
        }
        public scg::IList<global::galrotor.order.StrategyParametersGrp> StrategyParametersGrpList
        {
            // Strategy parameter entries form a repeated group read through the usual list, count
            // and index triple.
            get { return strategyParametersGrp_; }
        }
        public int StrategyParametersGrpCount
        {
            get { return strategyParametersGrp_.Count; }
        }
        public global::galrotor.order.StrategyParametersGrp GetStrategyParametersGrp(int index)
        {
            // Indexes run from 0 to StrategyParametersGrpCount minus 1, bounds checked only by the
            // list.
            return strategyParametersGrp_[index];
        }
        public bool HasMatchIncrement { get { return hasMatchIncrement; } }
        public double MatchIncrement
        {
            get { return matchIncrement_; }
        }
        public bool HasMaxPriceLevels { get { return hasMaxPriceLevels; } }
        public int MaxPriceLevels
        {
            // An int field with its own flag; zero cannot be told from unset without
            // HasMaxPriceLevels.
            get { return maxPriceLevels_; }
        }
        public bool HasSecondaryDisplayQty { get { return hasSecondaryDisplayQty; } }
        public double SecondaryDisplayQty
        {
            get { return secondaryDisplayQty_; }
        }
        public bool HasDisplayWhen { get { return hasDisplayWhen; } }
        public global::galrotor.order.enums.DisplayWhen DisplayWhen
        {
            get { return displayWhen_; }
        }
        public bool HasDisplayMethod { get { return hasDisplayMethod; } }
        public global::galrotor.order.enums.DisplayMethod DisplayMethod
        {
            get { return displayMethod_; }
        }
        public bool HasDisplayLowQty { get { return hasDisplayLowQty; } }
        public double DisplayLowQty
        {
            // DisplayLowQty and DisplayHighQty are independent doubles; this class does not check
            // that low is at most high.
            get { return displayLowQty_; }
        }
        public bool HasDisplayHighQty { get { return hasDisplayHighQty; } }
        public double DisplayHighQty
        {
            get { return displayHighQty_; }
        }
        public bool HasDisplayMinIncr { get { return hasDisplayMinIncr; } }
        public double DisplayMinIncr
        {
            get { return displayMinIncr_; }
        }
        public bool HasRefreshQty { get { return hasRefreshQty; } }
        public double RefreshQty
        {
            // RefreshQty and DisplayQty are read separately and not derived from each other here.
            get { return refreshQty_; }
        }
        public bool HasDisplayQty { get { return hasDisplayQty; } }
        public double DisplayQty
        {
            get { return displayQty_; }
        }
        public bool HasPriceProtectionScope { get { return hasPriceProtectionScope; } }
        public global::galrotor.order.enums.PriceProtectionScope PriceProtectionScope
        {
            get { return priceProtectionScope_; }
        }
        public bool HasTriggerType { get { return hasTriggerType; } }
        public global::galrotor.order.enums.TriggerType TriggerType
        {
            // The trigger fields that follow are each flagged and stored independently, so any
            // combination may be present.
            get { return triggerType_; }
        }
        public bool HasTriggerAction { get { return hasTriggerAction; } }
        public global::galrotor.order.enums.TriggerAction TriggerAction
        {
            get { return triggerAction_; }
        }
        public bool HasTriggerPrice { get { return hasTriggerPrice; } }
        public double TriggerPrice
        {
            // TriggerPrice is returned as stored; TriggerPriceType and TriggerPriceDirection are
            // separate fields this getter does not consult.
            get { return triggerPrice_; }
        }
        public bool HasTriggerSymbol { get { return hasTriggerSymbol; } }
        public string TriggerSymbol
        {
            get { return triggerSymbol_; }
        }
        public bool HasTriggerSecurityId { get { return hasTriggerSecurityId; } }
        public string TriggerSecurityId
        {
            get { return triggerSecurityId_; }
        }
        public bool HasTriggerSecurityIdSource { get { return hasTriggerSecurityIdSource; } }
        public string TriggerSecurityIdSource
        {
            // The trigger security id, source, symbol and description are plain strings with no
            // pairing enforced between them.
            get { return triggerSecurityIdSource_; }
        }
        public bool HasTriggerSecurityDesc { get { return hasTriggerSecurityDesc; } }
        public string TriggerSecurityDesc
        {
            get { return triggerSecurityDesc_; }
        }
        public bool HasTriggerPriceType { get { return hasTriggerPriceType; } }
        public global::galrotor.order.enums.TriggerPriceType TriggerPriceType
        {
            get { return triggerPriceType_; }
        }
        public bool HasTriggerPriceTypeScope { get { return hasTriggerPriceTypeScope; } }
        public global::galrotor.order.enums.TriggerPriceTypeScope TriggerPriceTypeScope
        {
            get { return triggerPriceTypeScope_; }
        }
        public bool HasTriggerPriceDirection { get { return hasTriggerPriceDirection; } }
        public global::galrotor.order.enums.TriggerPriceDirection TriggerPriceDirection
        {
            get { return triggerPriceDirection_; }
        }
        public bool HasTriggerNewPrice { get { return hasTriggerNewPrice; } }
        public double TriggerNewPrice
        {
            // TriggerNewPrice and TriggerNewQty are separate doubles gated by their own flags.
            get { return triggerNewPrice_; }
        }
        public bool HasTriggerOrderType { get { return hasTriggerOrderType; } }
        public global::galrotor.order.enums.TriggerOrderType TriggerOrderType
        {
            get { return triggerOrderType_; }
        }
        public bool HasTriggerNewQty { get { return hasTriggerNewQty; } }
        public double TriggerNewQty
        {
            get { return triggerNewQty_; }
        }
        public bool HasTriggerTradingSessionId { get { return hasTriggerTradingSessionId; } }
        public string TriggerTradingSessionId
        {
            // Session id and sub-id are independent strings; either may be set without the other.
            get { return triggerTradingSessionId_; }
        }
        public bool HasTriggerTradingSessionSubId { get { return hasTriggerTradingSessionSubId; } }
        public string TriggerTradingSessionSubId
        {
            get { return triggerTradingSessionSubId_; }
        }
        public bool HasRefOrderId { get { return hasRefOrderId; } }
        public string RefOrderId
        {
            get { return refOrderId_; }
        }
        public bool HasRefOrderIdSource { get { return hasRefOrderIdSource; } }
        public global::galrotor.order.enums.RefOrderIDSource RefOrderIdSource
        {
            // RefOrderId is a string while its source is an enum, and the two have separate
            // presence flags.
            get { return refOrderIdSource_; }
        }
        public bool HasPreTradeAnonymity { get { return hasPreTradeAnonymity; } }
        public bool PreTradeAnonymity
        {
            // Three-state like the other bool fields: check HasPreTradeAnonymity before treating
            // false as explicit.
            get { return preTradeAnonymity_; }
        }
        public bool HasExDestinationIdSource { get { return hasExDestinationIdSource; } }
        public global::galrotor.order.enums.ExDestinationIDSource ExDestinationIdSource
        {
            // ExDestinationIdSource is an enum, returned as stored with its own presence flag.
            get { return exDestinationIdSource_; }
        }
        public override bool IsInitialized
        {
            get
            {
                // Returns true without looking at any presence flag or nested group, so every
                // instance of this message reports itself as initialized whatever it contains.
                return true;
            }
        }
    }
}
