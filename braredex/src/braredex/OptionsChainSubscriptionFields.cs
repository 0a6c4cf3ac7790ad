/*
 * Answers field queries about one options-chain update from two per-instrument caches keyed by
 * instrument id: one holds market data and one holds greek data. It also carries the ids of the
 * instruments that changed, the field ids that are valid, and the kind of update. Every getter
 * looks the instrument up in one cache. If the instrument is there, the getter asks that cache
 * entry for the field; if not, it returns an empty, zero or null fallback instead of throwing.
 * GetField picks the cache by field id, while GetChangedFieldIds picks it by the update's data
 * type. The dictionaries and arrays passed to the constructor are stored as given, with no copy.
 */
using System.Collections.Generic;
using braredex.internals;

namespace braredex
{
    /// <summary>
    /// Read-only access object. Typed getters are split into a market-data group and a greek group,
    /// and each getter in a group always reads the same cache.
    /// </summary>
    public class OptionsChainSubscriptionFields
    {
        private readonly OptionsChainSubscription subscription_;
        /// <summary>
        /// Market data per instrument id. This cache is read by GetField for non-greek ids, by
        /// GetChangedFieldIds for any non-greek update, by the precision and Instrument methods,
        /// and by the market-data getters.
        /// </summary>
        private readonly IDictionary<ulong, InstrumentMarketDataCache> marketDataCache_;
        /// <summary>
        /// Greek data per instrument id. This cache is read by GetField for greek ids, by
        /// GetChangedFieldIds for GreekData updates, by GetOptionType, and by every getter in the
        /// greek region.
        /// </summary>
        private readonly IDictionary<ulong, InstrumentGreekDataCache> greeksCache_;
        /// <summary>
        /// GetChangedInstrumentIds hands back this same array, so a caller's writes to it show
        /// through here.
        /// </summary>
        private readonly ulong[] changedInstruments_;
        /// <summary>
        /// Only GetChangedFieldIds reads this value. It chooses the greek cache for GreekData and
        /// the market-data cache for every other value, including the NotSet default.
        /// </summary>
        private readonly UpdateDataType dataType_;
        /// <summary>
        /// Not readonly and protected, so a subclass can swap the array. GetFieldIds returns
        /// whatever array is held at the time of the call.
        /// </summary>
        protected FieldId[] validFieldIds_;

        /// <summary>
        /// Internal, so only library code builds these objects. Nothing is checked here: a null
        /// dictionary is stored as is, and TryGetValue on it would throw NullReferenceException at
        /// the first lookup that uses it. The parameter named dateType fills dataType_, and leaving
        /// it out gives NotSet, which makes GetChangedFieldIds use the market-data cache.
        /// </summary>
        internal OptionsChainSubscriptionFields(
            IDictionary<ulong, InstrumentMarketDataCache> fieldCache,
            IDictionary<ulong, InstrumentGreekDataCache> greeksCache, 
            ulong[] changedInstruments,
            FieldId[] validFieldIds,
            OptionsChainSubscription subscription,
            UpdateDataType dateType = UpdateDataType.NotSet)
        {
            // Plain reference assignments, so later changes the owner makes to these dictionaries
            // are visible through this object.
            marketDataCache_ = fieldCache;
            this.greeksCache_ = greeksCache;
            changedInstruments_ = changedInstruments;
            subscription_ = subscription;
            dataType_ = dateType;
            validFieldIds_ = validFieldIds;
        }

        // Exposed Accessors 
        public ulong[] GetChangedInstrumentIds()
        {
            // Returns the array given to the constructor, not a copy. A null passed in comes back
            // as null.
            return changedInstruments_;
        }

        /// <summary>
        /// Exposes the stored update kind. Callers can read it to know whether GetChangedFieldIds
        /// will report greek or market-data changes.
        /// </summary>
        public UpdateDataType UpdateDataType { get { return dataType_; } }

        public FieldId[] GetFieldIds()
        {
            // Returns the stored array reference unchanged, including a null one.
            return validFieldIds_;
        }

        #region Generic Field Getter
        /// <summary>
        /// Retrieve a specific field with field id and the instrument id.
        /// </summary>
        /// <param name="key">Field Id</param>
        /// <param name="instrumentId">Instrument Id</param>
        /// <returns>the field for this combination</returns>
        public Field this[FieldId key, ulong instrumentId]
        {
            // Delegates to GetField, so the indexer and the method pick the cache the same way and
            // fall back to the same placeholder.
            get
            {
                return GetField(key, instrumentId);
            }
        }

        /// <summary>
        /// Retrieve a specific field with field id and the instrument id.
        /// </summary>
        /// <param name="fieldId">Field Id</param>
        /// <param name="instrumentId">Instrument Id</param>
        /// <returns>the field for this combination</returns>
        public Field GetField(FieldId fieldId, ulong instrumentId)
        {
            // Routing is by field id, not by update type. A greek id is looked up only in
            // greeksCache_, and a non-greek id only in marketDataCache_. For example, a greek id
            // asked for an instrument present only in the market-data cache falls through to the
            // placeholder, because the other cache is never tried.
            if (NetApiUtils.IsGreekFieldId(fieldId))
            {
                InstrumentGreekDataCache greekData;

                // TryGetValue avoids a KeyNotFoundException for unknown instruments and fills
                // greekData only on success.
                if (greeksCache_.TryGetValue(instrumentId, out greekData))
                {
                    return greekData.GetField(fieldId);
                }
            }
            else
            {
                InstrumentMarketDataCache marketData;

                // Same lookup pattern as the greek branch, against the market-data dictionary.
                if (marketDataCache_.TryGetValue(instrumentId, out marketData))
                {
                    return marketData.GetField(fieldId);
                }
            }

            // Fallback when the instrument is missing from the chosen cache. A new
            // TypedField<object> is built on each call with a null value and zeros, but it keeps
            // the requested field id so the caller can still see which field was asked for.
            return new TypedField<object>(null, 0, fieldId, 0, null);
        }

        public FieldId[] GetChangedFieldIds(ulong instrumentId)
        {
            // The cache is chosen by the update's data type, unlike GetField. On a GreekData
            // update, asking about an instrument that only has market data gives the empty array,
            // even if market fields changed.
            if(dataType_ == UpdateDataType.GreekData)
            {
                InstrumentGreekDataCache greekData;
                if (greeksCache_.TryGetValue(instrumentId, out greekData))
                {
                    // Whatever the greek cache entry reports as changed is passed through
                    // unchanged.
                    return greekData.GetChangedFieldIds();
                }
            }
            else
            {
                InstrumentMarketDataCache marketData;
                if (marketDataCache_.TryGetValue(instrumentId, out marketData))
                {
                    // Returns the market-data entry's own list of changed field ids.
                    return marketData.GetChangedFieldIds();
                }
            }

            // A fresh empty array, never null, so callers can loop over the result without a null
            // check. The same result comes back whether the instrument is unknown or simply has no
            // entry in the chosen cache.
            return new FieldId[] { };
        }

        /// <summary>
        /// Reads the entry's Precision and casts it to int. A missing instrument gives 0, which the
        /// caller cannot tell apart from a real precision of 0.
        /// </summary>
        public int ClosePriceDecimals(ulong instrumentId)
        {
            InstrumentMarketDataCache marketData;
            if (marketDataCache_.TryGetValue(instrumentId, out marketData))
            {
                return (int)marketData.Precision;
            }

            return 0;
        }

        /// <summary>
        /// Same result as ClosePriceDecimals: both read the same Precision value with the same
        /// fallback of 0.
        /// </summary>
        public int ClosePricePrecision(ulong instrumentId)
        {
            InstrumentMarketDataCache marketData;
            if (marketDataCache_.TryGetValue(instrumentId, out marketData))
            {
                return (int)marketData.Precision;
            }

            return 0;
        }

        /// <summary>
        /// Returns the instrument object stored in the market-data entry, or null when the id is
        /// not in that cache. Callers must check for null.
        /// </summary>
        public Instrument Instrument(ulong instrumentId)
        {
            InstrumentMarketDataCache marketData;
            if (marketDataCache_.TryGetValue(instrumentId, out marketData))
            {
                return marketData.Instrument;
            }

            return null;
        }

        /// <summary>
        /// Returns the same Precision value as the close-price methods, cast to int, with 0 when
        /// the instrument is missing.
        /// </summary>
        public int SettlementPriceDetails(ulong instrumentId)
        {
            InstrumentMarketDataCache marketData;
            if (marketDataCache_.TryGetValue(instrumentId, out marketData))
            {
                return (int)marketData.Precision;
            }

            return 0;
        }

        /// <summary>
        /// Same lookup and fallback as SettlementPriceDetails, so the two always agree for a given
        /// instrument id.
        /// </summary>
        public int SettlementPricePrecision(ulong instrumentId)
        {
            InstrumentMarketDataCache marketData;
            if (marketDataCache_.TryGetValue(instrumentId, out marketData))
            {
                return (int)marketData.Precision;
            }

            return 0;
        }

        #endregion

        #region Non Greek Data

        /// <summary>
        /// Every getter in this region follows one pattern: look the id up in marketDataCache_,
        /// then call the entry's generic GetField with a fixed field id and the matching wrapper
        /// type. When the id is missing, the getter returns the wrapper type's shared Empty value
        /// rather than null. For example, a quantity asked for an unknown instrument returns
        /// QuantityField.Empty.
        /// </summary>
        public QuantityField GetAskMarketQuantityField(ulong instrumentId)
        {
            InstrumentMarketDataCache marketData;
            if (marketDataCache_.TryGetValue(instrumentId, out marketData))
            {
                return marketData.GetField<QuantityField>(FieldId.AskMarketQuantity);
            }

            return QuantityField.Empty;
        }

        /// <summary>
        /// Order-id style values come back as UInt64Field, with UInt64Field.Empty when the
        /// instrument has no market-data entry.
        /// </summary>
        public UInt64Field GetBestAskIdField(ulong instrumentId)
        {
            InstrumentMarketDataCache marketData;
            if (marketDataCache_.TryGetValue(instrumentId, out marketData))
            {
                return marketData.GetField<UInt64Field>(FieldId.BestAskId);
            }

            return UInt64Field.Empty;
        }

        /// <summary>
        /// Price fields use PriceField, with PriceField.Empty as the fallback for an unknown
        /// instrument.
        /// </summary>
        public PriceField GetBestAskPriceField(ulong instrumentId)
        {
            InstrumentMarketDataCache marketData;
            if (marketDataCache_.TryGetValue(instrumentId, out marketData))
            {
                return marketData.GetField<PriceField>(FieldId.BestAskPrice);
            }

            return PriceField.Empty;
        }

        public QuantityField GetBestAskQuantityField(ulong instrumentId)
        {
            InstrumentMarketDataCache marketData;
            if (marketDataCache_.TryGetValue(instrumentId, out marketData))
            {
                return marketData.GetField<QuantityField>(FieldId.BestAskQuantity);
            }

            return QuantityField.Empty;
        }

        public UInt64Field GetBestBidIdField(ulong instrumentId)
        {
            InstrumentMarketDataCache marketData;
            if (marketDataCache_.TryGetValue(instrumentId, out marketData))
            {
                return marketData.GetField<UInt64Field>(FieldId.BestBidId);
            }

            return UInt64Field.Empty;
        }

        public PriceField GetBestBidPriceField(ulong instrumentId)
        {
            InstrumentMarketDataCache marketData;
            if (marketDataCache_.TryGetValue(instrumentId, out marketData))
            {
                return marketData.GetField<PriceField>(FieldId.BestBidPrice);
            }

            return PriceField.Empty;
        }

        public QuantityField GetBestBidQuantityField(ulong instrumentId)
        {
            InstrumentMarketDataCache marketData;
            if (marketDataCache_.TryGetValue(instrumentId, out marketData))
            {
                return marketData.GetField<QuantityField>(FieldId.BestBidQuantity);
            }

            return QuantityField.Empty;
        }

        public QuantityField GetBidMarketQuantityField(ulong instrumentId)
        {
            InstrumentMarketDataCache marketData;
            if (marketDataCache_.TryGetValue(instrumentId, out marketData))
            {
                return marketData.GetField<QuantityField>(FieldId.BidMarketQuantity);
            }

            return QuantityField.Empty;
        }

        /// <summary>
        /// The close price comes from the same cache entry whose Precision ClosePriceDecimals and
        /// ClosePricePrecision report, so both always describe the same instrument state.
        /// </summary>
        public PriceField GetClosePriceField(ulong instrumentId)
        {
            InstrumentMarketDataCache marketData;
            if (marketDataCache_.TryGetValue(instrumentId, out marketData))
            {
                return marketData.GetField<PriceField>(FieldId.ClosePrice);
            }

            return PriceField.Empty;
        }

        public UInt64Field GetCurrentSessionIdField(ulong instrumentId)
        {
            InstrumentMarketDataCache marketData;
            if (marketDataCache_.TryGetValue(instrumentId, out marketData))
            {
                return marketData.GetField<UInt64Field>(FieldId.CurrentSessionId);
            }

            return UInt64Field.Empty;
        }

        /// <summary>
        /// Count fields are UInt64Field values from the market-data cache, with UInt64Field.Empty
        /// as the fallback for a missing instrument.
        /// </summary>
        public UInt64Field GetDirectAskCountField(ulong instrumentId)
        {
            InstrumentMarketDataCache marketData;
            if (marketDataCache_.TryGetValue(instrumentId, out marketData))
            {
                return marketData.GetField<UInt64Field>(FieldId.DirectAskCount);
            }

            return UInt64Field.Empty;
        }

        public PriceField GetDirectAskPriceField(ulong instrumentId)
        {
            InstrumentMarketDataCache marketData;
            if (marketDataCache_.TryGetValue(instrumentId, out marketData))
            {
                return marketData.GetField<PriceField>(FieldId.DirectAskPrice);
            }

            return PriceField.Empty;
        }

        public QuantityField GetDirectAskQuantityField(ulong instrumentId)
        {
            InstrumentMarketDataCache marketData;
            if (marketDataCache_.TryGetValue(instrumentId, out marketData))
            {
                return marketData.GetField<QuantityField>(FieldId.DirectAskQuantity);
            }

            return QuantityField.Empty;
        }

        public UInt64Field GetDirectBidCountField(ulong instrumentId)
        {
            InstrumentMarketDataCache marketData;
            if (marketDataCache_.TryGetValue(instrumentId, out marketData))
            {
                return marketData.GetField<UInt64Field>(FieldId.DirectBidCount);
            }

            return UInt64Field.Empty;
        }

        public PriceField GetDirectBidPriceField(ulong instrumentId)
        {
            InstrumentMarketDataCache marketData;
            if (marketDataCache_.TryGetValue(instrumentId, out marketData))
            {
                return marketData.GetField<PriceField>(FieldId.DirectBidPrice);
            }

            return PriceField.Empty;
        }

        public QuantityField GetDirectBidQuantityField(ulong instrumentId)
        {
            InstrumentMarketDataCache marketData;
            if (marketDataCache_.TryGetValue(instrumentId, out marketData))
            {
                return marketData.GetField<QuantityField>(FieldId.DirectBidQuantity);
            }

            return QuantityField.Empty;
        }

        public PriceField GetHighPriceField(ulong instrumentId)
        {
            InstrumentMarketDataCache marketData;
            if (marketDataCache_.TryGetValue(instrumentId, out marketData))
            {
                return marketData.GetField<PriceField>(FieldId.HighPrice);
            }

            return PriceField.Empty;
        }

        public PriceField GetImpliedAskPriceField(ulong instrumentId)
        {
            InstrumentMarketDataCache marketData;
            if (marketDataCache_.TryGetValue(instrumentId, out marketData))
            {
                return marketData.GetField<PriceField>(FieldId.ImpliedAskPrice);
            }

            return PriceField.Empty;
        }

        public QuantityField GetImpliedAskQuantityField(ulong instrumentId)
        {
            InstrumentMarketDataCache marketData;
            if (marketDataCache_.TryGetValue(instrumentId, out marketData))
            {
                return marketData.GetField<QuantityField>(FieldId.ImpliedAskQuantity);
            }

            return QuantityField.Empty;
        }

        public PriceField GetImpliedBidPriceField(ulong instrumentId)
        {
            InstrumentMarketDataCache marketData;
            if (marketDataCache_.TryGetValue(instrumentId, out marketData))
            {
                return marketData.GetField<PriceField>(FieldId.ImpliedBidPrice);
            }

            return PriceField.Empty;
        }

        public QuantityField GetImpliedBidQuantityField(ulong instrumentId)
        {
            InstrumentMarketDataCache marketData;
            if (marketDataCache_.TryGetValue(instrumentId, out marketData))
            {
                return marketData.GetField<QuantityField>(FieldId.ImpliedBidQuantity);
            }

            return QuantityField.Empty;
        }

        public PriceField GetIndicativeAskPriceField(ulong instrumentId)
        {
            InstrumentMarketDataCache marketData;
            if (marketDataCache_.TryGetValue(instrumentId, out marketData))
            {
                return marketData.GetField<PriceField>(FieldId.IndicativeAskPrice);
            }

            return PriceField.Empty;
        }

        public PriceField GetIndicativeBidPriceField(ulong instrumentId)
        {
            InstrumentMarketDataCache marketData;
            if (marketDataCache_.TryGetValue(instrumentId, out marketData))
            {
                return marketData.GetField<PriceField>(FieldId.IndicativeBidPrice);
            }

            return PriceField.Empty;
        }

        public QuantityField GetIndicativeQuantityField(ulong instrumentId)
        {
            InstrumentMarketDataCache marketData;
            if (marketDataCache_.TryGetValue(instrumentId, out marketData))
            {
                return marketData.GetField<QuantityField>(FieldId.IndicativeQuantity);
            }

            return QuantityField.Empty;
        }

        public PriceField GetIndicativePriceField(ulong instrumentId)
        {
            InstrumentMarketDataCache marketData;
            if (marketDataCache_.TryGetValue(instrumentId, out marketData))
            {
                return marketData.GetField<PriceField>(FieldId.IndicativePrice);
            }

            return PriceField.Empty;
        }

        public PriceField GetIndicativeSettlPrcField(ulong instrumentId)
        {
            InstrumentMarketDataCache marketData;
            if (marketDataCache_.TryGetValue(instrumentId, out marketData))
            {
                return marketData.GetField<PriceField>(FieldId.IndicativeSettlPrc);
            }

            return PriceField.Empty;
        }

        public PriceField GetLastTradedPriceField(ulong instrumentId)
        {
            InstrumentMarketDataCache marketData;
            if (marketDataCache_.TryGetValue(instrumentId, out marketData))
            {
                return marketData.GetField<PriceField>(FieldId.LastTradedPrice);
            }

            return PriceField.Empty;
        }

        public QuantityField GetLastTradedQuantityField(ulong instrumentId)
        {
            InstrumentMarketDataCache marketData;
            if (marketDataCache_.TryGetValue(instrumentId, out marketData))
            {
                return marketData.GetField<QuantityField>(FieldId.LastTradedQuantity);
            }

            return QuantityField.Empty;
        }

        public PriceField GetLowPriceField(ulong instrumentId)
        {
            InstrumentMarketDataCache marketData;
            if (marketDataCache_.TryGetValue(instrumentId, out marketData))
            {
                return marketData.GetField<PriceField>(FieldId.LowPrice);
            }

            return PriceField.Empty;
        }

        /// <summary>
        /// Enum-valued fields are read as EnumField of the enum type named in the signature. A
        /// missing instrument gives that closed generic type's Empty.
        /// </summary>
        public EnumField<MarketSide> GetMarketSideField(ulong instrumentId)
        {
            InstrumentMarketDataCache marketData;
            if (marketDataCache_.TryGetValue(instrumentId, out marketData))
            {
                return marketData.GetField<EnumField<MarketSide>>(FieldId.MarketSide);
            }

            return EnumField<MarketSide>.Empty;
        }

        public UInt64Field GetMergedAskCountField(ulong instrumentId)
        {
            InstrumentMarketDataCache marketData;
            if (marketDataCache_.TryGetValue(instrumentId, out marketData))
            {
                return marketData.GetField<UInt64Field>(FieldId.MergedAskCount);
            }

            return UInt64Field.Empty;
        }

        public UInt64Field GetMergedBidCountField(ulong instrumentId)
        {
            InstrumentMarketDataCache marketData;
            if (marketDataCache_.TryGetValue(instrumentId, out marketData))
            {
                return marketData.GetField<UInt64Field>(FieldId.MergedBidCount);
            }

            return UInt64Field.Empty;
        }
        
        public PriceField GetOpenPriceField(ulong instrumentId)
        {
            InstrumentMarketDataCache marketData;
            if (marketDataCache_.TryGetValue(instrumentId, out marketData))
            {
                return marketData.GetField<PriceField>(FieldId.OpenPrice);
            }

            return PriceField.Empty;
        }

        public PriceField GetOtcTradePriceField(ulong instrumentId)
        {
            InstrumentMarketDataCache marketData;
            if (marketDataCache_.TryGetValue(instrumentId, out marketData))
            {
                return marketData.GetField<PriceField>(FieldId.OtcTradePrice);
            }

            return PriceField.Empty;
        }

        public QuantityField GetOtcTradeQuantityField(ulong instrumentId)
        {
            InstrumentMarketDataCache marketData;
            if (marketDataCache_.TryGetValue(instrumentId, out marketData))
            {
                return marketData.GetField<QuantityField>(FieldId.OtcTradeQuantity);
            }

            return QuantityField.Empty;
        }

        /// <summary>
        /// Reads the FieldId.SeriesStatus entry but returns it typed as
        /// EnumField&lt;TradingStatus&gt;.
        /// </summary>
        public EnumField<TradingStatus> GetSeriesStatusField(ulong instrumentId)
        {
            InstrumentMarketDataCache marketData;
            if (marketDataCache_.TryGetValue(instrumentId, out marketData))
            {
                return marketData.GetField<EnumField<TradingStatus>>(FieldId.SeriesStatus);
            }

            return EnumField<TradingStatus>.Empty;
        }

        /// <summary>
        /// Reads the settlement price from the market-data cache. The settlement precision methods
        /// above report the same entry's Precision for this instrument.
        /// </summary>
        public PriceField GetSettlementPriceField(ulong instrumentId)
        {
            InstrumentMarketDataCache marketData;
            if (marketDataCache_.TryGetValue(instrumentId, out marketData))
            {
                return marketData.GetField<PriceField>(FieldId.SettlementPrice);
            }

            return PriceField.Empty;
        }

        public QuantityField GetTotalTradedQuantityField(ulong instrumentId)
        {
            InstrumentMarketDataCache marketData;
            if (marketDataCache_.TryGetValue(instrumentId, out marketData))
            {
                return marketData.GetField<QuantityField>(FieldId.TotalTradedQuantity);
            }

            return QuantityField.Empty;
        }

        public PriceField GetWorkupPriceField(ulong instrumentId)
        {
            InstrumentMarketDataCache marketData;
            if (marketDataCache_.TryGetValue(instrumentId, out marketData))
            {
                return marketData.GetField<PriceField>(FieldId.WorkupPrice);
            }

            return PriceField.Empty;
        }

        /// <summary>
        /// Another enum-typed market-data field, with EnumField&lt;WorkupState&gt;.Empty as the
        /// fallback.
        /// </summary>
        public EnumField<WorkupState> GetWorkupStateField(ulong instrumentId)
        {
            InstrumentMarketDataCache marketData;
            if (marketDataCache_.TryGetValue(instrumentId, out marketData))
            {
                return marketData.GetField<EnumField<WorkupState>>(FieldId.WorkupState);
            }

            return EnumField<WorkupState>.Empty;
        }

        /// <summary>
        /// Placed among the market-data getters, but this one reads greeksCache_. An instrument
        /// present only in the market-data cache therefore gets EnumField&lt;PutOrCall&gt;.Empty.
        /// </summary>
        public EnumField<PutOrCall> GetOptionType(ulong instrumentId)
        {
            InstrumentGreekDataCache greekData;
            if (greeksCache_.TryGetValue(instrumentId, out greekData))
            {
                return greekData.GetField<EnumField<PutOrCall>>(FieldId.OptionType);
            }

            return EnumField<PutOrCall>.Empty;
        }

        #endregion

        #region Greeks Data

        /// <summary>
        /// Every getter in this region looks the id up in greeksCache_ and never in the market-data
        /// cache, so an instrument with only market data always gets the Empty fallback here. This
        /// one returns a StringField, with StringField.Empty as the fallback.
        /// </summary>
        public StringField GetFormattedTheoPriceField(ulong instrumentId)
        {
            InstrumentGreekDataCache greekData;
            if (greeksCache_.TryGetValue(instrumentId, out greekData))
            {
                return greekData.GetField<StringField>(FieldId.FormattedTheoPrice);
            }

            return StringField.Empty;
        }
        /// <summary>
        /// Strike is read from greek data, not market data, as a DecimalField. It falls back to
        /// DecimalField.Empty.
        /// </summary>
        public DecimalField GetStrikeField(ulong instrumentId)
        {
            InstrumentGreekDataCache greekData;

            if (greeksCache_.TryGetValue(instrumentId, out greekData))
            {
                return greekData.GetField<DecimalField>(FieldId.Strike);
            }

            return DecimalField.Empty; 
        }


        /// <summary>
        /// Numeric greek values are returned as DecimalField. DecimalField.Empty is the shared
        /// result for an unknown instrument.
        /// </summary>
        public DecimalField GetStdDevField(ulong instrumentId)
        {
            InstrumentGreekDataCache greekData;
            if (greeksCache_.TryGetValue(instrumentId, out greekData))
            {
                return greekData.GetField<DecimalField>(FieldId.StdDev);
            }
            return DecimalField.Empty;
        }
        public DecimalField GetAutofitVolField(ulong instrumentId)
        {
            InstrumentGreekDataCache greekData;
            if (greeksCache_.TryGetValue(instrumentId, out greekData))
            {
                return greekData.GetField<DecimalField>(FieldId.AutofitVol);
            }
            return DecimalField.Empty;
        }
        /// <summary>
        /// The user-prefixed getters that follow all use the same greek lookup with DecimalField
        /// and the same Empty fallback. Only the field id differs.
        /// </summary>
        public DecimalField GetUserVolField(ulong instrumentId)
        {
            InstrumentGreekDataCache greekData;

            if (greeksCache_.TryGetValue(instrumentId, out greekData))
            {
                return greekData.GetField<DecimalField>(FieldId.UserVol);
            }

            return DecimalField.Empty;
        }

        public DecimalField GetUserTVField(ulong instrumentId)
        {
            InstrumentGreekDataCache greekData;
            if (greeksCache_.TryGetValue(instrumentId, out greekData))
            {
                return greekData.GetField<DecimalField>(FieldId.UserTV);
            }
            return DecimalField.Empty;
        }

        public DecimalField GetUserDeltaField(ulong instrumentId)
        {
            InstrumentGreekDataCache greekData;
            if (greeksCache_.TryGetValue(instrumentId, out greekData))
            {
                return greekData.GetField<DecimalField>(FieldId.UserDelta);
            }
            return DecimalField.Empty;
        }

        public DecimalField GetUserGammaField(ulong instrumentId)
        {
            InstrumentGreekDataCache greekData;
            if (greeksCache_.TryGetValue(instrumentId, out greekData))
            {
                return greekData.GetField<DecimalField>(FieldId.UserGamma);
            }
            return DecimalField.Empty;
        }

        public DecimalField GetUserVegaField(ulong instrumentId)
        {
            InstrumentGreekDataCache greekData;
            if (greeksCache_.TryGetValue(instrumentId, out greekData))
            {
                return greekData.GetField<DecimalField>(FieldId.UserVega);
            }
            return DecimalField.Empty;
        }

        public DecimalField GetUserThetaField(ulong instrumentId)
        {
            InstrumentGreekDataCache greekData;
            if (greeksCache_.TryGetValue(instrumentId, out greekData))
            {
                return greekData.GetField<DecimalField>(FieldId.UserTheta);
            }
            return DecimalField.Empty;
        }

        public DecimalField GetUserRhoField(ulong instrumentId)
        {
            InstrumentGreekDataCache greekData;
            if (greeksCache_.TryGetValue(instrumentId, out greekData))
            {
                return greekData.GetField<DecimalField>(FieldId.UserRho);
            }
            return DecimalField.Empty;
        }

        public DecimalField GetUserVommaField(ulong instrumentId)
        {
            InstrumentGreekDataCache greekData;
            if (greeksCache_.TryGetValue(instrumentId, out greekData))
            {
                return greekData.GetField<DecimalField>(FieldId.UserVomma);
            }
            return DecimalField.Empty;
        }

        public DecimalField GetUserVannaField(ulong instrumentId)
        {
            InstrumentGreekDataCache greekData;
            if (greeksCache_.TryGetValue(instrumentId, out greekData))
            {
                return greekData.GetField<DecimalField>(FieldId.UserVanna);
            }
            return DecimalField.Empty;
        }

        public DecimalField GetUserDeltaDecayField(ulong instrumentId)
        {
            InstrumentGreekDataCache greekData;
            if (greeksCache_.TryGetValue(instrumentId, out greekData))
            {
                return greekData.GetField<DecimalField>(FieldId.UserDeltaDecay);
            }
            return DecimalField.Empty;
        }

        public DecimalField GetUserOevField(ulong instrumentId)
        {
            InstrumentGreekDataCache greekData;
            if (greeksCache_.TryGetValue(instrumentId, out greekData))
            {
                return greekData.GetField<DecimalField>(FieldId.UserOev);
            }
            return DecimalField.Empty;
        }

        public DecimalField GetUserPctGammaField(ulong instrumentId)
        {
            InstrumentGreekDataCache greekData;
            if (greeksCache_.TryGetValue(instrumentId, out greekData))
            {
                return greekData.GetField<DecimalField>(FieldId.UserPctGamma);
            }
            return DecimalField.Empty;
        }

        public DecimalField GetUserColorField(ulong instrumentId)
        {
            InstrumentGreekDataCache greekData;
            if (greeksCache_.TryGetValue(instrumentId, out greekData))
            {
                return greekData.GetField<DecimalField>(FieldId.UserColor);
            }
            return DecimalField.Empty;
        }

        public DecimalField GetUserZommaField(ulong instrumentId)
        {
            InstrumentGreekDataCache greekData;
            if (greeksCache_.TryGetValue(instrumentId, out greekData))
            {
                return greekData.GetField<DecimalField>(FieldId.UserZomma);
            }
            return DecimalField.Empty;
        }

        /// <summary>
        /// Like GetFormattedTheoPriceField, this returns a StringField rather than a DecimalField,
        /// with StringField.Empty when the instrument has no greek entry.
        /// </summary>
        public StringField GetUserFormattedTheoPriceField(ulong instrumentId)
        {
            InstrumentGreekDataCache greekData;
            if (greeksCache_.TryGetValue(instrumentId, out greekData))
            {
                return greekData.GetField<StringField>(FieldId.UserFormattedTheoPrice);
            }
            return StringField.Empty;
        }

        /// <summary>
        /// Reads FieldId.MidImpliedVol from the greek cache as a DecimalField.
        /// </summary>
        public DecimalField GetMidImpliedVolField(ulong instrumentId)
        {
            InstrumentGreekDataCache greekData;
            if (greeksCache_.TryGetValue(instrumentId, out greekData))
            {
                return greekData.GetField<DecimalField>(FieldId.MidImpliedVol);
            }
            return DecimalField.Empty;
        }

        /// <summary>
        /// Settlement vol comes from the greek cache, whereas the settlement price comes from the
        /// market-data cache. The two can therefore be missing independently for the same
        /// instrument.
        /// </summary>
        public DecimalField GetSettlementVolField(ulong instrumentId)
        {
            InstrumentGreekDataCache greekData;
            if (greeksCache_.TryGetValue(instrumentId, out greekData))
            {
                return greekData.GetField<DecimalField>(FieldId.SettlementVol);
            }

            return DecimalField.Empty;
        }


        #endregion
    }
}
