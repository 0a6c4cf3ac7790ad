/*
 * Leaf filter that matches orders and fills by clearing account name without regard to case. It
 * stores the account upper-cased and upper-cases the order's account name at each match.
 */
using System;

namespace braredex
{
    public class TradeSubscriptionClearingAccountFilter : TradeSubscriptionFilter
    {
        private string account_ = string.Empty;

        public TradeSubscriptionClearingAccountFilter(string account, bool negates, string name)
            : base(negates, name)
        {
            // For example "abc1" is stored as "ABC1", so an order whose account is "Abc1" matches.
            // A null account throws here.
            account_ = account.ToUpper();
        }

        public string Account { get { return account_; } }

        /// <summary>
        /// Name is ignored, and Account is already upper-cased on both sides.
        /// </summary>
        public override bool IsEqual(TradeSubscriptionFilter filter)
        {
            TradeSubscriptionClearingAccountFilter otherFilter = filter as TradeSubscriptionClearingAccountFilter;
            return (otherFilter != null)
                && (this.Account == otherFilter.Account)
                && (this.Negates == otherFilter.Negates);
        }

        /// <summary>
        /// An empty account falls back to the base hash, which depends only on Negates.
        /// </summary>
        public override int GetHashCode() { return String.IsNullOrEmpty(account_) ? base.GetHashCode() : (this.Account.GetHashCode() ^ base.GetHashCode()); }

        public override bool IsMatch(Order order)
        {
            return account_ == order.ClearingAccountName.ToUpper();
        }

        public override bool IsMatch(Fill fill)
        {
            return account_ == fill.Order.ClearingAccountName.ToUpper();
        }

        public override TradeSubscriptionFilter Clone()
        {
            return new TradeSubscriptionClearingAccountFilter(this.Account, this.Negates, this.Name);
        }

        internal override string GetDetails()
        {
            string s = this.ToString();
            s += " ClearingAccount:" + account_;
            s += " negates:" + negate_.ToString();
            return s;
        }
    }
}
