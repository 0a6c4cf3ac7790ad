/*
 * Exposes the fields of a ProductLimits message as read-only getters. Nearly every setting is a
 * pair: a Has getter that returns a separate boolean field, and a value getter that returns its
 * own private field. Neither getter computes, checks or converts anything. The value getter never
 * looks at its flag, so callers check Has first to tell an unset field from a real value. The
 * settings fall into outright and spread limits, wholesale variants, reasonability thresholds tied
 * to Ltp, Close and Settle, Pmi windows, and a few record flags. IsInitialized reports the message
 * complete whatever the flags hold.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.ProtocolBuffers;
using pbc = global::Google.ProtocolBuffers.Collections;
using pbd = global::Google.ProtocolBuffers.Descriptors;
using scg = global::System.Collections.Generic;
namespace galrotor.solmedex {
  public sealed partial class ProductLimits : pb::GeneratedMessage<ProductLimits, ProductLimits.Builder> {
    /// <summary>
    /// Unlike the members below, MarketDepthCheck has no paired Has getter among these accessors. A
    /// zero it returns therefore cannot be told apart from an unset value through them, so treat it
    /// as a plain int.
    /// </summary>
    public int MarketDepthCheck {
      get { return marketDepthCheck_; }
    }
    /// <summary>
    /// Has flags are stored apart from the values rather than derived from them. For a bool setting
    /// such as RejectOrderExceedingLevelDepth, false can mean either unset or explicitly false, and
    /// only this flag separates the two cases.
    /// </summary>
    public bool HasRejectOrderExceedingLevelDepth
    {
      get { return hasRejectOrderExceedingLevelDepth; }
    }
    /// <summary>
    /// Returns the stored bool even when HasRejectOrderExceedingLevelDepth is false. A check such
    /// as if (limits.RejectOrderExceedingLevelDepth) treats unset the same as false, which is
    /// correct only when false is the wanted fallback.
    /// </summary>
    public bool RejectOrderExceedingLevelDepth
    {
      get { return rejectOrderExceedingLevelDepth_; }
    }
    /// <summary>
    /// OutrightCancelEnabled and SpreadCancelEnabled read independent fields, so the value of one
    /// says nothing about the other. Code that covers both instrument kinds must check both Has
    /// flags.
    /// </summary>
    public bool HasOutrightCancelEnabled
    {
      get { return hasOutrightCancelEnabled; }
    }
    public bool OutrightCancelEnabled
    {
      get { return outrightCancelEnabled_; }
    }
    public bool HasSpreadCancelEnabled
    {
      get { return hasSpreadCancelEnabled; }
    }
    public bool SpreadCancelEnabled
    {
      get { return spreadCancelEnabled_; }
    }
    public bool HasWholesaleOutrightMaxOrderQuantity
    {
      get { return hasWholesaleOutrightMaxOrderQuantity; }
    }
    /// <summary>
    /// Quantities are long, so a maximum above int.MaxValue (2147483647) can be held. Callers that
    /// narrow the value to int must check its range first, because an unchecked cast of 3000000000
    /// wraps to -1294967296.
    /// </summary>
    public long WholesaleOutrightMaxOrderQuantity
    {
      get { return wholesaleOutrightMaxOrderQuantity_; }
    }
    public bool HasWholesaleOutrightPriceReasonability
    {
      get { return hasWholesaleOutrightPriceReasonability; }
    }
    /// <summary>
    /// This plain reasonability threshold is an int, while WholesaleOutrightPriceReasonabilityPct
    /// below is a double in its own field. A 5 here and a 5.0 there are separate settings with
    /// separate Has flags, and neither getter falls back to the other.
    /// </summary>
    public int WholesaleOutrightPriceReasonability
    {
      get { return wholesaleOutrightPriceReasonability_; }
    }
    public bool HasWholesaleOutrightEnabled
    {
      get { return hasWholesaleOutrightEnabled; }
    }
    public bool WholesaleOutrightEnabled
    {
      get { return wholesaleOutrightEnabled_; }
    }
    public bool HasWholesaleOutrightCancelEnabled
    {
      get { return hasWholesaleOutrightCancelEnabled; }
    }
    public bool WholesaleOutrightCancelEnabled
    {
      get { return wholesaleOutrightCancelEnabled_; }
    }
    public bool HasWholesaleOutrightPriceReasonabilityPct
    {
      get { return hasWholesaleOutrightPriceReasonabilityPct; }
    }
    /// <summary>
    /// Returns the stored double with no scaling or rounding. Whether 2.5 is read as a percent or
    /// as a fraction is left to the code that uses it, so producers and consumers must agree on
    /// that.
    /// </summary>
    public double WholesaleOutrightPriceReasonabilityPct
    {
      get { return wholesaleOutrightPriceReasonabilityPct_; }
    }
    public bool HasWholesaleOutrightPriceReasonabilityAggressiveOnly
    {
      get { return hasWholesaleOutrightPriceReasonabilityAggressiveOnly; }
    }
    /// <summary>
    /// The AggressiveOnly flag and the PctAggressiveOnly flag below are separate fields. The
    /// absolute check and the percentage check can each carry their own setting, and one does not
    /// imply the other.
    /// </summary>
    public bool WholesaleOutrightPriceReasonabilityAggressiveOnly
    {
      get { return wholesaleOutrightPriceReasonabilityAggressiveOnly_; }
    }
    public bool HasWholesaleOutrightPriceReasonabilityPctAggressiveOnly
    {
      get { return hasWholesaleOutrightPriceReasonabilityPctAggressiveOnly; }
    }
    public bool WholesaleOutrightPriceReasonabilityPctAggressiveOnly
    {
      get { return wholesaleOutrightPriceReasonabilityPctAggressiveOnly_; }
    }
    public bool HasWholesaleOutrightPriceReasonabilityRejectNoMarket
    {
      get { return hasWholesaleOutrightPriceReasonabilityRejectNoMarket; }
    }
    /// <summary>
    /// RejectNoMarket is its own bool with its own flag, independent of the threshold values above.
    /// Setting a threshold does not make this flag true.
    /// </summary>
    public bool WholesaleOutrightPriceReasonabilityRejectNoMarket
    {
      get { return wholesaleOutrightPriceReasonabilityRejectNoMarket_; }
    }
    public bool HasWholesaleOutrightPriceReasonabilityNonMatching
    {
      get { return hasWholesaleOutrightPriceReasonabilityNonMatching; }
    }
    /// <summary>
    /// The NonMatching threshold is an int, and its Pct counterpart below is a double. Like the
    /// other pairs, the two values are stored and flagged on their own.
    /// </summary>
    public int WholesaleOutrightPriceReasonabilityNonMatching
    {
      get { return wholesaleOutrightPriceReasonabilityNonMatching_; }
    }
    public bool HasWholesaleOutrightPriceReasonabilityPctNonMatching
    {
      get { return hasWholesaleOutrightPriceReasonabilityPctNonMatching; }
    }
    public double WholesaleOutrightPriceReasonabilityPctNonMatching
    {
      get { return wholesaleOutrightPriceReasonabilityPctNonMatching_; }
    }
    /// <summary>
    /// The wholesale spread group has the same ten settings as the wholesale outright group, in a
    /// different order, each with its own storage. A change to one group's accessors has to be
    /// repeated in the other to keep them aligned.
    /// </summary>
    public bool HasWholesaleSpreadMaxOrderQuantity
    {
      get { return hasWholesaleSpreadMaxOrderQuantity; }
    }
    public long WholesaleSpreadMaxOrderQuantity
    {
      get { return wholesaleSpreadMaxOrderQuantity_; }
    }
    public bool HasWholesaleSpreadPriceReasonability
    {
      get { return hasWholesaleSpreadPriceReasonability; }
    }
    public int WholesaleSpreadPriceReasonability
    {
      get { return wholesaleSpreadPriceReasonability_; }
    }
    public bool HasWholesaleSpreadEnabled
    {
      get { return hasWholesaleSpreadEnabled; }
    }
    public bool WholesaleSpreadEnabled
    {
      get { return wholesaleSpreadEnabled_; }
    }
    public bool HasWholesaleSpreadCancelEnabled
    {
      get { return hasWholesaleSpreadCancelEnabled; }
    }
    public bool WholesaleSpreadCancelEnabled
    {
      get { return wholesaleSpreadCancelEnabled_; }
    }
    public bool HasWholesaleSpreadPriceReasonabilityPct
    {
      get { return hasWholesaleSpreadPriceReasonabilityPct; }
    }
    public double WholesaleSpreadPriceReasonabilityPct
    {
      get { return wholesaleSpreadPriceReasonabilityPct_; }
    }
    public bool HasWholesaleSpreadPriceReasonabilityRejectNoMarket
    {
      get { return hasWholesaleSpreadPriceReasonabilityRejectNoMarket; }
    }
    public bool WholesaleSpreadPriceReasonabilityRejectNoMarket
    {
      get { return wholesaleSpreadPriceReasonabilityRejectNoMarket_; }
    }
    public bool HasWholesaleSpreadPriceReasonabilityNonMatching
    {
      get { return hasWholesaleSpreadPriceReasonabilityNonMatching; }
    }
    public int WholesaleSpreadPriceReasonabilityNonMatching
    {
      get { return wholesaleSpreadPriceReasonabilityNonMatching_; }
    }
    public bool HasWholesaleSpreadPriceReasonabilityPctNonMatching
    {
      get { return hasWholesaleSpreadPriceReasonabilityPctNonMatching; }
    }
    public double WholesaleSpreadPriceReasonabilityPctNonMatching
    {
      get { return wholesaleSpreadPriceReasonabilityPctNonMatching_; }
    }
    public bool HasWholesaleSpreadPriceReasonabilityAggressiveOnly
    {
      get { return hasWholesaleSpreadPriceReasonabilityAggressiveOnly; }
    }
    public bool WholesaleSpreadPriceReasonabilityAggressiveOnly
    {
      get { return wholesaleSpreadPriceReasonabilityAggressiveOnly_; }
    }
    public bool HasWholesaleSpreadPriceReasonabilityPctAggressiveOnly
    {
      get { return hasWholesaleSpreadPriceReasonabilityPctAggressiveOnly; }
    }
    public bool WholesaleSpreadPriceReasonabilityPctAggressiveOnly
    {
      get { return wholesaleSpreadPriceReasonabilityPctAggressiveOnly_; }
    }
    public bool HasRawLots
    {
      get { return hasRawLots; }
    }
    /// <summary>
    /// RawLots is a bare bool switch. Its getter returns the field unchanged, so check HasRawLots
    /// to learn whether it was ever given.
    /// </summary>
    public bool RawLots
    {
      get { return rawLots_; }
    }
    public bool HasOutrightPriceReasonabilityLtp
    {
      get { return hasOutrightPriceReasonabilityLtp; }
    }
    /// <summary>
    /// Ltp, Close and Settle each get four outright settings: a long absolute threshold, a bool
    /// Aggressive switch, a double Pct threshold and a bool Aggressive Pct switch. That makes
    /// twelve, and the same twelve repeat for spreads starting at HasSpreadPriceReasonabilityLtp.
    /// </summary>
    public long OutrightPriceReasonabilityLtp
    {
      get { return outrightPriceReasonabilityLtp_; }
    }
    public bool HasOutrightAggressivePriceReasonabilityLtp
    {
      get { return hasOutrightAggressivePriceReasonabilityLtp; }
    }
    public bool OutrightAggressivePriceReasonabilityLtp
    {
      get { return outrightAggressivePriceReasonabilityLtp_; }
    }
    public bool HasOutrightPriceReasonabilityPctLtp
    {
      get { return hasOutrightPriceReasonabilityPctLtp; }
    }
    public double OutrightPriceReasonabilityPctLtp
    {
      get { return outrightPriceReasonabilityPctLtp_; }
    }
    public bool HasOutrightAggressivePriceReasonabilityPctLtp
    {
      get { return hasOutrightAggressivePriceReasonabilityPctLtp; }
    }
    public bool OutrightAggressivePriceReasonabilityPctLtp
    {
      get { return outrightAggressivePriceReasonabilityPctLtp_; }
    }
    public bool HasOutrightPriceReasonabilityClose
    {
      get { return hasOutrightPriceReasonabilityClose; }
    }
    /// <summary>
    /// These absolute thresholds are long, whereas the wholesale reasonability thresholds above are
    /// int. Copying a value from this family into that one needs a range check.
    /// </summary>
    public long OutrightPriceReasonabilityClose
    {
      get { return outrightPriceReasonabilityClose_; }
    }
    public bool HasOutrightAggressivePriceReasonabilityClose
    {
      get { return hasOutrightAggressivePriceReasonabilityClose; }
    }
    public bool OutrightAggressivePriceReasonabilityClose
    {
      get { return outrightAggressivePriceReasonabilityClose_; }
    }
    public bool HasOutrightPriceReasonabilityPctClose
    {
      get { return hasOutrightPriceReasonabilityPctClose; }
    }
    public double OutrightPriceReasonabilityPctClose
    {
      get { return outrightPriceReasonabilityPctClose_; }
    }
    public bool HasOutrightAggressivePriceReasonabilityPctClose
    {
      get { return hasOutrightAggressivePriceReasonabilityPctClose; }
    }
    public bool OutrightAggressivePriceReasonabilityPctClose
    {
      get { return outrightAggressivePriceReasonabilityPctClose_; }
    }
    public bool HasOutrightPriceReasonabilitySettle
    {
      get { return hasOutrightPriceReasonabilitySettle; }
    }
    public long OutrightPriceReasonabilitySettle
    {
      get { return outrightPriceReasonabilitySettle_; }
    }
    public bool HasOutrightAggressivePriceReasonabilitySettle
    {
      get { return hasOutrightAggressivePriceReasonabilitySettle; }
    }
    public bool OutrightAggressivePriceReasonabilitySettle
    {
      get { return outrightAggressivePriceReasonabilitySettle_; }
    }
    public bool HasOutrightPriceReasonabilityPctSettle
    {
      get { return hasOutrightPriceReasonabilityPctSettle; }
    }
    public double OutrightPriceReasonabilityPctSettle
    {
      get { return outrightPriceReasonabilityPctSettle_; }
    }
    public bool HasOutrightAggressivePriceReasonabilityPctSettle
    {
      get { return hasOutrightAggressivePriceReasonabilityPctSettle; }
    }
    public bool OutrightAggressivePriceReasonabilityPctSettle
    {
      get { return outrightAggressivePriceReasonabilityPctSettle_; }
    }
    public bool HasSpreadPriceReasonabilityLtp
    {
      get { return hasSpreadPriceReasonabilityLtp; }
    }
    /// <summary>
    /// Spread thresholds are read from their own fields, not from the outright ones. An unset
    /// spread value does not inherit the outright value through these getters.
    /// </summary>
    public long SpreadPriceReasonabilityLtp
    {
      get { return spreadPriceReasonabilityLtp_; }
    }
    public bool HasSpreadAggressivePriceReasonabilityLtp
    {
      get { return hasSpreadAggressivePriceReasonabilityLtp; }
    }
    public bool SpreadAggressivePriceReasonabilityLtp
    {
      get { return spreadAggressivePriceReasonabilityLtp_; }
    }
    public bool HasSpreadPriceReasonabilityPctLtp
    {
      get { return hasSpreadPriceReasonabilityPctLtp; }
    }
    public double SpreadPriceReasonabilityPctLtp
    {
      get { return spreadPriceReasonabilityPctLtp_; }
    }
    public bool HasSpreadAggressivePriceReasonabilityPctLtp
    {
      get { return hasSpreadAggressivePriceReasonabilityPctLtp; }
    }
    public bool SpreadAggressivePriceReasonabilityPctLtp
    {
      get { return spreadAggressivePriceReasonabilityPctLtp_; }
    }
    public bool HasSpreadPriceReasonabilityClose
    {
      get { return hasSpreadPriceReasonabilityClose; }
    }
    public long SpreadPriceReasonabilityClose
    {
      get { return spreadPriceReasonabilityClose_; }
    }
    public bool HasSpreadAggressivePriceReasonabilityClose
    {
      get { return hasSpreadAggressivePriceReasonabilityClose; }
    }
    public bool SpreadAggressivePriceReasonabilityClose
    {
      get { return spreadAggressivePriceReasonabilityClose_; }
    }
    public bool HasSpreadPriceReasonabilityPctClose
    {
      get { return hasSpreadPriceReasonabilityPctClose; }
    }
    public double SpreadPriceReasonabilityPctClose
    {
      get { return spreadPriceReasonabilityPctClose_; }
    }
    public bool HasSpreadAggressivePriceReasonabilityPctClose
    {
      get { return hasSpreadAggressivePriceReasonabilityPctClose; }
    }
    public bool SpreadAggressivePriceReasonabilityPctClose
    {
      get { return spreadAggressivePriceReasonabilityPctClose_; }
    }
    public bool HasSpreadPriceReasonabilitySettle
    {
      get { return hasSpreadPriceReasonabilitySettle; }
    }
    public long SpreadPriceReasonabilitySettle
    {
      get { return spreadPriceReasonabilitySettle_; }
    }
    public bool HasSpreadAggressivePriceReasonabilitySettle
    {
      get { return hasSpreadAggressivePriceReasonabilitySettle; }
    }
    public bool SpreadAggressivePriceReasonabilitySettle
    {
      get { return spreadAggressivePriceReasonabilitySettle_; }
    }
    public bool HasSpreadPriceReasonabilityPctSettle
    {
      get { return hasSpreadPriceReasonabilityPctSettle; }
    }
    public double SpreadPriceReasonabilityPctSettle
    {
      get { return spreadPriceReasonabilityPctSettle_; }
    }
    public bool HasSpreadAggressivePriceReasonabilityPctSettle
    {
      get { return hasSpreadAggressivePriceReasonabilityPctSettle; }
    }
    public bool SpreadAggressivePriceReasonabilityPctSettle
    {
      get { return spreadAggressivePriceReasonabilityPctSettle_; }
    }
    public bool HasOutrightParticipationRatePct
    {
      get { return hasOutrightParticipationRatePct; }
    }
    /// <summary>
    /// ParticipationRatePct is a double, but the Pmi Pct settings after it are int and hold only
    /// whole numbers, so 2.5 cannot be represented there.
    /// </summary>
    public double OutrightParticipationRatePct
    {
      get { return outrightParticipationRatePct_; }
    }
    public bool HasOutrightPmiOneMinTicks
    {
      get { return hasOutrightPmiOneMinTicks; }
    }
    /// <summary>
    /// Pmi settings come as Ticks and Pct pairs for OneMin, ThreeMin and FullSession, which is six
    /// ints per instrument kind. Each has its own Has flag, so a window can have one measure set
    /// and the other unset.
    /// </summary>
    public int OutrightPmiOneMinTicks
    {
      get { return outrightPmiOneMinTicks_; }
    }
    public bool HasOutrightPmiOneMinPct
    {
      get { return hasOutrightPmiOneMinPct; }
    }
    public int OutrightPmiOneMinPct
    {
      get { return outrightPmiOneMinPct_; }
    }
    public bool HasOutrightPmiThreeMinTicks
    {
      get { return hasOutrightPmiThreeMinTicks; }
    }
    public int OutrightPmiThreeMinTicks
    {
      get { return outrightPmiThreeMinTicks_; }
    }
    public bool HasOutrightPmiThreeMinPct
    {
      get { return hasOutrightPmiThreeMinPct; }
    }
    public int OutrightPmiThreeMinPct
    {
      get { return outrightPmiThreeMinPct_; }
    }
    public bool HasOutrightPmiFullSessionTicks
    {
      get { return hasOutrightPmiFullSessionTicks; }
    }
    public int OutrightPmiFullSessionTicks
    {
      get { return outrightPmiFullSessionTicks_; }
    }
    public bool HasOutrightPmiFullSessionPct
    {
      get { return hasOutrightPmiFullSessionPct; }
    }
    public int OutrightPmiFullSessionPct
    {
      get { return outrightPmiFullSessionPct_; }
    }
    public bool HasSpreadParticipationRatePct
    {
      get { return hasSpreadParticipationRatePct; }
    }
    public double SpreadParticipationRatePct
    {
      get { return spreadParticipationRatePct_; }
    }
    /// <summary>
    /// The spread Pmi getters match the outright ones in types and layout but read separate fields.
    /// Changing a window for one instrument kind leaves the other untouched.
    /// </summary>
    public bool HasSpreadPmiOneMinTicks
    {
      get { return hasSpreadPmiOneMinTicks; }
    }
    public int SpreadPmiOneMinTicks
    {
      get { return spreadPmiOneMinTicks_; }
    }
    public bool HasSpreadPmiOneMinPct
    {
      get { return hasSpreadPmiOneMinPct; }
    }
    public int SpreadPmiOneMinPct
    {
      get { return spreadPmiOneMinPct_; }
    }
    public bool HasSpreadPmiThreeMinTicks
    {
      get { return hasSpreadPmiThreeMinTicks; }
    }
    public int SpreadPmiThreeMinTicks
    {
      get { return spreadPmiThreeMinTicks_; }
    }
    public bool HasSpreadPmiThreeMinPct
    {
      get { return hasSpreadPmiThreeMinPct; }
    }
    public int SpreadPmiThreeMinPct
    {
      get { return spreadPmiThreeMinPct_; }
    }
    public bool HasSpreadPmiFullSessionTicks
    {
      get { return hasSpreadPmiFullSessionTicks; }
    }
    public int SpreadPmiFullSessionTicks
    {
      get { return spreadPmiFullSessionTicks_; }
    }
    public bool HasSpreadPmiFullSessionPct
    {
      get { return hasSpreadPmiFullSessionPct; }
    }
    public int SpreadPmiFullSessionPct
    {
      get { return spreadPmiFullSessionPct_; }
    }
    public bool HasMicPreview
    {
      get { return hasMicPreview; }
    }
    /// <summary>
    /// MicPreview is returned as stored. Like the other bool settings, false here is ambiguous
    /// unless HasMicPreview is checked.
    /// </summary>
    public bool MicPreview
    {
      get { return micPreview_; }
    }
    public bool HasDeleted
    {
      get { return hasDeleted; }
    }
    /// <summary>
    /// Deleted is exposed only as data, and these accessors do nothing to hide a message marked
    /// deleted. Callers that must skip such records have to test HasDeleted and Deleted themselves.
    /// </summary>
    public bool Deleted
    {
      get { return deleted_; }
    }
    public bool HasTypeId
    {
      get { return hasTypeId; }
    }
    /// <summary>
    /// TypeId is a plain int with its own Has flag. A zero returned while HasTypeId is false is not
    /// a real identifier.
    /// </summary>
    public int TypeId
    {
      get { return typeId_; }
    }
    /// <summary>
    /// Overrides the base check so that it never inspects any Has flag. A message with every flag
    /// false still reports itself initialized.
    /// </summary>
    public override bool IsInitialized
    {
      get {
        // Because this always returns true, code that relies on IsInitialized to catch missing
        // fields gets no protection from this type. Any field it needs must be checked through the
        // matching Has getter.
        return true;
      }
    }
  }
}

#endregion
