/*
 * Adds presence checks, reads, writes and resets to ProductLimits.Builder for a series of bool,
 * int, long and double limit fields, all stored on the builder's result object. Each field uses
 * the same pattern. The Has property reads result's presence flag directly. The value property
 * reads result's public property, and its setter routes through the matching Set method. Set
 * raises the flag and stores the value, while Clear lowers the flag and writes the type's zero.
 * Every Set and Clear calls PrepareBuilder before writing and returns the builder itself, so calls
 * can be chained.
 */
using pb = global::Google.ProtocolBuffers;
using pbc = global::Google.ProtocolBuffers.Collections;

namespace galrotor.solmedex {
  
  public sealed partial class ProductLimits : pb::GeneratedMessage<ProductLimits, ProductLimits.Builder> {
    public sealed partial class Builder : pb::GeneratedBuilder<ProductLimits, Builder> {
            
      //BOOL reset
      public Builder ClearWholesaleOutrightPriceReasonabilityAggressiveOnly() {
        // PrepareBuilder runs before result is touched, the same order used by every other mutator
        // in this builder, so a reset goes through the same path as a write.
        PrepareBuilder();
        // Lowering the flag is what makes the field read as absent; the value is also written back
        // to false so the stored field never keeps a stale true after a reset.
        result.hasWholesaleOutrightPriceReasonabilityAggressiveOnly = false;
        result.wholesaleOutrightPriceReasonabilityAggressiveOnly_ = false;
        return this;
      }
            
      //BPCT has
      public bool HasWholesaleOutrightPriceReasonabilityPctAggressiveOnly {
        // Presence comes from the flag alone, not from the value: after
        // SetWholesaleOutrightPriceReasonabilityPctAggressiveOnly(false) this returns true, even
        // though false is also the cleared value.
        get { return result.hasWholesaleOutrightPriceReasonabilityPctAggressiveOnly; }
      }

      //BPCT setter+getter
      public bool WholesaleOutrightPriceReasonabilityPctAggressiveOnly {
        // The getter reads result's public property rather than the backing field, so an unset
        // field reads as whatever that property yields for it.
        get { return result.WholesaleOutrightPriceReasonabilityPctAggressiveOnly; }
        // Property assignment is not a shortcut: it calls the Set method, so the flag is raised
        // and PrepareBuilder runs exactly as with a direct call.
        set { SetWholesaleOutrightPriceReasonabilityPctAggressiveOnly(value); }
      }
      
      //BPCT set
      public Builder SetWholesaleOutrightPriceReasonabilityPctAggressiveOnly(bool value) {
        PrepareBuilder();
        // Both the flag and the value are written on each call, so setting the same value twice
        // leaves the same state as setting it once.
        result.hasWholesaleOutrightPriceReasonabilityPctAggressiveOnly = true;
        result.wholesaleOutrightPriceReasonabilityPctAggressiveOnly_ = value;
        return this;
      }

      //BPCT reset
      public Builder ClearWholesaleOutrightPriceReasonabilityPctAggressiveOnly() {
        PrepareBuilder();
        // Clearing a field that was never set is harmless, because it writes false to both the
        // flag and the value again.
        result.hasWholesaleOutrightPriceReasonabilityPctAggressiveOnly = false;
        result.wholesaleOutrightPriceReasonabilityPctAggressiveOnly_ = false;
        return this;
      }
      
      //BORR has
      public bool HasWholesaleOutrightPriceReasonabilityRejectNoMarket {
        // Reads only the presence flag, so this tells a caller whether a value was ever supplied,
        // independent of whether that value is true or false.
        get { return result.hasWholesaleOutrightPriceReasonabilityRejectNoMarket; }
      }
      //BOOL setter+getter
      public bool WholesaleOutrightPriceReasonabilityRejectNoMarket {
        get { return result.WholesaleOutrightPriceReasonabilityRejectNoMarket; }
        // Assigning false here still marks the field present, so a later merge or serialization
        // sees an explicit false rather than an absent field.
        set { SetWholesaleOutrightPriceReasonabilityRejectNoMarket(value); }
      }
      
      //BOOL set
      public Builder SetWholesaleOutrightPriceReasonabilityRejectNoMarket(bool value) {
        PrepareBuilder();
        result.hasWholesaleOutrightPriceReasonabilityRejectNoMarket = true;
        // The new value replaces the old one without a comparison. For example, Set(true) followed
        // by Set(false) leaves Has true and the value false.
        result.wholesaleOutrightPriceReasonabilityRejectNoMarket_ = value;
        return this;
      }

      //BOOL reset
      public Builder ClearWholesaleOutrightPriceReasonabilityRejectNoMarket() {
        PrepareBuilder();
        // After this, Has reports false, and the value read through the property is whatever
        // result yields for an unset field.
        result.hasWholesaleOutrightPriceReasonabilityRejectNoMarket = false;
        result.wholesaleOutrightPriceReasonabilityRejectNoMarket_ = false;
        return this;
      }
      
      //BINT has
      public bool HasWholesaleOutrightPriceReasonabilityNonMatching {
        get { return result.hasWholesaleOutrightPriceReasonabilityNonMatching; }
      }
      //BINT setter+getter
      public int WholesaleOutrightPriceReasonabilityNonMatching {
        // Typed int, so values here are limited to the 32-bit range, unlike the long-typed fields
        // further down.
        get { return result.WholesaleOutrightPriceReasonabilityNonMatching; }
        set { SetWholesaleOutrightPriceReasonabilityNonMatching(value); }
      }
      
      
      //BINT set
      public Builder SetWholesaleOutrightPriceReasonabilityNonMatching(int value) {
        PrepareBuilder();
        result.hasWholesaleOutrightPriceReasonabilityNonMatching = true;
        // No range check is made: a negative value such as -3 is stored as given, and Has becomes
        // true.
        result.wholesaleOutrightPriceReasonabilityNonMatching_ = value;
        return this;
      }

      //BINT reset
      public Builder ClearWholesaleOutrightPriceReasonabilityNonMatching() {
        PrepareBuilder();
        result.hasWholesaleOutrightPriceReasonabilityNonMatching = false;
        // The reset value 0 matches what Set(0) would store, so after Clear and after Set(0) the
        // value is the same and only Has tells the two states apart.
        result.wholesaleOutrightPriceReasonabilityNonMatching_ = 0;
        return this;
      }
            
      //BPCT has
      public bool HasWholesaleOutrightPriceReasonabilityPctNonMatching {
        get { return result.hasWholesaleOutrightPriceReasonabilityPctNonMatching; }
      }

      //BPCT setter+getter
      public double WholesaleOutrightPriceReasonabilityPctNonMatching {
        // Returns a double, so fractional thresholds such as 0.25 keep their precision instead of
        // being truncated as they would be in the int fields.
        get { return result.WholesaleOutrightPriceReasonabilityPctNonMatching; }
        set { SetWholesaleOutrightPriceReasonabilityPctNonMatching(value); }
      }
      
      //BPCT set
      public Builder SetWholesaleOutrightPriceReasonabilityPctNonMatching(double value) {
        PrepareBuilder();
        result.hasWholesaleOutrightPriceReasonabilityPctNonMatching = true;
        // Any double is accepted unchecked, including negative numbers, infinities and NaN, and
        // the flag is raised in every case.
        result.wholesaleOutrightPriceReasonabilityPctNonMatching_ = value;
        return this;
      }

      //BPCT reset
      public Builder ClearWholesaleOutrightPriceReasonabilityPctNonMatching() {
        PrepareBuilder();
        result.hasWholesaleOutrightPriceReasonabilityPctNonMatching = false;
        // 0D is the double zero, so a cleared field holds the same value as one set with Set(0.0);
        // only Has tells them apart.
        result.wholesaleOutrightPriceReasonabilityPctNonMatching_ = 0D;
        return this;
      }
      
      //BINT has
      public bool HasWholesaleSpreadMaxOrderQuantity {
        get { return result.hasWholesaleSpreadMaxOrderQuantity; }
      }
      //BINT setter+getter
      public long WholesaleSpreadMaxOrderQuantity {
        // Typed long to match the Set parameter, so a quantity such as 5,000,000,000, beyond int
        // range, passes through the getter and setter without narrowing.
        get { return result.WholesaleSpreadMaxOrderQuantity; }
        set { SetWholesaleSpreadMaxOrderQuantity(value); }
      }
      
      
      //BINT set
      public Builder SetWholesaleSpreadMaxOrderQuantity(long value) {
        PrepareBuilder();
        result.hasWholesaleSpreadMaxOrderQuantity = true;
        // Stored as a long with no upper or lower bound applied, so zero and negative quantities
        // are kept as given.
        result.wholesaleSpreadMaxOrderQuantity_ = value;
        return this;
      }

      //BINT reset
      public Builder ClearWholesaleSpreadMaxOrderQuantity() {
        PrepareBuilder();
        result.hasWholesaleSpreadMaxOrderQuantity = false;
        // 0L resets the field to the long zero and, with the flag lowered, marks the field as
        // absent rather than explicitly zero.
        result.wholesaleSpreadMaxOrderQuantity_ = 0L;
        return this;
      }
            
      //BINT has
      public bool HasWholesaleSpreadPriceReasonability {
        // Presence is tracked separately from the value, so a caller can tell an unset field from
        // one explicitly set to 0.
        get { return result.hasWholesaleSpreadPriceReasonability; }
      }
      //BINT setter+getter
      public int WholesaleSpreadPriceReasonability {
        // Typed int, unlike the long-typed WholesaleSpreadMaxOrderQuantity above; values assigned
        // here must fit in 32 bits.
        get { return result.WholesaleSpreadPriceReasonability; }
        // Example: builder.WholesaleSpreadPriceReasonability = 0 calls
        // SetWholesaleSpreadPriceReasonability(0), which sets Has to true while the value stays 0.
        set { SetWholesaleSpreadPriceReasonability(value); }
      }
      
      
      //BINT set
      public Builder SetWholesaleSpreadPriceReasonability(int value) {
        PrepareBuilder();
        result.hasWholesaleSpreadPriceReasonability = true;
        result.wholesaleSpreadPriceReasonability_ = value;
        return this;
      }

      //BINT reset
      public Builder ClearWholesaleSpreadPriceReasonability() {
        PrepareBuilder();
        result.hasWholesaleSpreadPriceReasonability = false;
        // The flag is lowered before the value is zeroed; both writes happen, so the field is left
        // with no flag and a 0 value.
        result.wholesaleSpreadPriceReasonability_ = 0;
        return this;
      }
      
      //BORR has
      public bool HasWholesaleSpreadEnabled {
        // Reads the flag for this field only; it is independent of HasWholesaleSpreadCancelEnabled
        // and every other flag in the builder.
        get { return result.hasWholesaleSpreadEnabled; }
      }
      //BOOL setter+getter
      public bool WholesaleSpreadEnabled {
        get { return result.WholesaleSpreadEnabled; }
        set { SetWholesaleSpreadEnabled(value); }
      }
      
      //BOOL set
      public Builder SetWholesaleSpreadEnabled(bool value) {
        // Because Set returns this, calls chain:
        // SetWholesaleSpreadEnabled(true).SetWholesaleSpreadCancelEnabled(false) sets both fields
        // on the same builder.
        PrepareBuilder();
        result.hasWholesaleSpreadEnabled = true;
        result.wholesaleSpreadEnabled_ = value;
        return this;
      }

      //BOOL reset
      public Builder ClearWholesaleSpreadEnabled() {
        PrepareBuilder();
        // Resetting this field leaves WholesaleSpreadCancelEnabled and every other field
        // unchanged; each Clear touches only its own flag and value.
        result.hasWholesaleSpreadEnabled = false;
        result.wholesaleSpreadEnabled_ = false;
        return this;
      }
      
      //BORR has
      public bool HasWholesaleSpreadCancelEnabled {
        get { return result.hasWholesaleSpreadCancelEnabled; }
      }
      //BOOL setter+getter
      public bool WholesaleSpreadCancelEnabled {
        // Reads through result's property, so the builder and result report the same value at any
        // moment.
        get { return result.WholesaleSpreadCancelEnabled; }
        set { SetWholesaleSpreadCancelEnabled(value); }
      }
      
      //BOOL set
      public Builder SetWholesaleSpreadCancelEnabled(bool value) {
        PrepareBuilder();
        result.hasWholesaleSpreadCancelEnabled = true;
        // Stores the bool as given and raises the flag. Setting false is an explicit value, not
        // the same as calling ClearWholesaleSpreadCancelEnabled.
        result.wholesaleSpreadCancelEnabled_ = value;
        return this;
      }

      //BOOL reset
      public Builder ClearWholesaleSpreadCancelEnabled() {
        PrepareBuilder();
        result.hasWholesaleSpreadCancelEnabled = false;
        result.wholesaleSpreadCancelEnabled_ = false;
        return this;
      }
      
      //BPCT has
      public bool HasWholesaleSpreadPriceReasonabilityPct {
        get { return result.hasWholesaleSpreadPriceReasonabilityPct; }
      }

      //BPCT setter+getter
      public double WholesaleSpreadPriceReasonabilityPct {
        // Returns a double fraction-capable threshold; the getter applies no scaling to it.
        get { return result.WholesaleSpreadPriceReasonabilityPct; }
        set { SetWholesaleSpreadPriceReasonabilityPct(value); }
      }
      
      //BPCT set
      public Builder SetWholesaleSpreadPriceReasonabilityPct(double value) {
        PrepareBuilder();
        result.hasWholesaleSpreadPriceReasonabilityPct = true;
        // The double is stored exactly as passed, with no clamping to a range, so a value such as
        // 150.0 is kept as is.
        result.wholesaleSpreadPriceReasonabilityPct_ = value;
        return this;
      }

      //BPCT reset
      public Builder ClearWholesaleSpreadPriceReasonabilityPct() {
        PrepareBuilder();
        result.hasWholesaleSpreadPriceReasonabilityPct = false;
        // After this, HasWholesaleSpreadPriceReasonabilityPct is false and the stored value is 0D.
        result.wholesaleSpreadPriceReasonabilityPct_ = 0D;
        return this;
      }
      
      //BORR has
      public bool HasWholesaleSpreadPriceReasonabilityRejectNoMarket {
        get { return result.hasWholesaleSpreadPriceReasonabilityRejectNoMarket; }
      }
      //BOOL setter+getter
      public bool WholesaleSpreadPriceReasonabilityRejectNoMarket {
        // Assigning through this property goes through
        // SetWholesaleSpreadPriceReasonabilityRejectNoMarket, so the flag rises even when false is
        // assigned.
        get { return result.WholesaleSpreadPriceReasonabilityRejectNoMarket; }
        set { SetWholesaleSpreadPriceReasonabilityRejectNoMarket(value); }
      }
      
      //BOOL set
      public Builder SetWholesaleSpreadPriceReasonabilityRejectNoMarket(bool value) {
        PrepareBuilder();
        result.hasWholesaleSpreadPriceReasonabilityRejectNoMarket = true;
        result.wholesaleSpreadPriceReasonabilityRejectNoMarket_ = value;
        return this;
      }

      //BOOL reset
      public Builder ClearWholesaleSpreadPriceReasonabilityRejectNoMarket() {
        PrepareBuilder();
        result.hasWholesaleSpreadPriceReasonabilityRejectNoMarket = false;
        // Both writes are needed: lowering only the flag would leave a true value stored in the
        // field even though Has reports it absent.
        result.wholesaleSpreadPriceReasonabilityRejectNoMarket_ = false;
        return this;
      }
      
      //BINT has
      public bool HasWholesaleSpreadPriceReasonabilityNonMatching {
        get { return result.hasWholesaleSpreadPriceReasonabilityNonMatching; }
      }
      //BINT setter+getter
      public int WholesaleSpreadPriceReasonabilityNonMatching {
        // Typed int; a value outside 32-bit range cannot be assigned here and must be narrowed by
        // the caller first.
        get { return result.WholesaleSpreadPriceReasonabilityNonMatching; }
        set { SetWholesaleSpreadPriceReasonabilityNonMatching(value); }
      }
      
      
      //BINT set
      public Builder SetWholesaleSpreadPriceReasonabilityNonMatching(int value) {
        PrepareBuilder();
        result.hasWholesaleSpreadPriceReasonabilityNonMatching = true;
        // Stores the int unchecked, so negative values are kept and marked present.
        result.wholesaleSpreadPriceReasonabilityNonMatching_ = value;
        return this;
      }

      //BINT reset
      public Builder ClearWholesaleSpreadPriceReasonabilityNonMatching() {
        PrepareBuilder();
        result.hasWholesaleSpreadPriceReasonabilityNonMatching = false;
        result.wholesaleSpreadPriceReasonabilityNonMatching_ = 0;
        return this;
      }
            
      //BPCT has
      public bool HasWholesaleSpreadPriceReasonabilityPctNonMatching {
        get { return result.hasWholesaleSpreadPriceReasonabilityPctNonMatching; }
      }

      //BPCT setter+getter
      public double WholesaleSpreadPriceReasonabilityPctNonMatching {
        // Double-typed, in contrast to the int-typed WholesaleSpreadPriceReasonabilityNonMatching
        // above; the two are stored and flagged independently.
        get { return result.WholesaleSpreadPriceReasonabilityPctNonMatching; }
        set { SetWholesaleSpreadPriceReasonabilityPctNonMatching(value); }
      }
      
      //BPCT set
      public Builder SetWholesaleSpreadPriceReasonabilityPctNonMatching(double value) {
        PrepareBuilder();
        result.hasWholesaleSpreadPriceReasonabilityPctNonMatching = true;
        result.wholesaleSpreadPriceReasonabilityPctNonMatching_ = value;
        return this;
      }

      //BPCT reset
      public Builder ClearWholesaleSpreadPriceReasonabilityPctNonMatching() {
        PrepareBuilder();
        result.hasWholesaleSpreadPriceReasonabilityPctNonMatching = false;
        // Clearing resets the value to the double zero, the same as Set(0.0) apart from the flag.
        result.wholesaleSpreadPriceReasonabilityPctNonMatching_ = 0D;
        return this;
      }
      
      //BORR has
      public bool HasWholesaleSpreadPriceReasonabilityAggressiveOnly {
        get { return result.hasWholesaleSpreadPriceReasonabilityAggressiveOnly; }
      }
      //BOOL setter+getter
      public bool WholesaleSpreadPriceReasonabilityAggressiveOnly {
        // Value read comes from result's property; combine with
        // HasWholesaleSpreadPriceReasonabilityAggressiveOnly to tell an explicit false from an
        // absent field.
        get { return result.WholesaleSpreadPriceReasonabilityAggressiveOnly; }
        set { SetWholesaleSpreadPriceReasonabilityAggressiveOnly(value); }
      }
      
      //BOOL set
      public Builder SetWholesaleSpreadPriceReasonabilityAggressiveOnly(bool value) {
        PrepareBuilder();
        result.hasWholesaleSpreadPriceReasonabilityAggressiveOnly = true;
        // Raises the flag first and then stores the bool; the method always returns the same
        // builder for chaining.
        result.wholesaleSpreadPriceReasonabilityAggressiveOnly_ = value;
        return this;
      }

      //BOOL reset
      public Builder ClearWholesaleSpreadPriceReasonabilityAggressiveOnly() {
        PrepareBuilder();
        result.hasWholesaleSpreadPriceReasonabilityAggressiveOnly = false;
        result.wholesaleSpreadPriceReasonabilityAggressiveOnly_ = false;
        return this;
      }
      
      //BPCT has
      public bool HasWholesaleSpreadPriceReasonabilityPctAggressiveOnly {
        get { return result.hasWholesaleSpreadPriceReasonabilityPctAggressiveOnly; }
      }

      //BPCT setter+getter
      public bool WholesaleSpreadPriceReasonabilityPctAggressiveOnly {
        // This property takes and returns a bool, so it holds an on or off flag rather than a
        // numeric fraction like the double-typed Pct fields.
        get { return result.WholesaleSpreadPriceReasonabilityPctAggressiveOnly; }
        set { SetWholesaleSpreadPriceReasonabilityPctAggressiveOnly(value); }
      }
      
      //BPCT set
      public Builder SetWholesaleSpreadPriceReasonabilityPctAggressiveOnly(bool value) {
        PrepareBuilder();
        result.hasWholesaleSpreadPriceReasonabilityPctAggressiveOnly = true;
        // Set(false) and Clear both leave the stored value false; only the flag differs, true
        // after Set and false after Clear.
        result.wholesaleSpreadPriceReasonabilityPctAggressiveOnly_ = value;
        return this;
      }

      //BPCT reset
      public Builder ClearWholesaleSpreadPriceReasonabilityPctAggressiveOnly() {
        PrepareBuilder();
        result.hasWholesaleSpreadPriceReasonabilityPctAggressiveOnly = false;
        result.wholesaleSpreadPriceReasonabilityPctAggressiveOnly_ = false;
        return this;
      }
      
      //BORR has
      public bool HasRawLots {
        get { return result.hasRawLots; }
      }
      //BOOL setter+getter
      public bool RawLots {
        // Getter reads result's RawLots property; setting it through this property raises
        // HasRawLots.
        get { return result.RawLots; }
        set { SetRawLots(value); }
      }
      
      //BOOL set
      public Builder SetRawLots(bool value) {
        PrepareBuilder();
        result.hasRawLots = true;
        result.rawLots_ = value;
        return this;
      }

      //BOOL reset
      public Builder ClearRawLots() {
        PrepareBuilder();
        result.hasRawLots = false;
        // The value returns to false and the flag drops, so RawLots reads as absent until it is
        // set again.
        result.rawLots_ = false;
        return this;
      }
      
      //BINT has
      public bool HasOutrightPriceReasonabilityLtp {
        get { return result.hasOutrightPriceReasonabilityLtp; }
      }
      //BINT setter+getter
      public long OutrightPriceReasonabilityLtp {
        // Typed long, so values beyond int range pass through without narrowing.
        get { return result.OutrightPriceReasonabilityLtp; }
        set { SetOutrightPriceReasonabilityLtp(value); }
      }
      
      
      //BINT set
      public Builder SetOutrightPriceReasonabilityLtp(long value) {
        PrepareBuilder();
        result.hasOutrightPriceReasonabilityLtp = true;
        // The long is stored as given, with no range check, and HasOutrightPriceReasonabilityLtp
        // becomes true.
        result.outrightPriceReasonabilityLtp_ = value;
        return this;
      }

      //BINT reset
      public Builder ClearOutrightPriceReasonabilityLtp() {
        PrepareBuilder();
        result.hasOutrightPriceReasonabilityLtp = false;
        result.outrightPriceReasonabilityLtp_ = 0L;
        return this;
      }
      
      //BORR has
      public bool HasOutrightAggressivePriceReasonabilityLtp {
        // Presence flag for the bool paired by name with the long OutrightPriceReasonabilityLtp;
        // the two have separate flags and are set and cleared separately.
        get { return result.hasOutrightAggressivePriceReasonabilityLtp; }
      }
      //BOOL setter+getter
      public bool OutrightAggressivePriceReasonabilityLtp {
        get { return result.OutrightAggressivePriceReasonabilityLtp; }
        set { SetOutrightAggressivePriceReasonabilityLtp(value); }
      }
      
      //BOOL set
      public Builder SetOutrightAggressivePriceReasonabilityLtp(bool value) {
        PrepareBuilder();
        result.hasOutrightAggressivePriceReasonabilityLtp = true;
        result.outrightAggressivePriceReasonabilityLtp_ = value;
        return this;
      }

      //BOOL reset
      public Builder ClearOutrightAggressivePriceReasonabilityLtp() {
        PrepareBuilder();
        result.hasOutrightAggressivePriceReasonabilityLtp = false;
        // Clearing this bool leaves OutrightPriceReasonabilityLtp and its flag unchanged.
        result.outrightAggressivePriceReasonabilityLtp_ = false;
        return this;
      }
      
            
      //BPCT has
      public bool HasOutrightPriceReasonabilityPctLtp {
        get { return result.hasOutrightPriceReasonabilityPctLtp; }
      }

      //BPCT setter+getter
      public double OutrightPriceReasonabilityPctLtp {
        // Double-typed, so values such as 2.5 are kept with their fraction.
        get { return result.OutrightPriceReasonabilityPctLtp; }
        set { SetOutrightPriceReasonabilityPctLtp(value); }
      }
      
      //BPCT set
      public Builder SetOutrightPriceReasonabilityPctLtp(double value) {
        PrepareBuilder();
        result.hasOutrightPriceReasonabilityPctLtp = true;
        result.outrightPriceReasonabilityPctLtp_ = value;
        return this;
      }

      //BPCT reset
      public Builder ClearOutrightPriceReasonabilityPctLtp() {
        PrepareBuilder();
        result.hasOutrightPriceReasonabilityPctLtp = false;
        // After this, the double reads as absent through HasOutrightPriceReasonabilityPctLtp and
        // the stored value is 0D.
        result.outrightPriceReasonabilityPctLtp_ = 0D;
        return this;
      }
      
      //BORR has
      public bool HasOutrightAggressivePriceReasonabilityPctLtp {
        get { return result.hasOutrightAggressivePriceReasonabilityPctLtp; }
      }
      //BOOL setter+getter
      public bool OutrightAggressivePriceReasonabilityPctLtp {
        get { return result.OutrightAggressivePriceReasonabilityPctLtp; }
        set { SetOutrightAggressivePriceReasonabilityPctLtp(value); }
      }
      
      //BOOL set
      public Builder SetOutrightAggressivePriceReasonabilityPctLtp(bool value) {
        PrepareBuilder();
        result.hasOutrightAggressivePriceReasonabilityPctLtp = true;
        // Stores an explicit bool and raises the flag; false stored here counts as present.
        result.outrightAggressivePriceReasonabilityPctLtp_ = value;
        return this;
      }

      //BOOL reset
      public Builder ClearOutrightAggressivePriceReasonabilityPctLtp() {
        PrepareBuilder();
        result.hasOutrightAggressivePriceReasonabilityPctLtp = false;
        result.outrightAggressivePriceReasonabilityPctLtp_ = false;
        return this;
      }
      
      //BINT has
      public bool HasOutrightPriceReasonabilityClose {
        get { return result.hasOutrightPriceReasonabilityClose; }
      }
      //BINT setter+getter
      public long OutrightPriceReasonabilityClose {
        // Typed long like the Ltp and Settle counterparts; the value passes through without
        // conversion.
        get { return result.OutrightPriceReasonabilityClose; }
        set { SetOutrightPriceReasonabilityClose(value); }
      }
      
      
      //BINT set
      public Builder SetOutrightPriceReasonabilityClose(long value) {
        PrepareBuilder();
        result.hasOutrightPriceReasonabilityClose = true;
        result.outrightPriceReasonabilityClose_ = value;
        return this;
      }

      //BINT reset
      public Builder ClearOutrightPriceReasonabilityClose() {
        PrepareBuilder();
        result.hasOutrightPriceReasonabilityClose = false;
        // Resets to 0L with the flag lowered, so an absent Close field is distinguishable from one
        // explicitly set to 0 only by HasOutrightPriceReasonabilityClose.
        result.outrightPriceReasonabilityClose_ = 0L;
        return this;
      }
      
      //BORR has
      public bool HasOutrightAggressivePriceReasonabilityClose {
        get { return result.hasOutrightAggressivePriceReasonabilityClose; }
      }
      //BOOL setter+getter
      public bool OutrightAggressivePriceReasonabilityClose {
        get { return result.OutrightAggressivePriceReasonabilityClose; }
        // Assignment delegates to SetOutrightAggressivePriceReasonabilityClose, so the flag rises
        // and PrepareBuilder runs before the write.
        set { SetOutrightAggressivePriceReasonabilityClose(value); }
      }
      
      //BOOL set
      public Builder SetOutrightAggressivePriceReasonabilityClose(bool value) {
        PrepareBuilder();
        result.hasOutrightAggressivePriceReasonabilityClose = true;
        result.outrightAggressivePriceReasonabilityClose_ = value;
        return this;
      }

      //BOOL reset
      public Builder ClearOutrightAggressivePriceReasonabilityClose() {
        PrepareBuilder();
        result.hasOutrightAggressivePriceReasonabilityClose = false;
        result.outrightAggressivePriceReasonabilityClose_ = false;
        return this;
      }
      
            
      //BPCT has
      public bool HasOutrightPriceReasonabilityPctClose {
        get { return result.hasOutrightPriceReasonabilityPctClose; }
      }

      //BPCT setter+getter
      public double OutrightPriceReasonabilityPctClose {
        get { return result.OutrightPriceReasonabilityPctClose; }
        set { SetOutrightPriceReasonabilityPctClose(value); }
      }
      
      //BPCT set
      public Builder SetOutrightPriceReasonabilityPctClose(double value) {
        PrepareBuilder();
        result.hasOutrightPriceReasonabilityPctClose = true;
        // Stores the double unchecked, so NaN or a negative value is kept and marked present.
        result.outrightPriceReasonabilityPctClose_ = value;
        return this;
      }

      //BPCT reset
      public Builder ClearOutrightPriceReasonabilityPctClose() {
        PrepareBuilder();
        result.hasOutrightPriceReasonabilityPctClose = false;
        result.outrightPriceReasonabilityPctClose_ = 0D;
        return this;
      }
      
      //BORR has
      public bool HasOutrightAggressivePriceReasonabilityPctClose {
        get { return result.hasOutrightAggressivePriceReasonabilityPctClose; }
      }
      //BOOL setter+getter
      public bool OutrightAggressivePriceReasonabilityPctClose {
        get { return result.OutrightAggressivePriceReasonabilityPctClose; }
        set { SetOutrightAggressivePriceReasonabilityPctClose(value); }
      }
      
      //BOOL set
      public Builder SetOutrightAggressivePriceReasonabilityPctClose(bool value) {
        PrepareBuilder();
        result.hasOutrightAggressivePriceReasonabilityPctClose = true;
        // The bool is stored independently of OutrightPriceReasonabilityPctClose; setting one
        // never touches the other.
        result.outrightAggressivePriceReasonabilityPctClose_ = value;
        return this;
      }

      //BOOL reset
      public Builder ClearOutrightAggressivePriceReasonabilityPctClose() {
        PrepareBuilder();
        result.hasOutrightAggressivePriceReasonabilityPctClose = false;
        result.outrightAggressivePriceReasonabilityPctClose_ = false;
        return this;
      }
      
      //BINT has
      public bool HasOutrightPriceReasonabilitySettle {
        get { return result.hasOutrightPriceReasonabilitySettle; }
      }
      //BINT setter+getter
      public long OutrightPriceReasonabilitySettle {
        // Typed long; Settle values share the same shape as the Ltp and Close fields but have
        // their own flag.
        get { return result.OutrightPriceReasonabilitySettle; }
        set { SetOutrightPriceReasonabilitySettle(value); }
      }
      
      
      //BINT set
      public Builder SetOutrightPriceReasonabilitySettle(long value) {
        PrepareBuilder();
        result.hasOutrightPriceReasonabilitySettle = true;
        result.outrightPriceReasonabilitySettle_ = value;
        return this;
      }

      //BINT reset
      public Builder ClearOutrightPriceReasonabilitySettle() {
        PrepareBuilder();
        result.hasOutrightPriceReasonabilitySettle = false;
        // Resets the long to 0L and drops the flag, leaving the other Settle fields untouched.
        result.outrightPriceReasonabilitySettle_ = 0L;
        return this;
      }
      
      //BORR has
      public bool HasOutrightAggressivePriceReasonabilitySettle {
        get { return result.hasOutrightAggressivePriceReasonabilitySettle; }
      }
      //BOOL setter+getter
      public bool OutrightAggressivePriceReasonabilitySettle {
        get { return result.OutrightAggressivePriceReasonabilitySettle; }
        set { SetOutrightAggressivePriceReasonabilitySettle(value); }
      }
      
      //BOOL set
      public Builder SetOutrightAggressivePriceReasonabilitySettle(bool value) {
        PrepareBuilder();
        result.hasOutrightAggressivePriceReasonabilitySettle = true;
        // Raises the flag and stores the bool; chained calls act on this same builder.
        result.outrightAggressivePriceReasonabilitySettle_ = value;
        return this;
      }

      //BOOL reset
      public Builder ClearOutrightAggressivePriceReasonabilitySettle() {
        PrepareBuilder();
        result.hasOutrightAggressivePriceReasonabilitySettle = false;
        result.outrightAggressivePriceReasonabilitySettle_ = false;
        return this;
      }
      
            
      //BPCT has
      public bool HasOutrightPriceReasonabilityPctSettle {
        get { return result.hasOutrightPriceReasonabilityPctSettle; }
      }

      //BPCT setter+getter
      public double OutrightPriceReasonabilityPctSettle {
        get { return result.OutrightPriceReasonabilityPctSettle; }
        set { SetOutrightPriceReasonabilityPctSettle(value); }
      }
      
      //BPCT set
      public Builder SetOutrightPriceReasonabilityPctSettle(double value) {
        PrepareBuilder();
        result.hasOutrightPriceReasonabilityPctSettle = true;
        // Any double is accepted; 0.0 stored here is present, unlike the 0D left by
        // ClearOutrightPriceReasonabilityPctSettle.
        result.outrightPriceReasonabilityPctSettle_ = value;
        return this;
      }

      //BPCT reset
      public Builder ClearOutrightPriceReasonabilityPctSettle() {
        PrepareBuilder();
        result.hasOutrightPriceReasonabilityPctSettle = false;
        result.outrightPriceReasonabilityPctSettle_ = 0D;
        return this;
      }
      
      //BORR has
      public bool HasOutrightAggressivePriceReasonabilityPctSettle {
        get { return result.hasOutrightAggressivePriceReasonabilityPctSettle; }
      }
      //BOOL setter+getter
      public bool OutrightAggressivePriceReasonabilityPctSettle {
        get { return result.OutrightAggressivePriceReasonabilityPctSettle; }
        set { SetOutrightAggressivePriceReasonabilityPctSettle(value); }
      }
      
      //BOOL set
      public Builder SetOutrightAggressivePriceReasonabilityPctSettle(bool value) {
        PrepareBuilder();
        result.hasOutrightAggressivePriceReasonabilityPctSettle = true;
        result.outrightAggressivePriceReasonabilityPctSettle_ = value;
        return this;
      }

      //BOOL reset
      public Builder ClearOutrightAggressivePriceReasonabilityPctSettle() {
        PrepareBuilder();
        result.hasOutrightAggressivePriceReasonabilityPctSettle = false;
        // Both the flag and the value go back to false, the state a field has before any Set.
        result.outrightAggressivePriceReasonabilityPctSettle_ = false;
        return this;
      }
      
      //BINT has
      public bool HasSpreadPriceReasonabilityLtp {
        get { return result.hasSpreadPriceReasonabilityLtp; }
      }
      //BINT setter+getter
      public long SpreadPriceReasonabilityLtp {
        // Typed long, read through result's property and written through
        // SetSpreadPriceReasonabilityLtp.
        get { return result.SpreadPriceReasonabilityLtp; }
        set { SetSpreadPriceReasonabilityLtp(value); }
      }
      
      
      //BINT set
      public Builder SetSpreadPriceReasonabilityLtp(long value) {
        PrepareBuilder();
        result.hasSpreadPriceReasonabilityLtp = true;
        // Stores the long as given and raises HasSpreadPriceReasonabilityLtp.
        result.spreadPriceReasonabilityLtp_ = value;
        return this;
      }

      //BINT reset
      public Builder ClearSpreadPriceReasonabilityLtp() {
        PrepareBuilder();
        result.hasSpreadPriceReasonabilityLtp = false;
        result.spreadPriceReasonabilityLtp_ = 0L;
        return this;
      }
      
      //BORR has
      public bool HasSpreadAggressivePriceReasonabilityLtp {
        get { return result.hasSpreadAggressivePriceReasonabilityLtp; }
      }
      //BOOL setter+getter
      public bool SpreadAggressivePriceReasonabilityLtp {
        get { return result.SpreadAggressivePriceReasonabilityLtp; }
        set { SetSpreadAggressivePriceReasonabilityLtp(value); }
      }
      
      //BOOL set
      public Builder SetSpreadAggressivePriceReasonabilityLtp(bool value) {
        PrepareBuilder();
        result.hasSpreadAggressivePriceReasonabilityLtp = true;
        // The bool is flagged present even when false, so later readers can tell it was explicitly
        // given.
        result.spreadAggressivePriceReasonabilityLtp_ = value;
        return this;
      }

      //BOOL reset
      public Builder ClearSpreadAggressivePriceReasonabilityLtp() {
        PrepareBuilder();
        result.hasSpreadAggressivePriceReasonabilityLtp = false;
        result.spreadAggressivePriceReasonabilityLtp_ = false;
        return this;
      }
      
            
      //BPCT has
      public bool HasSpreadPriceReasonabilityPctLtp {
        get { return result.hasSpreadPriceReasonabilityPctLtp; }
      }

      //BPCT setter+getter
      public double SpreadPriceReasonabilityPctLtp {
        get { return result.SpreadPriceReasonabilityPctLtp; }
        set { SetSpreadPriceReasonabilityPctLtp(value); }
      }
      
      //BPCT set
      public Builder SetSpreadPriceReasonabilityPctLtp(double value) {
        PrepareBuilder();
        result.hasSpreadPriceReasonabilityPctLtp = true;
        // The double is stored without scaling or range checks.
        result.spreadPriceReasonabilityPctLtp_ = value;
        return this;
      }

      //BPCT reset
      public Builder ClearSpreadPriceReasonabilityPctLtp() {
        PrepareBuilder();
        result.hasSpreadPriceReasonabilityPctLtp = false;
        // After this reset, reading SpreadPriceReasonabilityPctLtp gives whatever result yields
        // for an unset double field, and Has reports false.
        result.spreadPriceReasonabilityPctLtp_ = 0D;
        return this;
      }
      
      //BORR has
      public bool HasSpreadAggressivePriceReasonabilityPctLtp {
        get { return result.hasSpreadAggressivePriceReasonabilityPctLtp; }
      }
      //BOOL setter+getter
      public bool SpreadAggressivePriceReasonabilityPctLtp {
        get { return result.SpreadAggressivePriceReasonabilityPctLtp; }
        set { SetSpreadAggressivePriceReasonabilityPctLtp(value); }
      }
      
      //BOOL set
      public Builder SetSpreadAggressivePriceReasonabilityPctLtp(bool value) {
        PrepareBuilder();
        result.hasSpreadAggressivePriceReasonabilityPctLtp = true;
        // Independent of SpreadPriceReasonabilityPctLtp: each has its own flag and value on
        // result.
        result.spreadAggressivePriceReasonabilityPctLtp_ = value;
        return this;
      }

      //BOOL reset
      public Builder ClearSpreadAggressivePriceReasonabilityPctLtp() {
        PrepareBuilder();
        result.hasSpreadAggressivePriceReasonabilityPctLtp = false;
        result.spreadAggressivePriceReasonabilityPctLtp_ = false;
        return this;
      }
      
      //BINT has
      public bool HasSpreadPriceReasonabilityClose {
        get { return result.hasSpreadPriceReasonabilityClose; }
      }
      //BINT setter+getter
      public long SpreadPriceReasonabilityClose {
        // Typed long; spread close values pass through unconverted like the outright close values
        // above.
        get { return result.SpreadPriceReasonabilityClose; }
        set { SetSpreadPriceReasonabilityClose(value); }
      }
      
      
      //BINT set
      public Builder SetSpreadPriceReasonabilityClose(long value) {
        PrepareBuilder();
        result.hasSpreadPriceReasonabilityClose = true;
        result.spreadPriceReasonabilityClose_ = value;
        return this;
      }

      //BINT reset
      public Builder ClearSpreadPriceReasonabilityClose() {
        PrepareBuilder();
        result.hasSpreadPriceReasonabilityClose = false;
        // Resets to 0L and lowers the flag, so the field counts as absent again.
        result.spreadPriceReasonabilityClose_ = 0L;
        return this;
      }
      
      //BORR has
      public bool HasSpreadAggressivePriceReasonabilityClose {
        get { return result.hasSpreadAggressivePriceReasonabilityClose; }
      }
      //BOOL setter+getter
      public bool SpreadAggressivePriceReasonabilityClose {
        // Reads result's SpreadAggressivePriceReasonabilityClose property; pair with
        // HasSpreadAggressivePriceReasonabilityClose to tell explicit false from absent.
        get { return result.SpreadAggressivePriceReasonabilityClose; }
        set { SetSpreadAggressivePriceReasonabilityClose(value); }
      }
      
      //BOOL set
      public Builder SetSpreadAggressivePriceReasonabilityClose(bool value) {
        PrepareBuilder();
        result.hasSpreadAggressivePriceReasonabilityClose = true;
        // Raises the flag and stores the bool after PrepareBuilder, then returns this so further
        // setters can be chained.
        result.spreadAggressivePriceReasonabilityClose_ = value;
        return this;
      }
    }
  }
}
