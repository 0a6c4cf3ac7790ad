using System;

namespace braredex
{
    /// <summary>
    /// Matches a single order by its site order key, compared exactly, with case significant.
    /// </summary>
    public class TradeSubscriptionSiteOrderKeyFilter : TradeSubscriptionFilter
    {
        private string siteOrderKey_ = string.Empty;

        public TradeSubscriptionSiteOrderKeyFilter(string siteOrderKey, bool negates, string name)
            : base(negates, name)
        {
            siteOrderKey_ = siteOrderKey;
        }

        public string SiteOrderKey { get { return siteOrderKey_; } }

        /// <summary>
        /// Like the other leaf filters, Negates is compared, so a negated and a plain filter
        /// on one key are not equal.
        /// </summary>
        public override bool IsEqual(TradeSubscriptionFilter filter)
        {
            TradeSubscriptionSiteOrderKeyFilter otherFilter = filter as TradeSubscriptionSiteOrderKeyFilter;
            return (otherFilter != null)
                && (this.Negates == otherFilter.Negates)
                && (this.SiteOrderKey == otherFilter.SiteOrderKey);
        }

        /// <summary>
        /// The hash includes Negates, as IsEqual does, so two equal filters hash alike.
        /// </summary>
        public override int GetHashCode() { return String.IsNullOrEmpty(siteOrderKey_) ? base.GetHashCode() : (this.SiteOrderKey.GetHashCode() ^ base.GetHashCode()); }

        public override bool IsMatch(Order order)
        {
            return siteOrderKey_ == order.SiteOrderKey;
        }

        public override bool IsMatch(Fill fill)
        {
            // Reads the key from the fill itself, not from fill.Order.
            return siteOrderKey_ == fill.SiteOrderKey;
        }

        public override TradeSubscriptionFilter Clone()
        {
            return new TradeSubscriptionSiteOrderKeyFilter(this.SiteOrderKey, this.Negates, this.Name);
        }

        internal override string GetDetails()
        {
            string s = this.ToString();
            s += " SiteOrderKey:" + siteOrderKey_;
            s += " negates:" + negate_.ToString();
            return s;
        }
    }
}
