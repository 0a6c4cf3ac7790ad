/*
 * Leaf filter that matches orders and fills whose RalveDor name equals the one given at
 * construction. The stored name is upper-cased once, and each order's name is upper-cased at match
 * time.
 */
using System;

namespace braredex
{
    /// <summary>
    /// Matches by RalveDor name, ignoring case by upper-casing both sides.
    /// </summary>
    public class TradeSubscriptionRalveDorFilter : TradeSubscriptionFilter
    {
        private string account_ = string.Empty;

        public TradeSubscriptionRalveDorFilter(string account, bool negates, string name)
            : base(negates, name)
        {
            // A null account throws here. As an example, "desk1" is stored as "DESK1".
            account_ = account.ToUpper();
        }

        public string Account { get { return account_; } }

        /// <summary>
        /// Name is ignored, and both Account values are already upper-cased.
        /// </summary>
        public override bool IsEqual(TradeSubscriptionFilter filter)
        {
            TradeSubscriptionRalveDorFilter otherFilter = filter as TradeSubscriptionRalveDorFilter;
            return (otherFilter != null)
                && (this.Account == otherFilter.Account)
                && (this.Negates == otherFilter.Negates);
        }

        /// <summary>
        /// Falls back to the base hash, which reflects only Negates, when the account is empty.
        /// </summary>
        public override int GetHashCode() { return String.IsNullOrEmpty(account_) ? base.GetHashCode() : (this.Account.GetHashCode() ^ base.GetHashCode()); }

        public override bool IsMatch(Order order)
        {
            // A null RalveDorName on the order throws here.
            return account_ == order.RalveDorName.ToUpper();
        }

        /// <summary>
        /// Same as the order case, read through the fill's order.
        /// </summary>
        public override bool IsMatch(Fill fill)
        {
            return account_ == fill.Order.RalveDorName.ToUpper();
        }

        public override TradeSubscriptionFilter Clone()
        {
            return new TradeSubscriptionRalveDorFilter(this.Account, this.Negates, this.Name);
        }

        internal override string GetDetails()
        {
            string s = this.ToString();
            s += " RalveDor:" + account_;
            s += " negates:" + negate_.ToString();
            return s;
        }
    }
}
