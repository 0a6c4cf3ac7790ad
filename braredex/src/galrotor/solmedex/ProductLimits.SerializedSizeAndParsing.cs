/*
 * Computes the protobuf wire size of a ProductLimits message and provides static entry points that
 * parse one from a ByteString, byte array, stream or coded input, plus builder factories.
 * CalcSerializedSize checks each optional field's has-flag and adds that field's encoded length,
 * tag included, as reported by CodedOutputStream. It then adds retained unknown fields and caches
 * the total in memoizedSerializedSize. Every ParseFrom and ParseDelimitedFrom overload creates a
 * fresh Builder, merges the input into it and finishes with BuildParsed. The cached size stays
 * correct only while the field values it summed do not change.
 */
using pb = global::Google.ProtocolBuffers;
using pbc = global::Google.ProtocolBuffers.Collections;
using pbd = global::Google.ProtocolBuffers.Descriptors;
using scg = global::System.Collections.Generic;
namespace galrotor.solmedex {
  #region Messages
  public sealed partial class ProductLimits : pb::GeneratedMessage<ProductLimits, ProductLimits.Builder> {
    private int CalcSerializedSize() {
      // The cache uses -1 to mean "not yet computed". A real total is a sum of non-negative byte
      // counts, so it can never be -1. An empty message caches 0, which is still told apart from
      // the sentinel, so the field walk below runs once per instance.
      int size = memoizedSerializedSize;
      if (size != -1) return size;

      // Start from zero rather than the sentinel so the -1 does not leak into the sum.
      size = 0;
      // Inclusion depends on the has-flag, not on the value, so a field explicitly set to 0 is
      // still counted. Example: Id = 300 on field 1 gives one tag byte (1<<3 | 0 = 8) plus a
      // two-byte varint for 300, so 3 bytes.
      if (hasId) {
        size += pb::CodedOutputStream.ComputeUInt64Size(1, Id);
      }
      if (hasExchangeId) {
        // Some fields pass literal field numbers and others pass named constants. Either way the
        // number is part of the tag, so it must be the same number the field is written under or
        // the total will not match the bytes produced.
        size += pb::CodedOutputStream.ComputeUInt64Size(3, ExchangeId);
      }
      if (hasProductId) {
        size += pb::CodedOutputStream.ComputeUInt64Size(4, ProductId);
      }
      if (hasProductTypeId) {
        // Int32 sizing sign-extends negative values to 64 bits. A ProductTypeId of -1 therefore
        // costs one tag byte plus 10 varint bytes, while 5 costs just 1 plus 1.
        size += pb::CodedOutputStream.ComputeInt32Size(ProductTypeIdFieldNumber, ProductTypeId);
      }
      if (hasProductSymbol) {
        // A string costs its tag, a varint length prefix and its UTF-8 byte count. Example: "ABC"
        // under a field number below 16 is 1 + 1 + 3 = 5 bytes. Multi-byte characters count as
        // more than one byte each.
        size += pb::CodedOutputStream.ComputeStringSize(ProductSymbolFieldNumber, ProductSymbol);
      }
      if (hasProductName) {
        size += pb::CodedOutputStream.ComputeStringSize(ProductNameFieldNumber, ProductName);
      }
      if (hasProductFamilyId) {
        size += pb::CodedOutputStream.ComputeUInt64Size(ProductFamilyIdFieldNumber, ProductFamilyId);
      }
      // A bool always encodes as a one-byte varint after its tag. OutrightEnabled set to false
      // with its has-flag true still adds 2 bytes, because presence, not truthiness, decides
      // whether it is counted.
      if (hasOutrightEnabled) {
        size += pb::CodedOutputStream.ComputeBoolSize(5, OutrightEnabled);
      }
      if (hasOutrightMaxOrderQuantity) {
        // Int64 values use plain varints with no zigzag. Small positive quantities are compact,
        // and any negative value takes 10 bytes after the tag.
        size += pb::CodedOutputStream.ComputeInt64Size(6, OutrightMaxOrderQuantity);
      }
      if (hasOutrightAdditionalMarginPct) {
        size += pb::CodedOutputStream.ComputeInt32Size(7, OutrightAdditionalMarginPct);
      }
      if (hasOutrightPriceReasonability) {
        size += pb::CodedOutputStream.ComputeInt32Size(8, OutrightPriceReasonability);
      }
      if (hasOutrightAggressivePriceReasonability) {
        size += pb::CodedOutputStream.ComputeBoolSize(9, OutrightAggressivePriceReasonability);
      }
      if (hasOutrightRejectNoMarket) {
        size += pb::CodedOutputStream.ComputeBoolSize(OutrightRejectNoMarketFieldNumber, OutrightRejectNoMarket);
      }
      if (hasOutrightPriceReasonabilityNonMatching) {
        size += pb::CodedOutputStream.ComputeInt32Size(OutrightPriceReasonabilityNonMatchingFieldNumber, OutrightPriceReasonabilityNonMatching);
      }
      if (hasOutrightPriceReasonabilityPct) {
        // Doubles are fixed 64-bit on the wire, so this adds the tag length plus exactly 8 bytes
        // whatever the value, e.g. 9 bytes for a field number below 16.
        size += pb::CodedOutputStream.ComputeDoubleSize(OutrightPriceReasonabilityPctFieldNumber, OutrightPriceReasonabilityPct);
      }
      if (hasOutrightPriceReasonabilityNonMatchingPct) {
        size += pb::CodedOutputStream.ComputeDoubleSize(OutrightPriceReasonabilityNonMatchingPctFieldNumber, OutrightPriceReasonabilityNonMatchingPct);
      }
      if (hasOutrightAggressivePriceReasonabilityPct) {
        size += pb::CodedOutputStream.ComputeBoolSize(OutrightAggressivePriceReasonabilityPctFieldNumber, OutrightAggressivePriceReasonabilityPct);
      }
      if (hasSpreadEnabled) {
        // Tag length grows with the field number. Numbers 1 to 15 fit in one tag byte and 16 to
        // 2047 need two, so fields using named constants may each cost an extra byte depending on
        // the constant's value.
        size += pb::CodedOutputStream.ComputeBoolSize(SpreadEnabledFieldNumber, SpreadEnabled);
      }
      if (hasSpreadMaxOrderQuantity) {
        size += pb::CodedOutputStream.ComputeInt64Size(SpreadMaxOrderQuantityFieldNumber, SpreadMaxOrderQuantity);
      }
      if (hasSpreadAdditionalMarginPct) {
        size += pb::CodedOutputStream.ComputeInt32Size(SpreadAdditionalMarginPctFieldNumber, SpreadAdditionalMarginPct);
      }
      if (hasSpreadPriceReasonability) {
        size += pb::CodedOutputStream.ComputeInt32Size(SpreadPriceReasonabilityFieldNumber, SpreadPriceReasonability);
      }
      if (hasSpreadRejectNoMarket) {
        size += pb::CodedOutputStream.ComputeBoolSize(SpreadRejectNoMarketFieldNumber, SpreadRejectNoMarket);
      }
      if (hasSpreadAggressivePriceReasonability) {
        size += pb::CodedOutputStream.ComputeBoolSize(SpreadAggressivePriceReasonabilityFieldNumber, SpreadAggressivePriceReasonability);
      }
      if (hasSpreadPriceReasonabilityNonMatching) {
        size += pb::CodedOutputStream.ComputeInt32Size(SpreadPriceReasonabilityNonMatchingFieldNumber, SpreadPriceReasonabilityNonMatching);
      }
      if (hasSpreadPriceReasonabilityPct) {
        size += pb::CodedOutputStream.ComputeDoubleSize(SpreadPriceReasonabilityPctFieldNumber, SpreadPriceReasonabilityPct);
      }
      if (hasSpreadPriceReasonabilityNonMatchingPct) {
        size += pb::CodedOutputStream.ComputeDoubleSize(SpreadPriceReasonabilityNonMatchingPctFieldNumber, SpreadPriceReasonabilityNonMatchingPct);
      }
      if (hasSpreadAggressivePriceReasonabilityPct) {
        size += pb::CodedOutputStream.ComputeBoolSize(SpreadAggressivePriceReasonabilityPctFieldNumber, SpreadAggressivePriceReasonabilityPct);
      }
      if (hasMaxNumberOfOrders) {
        // The remaining fields repeat the same has-flag guard. Because the total is a plain sum,
        // the order of these checks does not change the result, but each field must appear exactly
        // once or its bytes are miscounted.
        size += pb::CodedOutputStream.ComputeInt64Size(MaxNumberOfOrdersFieldNumber, MaxNumberOfOrders);
      }
      if (hasMaxPosition) {
        size += pb::CodedOutputStream.ComputeInt64Size(MaxPositionFieldNumber, MaxPosition);
      }
      if (hasMaxPositionFamily) {
        size += pb::CodedOutputStream.ComputeInt64Size(MaxPositionFamilyFieldNumber, MaxPositionFamily);
      }
      if (hasMaxPositionShort) {
        size += pb::CodedOutputStream.ComputeInt64Size(MaxPositionShortFieldNumber, MaxPositionShort);
      }
      if (hasMaxPositionLong) {
        size += pb::CodedOutputStream.ComputeInt64Size(MaxPositionLongFieldNumber, MaxPositionLong);
      }
      if (hasMaxPositionFamilyShort) {
        size += pb::CodedOutputStream.ComputeInt64Size(MaxPositionFamilyShortFieldNumber, MaxPositionFamilyShort);
      }
      if (hasMaxPositionFamilyLong) {
        size += pb::CodedOutputStream.ComputeInt64Size(MaxPositionFamilyLongFieldNumber, MaxPositionFamilyLong);
      }
      if (hasMaxPositionPerContract) {
        size += pb::CodedOutputStream.ComputeInt64Size(MaxPositionPerContractFieldNumber, MaxPositionPerContract);
      }
      if (hasMaxPositionShortPerContract) {
        size += pb::CodedOutputStream.ComputeInt64Size(MaxPositionShortPerContractFieldNumber, MaxPositionShortPerContract);
      }
      if (hasMaxPositionLongPerContract) {
        size += pb::CodedOutputStream.ComputeInt64Size(MaxPositionLongPerContractFieldNumber, MaxPositionLongPerContract);
      }
      if (hasLongShort) {
        size += pb::CodedOutputStream.ComputeInt64Size(LongShortFieldNumber, LongShort);
      }
      if (hasLong) {
        size += pb::CodedOutputStream.ComputeInt64Size(LongFieldNumber, Long);
      }
      if (hasShort) {
        size += pb::CodedOutputStream.ComputeInt64Size(ShortFieldNumber, Short);
      }
      if (hasAllowTradeOut) {
        size += pb::CodedOutputStream.ComputeBoolSize(AllowTradeOutFieldNumber, AllowTradeOut);
      }
      if (hasOutrightNearTouchLimit) {
        size += pb::CodedOutputStream.ComputeInt64Size(OutrightNearTouchLimitFieldNumber, OutrightNearTouchLimit);
      }
      if (hasOutrightNearTouchLimitPct) {
        size += pb::CodedOutputStream.ComputeDoubleSize(OutrightNearTouchLimitPctFieldNumber, OutrightNearTouchLimitPct);
      }
      if (hasOutrightFarTouchLimit) {
        size += pb::CodedOutputStream.ComputeInt64Size(OutrightFarTouchLimitFieldNumber, OutrightFarTouchLimit);
      }
      if (hasOutrightFarTouchLimitPct) {
        size += pb::CodedOutputStream.ComputeDoubleSize(OutrightFarTouchLimitPctFieldNumber, OutrightFarTouchLimitPct);
      }
      if (hasSpreadNearTouchLimit) {
        size += pb::CodedOutputStream.ComputeInt64Size(SpreadNearTouchLimitFieldNumber, SpreadNearTouchLimit);
      }
      if (hasSpreadNearTouchLimitPct) {
        size += pb::CodedOutputStream.ComputeDoubleSize(SpreadNearTouchLimitPctFieldNumber, SpreadNearTouchLimitPct);
      }
      if (hasSpreadFarTouchLimit) {
        size += pb::CodedOutputStream.ComputeInt64Size(SpreadFarTouchLimitFieldNumber, SpreadFarTouchLimit);
      }
      if (hasSpreadFarTouchLimitPct) {
        size += pb::CodedOutputStream.ComputeDoubleSize(SpreadFarTouchLimitPctFieldNumber, SpreadFarTouchLimitPct);
      }
      if (hasMarketDepthCheck) {
        size += pb::CodedOutputStream.ComputeInt32Size(MarketDepthCheckFieldNumber, MarketDepthCheck);
      }
      if (hasRejectOrderExceedingLevelDepth) {
        size += pb::CodedOutputStream.ComputeBoolSize(RejectOrderExceedingLevelDepthFieldNumber, RejectOrderExceedingLevelDepth);
      }
      if (hasOutrightCancelEnabled) {
        size += pb::CodedOutputStream.ComputeBoolSize(OutrightCancelEnabledFieldNumber, OutrightCancelEnabled);
      }
      if (hasSpreadCancelEnabled) {
        size += pb::CodedOutputStream.ComputeBoolSize(SpreadCancelEnabledFieldNumber, SpreadCancelEnabled);
      }
      if (hasWholesaleOutrightMaxOrderQuantity) {
        size += pb::CodedOutputStream.ComputeInt64Size(WholesaleOutrightMaxOrderQuantityFieldNumber, WholesaleOutrightMaxOrderQuantity);
      }
      if (hasWholesaleOutrightPriceReasonability) {
        size += pb::CodedOutputStream.ComputeInt32Size(WholesaleOutrightPriceReasonabilityFieldNumber, WholesaleOutrightPriceReasonability);
      }
      if (hasWholesaleOutrightEnabled) {
        size += pb::CodedOutputStream.ComputeBoolSize(WholesaleOutrightEnabledFieldNumber, WholesaleOutrightEnabled);
      }
      if (hasWholesaleOutrightCancelEnabled) {
        size += pb::CodedOutputStream.ComputeBoolSize(WholesaleOutrightCancelEnabledFieldNumber, WholesaleOutrightCancelEnabled);
      }
      if (hasWholesaleOutrightPriceReasonabilityPct) {
        size += pb::CodedOutputStream.ComputeDoubleSize(WholesaleOutrightPriceReasonabilityPctFieldNumber, WholesaleOutrightPriceReasonabilityPct);
      }
      if (hasWholesaleOutrightPriceReasonabilityAggressiveOnly) {
        size += pb::CodedOutputStream.ComputeBoolSize(WholesaleOutrightPriceReasonabilityAggressiveOnlyFieldNumber, WholesaleOutrightPriceReasonabilityAggressiveOnly);
      }
      if (hasWholesaleOutrightPriceReasonabilityPctAggressiveOnly) {
        size += pb::CodedOutputStream.ComputeBoolSize(WholesaleOutrightPriceReasonabilityPctAggressiveOnlyFieldNumber, WholesaleOutrightPriceReasonabilityPctAggressiveOnly);
      }
      if (hasWholesaleOutrightPriceReasonabilityRejectNoMarket) {
        size += pb::CodedOutputStream.ComputeBoolSize(WholesaleOutrightPriceReasonabilityRejectNoMarketFieldNumber, WholesaleOutrightPriceReasonabilityRejectNoMarket);
      }
      if (hasWholesaleOutrightPriceReasonabilityNonMatching) {
        size += pb::CodedOutputStream.ComputeInt32Size(WholesaleOutrightPriceReasonabilityNonMatchingFieldNumber, WholesaleOutrightPriceReasonabilityNonMatching);
      }
      if (hasWholesaleOutrightPriceReasonabilityPctNonMatching) {
        size += pb::CodedOutputStream.ComputeDoubleSize(WholesaleOutrightPriceReasonabilityPctNonMatchingFieldNumber, WholesaleOutrightPriceReasonabilityPctNonMatching);
      }
      if (hasWholesaleSpreadMaxOrderQuantity) {
        size += pb::CodedOutputStream.ComputeInt64Size(WholesaleSpreadMaxOrderQuantityFieldNumber, WholesaleSpreadMaxOrderQuantity);
      }
      if (hasWholesaleSpreadPriceReasonability) {
        size += pb::CodedOutputStream.ComputeInt32Size(WholesaleSpreadPriceReasonabilityFieldNumber, WholesaleSpreadPriceReasonability);
      }
      if (hasWholesaleSpreadEnabled) {
        size += pb::CodedOutputStream.ComputeBoolSize(WholesaleSpreadEnabledFieldNumber, WholesaleSpreadEnabled);
      }
      if (hasWholesaleSpreadCancelEnabled) {
        size += pb::CodedOutputStream.ComputeBoolSize(WholesaleSpreadCancelEnabledFieldNumber, WholesaleSpreadCancelEnabled);
      }
      if (hasWholesaleSpreadPriceReasonabilityPct) {
        size += pb::CodedOutputStream.ComputeDoubleSize(WholesaleSpreadPriceReasonabilityPctFieldNumber, WholesaleSpreadPriceReasonabilityPct);
      }
      if (hasWholesaleSpreadPriceReasonabilityRejectNoMarket) {
        size += pb::CodedOutputStream.ComputeBoolSize(WholesaleSpreadPriceReasonabilityRejectNoMarketFieldNumber, WholesaleSpreadPriceReasonabilityRejectNoMarket);
      }
      if (hasWholesaleSpreadPriceReasonabilityNonMatching) {
        size += pb::CodedOutputStream.ComputeInt32Size(WholesaleSpreadPriceReasonabilityNonMatchingFieldNumber, WholesaleSpreadPriceReasonabilityNonMatching);
      }
      if (hasWholesaleSpreadPriceReasonabilityPctNonMatching) {
        size += pb::CodedOutputStream.ComputeDoubleSize(WholesaleSpreadPriceReasonabilityPctNonMatchingFieldNumber, WholesaleSpreadPriceReasonabilityPctNonMatching);
      }
      if (hasWholesaleSpreadPriceReasonabilityAggressiveOnly) {
        size += pb::CodedOutputStream.ComputeBoolSize(WholesaleSpreadPriceReasonabilityAggressiveOnlyFieldNumber, WholesaleSpreadPriceReasonabilityAggressiveOnly);
      }
      if (hasWholesaleSpreadPriceReasonabilityPctAggressiveOnly) {
        size += pb::CodedOutputStream.ComputeBoolSize(WholesaleSpreadPriceReasonabilityPctAggressiveOnlyFieldNumber, WholesaleSpreadPriceReasonabilityPctAggressiveOnly);
      }
      // Adding a new field to the message needs a matching guarded line here; otherwise the
      // reported size is short by that field's bytes.
      if (hasRawLots) {
        size += pb::CodedOutputStream.ComputeBoolSize(RawLotsFieldNumber, RawLots);
      }
      if (hasOutrightPriceReasonabilityLtp) {
        size += pb::CodedOutputStream.ComputeInt64Size(OutrightPriceReasonabilityLtpFieldNumber, OutrightPriceReasonabilityLtp);
      }
      if (hasOutrightAggressivePriceReasonabilityLtp) {
        size += pb::CodedOutputStream.ComputeBoolSize(OutrightAggressivePriceReasonabilityLtpFieldNumber, OutrightAggressivePriceReasonabilityLtp);
      }
      if (hasOutrightPriceReasonabilityPctLtp) {
        size += pb::CodedOutputStream.ComputeDoubleSize(OutrightPriceReasonabilityPctLtpFieldNumber, OutrightPriceReasonabilityPctLtp);
      }
      if (hasOutrightAggressivePriceReasonabilityPctLtp) {
        size += pb::CodedOutputStream.ComputeBoolSize(OutrightAggressivePriceReasonabilityPctLtpFieldNumber, OutrightAggressivePriceReasonabilityPctLtp);
      }
      if (hasOutrightPriceReasonabilityClose) {
        size += pb::CodedOutputStream.ComputeInt64Size(OutrightPriceReasonabilityCloseFieldNumber, OutrightPriceReasonabilityClose);
      }
      if (hasOutrightAggressivePriceReasonabilityClose) {
        size += pb::CodedOutputStream.ComputeBoolSize(OutrightAggressivePriceReasonabilityCloseFieldNumber, OutrightAggressivePriceReasonabilityClose);
      }
      if (hasOutrightPriceReasonabilityPctClose) {
        size += pb::CodedOutputStream.ComputeDoubleSize(OutrightPriceReasonabilityPctCloseFieldNumber, OutrightPriceReasonabilityPctClose);
      }
      if (hasOutrightAggressivePriceReasonabilityPctClose) {
        size += pb::CodedOutputStream.ComputeBoolSize(OutrightAggressivePriceReasonabilityPctCloseFieldNumber, OutrightAggressivePriceReasonabilityPctClose);
      }
      if (hasOutrightPriceReasonabilitySettle) {
        size += pb::CodedOutputStream.ComputeInt64Size(OutrightPriceReasonabilitySettleFieldNumber, OutrightPriceReasonabilitySettle);
      }
      if (hasOutrightAggressivePriceReasonabilitySettle) {
        size += pb::CodedOutputStream.ComputeBoolSize(OutrightAggressivePriceReasonabilitySettleFieldNumber, OutrightAggressivePriceReasonabilitySettle);
      }
      if (hasOutrightPriceReasonabilityPctSettle) {
        size += pb::CodedOutputStream.ComputeDoubleSize(OutrightPriceReasonabilityPctSettleFieldNumber, OutrightPriceReasonabilityPctSettle);
      }
      if (hasOutrightAggressivePriceReasonabilityPctSettle) {
        size += pb::CodedOutputStream.ComputeBoolSize(OutrightAggressivePriceReasonabilityPctSettleFieldNumber, OutrightAggressivePriceReasonabilityPctSettle);
      }
      if (hasSpreadPriceReasonabilityLtp) {
        size += pb::CodedOutputStream.ComputeInt64Size(SpreadPriceReasonabilityLtpFieldNumber, SpreadPriceReasonabilityLtp);
      }
      if (hasSpreadAggressivePriceReasonabilityLtp) {
        size += pb::CodedOutputStream.ComputeBoolSize(SpreadAggressivePriceReasonabilityLtpFieldNumber, SpreadAggressivePriceReasonabilityLtp);
      }
      if (hasSpreadPriceReasonabilityPctLtp) {
        size += pb::CodedOutputStream.ComputeDoubleSize(SpreadPriceReasonabilityPctLtpFieldNumber, SpreadPriceReasonabilityPctLtp);
      }
      if (hasSpreadAggressivePriceReasonabilityPctLtp) {
        size += pb::CodedOutputStream.ComputeBoolSize(SpreadAggressivePriceReasonabilityPctLtpFieldNumber, SpreadAggressivePriceReasonabilityPctLtp);
      }
      if (hasSpreadPriceReasonabilityClose) {
        size += pb::CodedOutputStream.ComputeInt64Size(SpreadPriceReasonabilityCloseFieldNumber, SpreadPriceReasonabilityClose);
      }
      if (hasSpreadAggressivePriceReasonabilityClose) {
        size += pb::CodedOutputStream.ComputeBoolSize(SpreadAggressivePriceReasonabilityCloseFieldNumber, SpreadAggressivePriceReasonabilityClose);
      }
      if (hasSpreadPriceReasonabilityPctClose) {
        size += pb::CodedOutputStream.ComputeDoubleSize(SpreadPriceReasonabilityPctCloseFieldNumber, SpreadPriceReasonabilityPctClose);
      }
      if (hasSpreadAggressivePriceReasonabilityPctClose) {
        size += pb::CodedOutputStream.ComputeBoolSize(SpreadAggressivePriceReasonabilityPctCloseFieldNumber, SpreadAggressivePriceReasonabilityPctClose);
      }
      if (hasSpreadPriceReasonabilitySettle) {
        size += pb::CodedOutputStream.ComputeInt64Size(SpreadPriceReasonabilitySettleFieldNumber, SpreadPriceReasonabilitySettle);
      }
      if (hasSpreadAggressivePriceReasonabilitySettle) {
        size += pb::CodedOutputStream.ComputeBoolSize(SpreadAggressivePriceReasonabilitySettleFieldNumber, SpreadAggressivePriceReasonabilitySettle);
      }
      if (hasSpreadPriceReasonabilityPctSettle) {
        size += pb::CodedOutputStream.ComputeDoubleSize(SpreadPriceReasonabilityPctSettleFieldNumber, SpreadPriceReasonabilityPctSettle);
      }
      if (hasSpreadAggressivePriceReasonabilityPctSettle) {
        size += pb::CodedOutputStream.ComputeBoolSize(SpreadAggressivePriceReasonabilityPctSettleFieldNumber, SpreadAggressivePriceReasonabilityPctSettle);
      }
      if (hasOutrightParticipationRatePct) {
        size += pb::CodedOutputStream.ComputeDoubleSize(OutrightParticipationRatePctFieldNumber, OutrightParticipationRatePct);
      }
      if (hasOutrightPmiOneMinTicks) {
        size += pb::CodedOutputStream.ComputeInt32Size(OutrightPmiOneMinTicksFieldNumber, OutrightPmiOneMinTicks);
      }
      if (hasOutrightPmiOneMinPct) {
        size += pb::CodedOutputStream.ComputeInt32Size(OutrightPmiOneMinPctFieldNumber, OutrightPmiOneMinPct);
      }
      if (hasOutrightPmiThreeMinTicks) {
        size += pb::CodedOutputStream.ComputeInt32Size(OutrightPmiThreeMinTicksFieldNumber, OutrightPmiThreeMinTicks);
      }
      if (hasOutrightPmiThreeMinPct) {
        size += pb::CodedOutputStream.ComputeInt32Size(OutrightPmiThreeMinPctFieldNumber, OutrightPmiThreeMinPct);
      }
      if (hasOutrightPmiFullSessionTicks) {
        size += pb::CodedOutputStream.ComputeInt32Size(OutrightPmiFullSessionTicksFieldNumber, OutrightPmiFullSessionTicks);
      }
      if (hasOutrightPmiFullSessionPct) {
        size += pb::CodedOutputStream.ComputeInt32Size(OutrightPmiFullSessionPctFieldNumber, OutrightPmiFullSessionPct);
      }
      if (hasSpreadParticipationRatePct) {
        size += pb::CodedOutputStream.ComputeDoubleSize(SpreadParticipationRatePctFieldNumber, SpreadParticipationRatePct);
      }
      if (hasSpreadPmiOneMinTicks) {
        size += pb::CodedOutputStream.ComputeInt32Size(SpreadPmiOneMinTicksFieldNumber, SpreadPmiOneMinTicks);
      }
      if (hasSpreadPmiOneMinPct) {
        size += pb::CodedOutputStream.ComputeInt32Size(SpreadPmiOneMinPctFieldNumber, SpreadPmiOneMinPct);
      }
      if (hasSpreadPmiThreeMinTicks) {
        size += pb::CodedOutputStream.ComputeInt32Size(SpreadPmiThreeMinTicksFieldNumber, SpreadPmiThreeMinTicks);
      }
      if (hasSpreadPmiThreeMinPct) {
        size += pb::CodedOutputStream.ComputeInt32Size(SpreadPmiThreeMinPctFieldNumber, SpreadPmiThreeMinPct);
      }
      if (hasSpreadPmiFullSessionTicks) {
        size += pb::CodedOutputStream.ComputeInt32Size(SpreadPmiFullSessionTicksFieldNumber, SpreadPmiFullSessionTicks);
      }
      if (hasSpreadPmiFullSessionPct) {
        size += pb::CodedOutputStream.ComputeInt32Size(SpreadPmiFullSessionPctFieldNumber, SpreadPmiFullSessionPct);
      }
      if (hasMicPreview) {
        size += pb::CodedOutputStream.ComputeBoolSize(MicPreviewFieldNumber, MicPreview);
      }
      if (hasDeleted) {
        size += pb::CodedOutputStream.ComputeBoolSize(DeletedFieldNumber, Deleted);
      }
      // This is the last known field. Everything not matched to a declared field is accounted for
      // by the unknown-field set next.
      if (hasTypeId) {
        size += pb::CodedOutputStream.ComputeInt32Size(TypeIdFieldNumber, TypeId);
      }
      // Unknown fields are counted so that a message parsed from newer or foreign data reports the
      // size it will re-emit. Fields whose numbers this type does not declare are kept there
      // rather than dropped.
      size += UnknownFields.SerializedSize;
      // Store before returning so the next call takes the early return above instead of re-walking
      // every field.
      memoizedSerializedSize = size;
      return size;
    }
    #region Parsing Methods
    /// <summary>
    /// Each overload follows the same three steps: a new empty Builder, a merge of the whole input,
    /// and BuildParsed. The result is cast to Builder so BuildParsed is reachable. Failing input
    /// surfaces as an exception from the merge or build step rather than as a partly filled
    /// message.
    /// </summary>
    public static ProductLimits ParseFrom(pb::ByteString data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    /// <summary>
    /// The extension registry lets the parser recognise extension fields registered in it. Without
    /// a registry such fields end up in the unknown-field set and are still counted by
    /// CalcSerializedSize.
    /// </summary>
    public static ProductLimits ParseFrom(pb::ByteString data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    /// <summary>
    /// Parses the whole array as one message. Trailing bytes are read as more fields and merged,
    /// not ignored.
    /// </summary>
    public static ProductLimits ParseFrom(byte[] data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static ProductLimits ParseFrom(byte[] data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    /// <summary>
    /// Reads from the stream until it ends, treating all of it as one message. To read several
    /// messages from the same stream, use the delimited form below.
    /// </summary>
    public static ProductLimits ParseFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static ProductLimits ParseFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    /// <summary>
    /// Expects a varint length prefix and then exactly that many message bytes. For example, a
    /// prefix of 5 makes the parser consume the next 5 bytes and leaves the stream positioned at
    /// the following message.
    /// </summary>
    public static ProductLimits ParseDelimitedFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder().MergeDelimitedFrom(input)).BuildParsed();
    }
    /// <summary>
    /// Same as the delimited overload above, but with extension fields resolved through the given
    /// registry.
    /// </summary>
    public static ProductLimits ParseDelimitedFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeDelimitedFrom(input, extensionRegistry)).BuildParsed();
    }
    /// <summary>
    /// Takes an already-positioned coded input, so the caller controls buffering and limits.
    /// Parsing continues from the stream's current position.
    /// </summary>
    public static ProductLimits ParseFrom(pb::ICodedInputStream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static ProductLimits ParseFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    /// <summary>
    /// Returns the same instance unchanged, so no copy is made on the way out.
    /// </summary>
    private ProductLimits MakeReadOnly() {
      return this;
    }
    #endregion
    
    /// <summary>
    /// Gives an empty builder with no fields marked present. A message built from it sizes to just
    /// its unknown fields, 0 if there are none.
    /// </summary>
    public static Builder CreateBuilder() { return new Builder(); }
    /// <summary>
    /// Seeds a builder from this message's values through CreateBuilder(prototype), so callers can
    /// derive a modified message starting from this one.
    /// </summary>
    public override Builder ToBuilder() { return CreateBuilder(this); }
    /// <summary>
    /// Instance-level counterpart of CreateBuilder(), for generic code that holds a message but not
    /// its static type.
    /// </summary>
    public override Builder CreateBuilderForType() { return new Builder(); }
    /// <summary>
    /// Builder construction from an existing message is delegated to the Builder constructor that
    /// takes a prototype.
    /// </summary>
    public static Builder CreateBuilder(ProductLimits prototype) {
      return new Builder(prototype);
    }
  }
  #endregion
  
}
