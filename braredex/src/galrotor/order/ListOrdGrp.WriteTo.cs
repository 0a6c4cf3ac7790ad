#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.ProtocolBuffers;
using pbc = global::Google.ProtocolBuffers.Collections;
using pbd = global::Google.ProtocolBuffers.Descriptors;
using scg = global::System.Collections.Generic;
namespace galrotor.order {
  public sealed partial class ListOrdGrp : pb::GeneratedMessage<ListOrdGrp, ListOrdGrp.Builder> {

    /// <summary>
    /// Writes presence, not value: a field set to its default (0, 0.0, false, empty string) is
    /// still written when its has-flag is true, and a field never set is skipped. A message with no
    /// flags set and no group entries emits only its unknown fields, which may be zero bytes. The
    /// literal field numbers in this sequence rise steadily from 1 to 1194. Protobuf readers accept
    /// fields in any order, but keeping this sequence fixed gives the same bytes for the same
    /// message, so a new field belongs at the position matching its number.
    /// </summary>
    public override void WriteTo(pb::ICodedOutputStream output) {
      // Runs before the first write, and nothing here reads its result. Any state it sets on the
      // message is therefore in place before serialization starts, which would not hold if it were
      // moved below the writes.
      CalcSerializedSize();
      // The index into this array is neither the field number nor the write position. Account uses
      // name 0 with field 1, ClOrdId uses 17, and Commission uses 22 while the CommType written
      // after it uses 21. If the name array changes, every index below must be rechecked, or
      // fields will go out under wrong names.
      string[] field_names = _listOrdGrpFieldNames;
      if (hasAccount) {
        // A string goes out as tag, length and UTF-8 bytes. Field 1 with the length-delimited wire
        // type gives tag 1*8+2 = 10, a single byte, so an Account of "abc" costs 1+1+3 = 5 bytes.
        output.WriteString(1, field_names[0], Account);
      }
      if (hasClOrdId) {
        // ClOrdId is written as an unsigned varint, so small ids stay short: 300 takes two bytes
        // and 0 takes one. It is still written when the flag is set.
        output.WriteUInt64(ClOrdIdFieldNumber, field_names[17], ClOrdId);
      }
      if (hasCommission) {
        // A double is always written as 8 fixed bytes plus its tag, whatever its value, so 0.0
        // costs as much as any other price.
        output.WriteDouble(CommissionFieldNumber, field_names[22], Commission);
      }
      if (hasCommType) {
        // The enum's numeric value is cast to int and written as a varint, and the enum itself
        // goes along as the raw value. A negative int would be sign-extended to a 10-byte varint.
        output.WriteEnum(CommTypeFieldNumber, field_names[21], (int) CommType, CommType);
      }
      if (hasCurrency) {
        // Currency, HandlInst and SecurityIdSource below take their field numbers from constants
        // rather than literals. Their names come from positions 34, 73 and 151, far apart although
        // the writes are adjacent.
        output.WriteEnum(CurrencyFieldNumber, field_names[34], (int) Currency, Currency);
      }
      if (hasHandlInst) {
        output.WriteEnum(HandlInstFieldNumber, field_names[73], (int) HandlInst, HandlInst);
      }
      if (hasSecurityIdSource) {
        output.WriteEnum(SecurityIdSourceFieldNumber, field_names[151], (int) SecurityIdSource, SecurityIdSource);
      }
      if (hasIoiid) {
        // Only field numbers 1 to 15 get one-byte tags. For field 23 the tag is 23*8+2 = 186,
        // above 127, so it needs a two-byte varint before the string length.
        output.WriteString(23, field_names[78], Ioiid);
      }
      if (hasOrderQty) {
        // OrderQty at field 38 has tag 38*8+1 = 305, two bytes, so each written OrderQty costs 2+8
        // = 10 bytes.
        output.WriteDouble(38, field_names[101], OrderQty);
      }
      if (hasOrdType) {
        // OrdType at 40 and Side at 54 are enums. They follow the same cast-and-raw-value pattern
        // as every other WriteEnum here.
        output.WriteEnum(40, field_names[99], (int) OrdType, OrdType);
      }
      if (hasPrice) {
        output.WriteDouble(44, field_names[122], Price);
      }
      if (hasSecurityId) {
        output.WriteString(48, field_names[150], SecurityId);
      }
      if (hasSide) {
        output.WriteEnum(54, field_names[166], (int) Side, Side);
      }
      if (hasSymbol) {
        output.WriteString(55, field_names[180], Symbol);
      }
      if (hasText) {
        output.WriteString(58, field_names[184], Text);
      }
      if (hasTimeInForce) {
        output.WriteEnum(59, field_names[185], (int) TimeInForce, TimeInForce);
      }
      if (hasTransactTime) {
        // TransactTime is written as fixed64: exactly 8 bytes whatever the value. With tag 60*8+1
        // = 481 (two bytes), each timestamp costs 10 bytes, even when it is 0.
        output.WriteFixed64(60, field_names[189], TransactTime);
      }
      if (hasSettlType) {
        output.WriteEnum(63, field_names[164], (int) SettlType, SettlType);
      }
      if (hasSettlDate) {
        // SettlDate uses the same fixed 8-byte encoding as TransactTime, as do TradeDate,
        // ExpireTime and the other date-like fields written with WriteFixed64 further down.
        output.WriteFixed64(64, field_names[160], SettlDate);
      }
      if (hasSymbolSfx) {
        output.WriteEnum(65, field_names[181], (int) SymbolSfx, SymbolSfx);
      }
      if (hasListSeqNo) {
        // ListSeqNo is a signed 32-bit varint. A value of 5 takes one byte, but a negative value
        // is sign-extended to 10 bytes, because plain int32 does not use zigzag encoding.
        output.WriteInt32(67, field_names[82], ListSeqNo);
      }
      if (hasAllocId) {
        output.WriteString(70, field_names[3], AllocId);
      }
      if (hasTradeDate) {
        output.WriteFixed64(75, field_names[187], TradeDate);
      }
      if (hasPositionEffect) {
        output.WriteEnum(77, field_names[116], (int) PositionEffect, PositionEffect);
      }
      if (hasProcessCode) {
        output.WriteEnum(81, field_names[129], (int) ProcessCode, ProcessCode);
      }
      if (hasStopPx) {
        output.WriteDouble(99, field_names[172], StopPx);
      }
      if (hasExDestination) {
        output.WriteEnum(100, field_names[60], (int) ExDestination, ExDestination);
      }
      if (hasIssuer) {
        output.WriteString(106, field_names[80], Issuer);
      }
      if (hasSecurityDesc) {
        output.WriteString(107, field_names[147], SecurityDesc);
      }
      if (hasMinQty) {
        // MinQty and MaxFloor are written independently. Nothing here checks how they relate to
        // OrderQty, so a MaxFloor larger than OrderQty is written as stored.
        output.WriteDouble(110, field_names[94], MinQty);
      }
      if (hasMaxFloor) {
        output.WriteDouble(111, field_names[89], MaxFloor);
      }
      if (hasLocateReqd) {
        output.WriteEnum(114, field_names[84], (int) LocateReqd, LocateReqd);
      }
      if (hasQuoteId) {
        output.WriteString(117, field_names[134], QuoteId);
      }
      if (hasSettlCurrency) {
        output.WriteEnum(120, field_names[159], (int) SettlCurrency, SettlCurrency);
      }
      if (hasForexReq) {
        output.WriteEnum(121, field_names[70], (int) ForexReq, ForexReq);
      }
      if (hasExpireTime) {
        output.WriteFixed64(126, field_names[64], ExpireTime);
      }
      if (hasPrevClosePx) {
        // PrevClosePx takes its number from a constant while its neighbours use literals.
        // Renumbering means changing that constant, and the name index 121 stays tied to the name
        // array, not to the number.
        output.WriteDouble(PrevClosePxFieldNumber, field_names[121], PrevClosePx);
      }
      if (hasCashOrderQty) {
        output.WriteDouble(152, field_names[15], CashOrderQty);
      }
      if (hasSettlInstMode) {
        output.WriteEnum(160, field_names[162], (int) SettlInstMode, SettlInstMode);
      }
      if (hasSecurityType) {
        output.WriteEnum(167, field_names[154], (int) SecurityType, SecurityType);
      }
      if (hasEffectiveTime) {
        output.WriteFixed64(168, field_names[52], EffectiveTime);
      }
      if (hasOrderQty2) {
        output.WriteDouble(192, field_names[102], OrderQty2);
      }
      if (hasSettlDate2) {
        output.WriteFixed64(193, field_names[161], SettlDate2);
      }
      if (hasMaturityMonthYear) {
        // MaturityMonthYear is fixed64 like the dates, so it is always 8 bytes regardless of
        // content.
        output.WriteFixed64(200, field_names[87], MaturityMonthYear);
      }
      if (hasPutOrCall) {
        output.WriteEnum(201, field_names[132], (int) PutOrCall, PutOrCall);
      }
      if (hasStrikePrice) {
        output.WriteDouble(202, field_names[176], StrikePrice);
      }
      if (hasCoveredOrUncovered) {
        output.WriteEnum(203, field_names[30], (int) CoveredOrUncovered, CoveredOrUncovered);
      }
      if (hasOptAttribute) {
        // OptAttribute is written as a plain int32 varint, not as an enum, so no raw enum value
        // goes with it.
        output.WriteInt32(OptAttributeFieldNumber, field_names[96], OptAttribute);
      }
      if (hasSecurityExchange) {
        output.WriteEnum(207, field_names[148], (int) SecurityExchange, SecurityExchange);
      }
      if (hasMaxShow) {
        output.WriteDouble(210, field_names[91], MaxShow);
      }
      if (hasPegOffsetValue) {
        output.WriteDouble(211, field_names[107], PegOffsetValue);
      }
      if (hasSpread) {
        output.WriteDouble(218, field_names[169], Spread);
      }
      if (hasBenchmarkCurveCurrency) {
        output.WriteEnum(BenchmarkCurveCurrencyFieldNumber, field_names[4], (int) BenchmarkCurveCurrency, BenchmarkCurveCurrency);
      }
      if (hasBenchmarkCurveName) {
        output.WriteEnum(BenchmarkCurveNameFieldNumber, field_names[5], (int) BenchmarkCurveName, BenchmarkCurveName);
      }
      if (hasBenchmarkCurvePoint) {
        output.WriteString(BenchmarkCurvePointFieldNumber, field_names[6], BenchmarkCurvePoint);
      }
      if (hasCouponPaymentDate) {
        output.WriteFixed64(CouponPaymentDateFieldNumber, field_names[29], CouponPaymentDate);
      }
      if (hasIssueDate) {
        output.WriteFixed64(IssueDateFieldNumber, field_names[79], IssueDate);
      }
      if (hasRepurchaseTerm) {
        output.WriteInt32(RepurchaseTermFieldNumber, field_names[140], RepurchaseTerm);
      }
      if (hasFactor) {
        output.WriteDouble(FactorFieldNumber, field_names[65], Factor);
      }
      if (hasTradeOriginationDate) {
        output.WriteFixed64(TradeOriginationDateFieldNumber, field_names[188], TradeOriginationDate);
      }
      if (hasContractMultiplier) {
        output.WriteDouble(ContractMultiplierFieldNumber, field_names[25], ContractMultiplier);
      }
      if (stipulations_.Count > 0) {
        // Repeated groups are guarded by Count, not by a has-flag, so an empty list writes
        // nothing. Each element is written as its own length-delimited nested message with the
        // field tag repeated per entry, in list order. Three stipulations produce three
        // tag-plus-length records.
        output.WriteMessageArray(StipulationsFieldNumber, field_names[171], stipulations_);
      }
      if (hasYieldType) {
        output.WriteEnum(235, field_names[215], (int) YieldType, YieldType);
      }
      if (hasRepoCollateralSecurityType) {
        output.WriteInt32(RepoCollateralSecurityTypeFieldNumber, field_names[139], RepoCollateralSecurityType);
      }
      if (hasRedemptionDate) {
        output.WriteFixed64(RedemptionDateFieldNumber, field_names[135], RedemptionDate);
      }
      if (hasCreditRating) {
        // Field 255 has tag 255*8+2 = 2042, still within a two-byte varint. Every literal number
        // in this sequence is under 2048, the point where tags grow to three bytes.
        output.WriteString(255, field_names[33], CreditRating);
      }
      if (hasEncodedIssuerLen) {
        // EncodedIssuerLen is written exactly as stored. Nothing here derives it from
        // EncodedIssuer's byte count, so a caller must keep the two in step. The same holds for
        // the SecurityDesc and Text pairs below.
        output.WriteUInt32(EncodedIssuerLenFieldNumber, field_names[54], EncodedIssuerLen);
      }
      if (hasEncodedIssuer) {
        // WriteBytes writes the raw bytes behind a length prefix with no character encoding.
        // Unlike Issuer at field 106, its content is not treated as UTF-8 text.
        output.WriteBytes(EncodedIssuerFieldNumber, field_names[53], EncodedIssuer);
      }
      if (hasEncodedSecurityDescLen) {
        output.WriteUInt32(EncodedSecurityDescLenFieldNumber, field_names[56], EncodedSecurityDescLen);
      }
      if (hasEncodedSecurityDesc) {
        output.WriteBytes(EncodedSecurityDescFieldNumber, field_names[55], EncodedSecurityDesc);
      }
      if (hasEncodedTextLen) {
        output.WriteUInt32(EncodedTextLenFieldNumber, field_names[58], EncodedTextLen);
      }
      if (hasEncodedText) {
        output.WriteBytes(EncodedTextFieldNumber, field_names[57], EncodedText);
      }
      if (hasComplianceId) {
        output.WriteString(376, field_names[24], ComplianceId);
      }
      if (hasSolicitedFlag) {
        output.WriteEnum(377, field_names[168], (int) SolicitedFlag, SolicitedFlag);
      }
      if (trdgSesGrp_.Count > 0) {
        // Trading-session entries go out here, between ComplianceId/SolicitedFlag and the
        // discretion fields, matching field 386's place in the numeric order.
        output.WriteMessageArray(386, field_names[190], trdgSesGrp_);
      }
      if (hasDiscretionInst) {
        output.WriteEnum(388, field_names[39], (int) DiscretionInst, DiscretionInst);
      }
      if (hasDiscretionOffsetValue) {
        output.WriteDouble(389, field_names[43], DiscretionOffsetValue);
      }
      if (hasSideValueInd) {
        output.WriteEnum(401, field_names[167], (int) SideValueInd, SideValueInd);
      }
      if (hasPriceType) {
        output.WriteEnum(PriceTypeFieldNumber, field_names[126], (int) PriceType, PriceType);
      }
      if (hasGtBookingInst) {
        output.WriteEnum(GtBookingInstFieldNumber, field_names[72], (int) GtBookingInst, GtBookingInst);
      }
      if (hasExpireDate) {
        output.WriteFixed64(432, field_names[63], ExpireDate);
      }
      if (parties_.Count > 0) {
        // Parties at 453 and alternate security ids at 454 are separate lists with separate
        // guards. Either can be empty while the other is written.
        output.WriteMessageArray(453, field_names[103], parties_);
      }
      if (secAltIdGrp_.Count > 0) {
        output.WriteMessageArray(454, field_names[144], secAltIdGrp_);
      }
      if (hasProduct) {
        output.WriteEnum(460, field_names[130], (int) Product, Product);
      }
      if (hasCfiCode) {
        output.WriteString(461, field_names[16], CfiCode);
      }
      if (hasRoundingDirection) {
        output.WriteEnum(468, field_names[142], (int) RoundingDirection, RoundingDirection);
      }
      if (hasRoundingModulus) {
        // RoundingModulus is a full 8-byte double like the other prices, written only when its
        // flag is set. RoundingDirection just above is the enum that goes with it.
        output.WriteDouble(469, field_names[143], RoundingModulus);
      }
      if (hasCountryOfIssue) {
        output.WriteEnum(470, field_names[28], (int) CountryOfIssue, CountryOfIssue);
      }
      if (hasStateOrProvinceOfIssue) {
        output.WriteString(471, field_names[170], StateOrProvinceOfIssue);
      }
      if (hasLocaleOfIssue) {
        output.WriteString(472, field_names[83], LocaleOfIssue);
      }
      if (hasCommCurrency) {
        output.WriteEnum(479, field_names[20], (int) CommCurrency, CommCurrency);
      }
      if (hasDesignation) {
        output.WriteString(494, field_names[38], Designation);
      }
      if (hasFundRenewWaiv) {
        output.WriteEnum(FundRenewWaivFieldNumber, field_names[71], (int) FundRenewWaiv, FundRenewWaiv);
      }
      if (hasSecondaryClOrdId) {
        output.WriteString(526, field_names[145], SecondaryClOrdId);
      }
      if (hasOrderCapacity) {
        output.WriteEnum(528, field_names[100], (int) OrderCapacity, OrderCapacity);
      }
      if (hasMaturityDate) {
        // MaturityDate at 541 is fixed64, while MaturityMonthYear and MaturityTime elsewhere are
        // written at their own numbers, 200 and 1079.
        output.WriteFixed64(541, field_names[86], MaturityDate);
      }
      if (hasInstrRegistry) {
        output.WriteString(543, field_names[74], InstrRegistry);
      }
      if (hasCashMargin) {
        output.WriteEnum(544, field_names[14], (int) CashMargin, CashMargin);
      }
      if (hasAccountType) {
        output.WriteEnum(581, field_names[1], (int) AccountType, AccountType);
      }
      if (hasCustOrderCapacity) {
        output.WriteEnum(582, field_names[35], (int) CustOrderCapacity, CustOrderCapacity);
      }
      if (hasClOrdLinkId) {
        output.WriteString(583, field_names[18], ClOrdLinkId);
      }
      if (hasDayBookingInst) {
        output.WriteEnum(589, field_names[37], (int) DayBookingInst, DayBookingInst);
      }
      if (hasBookingUnit) {
        output.WriteEnum(590, field_names[12], (int) BookingUnit, BookingUnit);
      }
      if (hasPreallocMethod) {
        output.WriteEnum(591, field_names[120], (int) PreallocMethod, PreallocMethod);
      }
      if (hasClearingFeeIndicator) {
        output.WriteEnum(635, field_names[19], (int) ClearingFeeIndicator, ClearingFeeIndicator);
      }
      if (hasPrice2) {
        output.WriteDouble(640, field_names[123], Price2);
      }
      if (hasAcctIdSource) {
        output.WriteEnum(660, field_names[2], (int) AcctIdSource, AcctIdSource);
      }
      if (hasBenchmarkPrice) {
        output.WriteDouble(662, field_names[7], BenchmarkPrice);
      }
      if (hasBenchmarkPriceType) {
        // BenchmarkPriceType is a plain int32 varint, although the nearby PriceType at field 423
        // is written as an enum.
        output.WriteInt32(663, field_names[8], BenchmarkPriceType);
      }
      if (hasContractSettlMonth) {
        output.WriteFixed64(667, field_names[27], ContractSettlMonth);
      }
      if (hasPool) {
        output.WriteString(691, field_names[115], Pool);
      }
      if (hasYieldRedemptionDate) {
        // YieldRedemptionDate, Price and PriceType take their numbers from constants. The
        // literal-numbered fields around them, 691 and 699, bracket where those constants fall in
        // the sequence.
        output.WriteFixed64(YieldRedemptionDateFieldNumber, field_names[212], YieldRedemptionDate);
      }
      if (hasYieldRedemptionPrice) {
        output.WriteDouble(YieldRedemptionPriceFieldNumber, field_names[213], YieldRedemptionPrice);
      }
      if (hasYieldRedemptionPriceType) {
        output.WriteInt32(YieldRedemptionPriceTypeFieldNumber, field_names[214], YieldRedemptionPriceType);
      }
      if (hasBenchmarkSecurityId) {
        output.WriteString(699, field_names[9], BenchmarkSecurityId);
      }
      if (hasYieldCalcDate) {
        output.WriteFixed64(701, field_names[211], YieldCalcDate);
      }
      if (hasBenchmarkSecurityIdSource) {
        output.WriteString(761, field_names[10], BenchmarkSecurityIdSource);
      }
      if (hasSecuritySubType) {
        output.WriteString(762, field_names[153], SecuritySubType);
      }
      if (hasBookingType) {
        output.WriteEnum(775, field_names[11], (int) BookingType, BookingType);
      }
      if (hasPegMoveType) {
        output.WriteEnum(835, field_names[105], (int) PegMoveType, PegMoveType);
      }
      if (hasPegOffsetType) {
        output.WriteEnum(836, field_names[106], (int) PegOffsetType, PegOffsetType);
      }
      if (hasPegLimitType) {
        output.WriteEnum(PegLimitTypeFieldNumber, field_names[104], (int) PegLimitType, PegLimitType);
      }
      if (hasPegRoundDirection) {
        output.WriteEnum(PegRoundDirectionFieldNumber, field_names[109], (int) PegRoundDirection, PegRoundDirection);
      }
      if (hasPegScope) {
        // The peg block runs from PegMoveType at 835 to PegScope at 840, mixing literals and
        // constants. PegOffsetValue at 211 and PegPriceType at 1094 are written elsewhere, at
        // their own numeric positions.
        output.WriteEnum(840, field_names[110], (int) PegScope, PegScope);
      }
      if (hasDiscretionMoveType) {
        output.WriteEnum(841, field_names[41], (int) DiscretionMoveType, DiscretionMoveType);
      }
      if (hasDiscretionOffsetType) {
        output.WriteEnum(842, field_names[42], (int) DiscretionOffsetType, DiscretionOffsetType);
      }
      if (hasDiscretionLimitType) {
        output.WriteEnum(843, field_names[40], (int) DiscretionLimitType, DiscretionLimitType);
      }
      if (hasDiscretionRoundDirection) {
        output.WriteEnum(844, field_names[44], (int) DiscretionRoundDirection, DiscretionRoundDirection);
      }
      if (hasDiscretionScope) {
        output.WriteEnum(DiscretionScopeFieldNumber, field_names[45], (int) DiscretionScope, DiscretionScope);
      }
      if (hasTargetStrategy) {
        output.WriteEnum(847, field_names[182], (int) TargetStrategy, TargetStrategy);
      }
      if (hasTargetStrategyParameters) {
        output.WriteString(848, field_names[183], TargetStrategyParameters);
      }
      if (hasQtyType) {
        output.WriteEnum(854, field_names[133], (int) QtyType, QtyType);
      }
      if (evntGrp_.Count > 0) {
        // Event entries at field 864 follow the same Count guard as the other groups. An event
        // list with no elements leaves no trace in the output.
        output.WriteMessageArray(864, field_names[59], evntGrp_);
      }
      if (hasDatedDate) {
        output.WriteFixed64(873, field_names[36], DatedDate);
      }
      if (hasInterestAccrualDate) {
        output.WriteFixed64(874, field_names[77], InterestAccrualDate);
      }
      if (hasCpProgram) {
        output.WriteEnum(875, field_names[31], (int) CpProgram, CpProgram);
      }
      if (hasCpRegType) {
        output.WriteString(876, field_names[32], CpRegType);
      }
      if (hasStrikeCurrency) {
        output.WriteEnum(StrikeCurrencyFieldNumber, field_names[174], (int) StrikeCurrency, StrikeCurrency);
      }
      if (strategyParametersGrp_.Count > 0) {
        // Strategy parameter entries use a constant field number and name index 173. They sit
        // after StrikeCurrency and before SecurityStatus at 965.
        output.WriteMessageArray(StrategyParametersGrpFieldNumber, field_names[173], strategyParametersGrp_);
      }
      if (hasSecurityStatus) {
        output.WriteEnum(965, field_names[152], (int) SecurityStatus, SecurityStatus);
      }
      if (hasSettleOnOpenFlag) {
        output.WriteString(966, field_names[165], SettleOnOpenFlag);
      }
      if (hasStrikeMultiplier) {
        output.WriteDouble(967, field_names[175], StrikeMultiplier);
      }
      if (hasStrikeValue) {
        output.WriteDouble(968, field_names[179], StrikeValue);
      }
      if (hasMinPriceIncrement) {
        output.WriteDouble(969, field_names[92], MinPriceIncrement);
      }
      if (hasPositionLimit) {
        // PositionLimit and NtPositionLimit are int32 varints, so negative limits each cost 10
        // bytes on the wire.
        output.WriteInt32(970, field_names[117], PositionLimit);
      }
      if (hasNtPositionLimit) {
        output.WriteInt32(971, field_names[95], NtPositionLimit);
      }
      if (hasUnitOfMeasure) {
        output.WriteEnum(996, field_names[208], (int) UnitOfMeasure, UnitOfMeasure);
      }
      if (hasTimeUnit) {
        output.WriteEnum(997, field_names[186], (int) TimeUnit, TimeUnit);
      }
      if (instrumentParties_.Count > 0) {
        // Instrument parties at 1018 are written separately from parties_ at 453. The two lists
        // never merge.
        output.WriteMessageArray(1018, field_names[76], instrumentParties_);
      }
      if (hasInstrmtAssignmentMethod) {
        output.WriteInt32(InstrmtAssignmentMethodFieldNumber, field_names[75], InstrmtAssignmentMethod);
      }
      if (hasMaturityTime) {
        output.WriteFixed64(1079, field_names[88], MaturityTime);
      }
      if (hasRefOrderId) {
        output.WriteString(1080, field_names[136], RefOrderId);
      }
      if (hasRefOrderIdSource) {
        output.WriteEnum(1081, field_names[137], (int) RefOrderIdSource, RefOrderIdSource);
      }
      if (hasSecondaryDisplayQty) {
        output.WriteDouble(SecondaryDisplayQtyFieldNumber, field_names[146], SecondaryDisplayQty);
      }
      if (hasDisplayWhen) {
        output.WriteEnum(DisplayWhenFieldNumber, field_names[51], (int) DisplayWhen, DisplayWhen);
      }
      if (hasDisplayMethod) {
        output.WriteEnum(DisplayMethodFieldNumber, field_names[48], (int) DisplayMethod, DisplayMethod);
      }
      if (hasDisplayLowQty) {
        output.WriteDouble(DisplayLowQtyFieldNumber, field_names[47], DisplayLowQty);
      }
      if (hasDisplayHighQty) {
        output.WriteDouble(DisplayHighQtyFieldNumber, field_names[46], DisplayHighQty);
      }
      if (hasDisplayMinIncr) {
        output.WriteDouble(DisplayMinIncrFieldNumber, field_names[49], DisplayMinIncr);
      }
      if (hasRefreshQty) {
        output.WriteDouble(RefreshQtyFieldNumber, field_names[138], RefreshQty);
      }
      if (hasMatchIncrement) {
        output.WriteDouble(MatchIncrementFieldNumber, field_names[85], MatchIncrement);
      }
      if (hasMaxPriceLevels) {
        output.WriteInt32(MaxPriceLevelsFieldNumber, field_names[90], MaxPriceLevels);
      }
      if (hasPreTradeAnonymity) {
        // A bool is a one-byte varint, 0 or 1. false is still written when hasPreTradeAnonymity is
        // set, so presence survives a round trip.
        output.WriteBool(PreTradeAnonymityFieldNumber, field_names[119], PreTradeAnonymity);
      }
      if (hasPriceProtectionScope) {
        output.WriteEnum(PriceProtectionScopeFieldNumber, field_names[124], (int) PriceProtectionScope, PriceProtectionScope);
      }
      if (hasPegPriceType) {
        output.WriteEnum(1094, field_names[108], (int) PegPriceType, PegPriceType);
      }
      if (hasPegSecurityIdSource) {
        output.WriteString(PegSecurityIdSourceFieldNumber, field_names[113], PegSecurityIdSource);
      }
      if (hasPegSecurityId) {
        output.WriteString(PegSecurityIdFieldNumber, field_names[112], PegSecurityId);
      }
      if (hasPegSymbol) {
        output.WriteString(PegSymbolFieldNumber, field_names[114], PegSymbol);
      }
      if (hasPegSecurityDesc) {
        output.WriteString(PegSecurityDescFieldNumber, field_names[111], PegSecurityDesc);
      }
      if (hasTriggerType) {
        output.WriteEnum(1100, field_names[205], (int) TriggerType, TriggerType);
      }
      if (hasTriggerAction) {
        // The trigger fields that follow use constants for their numbers. Their name indexes, 191
        // to 205, are not in write order: TriggerType uses 205 and TriggerAction 191.
        output.WriteEnum(TriggerActionFieldNumber, field_names[191], (int) TriggerAction, TriggerAction);
      }
      if (hasTriggerPrice) {
        output.WriteDouble(TriggerPriceFieldNumber, field_names[195], TriggerPrice);
      }
      if (hasTriggerSymbol) {
        output.WriteString(TriggerSymbolFieldNumber, field_names[202], TriggerSymbol);
      }
      if (hasTriggerSecurityId) {
        output.WriteString(TriggerSecurityIdFieldNumber, field_names[200], TriggerSecurityId);
      }
      if (hasTriggerSecurityIdSource) {
        output.WriteString(TriggerSecurityIdSourceFieldNumber, field_names[201], TriggerSecurityIdSource);
      }
      if (hasTriggerSecurityDesc) {
        output.WriteString(TriggerSecurityDescFieldNumber, field_names[199], TriggerSecurityDesc);
      }
      if (hasTriggerPriceType) {
        output.WriteEnum(TriggerPriceTypeFieldNumber, field_names[197], (int) TriggerPriceType, TriggerPriceType);
      }
      if (hasTriggerPriceTypeScope) {
        output.WriteEnum(TriggerPriceTypeScopeFieldNumber, field_names[198], (int) TriggerPriceTypeScope, TriggerPriceTypeScope);
      }
      if (hasTriggerPriceDirection) {
        output.WriteEnum(TriggerPriceDirectionFieldNumber, field_names[196], (int) TriggerPriceDirection, TriggerPriceDirection);
      }
      if (hasTriggerNewPrice) {
        output.WriteDouble(TriggerNewPriceFieldNumber, field_names[192], TriggerNewPrice);
      }
      if (hasTriggerOrderType) {
        output.WriteEnum(TriggerOrderTypeFieldNumber, field_names[194], (int) TriggerOrderType, TriggerOrderType);
      }
      if (hasTriggerNewQty) {
        output.WriteDouble(TriggerNewQtyFieldNumber, field_names[193], TriggerNewQty);
      }
      if (hasTriggerTradingSessionId) {
        output.WriteString(TriggerTradingSessionIdFieldNumber, field_names[203], TriggerTradingSessionId);
      }
      if (hasTriggerTradingSessionSubId) {
        output.WriteString(TriggerTradingSessionSubIdFieldNumber, field_names[204], TriggerTradingSessionSubId);
      }
      if (hasExDestinationIdSource) {
        output.WriteEnum(ExDestinationIdSourceFieldNumber, field_names[61], (int) ExDestinationIdSource, ExDestinationIdSource);
      }
      if (hasDisplayQty) {
        output.WriteDouble(DisplayQtyFieldNumber, field_names[50], DisplayQty);
      }
      if (hasMinPriceIncrementAmount) {
        output.WriteDouble(MinPriceIncrementAmountFieldNumber, field_names[93], MinPriceIncrementAmount);
      }
      if (hasUnitOfMeasureQty) {
        output.WriteDouble(1147, field_names[209], UnitOfMeasureQty);
      }
      if (hasSecurityGroup) {
        // Field 1151 has tag 1151*8+2 = 9210. That fits in a two-byte varint, because two bytes
        // hold values up to 16383.
        output.WriteString(1151, field_names[149], SecurityGroup);
      }
      if (hasSecurityXmlLen) {
        // SecurityXmlLen is written as stored, and SecurityXml just after it goes out as a UTF-8
        // string, not as raw bytes. The length field is not computed from that string here.
        output.WriteUInt32(SecurityXmlLenFieldNumber, field_names[156], SecurityXmlLen);
      }
      if (hasSecurityXml) {
        output.WriteString(SecurityXmlFieldNumber, field_names[155], SecurityXml);
      }
      if (hasSecurityXmlSchema) {
        output.WriteString(SecurityXmlSchemaFieldNumber, field_names[157], SecurityXmlSchema);
      }
      if (hasPriceUnitOfMeasure) {
        output.WriteString(1191, field_names[127], PriceUnitOfMeasure);
      }
      if (hasPriceUnitOfMeasureQty) {
        output.WriteDouble(1192, field_names[128], PriceUnitOfMeasureQty);
      }
      if (hasSettlMethod) {
        output.WriteEnum(1193, field_names[163], (int) SettlMethod, SettlMethod);
      }
      if (hasExerciseStyle) {
        output.WriteEnum(1194, field_names[62], (int) ExerciseStyle, ExerciseStyle);
      }
      if (hasOptPayoutAmount) {
        // OptPayoutAmount is an 8-byte double. OptPayoutType, its enum counterpart, is written
        // near the end, after the strike and underlying methods.
        output.WriteDouble(OptPayoutAmountFieldNumber, field_names[97], OptPayoutAmount);
      }
      if (hasPriceQuoteMethod) {
        output.WriteEnum(PriceQuoteMethodFieldNumber, field_names[125], (int) PriceQuoteMethod, PriceQuoteMethod);
      }
      if (hasValuationMethod) {
        output.WriteEnum(ValuationMethodFieldNumber, field_names[210], (int) ValuationMethod, ValuationMethod);
      }
      if (hasListMethod) {
        output.WriteEnum(ListMethodFieldNumber, field_names[81], (int) ListMethod, ListMethod);
      }
      if (hasCapPrice) {
        output.WriteDouble(CapPriceFieldNumber, field_names[13], CapPrice);
      }
      if (hasFloorPrice) {
        output.WriteDouble(FloorPriceFieldNumber, field_names[68], FloorPrice);
      }
      if (hasProductComplex) {
        output.WriteString(ProductComplexFieldNumber, field_names[131], ProductComplex);
      }
      if (hasFlexProductEligibilityIndicator) {
        // Both flexibility flags are one-byte bools, written whenever their has-flags are set,
        // false included.
        output.WriteBool(FlexProductEligibilityIndicatorFieldNumber, field_names[66], FlexProductEligibilityIndicator);
      }
      if (hasFlexibleIndicator) {
        output.WriteBool(FlexibleIndicatorFieldNumber, field_names[67], FlexibleIndicator);
      }
      if (hasContractMultiplierUnit) {
        output.WriteEnum(ContractMultiplierUnitFieldNumber, field_names[26], (int) ContractMultiplierUnit, ContractMultiplierUnit);
      }
      if (hasFlowScheduleType) {
        output.WriteEnum(FlowScheduleTypeFieldNumber, field_names[69], (int) FlowScheduleType, FlowScheduleType);
      }
      if (hasRestructuringType) {
        output.WriteEnum(RestructuringTypeFieldNumber, field_names[141], (int) RestructuringType, RestructuringType);
      }
      if (hasSeniority) {
        output.WriteEnum(SeniorityFieldNumber, field_names[158], (int) Seniority, Seniority);
      }
      if (hasStrikePriceDeterminationMethod) {
        output.WriteEnum(StrikePriceDeterminationMethodFieldNumber, field_names[178], (int) StrikePriceDeterminationMethod, StrikePriceDeterminationMethod);
      }
      if (hasStrikePriceBoundaryMethod) {
        output.WriteEnum(StrikePriceBoundaryMethodFieldNumber, field_names[177], (int) StrikePriceBoundaryMethod, StrikePriceBoundaryMethod);
      }
      if (hasUnderlyingPriceDeterminationMethod) {
        output.WriteEnum(UnderlyingPriceDeterminationMethodFieldNumber, field_names[207], (int) UnderlyingPriceDeterminationMethod, UnderlyingPriceDeterminationMethod);
      }
      if (hasOptPayoutType) {
        output.WriteEnum(OptPayoutTypeFieldNumber, field_names[98], (int) OptPayoutType, OptPayoutType);
      }
      if (complexEvents_.Count > 0) {
        // The last three repeated groups (complex events, pre-allocations, underlying instruments)
        // close the known fields. Each is skipped when its list is empty.
        output.WriteMessageArray(ComplexEventsFieldNumber, field_names[23], complexEvents_);
      }
      if (preAllocGrp_.Count > 0) {
        output.WriteMessageArray(PreAllocGrpFieldNumber, field_names[118], preAllocGrp_);
      }
      if (undInstrmtGrp_.Count > 0) {
        output.WriteMessageArray(UndInstrmtGrpFieldNumber, field_names[206], undInstrmtGrp_);
      }
      // Fields read during parsing that this type did not recognize are re-emitted here, after
      // every known field. A message parsed and then written again keeps them.
      UnknownFields.WriteTo(output);
    }
  }
}

#endregion Designer generated code
