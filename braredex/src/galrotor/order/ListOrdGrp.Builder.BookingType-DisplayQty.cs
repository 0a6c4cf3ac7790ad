/*
 * Holds the mutating half of the ListOrdGrp builder. For each optional field it offers a Has flag,
 * a property, a Set method and a Clear method, and all of them work on the shared `result` message
 * instance. Every Set and Clear method calls PrepareBuilder before it writes a flag or field, then
 * returns `this` so calls can be chained. Property setters go through the matching Set method, so
 * assignment and method calls follow the same path. One repeated field, StrategyParametersGrp, is
 * kept as a list that can be appended to, replaced by index and emptied.
 */
using pb = global::Google.ProtocolBuffers;
using pbc = global::Google.ProtocolBuffers.Collections;
using scg = global::System.Collections.Generic;

namespace galrotor.order {
  public sealed partial class ListOrdGrp : global::Google.ProtocolBuffers.GeneratedMessage<ListOrdGrp, ListOrdGrp.Builder> {

    #region Builder
    public sealed partial class Builder : global::Google.ProtocolBuffers.GeneratedBuilder<ListOrdGrp, Builder> {

      /// <summary>
      /// Stores the enum value and raises hasBookingType. Enums are value types, so there is no
      /// null check, and no range check happens here either: an integer cast to BookingType is
      /// stored as given.
      /// </summary>
      public Builder SetBookingType(galrotor.order.enums.BookingType value) {
        PrepareBuilder();
        result.hasBookingType = true;
        result.bookingType_ = value;
        return this;
      }
      /// <summary>
      /// Lowers the flag and writes BOOKING_TYPE_REGULAR_BOOKING into the field. A cleared field
      /// and one set to that same member therefore hold the same value and differ only in
      /// hasBookingType.
      /// </summary>
      public Builder ClearBookingType() {
        PrepareBuilder();
        result.hasBookingType = false;
        result.bookingType_ = global::galrotor.order.enums.BookingType.BOOKING_TYPE_REGULAR_BOOKING;
        return this;
      }

      /// <summary>
      /// Reads result.hasText directly without calling PrepareBuilder. SetText raises this flag and
      /// ClearText lowers it.
      /// </summary>
      public bool HasText {
        get { return result.hasText; }
      }
      /// <summary>
      /// The getter reads result.Text, the message's own property, rather than text_. Assignment
      /// goes through SetText, so the null check and the flag update apply here too.
      /// </summary>
      public string Text {
        get { return result.Text; }
        set { SetText(value); }
      }
      /// <summary>
      /// The null check runs before PrepareBuilder, so a rejected null leaves the builder
      /// untouched. An empty string passes the check and still raises hasText. For example,
      /// SetText("") gives HasText true and text_ "", and ClearText then gives HasText false with
      /// text_ still "". Only the flag separates "set to empty" from "absent".
      /// </summary>
      public Builder SetText(string value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasText = true;
        result.text_ = value;
        return this;
      }
      /// <summary>
      /// Resets the flag and puts the empty string back into text_, so a cleared builder never
      /// holds a stale string.
      /// </summary>
      public Builder ClearText() {
        PrepareBuilder();
        result.hasText = false;
        result.text_ = "";
        return this;
      }

      /// <summary>
      /// Reads result.hasEncodedTextLen without calling PrepareBuilder. SetEncodedTextLen raises it
      /// and ClearEncodedTextLen lowers it.
      /// </summary>
      public bool HasEncodedTextLen {
        get { return result.hasEncodedTextLen; }
      }
      /// <summary>
      /// uint is not a CLS-compliant type, so this attribute marks the property as unavailable to
      /// languages without unsigned integers.
      /// </summary>
      [global::System.CLSCompliant(false)]
      public uint EncodedTextLen {
        get { return result.EncodedTextLen; }
        set { SetEncodedTextLen(value); }
      }
      /// <summary>
      /// Stores the length exactly as given. This builder keeps no link between EncodedTextLen and
      /// EncodedText, and setting either one leaves the other untouched, so a caller that needs
      /// them to agree must set both.
      /// </summary>
      [global::System.CLSCompliant(false)]
      public Builder SetEncodedTextLen(uint value) {
        PrepareBuilder();
        result.hasEncodedTextLen = true;
        result.encodedTextLen_ = value;
        return this;
      }
      /// <summary>
      /// Writes 0 and lowers the flag. A stored length of 0 cannot tell a cleared field from an
      /// explicit SetEncodedTextLen(0); HasEncodedTextLen can.
      /// </summary>
      public Builder ClearEncodedTextLen() {
        PrepareBuilder();
        result.hasEncodedTextLen = false;
        result.encodedTextLen_ = 0;
        return this;
      }

      /// <summary>
      /// Reads result.hasEncodedText directly. SetEncodedText raises it and ClearEncodedText lowers
      /// it.
      /// </summary>
      public bool HasEncodedText {
        get { return result.hasEncodedText; }
      }
      public pb::ByteString EncodedText {
        get { return result.EncodedText; }
        set { SetEncodedText(value); }
      }
      /// <summary>
      /// A null ByteString is rejected before PrepareBuilder runs. ByteString.Empty is accepted and
      /// raises hasEncodedText like any other value.
      /// </summary>
      public Builder SetEncodedText(pb::ByteString value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasEncodedText = true;
        result.encodedText_ = value;
        return this;
      }
      /// <summary>
      /// Puts ByteString.Empty back into the field rather than null, so the field keeps a non-null
      /// value after clearing.
      /// </summary>
      public Builder ClearEncodedText() {
        PrepareBuilder();
        result.hasEncodedText = false;
        result.encodedText_ = pb::ByteString.Empty;
        return this;
      }

      public bool HasSettlDate2 {
        get { return result.hasSettlDate2; }
      }
      /// <summary>
      /// The value is a raw ulong and is stored as given, with no validation here. The
      /// CLSCompliant(false) attribute is needed because ulong is not CLS-compliant.
      /// </summary>
      [global::System.CLSCompliant(false)]
      public ulong SettlDate2 {
        get { return result.SettlDate2; }
        set { SetSettlDate2(value); }
      }
      [global::System.CLSCompliant(false)]
      public Builder SetSettlDate2(ulong value) {
        PrepareBuilder();
        result.hasSettlDate2 = true;
        result.settlDate2_ = value;
        return this;
      }
      /// <summary>
      /// Writes 0UL and lowers hasSettlDate2.
      /// </summary>
      public Builder ClearSettlDate2() {
        PrepareBuilder();
        result.hasSettlDate2 = false;
        result.settlDate2_ = 0UL;
        return this;
      }

      public bool HasOrderQty2 {
        get { return result.hasOrderQty2; }
      }
      public double OrderQty2 {
        get { return result.OrderQty2; }
        set { SetOrderQty2(value); }
      }
      /// <summary>
      /// Doubles are stored without validation, so negative values, NaN and infinities all reach
      /// orderQty2_ and raise hasOrderQty2.
      /// </summary>
      public Builder SetOrderQty2(double value) {
        PrepareBuilder();
        result.hasOrderQty2 = true;
        result.orderQty2_ = value;
        return this;
      }
      /// <summary>
      /// Writes 0D and lowers the flag. A quantity cleared here and one set to 0 differ only in
      /// HasOrderQty2.
      /// </summary>
      public Builder ClearOrderQty2() {
        PrepareBuilder();
        result.hasOrderQty2 = false;
        result.orderQty2_ = 0D;
        return this;
      }

      public bool HasPrice2 {
        get { return result.hasPrice2; }
      }
      public double Price2 {
        get { return result.Price2; }
        set { SetPrice2(value); }
      }
      /// <summary>
      /// Like the other numeric setters, it writes the raw double and raises the flag. For example,
      /// SetPrice2(101.5).SetOrderQty2(200) leaves HasPrice2 true with Price2 reading 101.5, and a
      /// later ClearPrice2 sets price2_ to 0 and HasPrice2 to false while OrderQty2 stays 200.
      /// </summary>
      public Builder SetPrice2(double value) {
        PrepareBuilder();
        result.hasPrice2 = true;
        result.price2_ = value;
        return this;
      }
      public Builder ClearPrice2() {
        PrepareBuilder();
        result.hasPrice2 = false;
        result.price2_ = 0D;
        return this;
      }

      public bool HasPositionEffect {
        get { return result.hasPositionEffect; }
      }
      public galrotor.order.enums.PositionEffect PositionEffect {
        get { return result.PositionEffect; }
        set { SetPositionEffect(value); }
      }
      /// <summary>
      /// Stores the enum member as given and raises hasPositionEffect. No range check is made.
      /// </summary>
      public Builder SetPositionEffect(galrotor.order.enums.PositionEffect value) {
        PrepareBuilder();
        result.hasPositionEffect = true;
        result.positionEffect_ = value;
        return this;
      }
      /// <summary>
      /// The field is set to POSITION_EFFECT_CLOSE even though the flag says the field is absent,
      /// so HasPositionEffect, not the stored value, tells whether a position effect was supplied.
      /// </summary>
      public Builder ClearPositionEffect() {
        PrepareBuilder();
        result.hasPositionEffect = false;
        result.positionEffect_ = global::galrotor.order.enums.PositionEffect.POSITION_EFFECT_CLOSE;
        return this;
      }

      public bool HasCoveredOrUncovered {
        get { return result.hasCoveredOrUncovered; }
      }
      /// <summary>
      /// The getter reads result.CoveredOrUncovered, and the setter goes through
      /// SetCoveredOrUncovered so the flag is raised too.
      /// </summary>
      public galrotor.order.enums.CoveredOrUncovered CoveredOrUncovered {
        get { return result.CoveredOrUncovered; }
        set { SetCoveredOrUncovered(value); }
      }
      public Builder SetCoveredOrUncovered(galrotor.order.enums.CoveredOrUncovered value) {
        PrepareBuilder();
        result.hasCoveredOrUncovered = true;
        result.coveredOrUncovered_ = value;
        return this;
      }
      /// <summary>
      /// Lowers the flag and writes COVERED_OR_UNCOVERED_COVERED into the field.
      /// </summary>
      public Builder ClearCoveredOrUncovered() {
        PrepareBuilder();
        result.hasCoveredOrUncovered = false;
        result.coveredOrUncovered_ = global::galrotor.order.enums.CoveredOrUncovered.COVERED_OR_UNCOVERED_COVERED;
        return this;
      }

      public bool HasMaxShow {
        get { return result.hasMaxShow; }
      }
      public double MaxShow {
        get { return result.MaxShow; }
        set { SetMaxShow(value); }
      }
      /// <summary>
      /// Stores the double as given. No relation to OrderQty2 or any display quantity is enforced
      /// by this builder.
      /// </summary>
      public Builder SetMaxShow(double value) {
        PrepareBuilder();
        result.hasMaxShow = true;
        result.maxShow_ = value;
        return this;
      }
      public Builder ClearMaxShow() {
        PrepareBuilder();
        result.hasMaxShow = false;
        result.maxShow_ = 0D;
        return this;
      }

      public bool HasPegOffsetValue {
        get { return result.hasPegOffsetValue; }
      }
      public double PegOffsetValue {
        get { return result.PegOffsetValue; }
        set { SetPegOffsetValue(value); }
      }
      /// <summary>
      /// Each peg field from here down is set and cleared on its own. Setting PegOffsetValue does
      /// not raise any of the PegMoveType, PegOffsetType, PegLimitType, PegRoundDirection, PegScope
      /// or PegPriceType flags.
      /// </summary>
      public Builder SetPegOffsetValue(double value) {
        PrepareBuilder();
        result.hasPegOffsetValue = true;
        result.pegOffsetValue_ = value;
        return this;
      }
      public Builder ClearPegOffsetValue() {
        PrepareBuilder();
        result.hasPegOffsetValue = false;
        result.pegOffsetValue_ = 0D;
        return this;
      }

      public bool HasPegMoveType {
        get { return result.hasPegMoveType; }
      }
      public galrotor.order.enums.PegMoveType PegMoveType {
        get { return result.PegMoveType; }
        set { SetPegMoveType(value); }
      }
      /// <summary>
      /// Stores the enum member without a range check and raises hasPegMoveType.
      /// </summary>
      public Builder SetPegMoveType(galrotor.order.enums.PegMoveType value) {
        PrepareBuilder();
        result.hasPegMoveType = true;
        result.pegMoveType_ = value;
        return this;
      }
      /// <summary>
      /// Writes PEG_MOVE_TYPE_FLOATING and lowers the flag, so the stored member alone does not
      /// show that the field was supplied.
      /// </summary>
      public Builder ClearPegMoveType() {
        PrepareBuilder();
        result.hasPegMoveType = false;
        result.pegMoveType_ = global::galrotor.order.enums.PegMoveType.PEG_MOVE_TYPE_FLOATING;
        return this;
      }

      public bool HasPegOffsetType {
        get { return result.hasPegOffsetType; }
      }
      public galrotor.order.enums.PegOffsetType PegOffsetType {
        get { return result.PegOffsetType; }
        set { SetPegOffsetType(value); }
      }
      public Builder SetPegOffsetType(galrotor.order.enums.PegOffsetType value) {
        PrepareBuilder();
        result.hasPegOffsetType = true;
        result.pegOffsetType_ = value;
        return this;
      }
      /// <summary>
      /// Resets to PEG_OFFSET_TYPE_PRICE with the flag lowered.
      /// </summary>
      public Builder ClearPegOffsetType() {
        PrepareBuilder();
        result.hasPegOffsetType = false;
        result.pegOffsetType_ = global::galrotor.order.enums.PegOffsetType.PEG_OFFSET_TYPE_PRICE;
        return this;
      }

      public bool HasPegLimitType {
        get { return result.hasPegLimitType; }
      }
      public galrotor.order.enums.PegLimitType PegLimitType {
        get { return result.PegLimitType; }
        set { SetPegLimitType(value); }
      }
      public Builder SetPegLimitType(galrotor.order.enums.PegLimitType value) {
        PrepareBuilder();
        result.hasPegLimitType = true;
        result.pegLimitType_ = value;
        return this;
      }
      /// <summary>
      /// Resets to PEG_LIMIT_TYPE_OR_BETTER with the flag lowered.
      /// </summary>
      public Builder ClearPegLimitType() {
        PrepareBuilder();
        result.hasPegLimitType = false;
        result.pegLimitType_ = global::galrotor.order.enums.PegLimitType.PEG_LIMIT_TYPE_OR_BETTER;
        return this;
      }

      public bool HasPegRoundDirection {
        get { return result.hasPegRoundDirection; }
      }
      public galrotor.order.enums.PegRoundDirection PegRoundDirection {
        get { return result.PegRoundDirection; }
        set { SetPegRoundDirection(value); }
      }
      public Builder SetPegRoundDirection(galrotor.order.enums.PegRoundDirection value) {
        PrepareBuilder();
        result.hasPegRoundDirection = true;
        result.pegRoundDirection_ = value;
        return this;
      }
      /// <summary>
      /// Resets to PEG_ROUND_DIRECTION_MORE_AGGRESSIVE with the flag lowered.
      /// </summary>
      public Builder ClearPegRoundDirection() {
        PrepareBuilder();
        result.hasPegRoundDirection = false;
        result.pegRoundDirection_ = global::galrotor.order.enums.PegRoundDirection.PEG_ROUND_DIRECTION_MORE_AGGRESSIVE;
        return this;
      }

      public bool HasPegScope {
        get { return result.hasPegScope; }
      }
      public galrotor.order.enums.PegScope PegScope {
        get { return result.PegScope; }
        set { SetPegScope(value); }
      }
      public Builder SetPegScope(galrotor.order.enums.PegScope value) {
        PrepareBuilder();
        result.hasPegScope = true;
        result.pegScope_ = value;
        return this;
      }
      /// <summary>
      /// Resets to PEG_SCOPE_LOCAL with the flag lowered.
      /// </summary>
      public Builder ClearPegScope() {
        PrepareBuilder();
        result.hasPegScope = false;
        result.pegScope_ = global::galrotor.order.enums.PegScope.PEG_SCOPE_LOCAL;
        return this;
      }

      public bool HasPegPriceType {
        get { return result.hasPegPriceType; }
      }
      public galrotor.order.enums.PegPriceType PegPriceType {
        get { return result.PegPriceType; }
        set { SetPegPriceType(value); }
      }
      public Builder SetPegPriceType(galrotor.order.enums.PegPriceType value) {
        PrepareBuilder();
        result.hasPegPriceType = true;
        result.pegPriceType_ = value;
        return this;
      }
      /// <summary>
      /// Resets to PEG_PRICE_TYPE_LAST_PEG with the flag lowered.
      /// </summary>
      public Builder ClearPegPriceType() {
        PrepareBuilder();
        result.hasPegPriceType = false;
        result.pegPriceType_ = global::galrotor.order.enums.PegPriceType.PEG_PRICE_TYPE_LAST_PEG;
        return this;
      }

      public bool HasPegSecurityIdSource {
        get { return result.hasPegSecurityIdSource; }
      }
      public string PegSecurityIdSource {
        get { return result.PegSecurityIdSource; }
        set { SetPegSecurityIdSource(value); }
      }
      /// <summary>
      /// Strings are checked for null before PrepareBuilder. The text itself is stored verbatim,
      /// with no trimming or format check.
      /// </summary>
      public Builder SetPegSecurityIdSource(string value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasPegSecurityIdSource = true;
        result.pegSecurityIdSource_ = value;
        return this;
      }
      public Builder ClearPegSecurityIdSource() {
        PrepareBuilder();
        result.hasPegSecurityIdSource = false;
        result.pegSecurityIdSource_ = "";
        return this;
      }

      public bool HasPegSecurityId {
        get { return result.hasPegSecurityId; }
      }
      public string PegSecurityId {
        get { return result.PegSecurityId; }
        set { SetPegSecurityId(value); }
      }
      /// <summary>
      /// Same null-then-store order as the other string setters. An empty string is accepted and
      /// raises hasPegSecurityId.
      /// </summary>
      public Builder SetPegSecurityId(string value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasPegSecurityId = true;
        result.pegSecurityId_ = value;
        return this;
      }
      public Builder ClearPegSecurityId() {
        PrepareBuilder();
        result.hasPegSecurityId = false;
        result.pegSecurityId_ = "";
        return this;
      }

      public bool HasPegSymbol {
        get { return result.hasPegSymbol; }
      }
      public string PegSymbol {
        get { return result.PegSymbol; }
        set { SetPegSymbol(value); }
      }
      /// <summary>
      /// Stores the symbol verbatim after the null check.
      /// </summary>
      public Builder SetPegSymbol(string value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasPegSymbol = true;
        result.pegSymbol_ = value;
        return this;
      }
      public Builder ClearPegSymbol() {
        PrepareBuilder();
        result.hasPegSymbol = false;
        result.pegSymbol_ = "";
        return this;
      }

      public bool HasPegSecurityDesc {
        get { return result.hasPegSecurityDesc; }
      }
      public string PegSecurityDesc {
        get { return result.PegSecurityDesc; }
        set { SetPegSecurityDesc(value); }
      }
      /// <summary>
      /// Stores the description verbatim after the null check. ClearPegSecurityDesc below restores
      /// the empty string.
      /// </summary>
      public Builder SetPegSecurityDesc(string value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasPegSecurityDesc = true;
        result.pegSecurityDesc_ = value;
        return this;
      }
      public Builder ClearPegSecurityDesc() {
        PrepareBuilder();
        result.hasPegSecurityDesc = false;
        result.pegSecurityDesc_ = "";
        return this;
      }

      public bool HasDiscretionInst {
        get { return result.hasDiscretionInst; }
      }
      public galrotor.order.enums.DiscretionInst DiscretionInst {
        get { return result.DiscretionInst; }
        set { SetDiscretionInst(value); }
      }
      /// <summary>
      /// The discretion fields mirror the peg fields: each has its own flag, and setting one leaves
      /// the others' flags and values unchanged.
      /// </summary>
      public Builder SetDiscretionInst(galrotor.order.enums.DiscretionInst value) {
        PrepareBuilder();
        result.hasDiscretionInst = true;
        result.discretionInst_ = value;
        return this;
      }
      /// <summary>
      /// Writes DISCRETION_INST_RELATED_TO_DISPLAYED_PRICE and lowers the flag.
      /// </summary>
      public Builder ClearDiscretionInst() {
        PrepareBuilder();
        result.hasDiscretionInst = false;
        result.discretionInst_ = global::galrotor.order.enums.DiscretionInst.DISCRETION_INST_RELATED_TO_DISPLAYED_PRICE;
        return this;
      }

      public bool HasDiscretionOffsetValue {
        get { return result.hasDiscretionOffsetValue; }
      }
      public double DiscretionOffsetValue {
        get { return result.DiscretionOffsetValue; }
        set { SetDiscretionOffsetValue(value); }
      }
      /// <summary>
      /// Stores the raw double, which may be negative, zero or NaN, and raises
      /// hasDiscretionOffsetValue.
      /// </summary>
      public Builder SetDiscretionOffsetValue(double value) {
        PrepareBuilder();
        result.hasDiscretionOffsetValue = true;
        result.discretionOffsetValue_ = value;
        return this;
      }
      public Builder ClearDiscretionOffsetValue() {
        PrepareBuilder();
        result.hasDiscretionOffsetValue = false;
        result.discretionOffsetValue_ = 0D;
        return this;
      }

      public bool HasDiscretionMoveType {
        get { return result.hasDiscretionMoveType; }
      }
      public galrotor.order.enums.DiscretionMoveType DiscretionMoveType {
        get { return result.DiscretionMoveType; }
        set { SetDiscretionMoveType(value); }
      }
      public Builder SetDiscretionMoveType(galrotor.order.enums.DiscretionMoveType value) {
        PrepareBuilder();
        result.hasDiscretionMoveType = true;
        result.discretionMoveType_ = value;
        return this;
      }
      /// <summary>
      /// Resets to DISCRETION_MOVE_TYPE_FLOATING with the flag lowered.
      /// </summary>
      public Builder ClearDiscretionMoveType() {
        PrepareBuilder();
        result.hasDiscretionMoveType = false;
        result.discretionMoveType_ = global::galrotor.order.enums.DiscretionMoveType.DISCRETION_MOVE_TYPE_FLOATING;
        return this;
      }

      public bool HasDiscretionOffsetType {
        get { return result.hasDiscretionOffsetType; }
      }
      public galrotor.order.enums.DiscretionOffsetType DiscretionOffsetType {
        get { return result.DiscretionOffsetType; }
        set { SetDiscretionOffsetType(value); }
      }
      public Builder SetDiscretionOffsetType(galrotor.order.enums.DiscretionOffsetType value) {
        PrepareBuilder();
        result.hasDiscretionOffsetType = true;
        result.discretionOffsetType_ = value;
        return this;
      }
      /// <summary>
      /// Resets to DISCRETION_OFFSET_TYPE_PRICE with the flag lowered.
      /// </summary>
      public Builder ClearDiscretionOffsetType() {
        PrepareBuilder();
        result.hasDiscretionOffsetType = false;
        result.discretionOffsetType_ = global::galrotor.order.enums.DiscretionOffsetType.DISCRETION_OFFSET_TYPE_PRICE;
        return this;
      }

      public bool HasDiscretionLimitType {
        get { return result.hasDiscretionLimitType; }
      }
      public galrotor.order.enums.DiscretionLimitType DiscretionLimitType {
        get { return result.DiscretionLimitType; }
        set { SetDiscretionLimitType(value); }
      }
      public Builder SetDiscretionLimitType(galrotor.order.enums.DiscretionLimitType value) {
        PrepareBuilder();
        result.hasDiscretionLimitType = true;
        result.discretionLimitType_ = value;
        return this;
      }
      /// <summary>
      /// Resets to DISCRETION_LIMIT_TYPE_OR_BETTER with the flag lowered.
      /// </summary>
      public Builder ClearDiscretionLimitType() {
        PrepareBuilder();
        result.hasDiscretionLimitType = false;
        result.discretionLimitType_ = global::galrotor.order.enums.DiscretionLimitType.DISCRETION_LIMIT_TYPE_OR_BETTER;
        return this;
      }

      public bool HasDiscretionRoundDirection {
        get { return result.hasDiscretionRoundDirection; }
      }
      public galrotor.order.enums.DiscretionRoundDirection DiscretionRoundDirection {
        get { return result.DiscretionRoundDirection; }
        set { SetDiscretionRoundDirection(value); }
      }
      public Builder SetDiscretionRoundDirection(galrotor.order.enums.DiscretionRoundDirection value) {
        PrepareBuilder();
        result.hasDiscretionRoundDirection = true;
        result.discretionRoundDirection_ = value;
        return this;
      }
      /// <summary>
      /// Resets to DISCRETION_ROUND_DIRECTION_MORE_AGGRESSIVE with the flag lowered.
      /// </summary>
      public Builder ClearDiscretionRoundDirection() {
        PrepareBuilder();
        result.hasDiscretionRoundDirection = false;
        result.discretionRoundDirection_ = global::galrotor.order.enums.DiscretionRoundDirection.DISCRETION_ROUND_DIRECTION_MORE_AGGRESSIVE;
        return this;
      }

      public bool HasDiscretionScope {
        get { return result.hasDiscretionScope; }
      }
      public galrotor.order.enums.DiscretionScope DiscretionScope {
        get { return result.DiscretionScope; }
        set { SetDiscretionScope(value); }
      }
      public Builder SetDiscretionScope(galrotor.order.enums.DiscretionScope value) {
        PrepareBuilder();
        result.hasDiscretionScope = true;
        result.discretionScope_ = value;
        return this;
      }
      /// <summary>
      /// Resets to DISCRETION_SCOPE_LOCAL with the flag lowered.
      /// </summary>
      public Builder ClearDiscretionScope() {
        PrepareBuilder();
        result.hasDiscretionScope = false;
        result.discretionScope_ = global::galrotor.order.enums.DiscretionScope.DISCRETION_SCOPE_LOCAL;
        return this;
      }

      public bool HasTargetStrategy {
        get { return result.hasTargetStrategy; }
      }
      public galrotor.order.enums.TargetStrategy TargetStrategy {
        get { return result.TargetStrategy; }
        set { SetTargetStrategy(value); }
      }
      /// <summary>
      /// Stores the enum member and raises hasTargetStrategy. It does not touch
      /// TargetStrategyParameters or the StrategyParametersGrp list.
      /// </summary>
      public Builder SetTargetStrategy(galrotor.order.enums.TargetStrategy value) {
        PrepareBuilder();
        result.hasTargetStrategy = true;
        result.targetStrategy_ = value;
        return this;
      }
      /// <summary>
      /// Writes TARGET_STRATEGY_VWAP while lowering the flag, so HasTargetStrategy is the only sign
      /// of whether a strategy was chosen.
      /// </summary>
      public Builder ClearTargetStrategy() {
        PrepareBuilder();
        result.hasTargetStrategy = false;
        result.targetStrategy_ = global::galrotor.order.enums.TargetStrategy.TARGET_STRATEGY_VWAP;
        return this;
      }

      public bool HasTargetStrategyParameters {
        get { return result.hasTargetStrategyParameters; }
      }
      public string TargetStrategyParameters {
        get { return result.TargetStrategyParameters; }
        set { SetTargetStrategyParameters(value); }
      }
      /// <summary>
      /// The parameter string is stored as one opaque value after the null check. Nothing here
      /// parses it or compares it with StrategyParametersGrp.
      /// </summary>
      public Builder SetTargetStrategyParameters(string value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasTargetStrategyParameters = true;
        result.targetStrategyParameters_ = value;
        return this;
      }
      public Builder ClearTargetStrategyParameters() {
        PrepareBuilder();
        result.hasTargetStrategyParameters = false;
        result.targetStrategyParameters_ = "";
        return this;
      }

      public bool HasDesignation {
        get { return result.hasDesignation; }
      }
      public string Designation {
        get { return result.Designation; }
        set { SetDesignation(value); }
      }
      /// <summary>
      /// Null is rejected before any write, and an empty string is accepted and raises
      /// hasDesignation.
      /// </summary>
      public Builder SetDesignation(string value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasDesignation = true;
        result.designation_ = value;
        return this;
      }
      public Builder ClearDesignation() {
        PrepareBuilder();
        result.hasDesignation = false;
        result.designation_ = "";
        return this;
      }

      /// <summary>
      /// This is the only getter that calls PrepareBuilder, and it returns the list from the object
      /// PrepareBuilder gives back. Callers may edit that list in place, so this getter goes
      /// through the same preparation step as every mutating method.
      /// </summary>
      public pbc::IPopsicleList<global::galrotor.order.StrategyParametersGrp> StrategyParametersGrpList {
        get { return PrepareBuilder().strategyParametersGrp_; }
      }
      /// <summary>
      /// Reads the count from result without PrepareBuilder. The repeated field has no Has flag, so
      /// a count of 0 means empty.
      /// </summary>
      public int StrategyParametersGrpCount {
        get { return result.StrategyParametersGrpCount; }
      }
      /// <summary>
      /// Delegates to result, so the index must name an existing element of the list.
      /// </summary>
      public global::galrotor.order.StrategyParametersGrp GetStrategyParametersGrp(int index) {
        return result.GetStrategyParametersGrp(index);
      }
      /// <summary>
      /// Replaces the element at the index instead of inserting, so the count stays the same. For
      /// example, after adding A and B, SetStrategyParametersGrp(0, C) leaves [C, B] with a count
      /// of 2. Use an Add method to grow the list.
      /// </summary>
      public Builder SetStrategyParametersGrp(int index, global::galrotor.order.StrategyParametersGrp value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.strategyParametersGrp_[index] = value;
        return this;
      }
      /// <summary>
      /// Calls Build() at the time of this call and stores the message it returns, not the builder
      /// itself. The null check is made on the builder before PrepareBuilder.
      /// </summary>
      public Builder SetStrategyParametersGrp(int index, global::galrotor.order.StrategyParametersGrp.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.strategyParametersGrp_[index] = builderForValue.Build();
        return this;
      }
      /// <summary>
      /// Appends to the end after the null check. No duplicate check is made, so adding the same
      /// message twice gives two entries.
      /// </summary>
      public Builder AddStrategyParametersGrp(global::galrotor.order.StrategyParametersGrp value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.strategyParametersGrp_.Add(value);
        return this;
      }
      /// <summary>
      /// Builds the message from builderForValue at once and appends the result.
      /// </summary>
      public Builder AddStrategyParametersGrp(global::galrotor.order.StrategyParametersGrp.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.strategyParametersGrp_.Add(builderForValue.Build());
        return this;
      }
      /// <summary>
      /// This method makes no null check itself. It hands the whole sequence to the list's Add
      /// overload, which receives the values in one call.
      /// </summary>
      public Builder AddRangeStrategyParametersGrp(scg::IEnumerable<global::galrotor.order.StrategyParametersGrp> values) {
        PrepareBuilder();
        result.strategyParametersGrp_.Add(values);
        return this;
      }
      /// <summary>
      /// Empties the list and lowers no flag, because the repeated field has none.
      /// StrategyParametersGrpCount reads 0 afterwards.
      /// </summary>
      public Builder ClearStrategyParametersGrp() {
        PrepareBuilder();
        result.strategyParametersGrp_.Clear();
        return this;
      }

      public bool HasMatchIncrement {
        get { return result.hasMatchIncrement; }
      }
      public double MatchIncrement {
        get { return result.MatchIncrement; }
        set { SetMatchIncrement(value); }
      }
      /// <summary>
      /// Stores the raw double and raises hasMatchIncrement. Zero and negative values are not
      /// rejected here.
      /// </summary>
      public Builder SetMatchIncrement(double value) {
        PrepareBuilder();
        result.hasMatchIncrement = true;
        result.matchIncrement_ = value;
        return this;
      }
      public Builder ClearMatchIncrement() {
        PrepareBuilder();
        result.hasMatchIncrement = false;
        result.matchIncrement_ = 0D;
        return this;
      }

      public bool HasMaxPriceLevels {
        get { return result.hasMaxPriceLevels; }
      }
      public int MaxPriceLevels {
        get { return result.MaxPriceLevels; }
        set { SetMaxPriceLevels(value); }
      }
      /// <summary>
      /// int is signed and CLS-compliant, so unlike the unsigned fields it needs no attribute.
      /// Negative values are stored as given.
      /// </summary>
      public Builder SetMaxPriceLevels(int value) {
        PrepareBuilder();
        result.hasMaxPriceLevels = true;
        result.maxPriceLevels_ = value;
        return this;
      }
      /// <summary>
      /// Writes 0 and lowers hasMaxPriceLevels.
      /// </summary>
      public Builder ClearMaxPriceLevels() {
        PrepareBuilder();
        result.hasMaxPriceLevels = false;
        result.maxPriceLevels_ = 0;
        return this;
      }

      public bool HasSecondaryDisplayQty {
        get { return result.hasSecondaryDisplayQty; }
      }
      public double SecondaryDisplayQty {
        get { return result.SecondaryDisplayQty; }
        set { SetSecondaryDisplayQty(value); }
      }
      /// <summary>
      /// Stores the double and raises hasSecondaryDisplayQty. It is independent of the other
      /// display quantities below.
      /// </summary>
      public Builder SetSecondaryDisplayQty(double value) {
        PrepareBuilder();
        result.hasSecondaryDisplayQty = true;
        result.secondaryDisplayQty_ = value;
        return this;
      }
      public Builder ClearSecondaryDisplayQty() {
        PrepareBuilder();
        result.hasSecondaryDisplayQty = false;
        result.secondaryDisplayQty_ = 0D;
        return this;
      }

      public bool HasDisplayWhen {
        get { return result.hasDisplayWhen; }
      }
      public galrotor.order.enums.DisplayWhen DisplayWhen {
        get { return result.DisplayWhen; }
        set { SetDisplayWhen(value); }
      }
      /// <summary>
      /// Stores the enum member and raises hasDisplayWhen.
      /// </summary>
      public Builder SetDisplayWhen(galrotor.order.enums.DisplayWhen value) {
        PrepareBuilder();
        result.hasDisplayWhen = true;
        result.displayWhen_ = value;
        return this;
      }
      /// <summary>
      /// Resets to DISPLAY_WHEN_IMMEDIATE with the flag lowered.
      /// </summary>
      public Builder ClearDisplayWhen() {
        PrepareBuilder();
        result.hasDisplayWhen = false;
        result.displayWhen_ = global::galrotor.order.enums.DisplayWhen.DISPLAY_WHEN_IMMEDIATE;
        return this;
      }

      public bool HasDisplayMethod {
        get { return result.hasDisplayMethod; }
      }
      public galrotor.order.enums.DisplayMethod DisplayMethod {
        get { return result.DisplayMethod; }
        set { SetDisplayMethod(value); }
      }
      /// <summary>
      /// Stores the enum member and raises hasDisplayMethod. It does not set the low, high or
      /// increment quantities that follow.
      /// </summary>
      public Builder SetDisplayMethod(galrotor.order.enums.DisplayMethod value) {
        PrepareBuilder();
        result.hasDisplayMethod = true;
        result.displayMethod_ = value;
        return this;
      }
      /// <summary>
      /// Resets to DISPLAY_METHOD_INITIAL with the flag lowered.
      /// </summary>
      public Builder ClearDisplayMethod() {
        PrepareBuilder();
        result.hasDisplayMethod = false;
        result.displayMethod_ = global::galrotor.order.enums.DisplayMethod.DISPLAY_METHOD_INITIAL;
        return this;
      }

      public bool HasDisplayLowQty {
        get { return result.hasDisplayLowQty; }
      }
      public double DisplayLowQty {
        get { return result.DisplayLowQty; }
        set { SetDisplayLowQty(value); }
      }
      /// <summary>
      /// Low and high display quantities are set separately, and no ordering between them is
      /// checked. For example, SetDisplayLowQty(500) followed by SetDisplayHighQty(100) stores both
      /// as given.
      /// </summary>
      public Builder SetDisplayLowQty(double value) {
        PrepareBuilder();
        result.hasDisplayLowQty = true;
        result.displayLowQty_ = value;
        return this;
      }
      public Builder ClearDisplayLowQty() {
        PrepareBuilder();
        result.hasDisplayLowQty = false;
        result.displayLowQty_ = 0D;
        return this;
      }

      public bool HasDisplayHighQty {
        get { return result.hasDisplayHighQty; }
      }
      public double DisplayHighQty {
        get { return result.DisplayHighQty; }
        set { SetDisplayHighQty(value); }
      }
      /// <summary>
      /// Stores the raw double and raises hasDisplayHighQty, with no comparison against
      /// DisplayLowQty.
      /// </summary>
      public Builder SetDisplayHighQty(double value) {
        PrepareBuilder();
        result.hasDisplayHighQty = true;
        result.displayHighQty_ = value;
        return this;
      }
      public Builder ClearDisplayHighQty() {
        PrepareBuilder();
        result.hasDisplayHighQty = false;
        result.displayHighQty_ = 0D;
        return this;
      }

      public bool HasDisplayMinIncr {
        get { return result.hasDisplayMinIncr; }
      }
      public double DisplayMinIncr {
        get { return result.DisplayMinIncr; }
        set { SetDisplayMinIncr(value); }
      }
      /// <summary>
      /// Zero and negative increments are stored unchanged. Any rounding that uses this value is
      /// not done in the builder.
      /// </summary>
      public Builder SetDisplayMinIncr(double value) {
        PrepareBuilder();
        result.hasDisplayMinIncr = true;
        result.displayMinIncr_ = value;
        return this;
      }
      public Builder ClearDisplayMinIncr() {
        PrepareBuilder();
        result.hasDisplayMinIncr = false;
        result.displayMinIncr_ = 0D;
        return this;
      }

      public bool HasRefreshQty {
        get { return result.hasRefreshQty; }
      }
      public double RefreshQty {
        get { return result.RefreshQty; }
        set { SetRefreshQty(value); }
      }
      /// <summary>
      /// Stores the double and raises hasRefreshQty. It does not update DisplayLowQty,
      /// DisplayHighQty or any other quantity.
      /// </summary>
      public Builder SetRefreshQty(double value) {
        PrepareBuilder();
        result.hasRefreshQty = true;
        result.refreshQty_ = value;
        return this;
      }
      /// <summary>
      /// Writes 0D and lowers the flag, like the other numeric Clear methods.
      /// </summary>
      public Builder ClearRefreshQty() {
        PrepareBuilder();
        result.hasRefreshQty = false;
        result.refreshQty_ = 0D;
        return this;
      }

      /// <summary>
      /// Like every other Has property, it reads result.hasDisplayQty directly and does not call
      /// PrepareBuilder.
      /// </summary>
      public bool HasDisplayQty {
        get { return result.hasDisplayQty; }
      }
    }
    #endregion
  }
}
