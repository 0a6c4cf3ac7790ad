/*
 * Base of all trade subscription filters. A subclass says whether an order or fill matches, and
 * PassFilter applies the Negates flag to that answer.
 */
namespace braredex
{
    public abstract class TradeSubscriptionFilter
    {
        protected bool negate_ = false;
        protected string name_ = null;

        public abstract bool IsMatch(Order order);
        public abstract bool IsMatch(Fill fill);
        public abstract TradeSubscriptionFilter Clone();

        public abstract bool IsEqual(TradeSubscriptionFilter other);

        protected TradeSubscriptionFilter(bool negate, string name)
        {
            this.negate_ = negate;
            this.name_ = name;
        }

        /// <summary>
        /// TradeSubscription Negates
        /// </summary>
        public bool Negates
        {
            get
            {
                return negate_;
            }
            set
            {
                negate_ = value;
            }
        }

        /// <summary>
        /// TradeSubscription Name
        /// </summary>
        public string Name
        {
            get
            {
                return name_;
            }
            set
            {
                name_ = value;
            }
        }

        /// <summary>
        /// Acts as IsMatch xor Negates: a match passes unless negated, and with Negates set only
        /// non-matching orders pass. For example, an account filter for X with Negates true passes
        /// every order not in X.
        /// </summary>
        internal bool PassFilter(Order order)
        {
            if (IsMatch(order))
                return !Negates;
            else
                return Negates;
        }

        internal bool PassFilter(Fill fill)
        {
            if (IsMatch(fill))
                return !Negates;
            else
                return Negates;
        }

        /// <summary>
        /// Gives 0 for negating filters and 1 otherwise. Leaf subclasses mix this or Negates into
        /// their own hash.
        /// </summary>
        public override int GetHashCode() { return this.Negates ? 0 : 1; }

        public override string ToString()
        {
            return "TSF_" + Name + " ";
        }

        internal virtual string GetDetails()
        {
            return this.ToString() + " negates:" + negate_.ToString();
        }
    }
}
