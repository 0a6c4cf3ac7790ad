/*
 * Holds the builder half of ProductLimits: paired presence flags and values for order-size,
 * price-reasonability, position, touch-limit, depth, cancel and wholesale limits, all stored on
 * one shared message instance, result. Each field has four members: a Has getter that reads the
 * presence flag, a value property, a Set method and a Clear method (the last field has no Clear).
 * Every Set and Clear calls PrepareBuilder before writing, then updates the presence flag and the
 * value together and returns the same builder, so calls can be chained. Reads call no preparation
 * step and simply look at result as it currently stands.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.ProtocolBuffers;
using pbc = global::Google.ProtocolBuffers.Collections;
using pbd = global::Google.ProtocolBuffers.Descriptors;
using scg = global::System.Collections.Generic;
namespace galrotor.solmedex {
  public sealed partial class ProductLimits : pb::GeneratedMessage<ProductLimits, ProductLimits.Builder> {
    public sealed partial class Builder : pb::GeneratedBuilder<ProductLimits, Builder> {
      /// <summary>
      /// The message being filled in. Every member below reads from or writes to this one instance.
      /// Writers must go through PrepareBuilder first, because the writes land on whatever result
      /// refers to once that call returns.
      /// </summary>
      private ProductLimits result;
      
      /// <summary>
      /// Presence is tracked apart from the value. A field set explicitly to its type's default
      /// still reports true here, while a cleared or never-set field reports false.
      /// </summary>
      public bool HasSpreadEnabled {
        get { return result.hasSpreadEnabled; }
      }
      /// <summary>
      /// The getter reads the message's public property rather than the raw field, and the setter
      /// calls SetSpreadEnabled. Property assignment and the method call therefore take the same
      /// path, and both mark the field present.
      /// </summary>
      public bool SpreadEnabled {
        get { return result.SpreadEnabled; }
        set { SetSpreadEnabled(value); }
      }
      /// <summary>
      /// PrepareBuilder runs before either write so that the flag and the value go to the same
      /// instance. The flag is set before the value, and this builder is returned for chaining. For
      /// example, SetSpreadEnabled(false) leaves HasSpreadEnabled true with a false value.
      /// </summary>
      public Builder SetSpreadEnabled(bool value) {
        PrepareBuilder();
        result.hasSpreadEnabled = true;
        result.spreadEnabled_ = value;
        return this;
      }
      /// <summary>
      /// Resets both halves. The flag goes to false and the stored value goes back to false, so a
      /// cleared field cannot be told apart from one that was never set.
      /// </summary>
      public Builder ClearSpreadEnabled() {
        PrepareBuilder();
        result.hasSpreadEnabled = false;
        result.spreadEnabled_ = false;
        return this;
      }
      
      /// <summary>
      /// The builder checks no range on this quantity. Any long, including zero or a negative, is
      /// stored as given and marked present.
      /// </summary>
      public bool HasSpreadMaxOrderQuantity {
        get { return result.hasSpreadMaxOrderQuantity; }
      }
      public long SpreadMaxOrderQuantity {
        get { return result.SpreadMaxOrderQuantity; }
        set { SetSpreadMaxOrderQuantity(value); }
      }
      /// <summary>
      /// Example: SetSpreadMaxOrderQuantity(0) gives HasSpreadMaxOrderQuantity true and a value of
      /// 0. ClearSpreadMaxOrderQuantity gives the same value of 0 but a flag of false, so callers
      /// that need to tell "limit of zero" from "no limit given" must test the Has flag.
      /// </summary>
      public Builder SetSpreadMaxOrderQuantity(long value) {
        PrepareBuilder();
        result.hasSpreadMaxOrderQuantity = true;
        result.spreadMaxOrderQuantity_ = value;
        return this;
      }
      /// <summary>
      /// Writes 0L so the stored long returns to its default along with the cleared flag.
      /// </summary>
      public Builder ClearSpreadMaxOrderQuantity() {
        PrepareBuilder();
        result.hasSpreadMaxOrderQuantity = false;
        result.spreadMaxOrderQuantity_ = 0L;
        return this;
      }
      
      /// <summary>
      /// An int field, unlike the long quantities around it. Values are stored without conversion
      /// or bounds checks.
      /// </summary>
      public bool HasSpreadAdditionalMarginPct {
        get { return result.hasSpreadAdditionalMarginPct; }
      }
      public int SpreadAdditionalMarginPct {
        get { return result.SpreadAdditionalMarginPct; }
        set { SetSpreadAdditionalMarginPct(value); }
      }
      /// <summary>
      /// A value outside int range cannot reach this field through the builder, because the
      /// parameter is already an int. The caller must narrow any wider value first.
      /// </summary>
      public Builder SetSpreadAdditionalMarginPct(int value) {
        PrepareBuilder();
        result.hasSpreadAdditionalMarginPct = true;
        result.spreadAdditionalMarginPct_ = value;
        return this;
      }
      public Builder ClearSpreadAdditionalMarginPct() {
        PrepareBuilder();
        result.hasSpreadAdditionalMarginPct = false;
        result.spreadAdditionalMarginPct_ = 0;
        return this;
      }
      
      /// <summary>
      /// This is the int form of spread price reasonability. A separate double field,
      /// SpreadPriceReasonabilityPct, has its own flag, so either, both or neither may be present.
      /// </summary>
      public bool HasSpreadPriceReasonability {
        get { return result.hasSpreadPriceReasonability; }
      }
      public int SpreadPriceReasonability {
        get { return result.SpreadPriceReasonability; }
        set { SetSpreadPriceReasonability(value); }
      }
      /// <summary>
      /// Sets only the int form. The Pct double and the NonMatching variants keep their own flags
      /// and values and are not touched.
      /// </summary>
      public Builder SetSpreadPriceReasonability(int value) {
        PrepareBuilder();
        result.hasSpreadPriceReasonability = true;
        result.spreadPriceReasonability_ = value;
        return this;
      }
      public Builder ClearSpreadPriceReasonability() {
        PrepareBuilder();
        result.hasSpreadPriceReasonability = false;
        result.spreadPriceReasonability_ = 0;
        return this;
      }
      
      /// <summary>
      /// A bool field. Its Has flag is the only way to tell an explicit false from an absent
      /// setting, since both read back as false through SpreadRejectNoMarket.
      /// </summary>
      public bool HasSpreadRejectNoMarket {
        get { return result.hasSpreadRejectNoMarket; }
      }
      public bool SpreadRejectNoMarket {
        get { return result.SpreadRejectNoMarket; }
        set { SetSpreadRejectNoMarket(value); }
      }
      /// <summary>
      /// SetSpreadRejectNoMarket(true) followed by ClearSpreadRejectNoMarket() returns the flag to
      /// false and the value to false. A later SetSpreadRejectNoMarket(false) then makes the flag
      /// true again while the value stays false.
      /// </summary>
      public Builder SetSpreadRejectNoMarket(bool value) {
        PrepareBuilder();
        result.hasSpreadRejectNoMarket = true;
        result.spreadRejectNoMarket_ = value;
        return this;
      }
      public Builder ClearSpreadRejectNoMarket() {
        PrepareBuilder();
        result.hasSpreadRejectNoMarket = false;
        result.spreadRejectNoMarket_ = false;
        return this;
      }
      
      /// <summary>
      /// Despite the name pattern it shares with the int and double price-reasonability fields,
      /// this one is a bool.
      /// </summary>
      public bool HasSpreadAggressivePriceReasonability {
        get { return result.hasSpreadAggressivePriceReasonability; }
      }
      public bool SpreadAggressivePriceReasonability {
        get { return result.SpreadAggressivePriceReasonability; }
        set { SetSpreadAggressivePriceReasonability(value); }
      }
      /// <summary>
      /// Only the flag and this single bool change. The numeric reasonability thresholds are left
      /// as they were.
      /// </summary>
      public Builder SetSpreadAggressivePriceReasonability(bool value) {
        PrepareBuilder();
        result.hasSpreadAggressivePriceReasonability = true;
        result.spreadAggressivePriceReasonability_ = value;
        return this;
      }
      public Builder ClearSpreadAggressivePriceReasonability() {
        PrepareBuilder();
        result.hasSpreadAggressivePriceReasonability = false;
        result.spreadAggressivePriceReasonability_ = false;
        return this;
      }
      
      /// <summary>
      /// An int companion of SpreadPriceReasonability with its own presence flag. Setting one does
      /// not set or clear the other.
      /// </summary>
      public bool HasSpreadPriceReasonabilityNonMatching {
        get { return result.hasSpreadPriceReasonabilityNonMatching; }
      }
      public int SpreadPriceReasonabilityNonMatching {
        get { return result.SpreadPriceReasonabilityNonMatching; }
        set { SetSpreadPriceReasonabilityNonMatching(value); }
      }
      /// <summary>
      /// Follows the same write order as the other setters: prepare, mark present, store, return
      /// this.
      /// </summary>
      public Builder SetSpreadPriceReasonabilityNonMatching(int value) {
        PrepareBuilder();
        result.hasSpreadPriceReasonabilityNonMatching = true;
        result.spreadPriceReasonabilityNonMatching_ = value;
        return this;
      }
      public Builder ClearSpreadPriceReasonabilityNonMatching() {
        PrepareBuilder();
        result.hasSpreadPriceReasonabilityNonMatching = false;
        result.spreadPriceReasonabilityNonMatching_ = 0;
        return this;
      }
      
      /// <summary>
      /// A double threshold. The builder stores NaN, infinities and negatives exactly as passed,
      /// since no check is made.
      /// </summary>
      public bool HasSpreadPriceReasonabilityPct {
        get { return result.hasSpreadPriceReasonabilityPct; }
      }
      public double SpreadPriceReasonabilityPct {
        get { return result.SpreadPriceReasonabilityPct; }
        set { SetSpreadPriceReasonabilityPct(value); }
      }
      /// <summary>
      /// SetSpreadPriceReasonabilityPct(0.5) makes HasSpreadPriceReasonabilityPct true and stores
      /// 0.5. The int SpreadPriceReasonability keeps whatever flag and value it already had.
      /// </summary>
      public Builder SetSpreadPriceReasonabilityPct(double value) {
        PrepareBuilder();
        result.hasSpreadPriceReasonabilityPct = true;
        result.spreadPriceReasonabilityPct_ = value;
        return this;
      }
      /// <summary>
      /// Resets the double to 0D. As with the other fields, the cleared value equals an explicit
      /// zero, so only the flag tells them apart.
      /// </summary>
      public Builder ClearSpreadPriceReasonabilityPct() {
        PrepareBuilder();
        result.hasSpreadPriceReasonabilityPct = false;
        result.spreadPriceReasonabilityPct_ = 0D;
        return this;
      }
      
      /// <summary>
      /// A double paired with the int SpreadPriceReasonabilityNonMatching. Each has an independent
      /// presence flag.
      /// </summary>
      public bool HasSpreadPriceReasonabilityNonMatchingPct {
        get { return result.hasSpreadPriceReasonabilityNonMatchingPct; }
      }
      public double SpreadPriceReasonabilityNonMatchingPct {
        get { return result.SpreadPriceReasonabilityNonMatchingPct; }
        set { SetSpreadPriceReasonabilityNonMatchingPct(value); }
      }
      /// <summary>
      /// The value is stored as given. The builder does no rounding or scaling of the double.
      /// </summary>
      public Builder SetSpreadPriceReasonabilityNonMatchingPct(double value) {
        PrepareBuilder();
        result.hasSpreadPriceReasonabilityNonMatchingPct = true;
        result.spreadPriceReasonabilityNonMatchingPct_ = value;
        return this;
      }
      /// <summary>
      /// Clears flag and value together, so the field reads back as not present with a value of 0D.
      /// </summary>
      public Builder ClearSpreadPriceReasonabilityNonMatchingPct() {
        PrepareBuilder();
        result.hasSpreadPriceReasonabilityNonMatchingPct = false;
        result.spreadPriceReasonabilityNonMatchingPct_ = 0D;
        return this;
      }
      
      /// <summary>
      /// Although named with Pct, this field is a bool, not a double like the other Pct fields.
      /// </summary>
      public bool HasSpreadAggressivePriceReasonabilityPct {
        get { return result.hasSpreadAggressivePriceReasonabilityPct; }
      }
      public bool SpreadAggressivePriceReasonabilityPct {
        get { return result.SpreadAggressivePriceReasonabilityPct; }
        set { SetSpreadAggressivePriceReasonabilityPct(value); }
      }
      /// <summary>
      /// Writes only this bool and its flag. SpreadPriceReasonabilityPct is unaffected.
      /// </summary>
      public Builder SetSpreadAggressivePriceReasonabilityPct(bool value) {
        PrepareBuilder();
        result.hasSpreadAggressivePriceReasonabilityPct = true;
        result.spreadAggressivePriceReasonabilityPct_ = value;
        return this;
      }
      public Builder ClearSpreadAggressivePriceReasonabilityPct() {
        PrepareBuilder();
        result.hasSpreadAggressivePriceReasonabilityPct = false;
        result.spreadAggressivePriceReasonabilityPct_ = false;
        return this;
      }
      
      /// <summary>
      /// A count limit stored as a long. The builder accepts any long, zero and negatives included.
      /// </summary>
      public bool HasMaxNumberOfOrders {
        get { return result.hasMaxNumberOfOrders; }
      }
      public long MaxNumberOfOrders {
        get { return result.MaxNumberOfOrders; }
        set { SetMaxNumberOfOrders(value); }
      }
      /// <summary>
      /// Chained use works because each setter returns this. For example,
      /// SetMaxNumberOfOrders(10).SetMaxPosition(100) leaves both flags true, with values 10 and
      /// 100 on the same result.
      /// </summary>
      public Builder SetMaxNumberOfOrders(long value) {
        PrepareBuilder();
        result.hasMaxNumberOfOrders = true;
        result.maxNumberOfOrders_ = value;
        return this;
      }
      public Builder ClearMaxNumberOfOrders() {
        PrepareBuilder();
        result.hasMaxNumberOfOrders = false;
        result.maxNumberOfOrders_ = 0L;
        return this;
      }
      
      /// <summary>
      /// The first of a family of position limits: overall, family, short, long, and per-contract
      /// variants. Each has its own flag, and no member here derives one from another.
      /// </summary>
      public bool HasMaxPosition {
        get { return result.hasMaxPosition; }
      }
      public long MaxPosition {
        get { return result.MaxPosition; }
        set { SetMaxPosition(value); }
      }
      /// <summary>
      /// Stores the overall limit only. MaxPositionShort, MaxPositionLong and the family and
      /// per-contract limits keep their own values and flags.
      /// </summary>
      public Builder SetMaxPosition(long value) {
        PrepareBuilder();
        result.hasMaxPosition = true;
        result.maxPosition_ = value;
        return this;
      }
      public Builder ClearMaxPosition() {
        PrepareBuilder();
        result.hasMaxPosition = false;
        result.maxPosition_ = 0L;
        return this;
      }
      
      /// <summary>
      /// An independent long limit. Setting MaxPosition does not fill this in, and clearing this
      /// leaves MaxPosition untouched.
      /// </summary>
      public bool HasMaxPositionFamily {
        get { return result.hasMaxPositionFamily; }
      }
      public long MaxPositionFamily {
        get { return result.MaxPositionFamily; }
        set { SetMaxPositionFamily(value); }
      }
      /// <summary>
      /// Prepare, mark present, store and return, the same order used by every setter in the
      /// builder.
      /// </summary>
      public Builder SetMaxPositionFamily(long value) {
        PrepareBuilder();
        result.hasMaxPositionFamily = true;
        result.maxPositionFamily_ = value;
        return this;
      }
      public Builder ClearMaxPositionFamily() {
        PrepareBuilder();
        result.hasMaxPositionFamily = false;
        result.maxPositionFamily_ = 0L;
        return this;
      }
      
      /// <summary>
      /// A long per-side limit, tracked separately from MaxPositionLong and MaxPosition.
      /// </summary>
      public bool HasMaxPositionShort {
        get { return result.hasMaxPositionShort; }
      }
      public long MaxPositionShort {
        get { return result.MaxPositionShort; }
        set { SetMaxPositionShort(value); }
      }
      /// <summary>
      /// No sign check is made, so a negative short limit is stored exactly as passed.
      /// </summary>
      public Builder SetMaxPositionShort(long value) {
        PrepareBuilder();
        result.hasMaxPositionShort = true;
        result.maxPositionShort_ = value;
        return this;
      }
      public Builder ClearMaxPositionShort() {
        PrepareBuilder();
        result.hasMaxPositionShort = false;
        result.maxPositionShort_ = 0L;
        return this;
      }
      
      /// <summary>
      /// The long-side counterpart to MaxPositionShort, with its own flag.
      /// </summary>
      public bool HasMaxPositionLong {
        get { return result.hasMaxPositionLong; }
      }
      public long MaxPositionLong {
        get { return result.MaxPositionLong; }
        set { SetMaxPositionLong(value); }
      }
      /// <summary>
      /// Sets only this side. The short-side and overall values are not recomputed or validated
      /// against it.
      /// </summary>
      public Builder SetMaxPositionLong(long value) {
        PrepareBuilder();
        result.hasMaxPositionLong = true;
        result.maxPositionLong_ = value;
        return this;
      }
      public Builder ClearMaxPositionLong() {
        PrepareBuilder();
        result.hasMaxPositionLong = false;
        result.maxPositionLong_ = 0L;
        return this;
      }
      
      /// <summary>
      /// Combines the family and short dimensions in one long field. It does not depend on
      /// MaxPositionFamily or MaxPositionShort.
      /// </summary>
      public bool HasMaxPositionFamilyShort {
        get { return result.hasMaxPositionFamilyShort; }
      }
      public long MaxPositionFamilyShort {
        get { return result.MaxPositionFamilyShort; }
        set { SetMaxPositionFamilyShort(value); }
      }
      /// <summary>
      /// The flag goes true even for a value of 0, so a zero limit here is distinguishable from an
      /// absent one.
      /// </summary>
      public Builder SetMaxPositionFamilyShort(long value) {
        PrepareBuilder();
        result.hasMaxPositionFamilyShort = true;
        result.maxPositionFamilyShort_ = value;
        return this;
      }
      public Builder ClearMaxPositionFamilyShort() {
        PrepareBuilder();
        result.hasMaxPositionFamilyShort = false;
        result.maxPositionFamilyShort_ = 0L;
        return this;
      }
      
      /// <summary>
      /// The family long-side limit, stored and flagged independently of MaxPositionFamilyShort.
      /// </summary>
      public bool HasMaxPositionFamilyLong {
        get { return result.hasMaxPositionFamilyLong; }
      }
      public long MaxPositionFamilyLong {
        get { return result.MaxPositionFamilyLong; }
        set { SetMaxPositionFamilyLong(value); }
      }
      /// <summary>
      /// Writes go to result only after PrepareBuilder has returned.
      /// </summary>
      public Builder SetMaxPositionFamilyLong(long value) {
        PrepareBuilder();
        result.hasMaxPositionFamilyLong = true;
        result.maxPositionFamilyLong_ = value;
        return this;
      }
      public Builder ClearMaxPositionFamilyLong() {
        PrepareBuilder();
        result.hasMaxPositionFamilyLong = false;
        result.maxPositionFamilyLong_ = 0L;
        return this;
      }
      
      /// <summary>
      /// A per-contract limit stored as a long, alongside the short- and long-side per-contract
      /// fields that follow.
      /// </summary>
      public bool HasMaxPositionPerContract {
        get { return result.hasMaxPositionPerContract; }
      }
      public long MaxPositionPerContract {
        get { return result.MaxPositionPerContract; }
        set { SetMaxPositionPerContract(value); }
      }
      /// <summary>
      /// No relation to the other position limits is enforced here. Any combination of values can
      /// be built.
      /// </summary>
      public Builder SetMaxPositionPerContract(long value) {
        PrepareBuilder();
        result.hasMaxPositionPerContract = true;
        result.maxPositionPerContract_ = value;
        return this;
      }
      public Builder ClearMaxPositionPerContract() {
        PrepareBuilder();
        result.hasMaxPositionPerContract = false;
        result.maxPositionPerContract_ = 0L;
        return this;
      }
      
      /// <summary>
      /// The short-side per-contract limit, with its own presence flag.
      /// </summary>
      public bool HasMaxPositionShortPerContract {
        get { return result.hasMaxPositionShortPerContract; }
      }
      public long MaxPositionShortPerContract {
        get { return result.MaxPositionShortPerContract; }
        set { SetMaxPositionShortPerContract(value); }
      }
      /// <summary>
      /// Stores the value unchecked and returns this builder.
      /// </summary>
      public Builder SetMaxPositionShortPerContract(long value) {
        PrepareBuilder();
        result.hasMaxPositionShortPerContract = true;
        result.maxPositionShortPerContract_ = value;
        return this;
      }
      public Builder ClearMaxPositionShortPerContract() {
        PrepareBuilder();
        result.hasMaxPositionShortPerContract = false;
        result.maxPositionShortPerContract_ = 0L;
        return this;
      }
      
      /// <summary>
      /// The long-side per-contract limit. It mirrors MaxPositionShortPerContract with a separate
      /// flag.
      /// </summary>
      public bool HasMaxPositionLongPerContract {
        get { return result.hasMaxPositionLongPerContract; }
      }
      public long MaxPositionLongPerContract {
        get { return result.MaxPositionLongPerContract; }
        set { SetMaxPositionLongPerContract(value); }
      }
      /// <summary>
      /// Example: SetMaxPositionLongPerContract(5) then ClearMaxPositionLongPerContract() leaves
      /// the flag false and the value 0L.
      /// </summary>
      public Builder SetMaxPositionLongPerContract(long value) {
        PrepareBuilder();
        result.hasMaxPositionLongPerContract = true;
        result.maxPositionLongPerContract_ = value;
        return this;
      }
      public Builder ClearMaxPositionLongPerContract() {
        PrepareBuilder();
        result.hasMaxPositionLongPerContract = false;
        result.maxPositionLongPerContract_ = 0L;
        return this;
      }
      
      /// <summary>
      /// The accessor names are LongShort, Long and Short, and they refer to fields holding long
      /// values. The C# keyword long is only the storage type here.
      /// </summary>
      public bool HasLongShort {
        get { return result.hasLongShort; }
      }
      public long LongShort {
        get { return result.LongShort; }
        set { SetLongShort(value); }
      }
      /// <summary>
      /// Stores into longShort_. The separate Long and Short fields below are not changed.
      /// </summary>
      public Builder SetLongShort(long value) {
        PrepareBuilder();
        result.hasLongShort = true;
        result.longShort_ = value;
        return this;
      }
      public Builder ClearLongShort() {
        PrepareBuilder();
        result.hasLongShort = false;
        result.longShort_ = 0L;
        return this;
      }
      
      /// <summary>
      /// The Long property and long_ field use the names exactly as declared. The trailing
      /// underscore on long_ keeps the field name from colliding with the keyword.
      /// </summary>
      public bool HasLong {
        get { return result.hasLong; }
      }
      public long Long {
        get { return result.Long; }
        set { SetLong(value); }
      }
      /// <summary>
      /// Writes long_ and its flag only.
      /// </summary>
      public Builder SetLong(long value) {
        PrepareBuilder();
        result.hasLong = true;
        result.long_ = value;
        return this;
      }
      public Builder ClearLong() {
        PrepareBuilder();
        result.hasLong = false;
        result.long_ = 0L;
        return this;
      }
      
      /// <summary>
      /// Likewise named Short, and backed by short_ with a long value type.
      /// </summary>
      public bool HasShort {
        get { return result.hasShort; }
      }
      public long Short {
        get { return result.Short; }
        set { SetShort(value); }
      }
      /// <summary>
      /// SetShort(-1) is accepted and stored as -1 with HasShort true, since there is no range
      /// check.
      /// </summary>
      public Builder SetShort(long value) {
        PrepareBuilder();
        result.hasShort = true;
        result.short_ = value;
        return this;
      }
      public Builder ClearShort() {
        PrepareBuilder();
        result.hasShort = false;
        result.short_ = 0L;
        return this;
      }
      
      /// <summary>
      /// A bool setting whose Has flag separates an explicit false from an absent one.
      /// </summary>
      public bool HasAllowTradeOut {
        get { return result.hasAllowTradeOut; }
      }
      public bool AllowTradeOut {
        get { return result.AllowTradeOut; }
        set { SetAllowTradeOut(value); }
      }
      /// <summary>
      /// Returns this, so it can be chained with the position setters above when building one
      /// ProductLimits.
      /// </summary>
      public Builder SetAllowTradeOut(bool value) {
        PrepareBuilder();
        result.hasAllowTradeOut = true;
        result.allowTradeOut_ = value;
        return this;
      }
      public Builder ClearAllowTradeOut() {
        PrepareBuilder();
        result.hasAllowTradeOut = false;
        result.allowTradeOut_ = false;
        return this;
      }
      
      /// <summary>
      /// Each touch limit comes in pairs: a long amount and a double Pct, for both near and far, on
      /// outrights and on spreads. That gives eight fields, each with its own flag.
      /// </summary>
      public bool HasOutrightNearTouchLimit {
        get { return result.hasOutrightNearTouchLimit; }
      }
      public long OutrightNearTouchLimit {
        get { return result.OutrightNearTouchLimit; }
        set { SetOutrightNearTouchLimit(value); }
      }
      /// <summary>
      /// Sets the long amount only. OutrightNearTouchLimitPct keeps its own flag and value.
      /// </summary>
      public Builder SetOutrightNearTouchLimit(long value) {
        PrepareBuilder();
        result.hasOutrightNearTouchLimit = true;
        result.outrightNearTouchLimit_ = value;
        return this;
      }
      public Builder ClearOutrightNearTouchLimit() {
        PrepareBuilder();
        result.hasOutrightNearTouchLimit = false;
        result.outrightNearTouchLimit_ = 0L;
        return this;
      }
      
      /// <summary>
      /// The double form of the outright near-touch limit. It can be present with or without the
      /// long form.
      /// </summary>
      public bool HasOutrightNearTouchLimitPct {
        get { return result.hasOutrightNearTouchLimitPct; }
      }
      public double OutrightNearTouchLimitPct {
        get { return result.OutrightNearTouchLimitPct; }
        set { SetOutrightNearTouchLimitPct(value); }
      }
      /// <summary>
      /// The double is stored unchanged. Passing 0.0 still marks the field present.
      /// </summary>
      public Builder SetOutrightNearTouchLimitPct(double value) {
        PrepareBuilder();
        result.hasOutrightNearTouchLimitPct = true;
        result.outrightNearTouchLimitPct_ = value;
        return this;
      }
      public Builder ClearOutrightNearTouchLimitPct() {
        PrepareBuilder();
        result.hasOutrightNearTouchLimitPct = false;
        result.outrightNearTouchLimitPct_ = 0D;
        return this;
      }
      
      /// <summary>
      /// The far-touch long amount for outrights, independent of the near-touch fields.
      /// </summary>
      public bool HasOutrightFarTouchLimit {
        get { return result.hasOutrightFarTouchLimit; }
      }
      public long OutrightFarTouchLimit {
        get { return result.OutrightFarTouchLimit; }
        set { SetOutrightFarTouchLimit(value); }
      }
      /// <summary>
      /// No ordering between the near and far limits is checked. A far limit smaller than the near
      /// one is stored as given.
      /// </summary>
      public Builder SetOutrightFarTouchLimit(long value) {
        PrepareBuilder();
        result.hasOutrightFarTouchLimit = true;
        result.outrightFarTouchLimit_ = value;
        return this;
      }
      public Builder ClearOutrightFarTouchLimit() {
        PrepareBuilder();
        result.hasOutrightFarTouchLimit = false;
        result.outrightFarTouchLimit_ = 0L;
        return this;
      }
      
      /// <summary>
      /// The double companion of OutrightFarTouchLimit.
      /// </summary>
      public bool HasOutrightFarTouchLimitPct {
        get { return result.hasOutrightFarTouchLimitPct; }
      }
      public double OutrightFarTouchLimitPct {
        get { return result.OutrightFarTouchLimitPct; }
        set { SetOutrightFarTouchLimitPct(value); }
      }
      /// <summary>
      /// Writes to result after PrepareBuilder, then returns this.
      /// </summary>
      public Builder SetOutrightFarTouchLimitPct(double value) {
        PrepareBuilder();
        result.hasOutrightFarTouchLimitPct = true;
        result.outrightFarTouchLimitPct_ = value;
        return this;
      }
      public Builder ClearOutrightFarTouchLimitPct() {
        PrepareBuilder();
        result.hasOutrightFarTouchLimitPct = false;
        result.outrightFarTouchLimitPct_ = 0D;
        return this;
      }
      
      /// <summary>
      /// The spread near-touch long amount, kept separate from the outright near-touch limit.
      /// </summary>
      public bool HasSpreadNearTouchLimit {
        get { return result.hasSpreadNearTouchLimit; }
      }
      public long SpreadNearTouchLimit {
        get { return result.SpreadNearTouchLimit; }
        set { SetSpreadNearTouchLimit(value); }
      }
      /// <summary>
      /// Only the spread near-touch field changes. The outright touch limits are untouched.
      /// </summary>
      public Builder SetSpreadNearTouchLimit(long value) {
        PrepareBuilder();
        result.hasSpreadNearTouchLimit = true;
        result.spreadNearTouchLimit_ = value;
        return this;
      }
      public Builder ClearSpreadNearTouchLimit() {
        PrepareBuilder();
        result.hasSpreadNearTouchLimit = false;
        result.spreadNearTouchLimit_ = 0L;
        return this;
      }
      
      /// <summary>
      /// The double form of the spread near-touch limit.
      /// </summary>
      public bool HasSpreadNearTouchLimitPct {
        get { return result.hasSpreadNearTouchLimitPct; }
      }
      public double SpreadNearTouchLimitPct {
        get { return result.SpreadNearTouchLimitPct; }
        set { SetSpreadNearTouchLimitPct(value); }
      }
      /// <summary>
      /// Stores the double as passed and marks it present.
      /// </summary>
      public Builder SetSpreadNearTouchLimitPct(double value) {
        PrepareBuilder();
        result.hasSpreadNearTouchLimitPct = true;
        result.spreadNearTouchLimitPct_ = value;
        return this;
      }
      public Builder ClearSpreadNearTouchLimitPct() {
        PrepareBuilder();
        result.hasSpreadNearTouchLimitPct = false;
        result.spreadNearTouchLimitPct_ = 0D;
        return this;
      }
      
      /// <summary>
      /// The spread far-touch long amount.
      /// </summary>
      public bool HasSpreadFarTouchLimit {
        get { return result.hasSpreadFarTouchLimit; }
      }
      public long SpreadFarTouchLimit {
        get { return result.SpreadFarTouchLimit; }
        set { SetSpreadFarTouchLimit(value); }
      }
      /// <summary>
      /// As with the outright pair, no check relates this to SpreadNearTouchLimit.
      /// </summary>
      public Builder SetSpreadFarTouchLimit(long value) {
        PrepareBuilder();
        result.hasSpreadFarTouchLimit = true;
        result.spreadFarTouchLimit_ = value;
        return this;
      }
      public Builder ClearSpreadFarTouchLimit() {
        PrepareBuilder();
        result.hasSpreadFarTouchLimit = false;
        result.spreadFarTouchLimit_ = 0L;
        return this;
      }
      
      /// <summary>
      /// The double form of the spread far-touch limit, the last of the eight touch-limit fields.
      /// </summary>
      public bool HasSpreadFarTouchLimitPct {
        get { return result.hasSpreadFarTouchLimitPct; }
      }
      public double SpreadFarTouchLimitPct {
        get { return result.SpreadFarTouchLimitPct; }
        set { SetSpreadFarTouchLimitPct(value); }
      }
      /// <summary>
      /// Stores the double and returns this builder.
      /// </summary>
      public Builder SetSpreadFarTouchLimitPct(double value) {
        PrepareBuilder();
        result.hasSpreadFarTouchLimitPct = true;
        result.spreadFarTouchLimitPct_ = value;
        return this;
      }
      public Builder ClearSpreadFarTouchLimitPct() {
        PrepareBuilder();
        result.hasSpreadFarTouchLimitPct = false;
        result.spreadFarTouchLimitPct_ = 0D;
        return this;
      }
      
      /// <summary>
      /// An int setting. The builder places no bounds on it.
      /// </summary>
      public bool HasMarketDepthCheck {
        get { return result.hasMarketDepthCheck; }
      }
      public int MarketDepthCheck {
        get { return result.MarketDepthCheck; }
        set { SetMarketDepthCheck(value); }
      }
      /// <summary>
      /// SetMarketDepthCheck(0) marks the field present with a value of 0, whereas
      /// ClearMarketDepthCheck marks it absent with the same 0.
      /// </summary>
      public Builder SetMarketDepthCheck(int value) {
        PrepareBuilder();
        result.hasMarketDepthCheck = true;
        result.marketDepthCheck_ = value;
        return this;
      }
      public Builder ClearMarketDepthCheck() {
        PrepareBuilder();
        result.hasMarketDepthCheck = false;
        result.marketDepthCheck_ = 0;
        return this;
      }
      
      /// <summary>
      /// A bool with a presence flag, independent of MarketDepthCheck.
      /// </summary>
      public bool HasRejectOrderExceedingLevelDepth {
        get { return result.hasRejectOrderExceedingLevelDepth; }
      }
      public bool RejectOrderExceedingLevelDepth {
        get { return result.RejectOrderExceedingLevelDepth; }
        set { SetRejectOrderExceedingLevelDepth(value); }
      }
      /// <summary>
      /// Sets only this bool. MarketDepthCheck is not set as a side effect.
      /// </summary>
      public Builder SetRejectOrderExceedingLevelDepth(bool value) {
        PrepareBuilder();
        result.hasRejectOrderExceedingLevelDepth = true;
        result.rejectOrderExceedingLevelDepth_ = value;
        return this;
      }
      public Builder ClearRejectOrderExceedingLevelDepth() {
        PrepareBuilder();
        result.hasRejectOrderExceedingLevelDepth = false;
        result.rejectOrderExceedingLevelDepth_ = false;
        return this;
      }
      
      /// <summary>
      /// Outright and spread cancel settings are separate bools with separate flags.
      /// </summary>
      public bool HasOutrightCancelEnabled {
        get { return result.hasOutrightCancelEnabled; }
      }
      public bool OutrightCancelEnabled {
        get { return result.OutrightCancelEnabled; }
        set { SetOutrightCancelEnabled(value); }
      }
      /// <summary>
      /// Changes the outright setting only.
      /// </summary>
      public Builder SetOutrightCancelEnabled(bool value) {
        PrepareBuilder();
        result.hasOutrightCancelEnabled = true;
        result.outrightCancelEnabled_ = value;
        return this;
      }
      public Builder ClearOutrightCancelEnabled() {
        PrepareBuilder();
        result.hasOutrightCancelEnabled = false;
        result.outrightCancelEnabled_ = false;
        return this;
      }
      
      /// <summary>
      /// The spread counterpart of OutrightCancelEnabled.
      /// </summary>
      public bool HasSpreadCancelEnabled {
        get { return result.hasSpreadCancelEnabled; }
      }
      public bool SpreadCancelEnabled {
        get { return result.SpreadCancelEnabled; }
        set { SetSpreadCancelEnabled(value); }
      }
      /// <summary>
      /// Changes the spread setting only.
      /// </summary>
      public Builder SetSpreadCancelEnabled(bool value) {
        PrepareBuilder();
        result.hasSpreadCancelEnabled = true;
        result.spreadCancelEnabled_ = value;
        return this;
      }
      public Builder ClearSpreadCancelEnabled() {
        PrepareBuilder();
        result.hasSpreadCancelEnabled = false;
        result.spreadCancelEnabled_ = false;
        return this;
      }
      
      /// <summary>
      /// The first of the wholesale outright group: max quantity, price reasonability as an int and
      /// as a double Pct, enabled, cancel enabled, and aggressive-only. Each field has its own
      /// flag.
      /// </summary>
      public bool HasWholesaleOutrightMaxOrderQuantity {
        get { return result.hasWholesaleOutrightMaxOrderQuantity; }
      }
      public long WholesaleOutrightMaxOrderQuantity {
        get { return result.WholesaleOutrightMaxOrderQuantity; }
        set { SetWholesaleOutrightMaxOrderQuantity(value); }
      }
      /// <summary>
      /// Separate from SpreadMaxOrderQuantity. Setting one never fills in the other.
      /// </summary>
      public Builder SetWholesaleOutrightMaxOrderQuantity(long value) {
        PrepareBuilder();
        result.hasWholesaleOutrightMaxOrderQuantity = true;
        result.wholesaleOutrightMaxOrderQuantity_ = value;
        return this;
      }
      public Builder ClearWholesaleOutrightMaxOrderQuantity() {
        PrepareBuilder();
        result.hasWholesaleOutrightMaxOrderQuantity = false;
        result.wholesaleOutrightMaxOrderQuantity_ = 0L;
        return this;
      }
      
      /// <summary>
      /// The int threshold. The double WholesaleOutrightPriceReasonabilityPct is tracked apart from
      /// it.
      /// </summary>
      public bool HasWholesaleOutrightPriceReasonability {
        get { return result.hasWholesaleOutrightPriceReasonability; }
      }
      public int WholesaleOutrightPriceReasonability {
        get { return result.WholesaleOutrightPriceReasonability; }
        set { SetWholesaleOutrightPriceReasonability(value); }
      }
      /// <summary>
      /// Sets the int form only.
      /// </summary>
      public Builder SetWholesaleOutrightPriceReasonability(int value) {
        PrepareBuilder();
        result.hasWholesaleOutrightPriceReasonability = true;
        result.wholesaleOutrightPriceReasonability_ = value;
        return this;
      }
      public Builder ClearWholesaleOutrightPriceReasonability() {
        PrepareBuilder();
        result.hasWholesaleOutrightPriceReasonability = false;
        result.wholesaleOutrightPriceReasonability_ = 0;
        return this;
      }
      
      /// <summary>
      /// Setting WholesaleOutrightEnabled to false does not clear any other wholesale field. Their
      /// flags and values stay as they were.
      /// </summary>
      public bool HasWholesaleOutrightEnabled {
        get { return result.hasWholesaleOutrightEnabled; }
      }
      public bool WholesaleOutrightEnabled {
        get { return result.WholesaleOutrightEnabled; }
        set { SetWholesaleOutrightEnabled(value); }
      }
      /// <summary>
      /// Stores the bool and marks it present.
      /// </summary>
      public Builder SetWholesaleOutrightEnabled(bool value) {
        PrepareBuilder();
        result.hasWholesaleOutrightEnabled = true;
        result.wholesaleOutrightEnabled_ = value;
        return this;
      }
      public Builder ClearWholesaleOutrightEnabled() {
        PrepareBuilder();
        result.hasWholesaleOutrightEnabled = false;
        result.wholesaleOutrightEnabled_ = false;
        return this;
      }
      
      /// <summary>
      /// An independent bool. It can be set regardless of WholesaleOutrightEnabled.
      /// </summary>
      public bool HasWholesaleOutrightCancelEnabled {
        get { return result.hasWholesaleOutrightCancelEnabled; }
      }
      public bool WholesaleOutrightCancelEnabled {
        get { return result.WholesaleOutrightCancelEnabled; }
        set { SetWholesaleOutrightCancelEnabled(value); }
      }
      /// <summary>
      /// Stores the bool and returns this for chaining.
      /// </summary>
      public Builder SetWholesaleOutrightCancelEnabled(bool value) {
        PrepareBuilder();
        result.hasWholesaleOutrightCancelEnabled = true;
        result.wholesaleOutrightCancelEnabled_ = value;
        return this;
      }
      public Builder ClearWholesaleOutrightCancelEnabled() {
        PrepareBuilder();
        result.hasWholesaleOutrightCancelEnabled = false;
        result.wholesaleOutrightCancelEnabled_ = false;
        return this;
      }
      
      /// <summary>
      /// The double companion of WholesaleOutrightPriceReasonability.
      /// </summary>
      public bool HasWholesaleOutrightPriceReasonabilityPct {
        get { return result.hasWholesaleOutrightPriceReasonabilityPct; }
      }
      public double WholesaleOutrightPriceReasonabilityPct {
        get { return result.WholesaleOutrightPriceReasonabilityPct; }
        set { SetWholesaleOutrightPriceReasonabilityPct(value); }
      }
      /// <summary>
      /// SetWholesaleOutrightPriceReasonabilityPct(1.5) stores 1.5 and sets only this field's flag.
      /// </summary>
      public Builder SetWholesaleOutrightPriceReasonabilityPct(double value) {
        PrepareBuilder();
        result.hasWholesaleOutrightPriceReasonabilityPct = true;
        result.wholesaleOutrightPriceReasonabilityPct_ = value;
        return this;
      }
      /// <summary>
      /// Resets to 0D with the flag false.
      /// </summary>
      public Builder ClearWholesaleOutrightPriceReasonabilityPct() {
        PrepareBuilder();
        result.hasWholesaleOutrightPriceReasonabilityPct = false;
        result.wholesaleOutrightPriceReasonabilityPct_ = 0D;
        return this;
      }
      
      /// <summary>
      /// Reports whether the aggressive-only setting has been set on result.
      /// </summary>
      public bool HasWholesaleOutrightPriceReasonabilityAggressiveOnly {
        get { return result.hasWholesaleOutrightPriceReasonabilityAggressiveOnly; }
      }
      /// <summary>
      /// Both paths agree: assigning the property calls
      /// SetWholesaleOutrightPriceReasonabilityAggressiveOnly, so the flag is marked either way.
      /// </summary>
      public bool WholesaleOutrightPriceReasonabilityAggressiveOnly {
        get { return result.WholesaleOutrightPriceReasonabilityAggressiveOnly; }
        set { SetWholesaleOutrightPriceReasonabilityAggressiveOnly(value); }
      }
      /// <summary>
      /// Prepares result, marks the field present, stores the bool and returns this builder. Once
      /// set through this builder, the flag can be changed again by another call here but not set
      /// back to absent.
      /// </summary>
      public Builder SetWholesaleOutrightPriceReasonabilityAggressiveOnly(bool value) {
        PrepareBuilder();
        result.hasWholesaleOutrightPriceReasonabilityAggressiveOnly = true;
        result.wholesaleOutrightPriceReasonabilityAggressiveOnly_ = value;
        return this;
      }
    }
  }
  
}

#endregion
