using System;
using braredex.messages.order;

namespace braredex
{
    /// <summary>
    /// One fill of an order: the execution report's last price and quantity, with the order as it
    /// stood after the fill. A fill is live or downloaded (historical), may be confirmed by the
    /// back office, and may be amended by a fill update or busted by a trade cancel.
    /// </summary>
    public class Fill
    {
        private readonly Order order_;
        private readonly OrderReport rpt_;
        private bool isHistorical_;
        private bool isConfirmed_;
        private string execId_;
        private string uniqueExecId_;
        private Price matchPrice_;
        private string textA_;
        private string textB_;
        private string textC_;
        private string textTT_;

        /// <summary>
        /// The fill of the order's latest execution report.
        /// </summary>
        internal Fill(Order order, OrderReport rpt)
        {
            order_ = order;
            rpt_ = rpt;
            isConfirmed_ = rpt.confirmed_;
            execId_ = rpt.execId_;
            uniqueExecId_ = rpt.uniqueExecId_;
            matchPrice_ = rpt.lastPrice_;
            textA_ = rpt.textA_;
            textB_ = rpt.textB_;
            textC_ = rpt.textC_;
            textTT_ = rpt.textTT_;
        }

        /// <summary>
        /// A downloaded fill; confirmed is what the download says of it.
        /// </summary>
        internal Fill(ExecutionReport er, bool confirmed)
            : this(new OrderReport(er, null))
        {
            isHistorical_ = true;
            isConfirmed_ = confirmed;
        }

        private Fill(OrderReport rpt)
            : this(new Order(rpt), rpt)
        {
        }

        /// <summary>
        /// The fill amended by a fill update (ids, price, texts, back office confirmation).
        /// </summary>
        internal Fill(Fill other, OrderFillUpdateResp update)
        {
            order_ = other.order_;
            rpt_ = other.rpt_;
            isHistorical_ = other.isHistorical_;
            isConfirmed_ = update.confirmed ?? other.isConfirmed_;
            execId_ = ServiceUtils.s(update.exec_id, other.execId_);
            uniqueExecId_ = ServiceUtils.s(update.unique_exec_id, other.uniqueExecId_);
            matchPrice_ = update.last_px != null && update.last_px.HasValue ? Price.FromDecimal(rpt_.instrument_, update.last_px.Value.Value) : other.matchPrice_;
            textA_ = ServiceUtils.s(update.text_a, other.textA_);
            textB_ = ServiceUtils.s(update.text_b, other.textB_);
            textC_ = ServiceUtils.s(update.text_c, other.textC_);
            textTT_ = ServiceUtils.s(update.text_tt, other.textTT_);
        }

        public Order Order { get { return order_; } }

        public Instrument Instrument { get { return rpt_.instrument_; } }

        public Account Account { get { return rpt_.account_; } }

        public ulong AccountId { get { return rpt_.account_.AccountId; } }

        public Guid OrderId { get { return rpt_.orderId_; } }

        public string SiteOrderKey { get { return rpt_.siteOrderKey_; } }

        public ulong OrderSequence { get { return rpt_.orderSequence_; } }

        public ulong LegFillSequence { get { return rpt_.legFillSequence_; } }

        public OrderSide Side { get { return rpt_.side_; } }

        public BuySell BuySell { get { return rpt_.BuySell; } }

        public Price MatchPrice { get { return matchPrice_; } }

        public Quantity Quantity { get { return rpt_.lastQty_; } }

        /// <summary>
        /// A trade cancel takes back the quantity of the fill it busts.
        /// </summary>
        public Quantity BustedQuantity
        {
            get { return rpt_.execType_ == ExecType.TradeCancel ? rpt_.lastQty_ : Quantity.Empty; }
        }

        public string ExchangeTransactionNumber { get { return execId_; } }

        public string UniqueExecId { get { return uniqueExecId_; } }

        public string TextA { get { return textA_; } }

        public string TextB { get { return textB_; } }

        public string TextC { get { return textC_; } }

        public string TextTT { get { return textTT_; } }

        /// <summary>
        /// Full when it completed the order, otherwise partial.
        /// </summary>
        public FillType FillType
        {
            get { return rpt_.ordStatus_ == OrdStatus.Filled ? FillType.Full : FillType.Partial; }
        }

        /// <summary>
        /// Nothing of the order is left to fill.
        /// </summary>
        internal bool AllFillsReceived
        {
            get { return rpt_.workingQty_.IsValid && rpt_.workingQty_.ToDecimal() == decimal.Zero; }
        }

        /// <summary>
        /// The exchange's fill of one leg of a spread traded on the exchange.
        /// </summary>
        internal bool IsExchangeSpreadLegFill
        {
            get { return rpt_.multiLegReportingType_ == MultiLegReportingType.IndividualLegOfAMultiLegSecurity && !rpt_.IsSynthetic; }
        }

        public bool IsHistorical { get { return isHistorical_; } }

        internal void SetIsHistorical(bool isHistorical)
        {
            isHistorical_ = isHistorical;
        }

        public bool IsConfirmed { get { return isConfirmed_; } }

        /// <summary>
        /// Identifies the fill: its unique execution id, or order id, sequence and leg sequence.
        /// </summary>
        internal string FillKey
        {
            get
            {
                if (!string.IsNullOrEmpty(uniqueExecId_))
                {
                    return uniqueExecId_;
                }
                return rpt_.orderId_.ToString() + ":" + rpt_.orderSequence_.ToString() + ":" + rpt_.legFillSequence_.ToString();
            }
        }

        public override string ToString()
        {
            return "Fill " + SiteOrderKey + " " + BuySell.ToString() + " " + Quantity.ToString() + "@" + MatchPrice.ToString() + " [" + FillKey + "]";
        }
    }
}
