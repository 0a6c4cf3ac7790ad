/*
 * Builder accessors for a block of optional ListOrdGrp fields: display quantity, price-protection
 * scope, the trigger settings, the reference order id and its source, pre-trade anonymity and the
 * ex-destination id source. Each field follows the same pattern of a Has flag, a property, a Set
 * method and a Clear method, all working on the shared result message held by the builder. Every
 * Set and Clear calls PrepareBuilder before touching result, then writes a has-flag and a backing
 * field together so the two stay consistent. Set and Clear return the builder, so calls can be
 * chained before building.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.ProtocolBuffers;
using pbc = global::Google.ProtocolBuffers.Collections;
using pbd = global::Google.ProtocolBuffers.Descriptors;
using scg = global::System.Collections.Generic;
namespace galrotor.order {

  #region Messages
  public sealed partial class ListOrdGrp : pb::GeneratedMessage<ListOrdGrp, ListOrdGrp.Builder> {

    public sealed partial class Builder : pb::GeneratedBuilder<ListOrdGrp, Builder> {

      /// <summary>
      /// Reads through result's DisplayQty property rather than the raw field, and assignment goes
      /// through SetDisplayQty, so the has-flag is set the same way whether a caller uses the
      /// property or the method.
      /// </summary>
      public double DisplayQty {
        get { return result.DisplayQty; }
        set { SetDisplayQty(value); }
      }
      /// <summary>
      /// Marks the field present even when the value equals the cleared default: SetDisplayQty(0)
      /// leaves hasDisplayQty true with 0, which differs from the cleared state where the flag is
      /// false.
      /// </summary>
      public Builder SetDisplayQty(double value) {
        PrepareBuilder();
        result.hasDisplayQty = true;
        result.displayQty_ = value;
        return this;
      }
      /// <summary>
      /// Clearing undoes both halves of a Set: the flag goes back to false and the backing value to
      /// 0, so a later read of DisplayQty sees the same value as a never-set field.
      /// </summary>
      public Builder ClearDisplayQty() {
        PrepareBuilder();
        result.hasDisplayQty = false;
        result.displayQty_ = 0D;
        return this;
      }

      /// <summary>
      /// Reports the flag only, so it tells whether the scope was set explicitly; the value alone
      /// cannot, because the cleared value is also a valid enum member.
      /// </summary>
      public bool HasPriceProtectionScope {
        get { return result.hasPriceProtectionScope; }
      }
      public global::galrotor.order.enums.PriceProtectionScope PriceProtectionScope {
        get { return result.PriceProtectionScope; }
        set { SetPriceProtectionScope(value); }
      }
      /// <summary>
      /// PrepareBuilder runs first so whatever it does to result happens before the flag and value
      /// are written; the enum value is stored as given, with no range check here.
      /// </summary>
      public Builder SetPriceProtectionScope(global::galrotor.order.enums.PriceProtectionScope value) {
        PrepareBuilder();
        result.hasPriceProtectionScope = true;
        result.priceProtectionScope_ = value;
        return this;
      }
      /// <summary>
      /// Resets to PRICE_PROTECTION_SCOPE_NONE and clears the flag; a caller that explicitly sets
      /// NONE gets the same stored value but with HasPriceProtectionScope true.
      /// </summary>
      public Builder ClearPriceProtectionScope() {
        PrepareBuilder();
        result.hasPriceProtectionScope = false;
        result.priceProtectionScope_ = global::galrotor.order.enums.PriceProtectionScope.PRICE_PROTECTION_SCOPE_NONE;
        return this;
      }

      public bool HasTriggerType {
        get { return result.hasTriggerType; }
      }
      public global::galrotor.order.enums.TriggerType TriggerType {
        get { return result.TriggerType; }
        set { SetTriggerType(value); }
      }
      /// <summary>
      /// Like the other enum setters, it records presence and value in one step and returns this,
      /// allowing chains such as SetTriggerType(a).SetTriggerAction(b).
      /// </summary>
      public Builder SetTriggerType(global::galrotor.order.enums.TriggerType value) {
        PrepareBuilder();
        result.hasTriggerType = true;
        result.triggerType_ = value;
        return this;
      }
      /// <summary>
      /// The reset value is TRIGGER_TYPE_PARTIAL_EXECUTION, the member this code treats as the
      /// cleared state, so HasTriggerType is the only way to tell a cleared field from one
      /// explicitly set to that member.
      /// </summary>
      public Builder ClearTriggerType() {
        PrepareBuilder();
        result.hasTriggerType = false;
        result.triggerType_ = global::galrotor.order.enums.TriggerType.TRIGGER_TYPE_PARTIAL_EXECUTION;
        return this;
      }

      public bool HasTriggerAction {
        get { return result.hasTriggerAction; }
      }
      public global::galrotor.order.enums.TriggerAction TriggerAction {
        get { return result.TriggerAction; }
        set { SetTriggerAction(value); }
      }
      public Builder SetTriggerAction(global::galrotor.order.enums.TriggerAction value) {
        PrepareBuilder();
        result.hasTriggerAction = true;
        result.triggerAction_ = value;
        return this;
      }
      /// <summary>
      /// Restores TRIGGER_ACTION_ACTIVATE with the flag false; each enum field in this builder has
      /// its own cleared member, so a reset never leaves an arbitrary leftover value.
      /// </summary>
      public Builder ClearTriggerAction() {
        PrepareBuilder();
        result.hasTriggerAction = false;
        result.triggerAction_ = global::galrotor.order.enums.TriggerAction.TRIGGER_ACTION_ACTIVATE;
        return this;
      }

      public bool HasTriggerPrice {
        get { return result.hasTriggerPrice; }
      }
      public double TriggerPrice {
        get { return result.TriggerPrice; }
        set { SetTriggerPrice(value); }
      }
      /// <summary>
      /// Stores any double as given, including negative, NaN or infinite values; no price
      /// validation happens here.
      /// </summary>
      public Builder SetTriggerPrice(double value) {
        PrepareBuilder();
        result.hasTriggerPrice = true;
        result.triggerPrice_ = value;
        return this;
      }
      /// <summary>
      /// After SetTriggerPrice(101.5) and then this call, hasTriggerPrice is false and
      /// triggerPrice_ is 0, matching a field that was never set.
      /// </summary>
      public Builder ClearTriggerPrice() {
        PrepareBuilder();
        result.hasTriggerPrice = false;
        result.triggerPrice_ = 0D;
        return this;
      }

      public bool HasTriggerSymbol {
        get { return result.hasTriggerSymbol; }
      }
      public string TriggerSymbol {
        get { return result.TriggerSymbol; }
        set { SetTriggerSymbol(value); }
      }
      /// <summary>
      /// The null check comes before PrepareBuilder, so a null argument throws without changing the
      /// builder; an empty string is accepted and still sets hasTriggerSymbol to true.
      /// </summary>
      public Builder SetTriggerSymbol(string value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasTriggerSymbol = true;
        result.triggerSymbol_ = value;
        return this;
      }
      /// <summary>
      /// Resets to the empty string rather than null, keeping the backing string non-null after a
      /// clear.
      /// </summary>
      public Builder ClearTriggerSymbol() {
        PrepareBuilder();
        result.hasTriggerSymbol = false;
        result.triggerSymbol_ = "";
        return this;
      }

      public bool HasTriggerSecurityId {
        get { return result.hasTriggerSecurityId; }
      }
      public string TriggerSecurityId {
        get { return result.TriggerSecurityId; }
        set { SetTriggerSecurityId(value); }
      }
      /// <summary>
      /// Same guard order as the other string setters: null is rejected first, then the value is
      /// stored and marked present. Assigning through the TriggerSecurityId property reaches the
      /// same check because the property setter delegates here.
      /// </summary>
      public Builder SetTriggerSecurityId(string value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasTriggerSecurityId = true;
        result.triggerSecurityId_ = value;
        return this;
      }
      public Builder ClearTriggerSecurityId() {
        PrepareBuilder();
        result.hasTriggerSecurityId = false;
        result.triggerSecurityId_ = "";
        return this;
      }

      public bool HasTriggerSecurityIdSource {
        get { return result.hasTriggerSecurityIdSource; }
      }
      public string TriggerSecurityIdSource {
        get { return result.TriggerSecurityIdSource; }
        set { SetTriggerSecurityIdSource(value); }
      }
      /// <summary>
      /// Takes a free-form string, unlike the enum-typed source fields elsewhere in this builder,
      /// so no set of allowed values is enforced here.
      /// </summary>
      public Builder SetTriggerSecurityIdSource(string value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasTriggerSecurityIdSource = true;
        result.triggerSecurityIdSource_ = value;
        return this;
      }
      public Builder ClearTriggerSecurityIdSource() {
        PrepareBuilder();
        result.hasTriggerSecurityIdSource = false;
        result.triggerSecurityIdSource_ = "";
        return this;
      }

      public bool HasTriggerSecurityDesc {
        get { return result.hasTriggerSecurityDesc; }
      }
      public string TriggerSecurityDesc {
        get { return result.TriggerSecurityDesc; }
        set { SetTriggerSecurityDesc(value); }
      }
      /// <summary>
      /// Null throws before any write; other strings, including empty ones, are stored as given.
      /// </summary>
      public Builder SetTriggerSecurityDesc(string value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasTriggerSecurityDesc = true;
        result.triggerSecurityDesc_ = value;
        return this;
      }
      public Builder ClearTriggerSecurityDesc() {
        PrepareBuilder();
        result.hasTriggerSecurityDesc = false;
        result.triggerSecurityDesc_ = "";
        return this;
      }

      public bool HasTriggerPriceType {
        get { return result.hasTriggerPriceType; }
      }
      public global::galrotor.order.enums.TriggerPriceType TriggerPriceType {
        get { return result.TriggerPriceType; }
        set { SetTriggerPriceType(value); }
      }
      /// <summary>
      /// The caller's enum value is stored directly; the cleared member is
      /// TRIGGER_PRICE_TYPE_BEST_OFFER, so HasTriggerPriceType is needed to distinguish an explicit
      /// best-offer choice from a cleared field.
      /// </summary>
      public Builder SetTriggerPriceType(global::galrotor.order.enums.TriggerPriceType value) {
        PrepareBuilder();
        result.hasTriggerPriceType = true;
        result.triggerPriceType_ = value;
        return this;
      }
      public Builder ClearTriggerPriceType() {
        PrepareBuilder();
        result.hasTriggerPriceType = false;
        result.triggerPriceType_ = global::galrotor.order.enums.TriggerPriceType.TRIGGER_PRICE_TYPE_BEST_OFFER;
        return this;
      }

      public bool HasTriggerPriceTypeScope {
        get { return result.hasTriggerPriceTypeScope; }
      }
      public global::galrotor.order.enums.TriggerPriceTypeScope TriggerPriceTypeScope {
        get { return result.TriggerPriceTypeScope; }
        set { SetTriggerPriceTypeScope(value); }
      }
      public Builder SetTriggerPriceTypeScope(global::galrotor.order.enums.TriggerPriceTypeScope value) {
        PrepareBuilder();
        result.hasTriggerPriceTypeScope = true;
        result.triggerPriceTypeScope_ = value;
        return this;
      }
      /// <summary>
      /// Clears to TRIGGER_PRICE_TYPE_SCOPE_NONE with the flag false, the same pairing used for the
      /// other enum fields.
      /// </summary>
      public Builder ClearTriggerPriceTypeScope() {
        PrepareBuilder();
        result.hasTriggerPriceTypeScope = false;
        result.triggerPriceTypeScope_ = global::galrotor.order.enums.TriggerPriceTypeScope.TRIGGER_PRICE_TYPE_SCOPE_NONE;
        return this;
      }

      public bool HasTriggerPriceDirection {
        get { return result.hasTriggerPriceDirection; }
      }
      public global::galrotor.order.enums.TriggerPriceDirection TriggerPriceDirection {
        get { return result.TriggerPriceDirection; }
        set { SetTriggerPriceDirection(value); }
      }
      public Builder SetTriggerPriceDirection(global::galrotor.order.enums.TriggerPriceDirection value) {
        PrepareBuilder();
        result.hasTriggerPriceDirection = true;
        result.triggerPriceDirection_ = value;
        return this;
      }
      /// <summary>
      /// The cleared member is the up-to-or-through direction, so after a clear the value reads as
      /// that direction while HasTriggerPriceDirection reports false.
      /// </summary>
      public Builder ClearTriggerPriceDirection() {
        PrepareBuilder();
        result.hasTriggerPriceDirection = false;
        result.triggerPriceDirection_ = global::galrotor.order.enums.TriggerPriceDirection.TRIGGER_PRICE_DIRECTION_TRIGGER_IF_THE_PRICE_OF_THE_SPECIFIED_TYPE_GOES_UP_TO_OR_THROUGH_THE_SPECIFIED_TRIGGER_PRICE;
        return this;
      }

      public bool HasTriggerNewPrice {
        get { return result.hasTriggerNewPrice; }
      }
      public double TriggerNewPrice {
        get { return result.TriggerNewPrice; }
        set { SetTriggerNewPrice(value); }
      }
      /// <summary>
      /// Sets the trigger's new price and its flag together; a value of 0 is stored as present,
      /// unlike a cleared field.
      /// </summary>
      public Builder SetTriggerNewPrice(double value) {
        PrepareBuilder();
        result.hasTriggerNewPrice = true;
        result.triggerNewPrice_ = value;
        return this;
      }
      public Builder ClearTriggerNewPrice() {
        PrepareBuilder();
        result.hasTriggerNewPrice = false;
        result.triggerNewPrice_ = 0D;
        return this;
      }

      public bool HasTriggerOrderType {
        get { return result.hasTriggerOrderType; }
      }
      public global::galrotor.order.enums.TriggerOrderType TriggerOrderType {
        get { return result.TriggerOrderType; }
        set { SetTriggerOrderType(value); }
      }
      public Builder SetTriggerOrderType(global::galrotor.order.enums.TriggerOrderType value) {
        PrepareBuilder();
        result.hasTriggerOrderType = true;
        result.triggerOrderType_ = value;
        return this;
      }
      /// <summary>
      /// Resets to TRIGGER_ORDER_TYPE_MARKET with the flag false, so a reader that ignores
      /// HasTriggerOrderType would treat a cleared field as a market order.
      /// </summary>
      public Builder ClearTriggerOrderType() {
        PrepareBuilder();
        result.hasTriggerOrderType = false;
        result.triggerOrderType_ = global::galrotor.order.enums.TriggerOrderType.TRIGGER_ORDER_TYPE_MARKET;
        return this;
      }

      public bool HasTriggerNewQty {
        get { return result.hasTriggerNewQty; }
      }
      public double TriggerNewQty {
        get { return result.TriggerNewQty; }
        set { SetTriggerNewQty(value); }
      }
      /// <summary>
      /// No check is made for zero or negative quantities; the double is stored as given and marked
      /// present.
      /// </summary>
      public Builder SetTriggerNewQty(double value) {
        PrepareBuilder();
        result.hasTriggerNewQty = true;
        result.triggerNewQty_ = value;
        return this;
      }
      public Builder ClearTriggerNewQty() {
        PrepareBuilder();
        result.hasTriggerNewQty = false;
        result.triggerNewQty_ = 0D;
        return this;
      }

      public bool HasTriggerTradingSessionId {
        get { return result.hasTriggerTradingSessionId; }
      }
      public string TriggerTradingSessionId {
        get { return result.TriggerTradingSessionId; }
        set { SetTriggerTradingSessionId(value); }
      }
      /// <summary>
      /// Null is rejected before PrepareBuilder; the session id is otherwise stored unchanged.
      /// </summary>
      public Builder SetTriggerTradingSessionId(string value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasTriggerTradingSessionId = true;
        result.triggerTradingSessionId_ = value;
        return this;
      }
      public Builder ClearTriggerTradingSessionId() {
        PrepareBuilder();
        result.hasTriggerTradingSessionId = false;
        result.triggerTradingSessionId_ = "";
        return this;
      }

      public bool HasTriggerTradingSessionSubId {
        get { return result.hasTriggerTradingSessionSubId; }
      }
      public string TriggerTradingSessionSubId {
        get { return result.TriggerTradingSessionSubId; }
        set { SetTriggerTradingSessionSubId(value); }
      }
      /// <summary>
      /// Same pattern as the session id setter: the null check comes first, then the flag and value
      /// are written, and the builder is returned for chaining.
      /// </summary>
      public Builder SetTriggerTradingSessionSubId(string value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasTriggerTradingSessionSubId = true;
        result.triggerTradingSessionSubId_ = value;
        return this;
      }
      public Builder ClearTriggerTradingSessionSubId() {
        PrepareBuilder();
        result.hasTriggerTradingSessionSubId = false;
        result.triggerTradingSessionSubId_ = "";
        return this;
      }

      public bool HasRefOrderId {
        get { return result.hasRefOrderId; }
      }
      public string RefOrderId {
        get { return result.RefOrderId; }
        set { SetRefOrderId(value); }
      }
      /// <summary>
      /// The reference order id is a string paired with the enum RefOrderIdSource; the two fields
      /// are set and cleared independently, so nothing here keeps them in step.
      /// </summary>
      public Builder SetRefOrderId(string value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasRefOrderId = true;
        result.refOrderId_ = value;
        return this;
      }
      public Builder ClearRefOrderId() {
        PrepareBuilder();
        result.hasRefOrderId = false;
        result.refOrderId_ = "";
        return this;
      }

      public bool HasRefOrderIdSource {
        get { return result.hasRefOrderIdSource; }
      }
      public global::galrotor.order.enums.RefOrderIDSource RefOrderIdSource {
        get { return result.RefOrderIdSource; }
        set { SetRefOrderIdSource(value); }
      }
      public Builder SetRefOrderIdSource(global::galrotor.order.enums.RefOrderIDSource value) {
        PrepareBuilder();
        result.hasRefOrderIdSource = true;
        result.refOrderIdSource_ = value;
        return this;
      }
      /// <summary>
      /// Resets the source to REF_ORDER_ID_SOURCE_SECONDARYORDERID and clears its flag, even if
      /// RefOrderId itself is still set.
      /// </summary>
      public Builder ClearRefOrderIdSource() {
        PrepareBuilder();
        result.hasRefOrderIdSource = false;
        result.refOrderIdSource_ = global::galrotor.order.enums.RefOrderIDSource.REF_ORDER_ID_SOURCE_SECONDARYORDERID;
        return this;
      }

      public bool HasPreTradeAnonymity {
        get { return result.hasPreTradeAnonymity; }
      }
      public bool PreTradeAnonymity {
        get { return result.PreTradeAnonymity; }
        set { SetPreTradeAnonymity(value); }
      }
      /// <summary>
      /// For this boolean field, SetPreTradeAnonymity(false) and ClearPreTradeAnonymity leave the
      /// same stored value; only HasPreTradeAnonymity (true versus false) tells them apart.
      /// </summary>
      public Builder SetPreTradeAnonymity(bool value) {
        PrepareBuilder();
        result.hasPreTradeAnonymity = true;
        result.preTradeAnonymity_ = value;
        return this;
      }
      public Builder ClearPreTradeAnonymity() {
        PrepareBuilder();
        result.hasPreTradeAnonymity = false;
        result.preTradeAnonymity_ = false;
        return this;
      }
      public bool HasExDestinationIdSource {
        get { return result.hasExDestinationIdSource; }
      }
      public global::galrotor.order.enums.ExDestinationIDSource ExDestinationIdSource {
        get { return result.ExDestinationIdSource; }
        set { SetExDestinationIdSource(value); }
      }
      /// <summary>
      /// The last field in this group follows the same steps as the others: PrepareBuilder, then
      /// flag, then value, then return this.
      /// </summary>
      public Builder SetExDestinationIdSource(global::galrotor.order.enums.ExDestinationIDSource value) {
        PrepareBuilder();
        result.hasExDestinationIdSource = true;
        result.exDestinationIdSource_ = value;
        return this;
      }
      /// <summary>
      /// Clears to EX_DESTINATION_ID_SOURCE_BIC with the flag false, so after a clear
      /// ExDestinationIdSource reads as BIC while HasExDestinationIdSource is false.
      /// </summary>
      public Builder ClearExDestinationIdSource() {
        PrepareBuilder();
        result.hasExDestinationIdSource = false;
        result.exDestinationIdSource_ = global::galrotor.order.enums.ExDestinationIDSource.EX_DESTINATION_ID_SOURCE_BIC;
        return this;
      }
    }
  }

  #endregion
}

#endregion Designer generated code
