using System;
using System.Collections.Generic;
using System.Linq;
using braredex.messages.edge_server;

namespace braredex
{
    /// <summary>
    /// The quantity of one order in a level's detailed depth; a missing quantity is
    /// ServiceUtils.NaN.
    /// </summary>
    internal class MarketBookDetailedDepth
    {
        internal MarketBookDetailedDepth(MarketDetailedDepthPerTier tier)
        {
            Quantity = ServiceUtils.d(tier.quantity);
        }

        internal MarketBookDetailedDepth(MarketBookDetailedDepth other)
        {
            Quantity = other.Quantity;
        }

        internal decimal Quantity { get; private set; }
    }

    /// <summary>
    /// One price level of a book side as the edge sends it: in a snapshot every level is an Add at
    /// its index; in an update each level says whether it is added, deleted or modified. Values the
    /// update leaves out are ServiceUtils.NaN (NumberOfOrders: UInt64.MaxValue, the "no value" of
    /// UInt64Field), so ModifyLevel changes only what was sent.
    /// </summary>
    internal class MarketBookLevelUpdate
    {
        private List<MarketBookDetailedDepth> detailedDepth_ = new List<MarketBookDetailedDepth>();

        internal MarketBookLevelUpdate(MarketDepthUpdate.Tier tier)
        {
            UpdateAction = tier.action ?? MarketDepthUpdate.Action.Modify;
            Index = ServiceUtils.ul(tier.index, 0);
            Price = ServiceUtils.d(tier.price);
            Quantity = ServiceUtils.d(tier.quantity);
            ImpliedQuantity = ServiceUtils.d(tier.implied_quantity);
            NumberOfOrders = ServiceUtils.ul(tier.num_orders, ulong.MaxValue);
            SetDetail(tier.detail);
        }

        internal MarketBookLevelUpdate(MarketDepthSnapshot.Tier tier, uint index)
        {
            UpdateAction = MarketDepthUpdate.Action.Add;
            Index = index;
            Price = ServiceUtils.d(tier.price);
            Quantity = ServiceUtils.d(tier.quantity);
            ImpliedQuantity = ServiceUtils.d(tier.implied_quantity);
            NumberOfOrders = ServiceUtils.ul(tier.num_orders, ulong.MaxValue);
            SetDetail(tier.detail);
        }

        /// <summary>
        /// A level of the core engine's book; a NaN double is a value it did not send.
        /// </summary>
        internal MarketBookLevelUpdate(MarketDepthUpdate.Action action, uint index, double price, double quantity, double impliedQuantity, ulong numOrders)
        {
            UpdateAction = action;
            Index = index;
            Price = double.IsNaN(price) ? ServiceUtils.NaN : (decimal)price;
            Quantity = double.IsNaN(quantity) ? ServiceUtils.NaN : (decimal)quantity;
            ImpliedQuantity = double.IsNaN(impliedQuantity) ? ServiceUtils.NaN : (decimal)impliedQuantity;
            NumberOfOrders = numOrders;
        }

        internal MarketBookLevelUpdate(MarketBookLevelUpdate other)
        {
            UpdateAction = other.UpdateAction;
            Index = other.Index;
            Price = other.Price;
            Quantity = other.Quantity;
            ImpliedQuantity = other.ImpliedQuantity;
            NumberOfOrders = other.NumberOfOrders;
            HasDetailedDepthUpdate = other.HasDetailedDepthUpdate;
            detailedDepth_ = other.detailedDepth_.Select(d => new MarketBookDetailedDepth(d)).ToList();
        }

        private void SetDetail(MarketDetailedDepthPerTier[] detail)
        {
            HasDetailedDepthUpdate = detail != null;
            if (detail != null)
            {
                detailedDepth_ = detail.Select(d => new MarketBookDetailedDepth(d)).ToList();
            }
        }

        internal MarketDepthUpdate.Action UpdateAction { get; private set; }
        internal ulong Index { get; private set; }
        internal decimal Price { get; private set; }
        internal decimal Quantity { get; private set; }
        internal decimal ImpliedQuantity { get; private set; }
        internal ulong NumberOfOrders { get; private set; }
        internal bool HasDetailedDepthUpdate { get; private set; }
        internal List<MarketBookDetailedDepth> DetailedDepth { get { return detailedDepth_; } }

        /// <summary>
        /// Applies a Modify of this level: the values it carries replace these.
        /// </summary>
        internal void ModifyLevel(MarketBookLevelUpdate update)
        {
            if (!update.Price.IsNaN()) Price = update.Price;
            if (!update.Quantity.IsNaN()) Quantity = update.Quantity;
            if (!update.ImpliedQuantity.IsNaN()) ImpliedQuantity = update.ImpliedQuantity;
            if (update.NumberOfOrders != ulong.MaxValue) NumberOfOrders = update.NumberOfOrders;
            if (update.HasDetailedDepthUpdate)
            {
                HasDetailedDepthUpdate = true;
                detailedDepth_ = update.detailedDepth_.Select(d => new MarketBookDetailedDepth(d)).ToList();
            }
        }

        public override string ToString()
        {
            return "[" + Index.ToString() + " " + UpdateAction.ToString() + " " + Quantity.ToString() + "@" + Price.ToString() + "]";
        }
    }
}
