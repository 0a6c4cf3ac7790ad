/*
 * Keeps one account's position in one instrument and derives its profit and loss from three
 * inputs: local fills, server position snapshots and deltas, and a live price stream. Position,
 * price and instrument fields are guarded by lock_. ApplyFill, SetPosition and ApplyModification
 * change them and set needsRecalc_, while OnFieldsUpdated picks a valuation price by the
 * configured calculation type and stores its own copy of it. The Position property runs
 * CalculatePnL lazily and packages the results. Changes are announced by handing the reused
 * updateData_ object to the position subscription manager; snapshots and deltas are announced only
 * after the first price update, unless no price stream is used.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using braredex.util;
using Google.ProtocolBuffers;

namespace braredex
{
    using subscription;

    /// <summary>
    /// Dispose releases the price subscription and the instrument and currency registrations that
    /// the constructor makes.
    /// </summary>
    internal class PositionCalculator : IDisposable
    {
        /// <summary>
        /// One open lot: a signed quantity (positive long, negative short) and its price. Because
        /// this is a struct, an element read from the list is a copy, so every change must be
        /// written back by index, as AddRealizedPLToOpen and CloseRealizedPnL do.
        /// </summary>
        private struct OpenPosData
        {
            decimal pos_;
            decimal price_;

            public OpenPosData(decimal pos, decimal price)
            {
                pos_ = pos;
                price_ = price;
            }

            public decimal Position
            {
                get { return pos_; }
                internal set { pos_ = value; }
            }

            public decimal Price
            {
                get { return price_; }
                internal set { price_ = value; }
            }
        };

        private static readonly CatLogger log = new CatLogger("PLCALC");

        /// <summary>
        /// Upper bound on openPositions_ entries; once the list is this long, AddRealizedPLToOpen
        /// merges new quantity into the last entry instead of appending.
        /// </summary>
        private const int MAX_OPEN_POS_DATA_BOUNDS = 250;

        /// <summary>
        /// Registrations kept so Dispose can unsubscribe them; each is set to null once
        /// unsubscribed.
        /// </summary>
        private ISubscriber<CurrencySubscriptionData> currencyNotifyHandler_;
        private ISubscriber<InstrumentSubscriptionData> instrumentNotifyHandler_;
        /// <summary>
        /// Created once and reused for every publication; its PositionModificationType is
        /// overwritten just before each HandleUpdate call.
        /// </summary>
        private readonly PositionSubscriptionData updateData_;
        private readonly Account account_;
        /// <summary>
        /// Null when the calculation type is None, since SubscribeToPrices then creates no
        /// subscription.
        /// </summary>
        private PriceSubscription ps_;
        /// <summary>
        /// False until the first price update is processed, or set to true at once when there is no
        /// price stream; while false, SetPosition and ApplyModification change state without
        /// publishing.
        /// </summary>
        private bool psAck_;
        /// <summary>
        /// Fixed at construction from the market id and product name; switches revenue and P&amp;L
        /// onto the rate-based unit price path.
        /// </summary>
        private readonly bool isInterestRateContract_;
        private readonly WorkerDispatcher dispatcher_;
        /// <summary>
        /// Guards all position, price and instrument fields. C# lock is reentrant, so helpers such
        /// as GetNetPosition can take it again while a caller already holds it.
        /// </summary>
        private object lock_ = new object();
        /// <summary>
        /// Snapshot of the last chosen valuation price, replaced only when its value or field id
        /// changes.
        /// </summary>
        private PriceField pnlField_;
        private Instrument instrument_;
        /// <summary>
        /// Set by every position change and consumed by the Position getter, which recalculates pl_
        /// only when it is true.
        /// </summary>
        private bool needsRecalc_;
        /// <summary>
        /// Net quantity is derived everywhere in this class as buys_ - sells_ + sodQty_; buys_ and
        /// sells_ are positive running totals.
        /// </summary>
        private decimal buys_;
        private decimal sells_;
        /// <summary>
        /// Running notional (quantity times price) for each side, used to re-derive the average
        /// prices after a fill.
        /// </summary>
        private decimal totalBuyPrice_;
        private decimal totalSellPrice_;
        /// <summary>
        /// Rate from the instrument currency to the primary currency; set at construction and
        /// refreshed by OnCurrencyUpdate.
        /// </summary>
        private decimal conversionRate_ = 1;
        /// <summary>
        /// Trading cash flow: sells add and buys subtract, using the rate-based unit price for
        /// interest-rate contracts. CalculatePnL adds the marked value of the net quantity to it.
        /// </summary>
        private decimal revenue_;
        private decimal pl_;
        /// <summary>
        /// realizedPL_ comes from the server. realizedPLDelta_ collects the amount realized by
        /// fills matched locally since then; SetPosition and ApplyModification reset it to zero
        /// when a new server figure arrives.
        /// </summary>
        private decimal realizedPL_;
        private decimal realizedPLDelta_;
        /// <summary>
        /// decimal.MinValue marks an average that is not yet known; while it holds,
        /// ApplyModification does not add to that side's total.
        /// </summary>
        private decimal averageBuyPrice_ = decimal.MinValue;
        private decimal averageSellPrice_ = decimal.MinValue;
        /// <summary>
        /// Start-of-day quantity and price. sodPrice_ feeds CalculatePnL only when sodPriceType_ is
        /// not None and the price is not decimal.MinValue.
        /// </summary>
        private decimal sodQty_;
        private decimal sodPrice_;
        private decimal openAveragePrice_ = decimal.MinValue;
        private SODPriceType sodPriceType_;
        /// <summary>
        /// Open lots in arrival order; closing fills consume them from the front, first in, first
        /// out.
        /// </summary>
        private IList<OpenPosData> openPositions_;

        /// <summary>
        /// int.MaxValue means no working-day count has arrived; CalculatePnL then gives an
        /// interest-rate contract with open quantity no value.
        /// </summary>
        private int workingDays_ = int.MaxValue;
        /// <summary>
        /// When known, this is used directly as the start-of-day unit price; decimal.MinValue makes
        /// CalculatePnL compute the unit price from sodPrice_.
        /// </summary>
        private decimal settlePriceUnit_ = decimal.MinValue;
        /// <summary>
        /// Divisor applied to quantities read from server messages in SetPosition and
        /// ApplyModification; ApplyFill adds fill quantities undivided.
        /// </summary>
        private long flowConversionFactor_ = 1;

        /// <summary>
        /// The fields the notification handlers use (instrument, rate, updateData_, openPositions_)
        /// are filled before the handlers are registered, and SubscribeToPrices runs last.
        /// </summary>
        internal PositionCalculator(Account account, Instrument instrument, WorkerDispatcher dispatcher)
        {
            account_ = account;
            instrument_ = instrument;
            flowConversionFactor_ = instrument.InstrumentDetails.FlowConversionFactorForPnL;

            // Only these market ids combined with these three product names mark an interest-rate
            // contract; every other instrument is valued as price times quantity.
            if (instrument.Key.MarketId == MarketId.BVMF || instrument.Key.MarketId == MarketId.BVMFDEV)
            {
                if (instrument.Key.ProductKey.Name == "DI1" || instrument.Key.ProductKey.Name == "OC1" || instrument.Key.ProductKey.Name == "DDI")
                {
                    isInterestRateContract_ = true;
                }
            }

            dispatcher_ = dispatcher;

            // The rate is read once here; later changes arrive through OnCurrencyUpdate.
            conversionRate_ = JALVOZO.PDSService.GetCurrencyRate(instrument_.InstrumentDetails.Currency, JALVOZO.Instance.Options.PrimaryCurrency);

            updateData_ = new PositionSubscriptionData(account_.Key, instrument_.Key);

            openPositions_ = new List<OpenPosData>();

            InstrumentSubscriptionData instrumentSubKey = new InstrumentSubscriptionData(instrument_.InstrumentDetails.Id);
            instrumentNotifyHandler_ = new ISubscriber<InstrumentSubscriptionData>(OnInstrumentUpdate, instrumentSubKey);
            SubscriptionManager<InstrumentSubscriptionData>.Instance.CreateSubscription(instrumentNotifyHandler_);

            CurrencySubscriptionData currencySubKey = new CurrencySubscriptionData((int)instrument.InstrumentDetails.Currency);
            currencyNotifyHandler_ = new ISubscriber<CurrencySubscriptionData>(OnCurrencyUpdate, currencySubKey);
            SubscriptionManager<CurrencySubscriptionData>.Instance.CreateSubscription(currencyNotifyHandler_);

            SubscribeToPrices();
        }

        /// <summary>
        /// Replaces the stored instrument every time, but publishes InstrumentUpdate only when
        /// maturity, point value, currency, tick size or tick value differ. The publish happens
        /// after the lock is released.
        /// </summary>
        internal virtual void OnInstrumentUpdate(InstrumentSubscriptionData update)
        {
            bool instrumentUpdated = false;
            lock (lock_)
            {
                var oldInstrument = instrument_;
                instrument_ = update.Instrument;
                if (oldInstrument.MaturityDate != instrument_.MaturityDate ||
                    oldInstrument.InstrumentDetails.PointValue != instrument_.InstrumentDetails.PointValue || 
                    oldInstrument.InstrumentDetails.Currency != instrument_.InstrumentDetails.Currency || 
                    oldInstrument.InstrumentDetails.TickSize != instrument_.InstrumentDetails.TickSize || 
                    oldInstrument.InstrumentDetails.TickValue != instrument_.InstrumentDetails.TickValue)
                {
                    instrumentUpdated = true;
                }
            }

            if (instrumentUpdated)
            {
                updateData_.PositionModificationType = PositionModificationType.InstrumentUpdate;
                SubscriptionManager<PositionSubscriptionData>.Instance.HandleUpdate(updateData_);
            }
        }

        /// <summary>
        /// The rate lookup runs outside the lock, between two short locked sections: the first
        /// reads the current currency and the second compares and stores the rate. CurrencyUpdate
        /// is published only when the rate actually changed.
        /// </summary>
        internal virtual void OnCurrencyUpdate(CurrencySubscriptionData update)
        {
            CurrencyCode instrCurrency = CurrencyCode.INVALID;
            lock (lock_)
            {
                instrCurrency = instrument_.InstrumentDetails.Currency;
            }

            decimal rate = JALVOZO.PDSService.GetCurrencyRate(instrCurrency, JALVOZO.Instance.Options.PrimaryCurrency);
            bool conversionRateUpdated = false;

            lock (lock_)
            {
                if (conversionRate_ != rate)
                {
                    conversionRate_ = rate;
                    conversionRateUpdated = true;
                }
            }

            if (conversionRateUpdated)
            {
                updateData_.PositionModificationType = PositionModificationType.CurrencyUpdate;
                SubscriptionManager<PositionSubscriptionData>.Instance.HandleUpdate(updateData_);
            }            
        }

        /// <summary>
        /// With calculation type None no prices are needed, so psAck_ is set at once and snapshots
        /// and deltas publish immediately.
        /// </summary>
        private void SubscribeToPrices()
        {
            if (JALVOZO.Instance.Options.ProfitLossCalculationType != ProfitLossCalculationType.None)
            {
                ps_ = new PriceSubscription(instrument_, dispatcher_);
                ps_.Settings = new PriceSubscriptionSettings(PriceSubscriptionType.InsideMarket, int.MaxValue);
                ps_.FieldsUpdated += new System.EventHandler<FieldsUpdatedEventArgs>(OnFieldsUpdated);
                ps_.Start();
            }
            else
            {
                psAck_ = true;
            }
        }

        /// <summary>
        /// Picks a settlement-type price. UseIndicativeSettleForPnL decides whether the indicative
        /// settle or the settlement price is tried first, and the other is the fallback. Returns
        /// null when neither is valid, so callers test for null rather than HasValidValue.
        /// </summary>
        private PriceField GetSettleWaterfall(PriceSubscriptionFields fields)
        {
            PriceField pnlField = null;
            PriceField bestPriceField = null;

            if (JALVOZO.Instance.Options.UseIndicativeSettleForPnL == true)
            {
                bestPriceField = fields.GetIndicativeSettlPrcField();
                if (bestPriceField.HasValidValue == true)
                {
                    pnlField = bestPriceField;
                }
                else
                {
                    bestPriceField = fields.GetSettlementPriceField();
                    if (bestPriceField.HasValidValue == true)
                    {
                        pnlField = bestPriceField;
                    }
                }
            }
            else
            {
                bestPriceField = fields.GetSettlementPriceField();
                if (bestPriceField.HasValidValue == true)
                {
                    pnlField = bestPriceField;
                }
                else
                {
                    bestPriceField = fields.GetIndicativeSettlPrcField();
                    if (bestPriceField.HasValidValue == true)
                    {
                        pnlField = bestPriceField;
                    }
                }
            }

            return pnlField;
        }

        /// <summary>
        /// Chooses one valuation price per update from ProfitLossCalculationType and leaves
        /// pnlField null when nothing suitable is valid. It then compares the choice with the
        /// stored snapshot; a null choice keeps the previous snapshot.
        /// </summary>
        private void OnFieldsUpdated(Object sender, FieldsUpdatedEventArgs e)
        {
            PriceField pnlField = null;
            PriceField bestPriceField = null;
            // The series status is read once and used only to decide whether an indicative price
            // is admissible.
            TradingStatus status = e.Fields.GetSeriesStatusField().Value;

            switch (JALVOZO.Instance.Options.ProfitLossCalculationType)
            {
                // Uses the last traded price. An indicative price is accepted only while the
                // series status is Preopen or Auction.
                case ProfitLossCalculationType.Last:
                {
                    bestPriceField = e.Fields.GetLastTradedPriceField();
                    if (bestPriceField.HasValidValue == true)
                    {
                        pnlField = bestPriceField;
                    }
                    else
                    {
                        bestPriceField = e.Fields.GetIndicativePriceField();
                        if (bestPriceField.HasValidValue == true)
                        {
                            if (status == TradingStatus.Preopen || status == TradingStatus.Auction)
                            {
                                pnlField = bestPriceField;
                            }
                        }
                    }
                }
                break;
                // The opening and closing types consult only their own field; if it is invalid,
                // the snapshot stays as it was.
                case ProfitLossCalculationType.OpeningPrice:
                {
                    bestPriceField = e.Fields.GetOpenPriceField();
                    if (bestPriceField.HasValidValue == true)
                    {
                        pnlField = bestPriceField;
                    }
                }
                break;
                case ProfitLossCalculationType.ClosingPrice:
                {
                    bestPriceField = e.Fields.GetClosePriceField();
                    if (bestPriceField.HasValidValue == true)
                    {
                        pnlField = bestPriceField;
                    }
                }
                break;
                // The settlement type uses only the waterfall and never consults market prices.
                case ProfitLossCalculationType.SettlementPrice:
                {
                    bestPriceField = GetSettleWaterfall(e.Fields);
                    if (bestPriceField != null)
                    {
                        pnlField = bestPriceField;
                    }
                }
                break;
                // A long position is marked at the bid and a short one at the ask. A flat position
                // picks no price, which leaves the snapshot unchanged.
                case ProfitLossCalculationType.DirectBidOrAskPrice:
                {
                    decimal netPosition = GetNetPosition();
                    if (netPosition > decimal.Zero)
                    {
                        bestPriceField = e.Fields.GetBestBidPriceField();
                        if (bestPriceField.HasValidValue == true)
                        {
                            pnlField = bestPriceField;
                        }
                    }
                    else if (netPosition < decimal.Zero)
                    {
                        bestPriceField = e.Fields.GetBestAskPriceField();
                        if (bestPriceField.HasValidValue == true)
                        {
                            pnlField = bestPriceField;
                        }
                    }
                }
                break;
                // Example: a bid of 99.5 and an ask of 100.5 give a synthetic field of 100. The
                // fallbacks, in order, are last traded, the settle waterfall, then close.
                case ProfitLossCalculationType.Midpoint:
                {
                    PriceField bestBid = e.Fields.GetBestBidPriceField();
                    PriceField bestAsk = e.Fields.GetBestAskPriceField();

                    if (bestBid.HasValidValue == true && bestAsk.HasValidValue == true)
                    {
                        // The synthetic field carries FieldId.WorkupPrice. Moving between it and a
                        // real field therefore counts as a change at the snapshot comparison even
                        // when the value is equal.
                        pnlField = new PriceField(instrument_, 0, FieldId.WorkupPrice);
                        pnlField.ApplyValue((bestBid.Value.Value + bestAsk.Value.Value) / 2);
                    }
                    else
                    {
                        bestPriceField = e.Fields.GetLastTradedPriceField();
                        if (bestPriceField.HasValidValue == true)
                        {
                            pnlField = bestPriceField;
                        }
                        else
                        {
                            bestPriceField = GetSettleWaterfall(e.Fields);
                            if (bestPriceField != null)
                            {
                                pnlField = bestPriceField;
                            }
                            else
                            {
                                bestPriceField = e.Fields.GetClosePriceField();
                                if (bestPriceField.HasValidValue == true)
                                {
                                    pnlField = bestPriceField;
                                }
                            }
                        }
                    }
                }
                break;
                // Keeps the last traded price inside the current market. Example: bid 99, ask 101
                // and last 103 fall outside the spread, so the midpoint 100 is used. With only a
                // bid, the larger of last and bid is taken; with only an ask, the smaller of last
                // and ask.
                default:
                {
                    PriceField bestBid = e.Fields.GetBestBidPriceField();
                    PriceField bestAsk = e.Fields.GetBestAskPriceField();
                    PriceField theo = e.Fields.GetLastTradedPriceField();

                    if (theo.HasValidValue == true && bestBid.HasValidValue == true && bestAsk.HasValidValue == true)
                    {
                        if (theo.Value >= bestBid.Value && theo.Value <= bestAsk.Value)
                        {
                            pnlField = theo;
                        }
                        else
                        {
                            pnlField = new PriceField(instrument_, 0, FieldId.WorkupPrice);
                            pnlField.ApplyValue((bestBid.Value.Value + bestAsk.Value.Value) / 2);
                        }
                    }
                    else if (theo.HasValidValue == true && bestBid.HasValidValue == true)
                    {
                        bestPriceField = e.Fields.GetLastTradedPriceField();
                        if (theo.Value >= bestBid.Value)
                        {
                            pnlField = theo;
                        }
                        else
                        {
                            pnlField = bestBid;
                        }
                    }
                    else if (theo.HasValidValue == true && bestAsk.HasValidValue == true)
                    {
                        bestPriceField = e.Fields.GetLastTradedPriceField();
                        if (theo.Value <= bestAsk.Value)
                        {
                            pnlField = theo;
                        }
                        else
                        {
                            pnlField = bestAsk;
                        }
                    }
                    else if (theo.HasValidValue == true)
                    {
                        pnlField = theo;
                    }
                    else
                    {
                        // No last traded price: use the indicative price during Preopen or
                        // Auction, otherwise the midpoint, otherwise a settle price clamped into
                        // the market, otherwise the close.
                        bestPriceField = e.Fields.GetIndicativePriceField();
                        if (bestPriceField.HasValidValue == true)
                        {
                            if (status == TradingStatus.Preopen || status == TradingStatus.Auction)
                            {
                                pnlField = bestPriceField;
                                // This break leaves the switch, since there is no enclosing loop,
                                // so the midpoint and settle steps below are skipped.
                                break;
                            }
                        }

                        if (bestBid.HasValidValue == true && bestAsk.HasValidValue == true)
                        {
                            pnlField = new PriceField(instrument_, 0, FieldId.WorkupPrice);
                            pnlField.ApplyValue((bestBid.Value.Value + bestAsk.Value.Value) / 2);
                        }
                        else
                        {
                            PriceField settle = GetSettleWaterfall(e.Fields);
                            if (settle != null)
                            {
                                // The settle price is clamped by whichever side is valid: an ask
                                // below settle or a bid above it replaces it. Example: settle 100
                                // with an ask of 98 gives 98.
                                if (bestAsk.HasValidValue == true && bestAsk.Value < settle.Value)
                                {
                                    pnlField = bestAsk;
                                }
                                else if (bestBid.HasValidValue == true && bestBid.Value > settle.Value)
                                {
                                    pnlField = bestBid;
                                }
                                else
                                {
                                    pnlField = settle;
                                }
                            }
                            else
                            {
                                bestPriceField = e.Fields.GetClosePriceField();
                                if (bestPriceField.HasValidValue == true)
                                {
                                    pnlField = bestPriceField;
                                }
                            }
                        }
                    }
                }
                break;
            }

            bool fullRecalcNeeded = false;

            if (pnlField != null)
            {
                lock (lock_)
                {
                    // A change in value or in field id both count. The price only affects pl_
                    // while a net quantity is open, so a flat position updates the snapshot
                    // without flagging a recalculation.
                    if (pnlField_ == null || pnlField.Value != pnlField_.Value || pnlField.FieldId != pnlField_.FieldId)
                    {
                        if (GetNetPosition() != decimal.Zero)
                        {
                            fullRecalcNeeded = true;
                            needsRecalc_ = true;
                        }

                        // A separate field object holding only the instrument, id and value is
                        // stored, rather than the event's own field.
                        pnlField_ = new PriceField(pnlField.Instrument, 0, pnlField.FieldId);
                        pnlField_.ApplyValue(pnlField.Value.Value);
                    }
                }
            }

            // The first processed update always publishes. It also sets psAck_, which lets
            // SetPosition and ApplyModification publish from then on.
            if (!psAck_ || fullRecalcNeeded)
            {
                psAck_ = true;
                updateData_.PositionModificationType = PositionModificationType.Update;
                SubscriptionManager<PositionSubscriptionData>.Instance.HandleUpdate(updateData_);
            }
        }

        /// <summary>
        /// Takes the lock itself, so it can be called with or without lock_ already held.
        /// </summary>
        private decimal GetNetPosition()
        {
            lock (lock_)
            {
                return buys_ - sells_ + sodQty_;
            }
        }

        /// <summary>
        /// Rebuilds openPositions_ from a server message. The list is cleared first, so a null
        /// array leaves it empty; entries without a position are dropped, and a missing price
        /// becomes zero.
        /// </summary>
        private void UpdateOpenPosData(braredex.messages.juno_up.OpenPosData[] openPosDataMsg)
        {
            openPositions_.Clear();

            if (openPosDataMsg != null)
            {
                foreach (braredex.messages.juno_up.OpenPosData opd in openPosDataMsg)
                {
                    if (opd.position != null)
                    {
                        openPositions_.Add(new OpenPosData(ServiceUtils.d(opd.position), ServiceUtils.d(opd.price, decimal.Zero)));
                    }
                }
            }
        }

        private void DumpOpenPos()
        {
            uint i = 0;
            log.Info("---DumpOpenPos---");
            foreach (OpenPosData opd in openPositions_)
            {
                log.Info(i + " " + opd.Position + " @ " + opd.Price);
                i++;
            }
        }

        /// <summary>
        /// Updates the weighted open average after a fill. prevPos is the net quantity before the
        /// fill, and the totals must already include the fill. Example: long 10 at 100, then buy 10
        /// at 110: netQty 20, delta 10, average (100*10 + 110*10)/20 = 105. Opening from zero or
        /// flipping sides resets the average to the fill price; going flat sets decimal.MinValue.
        /// </summary>
        private void CalculateAvgOpenPrice(decimal prevPos, decimal newPrice)
        {
            decimal netQty = buys_ - sells_ + sodQty_;
            decimal delta = netQty - prevPos;

            if (netQty == 0)
            {
                openAveragePrice_ = decimal.MinValue;
            }
            else if ((prevPos * netQty) > 0)
            {
                // Same sign but smaller magnitude means part was closed, so the average of what
                // remains is left unchanged; for example, going from 10 to 6 keeps 100.
                if (Math.Abs(prevPos) < Math.Abs(netQty))
                {
                    openAveragePrice_ = ((openAveragePrice_ * prevPos) + (delta * newPrice)) / netQty;
                }
            }
            else
            {
                openAveragePrice_ = newPrice;
            }
        }

        private void AddRealizedPLToOpen(decimal qty, decimal price)
        {
            //
            // Fold the last pos data into previous in the list if prices is same.  Also impose a max on 
            // the number of open_pos_data items.  Max is arbitrary, but to allow us to determine the order chain.
            //
            int i = openPositions_.Count;
            // Example below the cap: if the last entry is +5 at 100, adding +3 at 100 gives +8 at
            // 100, while adding +3 at 101 appends a new entry.
            if (i == 0)
            {
                openPositions_.Add(new OpenPosData(qty, price));
            }
            else if (i < MAX_OPEN_POS_DATA_BOUNDS)
            {
                OpenPosData opd = openPositions_[i - 1];
                if (opd.Price == price)
                {
                    opd.Position += qty;
                    openPositions_[i - 1] = opd;
                }
                else
                {
                    openPositions_.Add(new OpenPosData(qty, price));
                }
            }
            else
            {
                // At the cap, the last entry absorbs the quantity and its price becomes the plain
                // mean of the two prices, whatever the quantities: +5 at 100 plus +3 at 110 gives
                // +8 at 105.
                OpenPosData opd = openPositions_[i - 1];
                opd.Position += qty;
                opd.Price = (opd.Price + price) / 2;
                openPositions_[i - 1] = opd;
            }
        }

        /// <summary>
        /// Matches a fill against open lots from the front. Example: lots [+5 at 100], sell 8 at
        /// 110: qty 5, plDelta 110 - 100 = 10, and realizedPLDelta_ grows by 50. The lot reaches
        /// zero and is removed, leaving 3 with an empty list, so -3 at 110 is appended. For a buy
        /// closing a short, plDelta is lot price minus fill price.
        /// </summary>
        private void CloseRealizedPnL(Fill fill)
        {
            decimal fillQty = fill.Quantity.ToDecimal();
            BuySell fillBuySell = fill.BuySell;

            while (fillQty != decimal.Zero && openPositions_.Count > 0)
            {
                OpenPosData opd = openPositions_[0];
                decimal qty = Math.Min(Math.Abs(opd.Position), fillQty);
                decimal newPosQty = fillBuySell == BuySell.Buy ? qty : -qty;
                decimal plDelta = fillBuySell == BuySell.Buy ?
                                    (opd.Price - (decimal)fill.MatchPrice) : ((decimal)fill.MatchPrice - opd.Price);

                realizedPLDelta_ += qty * plDelta;
                opd.Position += newPosQty;
                fillQty -= qty;

                // A lot is removed only when fully closed; a partly closed lot is written back
                // because the struct is a copy.
                if (opd.Position == decimal.Zero)
                {
                    openPositions_.RemoveAt(0);
                }
                else
                {
                    openPositions_[0] = opd;
                }
            }

            if (fillQty > decimal.Zero)
            {
                //
                // Remainder opens a new position ...
                //
                decimal newPosQty = fillBuySell == BuySell.Buy ? fillQty : -fillQty;
                decimal price = (decimal)fill.MatchPrice;

                AddRealizedPLToOpen(newPosQty, price);
            }
        }

        /// <summary>
        /// Decides between opening and closing. A flat position, a buy on a long or a sell on a
        /// short appends a lot; any other fill reduces or flips the position through
        /// CloseRealizedPnL.
        /// </summary>
        private void CalculateRealizedPnLForFill(decimal prevPos, Fill fill)
        {
            bool isNewPos = prevPos == decimal.Zero;
            BuySell fillBuySell = fill.BuySell;
            bool isAddMore = prevPos > decimal.Zero && fillBuySell == BuySell.Buy;
            bool isReAddMore = prevPos < decimal.Zero && fillBuySell == BuySell.Sell;

            if (isNewPos || isAddMore || isReAddMore)
            {
                // Sells are stored as negative lot quantities.
                decimal qty = fillBuySell == BuySell.Buy ? fill.Quantity : -fill.Quantity;
                decimal price = (decimal)fill.MatchPrice;
                AddRealizedPLToOpen(qty, price);
            }
            else
            {
                CloseRealizedPnL(fill);
            }
        }

        /// <summary>
        /// Computes pl_ as revenue_ minus the start-of-day value plus the marked value of the net
        /// quantity. Example with no start-of-day data: buying 10 at 100 makes revenue_ -1000;
        /// marked at 105, dayProfit is 1050 and pl_ is 50. With a flat position dayProfit is 0, so
        /// pl_ is revenue_ minus the start-of-day value.
        /// </summary>
        private void CalculatePnL()
        {
            lock (lock_)
            {
                // A point value of decimal.MinValue means the instrument details are unknown; pl_
                // keeps its previous value.
                if (instrument_.InstrumentDetails.PointValue == decimal.MinValue)
                {
                    return;
                }

                decimal sodProfit = 0;
                decimal dayProfit = 0;

                if (sodPriceType_ != SODPriceType.None && sodPrice_ != decimal.MinValue)
                {
                    if (isInterestRateContract_)
                    {
                        decimal priceUnit = settlePriceUnit_;

                        // A unit price from the server takes precedence; otherwise it is derived
                        // from the start-of-day rate and the stored working-day count.
                        if (priceUnit == decimal.MinValue)
                            priceUnit = CalcPriceUnitfromIR(workingDays_, sodPrice_);

                        // The start-of-day quantity is valued at the negated unit price, the same
                        // way as the net quantity below.
                        sodProfit = sodQty_ * -priceUnit;
                    }
                    else
                    {
                        // The start-of-day value is price times quantity, the same form as
                        // dayProfit below, so the two cancel when the mark equals the start-of-day
                        // price.
                        sodProfit = sodPrice_*sodQty_;
                    }
                }

                decimal netQty = buys_ - sells_ + sodQty_;

                if (netQty != decimal.Zero)
                {
                    // Interest-rate contracts also need a working-day count other than the
                    // int.MaxValue default.
                    if (pnlField_ != null && pnlField_.HasValidValue && (!isInterestRateContract_ || workingDays_ != int.MaxValue))
                    {
                        if (isInterestRateContract_)
                        {
                            decimal priceUnit = CalcPriceUnitfromIR(workingDays_, (decimal)pnlField_.Value);
                            dayProfit = netQty * -priceUnit;
                        }
                        else
                        {
                            dayProfit = netQty * pnlField_.Value.Value;
                        }
                    }
                    else
                    {
                        // There is an open quantity but no usable price or day count. pl_ becomes
                        // decimal.MinValue, meaning no value, and the method returns before the
                        // final sum.
                        pl_ = decimal.MinValue;
                        return;
                    }
                }

                pl_ = revenue_ - sodProfit + dayProfit;
            }
        }

        private static decimal ConvertToPointValue(decimal value, Instrument instrument)
        {
            decimal converted = value * instrument.InstrumentDetails.PointValue;

            if (instrument.InstrumentDetails.IsTradedInFlow)
            {
                long roundLotQty = instrument.InstrumentDetails.RoundLotQty;

                if (roundLotQty != long.MinValue && roundLotQty != 1)
                    converted /= roundLotQty;
            }

            return converted;
        }

        /// <summary>
        /// Replaces the whole state from a server snapshot under the lock, then publishes Update
        /// only once psAck_ is set. realizedPLDelta_ is reset because the snapshot's realized
        /// figure replaces the amount matched locally.
        /// </summary>
        internal void SetPosition(braredex.messages.edge_server.InstrumentPosition position)
        {
            lock (lock_)
            {
                needsRecalc_ = true;
                buys_ = ServiceUtils.d(position.buys, decimal.Zero) / flowConversionFactor_;
                sells_ = ServiceUtils.d(position.sells, decimal.Zero) / flowConversionFactor_;
                averageBuyPrice_ = ServiceUtils.d(position.average_buy_price, decimal.MinValue);
                averageSellPrice_ = ServiceUtils.d(position.average_sell_price, decimal.MinValue);
                openAveragePrice_ = ServiceUtils.d(position.open_avg_price);
                revenue_ = ServiceUtils.d(position.revenue, decimal.Zero);
                realizedPL_ = ServiceUtils.d(position.realized_pl, decimal.Zero);
                realizedPLDelta_ = 0;

                // A side total is rebuilt only when both quantity and average are known; otherwise
                // the earlier total is kept.
                if (buys_ != decimal.Zero && averageBuyPrice_ != decimal.MinValue)
                {
                    totalBuyPrice_ = buys_ * averageBuyPrice_;
                }

                if (sells_ != decimal.Zero && averageSellPrice_ != decimal.MinValue)
                {
                    totalSellPrice_ = sells_ * averageSellPrice_;
                }

                // The lots are replaced by the server's list, so lots built locally from fills are
                // discarded.
                UpdateOpenPosData(position.open_pos_data);
                sodPriceType_ = ServiceUtils.toEnum<SODPriceType>(position.sod_price_type, SODPriceType.None);
                // sodPrice_ falls back to zero here, whereas the other prices fall back to
                // decimal.MinValue.
                sodQty_ = ServiceUtils.d(position.sod, decimal.Zero) / flowConversionFactor_;
                sodPrice_ = ServiceUtils.d(position.sod_price, decimal.Zero);
                workingDays_ = ServiceUtils.i(position.working_days);
                settlePriceUnit_ = ServiceUtils.d(position.settle_price_unit, decimal.MinValue);
            }

            if (psAck_)
            {
                updateData_.PositionModificationType = PositionModificationType.Update;
                SubscriptionManager<PositionSubscriptionData>.Instance.HandleUpdate(updateData_);
            }
        }

        /// <summary>
        /// Applies incremental server changes. Quantity, revenue and start-of-day quantity deltas
        /// are added, while the new_ values, working_days and settle_price_unit are read with the
        /// current value as fallback. Publishes with the caller's modification type once psAck_ is
        /// set.
        /// </summary>
        internal void ApplyModification(braredex.messages.juno_up.InstrumentModification mod, PositionModificationType type)
        {
            lock (lock_)
            {
                needsRecalc_ = true;
                decimal buyQtyDelta = ServiceUtils.d(mod.buy_filled_qty_delta, decimal.Zero) / flowConversionFactor_;
                decimal sellQtyDelta = ServiceUtils.d(mod.sell_filled_qty_delta, decimal.Zero) / flowConversionFactor_;
                // Quantity deltas are valued at the current averages. A delta is not valued while
                // its average is still decimal.MinValue.
                if (averageBuyPrice_ != decimal.MinValue)
                    totalBuyPrice_ += buyQtyDelta * averageBuyPrice_;
                if (averageSellPrice_ != decimal.MinValue)
                    totalSellPrice_ += sellQtyDelta * averageSellPrice_;
                buys_ += buyQtyDelta;
                sells_ += sellQtyDelta;
                revenue_ += ServiceUtils.d(mod.revenue_delta, decimal.Zero);
                sodQty_ += ServiceUtils.d(mod.sod_qty_delta, decimal.Zero) / flowConversionFactor_;

                sodPrice_ = ServiceUtils.d(mod.new_sod_price, sodPrice_);
                sodPriceType_ = ServiceUtils.toEnum<SODPriceType>(mod.new_sod_price_type, sodPriceType_);

                openAveragePrice_ = ServiceUtils.d(mod.new_open_avg_price, openAveragePrice_);
                realizedPL_ = ServiceUtils.d(mod.new_realized_pl, realizedPL_);
                realizedPLDelta_ = 0;

                workingDays_ = ServiceUtils.i(mod.working_days, workingDays_);
                settlePriceUnit_ = ServiceUtils.d(mod.settle_price_unit, settlePriceUnit_);

                // Unlike the other fields, the lot list is cleared even when the message carries
                // no lots, because UpdateOpenPosData clears before reading.
                UpdateOpenPosData(mod.new_open_pos_data);
            }

            if (psAck_)
            {
                updateData_.PositionModificationType = type;
                SubscriptionManager<PositionSubscriptionData>.Instance.HandleUpdate(updateData_);
            }
        }

        /// <summary>
        /// Publishes without touching state or taking the lock, whatever the value of psAck_.
        /// </summary>
        internal void RemovePosition(PositionModificationType type)
        {
            updateData_.PositionModificationType = type;
            SubscriptionManager<PositionSubscriptionData>.Instance.HandleUpdate(updateData_);
        }

        /// <summary>
        /// Applies a local fill. prevPos is captured before buys_ or sells_ change because both
        /// CalculateRealizedPnLForFill and CalculateAvgOpenPrice compare against it. Publishes
        /// Update every time, whatever the value of psAck_.
        /// </summary>
        internal void ApplyFill(Fill fill)
        {
            lock (lock_)
            {
                needsRecalc_ = true;
                decimal prevPos = buys_ - sells_ + sodQty_;
                CalculateRealizedPnLForFill(prevPos, fill);

                //
                // Balance further in the ProcessSubscriber thread by calling SetPosition.
                // Calc running revenue based on fill.
                //                
                decimal fillValue = fill.Quantity * (decimal)fill.MatchPrice;

                if (fill.BuySell == BuySell.Buy)
                {
                    buys_ += fill.Quantity;
                    totalBuyPrice_ += fillValue;

                    // Example: buys_ 10 with a total of 1000, then buy 5 at 106: the total becomes
                    // 1530, buys_ 15, and the average 102.
                    if (buys_ != decimal.Zero)
                    {
                        averageBuyPrice_ = totalBuyPrice_ / buys_;
                    }

                    // Interest-rate fills are valued at the unit price for today's working-day
                    // count to maturity rather than at the rate. Subtracting -pv * qty adds pv *
                    // qty to revenue_, matching the negated unit price that CalculatePnL applies
                    // to the net quantity.
                    if (isInterestRateContract_)
                    {
                        decimal pv = CalcPriceUnitfromIR(CalcWorkingDays(instrument_.InstrumentDetails.MaturityDate.Value), (decimal)fill.MatchPrice);
                        revenue_ -= -pv * fill.Quantity;
                    }
                    else
                    {
                        revenue_ -= fillValue;
                    }
                }
                else
                {
                    sells_ += fill.Quantity;
                    totalSellPrice_ += fillValue;

                    if (sells_ != decimal.Zero)
                    {
                        averageSellPrice_ = totalSellPrice_ / sells_;
                    }

                    if (isInterestRateContract_)
                    {
                        decimal pv = CalcPriceUnitfromIR(CalcWorkingDays(instrument_.InstrumentDetails.MaturityDate.Value), (decimal)fill.MatchPrice);
                        revenue_ += -pv * fill.Quantity;
                    }
                    else
                    {
                        revenue_ += fillValue;
                    }

                }

                CalculateAvgOpenPrice(prevPos, (decimal)fill.MatchPrice);
            }

            updateData_.PositionModificationType = PositionModificationType.Update;
            SubscriptionManager<PositionSubscriptionData>.Instance.HandleUpdate(updateData_);
        }

        /// <summary>
        /// Recalculates lazily: CalculatePnL runs only when needsRecalc_ is set, and the flag is
        /// cleared afterwards even if pl_ stayed unchanged or became decimal.MinValue. Realized
        /// P&amp;L is the server figure divided by point value plus the local delta; for example,
        /// 500 with point value 10 and a delta of 3 gives 53.
        /// </summary>
        public Position Position
        {
            get
            {
                lock (lock_)
                {
                    // An unknown point value yields Position.Empty and leaves needsRecalc_ set for
                    // a later call.
                    if (instrument_.InstrumentDetails.PointValue == decimal.MinValue)
                    {
                        return Position.Empty;
                    }

                    if (needsRecalc_)
                    {
                        CalculatePnL(); 
                    }

                    needsRecalc_ = false;

                    var pl = pl_;
                    var realizedPl = realizedPL_ / instrument_.InstrumentDetails.PointValue + realizedPLDelta_;

                    // With calculation type None, both P&L figures are reported as
                    // decimal.MinValue.
                    if (JALVOZO.Instance.Options.ProfitLossCalculationType == ProfitLossCalculationType.None)
                    {
                        pl = decimal.MinValue;
                        realizedPl = decimal.MinValue;
                    }

                    return new Position(account_, instrument_, buys_, sells_, averageBuyPrice_, averageSellPrice_, 
                        openAveragePrice_, pl, realizedPl, sodPriceType_, sodQty_, sodPrice_);
                }
            }
        }

        /// <summary>
        /// Each of these three properties builds a fresh Position, so each call may trigger a
        /// recalculation; the figures taken from one Position agree with each other.
        /// </summary>
        public ProfitLossValue OpenProfitLoss
        {
            get
            {
                var position = Position;
                return new ProfitLossValue(position.NativeCurrencyOpenPL, position.PrimaryCurrencyOpenPL, position.OpenPL);
            }
        }

        public ProfitLossValue ProfitLoss
        {
            get
            {
                var position = Position;
                return new ProfitLossValue(position.NativeCurrencyPL,  position.PrimaryCurrencyPL,  position.PL);
            }
        }

        public ProfitLossValue RealizedPosition
        {
            get
            {
                var position = Position;
                return new ProfitLossValue(position.NativeCurrencyRealizedPL, position.PrimaryCurrencyRealizedPL, position.RealizedPL);
            }
        }

        /// <summary>
        /// Divides 100000 by one plus the rate, compounded over workingDays / 252. Example: rate 10
        /// and 252 days give 100000 / 1.1, about 90909.09; 126 days give 100000 / sqrt(1.1), about
        /// 95346.26. The power is computed in double, so the result has double precision.
        /// </summary>
        private static decimal CalcPriceUnitfromIR(int workingDays, decimal interestRatePrc)
        {
            double yearFract = (double)workingDays / 252;
            double temp = Math.Pow(1 + Decimal.ToDouble(interestRatePrc) / 100, yearFract);
            return 100000 / Convert.ToDecimal(temp);
        }

        /// <summary>
        /// Counts weekdays from today through maturityDate inclusive, then subtracts listed dates
        /// that fall after today, on or before maturity, and on a weekday. Example: Monday through
        /// the following Friday with no listed date between gives 5; a maturity before today gives
        /// 0.
        /// </summary>
        private static int CalcWorkingDays(DateTime maturityDate)
        {

            // The table is rebuilt on each call. The loop below stops at the first entry after
            // maturity, so the entries must stay in ascending order.
            Date[] Holidays = new Date[] {
new Date ("9/7/18"), new Date ("10/12/18"), new Date ("11/2/18"), new Date ("11/15/18"), new Date ("12/25/18"), new Date ("1/1/19"), new Date ("3/4/19"), new Date ("3/5/19"), new Date ("4/19/19"),new Date ("4/21/19"), new Date ("5/1/19"), new Date ("6/20/19"), new Date ("9/7/19"), new Date ("10/12/19"), new Date ("11/2/19"), new Date ("11/15/19"), new Date ("12/25/19"), new Date ("1/1/20"), new Date ("2/24/20"), new Date ("2/25/20"), new Date ("4/10/20"), new Date ("4/21/20"), new Date ("5/1/20"), new Date ("6/11/20"), new Date ("9/7/20"), new Date ("10/12/20"), new Date ("11/2/20"), new Date ("11/15/20"), new Date ("12/25/20"), new Date ("1/1/21"), new Date ("2/15/21"), new Date ("2/16/21"), new Date ("4/2/21"), new Date ("4/21/21"), new Date ("5/1/21"), new Date ("6/3/21"), new Date ("9/7/21"), new Date ("10/12/21"), new Date ("11/2/21"), new Date ("11/15/21"), new Date ("12/25/21"), new Date ("1/1/22"), new Date ("2/28/22"), new Date ("3/1/22"), new Date ("4/15/22"), new Date ("4/21/22"), new Date ("5/1/22"), new Date ("6/16/22"), new Date ("9/7/22"), new Date ("10/12/22"), new Date ("11/2/22"), new Date ("11/15/22"), new Date ("12/25/22"), new Date ("1/1/23"), new Date ("2/20/23"), new Date ("2/21/23"), new Date ("4/7/23"), new Date ("4/21/23"), new Date ("5/1/23"), new Date ("6/8/23"), new Date ("9/7/23"), new Date ("10/12/23"), new Date ("11/2/23"), new Date ("11/15/23"), new Date ("12/25/23"), new Date ("1/1/24"), new Date ("2/12/24"), new Date ("2/13/24"), new Date ("3/29/24"), new Date ("4/21/24"), new Date ("5/1/24"), new Date ("5/30/24"), new Date ("9/7/24"), new Date ("10/12/24"), new Date ("11/2/24"), new Date ("11/15/24"), new Date ("12/25/24"), new Date ("1/1/25"), new Date ("3/3/25"), new Date ("3/4/25"), new Date ("4/18/25"), new Date ("4/21/25"), new Date ("5/1/25"), new Date ("6/19/25"), new Date ("9/7/25"), new Date ("10/12/25"), new Date ("11/2/25"), new Date ("11/15/25"), new Date ("12/25/25"), new Date ("1/1/26"), new Date ("2/16/26"), new Date ("2/17/26"), new Date ("4/3/26"), new Date ("4/21/26"), new Date ("5/1/26"), new Date ("6/4/26"), new Date ("9/7/26"), new Date ("10/12/26"), new Date ("11/2/26"), new Date ("11/15/26"), new Date ("12/25/26"), new Date ("1/1/27"), new Date ("2/8/27"), new Date ("2/9/27"), new Date ("3/26/27"), new Date ("4/21/27"), new Date ("5/1/27"), new Date ("5/27/27"), new Date ("9/7/27"), new Date ("10/12/27"), new Date ("11/2/27"), new Date ("11/15/27"), new Date ("12/25/27"), new Date ("1/1/28"), new Date ("2/28/28"), new Date ("2/29/28"), new Date ("4/14/28"), new Date ("4/21/28"), new Date ("5/1/28"), new Date ("6/15/28"), new Date ("9/7/28"), new Date ("10/12/28"), new Date ("11/2/28"), new Date ("11/15/28"), new Date ("12/25/28"), new Date ("1/1/29"), new Date ("2/12/29"), new Date ("2/13/29"), new Date ("3/30/29"), new Date ("4/21/29"), new Date ("5/1/29"), new Date ("5/31/29"), new Date ("9/7/29"), new Date ("10/12/29"), new Date ("11/2/29"), new Date ("11/15/29"), new Date ("12/25/29"), new Date ("1/1/30"), new Date ("3/4/30"), new Date ("3/5/30"), new Date ("4/19/30"), new Date ("4/21/30"), new Date ("5/1/30"), new Date ("6/20/30"), new Date ("9/7/30"), new Date ("10/12/30"), new Date ("11/2/30"), new Date ("11/15/30"), new Date ("12/25/30"), new Date ("1/1/31"), new Date ("2/24/31"), new Date ("2/25/31"), new Date ("4/11/31"), new Date ("4/21/31"), new Date ("5/1/31"), new Date ("6/12/31"), new Date ("9/7/31"), new Date ("10/12/31"), new Date ("11/2/31"), new Date ("11/15/31"), new Date ("12/25/31"), new Date ("1/1/32"), new Date ("2/9/32"), new Date ("2/10/32"), new Date ("3/26/32"), new Date ("4/21/32"), new Date ("5/1/32"), new Date ("5/27/32"), new Date ("9/7/32"), new Date ("10/12/32"), new Date ("11/2/32"), new Date ("11/15/32"), new Date ("12/25/32"), new Date ("1/1/33"), new Date ("2/28/33"), new Date ("3/1/33"), new Date ("4/15/33"), new Date ("4/21/33"), new Date ("5/1/33"), new Date ("6/16/33"), new Date ("9/7/33"), new Date ("10/12/33"), new Date ("11/2/33"), new Date ("11/15/33"), new Date ("12/25/33"), new Date ("1/1/34"), new Date ("2/20/34"), new Date ("2/21/34"), new Date ("4/7/34"), new Date ("4/21/34"), new Date ("5/1/34"), new Date ("6/8/34"), new Date ("9/7/34"), new Date ("10/12/34"), new Date ("11/2/34"), new Date ("11/15/34"), new Date ("12/25/34"), new Date ("1/1/35"), new Date ("2/5/35"), new Date ("2/6/35"), new Date ("3/23/35"), new Date ("4/21/35"), new Date ("5/1/35"), new Date ("5/24/35"), new Date ("9/7/35"), new Date ("10/12/35"), new Date ("11/2/35"), new Date ("11/15/35"), new Date ("12/25/35"), new Date ("1/1/36"), new Date ("2/25/36"), new Date ("2/26/36"), new Date ("4/11/36"), new Date ("4/21/36"), new Date ("5/1/36"), new Date ("6/12/36"), new Date ("9/7/36"), new Date ("10/12/36"), new Date ("11/2/36"), new Date ("11/15/36"), new Date ("12/25/36"), new Date ("1/1/37"), new Date ("2/16/37"), new Date ("2/17/37"), new Date ("4/3/37"), new Date ("4/21/37"), new Date ("5/1/37"), new Date ("6/4/37"), new Date ("9/7/37"), new Date ("10/12/37"), new Date ("11/2/37"), new Date ("11/15/37"), new Date ("12/25/37"), new Date ("1/1/38"), new Date ("3/8/38"), new Date ("3/9/38"), new Date ("4/21/38"), new Date ("4/23/38"), new Date ("5/1/38"), new Date ("6/24/38"), new Date ("9/7/38"), new Date ("10/12/38"), new Date ("11/2/38"), new Date ("11/15/38"), new Date ("12/25/38")
};

            // Today's date at midnight, so the walk starts at the beginning of today and counts
            // today if it is a weekday.
            DateTime curDate = new DateTime(DateTime.Now.Year, DateTime.Now.Month, DateTime.Now.Day);
            DateTime tempDate = new DateTime(curDate.Year, curDate.Month, curDate.Day);

            int weekdaysNoHolidays = 0;
            while (tempDate <= maturityDate)
            {
                if (tempDate.DayOfWeek != DayOfWeek.Saturday &&
                    tempDate.DayOfWeek != DayOfWeek.Sunday)
                {
                    weekdaysNoHolidays++;
                }

                tempDate = tempDate.AddDays(1);
            }

            int holidayCount = 0;
            foreach (var holidayTtDate in Holidays)
            {
                DateTime holidayDateTime = new DateTime(holidayTtDate.Year.Value, holidayTtDate.Month.Value, holidayTtDate.Day.Value);
                if (holidayDateTime > maturityDate)
                    break;

                // A listed date equal to today is not subtracted, even though today was counted as
                // a weekday above.
                if (curDate < holidayDateTime &&
                    holidayDateTime.DayOfWeek != DayOfWeek.Saturday &&
                    holidayDateTime.DayOfWeek != DayOfWeek.Sunday)
                {
                    holidayCount++;
                }
            }

            return weekdaysNoHolidays - holidayCount;
        }

        /// <summary>
        /// Standard dispose pattern: disposedValue makes repeated calls do nothing.
        /// </summary>
        protected virtual void Dispose(bool disposing)
        {
            if (!disposedValue)
            {
                if (disposing)
                {
                    if (ps_ != null)
                    {
                        ps_.Dispose();
                    }

                        if (instrumentNotifyHandler_ != null)
                        {
                            SubscriptionManager<InstrumentSubscriptionData>.Instance.Unsubscribe(instrumentNotifyHandler_);
                            instrumentNotifyHandler_ = null;
                        }

                        if (currencyNotifyHandler_ != null)
                        {
                            SubscriptionManager<CurrencySubscriptionData>.Instance.Unsubscribe(currencyNotifyHandler_);
                            currencyNotifyHandler_ = null;
                        }
                }
                disposedValue = true;
            }
        }

        public void Dispose()
        {
            Dispose(true);
        }

        private bool disposedValue = false;
    }
}
