namespace braredex
{
    /// <summary>
    /// This is an "or" filter. It filters according to multiple criteria. 
    /// This will pass if any of its internal filters pass.
    /// </summary>
    public class TradeSubscriptionOrFilter : TradeSubscriptionCompoundFilter
    {
        public TradeSubscriptionOrFilter(bool negate) : base(negate, "Or") { }
        public TradeSubscriptionOrFilter(bool negate, string name) : base(negate, name) { }

        /// <summary>
        /// Returns whether an order matches the criteria of the filter.
        /// </summary>
        /// <param name="order">order to perform inequality for filter match</param>
        /// <returns>true if the order matches the filter criteria, otherwise false</returns>
        public override bool IsMatch(Order order)
        {
            // Stops at the first child that passes, so children after it are not evaluated for
            // this order.
            for (int i = 0; i < filters_.Count; i++)
            {
                if (filters_[i].PassFilter(order))
                    return true;
            }

            // Reached only when no child passed, so an empty filter matches no order; Validate
            // rejects that empty state.
            return false;
        }

        /// <summary>
        /// Returns whether a fill matches the criteria of the filter.
        /// </summary>
        /// <param name="fill">fill to perform inequality for filter match</param>
        /// <returns>true if the fill matches the filter criteria, otherwise false</returns>
        public override bool IsMatch(Fill fill)
        {
            // Same short-circuit as the order overload: the first passing child ends the check.
            for (int i = 0; i < filters_.Count; i++)
            {
                if (filters_[i].PassFilter(fill))
                    return true;
            }

            return false;
        }

        /// <summary>
        /// Creates a copy of the filter object
        /// </summary>
        /// <returns>clone of the filter object</returns>
        public override TradeSubscriptionFilter Clone()
        {
            // The copy keeps the negation flag and name. Each child is added through its own Clone
            // rather than by reference.
            TradeSubscriptionOrFilter clone = new TradeSubscriptionOrFilter(Negates, Name);

            foreach (TradeSubscriptionFilter filter in filters_)
            {
                clone.AddFilter(filter.Clone());
            }

            return clone;
        }

        /// <summary>
        /// Validates the contents of the filter object are valid and that the filter
        /// is in a state that can be used by the API.
        /// </summary>
        /// <returns>true if the filter is valid, otherwise false</returns>
        internal override bool Validate()
        {
            // A compound filter with no children is unusable. This is checked before the base
            // rules apply.
            if (filters_.Count == 0)
                return false;

            return base.Validate();
        }

        /// <summary>
        /// Returns the details of the filter including all of its internal filters
        /// </summary>
        /// <returns>filter details including internal filter details</returns>
        internal override string GetDetails()
        {
            string filterDetails = this.ToString() + " Filters: ";

            // The separator goes before every filter but the first. Two children give "X Filters:
            // [a] OR [b] ", with the trailing space kept.
            bool firstFilter = true;
            foreach (TradeSubscriptionFilter filter in filters_)
            {
                if (!firstFilter)
                    filterDetails += "OR ";
                else
                    firstFilter = false;

                filterDetails += "[" + filter.GetDetails() + "] ";
            }

            return filterDetails;
        }
    }
}
