/*
 * Implements part of the mutable builder for the ListOrdGrp message. Each optional scalar field
 * gets a presence check, a property, a Set method and a Clear method, and the two repeated fields
 * get list access, indexed get and set, add, range add and clear. Every write calls PrepareBuilder
 * first and then edits the builder's `result` message, writing the value together with its
 * has-flag; reads and has-checks go straight to `result`. Mutators return the same builder so
 * calls chain, and property setters forward to Set methods so both routes share one path.
 */
using pb = global::Google.ProtocolBuffers;
using pbc = global::Google.ProtocolBuffers.Collections;
using pbd = global::Google.ProtocolBuffers.Descriptors;
using scg = global::System.Collections.Generic;
namespace galrotor.order {
  public sealed partial class ListOrdGrp : pb::GeneratedMessage<ListOrdGrp, ListOrdGrp.Builder> {
    public sealed partial class Builder : pb::GeneratedBuilder<ListOrdGrp, Builder> {
      /// <summary>
      /// Stores the enum value unchanged and marks it present. C# lets any integer be cast to an
      /// enum type, so a value outside the named members is kept as given.
      /// </summary>
      public Builder SetUnitOfMeasure(global::galrotor.order.enums.UnitOfMeasure value) {
        // The has-flag and the value are written as a pair after PrepareBuilder, the order every
        // mutator in this builder follows. Writing one without the other would leave presence and
        // value out of step.
        PrepareBuilder();
        result.hasUnitOfMeasure = true;
        result.unitOfMeasure_ = value;
        return this;
      }
      /// <summary>
      /// Reset puts presence to false and the value to UNIT_OF_MEASURE_MEGAWATT_HOURS. For example,
      /// SetUnitOfMeasure(v).ClearUnitOfMeasure() ends with the flag false whatever v was.
      /// </summary>
      public Builder ClearUnitOfMeasure() {
        PrepareBuilder();
        result.hasUnitOfMeasure = false;
        result.unitOfMeasure_ = global::galrotor.order.enums.UnitOfMeasure.UNIT_OF_MEASURE_MEGAWATT_HOURS;
        return this;
      }
      
      /// <summary>
      /// Reports the has-flag alone. It becomes true after SetTimeUnit or an assignment to
      /// TimeUnit, and false again after ClearTimeUnit.
      /// </summary>
      public bool HasTimeUnit {
        get { return result.hasTimeUnit; }
      }
      /// <summary>
      /// The getter reads result.TimeUnit, not timeUnit_, so the message class decides what an
      /// absent field returns. The setter forwards to SetTimeUnit, so assigning the property also
      /// marks the field present.
      /// </summary>
      public global::galrotor.order.enums.TimeUnit TimeUnit {
        get { return result.TimeUnit; }
        set { SetTimeUnit(value); }
      }
      public Builder SetTimeUnit(global::galrotor.order.enums.TimeUnit value) {
        PrepareBuilder();
        result.hasTimeUnit = true;
        result.timeUnit_ = value;
        return this;
      }
      /// <summary>
      /// After clearing, timeUnit_ holds TIME_UNIT_SECOND but HasTimeUnit is false. Test presence
      /// rather than comparing against that member, because SetTimeUnit(TIME_UNIT_SECOND) stores
      /// the same value with the flag true.
      /// </summary>
      public Builder ClearTimeUnit() {
        PrepareBuilder();
        result.hasTimeUnit = false;
        result.timeUnit_ = global::galrotor.order.enums.TimeUnit.TIME_UNIT_SECOND;
        return this;
      }
      
      /// <summary>
      /// True only between a SetMaturityTime (or property assignment) and the next
      /// ClearMaturityTime.
      /// </summary>
      public bool HasMaturityTime {
        get { return result.hasMaturityTime; }
      }
      /// <summary>
      /// ulong is not a CLS-compliant type, so every public member whose signature uses it carries
      /// this attribute. This keeps the compiler from warning when the assembly declares CLS
      /// compliance.
      /// </summary>
      [global::System.CLSCompliant(false)]
      public ulong MaturityTime {
        get { return result.MaturityTime; }
        set { SetMaturityTime(value); }
      }
      [global::System.CLSCompliant(false)]
      public Builder SetMaturityTime(ulong value) {
        PrepareBuilder();
        result.hasMaturityTime = true;
        result.maturityTime_ = value;
        return this;
      }
      /// <summary>
      /// Clearing writes 0UL, which SetMaturityTime(0) also stores. Only HasMaturityTime tells the
      /// two apart: true after that set, false after this clear.
      /// </summary>
      public Builder ClearMaturityTime() {
        PrepareBuilder();
        result.hasMaturityTime = false;
        result.maturityTime_ = 0UL;
        return this;
      }
      
      public bool HasSecurityGroup {
        get { return result.hasSecurityGroup; }
      }
      /// <summary>
      /// Assigning null to this property reaches the null check in SetSecurityGroup, so the
      /// property and the method reject null the same way.
      /// </summary>
      public string SecurityGroup {
        get { return result.SecurityGroup; }
        set { SetSecurityGroup(value); }
      }
      public Builder SetSecurityGroup(string value) {
        // The null check runs before PrepareBuilder and before any write, so a rejected call
        // changes neither the flag nor the value. An empty string passes the check and counts as
        // present.
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasSecurityGroup = true;
        result.securityGroup_ = value;
        return this;
      }
      /// <summary>
      /// Clearing stores "" with the flag false. SetSecurityGroup("") stores the same text but
      /// leaves the flag true, so presence is the only difference.
      /// </summary>
      public Builder ClearSecurityGroup() {
        PrepareBuilder();
        result.hasSecurityGroup = false;
        result.securityGroup_ = "";
        return this;
      }
      
      public bool HasMinPriceIncrementAmount {
        get { return result.hasMinPriceIncrementAmount; }
      }
      /// <summary>
      /// The double is kept exactly as passed, including zero, negatives, infinities and NaN.
      /// Nothing on this path validates it.
      /// </summary>
      public double MinPriceIncrementAmount {
        get { return result.MinPriceIncrementAmount; }
        set { SetMinPriceIncrementAmount(value); }
      }
      public Builder SetMinPriceIncrementAmount(double value) {
        PrepareBuilder();
        result.hasMinPriceIncrementAmount = true;
        result.minPriceIncrementAmount_ = value;
        return this;
      }
      /// <summary>
      /// Follows the same reset rule as the other double fields: flag false, value 0D.
      /// </summary>
      public Builder ClearMinPriceIncrementAmount() {
        PrepareBuilder();
        result.hasMinPriceIncrementAmount = false;
        result.minPriceIncrementAmount_ = 0D;
        return this;
      }
      
      public bool HasUnitOfMeasureQty {
        get { return result.hasUnitOfMeasureQty; }
      }
      /// <summary>
      /// This quantity and the UnitOfMeasure enum are separate fields. Setting or clearing one
      /// never touches the other's value or flag, so either can be present without the other.
      /// </summary>
      public double UnitOfMeasureQty {
        get { return result.UnitOfMeasureQty; }
        set { SetUnitOfMeasureQty(value); }
      }
      public Builder SetUnitOfMeasureQty(double value) {
        PrepareBuilder();
        result.hasUnitOfMeasureQty = true;
        result.unitOfMeasureQty_ = value;
        return this;
      }
      /// <summary>
      /// SetUnitOfMeasureQty(0) followed by this call leaves unitOfMeasureQty_ at 0D in both
      /// states; only HasUnitOfMeasureQty changes, from true to false.
      /// </summary>
      public Builder ClearUnitOfMeasureQty() {
        PrepareBuilder();
        result.hasUnitOfMeasureQty = false;
        result.unitOfMeasureQty_ = 0D;
        return this;
      }
      
      public bool HasSecurityXmlLen {
        get { return result.hasSecurityXmlLen; }
      }
      /// <summary>
      /// The attribute is needed because uint is not CLS-compliant either.
      /// </summary>
      [global::System.CLSCompliant(false)]
      public uint SecurityXmlLen {
        get { return result.SecurityXmlLen; }
        set { SetSecurityXmlLen(value); }
      }
      [global::System.CLSCompliant(false)]
      public Builder SetSecurityXmlLen(uint value) {
        PrepareBuilder();
        result.hasSecurityXmlLen = true;
        result.securityXmlLen_ = value;
        return this;
      }
      /// <summary>
      /// Resets the length to 0U with the flag false; the SecurityXml text, if set, is left in
      /// place.
      /// </summary>
      public Builder ClearSecurityXmlLen() {
        PrepareBuilder();
        result.hasSecurityXmlLen = false;
        result.securityXmlLen_ = 0U;
        return this;
      }
      
      public bool HasSecurityXml {
        get { return result.hasSecurityXml; }
      }
      public string SecurityXml {
        get { return result.SecurityXml; }
        set { SetSecurityXml(value); }
      }
      /// <summary>
      /// Rejects null before PrepareBuilder; any other string, including an empty one, is stored
      /// unchanged and marked present.
      /// </summary>
      public Builder SetSecurityXml(string value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasSecurityXml = true;
        result.securityXml_ = value;
        return this;
      }
      /// <summary>
      /// Clearing the text does not clear SecurityXmlLen or SecurityXmlSchema; each has its own
      /// Clear method.
      /// </summary>
      public Builder ClearSecurityXml() {
        PrepareBuilder();
        result.hasSecurityXml = false;
        result.securityXml_ = "";
        return this;
      }
      
      public bool HasSecurityXmlSchema {
        get { return result.hasSecurityXmlSchema; }
      }
      public string SecurityXmlSchema {
        get { return result.SecurityXmlSchema; }
        set { SetSecurityXmlSchema(value); }
      }
      /// <summary>
      /// Same null rule as the other string setters; the schema text is stored independently of
      /// SecurityXml.
      /// </summary>
      public Builder SetSecurityXmlSchema(string value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasSecurityXmlSchema = true;
        result.securityXmlSchema_ = value;
        return this;
      }
      public Builder ClearSecurityXmlSchema() {
        PrepareBuilder();
        result.hasSecurityXmlSchema = false;
        result.securityXmlSchema_ = "";
        return this;
      }
      
      public bool HasProductComplex {
        get { return result.hasProductComplex; }
      }
      public string ProductComplex {
        get { return result.ProductComplex; }
        set { SetProductComplex(value); }
      }
      /// <summary>
      /// A null value throws from ThrowHelper before the builder is touched. The property setter
      /// routes through here, so it behaves the same.
      /// </summary>
      public Builder SetProductComplex(string value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasProductComplex = true;
        result.productComplex_ = value;
        return this;
      }
      public Builder ClearProductComplex() {
        PrepareBuilder();
        result.hasProductComplex = false;
        result.productComplex_ = "";
        return this;
      }
      
      public bool HasPriceUnitOfMeasure {
        get { return result.hasPriceUnitOfMeasure; }
      }
      /// <summary>
      /// This text field is separate from PriceUnitOfMeasureQty; neither setter reads or changes
      /// the other.
      /// </summary>
      public string PriceUnitOfMeasure {
        get { return result.PriceUnitOfMeasure; }
        set { SetPriceUnitOfMeasure(value); }
      }
      public Builder SetPriceUnitOfMeasure(string value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasPriceUnitOfMeasure = true;
        result.priceUnitOfMeasure_ = value;
        return this;
      }
      public Builder ClearPriceUnitOfMeasure() {
        PrepareBuilder();
        result.hasPriceUnitOfMeasure = false;
        result.priceUnitOfMeasure_ = "";
        return this;
      }
      
      public bool HasPriceUnitOfMeasureQty {
        get { return result.hasPriceUnitOfMeasureQty; }
      }
      public double PriceUnitOfMeasureQty {
        get { return result.PriceUnitOfMeasureQty; }
        set { SetPriceUnitOfMeasureQty(value); }
      }
      /// <summary>
      /// Stored without checks. A zero quantity is still present, as HasPriceUnitOfMeasureQty
      /// reports.
      /// </summary>
      public Builder SetPriceUnitOfMeasureQty(double value) {
        PrepareBuilder();
        result.hasPriceUnitOfMeasureQty = true;
        result.priceUnitOfMeasureQty_ = value;
        return this;
      }
      public Builder ClearPriceUnitOfMeasureQty() {
        PrepareBuilder();
        result.hasPriceUnitOfMeasureQty = false;
        result.priceUnitOfMeasureQty_ = 0D;
        return this;
      }
      
      public bool HasSettlMethod {
        get { return result.hasSettlMethod; }
      }
      /// <summary>
      /// Reading the property while the field is absent returns whatever result.SettlMethod yields
      /// for that case. The stored reset value is SETTL_METHOD_CASH_SETTLEMENT_REQUIRED.
      /// </summary>
      public global::galrotor.order.enums.SettlMethod SettlMethod {
        get { return result.SettlMethod; }
        set { SetSettlMethod(value); }
      }
      public Builder SetSettlMethod(global::galrotor.order.enums.SettlMethod value) {
        PrepareBuilder();
        result.hasSettlMethod = true;
        result.settlMethod_ = value;
        return this;
      }
      /// <summary>
      /// Clear restores SETTL_METHOD_CASH_SETTLEMENT_REQUIRED and drops the flag. A later
      /// HasSettlMethod is false even though that member is stored.
      /// </summary>
      public Builder ClearSettlMethod() {
        PrepareBuilder();
        result.hasSettlMethod = false;
        result.settlMethod_ = global::galrotor.order.enums.SettlMethod.SETTL_METHOD_CASH_SETTLEMENT_REQUIRED;
        return this;
      }
      
      public bool HasExerciseStyle {
        get { return result.hasExerciseStyle; }
      }
      public global::galrotor.order.enums.ExerciseStyle ExerciseStyle {
        get { return result.ExerciseStyle; }
        set { SetExerciseStyle(value); }
      }
      public Builder SetExerciseStyle(global::galrotor.order.enums.ExerciseStyle value) {
        PrepareBuilder();
        result.hasExerciseStyle = true;
        result.exerciseStyle_ = value;
        return this;
      }
      public Builder ClearExerciseStyle() {
        PrepareBuilder();
        result.hasExerciseStyle = false;
        // As with the other enum fields, the reset member written here is a placeholder value, not
        // a chosen setting; presence stays false.
        result.exerciseStyle_ = global::galrotor.order.enums.ExerciseStyle.EXERCISE_STYLE_EUROPEAN;
        return this;
      }
      
      public bool HasOptPayoutAmount {
        get { return result.hasOptPayoutAmount; }
      }
      public double OptPayoutAmount {
        get { return result.OptPayoutAmount; }
        set { SetOptPayoutAmount(value); }
      }
      /// <summary>
      /// Any double is accepted, negative payouts included; this method only stores and flags it.
      /// </summary>
      public Builder SetOptPayoutAmount(double value) {
        PrepareBuilder();
        result.hasOptPayoutAmount = true;
        result.optPayoutAmount_ = value;
        return this;
      }
      public Builder ClearOptPayoutAmount() {
        PrepareBuilder();
        result.hasOptPayoutAmount = false;
        result.optPayoutAmount_ = 0D;
        return this;
      }
      
      public bool HasPriceQuoteMethod {
        get { return result.hasPriceQuoteMethod; }
      }
      public global::galrotor.order.enums.PriceQuoteMethod PriceQuoteMethod {
        get { return result.PriceQuoteMethod; }
        set { SetPriceQuoteMethod(value); }
      }
      /// <summary>
      /// The property setter above forwards here, so both routes go through PrepareBuilder before
      /// writing.
      /// </summary>
      public Builder SetPriceQuoteMethod(global::galrotor.order.enums.PriceQuoteMethod value) {
        PrepareBuilder();
        result.hasPriceQuoteMethod = true;
        result.priceQuoteMethod_ = value;
        return this;
      }
      public Builder ClearPriceQuoteMethod() {
        PrepareBuilder();
        result.hasPriceQuoteMethod = false;
        result.priceQuoteMethod_ = global::galrotor.order.enums.PriceQuoteMethod.PRICE_QUOTE_METHOD_STANDARD;
        return this;
      }
      
      public bool HasListMethod {
        get { return result.hasListMethod; }
      }
      public global::galrotor.order.enums.ListMethod ListMethod {
        get { return result.ListMethod; }
        set { SetListMethod(value); }
      }
      /// <summary>
      /// Stores the enum value and flag; the method's return value is this same builder, enabling
      /// chains such as SetListMethod(m).SetCapPrice(p).
      /// </summary>
      public Builder SetListMethod(global::galrotor.order.enums.ListMethod value) {
        PrepareBuilder();
        result.hasListMethod = true;
        result.listMethod_ = value;
        return this;
      }
      public Builder ClearListMethod() {
        PrepareBuilder();
        result.hasListMethod = false;
        result.listMethod_ = global::galrotor.order.enums.ListMethod.LIST_METHOD_PRE_LISTED_ONLY;
        return this;
      }
      
      public bool HasCapPrice {
        get { return result.hasCapPrice; }
      }
      /// <summary>
      /// CapPrice and FloorPrice are independent fields. No ordering between them is enforced, so
      /// SetCapPrice(1).SetFloorPrice(5) is stored exactly as given.
      /// </summary>
      public double CapPrice {
        get { return result.CapPrice; }
        set { SetCapPrice(value); }
      }
      public Builder SetCapPrice(double value) {
        PrepareBuilder();
        result.hasCapPrice = true;
        result.capPrice_ = value;
        return this;
      }
      public Builder ClearCapPrice() {
        PrepareBuilder();
        result.hasCapPrice = false;
        result.capPrice_ = 0D;
        return this;
      }
      
      public bool HasFloorPrice {
        get { return result.hasFloorPrice; }
      }
      public double FloorPrice {
        get { return result.FloorPrice; }
        set { SetFloorPrice(value); }
      }
      public Builder SetFloorPrice(double value) {
        PrepareBuilder();
        result.hasFloorPrice = true;
        result.floorPrice_ = value;
        return this;
      }
      /// <summary>
      /// Resetting the floor leaves CapPrice and its flag unchanged.
      /// </summary>
      public Builder ClearFloorPrice() {
        PrepareBuilder();
        result.hasFloorPrice = false;
        result.floorPrice_ = 0D;
        return this;
      }
      
      public bool HasPutOrCall {
        get { return result.hasPutOrCall; }
      }
      public global::galrotor.order.enums.PutOrCall PutOrCall {
        get { return result.PutOrCall; }
        set { SetPutOrCall(value); }
      }
      public Builder SetPutOrCall(global::galrotor.order.enums.PutOrCall value) {
        PrepareBuilder();
        result.hasPutOrCall = true;
        result.putOrCall_ = value;
        return this;
      }
      /// <summary>
      /// Clear writes PUT_OR_CALL_PUT with the flag false, so an absent field and a set PUT hold
      /// the same stored value and differ only in HasPutOrCall.
      /// </summary>
      public Builder ClearPutOrCall() {
        PrepareBuilder();
        result.hasPutOrCall = false;
        result.putOrCall_ = global::galrotor.order.enums.PutOrCall.PUT_OR_CALL_PUT;
        return this;
      }
      
      public bool HasFlexibleIndicator {
        get { return result.hasFlexibleIndicator; }
      }
      /// <summary>
      /// A bool field still has a separate has-flag, so this can be false in two ways: set to false
      /// or never set.
      /// </summary>
      public bool FlexibleIndicator {
        get { return result.FlexibleIndicator; }
        set { SetFlexibleIndicator(value); }
      }
      public Builder SetFlexibleIndicator(bool value) {
        PrepareBuilder();
        result.hasFlexibleIndicator = true;
        result.flexibleIndicator_ = value;
        return this;
      }
      /// <summary>
      /// Clearing writes false, the same value SetFlexibleIndicator(false) stores. Only
      /// HasFlexibleIndicator separates the two: true after the set, false after this call.
      /// </summary>
      public Builder ClearFlexibleIndicator() {
        PrepareBuilder();
        result.hasFlexibleIndicator = false;
        result.flexibleIndicator_ = false;
        return this;
      }
      
      public bool HasFlexProductEligibilityIndicator {
        get { return result.hasFlexProductEligibilityIndicator; }
      }
      public bool FlexProductEligibilityIndicator {
        get { return result.FlexProductEligibilityIndicator; }
        set { SetFlexProductEligibilityIndicator(value); }
      }
      /// <summary>
      /// Independent of FlexibleIndicator; setting one never changes the other's value or flag.
      /// </summary>
      public Builder SetFlexProductEligibilityIndicator(bool value) {
        PrepareBuilder();
        result.hasFlexProductEligibilityIndicator = true;
        result.flexProductEligibilityIndicator_ = value;
        return this;
      }
      public Builder ClearFlexProductEligibilityIndicator() {
        PrepareBuilder();
        result.hasFlexProductEligibilityIndicator = false;
        result.flexProductEligibilityIndicator_ = false;
        return this;
      }
      
      public bool HasValuationMethod {
        get { return result.hasValuationMethod; }
      }
      public global::galrotor.order.enums.ValuationMethod ValuationMethod {
        get { return result.ValuationMethod; }
        set { SetValuationMethod(value); }
      }
      public Builder SetValuationMethod(global::galrotor.order.enums.ValuationMethod value) {
        PrepareBuilder();
        result.hasValuationMethod = true;
        result.valuationMethod_ = value;
        return this;
      }
      /// <summary>
      /// Each enum Clear in this group writes one fixed member with the flag false; the member is
      /// chosen by this code, not by the caller.
      /// </summary>
      public Builder ClearValuationMethod() {
        PrepareBuilder();
        result.hasValuationMethod = false;
        result.valuationMethod_ = global::galrotor.order.enums.ValuationMethod.VALUATION_METHOD_PREMIUM_STYLE;
        return this;
      }
      
      public bool HasContractMultiplierUnit {
        get { return result.hasContractMultiplierUnit; }
      }
      public global::galrotor.order.enums.ContractMultiplierUnit ContractMultiplierUnit {
        get { return result.ContractMultiplierUnit; }
        set { SetContractMultiplierUnit(value); }
      }
      /// <summary>
      /// Stored unchanged with the flag set, like every other enum setter here.
      /// </summary>
      public Builder SetContractMultiplierUnit(global::galrotor.order.enums.ContractMultiplierUnit value) {
        PrepareBuilder();
        result.hasContractMultiplierUnit = true;
        result.contractMultiplierUnit_ = value;
        return this;
      }
      public Builder ClearContractMultiplierUnit() {
        PrepareBuilder();
        result.hasContractMultiplierUnit = false;
        result.contractMultiplierUnit_ = global::galrotor.order.enums.ContractMultiplierUnit.CONTRACT_MULTIPLIER_UNIT_SHARES;
        return this;
      }
      
      public bool HasFlowScheduleType {
        get { return result.hasFlowScheduleType; }
      }
      public global::galrotor.order.enums.FlowScheduleType FlowScheduleType {
        get { return result.FlowScheduleType; }
        set { SetFlowScheduleType(value); }
      }
      /// <summary>
      /// No validation ties this field to any other schedule or unit field.
      /// </summary>
      public Builder SetFlowScheduleType(global::galrotor.order.enums.FlowScheduleType value) {
        PrepareBuilder();
        result.hasFlowScheduleType = true;
        result.flowScheduleType_ = value;
        return this;
      }
      public Builder ClearFlowScheduleType() {
        PrepareBuilder();
        result.hasFlowScheduleType = false;
        result.flowScheduleType_ = global::galrotor.order.enums.FlowScheduleType.FLOW_SCHEDULE_TYPE_NERC_EASTERN_OFF_PEAK;
        return this;
      }
      
      public bool HasRestructuringType {
        get { return result.hasRestructuringType; }
      }
      public global::galrotor.order.enums.RestructuringType RestructuringType {
        get { return result.RestructuringType; }
        set { SetRestructuringType(value); }
      }
      public Builder SetRestructuringType(global::galrotor.order.enums.RestructuringType value) {
        PrepareBuilder();
        result.hasRestructuringType = true;
        result.restructuringType_ = value;
        return this;
      }
      /// <summary>
      /// After this call the builder holds RESTRUCTURING_TYPE_FULL_RESTRUCTURING, but
      /// HasRestructuringType reports false.
      /// </summary>
      public Builder ClearRestructuringType() {
        PrepareBuilder();
        result.hasRestructuringType = false;
        result.restructuringType_ = global::galrotor.order.enums.RestructuringType.RESTRUCTURING_TYPE_FULL_RESTRUCTURING;
        return this;
      }
      
      public bool HasSeniority {
        get { return result.hasSeniority; }
      }
      public global::galrotor.order.enums.Seniority Seniority {
        get { return result.Seniority; }
        set { SetSeniority(value); }
      }
      public Builder SetSeniority(global::galrotor.order.enums.Seniority value) {
        PrepareBuilder();
        result.hasSeniority = true;
        result.seniority_ = value;
        return this;
      }
      /// <summary>
      /// Resets to SENIORITY_SENIOR_SECURED with the flag false.
      /// </summary>
      public Builder ClearSeniority() {
        PrepareBuilder();
        result.hasSeniority = false;
        result.seniority_ = global::galrotor.order.enums.Seniority.SENIORITY_SENIOR_SECURED;
        return this;
      }
      
      public bool HasStrikePriceDeterminationMethod {
        get { return result.hasStrikePriceDeterminationMethod; }
      }
      public global::galrotor.order.enums.StrikePriceDeterminationMethod StrikePriceDeterminationMethod {
        get { return result.StrikePriceDeterminationMethod; }
        set { SetStrikePriceDeterminationMethod(value); }
      }
      /// <summary>
      /// Stored independently of StrikePriceBoundaryMethod and UnderlyingPriceDeterminationMethod;
      /// none of these setters reads another.
      /// </summary>
      public Builder SetStrikePriceDeterminationMethod(global::galrotor.order.enums.StrikePriceDeterminationMethod value) {
        PrepareBuilder();
        result.hasStrikePriceDeterminationMethod = true;
        result.strikePriceDeterminationMethod_ = value;
        return this;
      }
      public Builder ClearStrikePriceDeterminationMethod() {
        PrepareBuilder();
        result.hasStrikePriceDeterminationMethod = false;
        result.strikePriceDeterminationMethod_ = global::galrotor.order.enums.StrikePriceDeterminationMethod.STRIKE_PRICE_DETERMINATION_METHOD_FIXED_STRIKE;
        return this;
      }
      
      public bool HasStrikePriceBoundaryMethod {
        get { return result.hasStrikePriceBoundaryMethod; }
      }
      public global::galrotor.order.enums.StrikePriceBoundaryMethod StrikePriceBoundaryMethod {
        get { return result.StrikePriceBoundaryMethod; }
        set { SetStrikePriceBoundaryMethod(value); }
      }
      public Builder SetStrikePriceBoundaryMethod(global::galrotor.order.enums.StrikePriceBoundaryMethod value) {
        PrepareBuilder();
        result.hasStrikePriceBoundaryMethod = true;
        result.strikePriceBoundaryMethod_ = value;
        return this;
      }
      public Builder ClearStrikePriceBoundaryMethod() {
        PrepareBuilder();
        result.hasStrikePriceBoundaryMethod = false;
        result.strikePriceBoundaryMethod_ = global::galrotor.order.enums.StrikePriceBoundaryMethod.STRIKE_PRICE_BOUNDARY_METHOD_LESS_THAN_UNDERLYING_PRICE_IS_IN_THE_MONEY;
        return this;
      }
      
      public bool HasUnderlyingPriceDeterminationMethod {
        get { return result.hasUnderlyingPriceDeterminationMethod; }
      }
      public global::galrotor.order.enums.UnderlyingPriceDeterminationMethod UnderlyingPriceDeterminationMethod {
        get { return result.UnderlyingPriceDeterminationMethod; }
        set { SetUnderlyingPriceDeterminationMethod(value); }
      }
      /// <summary>
      /// Same write pattern as every enum setter here: PrepareBuilder, then flag, then value.
      /// </summary>
      public Builder SetUnderlyingPriceDeterminationMethod(global::galrotor.order.enums.UnderlyingPriceDeterminationMethod value) {
        PrepareBuilder();
        result.hasUnderlyingPriceDeterminationMethod = true;
        result.underlyingPriceDeterminationMethod_ = value;
        return this;
      }
      public Builder ClearUnderlyingPriceDeterminationMethod() {
        PrepareBuilder();
        result.hasUnderlyingPriceDeterminationMethod = false;
        result.underlyingPriceDeterminationMethod_ = global::galrotor.order.enums.UnderlyingPriceDeterminationMethod.UNDERLYING_PRICE_DETERMINATION_METHOD_REGULAR;
        return this;
      }
      
      public bool HasOptPayoutType {
        get { return result.hasOptPayoutType; }
      }
      public global::galrotor.order.enums.OptPayoutType OptPayoutType {
        get { return result.OptPayoutType; }
        set { SetOptPayoutType(value); }
      }
      public Builder SetOptPayoutType(global::galrotor.order.enums.OptPayoutType value) {
        PrepareBuilder();
        result.hasOptPayoutType = true;
        result.optPayoutType_ = value;
        return this;
      }
      /// <summary>
      /// Clear writes OPT_PAYOUT_TYPE_VANILLA and leaves OptPayoutAmount untouched.
      /// </summary>
      public Builder ClearOptPayoutType() {
        PrepareBuilder();
        result.hasOptPayoutType = false;
        result.optPayoutType_ = global::galrotor.order.enums.OptPayoutType.OPT_PAYOUT_TYPE_VANILLA;
        return this;
      }
      
      /// <summary>
      /// Unlike the scalar getters, this one calls PrepareBuilder and returns the stored list field
      /// itself. Edits made through the returned list act on the builder's list directly and bypass
      /// the null checks in the Add and Set methods below.
      /// </summary>
      public pbc::IPopsicleList<global::galrotor.order.ComplexEvents> ComplexEventsList {
        get { return PrepareBuilder().complexEvents_; }
      }
      /// <summary>
      /// Count and indexed Get read `result` without PrepareBuilder, matching the scalar getters.
      /// </summary>
      public int ComplexEventsCount {
        get { return result.ComplexEventsCount; }
      }
      /// <summary>
      /// The index is passed straight to result.GetComplexEvents, so the valid range and any
      /// failure are that method's.
      /// </summary>
      public global::galrotor.order.ComplexEvents GetComplexEvents(int index) {
        return result.GetComplexEvents(index);
      }
      /// <summary>
      /// Replaces the element at an existing position through the list indexer. It does not append;
      /// use AddComplexEvents to grow the list.
      /// </summary>
      public Builder SetComplexEvents(int index, global::galrotor.order.ComplexEvents value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.complexEvents_[index] = value;
        return this;
      }
      /// <summary>
      /// The builder is built here, at call time, and that built message is what gets stored. Later
      /// edits to builderForValue do not reach this list. A null builder is rejected before
      /// PrepareBuilder.
      /// </summary>
      public Builder SetComplexEvents(int index, global::galrotor.order.ComplexEvents.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.complexEvents_[index] = builderForValue.Build();
        return this;
      }
      /// <summary>
      /// Appends at the end. For example, two AddComplexEvents calls on an empty list give
      /// ComplexEventsCount 2, with the first call's value at index 0.
      /// </summary>
      public Builder AddComplexEvents(global::galrotor.order.ComplexEvents value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.complexEvents_.Add(value);
        return this;
      }
      /// <summary>
      /// Builds once and appends the result, so adding the same builder twice stores two separately
      /// built messages.
      /// </summary>
      public Builder AddComplexEvents(global::galrotor.order.ComplexEvents.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.complexEvents_.Add(builderForValue.Build());
        return this;
      }
      /// <summary>
      /// Hands the whole sequence to the list's Add overload in one call. Unlike the single-item
      /// overloads, no ThrowIfNull runs here before PrepareBuilder.
      /// </summary>
      public Builder AddRangeComplexEvents(scg::IEnumerable<global::galrotor.order.ComplexEvents> values) {
        PrepareBuilder();
        result.complexEvents_.Add(values);
        return this;
      }
      /// <summary>
      /// Empties the list. Repeated fields carry no has-flag, so an empty list is their only form
      /// of absence.
      /// </summary>
      public Builder ClearComplexEvents() {
        PrepareBuilder();
        result.complexEvents_.Clear();
        return this;
      }
      
      /// <summary>
      /// Mirrors the ComplexEvents members: goes through PrepareBuilder and hands out the stored
      /// list, not a copy.
      /// </summary>
      public pbc::IPopsicleList<global::galrotor.order.UndInstrmtGrp> UndInstrmtGrpList {
        get { return PrepareBuilder().undInstrmtGrp_; }
      }
      public int UndInstrmtGrpCount {
        get { return result.UndInstrmtGrpCount; }
      }
      public global::galrotor.order.UndInstrmtGrp GetUndInstrmtGrp(int index) {
        return result.GetUndInstrmtGrp(index);
      }
      /// <summary>
      /// Overwrites an existing slot; the value must be non-null or ThrowIfNull throws before any
      /// change.
      /// </summary>
      public Builder SetUndInstrmtGrp(int index, global::galrotor.order.UndInstrmtGrp value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.undInstrmtGrp_[index] = value;
        return this;
      }
      /// <summary>
      /// Calls Build on the given builder and stores the built message at the index.
      /// </summary>
      public Builder SetUndInstrmtGrp(int index, global::galrotor.order.UndInstrmtGrp.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.undInstrmtGrp_[index] = builderForValue.Build();
        return this;
      }
      public Builder AddUndInstrmtGrp(global::galrotor.order.UndInstrmtGrp value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.undInstrmtGrp_.Add(value);
        return this;
      }
      public Builder AddUndInstrmtGrp(global::galrotor.order.UndInstrmtGrp.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.undInstrmtGrp_.Add(builderForValue.Build());
        return this;
      }
      /// <summary>
      /// Adds every element of values in order after the current ones, through the list's own range
      /// Add.
      /// </summary>
      public Builder AddRangeUndInstrmtGrp(scg::IEnumerable<global::galrotor.order.UndInstrmtGrp> values) {
        PrepareBuilder();
        result.undInstrmtGrp_.Add(values);
        return this;
      }
      /// <summary>
      /// Removes all UndInstrmtGrp entries and leaves ComplexEvents as it was.
      /// </summary>
      public Builder ClearUndInstrmtGrp() {
        PrepareBuilder();
        result.undInstrmtGrp_.Clear();
        return this;
      }
      
      public bool HasPrevClosePx {
        get { return result.hasPrevClosePx; }
      }
      public double PrevClosePx {
        get { return result.PrevClosePx; }
        set { SetPrevClosePx(value); }
      }
      /// <summary>
      /// Stores the double without checks. SetPrevClosePx(0) makes HasPrevClosePx true, while
      /// ClearPrevClosePx stores the same 0D with the flag false.
      /// </summary>
      public Builder SetPrevClosePx(double value) {
        PrepareBuilder();
        result.hasPrevClosePx = true;
        result.prevClosePx_ = value;
        return this;
      }
      public Builder ClearPrevClosePx() {
        PrepareBuilder();
        result.hasPrevClosePx = false;
        result.prevClosePx_ = 0D;
        return this;
      }
      
      public bool HasSide {
        get { return result.hasSide; }
      }
      public global::galrotor.order.enums.Side Side {
        get { return result.Side; }
        set { SetSide(value); }
      }
      /// <summary>
      /// Writes the side and its flag; there is no link to SideValueInd, which has its own pair of
      /// fields.
      /// </summary>
      public Builder SetSide(global::galrotor.order.enums.Side value) {
        PrepareBuilder();
        result.hasSide = true;
        result.side_ = value;
        return this;
      }
      /// <summary>
      /// Clear stores SIDE_BUY with the flag false, so a cleared side and a set buy side differ
      /// only in HasSide.
      /// </summary>
      public Builder ClearSide() {
        PrepareBuilder();
        result.hasSide = false;
        result.side_ = global::galrotor.order.enums.Side.SIDE_BUY;
        return this;
      }
      
      public bool HasSideValueInd {
        get { return result.hasSideValueInd; }
      }
      public global::galrotor.order.enums.SideValueInd SideValueInd {
        get { return result.SideValueInd; }
        set { SetSideValueInd(value); }
      }
      public Builder SetSideValueInd(global::galrotor.order.enums.SideValueInd value) {
        PrepareBuilder();
        result.hasSideValueInd = true;
        result.sideValueInd_ = value;
        return this;
      }
      /// <summary>
      /// Resets to SIDE_VALUE_IND_SIDE_VALUE_1 and drops presence.
      /// </summary>
      public Builder ClearSideValueInd() {
        PrepareBuilder();
        result.hasSideValueInd = false;
        result.sideValueInd_ = global::galrotor.order.enums.SideValueInd.SIDE_VALUE_IND_SIDE_VALUE_1;
        return this;
      }
      
      public bool HasLocateReqd {
        get { return result.hasLocateReqd; }
      }
      public global::galrotor.order.enums.LocateReqd LocateReqd {
        get { return result.LocateReqd; }
        set { SetLocateReqd(value); }
      }
      public Builder SetLocateReqd(global::galrotor.order.enums.LocateReqd value) {
        PrepareBuilder();
        result.hasLocateReqd = true;
        result.locateReqd_ = value;
        return this;
      }
      /// <summary>
      /// Resets to LOCATE_REQD_NO with the flag false. Callers must read HasLocateReqd to know
      /// whether that value was actually set.
      /// </summary>
      public Builder ClearLocateReqd() {
        PrepareBuilder();
        result.hasLocateReqd = false;
        result.locateReqd_ = global::galrotor.order.enums.LocateReqd.LOCATE_REQD_NO;
        return this;
      }
      
      /// <summary>
      /// Reads only result.hasTransactTime, like the other has-properties, without calling
      /// PrepareBuilder.
      /// </summary>
      public bool HasTransactTime {
        get { return result.hasTransactTime; }
      }
    }
    
  }
  
}
