/*
 * Merges one ListOrdGrp message into the builder that is being filled in, one field at a time, and
 * also supports a stream-based merge. Each singular field is copied only when the source has its
 * presence flag set, so values from the source overwrite values in the builder. Repeated groups
 * are appended to the builder's lists rather than replacing them. Unknown fields are merged last,
 * and both overloads return the same builder so calls can be chained. The builder's working
 * message is prepared before anything is written into it.
 */
using pb = global::Google.ProtocolBuffers;
using pbc = global::Google.ProtocolBuffers.Collections;
using pbd = global::Google.ProtocolBuffers.Descriptors;
using scg = global::System.Collections.Generic;
#pragma warning disable 1591, 0612, 3021
namespace galrotor.order {
  #region Messages
  public sealed partial class ListOrdGrp : pb::GeneratedMessage<ListOrdGrp, ListOrdGrp.Builder> {
    public sealed partial class Builder : pb::GeneratedBuilder<ListOrdGrp, Builder> {
      /// <summary>
      /// Applies "last writer wins" to singular fields and "concatenate" to repeated fields.
      /// Merging A and then B into a builder gives B's value for every field that B sets and A's
      /// value for every field that only A sets. Repeated lists end up holding A's entries followed
      /// by B's entries. The builder is changed in place and returned.
      /// </summary>
      public override Builder MergeFrom(ListOrdGrp other) {
        // A source that is the default instance exits early, before PrepareBuilder, so the
        // builder's state is left exactly as it was. Any other message, including an empty one
        // that is not the default instance, goes through the full field-by-field pass below.
        if (other == global::galrotor.order.ListOrdGrp.DefaultInstance) return this;
        // Has to run before any write below. The repeated-group merges write straight into
        // result's list fields instead of going through a property setter, so result must already
        // be in a state that can be changed when those writes happen.
        PrepareBuilder();
        // Pattern for every singular field: copy only when the source has the field present.
        // Example: the builder holds ClOrdId "A". A source without ClOrdId leaves "A" in place,
        // and a source with ClOrdId "B" replaces it with "B". A field that is present is copied
        // even when its value equals the type's default.
        if (other.HasClOrdId) {
          ClOrdId = other.ClOrdId;
        }
        if (other.HasSecondaryClOrdId) {
          SecondaryClOrdId = other.SecondaryClOrdId;
        }
        // ListSeqNo is taken from the source as a plain value. Nothing here checks it against the
        // sequence numbers already held by the builder or reorders anything around it.
        if (other.HasListSeqNo) {
          ListSeqNo = other.ListSeqNo;
        }
        if (other.HasClOrdLinkId) {
          ClOrdLinkId = other.ClOrdLinkId;
        }
        if (other.HasSettlInstMode) {
          SettlInstMode = other.SettlInstMode;
        }
        // Repeated group: the source's entries are added after the builder's existing entries.
        // Example: the builder has 2 parties and the source has 3, so the builder ends with 5, its
        // original 2 first. The Count check skips the Add call when the source list is empty, and
        // no removal ever happens here.
        if (other.parties_.Count != 0) {
          result.parties_.Add(other.parties_);
        }
        if (other.HasTradeOriginationDate) {
          TradeOriginationDate = other.TradeOriginationDate;
        }
        if (other.HasTradeDate) {
          TradeDate = other.TradeDate;
        }
        if (other.HasAccount) {
          Account = other.Account;
        }
        if (other.HasAcctIdSource) {
          AcctIdSource = other.AcctIdSource;
        }
        if (other.HasAccountType) {
          AccountType = other.AccountType;
        }
        // DayBookingInst, BookingUnit, AllocId and PreallocMethod are copied one at a time. A
        // source that sets only some of them leaves the builder with a mix of values from earlier
        // merges and from this one.
        if (other.HasDayBookingInst) {
          DayBookingInst = other.DayBookingInst;
        }
        if (other.HasBookingUnit) {
          BookingUnit = other.BookingUnit;
        }
        if (other.HasAllocId) {
          AllocId = other.AllocId;
        }
        if (other.HasPreallocMethod) {
          PreallocMethod = other.PreallocMethod;
        }
        // Pre-allocation entries are appended the same way as parties, with the builder's entries
        // first. If the same entry appears in both messages, both copies are kept.
        if (other.preAllocGrp_.Count != 0) {
          result.preAllocGrp_.Add(other.preAllocGrp_);
        }
        if (other.HasSettlType) {
          SettlType = other.SettlType;
        }
        if (other.HasSettlDate) {
          SettlDate = other.SettlDate;
        }
        if (other.HasCashMargin) {
          CashMargin = other.CashMargin;
        }
        if (other.HasClearingFeeIndicator) {
          ClearingFeeIndicator = other.ClearingFeeIndicator;
        }
        if (other.HasHandlInst) {
          HandlInst = other.HandlInst;
        }
        // MinQty and MaxFloor are copied as separate fields. Nothing checks one against the other
        // or against OrderQty, so the merged builder can hold any combination the sources supply.
        if (other.HasMinQty) {
          MinQty = other.MinQty;
        }
        if (other.HasMaxFloor) {
          MaxFloor = other.MaxFloor;
        }
        if (other.HasExDestination) {
          ExDestination = other.ExDestination;
        }
        // Trading-session entries are appended, not replaced. Merging the same message twice
        // doubles this list.
        if (other.trdgSesGrp_.Count != 0) {
          result.trdgSesGrp_.Add(other.trdgSesGrp_);
        }
        if (other.HasProcessCode) {
          ProcessCode = other.ProcessCode;
        }
        if (other.HasSymbol) {
          Symbol = other.Symbol;
        }
        if (other.HasSymbolSfx) {
          SymbolSfx = other.SymbolSfx;
        }
        if (other.HasSecurityId) {
          SecurityId = other.SecurityId;
        }
        if (other.HasSecurityIdSource) {
          SecurityIdSource = other.SecurityIdSource;
        }
        // Alternate security IDs from the source are added after the builder's own. Replacing the
        // whole list requires clearing it before this merge is called.
        if (other.secAltIdGrp_.Count != 0) {
          result.secAltIdGrp_.Add(other.secAltIdGrp_);
        }
        if (other.HasProduct) {
          Product = other.Product;
        }
        if (other.HasCfiCode) {
          CfiCode = other.CfiCode;
        }
        if (other.HasSecurityType) {
          SecurityType = other.SecurityType;
        }
        if (other.HasSecuritySubType) {
          SecuritySubType = other.SecuritySubType;
        }
        if (other.HasMaturityMonthYear) {
          MaturityMonthYear = other.MaturityMonthYear;
        }
        if (other.HasMaturityDate) {
          MaturityDate = other.MaturityDate;
        }
        if (other.HasCouponPaymentDate) {
          CouponPaymentDate = other.CouponPaymentDate;
        }
        if (other.HasIssueDate) {
          IssueDate = other.IssueDate;
        }
        if (other.HasRepoCollateralSecurityType) {
          RepoCollateralSecurityType = other.RepoCollateralSecurityType;
        }
        if (other.HasRepurchaseTerm) {
          RepurchaseTerm = other.RepurchaseTerm;
        }
        if (other.HasFactor) {
          Factor = other.Factor;
        }
        if (other.HasCreditRating) {
          CreditRating = other.CreditRating;
        }
        if (other.HasInstrRegistry) {
          InstrRegistry = other.InstrRegistry;
        }
        if (other.HasCountryOfIssue) {
          CountryOfIssue = other.CountryOfIssue;
        }
        if (other.HasStateOrProvinceOfIssue) {
          StateOrProvinceOfIssue = other.StateOrProvinceOfIssue;
        }
        if (other.HasLocaleOfIssue) {
          LocaleOfIssue = other.LocaleOfIssue;
        }
        if (other.HasRedemptionDate) {
          RedemptionDate = other.RedemptionDate;
        }
        if (other.HasStrikePrice) {
          StrikePrice = other.StrikePrice;
        }
        if (other.HasStrikeCurrency) {
          StrikeCurrency = other.StrikeCurrency;
        }
        if (other.HasOptAttribute) {
          OptAttribute = other.OptAttribute;
        }
        if (other.HasContractMultiplier) {
          ContractMultiplier = other.ContractMultiplier;
        }
        if (other.HasSecurityExchange) {
          SecurityExchange = other.SecurityExchange;
        }
        if (other.HasIssuer) {
          Issuer = other.Issuer;
        }
        // The length field and the encoded bytes are merged separately, and the length is never
        // recalculated here. If the source sets EncodedIssuer but not EncodedIssuerLen, the
        // builder keeps its earlier length next to the new bytes.
        if (other.HasEncodedIssuerLen) {
          EncodedIssuerLen = other.EncodedIssuerLen;
        }
        if (other.HasEncodedIssuer) {
          EncodedIssuer = other.EncodedIssuer;
        }
        if (other.HasSecurityDesc) {
          SecurityDesc = other.SecurityDesc;
        }
        // Same independent length-and-data handling as for the issuer: EncodedSecurityDescLen and
        // EncodedSecurityDesc are each copied only when the source has that field present.
        if (other.HasEncodedSecurityDescLen) {
          EncodedSecurityDescLen = other.EncodedSecurityDescLen;
        }
        if (other.HasEncodedSecurityDesc) {
          EncodedSecurityDesc = other.EncodedSecurityDesc;
        }
        if (other.HasPool) {
          Pool = other.Pool;
        }
        if (other.HasContractSettlMonth) {
          ContractSettlMonth = other.ContractSettlMonth;
        }
        if (other.HasCpProgram) {
          CpProgram = other.CpProgram;
        }
        if (other.HasCpRegType) {
          CpRegType = other.CpRegType;
        }
        // Event-group entries are appended after the builder's existing ones.
        if (other.evntGrp_.Count != 0) {
          result.evntGrp_.Add(other.evntGrp_);
        }
        if (other.HasDatedDate) {
          DatedDate = other.DatedDate;
        }
        if (other.HasInterestAccrualDate) {
          InterestAccrualDate = other.InterestAccrualDate;
        }
        if (other.HasSecurityStatus) {
          SecurityStatus = other.SecurityStatus;
        }
        if (other.HasSettleOnOpenFlag) {
          SettleOnOpenFlag = other.SettleOnOpenFlag;
        }
        if (other.HasInstrmtAssignmentMethod) {
          InstrmtAssignmentMethod = other.InstrmtAssignmentMethod;
        }
        if (other.HasStrikeMultiplier) {
          StrikeMultiplier = other.StrikeMultiplier;
        }
        if (other.HasStrikeValue) {
          StrikeValue = other.StrikeValue;
        }
        if (other.HasMinPriceIncrement) {
          MinPriceIncrement = other.MinPriceIncrement;
        }
        if (other.HasPositionLimit) {
          PositionLimit = other.PositionLimit;
        }
        if (other.HasNtPositionLimit) {
          NtPositionLimit = other.NtPositionLimit;
        }
        // Instrument-party entries are appended, with the builder's existing entries first.
        if (other.instrumentParties_.Count != 0) {
          result.instrumentParties_.Add(other.instrumentParties_);
        }
        if (other.HasUnitOfMeasure) {
          UnitOfMeasure = other.UnitOfMeasure;
        }
        if (other.HasTimeUnit) {
          TimeUnit = other.TimeUnit;
        }
        if (other.HasMaturityTime) {
          MaturityTime = other.MaturityTime;
        }
        if (other.HasSecurityGroup) {
          SecurityGroup = other.SecurityGroup;
        }
        if (other.HasMinPriceIncrementAmount) {
          MinPriceIncrementAmount = other.MinPriceIncrementAmount;
        }
        if (other.HasUnitOfMeasureQty) {
          UnitOfMeasureQty = other.UnitOfMeasureQty;
        }
        // SecurityXmlLen, SecurityXml and SecurityXmlSchema are three independent presence checks.
        // After a merge, the length may come from a different source message than the XML text it
        // describes.
        if (other.HasSecurityXmlLen) {
          SecurityXmlLen = other.SecurityXmlLen;
        }
        if (other.HasSecurityXml) {
          SecurityXml = other.SecurityXml;
        }
        if (other.HasSecurityXmlSchema) {
          SecurityXmlSchema = other.SecurityXmlSchema;
        }
        if (other.HasProductComplex) {
          ProductComplex = other.ProductComplex;
        }
        if (other.HasPriceUnitOfMeasure) {
          PriceUnitOfMeasure = other.PriceUnitOfMeasure;
        }
        if (other.HasPriceUnitOfMeasureQty) {
          PriceUnitOfMeasureQty = other.PriceUnitOfMeasureQty;
        }
        if (other.HasSettlMethod) {
          SettlMethod = other.SettlMethod;
        }
        if (other.HasExerciseStyle) {
          ExerciseStyle = other.ExerciseStyle;
        }
        if (other.HasOptPayoutAmount) {
          OptPayoutAmount = other.OptPayoutAmount;
        }
        if (other.HasPriceQuoteMethod) {
          PriceQuoteMethod = other.PriceQuoteMethod;
        }
        if (other.HasListMethod) {
          ListMethod = other.ListMethod;
        }
        if (other.HasCapPrice) {
          CapPrice = other.CapPrice;
        }
        if (other.HasFloorPrice) {
          FloorPrice = other.FloorPrice;
        }
        if (other.HasPutOrCall) {
          PutOrCall = other.PutOrCall;
        }
        if (other.HasFlexibleIndicator) {
          FlexibleIndicator = other.FlexibleIndicator;
        }
        if (other.HasFlexProductEligibilityIndicator) {
          FlexProductEligibilityIndicator = other.FlexProductEligibilityIndicator;
        }
        if (other.HasValuationMethod) {
          ValuationMethod = other.ValuationMethod;
        }
        if (other.HasContractMultiplierUnit) {
          ContractMultiplierUnit = other.ContractMultiplierUnit;
        }
        if (other.HasFlowScheduleType) {
          FlowScheduleType = other.FlowScheduleType;
        }
        if (other.HasRestructuringType) {
          RestructuringType = other.RestructuringType;
        }
        if (other.HasSeniority) {
          Seniority = other.Seniority;
        }
        if (other.HasStrikePriceDeterminationMethod) {
          StrikePriceDeterminationMethod = other.StrikePriceDeterminationMethod;
        }
        if (other.HasStrikePriceBoundaryMethod) {
          StrikePriceBoundaryMethod = other.StrikePriceBoundaryMethod;
        }
        if (other.HasUnderlyingPriceDeterminationMethod) {
          UnderlyingPriceDeterminationMethod = other.UnderlyingPriceDeterminationMethod;
        }
        if (other.HasOptPayoutType) {
          OptPayoutType = other.OptPayoutType;
        }
        // Complex events and underlying-instrument groups are both concatenated. Each keeps its
        // original order, with the builder's entries first and the source's after.
        if (other.complexEvents_.Count != 0) {
          result.complexEvents_.Add(other.complexEvents_);
        }
        if (other.undInstrmtGrp_.Count != 0) {
          result.undInstrmtGrp_.Add(other.undInstrmtGrp_);
        }
        if (other.HasPrevClosePx) {
          PrevClosePx = other.PrevClosePx;
        }
        if (other.HasSide) {
          Side = other.Side;
        }
        if (other.HasSideValueInd) {
          SideValueInd = other.SideValueInd;
        }
        if (other.HasLocateReqd) {
          LocateReqd = other.LocateReqd;
        }
        // TransactTime is copied like any other singular field. The later merge wins even if its
        // timestamp is earlier than the one already in the builder.
        if (other.HasTransactTime) {
          TransactTime = other.TransactTime;
        }
        // Stipulation entries from the source are appended to the builder's list and are never
        // deduplicated.
        if (other.stipulations_.Count != 0) {
          result.stipulations_.Add(other.stipulations_);
        }
        if (other.HasQtyType) {
          QtyType = other.QtyType;
        }
        // OrderQty and CashOrderQty are merged separately. A builder that gets OrderQty from one
        // source and CashOrderQty from another holds both afterwards.
        if (other.HasOrderQty) {
          OrderQty = other.OrderQty;
        }
        if (other.HasCashOrderQty) {
          CashOrderQty = other.CashOrderQty;
        }
        if (other.HasRoundingDirection) {
          RoundingDirection = other.RoundingDirection;
        }
        if (other.HasRoundingModulus) {
          RoundingModulus = other.RoundingModulus;
        }
        if (other.HasOrdType) {
          OrdType = other.OrdType;
        }
        if (other.HasPriceType) {
          PriceType = other.PriceType;
        }
        // Price, StopPx and Spread each overwrite only when present in the source. A source that
        // carries only Price leaves an earlier StopPx in place.
        if (other.HasPrice) {
          Price = other.Price;
        }
        if (other.HasStopPx) {
          StopPx = other.StopPx;
        }
        if (other.HasSpread) {
          Spread = other.Spread;
        }
        if (other.HasBenchmarkCurveCurrency) {
          BenchmarkCurveCurrency = other.BenchmarkCurveCurrency;
        }
        if (other.HasBenchmarkCurveName) {
          BenchmarkCurveName = other.BenchmarkCurveName;
        }
        if (other.HasBenchmarkCurvePoint) {
          BenchmarkCurvePoint = other.BenchmarkCurvePoint;
        }
        if (other.HasBenchmarkPrice) {
          BenchmarkPrice = other.BenchmarkPrice;
        }
        if (other.HasBenchmarkPriceType) {
          BenchmarkPriceType = other.BenchmarkPriceType;
        }
        if (other.HasBenchmarkSecurityId) {
          BenchmarkSecurityId = other.BenchmarkSecurityId;
        }
        if (other.HasBenchmarkSecurityIdSource) {
          BenchmarkSecurityIdSource = other.BenchmarkSecurityIdSource;
        }
        if (other.HasYieldType) {
          YieldType = other.YieldType;
        }
        if (other.HasYieldCalcDate) {
          YieldCalcDate = other.YieldCalcDate;
        }
        if (other.HasYieldRedemptionDate) {
          YieldRedemptionDate = other.YieldRedemptionDate;
        }
        if (other.HasYieldRedemptionPrice) {
          YieldRedemptionPrice = other.YieldRedemptionPrice;
        }
        if (other.HasYieldRedemptionPriceType) {
          YieldRedemptionPriceType = other.YieldRedemptionPriceType;
        }
        if (other.HasCurrency) {
          Currency = other.Currency;
        }
        if (other.HasComplianceId) {
          ComplianceId = other.ComplianceId;
        }
        if (other.HasSolicitedFlag) {
          SolicitedFlag = other.SolicitedFlag;
        }
        if (other.HasIoiid) {
          Ioiid = other.Ioiid;
        }
        if (other.HasQuoteId) {
          QuoteId = other.QuoteId;
        }
        if (other.HasTimeInForce) {
          TimeInForce = other.TimeInForce;
        }
        if (other.HasEffectiveTime) {
          EffectiveTime = other.EffectiveTime;
        }
        if (other.HasExpireDate) {
          ExpireDate = other.ExpireDate;
        }
        if (other.HasExpireTime) {
          ExpireTime = other.ExpireTime;
        }
        if (other.HasGtBookingInst) {
          GtBookingInst = other.GtBookingInst;
        }
        if (other.HasCommission) {
          Commission = other.Commission;
        }
        if (other.HasCommType) {
          CommType = other.CommType;
        }
        if (other.HasCommCurrency) {
          CommCurrency = other.CommCurrency;
        }
        if (other.HasFundRenewWaiv) {
          FundRenewWaiv = other.FundRenewWaiv;
        }
        if (other.HasOrderCapacity) {
          OrderCapacity = other.OrderCapacity;
        }
        if (other.HasCustOrderCapacity) {
          CustOrderCapacity = other.CustOrderCapacity;
        }
        if (other.HasForexReq) {
          ForexReq = other.ForexReq;
        }
        if (other.HasSettlCurrency) {
          SettlCurrency = other.SettlCurrency;
        }
        if (other.HasBookingType) {
          BookingType = other.BookingType;
        }
        if (other.HasText) {
          Text = other.Text;
        }
        // EncodedTextLen and EncodedText follow the same separate length-and-data rule as the
        // other encoded pairs, so the length is not derived from the merged bytes.
        if (other.HasEncodedTextLen) {
          EncodedTextLen = other.EncodedTextLen;
        }
        if (other.HasEncodedText) {
          EncodedText = other.EncodedText;
        }
        // SettlDate2, OrderQty2 and Price2 are each taken on their own presence flag, so a merge
        // can update one of them without touching the other two.
        if (other.HasSettlDate2) {
          SettlDate2 = other.SettlDate2;
        }
        if (other.HasOrderQty2) {
          OrderQty2 = other.OrderQty2;
        }
        if (other.HasPrice2) {
          Price2 = other.Price2;
        }
        if (other.HasPositionEffect) {
          PositionEffect = other.PositionEffect;
        }
        if (other.HasCoveredOrUncovered) {
          CoveredOrUncovered = other.CoveredOrUncovered;
        }
        if (other.HasMaxShow) {
          MaxShow = other.MaxShow;
        }
        // Every peg parameter has its own presence check. Merging a source with only
        // PegOffsetValue keeps the builder's earlier PegMoveType, PegOffsetType, PegScope and the
        // other peg fields.
        if (other.HasPegOffsetValue) {
          PegOffsetValue = other.PegOffsetValue;
        }
        if (other.HasPegMoveType) {
          PegMoveType = other.PegMoveType;
        }
        if (other.HasPegOffsetType) {
          PegOffsetType = other.PegOffsetType;
        }
        if (other.HasPegLimitType) {
          PegLimitType = other.PegLimitType;
        }
        if (other.HasPegRoundDirection) {
          PegRoundDirection = other.PegRoundDirection;
        }
        if (other.HasPegScope) {
          PegScope = other.PegScope;
        }
        if (other.HasPegPriceType) {
          PegPriceType = other.PegPriceType;
        }
        if (other.HasPegSecurityIdSource) {
          PegSecurityIdSource = other.PegSecurityIdSource;
        }
        if (other.HasPegSecurityId) {
          PegSecurityId = other.PegSecurityId;
        }
        if (other.HasPegSymbol) {
          PegSymbol = other.PegSymbol;
        }
        if (other.HasPegSecurityDesc) {
          PegSecurityDesc = other.PegSecurityDesc;
        }
        // Discretion fields follow the same per-field rule as the peg fields. A partially filled
        // source changes only the discretion fields it actually sets.
        if (other.HasDiscretionInst) {
          DiscretionInst = other.DiscretionInst;
        }
        if (other.HasDiscretionOffsetValue) {
          DiscretionOffsetValue = other.DiscretionOffsetValue;
        }
        if (other.HasDiscretionMoveType) {
          DiscretionMoveType = other.DiscretionMoveType;
        }
        if (other.HasDiscretionOffsetType) {
          DiscretionOffsetType = other.DiscretionOffsetType;
        }
        if (other.HasDiscretionLimitType) {
          DiscretionLimitType = other.DiscretionLimitType;
        }
        if (other.HasDiscretionRoundDirection) {
          DiscretionRoundDirection = other.DiscretionRoundDirection;
        }
        if (other.HasDiscretionScope) {
          DiscretionScope = other.DiscretionScope;
        }
        if (other.HasTargetStrategy) {
          TargetStrategy = other.TargetStrategy;
        }
        if (other.HasTargetStrategyParameters) {
          TargetStrategyParameters = other.TargetStrategyParameters;
        }
        if (other.HasDesignation) {
          Designation = other.Designation;
        }
        // Strategy-parameter entries are appended to the builder's list.
        if (other.strategyParametersGrp_.Count != 0) {
          result.strategyParametersGrp_.Add(other.strategyParametersGrp_);
        }
        if (other.HasMatchIncrement) {
          MatchIncrement = other.MatchIncrement;
        }
        if (other.HasMaxPriceLevels) {
          MaxPriceLevels = other.MaxPriceLevels;
        }
        if (other.HasSecondaryDisplayQty) {
          SecondaryDisplayQty = other.SecondaryDisplayQty;
        }
        if (other.HasDisplayWhen) {
          DisplayWhen = other.DisplayWhen;
        }
        if (other.HasDisplayMethod) {
          DisplayMethod = other.DisplayMethod;
        }
        if (other.HasDisplayLowQty) {
          DisplayLowQty = other.DisplayLowQty;
        }
        if (other.HasDisplayHighQty) {
          DisplayHighQty = other.DisplayHighQty;
        }
        if (other.HasDisplayMinIncr) {
          DisplayMinIncr = other.DisplayMinIncr;
        }
        if (other.HasRefreshQty) {
          RefreshQty = other.RefreshQty;
        }
        // DisplayQty is merged separately from RefreshQty and the display range fields. The merge
        // does not keep these values consistent with each other.
        if (other.HasDisplayQty) {
          DisplayQty = other.DisplayQty;
        }
        if (other.HasPriceProtectionScope) {
          PriceProtectionScope = other.PriceProtectionScope;
        }
        if (other.HasTriggerType) {
          TriggerType = other.TriggerType;
        }
        if (other.HasTriggerAction) {
          TriggerAction = other.TriggerAction;
        }
        // TriggerPrice, TriggerNewPrice and TriggerNewQty are copied separately from TriggerType
        // and TriggerAction, so the trigger settings can end up coming from different sources.
        if (other.HasTriggerPrice) {
          TriggerPrice = other.TriggerPrice;
        }
        if (other.HasTriggerSymbol) {
          TriggerSymbol = other.TriggerSymbol;
        }
        if (other.HasTriggerSecurityId) {
          TriggerSecurityId = other.TriggerSecurityId;
        }
        if (other.HasTriggerSecurityIdSource) {
          TriggerSecurityIdSource = other.TriggerSecurityIdSource;
        }
        if (other.HasTriggerSecurityDesc) {
          TriggerSecurityDesc = other.TriggerSecurityDesc;
        }
        if (other.HasTriggerPriceType) {
          TriggerPriceType = other.TriggerPriceType;
        }
        if (other.HasTriggerPriceTypeScope) {
          TriggerPriceTypeScope = other.TriggerPriceTypeScope;
        }
        if (other.HasTriggerPriceDirection) {
          TriggerPriceDirection = other.TriggerPriceDirection;
        }
        if (other.HasTriggerNewPrice) {
          TriggerNewPrice = other.TriggerNewPrice;
        }
        if (other.HasTriggerOrderType) {
          TriggerOrderType = other.TriggerOrderType;
        }
        if (other.HasTriggerNewQty) {
          TriggerNewQty = other.TriggerNewQty;
        }
        if (other.HasTriggerTradingSessionId) {
          TriggerTradingSessionId = other.TriggerTradingSessionId;
        }
        if (other.HasTriggerTradingSessionSubId) {
          TriggerTradingSessionSubId = other.TriggerTradingSessionSubId;
        }
        if (other.HasRefOrderId) {
          RefOrderId = other.RefOrderId;
        }
        if (other.HasRefOrderIdSource) {
          RefOrderIdSource = other.RefOrderIdSource;
        }
        if (other.HasPreTradeAnonymity) {
          PreTradeAnonymity = other.PreTradeAnonymity;
        }
        if (other.HasExDestinationIdSource) {
          ExDestinationIdSource = other.ExDestinationIdSource;
        }
        // Runs after every known field has been merged, so fields the builder does not recognize
        // are kept and carried into later serialization alongside the known ones.
        this.MergeUnknownFields(other.UnknownFields);
        // Returns the same builder instance so calls such as MergeFrom(a).MergeFrom(b) can be
        // chained. The result is what merging a and then b gives.
        return this;
      }
      /// <summary>
      /// Stream overload: hands the parsing to the registry-taking overload, passing the library's
      /// empty extension registry, so no extensions are registered for this parse.
      /// </summary>
      public override Builder MergeFrom(pb::ICodedInputStream input) {
        // With ExtensionRegistry.Empty no extension is registered, so any extension data in the
        // input is handled as if no extensions were known for this message.
        return MergeFrom(input, pb::ExtensionRegistry.Empty);
      }
    }
  }
}
#endregion
#pragma warning restore 1591, 0612, 3021
