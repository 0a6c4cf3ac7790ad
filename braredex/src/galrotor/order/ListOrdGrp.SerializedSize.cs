/*
 * Computes and caches the number of bytes a ListOrdGrp message occupies in protocol buffer wire
 * format. The single method walks the message's fields in a fixed sequence. Each optional scalar,
 * string, enum or bytes field counts only when its has-flag is set, and each repeated message
 * field counts once per element. Per-field sizes come from the Google.ProtocolBuffers
 * CodedOutputStream Compute helpers, which include the field tag as well as the payload. The size
 * of fields held in UnknownFields is added last, and the total is stored in memoizedSerializedSize
 * so that later calls skip the walk.
 */
using Google.ProtocolBuffers;
using pb = global::Google.ProtocolBuffers;

namespace galrotor.order
{
    public sealed partial class ListOrdGrp : GeneratedMessage<ListOrdGrp, ListOrdGrp.Builder> {
    /// <summary>
    /// Returns the encoded byte count, computing it only when no cached value is present. The
    /// result is a plain sum, so the order of the blocks below does not change it. An instance with
    /// no has-flags set, all repeated lists empty and no unknown fields yields 0.
    /// </summary>
    private int CalcSerializedSize() {
        // memoizedSerializedSize holds -1 until a size has been stored, and any other value is
        // taken as the finished result. The cached number is only correct while the fields read
        // below keep the values they had on the first call.
        int size = memoizedSerializedSize;
        // Early exit: a repeat call on the same instance costs one comparison instead of walking
        // every field and every nested message again.
        if (size != -1) return size;

        // Reset from the -1 sentinel loaded above, which would otherwise be folded into the total.
        size = 0;
        // Has-flags, not values, decide inclusion. A field explicitly set to 0, to an empty string
        // or to false still counts. A field that was never set adds nothing, even if its getter
        // returns a default.
        if (hasClOrdId) {
            // ComputeUInt64Size counts the tag plus a base-128 varint that carries seven value
            // bits per byte, so the payload takes 1 to 10 bytes. For example, the value 300 needs
            // 2 varint bytes. With a field number from 1 to 15 the tag takes 1 byte, giving 3 in
            // total.
            size += pb::CodedOutputStream.ComputeUInt64Size(ClOrdIdFieldNumber, ClOrdId);
        }
        if (hasSecondaryClOrdId) {
            // A string costs tag + varint length + UTF-8 byte count, not the .NET character count.
            // A three-character ASCII value under a one-byte tag costs 1 + 1 + 3 = 5 bytes, while
            // a character such as é adds two bytes of payload instead of one.
            size += pb::CodedOutputStream.ComputeStringSize(SecondaryClOrdIdFieldNumber, SecondaryClOrdId);
        }
        if (hasListSeqNo) {
            // Int32 values are sized as varints: 0 to 127 take one payload byte. A negative value
            // is sign-extended to 64 bits and takes 10 payload bytes.
            size += pb::CodedOutputStream.ComputeInt32Size(ListSeqNoFieldNumber, ListSeqNo);
        }
        if (hasClOrdLinkId) {
            // Sized the same way as the other strings. An empty value that has its flag set still
            // adds the tag plus a one-byte zero length.
            size += pb::CodedOutputStream.ComputeStringSize(ClOrdLinkIdFieldNumber, ClOrdLinkId);
        }
        if (hasSettlInstMode) {
            // The enum is cast to its underlying int before sizing, so it follows int32 varint
            // rules. A value of 1 under a one-byte tag totals 2 bytes, and a negative enum value
            // would take 10 payload bytes.
            size += pb::CodedOutputStream.ComputeEnumSize(SettlInstModeFieldNumber, (int) SettlInstMode);
        }
        // Repeated message fields are not packed. Each element adds its own tag, a varint of its
        // length and its own serialized size, so element sizes are computed by recursing into each
        // one. An empty list adds nothing, and repeated fields have no has-flag to check.
        foreach (global::galrotor.order.Parties element in PartiesList) {
            size += pb::CodedOutputStream.ComputeMessageSize(PartiesFieldNumber, element);
        }
        if (hasTradeOriginationDate) {
            // Fixed64 stores the value in exactly eight bytes whatever its magnitude, so this
            // block adds tag size + 8 whenever the flag is set, zero included.
            size += pb::CodedOutputStream.ComputeFixed64Size(TradeOriginationDateFieldNumber, TradeOriginationDate);
        }
        if (hasTradeDate) {
            // Same fixed eight-byte cost as the field above. Any two fixed64 fields with flags set
            // and one-byte tags therefore add 18 bytes between them.
            size += pb::CodedOutputStream.ComputeFixed64Size(TradeDateFieldNumber, TradeDate);
        }
        if (hasAccount) {
            size += pb::CodedOutputStream.ComputeStringSize(1, Account);
        }
        if (hasAcctIdSource) {
            size += pb::CodedOutputStream.ComputeEnumSize(AcctIdSourceFieldNumber, (int) AcctIdSource);
        }
        if (hasAccountType) {
            // Each enum block has its own flag. Setting one enum never makes a neighbouring enum
            // count.
            size += pb::CodedOutputStream.ComputeEnumSize(AccountTypeFieldNumber, (int) AccountType);
        }
        if (hasDayBookingInst) {
            size += pb::CodedOutputStream.ComputeEnumSize(DayBookingInstFieldNumber, (int) DayBookingInst);
        }
        if (hasBookingUnit) {
            size += pb::CodedOutputStream.ComputeEnumSize(BookingUnitFieldNumber, (int) BookingUnit);
        }
        if (hasAllocId) {
            size += pb::CodedOutputStream.ComputeStringSize(AllocIdFieldNumber, AllocId);
        }
        if (hasPreallocMethod) {
            size += pb::CodedOutputStream.ComputeEnumSize(PreallocMethodFieldNumber, (int) PreallocMethod);
        }
        // Uses the same per-element rule as the earlier repeated group. Three entries add three
        // tags and three length prefixes on top of the entries' own sizes.
        foreach (global::galrotor.order.PreAllocGrp element in PreAllocGrpList) {
            size += pb::CodedOutputStream.ComputeMessageSize(PreAllocGrpFieldNumber, element);
        }
        if (hasSettlType) {
            size += pb::CodedOutputStream.ComputeEnumSize(SettlTypeFieldNumber, (int) SettlType);
        }
        if (hasSettlDate) {
            // Another fixed eight-byte value. Its cost does not depend on the number stored.
            size += pb::CodedOutputStream.ComputeFixed64Size(SettlDateFieldNumber, SettlDate);
        }
        if (hasCashMargin) {
            size += pb::CodedOutputStream.ComputeEnumSize(CashMarginFieldNumber, (int) CashMargin);
        }
        if (hasClearingFeeIndicator) {
            size += pb::CodedOutputStream.ComputeEnumSize(ClearingFeeIndicatorFieldNumber, (int) ClearingFeeIndicator);
        }
        if (hasHandlInst) {
            size += pb::CodedOutputStream.ComputeEnumSize(HandlInstFieldNumber, (int) HandlInst);
        }
        if (hasMinQty) {
            // Doubles are written as eight IEEE 754 bytes, so the cost is tag + 8 for every value,
            // including NaN and 0.0.
            size += pb::CodedOutputStream.ComputeDoubleSize(MinQtyFieldNumber, MinQty);
        }
        if (hasMaxFloor) {
            size += pb::CodedOutputStream.ComputeDoubleSize(MaxFloorFieldNumber, MaxFloor);
        }
        if (hasExDestination) {
            size += pb::CodedOutputStream.ComputeEnumSize(ExDestinationFieldNumber, (int) ExDestination);
        }
        // Each TrdgSesGrp element reports its own size when passed to ComputeMessageSize. On the
        // first call the nested groups are walked here in full.
        foreach (global::galrotor.order.TrdgSesGrp element in TrdgSesGrpList) {
            size += pb::CodedOutputStream.ComputeMessageSize(TrdgSesGrpFieldNumber, element);
        }
        if (hasProcessCode) {
            size += pb::CodedOutputStream.ComputeEnumSize(ProcessCodeFieldNumber, (int) ProcessCode);
        }
        if (hasSymbol) {
            // A symbol is sized by its UTF-8 bytes. A value of 127 bytes or fewer needs a one-byte
            // length prefix, and 128 bytes needs two.
            size += pb::CodedOutputStream.ComputeStringSize(SymbolFieldNumber, Symbol);
        }
        if (hasSymbolSfx) {
            size += pb::CodedOutputStream.ComputeEnumSize(SymbolSfxFieldNumber, (int) SymbolSfx);
        }
        if (hasSecurityId) {
            size += pb::CodedOutputStream.ComputeStringSize(SecurityIdFieldNumber, SecurityId);
        }
        if (hasSecurityIdSource) {
            size += pb::CodedOutputStream.ComputeEnumSize(SecurityIdSourceFieldNumber, (int) SecurityIdSource);
        }
        // The element type is SecAltIDGrp while the list is named SecAltIdGrpList. Sizing goes by
        // the list's contents, one tagged entry per element.
        foreach (global::galrotor.order.SecAltIDGrp element in SecAltIdGrpList) {
            size += pb::CodedOutputStream.ComputeMessageSize(SecAltIdGrpFieldNumber, element);
        }
        if (hasProduct) {
            size += pb::CodedOutputStream.ComputeEnumSize(ProductFieldNumber, (int) Product);
        }
        if (hasCfiCode) {
            // Counted like the other strings, so the cost is tag + length prefix + UTF-8 byte
            // count.
            size += pb::CodedOutputStream.ComputeStringSize(CfiCodeFieldNumber, CfiCode);
        }
        if (hasSecurityType) {
            size += pb::CodedOutputStream.ComputeEnumSize(SecurityTypeFieldNumber, (int) SecurityType);
        }
        if (hasSecuritySubType) {
            size += pb::CodedOutputStream.ComputeStringSize(SecuritySubTypeFieldNumber, SecuritySubType);
        }
        if (hasMaturityMonthYear) {
            // Shares the fixed eight-byte encoding of the other date and time fields, so its cost
            // never depends on the stored number.
            size += pb::CodedOutputStream.ComputeFixed64Size(MaturityMonthYearFieldNumber, MaturityMonthYear);
        }
        if (hasMaturityDate) {
            size += pb::CodedOutputStream.ComputeFixed64Size(MaturityDateFieldNumber, MaturityDate);
        }
        if (hasCouponPaymentDate) {
            size += pb::CodedOutputStream.ComputeFixed64Size(CouponPaymentDateFieldNumber, CouponPaymentDate);
        }
        if (hasIssueDate) {
            size += pb::CodedOutputStream.ComputeFixed64Size(IssueDateFieldNumber, IssueDate);
        }
        if (hasRepoCollateralSecurityType) {
            // Sized as an int32 varint. This field is an integer rather than an enum here, so no
            // cast is needed.
            size += pb::CodedOutputStream.ComputeInt32Size(RepoCollateralSecurityTypeFieldNumber, RepoCollateralSecurityType);
        }
        if (hasRepurchaseTerm) {
            size += pb::CodedOutputStream.ComputeInt32Size(RepurchaseTermFieldNumber, RepurchaseTerm);
        }
        if (hasFactor) {
            // Fixed eight-byte payload, like every double in this message.
            size += pb::CodedOutputStream.ComputeDoubleSize(FactorFieldNumber, Factor);
        }
        if (hasCreditRating) {
            size += pb::CodedOutputStream.ComputeStringSize(CreditRatingFieldNumber, CreditRating);
        }
        if (hasInstrRegistry) {
            size += pb::CodedOutputStream.ComputeStringSize(InstrRegistryFieldNumber, InstrRegistry);
        }
        if (hasCountryOfIssue) {
            size += pb::CodedOutputStream.ComputeEnumSize(CountryOfIssueFieldNumber, (int) CountryOfIssue);
        }
        if (hasStateOrProvinceOfIssue) {
            size += pb::CodedOutputStream.ComputeStringSize(StateOrProvinceOfIssueFieldNumber, StateOrProvinceOfIssue);
        }
        if (hasLocaleOfIssue) {
            size += pb::CodedOutputStream.ComputeStringSize(LocaleOfIssueFieldNumber, LocaleOfIssue);
        }
        if (hasRedemptionDate) {
            size += pb::CodedOutputStream.ComputeFixed64Size(RedemptionDateFieldNumber, RedemptionDate);
        }
        if (hasStrikePrice) {
            size += pb::CodedOutputStream.ComputeDoubleSize(StrikePriceFieldNumber, StrikePrice);
        }
        if (hasStrikeCurrency) {
            size += pb::CodedOutputStream.ComputeEnumSize(StrikeCurrencyFieldNumber, (int) StrikeCurrency);
        }
        if (hasOptAttribute) {
            // OptAttribute is sized as an int32 varint, not as an enum or string, so a value of 0
            // costs one payload byte.
            size += pb::CodedOutputStream.ComputeInt32Size(OptAttributeFieldNumber, OptAttribute);
        }
        if (hasContractMultiplier) {
            size += pb::CodedOutputStream.ComputeDoubleSize(ContractMultiplierFieldNumber, ContractMultiplier);
        }
        if (hasSecurityExchange) {
            size += pb::CodedOutputStream.ComputeEnumSize(SecurityExchangeFieldNumber, (int) SecurityExchange);
        }
        if (hasIssuer) {
            size += pb::CodedOutputStream.ComputeStringSize(IssuerFieldNumber, Issuer);
        }
        if (hasEncodedIssuerLen) {
            // UInt32 varints never sign-extend, so this length field takes 1 to 5 payload bytes.
            // It is counted on its own, apart from the byte content of EncodedIssuer that follows.
            size += pb::CodedOutputStream.ComputeUInt32Size(EncodedIssuerLenFieldNumber, EncodedIssuerLen);
        }
        if (hasEncodedIssuer) {
            // Bytes fields are sized like strings but without text encoding: tag + varint length +
            // raw byte count. A 200-byte payload needs a 2-byte length prefix, because 200 is
            // greater than 127.
            size += pb::CodedOutputStream.ComputeBytesSize(EncodedIssuerFieldNumber, EncodedIssuer);
        }
        if (hasSecurityDesc) {
            size += pb::CodedOutputStream.ComputeStringSize(SecurityDescFieldNumber, SecurityDesc);
        }
        if (hasEncodedSecurityDescLen) {
            // Same unsigned varint rule as EncodedIssuerLen. For example, a value of 1000 needs
            // two payload bytes.
            size += pb::CodedOutputStream.ComputeUInt32Size(EncodedSecurityDescLenFieldNumber, EncodedSecurityDescLen);
        }
        if (hasEncodedSecurityDesc) {
            // Raw byte count plus its length prefix, counted separately from the length field
            // above.
            size += pb::CodedOutputStream.ComputeBytesSize(EncodedSecurityDescFieldNumber, EncodedSecurityDesc);
        }
        if (hasPool) {
            size += pb::CodedOutputStream.ComputeStringSize(PoolFieldNumber, Pool);
        }
        if (hasContractSettlMonth) {
            // Another fixed eight-byte field.
            size += pb::CodedOutputStream.ComputeFixed64Size(ContractSettlMonthFieldNumber, ContractSettlMonth);
        }
        if (hasCpProgram) {
            size += pb::CodedOutputStream.ComputeEnumSize(CpProgramFieldNumber, (int) CpProgram);
        }
        if (hasCpRegType) {
            size += pb::CodedOutputStream.ComputeStringSize(CpRegTypeFieldNumber, CpRegType);
        }
        foreach (global::galrotor.order.EvntGrp element in EvntGrpList) {
            // Each EvntGrp element is tagged and length-prefixed on its own, and an empty list
            // adds nothing.
            size += pb::CodedOutputStream.ComputeMessageSize(EvntGrpFieldNumber, element);
        }
        if (hasDatedDate) {
            size += pb::CodedOutputStream.ComputeFixed64Size(DatedDateFieldNumber, DatedDate);
        }
        if (hasInterestAccrualDate) {
            size += pb::CodedOutputStream.ComputeFixed64Size(InterestAccrualDateFieldNumber, InterestAccrualDate);
        }
        if (hasSecurityStatus) {
            size += pb::CodedOutputStream.ComputeEnumSize(SecurityStatusFieldNumber, (int) SecurityStatus);
        }
        if (hasSettleOnOpenFlag) {
            // SettleOnOpenFlag is sized as a string here, not as a bool or enum. A
            // single-character ASCII value under a one-byte tag costs 3 bytes.
            size += pb::CodedOutputStream.ComputeStringSize(SettleOnOpenFlagFieldNumber, SettleOnOpenFlag);
        }
        if (hasInstrmtAssignmentMethod) {
            // This int32 is sized as a varint, so values from 0 to 127 cost one payload byte.
            size += pb::CodedOutputStream.ComputeInt32Size(InstrmtAssignmentMethodFieldNumber, InstrmtAssignmentMethod);
        }
        if (hasStrikeMultiplier) {
            size += pb::CodedOutputStream.ComputeDoubleSize(StrikeMultiplierFieldNumber, StrikeMultiplier);
        }
        if (hasStrikeValue) {
            size += pb::CodedOutputStream.ComputeDoubleSize(StrikeValueFieldNumber, StrikeValue);
        }
        if (hasMinPriceIncrement) {
            size += pb::CodedOutputStream.ComputeDoubleSize(MinPriceIncrementFieldNumber, MinPriceIncrement);
        }
        if (hasPositionLimit) {
            size += pb::CodedOutputStream.ComputeInt32Size(PositionLimitFieldNumber, PositionLimit);
        }
        if (hasNtPositionLimit) {
            size += pb::CodedOutputStream.ComputeInt32Size(NtPositionLimitFieldNumber, NtPositionLimit);
        }
        foreach (global::galrotor.order.InstrumentParties element in InstrumentPartiesList) {
            // InstrumentParties elements are sized one by one in the same way as PartiesList
            // earlier.
            size += pb::CodedOutputStream.ComputeMessageSize(InstrumentPartiesFieldNumber, element);
        }
        if (hasUnitOfMeasure) {
            size += pb::CodedOutputStream.ComputeEnumSize(UnitOfMeasureFieldNumber, (int) UnitOfMeasure);
        }
        if (hasTimeUnit) {
            size += pb::CodedOutputStream.ComputeEnumSize(TimeUnitFieldNumber, (int) TimeUnit);
        }
        if (hasMaturityTime) {
            // Fixed eight-byte payload whatever the stored time value.
            size += pb::CodedOutputStream.ComputeFixed64Size(MaturityTimeFieldNumber, MaturityTime);
        }
        if (hasSecurityGroup) {
            size += pb::CodedOutputStream.ComputeStringSize(SecurityGroupFieldNumber, SecurityGroup);
        }
        if (hasMinPriceIncrementAmount) {
            size += pb::CodedOutputStream.ComputeDoubleSize(MinPriceIncrementAmountFieldNumber, MinPriceIncrementAmount);
        }
        if (hasUnitOfMeasureQty) {
            size += pb::CodedOutputStream.ComputeDoubleSize(UnitOfMeasureQtyFieldNumber, UnitOfMeasureQty);
        }
        if (hasSecurityXmlLen) {
            // Unsigned varint length field. It is counted apart from SecurityXml itself.
            size += pb::CodedOutputStream.ComputeUInt32Size(SecurityXmlLenFieldNumber, SecurityXmlLen);
        }
        if (hasSecurityXml) {
            // SecurityXml is sized as a string, so its whole UTF-8 length counts. A payload of
            // 16384 bytes or more needs a 3-byte length prefix, since two varint bytes reach only
            // 16383.
            size += pb::CodedOutputStream.ComputeStringSize(SecurityXmlFieldNumber, SecurityXml);
        }
        if (hasSecurityXmlSchema) {
            size += pb::CodedOutputStream.ComputeStringSize(SecurityXmlSchemaFieldNumber, SecurityXmlSchema);
        }
        if (hasProductComplex) {
            size += pb::CodedOutputStream.ComputeStringSize(ProductComplexFieldNumber, ProductComplex);
        }
        if (hasPriceUnitOfMeasure) {
            size += pb::CodedOutputStream.ComputeStringSize(PriceUnitOfMeasureFieldNumber, PriceUnitOfMeasure);
        }
        if (hasPriceUnitOfMeasureQty) {
            size += pb::CodedOutputStream.ComputeDoubleSize(PriceUnitOfMeasureQtyFieldNumber, PriceUnitOfMeasureQty);
        }
        if (hasSettlMethod) {
            // Cast to int and sized as a varint, like the other enums.
            size += pb::CodedOutputStream.ComputeEnumSize(SettlMethodFieldNumber, (int) SettlMethod);
        }
        if (hasExerciseStyle) {
            size += pb::CodedOutputStream.ComputeEnumSize(ExerciseStyleFieldNumber, (int) ExerciseStyle);
        }
        if (hasOptPayoutAmount) {
            size += pb::CodedOutputStream.ComputeDoubleSize(OptPayoutAmountFieldNumber, OptPayoutAmount);
        }
        if (hasPriceQuoteMethod) {
            size += pb::CodedOutputStream.ComputeEnumSize(PriceQuoteMethodFieldNumber, (int) PriceQuoteMethod);
        }
        if (hasListMethod) {
            size += pb::CodedOutputStream.ComputeEnumSize(ListMethodFieldNumber, (int) ListMethod);
        }
        if (hasCapPrice) {
            // Doubles such as CapPrice and FloorPrice each add tag + 8 when their flags are set.
            size += pb::CodedOutputStream.ComputeDoubleSize(CapPriceFieldNumber, CapPrice);
        }
        if (hasFloorPrice) {
            size += pb::CodedOutputStream.ComputeDoubleSize(FloorPriceFieldNumber, FloorPrice);
        }
        if (hasPutOrCall) {
            size += pb::CodedOutputStream.ComputeEnumSize(PutOrCallFieldNumber, (int) PutOrCall);
        }
        if (hasFlexibleIndicator) {
            // Bools cost tag + 1, because true and false are each encoded as a single varint byte.
            size += pb::CodedOutputStream.ComputeBoolSize(FlexibleIndicatorFieldNumber, FlexibleIndicator);
        }
        if (hasFlexProductEligibilityIndicator) {
            // Each bool block counts on its own flag, so two bools with one-byte tags that are
            // both set add 4 bytes.
            size += pb::CodedOutputStream.ComputeBoolSize(FlexProductEligibilityIndicatorFieldNumber, FlexProductEligibilityIndicator);
        }
        if (hasValuationMethod) {
            size += pb::CodedOutputStream.ComputeEnumSize(ValuationMethodFieldNumber, (int) ValuationMethod);
        }
        if (hasContractMultiplierUnit) {
            size += pb::CodedOutputStream.ComputeEnumSize(ContractMultiplierUnitFieldNumber, (int) ContractMultiplierUnit);
        }
        if (hasFlowScheduleType) {
            size += pb::CodedOutputStream.ComputeEnumSize(FlowScheduleTypeFieldNumber, (int) FlowScheduleType);
        }
        if (hasRestructuringType) {
            size += pb::CodedOutputStream.ComputeEnumSize(RestructuringTypeFieldNumber, (int) RestructuringType);
        }
        if (hasSeniority) {
            size += pb::CodedOutputStream.ComputeEnumSize(SeniorityFieldNumber, (int) Seniority);
        }
        if (hasStrikePriceDeterminationMethod) {
            size += pb::CodedOutputStream.ComputeEnumSize(StrikePriceDeterminationMethodFieldNumber, (int) StrikePriceDeterminationMethod);
        }
        if (hasStrikePriceBoundaryMethod) {
            size += pb::CodedOutputStream.ComputeEnumSize(StrikePriceBoundaryMethodFieldNumber, (int) StrikePriceBoundaryMethod);
        }
        if (hasUnderlyingPriceDeterminationMethod) {
            size += pb::CodedOutputStream.ComputeEnumSize(UnderlyingPriceDeterminationMethodFieldNumber, (int) UnderlyingPriceDeterminationMethod);
        }
        if (hasOptPayoutType) {
            size += pb::CodedOutputStream.ComputeEnumSize(OptPayoutTypeFieldNumber, (int) OptPayoutType);
        }
        foreach (global::galrotor.order.ComplexEvents element in ComplexEventsList) {
            // Two repeated groups sit back to back. Each list is summed on its own, and either may
            // be empty without affecting the other.
            size += pb::CodedOutputStream.ComputeMessageSize(ComplexEventsFieldNumber, element);
        }
        foreach (global::galrotor.order.UndInstrmtGrp element in UndInstrmtGrpList) {
            size += pb::CodedOutputStream.ComputeMessageSize(UndInstrmtGrpFieldNumber, element);
        }
        if (hasPrevClosePx) {
            size += pb::CodedOutputStream.ComputeDoubleSize(PrevClosePxFieldNumber, PrevClosePx);
        }
        if (hasSide) {
            // Enums near the end of the field list often have field numbers above 15. For those,
            // the tag alone takes two bytes, and ComputeEnumSize accounts for that.
            size += pb::CodedOutputStream.ComputeEnumSize(SideFieldNumber, (int) Side);
        }
        if (hasSideValueInd) {
            size += pb::CodedOutputStream.ComputeEnumSize(SideValueIndFieldNumber, (int) SideValueInd);
        }
        if (hasLocateReqd) {
            size += pb::CodedOutputStream.ComputeEnumSize(LocateReqdFieldNumber, (int) LocateReqd);
        }
        if (hasTransactTime) {
            // Fixed eight-byte timestamp payload.
            size += pb::CodedOutputStream.ComputeFixed64Size(TransactTimeFieldNumber, TransactTime);
        }
        foreach (global::galrotor.order.Stipulations element in StipulationsList) {
            // Each Stipulations element adds tag + length prefix + its own serialized size.
            size += pb::CodedOutputStream.ComputeMessageSize(StipulationsFieldNumber, element);
        }
        if (hasQtyType) {
            size += pb::CodedOutputStream.ComputeEnumSize(QtyTypeFieldNumber, (int) QtyType);
        }
        if (hasOrderQty) {
            // OrderQty and CashOrderQty are doubles, so each adds tag + 8 when its flag is set.
            size += pb::CodedOutputStream.ComputeDoubleSize(OrderQtyFieldNumber, OrderQty);
        }
        if (hasCashOrderQty) {
            size += pb::CodedOutputStream.ComputeDoubleSize(CashOrderQtyFieldNumber, CashOrderQty);
        }
        if (hasRoundingDirection) {
            size += pb::CodedOutputStream.ComputeEnumSize(RoundingDirectionFieldNumber, (int) RoundingDirection);
        }
        if (hasRoundingModulus) {
            size += pb::CodedOutputStream.ComputeDoubleSize(RoundingModulusFieldNumber, RoundingModulus);
        }
        if (hasOrdType) {
            size += pb::CodedOutputStream.ComputeEnumSize(OrdTypeFieldNumber, (int) OrdType);
        }
        if (hasPriceType) {
            size += pb::CodedOutputStream.ComputeEnumSize(PriceTypeFieldNumber, (int) PriceType);
        }
        if (hasPrice) {
            // Fixed eight-byte price payload. The sign and magnitude of the price do not change
            // the cost.
            size += pb::CodedOutputStream.ComputeDoubleSize(PriceFieldNumber, Price);
        }
        if (hasStopPx) {
            size += pb::CodedOutputStream.ComputeDoubleSize(StopPxFieldNumber, StopPx);
        }
        if (hasSpread) {
            size += pb::CodedOutputStream.ComputeDoubleSize(SpreadFieldNumber, Spread);
        }
        if (hasBenchmarkCurveCurrency) {
            size += pb::CodedOutputStream.ComputeEnumSize(BenchmarkCurveCurrencyFieldNumber, (int) BenchmarkCurveCurrency);
        }
        if (hasBenchmarkCurveName) {
            size += pb::CodedOutputStream.ComputeEnumSize(BenchmarkCurveNameFieldNumber, (int) BenchmarkCurveName);
        }
        if (hasBenchmarkCurvePoint) {
            // BenchmarkCurvePoint is sized as a string, so its UTF-8 length counts.
            size += pb::CodedOutputStream.ComputeStringSize(BenchmarkCurvePointFieldNumber, BenchmarkCurvePoint);
        }
        if (hasBenchmarkPrice) {
            size += pb::CodedOutputStream.ComputeDoubleSize(BenchmarkPriceFieldNumber, BenchmarkPrice);
        }
        if (hasBenchmarkPriceType) {
            // BenchmarkPriceType is sized as an int32, not an enum. Negative values would cost 10
            // payload bytes.
            size += pb::CodedOutputStream.ComputeInt32Size(BenchmarkPriceTypeFieldNumber, BenchmarkPriceType);
        }
        if (hasBenchmarkSecurityId) {
            size += pb::CodedOutputStream.ComputeStringSize(BenchmarkSecurityIdFieldNumber, BenchmarkSecurityId);
        }
        if (hasBenchmarkSecurityIdSource) {
            // BenchmarkSecurityIdSource is sized as a string, unlike SecurityIdSource above, which
            // is an enum. The wire cost differs accordingly.
            size += pb::CodedOutputStream.ComputeStringSize(BenchmarkSecurityIdSourceFieldNumber, BenchmarkSecurityIdSource);
        }
        if (hasYieldType) {
            size += pb::CodedOutputStream.ComputeEnumSize(YieldTypeFieldNumber, (int) YieldType);
        }
        if (hasYieldCalcDate) {
            // Fixed eight-byte date payload, the same as YieldRedemptionDate below.
            size += pb::CodedOutputStream.ComputeFixed64Size(YieldCalcDateFieldNumber, YieldCalcDate);
        }
        if (hasYieldRedemptionDate) {
            size += pb::CodedOutputStream.ComputeFixed64Size(YieldRedemptionDateFieldNumber, YieldRedemptionDate);
        }
        if (hasYieldRedemptionPrice) {
            size += pb::CodedOutputStream.ComputeDoubleSize(YieldRedemptionPriceFieldNumber, YieldRedemptionPrice);
        }
        if (hasYieldRedemptionPriceType) {
            size += pb::CodedOutputStream.ComputeInt32Size(YieldRedemptionPriceTypeFieldNumber, YieldRedemptionPriceType);
        }
        if (hasCurrency) {
            // The currency enum is cast to int and sized as an int32 varint.
            size += pb::CodedOutputStream.ComputeEnumSize(CurrencyFieldNumber, (int) Currency);
        }
        if (hasComplianceId) {
            size += pb::CodedOutputStream.ComputeStringSize(ComplianceIdFieldNumber, ComplianceId);
        }
        if (hasSolicitedFlag) {
            size += pb::CodedOutputStream.ComputeEnumSize(SolicitedFlagFieldNumber, (int) SolicitedFlag);
        }
        if (hasIoiid) {
            // Ioiid is a string field, so its cost is tag + length + UTF-8 bytes.
            size += pb::CodedOutputStream.ComputeStringSize(IoiidFieldNumber, Ioiid);
        }
        if (hasQuoteId) {
            size += pb::CodedOutputStream.ComputeStringSize(QuoteIdFieldNumber, QuoteId);
        }
        if (hasTimeInForce) {
            // Enum block; it adds nothing unless hasTimeInForce is set.
            size += pb::CodedOutputStream.ComputeEnumSize(TimeInForceFieldNumber, (int) TimeInForce);
        }
        if (hasEffectiveTime) {
            // Three fixed eight-byte time fields follow in a row. With every flag set and two-byte
            // tags they add 30 bytes.
            size += pb::CodedOutputStream.ComputeFixed64Size(EffectiveTimeFieldNumber, EffectiveTime);
        }
        if (hasExpireDate) {
            size += pb::CodedOutputStream.ComputeFixed64Size(ExpireDateFieldNumber, ExpireDate);
        }
        if (hasExpireTime) {
            size += pb::CodedOutputStream.ComputeFixed64Size(ExpireTimeFieldNumber, ExpireTime);
        }
        if (hasGtBookingInst) {
            size += pb::CodedOutputStream.ComputeEnumSize(GtBookingInstFieldNumber, (int) GtBookingInst);
        }
        if (hasCommission) {
            // Commission is a double, so it adds tag + 8.
            size += pb::CodedOutputStream.ComputeDoubleSize(CommissionFieldNumber, Commission);
        }
        if (hasCommType) {
            size += pb::CodedOutputStream.ComputeEnumSize(CommTypeFieldNumber, (int) CommType);
        }
        if (hasCommCurrency) {
            size += pb::CodedOutputStream.ComputeEnumSize(CommCurrencyFieldNumber, (int) CommCurrency);
        }
        if (hasFundRenewWaiv) {
            size += pb::CodedOutputStream.ComputeEnumSize(FundRenewWaivFieldNumber, (int) FundRenewWaiv);
        }
        if (hasOrderCapacity) {
            size += pb::CodedOutputStream.ComputeEnumSize(OrderCapacityFieldNumber, (int) OrderCapacity);
        }
        if (hasCustOrderCapacity) {
            size += pb::CodedOutputStream.ComputeEnumSize(CustOrderCapacityFieldNumber, (int) CustOrderCapacity);
        }
        if (hasForexReq) {
            size += pb::CodedOutputStream.ComputeEnumSize(ForexReqFieldNumber, (int) ForexReq);
        }
        if (hasSettlCurrency) {
            size += pb::CodedOutputStream.ComputeEnumSize(SettlCurrencyFieldNumber, (int) SettlCurrency);
        }
        if (hasBookingType) {
            size += pb::CodedOutputStream.ComputeEnumSize(BookingTypeFieldNumber, (int) BookingType);
        }
        if (hasText) {
            // Free text is counted by UTF-8 bytes, so its cost grows with any multibyte characters
            // in it.
            size += pb::CodedOutputStream.ComputeStringSize(TextFieldNumber, Text);
        }
        if (hasEncodedTextLen) {
            // Unsigned varint length for the encoded text, counted apart from the bytes that
            // follow.
            size += pb::CodedOutputStream.ComputeUInt32Size(EncodedTextLenFieldNumber, EncodedTextLen);
        }
        if (hasEncodedText) {
            // Raw bytes plus a varint length prefix. An empty ByteString with its flag set still
            // costs the tag plus one zero byte.
            size += pb::CodedOutputStream.ComputeBytesSize(EncodedTextFieldNumber, EncodedText);
        }
        if (hasSettlDate2) {
            size += pb::CodedOutputStream.ComputeFixed64Size(SettlDate2FieldNumber, SettlDate2);
        }
        if (hasOrderQty2) {
            // OrderQty2 and Price2 are doubles, so each adds tag + 8.
            size += pb::CodedOutputStream.ComputeDoubleSize(OrderQty2FieldNumber, OrderQty2);
        }
        if (hasPrice2) {
            size += pb::CodedOutputStream.ComputeDoubleSize(Price2FieldNumber, Price2);
        }
        if (hasPositionEffect) {
            size += pb::CodedOutputStream.ComputeEnumSize(PositionEffectFieldNumber, (int) PositionEffect);
        }
        if (hasCoveredOrUncovered) {
            size += pb::CodedOutputStream.ComputeEnumSize(CoveredOrUncoveredFieldNumber, (int) CoveredOrUncovered);
        }
        if (hasMaxShow) {
            // Another fixed eight-byte double.
            size += pb::CodedOutputStream.ComputeDoubleSize(MaxShowFieldNumber, MaxShow);
        }
        if (hasPegOffsetValue) {
            size += pb::CodedOutputStream.ComputeDoubleSize(PegOffsetValueFieldNumber, PegOffsetValue);
        }
        if (hasPegMoveType) {
            size += pb::CodedOutputStream.ComputeEnumSize(PegMoveTypeFieldNumber, (int) PegMoveType);
        }
        if (hasPegOffsetType) {
            size += pb::CodedOutputStream.ComputeEnumSize(PegOffsetTypeFieldNumber, (int) PegOffsetType);
        }
        if (hasPegLimitType) {
            size += pb::CodedOutputStream.ComputeEnumSize(PegLimitTypeFieldNumber, (int) PegLimitType);
        }
        if (hasPegRoundDirection) {
            size += pb::CodedOutputStream.ComputeEnumSize(PegRoundDirectionFieldNumber, (int) PegRoundDirection);
        }
        if (hasPegScope) {
            size += pb::CodedOutputStream.ComputeEnumSize(PegScopeFieldNumber, (int) PegScope);
        }
        if (hasPegPriceType) {
            size += pb::CodedOutputStream.ComputeEnumSize(PegPriceTypeFieldNumber, (int) PegPriceType);
        }
        if (hasPegSecurityIdSource) {
            // The peg reference strings each count tag + length + UTF-8 bytes on their own flags.
            size += pb::CodedOutputStream.ComputeStringSize(PegSecurityIdSourceFieldNumber, PegSecurityIdSource);
        }
        if (hasPegSecurityId) {
            size += pb::CodedOutputStream.ComputeStringSize(PegSecurityIdFieldNumber, PegSecurityId);
        }
        if (hasPegSymbol) {
            size += pb::CodedOutputStream.ComputeStringSize(PegSymbolFieldNumber, PegSymbol);
        }
        if (hasPegSecurityDesc) {
            size += pb::CodedOutputStream.ComputeStringSize(PegSecurityDescFieldNumber, PegSecurityDesc);
        }
        if (hasDiscretionInst) {
            size += pb::CodedOutputStream.ComputeEnumSize(DiscretionInstFieldNumber, (int) DiscretionInst);
        }
        if (hasDiscretionOffsetValue) {
            // The discretion offset is a double and adds tag + 8.
            size += pb::CodedOutputStream.ComputeDoubleSize(DiscretionOffsetValueFieldNumber, DiscretionOffsetValue);
        }
        if (hasDiscretionMoveType) {
            size += pb::CodedOutputStream.ComputeEnumSize(DiscretionMoveTypeFieldNumber, (int) DiscretionMoveType);
        }
        if (hasDiscretionOffsetType) {
            size += pb::CodedOutputStream.ComputeEnumSize(DiscretionOffsetTypeFieldNumber, (int) DiscretionOffsetType);
        }
        if (hasDiscretionLimitType) {
            size += pb::CodedOutputStream.ComputeEnumSize(DiscretionLimitTypeFieldNumber, (int) DiscretionLimitType);
        }
        if (hasDiscretionRoundDirection) {
            size += pb::CodedOutputStream.ComputeEnumSize(DiscretionRoundDirectionFieldNumber, (int) DiscretionRoundDirection);
        }
        if (hasDiscretionScope) {
            size += pb::CodedOutputStream.ComputeEnumSize(DiscretionScopeFieldNumber, (int) DiscretionScope);
        }
        if (hasTargetStrategy) {
            // Enum block; its value goes through int32 varint sizing.
            size += pb::CodedOutputStream.ComputeEnumSize(TargetStrategyFieldNumber, (int) TargetStrategy);
        }
        if (hasTargetStrategyParameters) {
            // Free-form parameters are sized as a string, so long values also need longer length
            // prefixes.
            size += pb::CodedOutputStream.ComputeStringSize(TargetStrategyParametersFieldNumber, TargetStrategyParameters);
        }
        if (hasDesignation) {
            size += pb::CodedOutputStream.ComputeStringSize(DesignationFieldNumber, Designation);
        }
        foreach (global::galrotor.order.StrategyParametersGrp element in StrategyParametersGrpList) {
            // Each StrategyParametersGrp element is sized recursively with its own tag and length
            // prefix.
            size += pb::CodedOutputStream.ComputeMessageSize(StrategyParametersGrpFieldNumber, element);
        }
        if (hasMatchIncrement) {
            size += pb::CodedOutputStream.ComputeDoubleSize(MatchIncrementFieldNumber, MatchIncrement);
        }
        if (hasMaxPriceLevels) {
            // MaxPriceLevels is sized as an int32 varint.
            size += pb::CodedOutputStream.ComputeInt32Size(MaxPriceLevelsFieldNumber, MaxPriceLevels);
        }
        if (hasSecondaryDisplayQty) {
            size += pb::CodedOutputStream.ComputeDoubleSize(SecondaryDisplayQtyFieldNumber, SecondaryDisplayQty);
        }
        if (hasDisplayWhen) {
            size += pb::CodedOutputStream.ComputeEnumSize(DisplayWhenFieldNumber, (int) DisplayWhen);
        }
        if (hasDisplayMethod) {
            size += pb::CodedOutputStream.ComputeEnumSize(DisplayMethodFieldNumber, (int) DisplayMethod);
        }
        if (hasDisplayLowQty) {
            size += pb::CodedOutputStream.ComputeDoubleSize(DisplayLowQtyFieldNumber, DisplayLowQty);
        }
        if (hasDisplayHighQty) {
            size += pb::CodedOutputStream.ComputeDoubleSize(DisplayHighQtyFieldNumber, DisplayHighQty);
        }
        if (hasDisplayMinIncr) {
            size += pb::CodedOutputStream.ComputeDoubleSize(DisplayMinIncrFieldNumber, DisplayMinIncr);
        }
        if (hasRefreshQty) {
            size += pb::CodedOutputStream.ComputeDoubleSize(RefreshQtyFieldNumber, RefreshQty);
        }
        if (hasDisplayQty) {
            // The display quantities above and this one are doubles, each costing tag + 8.
            size += pb::CodedOutputStream.ComputeDoubleSize(DisplayQtyFieldNumber, DisplayQty);
        }
        if (hasPriceProtectionScope) {
            size += pb::CodedOutputStream.ComputeEnumSize(PriceProtectionScopeFieldNumber, (int) PriceProtectionScope);
        }
        if (hasTriggerType) {
            size += pb::CodedOutputStream.ComputeEnumSize(TriggerTypeFieldNumber, (int) TriggerType);
        }
        if (hasTriggerAction) {
            size += pb::CodedOutputStream.ComputeEnumSize(TriggerActionFieldNumber, (int) TriggerAction);
        }
        if (hasTriggerPrice) {
            // Trigger prices are doubles, so each adds tag + 8.
            size += pb::CodedOutputStream.ComputeDoubleSize(TriggerPriceFieldNumber, TriggerPrice);
        }
        if (hasTriggerSymbol) {
            // The trigger identifier strings below each add tag + length + UTF-8 bytes.
            size += pb::CodedOutputStream.ComputeStringSize(TriggerSymbolFieldNumber, TriggerSymbol);
        }
        if (hasTriggerSecurityId) {
            size += pb::CodedOutputStream.ComputeStringSize(TriggerSecurityIdFieldNumber, TriggerSecurityId);
        }
        if (hasTriggerSecurityIdSource) {
            size += pb::CodedOutputStream.ComputeStringSize(TriggerSecurityIdSourceFieldNumber, TriggerSecurityIdSource);
        }
        if (hasTriggerSecurityDesc) {
            size += pb::CodedOutputStream.ComputeStringSize(TriggerSecurityDescFieldNumber, TriggerSecurityDesc);
        }
        if (hasTriggerPriceType) {
            // Trigger enums are cast to int and sized as varints.
            size += pb::CodedOutputStream.ComputeEnumSize(TriggerPriceTypeFieldNumber, (int) TriggerPriceType);
        }
        if (hasTriggerPriceTypeScope) {
            size += pb::CodedOutputStream.ComputeEnumSize(TriggerPriceTypeScopeFieldNumber, (int) TriggerPriceTypeScope);
        }
        if (hasTriggerPriceDirection) {
            size += pb::CodedOutputStream.ComputeEnumSize(TriggerPriceDirectionFieldNumber, (int) TriggerPriceDirection);
        }
        if (hasTriggerNewPrice) {
            size += pb::CodedOutputStream.ComputeDoubleSize(TriggerNewPriceFieldNumber, TriggerNewPrice);
        }
        if (hasTriggerOrderType) {
            size += pb::CodedOutputStream.ComputeEnumSize(TriggerOrderTypeFieldNumber, (int) TriggerOrderType);
        }
        if (hasTriggerNewQty) {
            size += pb::CodedOutputStream.ComputeDoubleSize(TriggerNewQtyFieldNumber, TriggerNewQty);
        }
        if (hasTriggerTradingSessionId) {
            // Trading session identifiers are strings, sized by UTF-8 byte count.
            size += pb::CodedOutputStream.ComputeStringSize(TriggerTradingSessionIdFieldNumber, TriggerTradingSessionId);
        }
        if (hasTriggerTradingSessionSubId) {
            size += pb::CodedOutputStream.ComputeStringSize(TriggerTradingSessionSubIdFieldNumber, TriggerTradingSessionSubId);
        }
        if (hasRefOrderId) {
            // The reference order identifier is a string. Its source on the next block is an enum.
            size += pb::CodedOutputStream.ComputeStringSize(RefOrderIdFieldNumber, RefOrderId);
        }
        if (hasRefOrderIdSource) {
            size += pb::CodedOutputStream.ComputeEnumSize(RefOrderIdSourceFieldNumber, (int) RefOrderIdSource);
        }
        if (hasPreTradeAnonymity) {
            // A bool costs tag + 1.
            size += pb::CodedOutputStream.ComputeBoolSize(PreTradeAnonymityFieldNumber, PreTradeAnonymity);
        }
        if (hasExDestinationIdSource) {
            // This is the last declared field. After it, only unknown fields remain to be counted.
            size += pb::CodedOutputStream.ComputeEnumSize(ExDestinationIdSourceFieldNumber, (int) ExDestinationIdSource);
        }
        // UnknownFields holds fields read from input that this message type does not declare. They
        // stay with the message and are written out with it, so their bytes must be added for the
        // total to match the encoded length.
        size += UnknownFields.SerializedSize;
        // The size is stored before returning so the early exit applies on the next call. A total
        // of 0 is stored too, so even an empty message is computed only once.
        memoizedSerializedSize = size;
        return size;
    }
}
}
