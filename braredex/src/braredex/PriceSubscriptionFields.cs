/*
 * Wraps the market-data cache and the Greeks cache behind one read-only view for a single price
 * subscription update, and routes each field lookup to the cache that holds it. The constructor
 * builds the list of valid field ids once. When the subscription's settings ask for Greeks, that
 * list is the market ids followed by the Greek ids. The greekUpdate flag passed at construction
 * decides which cache reports changed ids. Lookups that take a depth or detailed-depth index
 * always go to the market cache. The typed getters fetch one fixed field id through the cache's
 * generic GetField, and the parameterless overloads pass index 0.
 */
using System;
using braredex.internals;

namespace braredex
{
  /// <summary>
  /// A class that holds the set of fields that come with a simple order book subscription
  /// created by the order book manager. This is the default event
  /// argument type for an order book update.
  /// </summary>
  public class PriceSubscriptionFields
  {
    private const int InsideMarket = 0;
      private readonly bool hasCalculatedImplieds;
      /// <summary>
      /// Both of these are set to true here and are not assigned anywhere else, so
      /// HasExchangeImplieds and SupportsImpliedMatching report true for every instance.
      /// </summary>
      private readonly bool hasExchangeImplieds = true;
      private readonly bool supportsImpliedMatching = true;

      /// <summary>
      /// Held for the Subscription property. The constructor also reads its Settings.IncludeGreeks,
      /// so it must not be null.
      /// </summary>
      private readonly PriceSubscription subscription_;

    /// <summary>
    /// Source of every non-Greek field, of depth and detailed-depth lookups, and of Precision,
    /// Instrument and the book depth limits.
    /// </summary>
    private readonly InstrumentMarketDataCache cache_;
	  /// <summary>
	  /// Dereferenced by the constructor only when IncludeGreeks is set. The Greek getters and the
	  /// Greek-id branch of GetField and the indexer still use it whatever that setting is.
	  /// </summary>
	  private readonly InstrumentGreekDataCache greeksCache_;
	  /// <summary>
	  /// When true, GetChangedFieldIds reports the Greeks cache's changes, and the depth-indexed
	  /// overloads report none.
	  /// </summary>
	  private readonly bool greekUpdate_;
	  /// <summary>
	  /// The three receive times are stored exactly as passed and read back unchanged. A caller
	  /// that omits them gets 0.
	  /// </summary>
	  private readonly ulong clientRecvTime_;
	  private readonly ulong serverRecvTime_;
	  private readonly ulong exchangeRecvTime_;
      /// <summary>
      /// Built once in the constructor and handed out by GetFieldIds without a copy.
      /// </summary>
      protected FieldId[] validFieldIds_;



	  /// <summary>
	  /// Only stores references and builds the valid-id list. No field values are read here.
	  /// </summary>
	  internal PriceSubscriptionFields(InstrumentMarketDataCache fieldCache, InstrumentGreekDataCache greeksCache, PriceSubscription subscription,
		  bool greekUpdate = false, ulong clientRecvTime = 0, ulong serverRecvTime = 0, ulong exchangeRecvTime = 0)
	  {
		  cache_ = fieldCache;
		  subscription_ = subscription;
		  greeksCache_ = greeksCache;
		  greekUpdate_ = greekUpdate;
		  clientRecvTime_ = clientRecvTime;
		  serverRecvTime_ = serverRecvTime;
		  exchangeRecvTime_ = exchangeRecvTime;

		  // With Greeks requested, the combined list is built. For example, 5 market ids and 3
		  // Greek ids give an array of 8, where slots 0 to 4 hold the market ids in cache order
		  // and slots 5 to 7 hold the Greek ids.
		  if (subscription.Settings.IncludeGreeks)
		  {
			  FieldId[] normalList = cache_.GetValidFieldIds();
			  FieldId[] greekList = greeksCache_.GetValidFieldIds();

			  // The array is sized to hold both lists exactly, so the two copies below fill it
			  // with no gaps.
			  validFieldIds_ = new FieldId[normalList.Length + greekList.Length];
			  Array.Copy(normalList, validFieldIds_, normalList.Length);
			  // This overload of Array.Copy takes a target offset, so the Greek ids start right
			  // after the last market id instead of overwriting it.
			  Array.Copy(greekList, 0, validFieldIds_, normalList.Length, greekList.Length);
		  }
		  else
		  {
			  // Without Greeks, the market cache's own array is used as is, and Greek ids are
			  // absent from GetFieldIds even though GetField can still look them up.
			  validFieldIds_ = cache_.GetValidFieldIds();
		  }
	  }

	  public UInt64 ClientRecvTime { get { return clientRecvTime_; }
	  }
	  public UInt64 ServerRecvTime { get { return serverRecvTime_; }
	  }

	  public UInt64 ExchangeRecvTime { get { return exchangeRecvTime_; }
	  }

	  /// <summary>
	  /// Returns the stored array reference, so changes a caller makes to its elements show up in
	  /// later calls on this instance.
	  /// </summary>
	  public FieldId[] GetFieldIds() => validFieldIds_;

    /// <summary>
    /// The single-key indexer checks IsGreekFieldId to pick the cache. The cast to Field gives both
    /// branches of the conditional a common type.
    /// </summary>
    public Field this[FieldId key] => key.IsGreekFieldId() ? (Field)greeksCache_.GetField(key) : cache_.GetField(key);
    /// <summary>
    /// Depth-indexed lookups always use the market cache, even for a Greek id. The int index is
    /// cast to uint, so in an unchecked context an index of -1 becomes 4294967295 instead of
    /// raising an error here.
    /// </summary>
    public Field this[FieldId key, int idx] => cache_.GetField(key, (uint)idx, 0);
    /// <summary>
    /// Passes both the depth level and the detailed-depth position through to the cache, with the
    /// same int-to-uint cast as above.
    /// </summary>
    public Field this[FieldId key, int idx, int detailedDepthIdx] => cache_.GetField(key, (uint)idx, (uint)detailedDepthIdx);

    /// <summary>
    /// For a Greeks update, only the Greeks cache's changes are reported. Otherwise, only the
    /// market cache's changes are reported, so one call never merges the two.
    /// </summary>
    public FieldId[] GetChangedFieldIds() => greekUpdate_ ? greeksCache_.GetChangedFieldIds() : cache_.GetChangedFieldIds();
    /// <summary>
    /// The Greeks cache has no depth levels, so a Greeks update gets a new empty array on each
    /// call, not null.
    /// </summary>
    public FieldId[] GetChangedFieldIds(int idx) => greekUpdate_ ? new FieldId[0] : cache_.GetChangedFieldIds(idx);
    public FieldId[] GetChangedFieldIds(int idx, int detailedDepthLevel) => greekUpdate_ ? new FieldId[0] : cache_.GetChangedFieldIds(idx, detailedDepthLevel);

    /// <summary>
    /// ClosePriceDecimals, ClosePricePrecision, SettlementPriceDetails and SettlementPricePrecision
    /// all return the same cache Precision value.
    /// </summary>
    public int ClosePriceDecimals => cache_.Precision;
    public int ClosePricePrecision => cache_.Precision;

    public bool HasCalculatedImplieds => hasCalculatedImplieds;
    public bool HasExchangeImplieds => hasExchangeImplieds;

    /// <summary>
    /// Reads through the cached Instrument's details, so it needs the cache's Instrument and its
    /// InstrumentDetails to be set.
    /// </summary>
    public ulong instrumentID => cache_.Instrument.InstrumentDetails.Id;

    public Instrument Instrument => cache_.Instrument;

    public int SettlementPriceDetails => cache_.Precision;

    public int SettlementPricePrecision => cache_.Precision;

    /// <summary>
    /// Returns the subscription object given to the constructor.
    /// </summary>
    public PriceSubscription Subscription => subscription_;

    public bool SupportsImpliedMatching => supportsImpliedMatching;

    /// <summary>
    /// Same as the two-index indexer. The detailed-depth position is fixed at 0, and no Greek
    /// routing is done.
    /// </summary>
    public Field GetField(FieldId fieldId, int depth) => this.cache_.GetField(fieldId, (uint)depth, 0);

    public Field GetField(FieldId fieldId, int depth, int detailedDepth) => this.cache_.GetField(fieldId, (uint)depth, (uint)detailedDepth);

    /// <summary>
    /// Same routing as the single-key indexer: Greek ids go to the Greeks cache and every other id
    /// goes to the market cache.
    /// </summary>
    public Field GetField(FieldId fieldId) => fieldId.IsGreekFieldId() ? (Field)this.greeksCache_.GetField(fieldId) : this.cache_.GetField(fieldId);

    /// <summary>
    /// Fields without depth are fetched through the generic GetField with the id alone. The type
    /// argument must match the field type the cache stores for that id.
    /// </summary>
    public QuantityField GetAskMarketQuantityField() => this.cache_.GetField<QuantityField>(FieldId.AskMarketQuantity);

    public UInt64Field GetBestAskIdField() => this.cache_.GetField<UInt64Field>(FieldId.BestAskId);

    /// <summary>
    /// Each parameterless best-price or best-quantity getter forwards to its indexed overload with
    /// index 0.
    /// </summary>
    public PriceField GetBestAskPriceField() => this.GetBestAskPriceField(0);

    public PriceField GetBestAskPriceField(int idx) => this.cache_.GetField<PriceField>(FieldId.BestAskPrice, (uint)idx);

    public QuantityField GetBestAskQuantityField() => this.GetBestAskQuantityField(0);

    public QuantityField GetBestAskQuantityField(int idx) => this.cache_.GetField<QuantityField>(FieldId.BestAskQuantity, (uint)idx);

    /// <summary>
    /// Like the ask-side id above, this has no indexed overload, so it reads the field through the
    /// id-only generic call.
    /// </summary>
    public UInt64Field GetBestBidIdField() => this.cache_.GetField<UInt64Field>(FieldId.BestBidId);

    public PriceField GetBestBidPriceField() => this.GetBestBidPriceField(0);

    public PriceField GetBestBidPriceField(int idx) => this.cache_.GetField<PriceField>(FieldId.BestBidPrice, (uint)idx);

    public QuantityField GetBestBidQuantityField() => this.GetBestBidQuantityField(0);

    public QuantityField GetBestBidQuantityField(int idx) => this.cache_.GetField<QuantityField>(FieldId.BestBidQuantity, (uint)idx);

    public QuantityField GetBidMarketQuantityField() => this.cache_.GetField<QuantityField>(FieldId.BidMarketQuantity);

    public PriceField GetClosePriceField() => this.cache_.GetField<PriceField>(FieldId.ClosePrice);

    /// <summary>
    /// The idx argument is ignored, so any index returns the same session id field as the
    /// parameterless overload.
    /// </summary>
    public UInt64Field GetCurrentSessionIdField(int idx) => this.GetCurrentSessionIdField();

    public UInt64Field GetCurrentSessionIdField() => this.cache_.GetField<UInt64Field>(FieldId.CurrentSessionId);

    /// <summary>
    /// The count fields return UInt64Field. The parameterless form uses index 0, like the price and
    /// quantity getters.
    /// </summary>
    public UInt64Field GetDirectAskCountField() => this.GetDirectAskCountField(0);

    public UInt64Field GetDirectAskCountField(int idx) => this.cache_.GetField<UInt64Field>(FieldId.DirectAskCount, (uint)idx);

    public PriceField GetDirectAskPriceField() => this.GetDirectAskPriceField(0);

    public PriceField GetDirectAskPriceField(int idx) => this.cache_.GetField<PriceField>(FieldId.DirectAskPrice, (uint)idx);

    public QuantityField GetDirectAskQuantityField() => this.GetDirectAskQuantityField(0);

    public QuantityField GetDirectAskQuantityField(int idx) => this.cache_.GetField<QuantityField>(FieldId.DirectAskQuantity, (uint)idx);

    public UInt64Field GetDirectBidCountField() => this.GetDirectBidCountField(0);

    public UInt64Field GetDirectBidCountField(int idx) => this.cache_.GetField<UInt64Field>(FieldId.DirectBidCount, (uint)idx);

    public PriceField GetDirectBidPriceField() => this.GetDirectBidPriceField(0);

    /// <summary>
    /// This delegates with index 0, as the other no-argument overloads do.
    /// </summary>
    public QuantityField GetDirectBidQuantityField() => this.GetDirectBidQuantityField(0);

    public PriceField GetDirectBidPriceField(int idx) => this.cache_.GetField<PriceField>(FieldId.DirectBidPrice, (uint)idx);

    public QuantityField GetDirectBidQuantityField(int idx) => this.cache_.GetField<QuantityField>(FieldId.DirectBidQuantity, (uint)idx);

    public PriceField GetHighPriceField() => this.cache_.GetField<PriceField>(FieldId.HighPrice);

    /// <summary>
    /// The implied price and quantity getters follow the same pattern as the direct ones. Index 0
    /// is used when none is given.
    /// </summary>
    public PriceField GetImpliedAskPriceField() => this.GetImpliedAskPriceField(0);

    public PriceField GetImpliedAskPriceField(int idx) => this.cache_.GetField<PriceField>(FieldId.ImpliedAskPrice, (uint)idx);

    public QuantityField GetImpliedAskQuantityField() => this.GetImpliedAskQuantityField(0);

    public QuantityField GetImpliedAskQuantityField(int idx) => this.cache_.GetField<QuantityField>(FieldId.ImpliedAskQuantity, (uint)idx);

    public PriceField GetImpliedBidPriceField() => this.GetImpliedBidPriceField(0);

    public PriceField GetImpliedBidPriceField(int idx) => this.cache_.GetField<PriceField>(FieldId.ImpliedBidPrice, (uint)idx);

    public QuantityField GetImpliedBidQuantityField() => this.GetImpliedBidQuantityField(0);

    public QuantityField GetImpliedBidQuantityField(int idx) => this.cache_.GetField<QuantityField>(FieldId.ImpliedBidQuantity, (uint)idx);

    /// <summary>
    /// The indicative, traded, open, high, low and close getters read fields without depth, so they
    /// take no index.
    /// </summary>
    public PriceField GetIndicativeAskPriceField() => this.cache_.GetField<PriceField>(FieldId.IndicativeAskPrice);

    public PriceField GetIndicativeBidPriceField() => this.cache_.GetField<PriceField>(FieldId.IndicativeBidPrice);

    public QuantityField GetIndicativeQuantityField() => this.cache_.GetField<QuantityField>(FieldId.IndicativeQuantity);

    public PriceField GetIndicativePriceField() => this.cache_.GetField<PriceField>(FieldId.IndicativePrice);

    public PriceField GetIndicativeSettlPrcField() => this.cache_.GetField<PriceField>(FieldId.IndicativeSettlPrc);

    public PriceField GetLastTradedPriceField() => this.cache_.GetField<PriceField>(FieldId.LastTradedPrice);

    public QuantityField GetLastTradedQuantityField() => this.cache_.GetField<QuantityField>(FieldId.LastTradedQuantity);

    public PriceField GetLowPriceField() => this.cache_.GetField<PriceField>(FieldId.LowPrice);

    /// <summary>
    /// Reads FieldId.OpenInterst, the enum member spelled that way. Changing this name here alone
    /// will not compile.
    /// </summary>
    public QuantityField GetOpenInterestField() => this.cache_.GetField<QuantityField>(FieldId.OpenInterst);

    /// <summary>
    /// Enum-valued fields are read as EnumField of the matching enum type, here MarketSide.
    /// </summary>
    public EnumField<MarketSide> GetMarketSideField() => this.cache_.GetField<EnumField<MarketSide>>(FieldId.MarketSide);

    /// <summary>
    /// Returns 0 for a field for which HasDepth returns false. Otherwise, it returns the book
    /// depth. For example, with a BookDepth of 10, any field with depth gives 10.
    /// </summary>
    public int GetMaxDepthLevel(FieldId fieldId) => !fieldId.HasDepth() ? 0 : this.GetMaxDepthLevel();

    /// <summary>
    /// Taken from the cache's Book, not from the MarketDepthLevel setting of the subscription.
    /// </summary>
    public int GetMaxDepthLevel() => this.cache_.Book.BookDepth;

    /// <summary>
    /// Forwards to the cache, which works out how many levels of this field currently hold data, as
    /// opposed to the book's configured maximum.
    /// </summary>
    public int GetLargestCurrentDepthLevel(FieldId fieldId) => this.cache_.GetLargestCurrentDepthLevel(fieldId);

    public int GetLargestCurrentDepthLevel() => this.cache_.GetLargestCurrentDepthLevel();

    /// <summary>
    /// Detailed depth is asked for within one depth level of one field, so both values are passed
    /// through unchanged.
    /// </summary>
    public int GetLargestCurrentDetailedDepthLevel(FieldId fieldId, int depthLevel) => this.cache_.GetLargestCurrentDetailedDepthLevel(fieldId, depthLevel);

    /// <summary>
    /// This is the detailed-depth counterpart of GetMaxDepthLevel(), read from the Book. It has no
    /// per-field overload.
    /// </summary>
    public int GetMaxDetailedDepthLevel() => this.cache_.Book.BookDetailedDepth;

    public int GetLargestCurrentDetailedDepthLevel() => this.cache_.GetLargestCurrentDetailedDepthLevel();

    /// <summary>
    /// The merged counts follow the direct-count pattern, with index 0 for the parameterless form.
    /// </summary>
    public UInt64Field GetMergedAskCountField() => this.GetMergedAskCountField(0);

    public UInt64Field GetMergedAskCountField(int idx) => this.cache_.GetField<UInt64Field>(FieldId.MergedAskCount, (uint)idx);

    public UInt64Field GetMergedBidCountField() => this.GetMergedBidCountField(0);

    public UInt64Field GetMergedBidCountField(int idx) => this.cache_.GetField<UInt64Field>(FieldId.MergedBidCount, (uint)idx);

    public PriceField GetOpenPriceField() => this.cache_.GetField<PriceField>(FieldId.OpenPrice);

    public PriceField GetOtcTradePriceField() => this.cache_.GetField<PriceField>(FieldId.OtcTradePrice);

    public QuantityField GetOtcTradeQuantityField() => this.cache_.GetField<QuantityField>(FieldId.OtcTradeQuantity);

    /// <summary>
    /// The series status is read as an EnumField of TradingStatus.
    /// </summary>
    public EnumField<TradingStatus> GetSeriesStatusField() => this.cache_.GetField<EnumField<TradingStatus>>(FieldId.SeriesStatus);

    public PriceField GetSettlementPriceField() => this.cache_.GetField<PriceField>(FieldId.SettlementPrice);

    public UInt64Field GetSettlementTimeField() => this.cache_.GetField<UInt64Field>(FieldId.SettlementTime);

    public QuantityField GetTotalTradedQuantityField() => this.cache_.GetField<QuantityField>(FieldId.TotalTradedQuantity);

    public PriceField GetWorkupPriceField() => this.cache_.GetField<PriceField>(FieldId.WorkupPrice);

    public EnumField<WorkupState> GetWorkupStateField() => this.cache_.GetField<EnumField<WorkupState>>(FieldId.WorkupState);

    /// <summary>
    /// Detailed-depth quantities need both a depth level and a position within it. Both are cast
    /// from int to uint before the lookup.
    /// </summary>
    public QuantityField GetBidDetailedDepthQuantityField(int depth, int detailedDepth) =>
      this.cache_.GetField<QuantityField>(FieldId.BidDetailedDepthQuantity, (uint)depth, (uint)detailedDepth);

    public QuantityField GetAskDetailedDepthQuantityField(int depth, int detailedDepth) =>
      this.cache_.GetField<QuantityField>(FieldId.AskDetailedDepthQuantity, (uint)depth, (uint)detailedDepth);

    /// <summary>
    /// From here on, every getter reads the Greeks cache directly, without checking IncludeGreeks
    /// or the greekUpdate flag.
    /// </summary>
    public EnumField<PutOrCall> GetOptionType() => this.greeksCache_.GetField<EnumField<PutOrCall>>(FieldId.OptionType);

    /// <summary>
    /// Formatted theoretical prices are StringField values. The numeric Greek values are
    /// DecimalField.
    /// </summary>
    public StringField GetFormattedTheoPriceField() => this.greeksCache_.GetField<StringField>(FieldId.FormattedTheoPrice);

    public DecimalField GetStrikeField() => this.greeksCache_.GetField<DecimalField>(FieldId.Strike);

    public DecimalField GetStdDevField() => this.greeksCache_.GetField<DecimalField>(FieldId.StdDev);

    /// <summary>
    /// The Autofit group reads the Autofit-prefixed ids, one getter per value, each typed as
    /// DecimalField except the formatted theo price.
    /// </summary>
    public DecimalField GetAutofitVolField() => this.greeksCache_.GetField<DecimalField>(FieldId.AutofitVol);

    public DecimalField GetAutofitTVField() => this.greeksCache_.GetField<DecimalField>(FieldId.AutofitTV);

    public DecimalField GetAutofitDeltaField() => this.greeksCache_.GetField<DecimalField>(FieldId.AutofitDelta);

    public DecimalField GetAutofitGammaField() => this.greeksCache_.GetField<DecimalField>(FieldId.AutofitGamma);

    public DecimalField GetAutofitVegaField() => this.greeksCache_.GetField<DecimalField>(FieldId.AutofitVega);

    public DecimalField GetAutofitThetaField() => this.greeksCache_.GetField<DecimalField>(FieldId.AutofitTheta);

    public DecimalField GetAutofitRhoField() => this.greeksCache_.GetField<DecimalField>(FieldId.AutofitRho);

    public DecimalField GetAutofitVommaField() => this.greeksCache_.GetField<DecimalField>(FieldId.AutofitVomma);

    public DecimalField GetAutofitVannaField() => this.greeksCache_.GetField<DecimalField>(FieldId.AutofitVanna);

    public DecimalField GetAutofitDeltaDecayField() => this.greeksCache_.GetField<DecimalField>(FieldId.AutofitDeltaDecay);

    public DecimalField GetAutofitOevField() => this.greeksCache_.GetField<DecimalField>(FieldId.AutofitOev);

    public DecimalField GetAutofitPctGammaField() => this.greeksCache_.GetField<DecimalField>(FieldId.AutofitPctGamma);

    public DecimalField GetAutofitColorField() => this.greeksCache_.GetField<DecimalField>(FieldId.AutofitColor);

    public DecimalField GetAutofitZommaField() => this.greeksCache_.GetField<DecimalField>(FieldId.AutofitZomma);

    public StringField GetAutofitFormattedTheoPriceField() => this.greeksCache_.GetField<StringField>(FieldId.AutofitFormattedTheoPrice);

    /// <summary>
    /// The User group mirrors the Autofit group, with the same set of values under User-prefixed
    /// ids.
    /// </summary>
    public DecimalField GetUserVolField() => this.greeksCache_.GetField<DecimalField>(FieldId.UserVol);

    public DecimalField GetUserTVField() => this.greeksCache_.GetField<DecimalField>(FieldId.UserTV);

    public DecimalField GetUserDeltaField() => this.greeksCache_.GetField<DecimalField>(FieldId.UserDelta);

    public DecimalField GetUserGammaField() => this.greeksCache_.GetField<DecimalField>(FieldId.UserGamma);

    public DecimalField GetUserVegaField() => this.greeksCache_.GetField<DecimalField>(FieldId.UserVega);

    public DecimalField GetUserThetaField() => this.greeksCache_.GetField<DecimalField>(FieldId.UserTheta);

    public DecimalField GetUserRhoField() => this.greeksCache_.GetField<DecimalField>(FieldId.UserRho);

    public DecimalField GetUserVommaField() => this.greeksCache_.GetField<DecimalField>(FieldId.UserVomma);

    public DecimalField GetUserVannaField() => this.greeksCache_.GetField<DecimalField>(FieldId.UserVanna);

    public DecimalField GetUserDeltaDecayField() => this.greeksCache_.GetField<DecimalField>(FieldId.UserDeltaDecay);

    public DecimalField GetUserOevField() => this.greeksCache_.GetField<DecimalField>(FieldId.UserOev);

    public DecimalField GetUserPctGammaField() => this.greeksCache_.GetField<DecimalField>(FieldId.UserPctGamma);

    public DecimalField GetUserColorField() => this.greeksCache_.GetField<DecimalField>(FieldId.UserColor);

    public DecimalField GetUserZommaField() => this.greeksCache_.GetField<DecimalField>(FieldId.UserZomma);

    public StringField GetUserFormattedTheoPriceField() => this.greeksCache_.GetField<StringField>(FieldId.UserFormattedTheoPrice);

    /// <summary>
    /// The BidImplied group repeats the same value set for BidImplied-prefixed ids.
    /// </summary>
    public DecimalField GetBidImpliedVolField() => this.greeksCache_.GetField<DecimalField>(FieldId.BidImpliedVol);

    public DecimalField GetBidImpliedTVField() => this.greeksCache_.GetField<DecimalField>(FieldId.BidImpliedTV);

    public DecimalField GetBidImpliedDeltaField() => this.greeksCache_.GetField<DecimalField>(FieldId.BidImpliedDelta);

    public DecimalField GetBidImpliedGammaField() => this.greeksCache_.GetField<DecimalField>(FieldId.BidImpliedGamma);

    public DecimalField GetBidImpliedVegaField() => this.greeksCache_.GetField<DecimalField>(FieldId.BidImpliedVega);

    public DecimalField GetBidImpliedThetaField() => this.greeksCache_.GetField<DecimalField>(FieldId.BidImpliedTheta);

    public DecimalField GetBidImpliedRhoField() => this.greeksCache_.GetField<DecimalField>(FieldId.BidImpliedRho);

    public DecimalField GetBidImpliedVommaField() => this.greeksCache_.GetField<DecimalField>(FieldId.BidImpliedVomma);

    public DecimalField GetBidImpliedVannaField() => this.greeksCache_.GetField<DecimalField>(FieldId.BidImpliedVanna);

    public DecimalField GetBidImpliedDeltaDecayField() => this.greeksCache_.GetField<DecimalField>(FieldId.BidImpliedDeltaDecay);

    public DecimalField GetBidImpliedOevField() => this.greeksCache_.GetField<DecimalField>(FieldId.BidImpliedOev);

    public DecimalField GetBidImpliedPctGammaField() => this.greeksCache_.GetField<DecimalField>(FieldId.BidImpliedPctGamma);

    public DecimalField GetBidImpliedColorField() => this.greeksCache_.GetField<DecimalField>(FieldId.BidImpliedColor);

    public DecimalField GetBidImpliedZommaField() => this.greeksCache_.GetField<DecimalField>(FieldId.BidImpliedZomma);

    public StringField GetBidImpliedFormattedTheoPriceField() => this.greeksCache_.GetField<StringField>(FieldId.BidImpliedFormattedTheoPrice);

    /// <summary>
    /// The AskImplied group repeats the same value set for AskImplied-prefixed ids.
    /// </summary>
    public DecimalField GetAskImpliedVolField() => this.greeksCache_.GetField<DecimalField>(FieldId.AskImpliedVol);

    public DecimalField GetAskImpliedTVField() => this.greeksCache_.GetField<DecimalField>(FieldId.AskImpliedTV);

    public DecimalField GetAskImpliedDeltaField() => this.greeksCache_.GetField<DecimalField>(FieldId.AskImpliedDelta);

    public DecimalField GetAskImpliedGammaField() => this.greeksCache_.GetField<DecimalField>(FieldId.AskImpliedGamma);

    public DecimalField GetAskImpliedVegaField() => this.greeksCache_.GetField<DecimalField>(FieldId.AskImpliedVega);

    public DecimalField GetAskImpliedThetaField() => this.greeksCache_.GetField<DecimalField>(FieldId.AskImpliedTheta);

    public DecimalField GetAskImpliedRhoField() => this.greeksCache_.GetField<DecimalField>(FieldId.AskImpliedRho);

    public DecimalField GetAskImpliedVommaField() => this.greeksCache_.GetField<DecimalField>(FieldId.AskImpliedVomma);

    public DecimalField GetAskImpliedVannaField() => this.greeksCache_.GetField<DecimalField>(FieldId.AskImpliedVanna);

    public DecimalField GetAskImpliedDeltaDecayField() => this.greeksCache_.GetField<DecimalField>(FieldId.AskImpliedDeltaDecay);

    public DecimalField GetAskImpliedOevField() => this.greeksCache_.GetField<DecimalField>(FieldId.AskImpliedOev);

    public DecimalField GetAskImpliedPctGammaField() => this.greeksCache_.GetField<DecimalField>(FieldId.AskImpliedPctGamma);

    public DecimalField GetAskImpliedColorField() => this.greeksCache_.GetField<DecimalField>(FieldId.AskImpliedColor);

    public DecimalField GetAskImpliedZommaField() => this.greeksCache_.GetField<DecimalField>(FieldId.AskImpliedZomma);

    public StringField GetAskImpliedFormattedTheoPriceField() => this.greeksCache_.GetField<StringField>(FieldId.AskImpliedFormattedTheoPrice);

    /// <summary>
    /// The MidImplied group repeats the same value set for MidImplied-prefixed ids.
    /// </summary>
    public DecimalField GetMidImpliedVolField() => this.greeksCache_.GetField<DecimalField>(FieldId.MidImpliedVol);

    public DecimalField GetMidImpliedTVField() => this.greeksCache_.GetField<DecimalField>(FieldId.MidImpliedTV);

    public DecimalField GetMidImpliedDeltaField() => this.greeksCache_.GetField<DecimalField>(FieldId.MidImpliedDelta);

    public DecimalField GetMidImpliedGammaField() => this.greeksCache_.GetField<DecimalField>(FieldId.MidImpliedGamma);

    public DecimalField GetMidImpliedVegaField() => this.greeksCache_.GetField<DecimalField>(FieldId.MidImpliedVega);

    public DecimalField GetMidImpliedThetaField() => this.greeksCache_.GetField<DecimalField>(FieldId.MidImpliedTheta);

    public DecimalField GetMidImpliedRhoField() => this.greeksCache_.GetField<DecimalField>(FieldId.MidImpliedRho);

    public DecimalField GetMidImpliedVommaField() => this.greeksCache_.GetField<DecimalField>(FieldId.MidImpliedVomma);

    public DecimalField GetMidImpliedVannaField() => this.greeksCache_.GetField<DecimalField>(FieldId.MidImpliedVanna);

    public DecimalField GetMidImpliedDeltaDecayField() => this.greeksCache_.GetField<DecimalField>(FieldId.MidImpliedDeltaDecay);

    public DecimalField GetMidImpliedOevField() => this.greeksCache_.GetField<DecimalField>(FieldId.MidImpliedOev);

    public DecimalField GetMidImpliedPctGammaField() => this.greeksCache_.GetField<DecimalField>(FieldId.MidImpliedPctGamma);

    public DecimalField GetMidImpliedColorField() => this.greeksCache_.GetField<DecimalField>(FieldId.MidImpliedColor);

    public DecimalField GetMidImpliedZommaField() => this.greeksCache_.GetField<DecimalField>(FieldId.MidImpliedZomma);

    public StringField GetMidImpliedFormattedTheoPriceField() => this.greeksCache_.GetField<StringField>(FieldId.MidImpliedFormattedTheoPrice);

    /// <summary>
    /// The Settlement group repeats the same value set for Settlement-prefixed ids, also read from
    /// the Greeks cache, unlike GetSettlementPriceField, which reads the market cache.
    /// </summary>
    public DecimalField GetSettlementVolField() => this.greeksCache_.GetField<DecimalField>(FieldId.SettlementVol);

    public DecimalField GetSettlementTVField() => this.greeksCache_.GetField<DecimalField>(FieldId.SettlementTV);

    public DecimalField GetSettlementDeltaField() => this.greeksCache_.GetField<DecimalField>(FieldId.SettlementDelta);

    public DecimalField GetSettlementGammaField() => this.greeksCache_.GetField<DecimalField>(FieldId.SettlementGamma);

    public DecimalField GetSettlementVegaField() => this.greeksCache_.GetField<DecimalField>(FieldId.SettlementVega);

    public DecimalField GetSettlementThetaField() => this.greeksCache_.GetField<DecimalField>(FieldId.SettlementTheta);

    public DecimalField GetSettlementRhoField() => this.greeksCache_.GetField<DecimalField>(FieldId.SettlementRho);

    public DecimalField GetSettlementVommaField() => this.greeksCache_.GetField<DecimalField>(FieldId.SettlementVomma);

    public DecimalField GetSettlementVannaField() => this.greeksCache_.GetField<DecimalField>(FieldId.SettlementVanna);

    public DecimalField GetSettlementDeltaDecayField() => this.greeksCache_.GetField<DecimalField>(FieldId.SettlementDeltaDecay);

    public DecimalField GetSettlementOevField() => this.greeksCache_.GetField<DecimalField>(FieldId.SettlementOev);

    public DecimalField GetSettlementPctGammaField() => this.greeksCache_.GetField<DecimalField>(FieldId.SettlementPctGamma);

    public DecimalField GetSettlementColorField() => this.greeksCache_.GetField<DecimalField>(FieldId.SettlementColor);

    public DecimalField GetSettlementZommaField() => this.greeksCache_.GetField<DecimalField>(FieldId.SettlementZomma);

    /// <summary>
    /// The last Settlement getter returns the formatted string field, like the formatted theo price
    /// getters in the other groups.
    /// </summary>
    public StringField GetSettlementFormattedTheoPriceField() => this.greeksCache_.GetField<StringField>(FieldId.SettlementFormattedTheoPrice);
  }
}
