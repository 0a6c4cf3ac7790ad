/*
 * Exposes one group of optional ProductLimits fields on the message's mutable builder. Each field
 * gets a Has flag, a value property, a Set method and a Clear method, all working on the builder's
 * result instance. Every Set and Clear calls PrepareBuilder before writing, then updates a
 * has-flag and its backing field as a pair, and returns the same builder so calls can be chained.
 * The has-flag is the only thing that separates an explicitly stored value from an unset one,
 * because Clear writes the type's default into the backing field. Value getters read through the
 * result's public property rather than its backing field.
 */
using pb = global::Google.ProtocolBuffers;

namespace galrotor.solmedex {
  
  public sealed partial class ProductLimits : pb::GeneratedMessage<ProductLimits, ProductLimits.Builder> {

    public sealed partial class Builder : pb::GeneratedBuilder<ProductLimits, Builder> {
      /// <summary>
      /// Unsets this bool field. The has-flag goes false and the stored value returns to false, so
      /// the field reads as absent rather than as an explicit false.
      /// </summary>
      public Builder ClearSpreadAggressivePriceReasonabilityClose() {
        // PrepareBuilder runs before any write to result, and every mutator in this file keeps
        // that order. A new mutator that wrote to result first would skip whatever preparation
        // that call performs.
        PrepareBuilder();
        // The flag and the value are reset together, so the has-flag never claims presence for a
        // value that Clear has already wiped.
        result.hasSpreadAggressivePriceReasonabilityClose = false;
        result.spreadAggressivePriceReasonabilityClose_ = false;
        return this;
      }

      /// <summary>
      /// Reports only the has-flag. It is the way to tell "set to the default" from "never set",
      /// since both leave the same value in the backing field.
      /// </summary>
      public bool HasSpreadPriceReasonabilityPctClose {
        get { return result.hasSpreadPriceReasonabilityPctClose; }
      }
      public double SpreadPriceReasonabilityPctClose {
        // Reads through result's property rather than the spreadPriceReasonabilityPctClose_ field,
        // so any logic in that property applies here too.
        get { return result.SpreadPriceReasonabilityPctClose; }
        // Property assignment delegates to the Set method, so `b.SpreadPriceReasonabilityPctClose
        // = x` and `b.SetSpreadPriceReasonabilityPctClose(x)` take the same path, including
        // PrepareBuilder and the has-flag update.
        set { SetSpreadPriceReasonabilityPctClose(value); }
      }
      public Builder SetSpreadPriceReasonabilityPctClose(double value) {
        PrepareBuilder();
        // The flag is set for every value, zero included. SetSpreadPriceReasonabilityPctClose(0.0)
        // leaves Has true with 0.0 stored, while ClearSpreadPriceReasonabilityPctClose leaves Has
        // false with the same 0.0 stored.
        result.hasSpreadPriceReasonabilityPctClose = true;
        result.spreadPriceReasonabilityPctClose_ = value;
        // Returning this lets calls chain on one builder:
        // `b.SetSpreadPriceReasonabilityPctClose(1.5).ClearSpreadPriceReasonabilityPctClose()`
        // ends with Has false and 0.0 stored.
        return this;
      }
      public Builder ClearSpreadPriceReasonabilityPctClose() {
        PrepareBuilder();
        result.hasSpreadPriceReasonabilityPctClose = false;
        // 0D is the double default, so a cleared field holds the same bits as a field set to zero.
        // Only the has-flag differs.
        result.spreadPriceReasonabilityPctClose_ = 0D;
        return this;
      }

      public bool HasSpreadAggressivePriceReasonabilityPctClose {
        get { return result.hasSpreadAggressivePriceReasonabilityPctClose; }
      }
      /// <summary>
      /// The aggressive variants are bools that pair with the numeric reasonability fields beside
      /// them. Each bool has its own has-flag, independent of the numeric field's flag.
      /// </summary>
      public bool SpreadAggressivePriceReasonabilityPctClose {
        get { return result.SpreadAggressivePriceReasonabilityPctClose; }
        set { SetSpreadAggressivePriceReasonabilityPctClose(value); }
      }
      public Builder SetSpreadAggressivePriceReasonabilityPctClose(bool value) {
        PrepareBuilder();
        // Setting false still marks the field present.
        // SetSpreadAggressivePriceReasonabilityPctClose(false) gives Has true with value false,
        // which Clear does not.
        result.hasSpreadAggressivePriceReasonabilityPctClose = true;
        result.spreadAggressivePriceReasonabilityPctClose_ = value;
        return this;
      }
      public Builder ClearSpreadAggressivePriceReasonabilityPctClose() {
        PrepareBuilder();
        result.hasSpreadAggressivePriceReasonabilityPctClose = false;
        result.spreadAggressivePriceReasonabilityPctClose_ = false;
        return this;
      }

      public bool HasSpreadPriceReasonabilitySettle {
        get { return result.hasSpreadPriceReasonabilitySettle; }
      }
      /// <summary>
      /// Of the fields in this group, only this one is a long. A value beyond the int range, such
      /// as 3000000000, is stored unchanged here.
      /// </summary>
      public long SpreadPriceReasonabilitySettle {
        get { return result.SpreadPriceReasonabilitySettle; }
        set { SetSpreadPriceReasonabilitySettle(value); }
      }
      public Builder SetSpreadPriceReasonabilitySettle(long value) {
        PrepareBuilder();
        result.hasSpreadPriceReasonabilitySettle = true;
        // The value is written as given. No range or sign check is made, so a negative long is
        // stored as is.
        result.spreadPriceReasonabilitySettle_ = value;
        return this;
      }
      public Builder ClearSpreadPriceReasonabilitySettle() {
        PrepareBuilder();
        result.hasSpreadPriceReasonabilitySettle = false;
        // 0L resets the long to its default, paired with the has-flag going false.
        result.spreadPriceReasonabilitySettle_ = 0L;
        return this;
      }

      public bool HasSpreadAggressivePriceReasonabilitySettle {
        get { return result.hasSpreadAggressivePriceReasonabilitySettle; }
      }
      public bool SpreadAggressivePriceReasonabilitySettle {
        get { return result.SpreadAggressivePriceReasonabilitySettle; }
        set { SetSpreadAggressivePriceReasonabilitySettle(value); }
      }
      public Builder SetSpreadAggressivePriceReasonabilitySettle(bool value) {
        PrepareBuilder();
        result.hasSpreadAggressivePriceReasonabilitySettle = true;
        // As with the other bool setters, the has-flag goes true whatever bool is passed.
        result.spreadAggressivePriceReasonabilitySettle_ = value;
        return this;
      }
      public Builder ClearSpreadAggressivePriceReasonabilitySettle() {
        PrepareBuilder();
        result.hasSpreadAggressivePriceReasonabilitySettle = false;
        result.spreadAggressivePriceReasonabilitySettle_ = false;
        return this;
      }

      public bool HasSpreadPriceReasonabilityPctSettle {
        get { return result.hasSpreadPriceReasonabilityPctSettle; }
      }
      public double SpreadPriceReasonabilityPctSettle {
        // Like the other getters, this goes through result's property, so its reading matches what
        // the built message will report.
        get { return result.SpreadPriceReasonabilityPctSettle; }
        set { SetSpreadPriceReasonabilityPctSettle(value); }
      }
      public Builder SetSpreadPriceReasonabilityPctSettle(double value) {
        PrepareBuilder();
        result.hasSpreadPriceReasonabilityPctSettle = true;
        // Any double is stored as given, including negatives, infinities or NaN. No validation
        // happens in the builder.
        result.spreadPriceReasonabilityPctSettle_ = value;
        return this;
      }
      public Builder ClearSpreadPriceReasonabilityPctSettle() {
        PrepareBuilder();
        result.hasSpreadPriceReasonabilityPctSettle = false;
        // After this call, HasSpreadPriceReasonabilityPctSettle is false and the backing field is
        // 0D.
        result.spreadPriceReasonabilityPctSettle_ = 0D;
        return this;
      }

      public bool HasSpreadAggressivePriceReasonabilityPctSettle {
        get { return result.hasSpreadAggressivePriceReasonabilityPctSettle; }
      }
      public bool SpreadAggressivePriceReasonabilityPctSettle {
        get { return result.SpreadAggressivePriceReasonabilityPctSettle; }
        set { SetSpreadAggressivePriceReasonabilityPctSettle(value); }
      }
      public Builder SetSpreadAggressivePriceReasonabilityPctSettle(bool value) {
        PrepareBuilder();
        result.hasSpreadAggressivePriceReasonabilityPctSettle = true;
        result.spreadAggressivePriceReasonabilityPctSettle_ = value;
        return this;
      }
      public Builder ClearSpreadAggressivePriceReasonabilityPctSettle() {
        PrepareBuilder();
        result.hasSpreadAggressivePriceReasonabilityPctSettle = false;
        // Resets both halves of the field, leaving the bool at its default false and unset.
        result.spreadAggressivePriceReasonabilityPctSettle_ = false;
        return this;
      }

      public bool HasOutrightParticipationRatePct {
        get { return result.hasOutrightParticipationRatePct; }
      }
      /// <summary>
      /// The participation rate is a double. The Pmi percentage fields below are ints, so a rate
      /// like 12.5 fits here, but the Pmi Pct setters accept whole numbers only.
      /// </summary>
      public double OutrightParticipationRatePct {
        get { return result.OutrightParticipationRatePct; }
        set { SetOutrightParticipationRatePct(value); }
      }
      public Builder SetOutrightParticipationRatePct(double value) {
        PrepareBuilder();
        result.hasOutrightParticipationRatePct = true;
        // Stored without range checking. A value outside 0 to 100 is kept as given.
        result.outrightParticipationRatePct_ = value;
        return this;
      }
      public Builder ClearOutrightParticipationRatePct() {
        PrepareBuilder();
        result.hasOutrightParticipationRatePct = false;
        result.outrightParticipationRatePct_ = 0D;
        return this;
      }

      public bool HasOutrightPmiOneMinTicks {
        get { return result.hasOutrightPmiOneMinTicks; }
      }
      /// <summary>
      /// The outright Pmi fields come in pairs for each window (one-minute, three-minute,
      /// full-session), a tick count and a percentage, each with its own has-flag.
      /// </summary>
      public int OutrightPmiOneMinTicks {
        get { return result.OutrightPmiOneMinTicks; }
        set { SetOutrightPmiOneMinTicks(value); }
      }
      public Builder SetOutrightPmiOneMinTicks(int value) {
        PrepareBuilder();
        result.hasOutrightPmiOneMinTicks = true;
        // Setting the ticks field does not touch its Pct partner. After
        // SetOutrightPmiOneMinTicks(3), HasOutrightPmiOneMinPct is unchanged.
        result.outrightPmiOneMinTicks_ = value;
        return this;
      }
      public Builder ClearOutrightPmiOneMinTicks() {
        PrepareBuilder();
        result.hasOutrightPmiOneMinTicks = false;
        result.outrightPmiOneMinTicks_ = 0;
        return this;
      }

      public bool HasOutrightPmiOneMinPct {
        get { return result.hasOutrightPmiOneMinPct; }
      }
      /// <summary>
      /// Declared int, unlike the double Pct fields above, so assigning a fractional value needs an
      /// explicit cast, which truncates toward zero (2.9 becomes 2).
      /// </summary>
      public int OutrightPmiOneMinPct {
        get { return result.OutrightPmiOneMinPct; }
        set { SetOutrightPmiOneMinPct(value); }
      }
      public Builder SetOutrightPmiOneMinPct(int value) {
        PrepareBuilder();
        result.hasOutrightPmiOneMinPct = true;
        // Chaining keeps one builder: `b.SetOutrightPmiOneMinTicks(3).SetOutrightPmiOneMinPct(5)`
        // leaves both has-flags true on the same result.
        result.outrightPmiOneMinPct_ = value;
        return this;
      }
      public Builder ClearOutrightPmiOneMinPct() {
        PrepareBuilder();
        result.hasOutrightPmiOneMinPct = false;
        result.outrightPmiOneMinPct_ = 0;
        return this;
      }

      public bool HasOutrightPmiThreeMinTicks {
        get { return result.hasOutrightPmiThreeMinTicks; }
      }
      public int OutrightPmiThreeMinTicks {
        get { return result.OutrightPmiThreeMinTicks; }
        set { SetOutrightPmiThreeMinTicks(value); }
      }
      public Builder SetOutrightPmiThreeMinTicks(int value) {
        PrepareBuilder();
        result.hasOutrightPmiThreeMinTicks = true;
        // Same pattern as the one-minute pair. Only this field's flag and value change.
        result.outrightPmiThreeMinTicks_ = value;
        return this;
      }
      public Builder ClearOutrightPmiThreeMinTicks() {
        PrepareBuilder();
        result.hasOutrightPmiThreeMinTicks = false;
        result.outrightPmiThreeMinTicks_ = 0;
        return this;
      }

      public bool HasOutrightPmiThreeMinPct {
        get { return result.hasOutrightPmiThreeMinPct; }
      }
      public int OutrightPmiThreeMinPct {
        get { return result.OutrightPmiThreeMinPct; }
        set { SetOutrightPmiThreeMinPct(value); }
      }
      public Builder SetOutrightPmiThreeMinPct(int value) {
        PrepareBuilder();
        result.hasOutrightPmiThreeMinPct = true;
        result.outrightPmiThreeMinPct_ = value;
        return this;
      }
      public Builder ClearOutrightPmiThreeMinPct() {
        PrepareBuilder();
        result.hasOutrightPmiThreeMinPct = false;
        // Clearing resets this field alone. The ticks field of the same window keeps its value and
        // flag.
        result.outrightPmiThreeMinPct_ = 0;
        return this;
      }

      public bool HasOutrightPmiFullSessionTicks {
        get { return result.hasOutrightPmiFullSessionTicks; }
      }
      public int OutrightPmiFullSessionTicks {
        get { return result.OutrightPmiFullSessionTicks; }
        set { SetOutrightPmiFullSessionTicks(value); }
      }
      public Builder SetOutrightPmiFullSessionTicks(int value) {
        PrepareBuilder();
        result.hasOutrightPmiFullSessionTicks = true;
        // Any int, including zero or negative, is stored and marks the field present.
        result.outrightPmiFullSessionTicks_ = value;
        return this;
      }
      public Builder ClearOutrightPmiFullSessionTicks() {
        PrepareBuilder();
        result.hasOutrightPmiFullSessionTicks = false;
        result.outrightPmiFullSessionTicks_ = 0;
        return this;
      }

      public bool HasOutrightPmiFullSessionPct {
        get { return result.hasOutrightPmiFullSessionPct; }
      }
      public int OutrightPmiFullSessionPct {
        get { return result.OutrightPmiFullSessionPct; }
        set { SetOutrightPmiFullSessionPct(value); }
      }
      public Builder SetOutrightPmiFullSessionPct(int value) {
        PrepareBuilder();
        result.hasOutrightPmiFullSessionPct = true;
        result.outrightPmiFullSessionPct_ = value;
        return this;
      }
      public Builder ClearOutrightPmiFullSessionPct() {
        PrepareBuilder();
        result.hasOutrightPmiFullSessionPct = false;
        // Afterward HasOutrightPmiFullSessionPct is false and the stored int is 0.
        result.outrightPmiFullSessionPct_ = 0;
        return this;
      }

      public bool HasSpreadParticipationRatePct {
        get { return result.hasSpreadParticipationRatePct; }
      }
      /// <summary>
      /// The spread group below mirrors the outright group: a double participation rate, then int
      /// tick and percentage pairs for the three windows.
      /// </summary>
      public double SpreadParticipationRatePct {
        get { return result.SpreadParticipationRatePct; }
        set { SetSpreadParticipationRatePct(value); }
      }
      public Builder SetSpreadParticipationRatePct(double value) {
        PrepareBuilder();
        result.hasSpreadParticipationRatePct = true;
        // Independent of OutrightParticipationRatePct. Setting one never changes the other's flag
        // or value.
        result.spreadParticipationRatePct_ = value;
        return this;
      }
      public Builder ClearSpreadParticipationRatePct() {
        PrepareBuilder();
        result.hasSpreadParticipationRatePct = false;
        result.spreadParticipationRatePct_ = 0D;
        return this;
      }

      public bool HasSpreadPmiOneMinTicks {
        get { return result.hasSpreadPmiOneMinTicks; }
      }
      public int SpreadPmiOneMinTicks {
        get { return result.SpreadPmiOneMinTicks; }
        set { SetSpreadPmiOneMinTicks(value); }
      }
      public Builder SetSpreadPmiOneMinTicks(int value) {
        PrepareBuilder();
        result.hasSpreadPmiOneMinTicks = true;
        // Stored as given, with the has-flag set, including a value of 0.
        result.spreadPmiOneMinTicks_ = value;
        return this;
      }
      public Builder ClearSpreadPmiOneMinTicks() {
        PrepareBuilder();
        result.hasSpreadPmiOneMinTicks = false;
        result.spreadPmiOneMinTicks_ = 0;
        return this;
      }

      public bool HasSpreadPmiOneMinPct {
        get { return result.hasSpreadPmiOneMinPct; }
      }
      public int SpreadPmiOneMinPct {
        get { return result.SpreadPmiOneMinPct; }
        set { SetSpreadPmiOneMinPct(value); }
      }
      public Builder SetSpreadPmiOneMinPct(int value) {
        PrepareBuilder();
        result.hasSpreadPmiOneMinPct = true;
        // Int percentage, so whole numbers only, like its outright counterpart.
        result.spreadPmiOneMinPct_ = value;
        return this;
      }
      public Builder ClearSpreadPmiOneMinPct() {
        PrepareBuilder();
        result.hasSpreadPmiOneMinPct = false;
        result.spreadPmiOneMinPct_ = 0;
        return this;
      }

      public bool HasSpreadPmiThreeMinTicks {
        get { return result.hasSpreadPmiThreeMinTicks; }
      }
      public int SpreadPmiThreeMinTicks {
        get { return result.SpreadPmiThreeMinTicks; }
        set { SetSpreadPmiThreeMinTicks(value); }
      }
      public Builder SetSpreadPmiThreeMinTicks(int value) {
        PrepareBuilder();
        result.hasSpreadPmiThreeMinTicks = true;
        result.spreadPmiThreeMinTicks_ = value;
        return this;
      }
      public Builder ClearSpreadPmiThreeMinTicks() {
        PrepareBuilder();
        result.hasSpreadPmiThreeMinTicks = false;
        // Resets only the three-minute ticks field of the spread group.
        result.spreadPmiThreeMinTicks_ = 0;
        return this;
      }

      public bool HasSpreadPmiThreeMinPct {
        get { return result.hasSpreadPmiThreeMinPct; }
      }
      public int SpreadPmiThreeMinPct {
        get { return result.SpreadPmiThreeMinPct; }
        set { SetSpreadPmiThreeMinPct(value); }
      }
      public Builder SetSpreadPmiThreeMinPct(int value) {
        PrepareBuilder();
        result.hasSpreadPmiThreeMinPct = true;
        result.spreadPmiThreeMinPct_ = value;
        return this;
      }
      public Builder ClearSpreadPmiThreeMinPct() {
        PrepareBuilder();
        result.hasSpreadPmiThreeMinPct = false;
        result.spreadPmiThreeMinPct_ = 0;
        return this;
      }

      public bool HasSpreadPmiFullSessionTicks {
        get { return result.hasSpreadPmiFullSessionTicks; }
      }
      public int SpreadPmiFullSessionTicks {
        get { return result.SpreadPmiFullSessionTicks; }
        set { SetSpreadPmiFullSessionTicks(value); }
      }
      public Builder SetSpreadPmiFullSessionTicks(int value) {
        PrepareBuilder();
        result.hasSpreadPmiFullSessionTicks = true;
        // Written unchanged. No relation to the full-session Pct field is enforced.
        result.spreadPmiFullSessionTicks_ = value;
        return this;
      }
      public Builder ClearSpreadPmiFullSessionTicks() {
        PrepareBuilder();
        result.hasSpreadPmiFullSessionTicks = false;
        result.spreadPmiFullSessionTicks_ = 0;
        return this;
      }

      public bool HasSpreadPmiFullSessionPct {
        get { return result.hasSpreadPmiFullSessionPct; }
      }
      public int SpreadPmiFullSessionPct {
        get { return result.SpreadPmiFullSessionPct; }
        set { SetSpreadPmiFullSessionPct(value); }
      }
      public Builder SetSpreadPmiFullSessionPct(int value) {
        PrepareBuilder();
        result.hasSpreadPmiFullSessionPct = true;
        result.spreadPmiFullSessionPct_ = value;
        return this;
      }
      public Builder ClearSpreadPmiFullSessionPct() {
        PrepareBuilder();
        result.hasSpreadPmiFullSessionPct = false;
        // Afterward HasSpreadPmiFullSessionPct is false and the stored int is 0.
        result.spreadPmiFullSessionPct_ = 0;
        return this;
      }

      public bool HasMicPreview {
        get { return result.hasMicPreview; }
      }
      /// <summary>
      /// A plain bool field with the same has-flag semantics as the other bools: false can be
      /// either set or unset, so check HasMicPreview to tell them apart.
      /// </summary>
      public bool MicPreview {
        get { return result.MicPreview; }
        set { SetMicPreview(value); }
      }
      public Builder SetMicPreview(bool value) {
        PrepareBuilder();
        result.hasMicPreview = true;
        // Marks the field present for either bool value.
        result.micPreview_ = value;
        return this;
      }
      public Builder ClearMicPreview() {
        PrepareBuilder();
        result.hasMicPreview = false;
        result.micPreview_ = false;
        return this;
      }

      public bool HasDeleted {
        get { return result.hasDeleted; }
      }
      /// <summary>
      /// Only a stored bool with its has-flag. Setting it changes no other field in this builder.
      /// </summary>
      public bool Deleted {
        get { return result.Deleted; }
        set { SetDeleted(value); }
      }
      public Builder SetDeleted(bool value) {
        PrepareBuilder();
        result.hasDeleted = true;
        // SetDeleted(false) still makes HasDeleted true, while ClearDeleted makes it false. The
        // value reads false either way.
        result.deleted_ = value;
        return this;
      }
      public Builder ClearDeleted() {
        PrepareBuilder();
        result.hasDeleted = false;
        result.deleted_ = false;
        return this;
      }

      public bool HasTypeId {
        get { return result.hasTypeId; }
      }
      public int TypeId {
        // Read through result's property, like every other getter here.
        get { return result.TypeId; }
        set { SetTypeId(value); }
      }
      public Builder SetTypeId(int value) {
        PrepareBuilder();
        result.hasTypeId = true;
        // Any int is accepted and marks the field present, 0 included.
        result.typeId_ = value;
        return this;
      }
      public Builder ClearTypeId() {
        PrepareBuilder();
        result.hasTypeId = false;
        // Resets the type id to 0 and unset. Code that treats 0 as a real id must check HasTypeId
        // to tell it from a cleared field.
        result.typeId_ = 0;
        return this;
      }
    }
  }
}
