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
      /// The one message instance that this builder fills in. Every getter, setter and clear method
      /// in this section works through it, so all reads see the most recent writes.
      /// </summary>
      private ListOrdGrp result;
        /// <summary>
        /// The attribute is needed because ulong is not a CLS-compliant type. It appears on each
        /// public member whose signature uses ulong, and on no others.
        /// </summary>
        [global::System.CLSCompliant(false)]
        public ulong TransactTime {
          // Reads through the message's TransactTime property rather than the raw transactTime_
          // field, so it returns whatever that property reports.
          get { return result.TransactTime; }
          set { SetTransactTime(value); }
        }
        [global::System.CLSCompliant(false)]
        public Builder SetTransactTime(ulong value) {
          PrepareBuilder();
          result.hasTransactTime = true;
          result.transactTime_ = value;
          return this;
        }
        /// <summary>
        /// Lowers the presence flag and puts the stored value back to 0UL. A field cleared this way
        /// stores the same number as SetTransactTime(0), and only the flag tells the two apart.
        /// </summary>
        public Builder ClearTransactTime() {
          PrepareBuilder();
          result.hasTransactTime = false;
          result.transactTime_ = 0UL;
          return this;
        }
        
        /// <summary>
        /// Runs PrepareBuilder like a mutator does, because callers can change the list through the
        /// returned popsicle list. It then returns the stipulations_ list of whatever message
        /// PrepareBuilder returns.
        /// </summary>
        public pbc::IPopsicleList<global::galrotor.order.Stipulations> StipulationsList {
          get { return PrepareBuilder().stipulations_; }
        }
        /// <summary>
        /// A plain read of the current message with no PrepareBuilder call, so asking for the count
        /// never changes the builder.
        /// </summary>
        public int StipulationsCount {
          get { return result.StipulationsCount; }
        }
        /// <summary>
        /// Reads without preparing. Any check that the index is in range is left to the message's
        /// own accessor.
        /// </summary>
        public global::galrotor.order.Stipulations GetStipulations(int index) {
          return result.GetStipulations(index);
        }
        /// <summary>
        /// Replaces the element at an existing index rather than inserting one. The null check runs
        /// before PrepareBuilder, so a rejected call leaves the builder exactly as it was.
        /// </summary>
        public Builder SetStipulations(int index, global::galrotor.order.Stipulations value) {
          pb::ThrowHelper.ThrowIfNull(value, "value");
          PrepareBuilder();
          result.stipulations_[index] = value;
          return this;
        }
        /// <summary>
        /// Calls Build on the given builder at once and stores the resulting message. The list
        /// never holds the builder object itself.
        /// </summary>
        public Builder SetStipulations(int index, global::galrotor.order.Stipulations.Builder builderForValue) {
          pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
          PrepareBuilder();
          result.stipulations_[index] = builderForValue.Build();
          return this;
        }
        /// <summary>
        /// Appends after the current last element. With two stipulations already present, the new
        /// one lands at index 2 and StipulationsCount becomes 3.
        /// </summary>
        public Builder AddStipulations(global::galrotor.order.Stipulations value) {
          pb::ThrowHelper.ThrowIfNull(value, "value");
          PrepareBuilder();
          result.stipulations_.Add(value);
          return this;
        }
        /// <summary>
        /// Same as the overload above, except the value is first produced by calling
        /// builderForValue.Build().
        /// </summary>
        public Builder AddStipulations(global::galrotor.order.Stipulations.Builder builderForValue) {
          pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
          PrepareBuilder();
          result.stipulations_.Add(builderForValue.Build());
          return this;
        }
        /// <summary>
        /// Hands the whole sequence to the list's Add overload for enumerables in one call, and the
        /// elements are appended in the order the sequence yields them.
        /// </summary>
        public Builder AddRangeStipulations(scg::IEnumerable<global::galrotor.order.Stipulations> values) {
          PrepareBuilder();
          result.stipulations_.Add(values);
          return this;
        }
        /// <summary>
        /// Empties the list so that StipulationsCount reports 0. Repeated fields have no presence
        /// flag, so the empty list is the only cleared state.
        /// </summary>
        public Builder ClearStipulations() {
          PrepareBuilder();
          result.stipulations_.Clear();
          return this;
        }
        
        /// <summary>
        /// Reads the hasQtyType field directly. This is how a caller tells an explicitly set value
        /// from the default that the QtyType getter still returns when the field is absent.
        /// </summary>
        public bool HasQtyType {
          get { return result.hasQtyType; }
        }
        public global::galrotor.order.enums.QtyType QtyType {
          get { return result.QtyType; }
          // Assigning the property goes through SetQtyType, so the presence flag is raised exactly
          // as with a direct method call. The chained return value is discarded.
          set { SetQtyType(value); }
        }
        public Builder SetQtyType(global::galrotor.order.enums.QtyType value) {
          PrepareBuilder();
          result.hasQtyType = true;
          result.qtyType_ = value;
          return this;
        }
        /// <summary>
        /// Puts back QTY_TYPE_INVALID as the stored value. Together with the lowered flag, this
        /// returns the field to its unset state.
        /// </summary>
        public Builder ClearQtyType() {
          PrepareBuilder();
          result.hasQtyType = false;
          result.qtyType_ = global::galrotor.order.enums.QtyType.QTY_TYPE_INVALID;
          return this;
        }
        
        public bool HasOrderQty {
          get { return result.hasOrderQty; }
        }
        public double OrderQty {
          get { return result.OrderQty; }
          set { SetOrderQty(value); }
        }
        /// <summary>
        /// Any double is stored, including zero. SetOrderQty(0) leaves HasOrderQty true and
        /// OrderQty at 0, while ClearOrderQty leaves the same 0 with HasOrderQty false.
        /// </summary>
        public Builder SetOrderQty(double value) {
          PrepareBuilder();
          result.hasOrderQty = true;
          result.orderQty_ = value;
          return this;
        }
        public Builder ClearOrderQty() {
          PrepareBuilder();
          result.hasOrderQty = false;
          result.orderQty_ = 0D;
          return this;
        }
        
        public bool HasCashOrderQty {
          get { return result.hasCashOrderQty; }
        }
        public double CashOrderQty {
          get { return result.CashOrderQty; }
          set { SetCashOrderQty(value); }
        }
        /// <summary>
        /// CashOrderQty has its own flag and storage, separate from OrderQty. Setting one does not
        /// touch or clear the other, so both can be present at once.
        /// </summary>
        public Builder SetCashOrderQty(double value) {
          PrepareBuilder();
          result.hasCashOrderQty = true;
          result.cashOrderQty_ = value;
          return this;
        }
        public Builder ClearCashOrderQty() {
          PrepareBuilder();
          result.hasCashOrderQty = false;
          result.cashOrderQty_ = 0D;
          return this;
        }
        
        public bool HasRoundingDirection {
          get { return result.hasRoundingDirection; }
        }
        public global::galrotor.order.enums.RoundingDirection RoundingDirection {
          get { return result.RoundingDirection; }
          set { SetRoundingDirection(value); }
        }
        /// <summary>
        /// Stores the enum value as given. Nothing here checks it against the other fields.
        /// </summary>
        public Builder SetRoundingDirection(global::galrotor.order.enums.RoundingDirection value) {
          PrepareBuilder();
          result.hasRoundingDirection = true;
          result.roundingDirection_ = value;
          return this;
        }
        /// <summary>
        /// The reset value is ROUND_TO_NEAREST, a real direction rather than an invalid marker.
        /// After clearing, the stored field holds that direction while HasRoundingDirection is
        /// false, so only the flag shows it was never set.
        /// </summary>
        public Builder ClearRoundingDirection() {
          PrepareBuilder();
          result.hasRoundingDirection = false;
          result.roundingDirection_ = global::galrotor.order.enums.RoundingDirection.ROUNDING_DIRECTION_ROUND_TO_NEAREST;
          return this;
        }
        
        public bool HasRoundingModulus {
          get { return result.hasRoundingModulus; }
        }
        public double RoundingModulus {
          get { return result.RoundingModulus; }
          set { SetRoundingModulus(value); }
        }
        /// <summary>
        /// No range check is made. Zero, negative and non-finite doubles are all stored and marked
        /// present.
        /// </summary>
        public Builder SetRoundingModulus(double value) {
          PrepareBuilder();
          result.hasRoundingModulus = true;
          result.roundingModulus_ = value;
          return this;
        }
        public Builder ClearRoundingModulus() {
          PrepareBuilder();
          result.hasRoundingModulus = false;
          result.roundingModulus_ = 0D;
          return this;
        }
        
        public bool HasOrdType {
          get { return result.hasOrdType; }
        }
        public global::galrotor.order.enums.OrdType OrdType {
          get { return result.OrdType; }
          set { SetOrdType(value); }
        }
        /// <summary>
        /// Records the order type. This builder applies no rule tying it to Price or StopPx, so
        /// those must be set separately.
        /// </summary>
        public Builder SetOrdType(global::galrotor.order.enums.OrdType value) {
          PrepareBuilder();
          result.hasOrdType = true;
          result.ordType_ = value;
          return this;
        }
        /// <summary>
        /// Clearing stores ORD_TYPE_MARKET. For example, after SetOrdType(X) then ClearOrdType(),
        /// HasOrdType is false and the stored ordType_ is MARKET, not X.
        /// </summary>
        public Builder ClearOrdType() {
          PrepareBuilder();
          result.hasOrdType = false;
          result.ordType_ = global::galrotor.order.enums.OrdType.ORD_TYPE_MARKET;
          return this;
        }
        
        public bool HasPriceType {
          get { return result.hasPriceType; }
        }
        public global::galrotor.order.enums.PriceType PriceType {
          get { return result.PriceType; }
          set { SetPriceType(value); }
        }
        public Builder SetPriceType(global::galrotor.order.enums.PriceType value) {
          PrepareBuilder();
          result.hasPriceType = true;
          result.priceType_ = value;
          return this;
        }
        /// <summary>
        /// Resets to PRICE_TYPE_INVALID and lowers HasPriceType.
        /// </summary>
        public Builder ClearPriceType() {
          PrepareBuilder();
          result.hasPriceType = false;
          result.priceType_ = global::galrotor.order.enums.PriceType.PRICE_TYPE_INVALID;
          return this;
        }
        
        public bool HasPrice {
          get { return result.hasPrice; }
        }
        public double Price {
          get { return result.Price; }
          set { SetPrice(value); }
        }
        /// <summary>
        /// Sets the price, and this builder applies no validation. As with the other doubles,
        /// setting 0 still marks the field present.
        /// </summary>
        public Builder SetPrice(double value) {
          PrepareBuilder();
          result.hasPrice = true;
          result.price_ = value;
          return this;
        }
        public Builder ClearPrice() {
          PrepareBuilder();
          result.hasPrice = false;
          result.price_ = 0D;
          return this;
        }
        
        public bool HasStopPx {
          get { return result.hasStopPx; }
        }
        public double StopPx {
          get { return result.StopPx; }
          set { SetStopPx(value); }
        }
        /// <summary>
        /// StopPx keeps its own flag, independent of Price, so either, both or neither can be
        /// present.
        /// </summary>
        public Builder SetStopPx(double value) {
          PrepareBuilder();
          result.hasStopPx = true;
          result.stopPx_ = value;
          return this;
        }
        public Builder ClearStopPx() {
          PrepareBuilder();
          result.hasStopPx = false;
          result.stopPx_ = 0D;
          return this;
        }
        
        public bool HasSpread {
          get { return result.hasSpread; }
        }
        public double Spread {
          get { return result.Spread; }
          set { SetSpread(value); }
        }
        /// <summary>
        /// Stores the spread value as given and marks it present.
        /// </summary>
        public Builder SetSpread(double value) {
          PrepareBuilder();
          result.hasSpread = true;
          result.spread_ = value;
          return this;
        }
        public Builder ClearSpread() {
          PrepareBuilder();
          result.hasSpread = false;
          result.spread_ = 0D;
          return this;
        }
        
        public bool HasBenchmarkCurveCurrency {
          get { return result.hasBenchmarkCurveCurrency; }
        }
        public global::galrotor.order.enums.CurrencyCode BenchmarkCurveCurrency {
          get { return result.BenchmarkCurveCurrency; }
          set { SetBenchmarkCurveCurrency(value); }
        }
        /// <summary>
        /// BenchmarkCurveCurrency uses the shared CurrencyCode enum but is stored separately from
        /// Currency, CommCurrency and SettlCurrency, each with its own flag.
        /// </summary>
        public Builder SetBenchmarkCurveCurrency(global::galrotor.order.enums.CurrencyCode value) {
          PrepareBuilder();
          result.hasBenchmarkCurveCurrency = true;
          result.benchmarkCurveCurrency_ = value;
          return this;
        }
        /// <summary>
        /// Resets to CURRENCY_CODE_INVALID, the same reset value used for the other currency fields
        /// in this builder.
        /// </summary>
        public Builder ClearBenchmarkCurveCurrency() {
          PrepareBuilder();
          result.hasBenchmarkCurveCurrency = false;
          result.benchmarkCurveCurrency_ = global::galrotor.order.enums.CurrencyCode.CURRENCY_CODE_INVALID;
          return this;
        }
        
        public bool HasBenchmarkCurveName {
          get { return result.hasBenchmarkCurveName; }
        }
        public global::galrotor.order.enums.BenchmarkCurveName BenchmarkCurveName {
          get { return result.BenchmarkCurveName; }
          set { SetBenchmarkCurveName(value); }
        }
        public Builder SetBenchmarkCurveName(global::galrotor.order.enums.BenchmarkCurveName value) {
          PrepareBuilder();
          result.hasBenchmarkCurveName = true;
          result.benchmarkCurveName_ = value;
          return this;
        }
        /// <summary>
        /// The reset value is BENCHMARK_CURVE_NAME_EONIA, a concrete curve name rather than an
        /// invalid marker. Check HasBenchmarkCurveName to see whether it was really chosen.
        /// </summary>
        public Builder ClearBenchmarkCurveName() {
          PrepareBuilder();
          result.hasBenchmarkCurveName = false;
          result.benchmarkCurveName_ = global::galrotor.order.enums.BenchmarkCurveName.BENCHMARK_CURVE_NAME_EONIA;
          return this;
        }
        
        public bool HasBenchmarkCurvePoint {
          get { return result.hasBenchmarkCurvePoint; }
        }
        public string BenchmarkCurvePoint {
          get { return result.BenchmarkCurvePoint; }
          set { SetBenchmarkCurvePoint(value); }
        }
        /// <summary>
        /// Rejects null before PrepareBuilder runs, so a null value raises an exception without
        /// marking the field present or changing the builder.
        /// </summary>
        public Builder SetBenchmarkCurvePoint(string value) {
          pb::ThrowHelper.ThrowIfNull(value, "value");
          PrepareBuilder();
          result.hasBenchmarkCurvePoint = true;
          result.benchmarkCurvePoint_ = value;
          return this;
        }
        /// <summary>
        /// Lowers the flag and resets the text. Unlike the setter, this method takes no argument
        /// and needs no null check.
        /// </summary>
        public Builder ClearBenchmarkCurvePoint() {
          PrepareBuilder();
          result.hasBenchmarkCurvePoint = false;
          result.benchmarkCurvePoint_ = "";
          return this;
        }
        
        public bool HasBenchmarkPrice {
          get { return result.hasBenchmarkPrice; }
        }
        public double BenchmarkPrice {
          get { return result.BenchmarkPrice; }
          set { SetBenchmarkPrice(value); }
        }
        public Builder SetBenchmarkPrice(double value) {
          PrepareBuilder();
          result.hasBenchmarkPrice = true;
          result.benchmarkPrice_ = value;
          return this;
        }
        public Builder ClearBenchmarkPrice() {
          PrepareBuilder();
          result.hasBenchmarkPrice = false;
          result.benchmarkPrice_ = 0D;
          return this;
        }
        
        public bool HasBenchmarkPriceType {
          get { return result.hasBenchmarkPriceType; }
        }
        public int BenchmarkPriceType {
          get { return result.BenchmarkPriceType; }
          set { SetBenchmarkPriceType(value); }
        }
        /// <summary>
        /// The value is a plain int rather than an enum, so every int value is accepted and marked
        /// present.
        /// </summary>
        public Builder SetBenchmarkPriceType(int value) {
          PrepareBuilder();
          result.hasBenchmarkPriceType = true;
          result.benchmarkPriceType_ = value;
          return this;
        }
        /// <summary>
        /// Resets the int to 0 and lowers the flag. A value explicitly set to 0 differs from a
        /// cleared one only by HasBenchmarkPriceType.
        /// </summary>
        public Builder ClearBenchmarkPriceType() {
          PrepareBuilder();
          result.hasBenchmarkPriceType = false;
          result.benchmarkPriceType_ = 0;
          return this;
        }
        
        public bool HasBenchmarkSecurityId {
          get { return result.hasBenchmarkSecurityId; }
        }
        public string BenchmarkSecurityId {
          get { return result.BenchmarkSecurityId; }
          set { SetBenchmarkSecurityId(value); }
        }
        /// <summary>
        /// Rejects null before preparing the builder, then stores the text and raises the flag.
        /// </summary>
        public Builder SetBenchmarkSecurityId(string value) {
          pb::ThrowHelper.ThrowIfNull(value, "value");
          PrepareBuilder();
          result.hasBenchmarkSecurityId = true;
          result.benchmarkSecurityId_ = value;
          return this;
        }
        public Builder ClearBenchmarkSecurityId() {
          PrepareBuilder();
          result.hasBenchmarkSecurityId = false;
          result.benchmarkSecurityId_ = "";
          return this;
        }
        
        public bool HasBenchmarkSecurityIdSource {
          get { return result.hasBenchmarkSecurityIdSource; }
        }
        public string BenchmarkSecurityIdSource {
          get { return result.BenchmarkSecurityIdSource; }
          set { SetBenchmarkSecurityIdSource(value); }
        }
        /// <summary>
        /// The source string is kept separately from BenchmarkSecurityId. Setting or clearing one
        /// does not affect the other.
        /// </summary>
        public Builder SetBenchmarkSecurityIdSource(string value) {
          pb::ThrowHelper.ThrowIfNull(value, "value");
          PrepareBuilder();
          result.hasBenchmarkSecurityIdSource = true;
          result.benchmarkSecurityIdSource_ = value;
          return this;
        }
        public Builder ClearBenchmarkSecurityIdSource() {
          PrepareBuilder();
          result.hasBenchmarkSecurityIdSource = false;
          result.benchmarkSecurityIdSource_ = "";
          return this;
        }
        
        public bool HasYieldType {
          get { return result.hasYieldType; }
        }
        public global::galrotor.order.enums.YieldType YieldType {
          get { return result.YieldType; }
          set { SetYieldType(value); }
        }
        /// <summary>
        /// Stores the yield type and raises its presence flag.
        /// </summary>
        public Builder SetYieldType(global::galrotor.order.enums.YieldType value) {
          PrepareBuilder();
          result.hasYieldType = true;
          result.yieldType_ = value;
          return this;
        }
        /// <summary>
        /// Resets to YIELD_TYPE_AFTER_TAX_YIELD, a concrete yield type, so the flag alone shows
        /// whether a yield type was supplied.
        /// </summary>
        public Builder ClearYieldType() {
          PrepareBuilder();
          result.hasYieldType = false;
          result.yieldType_ = global::galrotor.order.enums.YieldType.YIELD_TYPE_AFTER_TAX_YIELD;
          return this;
        }
        
        public bool HasYieldCalcDate {
          get { return result.hasYieldCalcDate; }
        }
        /// <summary>
        /// Needs the CLS attribute because the property's type is ulong.
        /// </summary>
        [global::System.CLSCompliant(false)]
        public ulong YieldCalcDate {
          get { return result.YieldCalcDate; }
          set { SetYieldCalcDate(value); }
        }
        [global::System.CLSCompliant(false)]
        public Builder SetYieldCalcDate(ulong value) {
          PrepareBuilder();
          result.hasYieldCalcDate = true;
          result.yieldCalcDate_ = value;
          return this;
        }
        public Builder ClearYieldCalcDate() {
          PrepareBuilder();
          result.hasYieldCalcDate = false;
          result.yieldCalcDate_ = 0UL;
          return this;
        }
        
        public bool HasYieldRedemptionDate {
          get { return result.hasYieldRedemptionDate; }
        }
        [global::System.CLSCompliant(false)]
        public ulong YieldRedemptionDate {
          get { return result.YieldRedemptionDate; }
          set { SetYieldRedemptionDate(value); }
        }
        [global::System.CLSCompliant(false)]
        public Builder SetYieldRedemptionDate(ulong value) {
          PrepareBuilder();
          result.hasYieldRedemptionDate = true;
          result.yieldRedemptionDate_ = value;
          return this;
        }
        public Builder ClearYieldRedemptionDate() {
          PrepareBuilder();
          result.hasYieldRedemptionDate = false;
          result.yieldRedemptionDate_ = 0UL;
          return this;
        }
        
        public bool HasYieldRedemptionPrice {
          get { return result.hasYieldRedemptionPrice; }
        }
        public double YieldRedemptionPrice {
          get { return result.YieldRedemptionPrice; }
          set { SetYieldRedemptionPrice(value); }
        }
        /// <summary>
        /// Stores the redemption price as a double with no range check.
        /// </summary>
        public Builder SetYieldRedemptionPrice(double value) {
          PrepareBuilder();
          result.hasYieldRedemptionPrice = true;
          result.yieldRedemptionPrice_ = value;
          return this;
        }
        public Builder ClearYieldRedemptionPrice() {
          PrepareBuilder();
          result.hasYieldRedemptionPrice = false;
          result.yieldRedemptionPrice_ = 0D;
          return this;
        }
        
        public bool HasYieldRedemptionPriceType {
          get { return result.hasYieldRedemptionPriceType; }
        }
        public int YieldRedemptionPriceType {
          get { return result.YieldRedemptionPriceType; }
          set { SetYieldRedemptionPriceType(value); }
        }
        /// <summary>
        /// A plain int like BenchmarkPriceType, so any int is accepted and marked present.
        /// </summary>
        public Builder SetYieldRedemptionPriceType(int value) {
          PrepareBuilder();
          result.hasYieldRedemptionPriceType = true;
          result.yieldRedemptionPriceType_ = value;
          return this;
        }
        public Builder ClearYieldRedemptionPriceType() {
          PrepareBuilder();
          result.hasYieldRedemptionPriceType = false;
          result.yieldRedemptionPriceType_ = 0;
          return this;
        }
        
        public bool HasCurrency {
          get { return result.hasCurrency; }
        }
        public global::galrotor.order.enums.CurrencyCode Currency {
          get { return result.Currency; }
          set { SetCurrency(value); }
        }
        /// <summary>
        /// This is the order's currency, separate from CommCurrency and SettlCurrency, although all
        /// three share the same enum and the same INVALID reset value.
        /// </summary>
        public Builder SetCurrency(global::galrotor.order.enums.CurrencyCode value) {
          PrepareBuilder();
          result.hasCurrency = true;
          result.currency_ = value;
          return this;
        }
        public Builder ClearCurrency() {
          PrepareBuilder();
          result.hasCurrency = false;
          result.currency_ = global::galrotor.order.enums.CurrencyCode.CURRENCY_CODE_INVALID;
          return this;
        }
        
        public bool HasComplianceId {
          get { return result.hasComplianceId; }
        }
        public string ComplianceId {
          get { return result.ComplianceId; }
          set { SetComplianceId(value); }
        }
        /// <summary>
        /// Null is rejected before PrepareBuilder, so a failed call leaves HasComplianceId
        /// unchanged.
        /// </summary>
        public Builder SetComplianceId(string value) {
          pb::ThrowHelper.ThrowIfNull(value, "value");
          PrepareBuilder();
          result.hasComplianceId = true;
          result.complianceId_ = value;
          return this;
        }
        public Builder ClearComplianceId() {
          PrepareBuilder();
          result.hasComplianceId = false;
          result.complianceId_ = "";
          return this;
        }
        
        public bool HasSolicitedFlag {
          get { return result.hasSolicitedFlag; }
        }
        public global::galrotor.order.enums.SolicitedFlag SolicitedFlag {
          get { return result.SolicitedFlag; }
          set { SetSolicitedFlag(value); }
        }
        /// <summary>
        /// Stores the flag value and raises its presence flag.
        /// </summary>
        public Builder SetSolicitedFlag(global::galrotor.order.enums.SolicitedFlag value) {
          PrepareBuilder();
          result.hasSolicitedFlag = true;
          result.solicitedFlag_ = value;
          return this;
        }
        /// <summary>
        /// Resets to SOLICITED_FLAG_NO. Reading SolicitedFlag after a clear gives that value with
        /// HasSolicitedFlag false.
        /// </summary>
        public Builder ClearSolicitedFlag() {
          PrepareBuilder();
          result.hasSolicitedFlag = false;
          result.solicitedFlag_ = global::galrotor.order.enums.SolicitedFlag.SOLICITED_FLAG_NO;
          return this;
        }
        
        public bool HasIoiid {
          get { return result.hasIoiid; }
        }
        public string Ioiid {
          get { return result.Ioiid; }
          set { SetIoiid(value); }
        }
        /// <summary>
        /// Null is rejected before any state changes, then the text is stored and marked present.
        /// </summary>
        public Builder SetIoiid(string value) {
          pb::ThrowHelper.ThrowIfNull(value, "value");
          PrepareBuilder();
          result.hasIoiid = true;
          result.ioiid_ = value;
          return this;
        }
        public Builder ClearIoiid() {
          PrepareBuilder();
          result.hasIoiid = false;
          result.ioiid_ = "";
          return this;
        }
        
        public bool HasQuoteId {
          get { return result.hasQuoteId; }
        }
        public string QuoteId {
          get { return result.QuoteId; }
          set { SetQuoteId(value); }
        }
        /// <summary>
        /// Stored independently of Ioiid, so both identifiers can be present together.
        /// </summary>
        public Builder SetQuoteId(string value) {
          pb::ThrowHelper.ThrowIfNull(value, "value");
          PrepareBuilder();
          result.hasQuoteId = true;
          result.quoteId_ = value;
          return this;
        }
        public Builder ClearQuoteId() {
          PrepareBuilder();
          result.hasQuoteId = false;
          result.quoteId_ = "";
          return this;
        }
        
        public bool HasTimeInForce {
          get { return result.hasTimeInForce; }
        }
        public global::galrotor.order.enums.TimeInForce TimeInForce {
          get { return result.TimeInForce; }
          set { SetTimeInForce(value); }
        }
        /// <summary>
        /// Stores the time-in-force value and raises its presence flag.
        /// </summary>
        public Builder SetTimeInForce(global::galrotor.order.enums.TimeInForce value) {
          PrepareBuilder();
          result.hasTimeInForce = true;
          result.timeInForce_ = value;
          return this;
        }
        /// <summary>
        /// Resets to TIME_IN_FORCE_DAY, so a cleared field and one explicitly set to DAY store the
        /// same value and differ only in HasTimeInForce.
        /// </summary>
        public Builder ClearTimeInForce() {
          PrepareBuilder();
          result.hasTimeInForce = false;
          result.timeInForce_ = global::galrotor.order.enums.TimeInForce.TIME_IN_FORCE_DAY;
          return this;
        }
        
        public bool HasEffectiveTime {
          get { return result.hasEffectiveTime; }
        }
        [global::System.CLSCompliant(false)]
        public ulong EffectiveTime {
          get { return result.EffectiveTime; }
          set { SetEffectiveTime(value); }
        }
        [global::System.CLSCompliant(false)]
        public Builder SetEffectiveTime(ulong value) {
          PrepareBuilder();
          result.hasEffectiveTime = true;
          result.effectiveTime_ = value;
          return this;
        }
        public Builder ClearEffectiveTime() {
          PrepareBuilder();
          result.hasEffectiveTime = false;
          result.effectiveTime_ = 0UL;
          return this;
        }
        
        public bool HasExpireDate {
          get { return result.hasExpireDate; }
        }
        [global::System.CLSCompliant(false)]
        public ulong ExpireDate {
          get { return result.ExpireDate; }
          set { SetExpireDate(value); }
        }
        [global::System.CLSCompliant(false)]
        public Builder SetExpireDate(ulong value) {
          PrepareBuilder();
          result.hasExpireDate = true;
          result.expireDate_ = value;
          return this;
        }
        public Builder ClearExpireDate() {
          PrepareBuilder();
          result.hasExpireDate = false;
          result.expireDate_ = 0UL;
          return this;
        }
        
        public bool HasExpireTime {
          get { return result.hasExpireTime; }
        }
        [global::System.CLSCompliant(false)]
        public ulong ExpireTime {
          get { return result.ExpireTime; }
          set { SetExpireTime(value); }
        }
        [global::System.CLSCompliant(false)]
        public Builder SetExpireTime(ulong value) {
          PrepareBuilder();
          result.hasExpireTime = true;
          result.expireTime_ = value;
          return this;
        }
        public Builder ClearExpireTime() {
          PrepareBuilder();
          result.hasExpireTime = false;
          result.expireTime_ = 0UL;
          return this;
        }
        
        public bool HasGtBookingInst {
          get { return result.hasGtBookingInst; }
        }
        public global::galrotor.order.enums.GTBookingInst GtBookingInst {
          get { return result.GtBookingInst; }
          set { SetGtBookingInst(value); }
        }
        public Builder SetGtBookingInst(global::galrotor.order.enums.GTBookingInst value) {
          PrepareBuilder();
          result.hasGtBookingInst = true;
          result.gtBookingInst_ = value;
          return this;
        }
        /// <summary>
        /// Resets to the value that books out all trades on the day of execution, a concrete
        /// instruction rather than an invalid marker.
        /// </summary>
        public Builder ClearGtBookingInst() {
          PrepareBuilder();
          result.hasGtBookingInst = false;
          result.gtBookingInst_ = global::galrotor.order.enums.GTBookingInst.GT_BOOKING_INST_BOOK_OUT_ALL_TRADES_ON_DAY_OF_EXECUTION;
          return this;
        }
        
        public bool HasCommission {
          get { return result.hasCommission; }
        }
        public double Commission {
          get { return result.Commission; }
          set { SetCommission(value); }
        }
        /// <summary>
        /// Stores the commission amount. Nothing here ties it to CommType or CommCurrency.
        /// </summary>
        public Builder SetCommission(double value) {
          PrepareBuilder();
          result.hasCommission = true;
          result.commission_ = value;
          return this;
        }
        public Builder ClearCommission() {
          PrepareBuilder();
          result.hasCommission = false;
          result.commission_ = 0D;
          return this;
        }
        
        public bool HasCommType {
          get { return result.hasCommType; }
        }
        public global::galrotor.order.enums.CommType CommType {
          get { return result.CommType; }
          set { SetCommType(value); }
        }
        public Builder SetCommType(global::galrotor.order.enums.CommType value) {
          PrepareBuilder();
          result.hasCommType = true;
          result.commType_ = value;
          return this;
        }
        /// <summary>
        /// Resets to COMM_TYPE_PER_UNIT, a concrete commission type.
        /// </summary>
        public Builder ClearCommType() {
          PrepareBuilder();
          result.hasCommType = false;
          result.commType_ = global::galrotor.order.enums.CommType.COMM_TYPE_PER_UNIT;
          return this;
        }
        
        public bool HasCommCurrency {
          get { return result.hasCommCurrency; }
        }
        public global::galrotor.order.enums.CurrencyCode CommCurrency {
          get { return result.CommCurrency; }
          set { SetCommCurrency(value); }
        }
        /// <summary>
        /// The commission currency has its own flag, independent of Currency and SettlCurrency.
        /// </summary>
        public Builder SetCommCurrency(global::galrotor.order.enums.CurrencyCode value) {
          PrepareBuilder();
          result.hasCommCurrency = true;
          result.commCurrency_ = value;
          return this;
        }
        public Builder ClearCommCurrency() {
          PrepareBuilder();
          result.hasCommCurrency = false;
          result.commCurrency_ = global::galrotor.order.enums.CurrencyCode.CURRENCY_CODE_INVALID;
          return this;
        }
        
        public bool HasFundRenewWaiv {
          get { return result.hasFundRenewWaiv; }
        }
        public global::galrotor.order.enums.FundRenewWaiv FundRenewWaiv {
          get { return result.FundRenewWaiv; }
          set { SetFundRenewWaiv(value); }
        }
        public Builder SetFundRenewWaiv(global::galrotor.order.enums.FundRenewWaiv value) {
          PrepareBuilder();
          result.hasFundRenewWaiv = true;
          result.fundRenewWaiv_ = value;
          return this;
        }
        /// <summary>
        /// Resets to FUND_RENEW_WAIV_NO, the same reset pattern used by the other yes/no style
        /// enums here.
        /// </summary>
        public Builder ClearFundRenewWaiv() {
          PrepareBuilder();
          result.hasFundRenewWaiv = false;
          result.fundRenewWaiv_ = global::galrotor.order.enums.FundRenewWaiv.FUND_RENEW_WAIV_NO;
          return this;
        }
        
        public bool HasOrderCapacity {
          get { return result.hasOrderCapacity; }
        }
        public global::galrotor.order.enums.OrderCapacity OrderCapacity {
          get { return result.OrderCapacity; }
          set { SetOrderCapacity(value); }
        }
        public Builder SetOrderCapacity(global::galrotor.order.enums.OrderCapacity value) {
          PrepareBuilder();
          result.hasOrderCapacity = true;
          result.orderCapacity_ = value;
          return this;
        }
        /// <summary>
        /// Resets to ORDER_CAPACITY_AGENCY, a concrete capacity, so HasOrderCapacity is the only
        /// sign that no capacity was chosen.
        /// </summary>
        public Builder ClearOrderCapacity() {
          PrepareBuilder();
          result.hasOrderCapacity = false;
          result.orderCapacity_ = global::galrotor.order.enums.OrderCapacity.ORDER_CAPACITY_AGENCY;
          return this;
        }
        
        public bool HasCustOrderCapacity {
          get { return result.hasCustOrderCapacity; }
        }
        public global::galrotor.order.enums.CustOrderCapacity CustOrderCapacity {
          get { return result.CustOrderCapacity; }
          set { SetCustOrderCapacity(value); }
        }
        public Builder SetCustOrderCapacity(global::galrotor.order.enums.CustOrderCapacity value) {
          PrepareBuilder();
          result.hasCustOrderCapacity = true;
          result.custOrderCapacity_ = value;
          return this;
        }
        /// <summary>
        /// Resets to the member-trading-for-own-account value of CustOrderCapacity. This field is
        /// independent of OrderCapacity.
        /// </summary>
        public Builder ClearCustOrderCapacity() {
          PrepareBuilder();
          result.hasCustOrderCapacity = false;
          result.custOrderCapacity_ = global::galrotor.order.enums.CustOrderCapacity.CUST_ORDER_CAPACITY_MEMBER_TRADING_FOR_THEIR_OWN_ACCOUNT;
          return this;
        }
        
        public bool HasForexReq {
          get { return result.hasForexReq; }
        }
        public global::galrotor.order.enums.ForexReq ForexReq {
          get { return result.ForexReq; }
          set { SetForexReq(value); }
        }
        public Builder SetForexReq(global::galrotor.order.enums.ForexReq value) {
          PrepareBuilder();
          result.hasForexReq = true;
          result.forexReq_ = value;
          return this;
        }
        /// <summary>
        /// Resets to FOREX_REQ_NO and lowers the flag.
        /// </summary>
        public Builder ClearForexReq() {
          PrepareBuilder();
          result.hasForexReq = false;
          result.forexReq_ = global::galrotor.order.enums.ForexReq.FOREX_REQ_NO;
          return this;
        }
        
        public bool HasSettlCurrency {
          get { return result.hasSettlCurrency; }
        }
        public global::galrotor.order.enums.CurrencyCode SettlCurrency {
          get { return result.SettlCurrency; }
          set { SetSettlCurrency(value); }
        }
        /// <summary>
        /// Stores the settlement currency. Nothing here checks it against ForexReq or Currency.
        /// </summary>
        public Builder SetSettlCurrency(global::galrotor.order.enums.CurrencyCode value) {
          PrepareBuilder();
          result.hasSettlCurrency = true;
          result.settlCurrency_ = value;
          return this;
        }
        public Builder ClearSettlCurrency() {
          PrepareBuilder();
          result.hasSettlCurrency = false;
          result.settlCurrency_ = global::galrotor.order.enums.CurrencyCode.CURRENCY_CODE_INVALID;
          return this;
        }
        
        /// <summary>
        /// Reads the raw hasBookingType field, which tells whether a booking type was supplied as
        /// opposed to the default that the BookingType getter returns.
        /// </summary>
        public bool HasBookingType {
          get { return result.hasBookingType; }
        }
        public global::galrotor.order.enums.BookingType BookingType {
          get { return result.BookingType; }
          // Assignment goes through SetBookingType, so the presence flag is raised in the same way
          // as for every other field in this builder.
          set { SetBookingType(value); }
        }
    }
  }
  #endregion
  
}

#endregion Designer generated code
