/*
 * Tree of trade subscription filters: a compound filter holds child filters, which may themselves
 * be compound, and subclasses decide how the children combine into a match. Children are stored as
 * clones, so changing a filter after adding it leaves the tree as it was. RemoveFilter and
 * Validate walk the tree recursively, and LeafFilters flattens it into its non-compound filters.
 */
using System;
using System.Collections.Generic;

namespace braredex
{
    public abstract class TradeSubscriptionCompoundFilter : TradeSubscriptionFilter
    {
        protected List<TradeSubscriptionFilter> filters_ = new List<TradeSubscriptionFilter>();

        public TradeSubscriptionCompoundFilter(bool negate, string name) : base(negate, name) {}

        public void AddFilter(TradeSubscriptionFilter toAdd)
        {
            // Stores the clone returned by toAdd, not toAdd itself. A null toAdd throws here.
            filters_.Add(toAdd.Clone());
        }

        /// <summary>
        /// Only nested compound filters are checked, depth first, and the walk stops at the first
        /// one that fails. An empty list, or one holding only leaves, gives true.
        /// </summary>
        internal virtual bool Validate()
        {
            bool matchesPolicy = true;
            for (int indx = 0; indx < filters_.Count; ++indx)
            {
                TradeSubscriptionCompoundFilter compoundFilter = filters_[indx] as TradeSubscriptionCompoundFilter;
                if(compoundFilter != null)            
                {
                    matchesPolicy = compoundFilter.Validate();
                    if (!matchesPolicy)
                        break;
                }
            }
            return matchesPolicy;
        }

        public bool RemoveFilter(TradeSubscriptionFilter toRemove)
        {
            // Removes every child equal to toRemove at this level and otherwise recurses into
            // compound children. A group left empty by the removal is dropped too. Returns true if
            // anything was removed anywhere below.
            bool retVal = false;
            for (int indx = 0; indx < filters_.Count; ++indx)
            {
                TradeSubscriptionFilter existingFilter = filters_[indx];
                if (existingFilter.IsEqual(toRemove))
                {
                    filters_.RemoveAt(indx);
                    // Steps back so the loop revisits this index, which now holds the next child.
                    // With children [A, B, A] and toRemove A, both copies go and B is kept.
                    --indx;
                    retVal = true;
                    continue;
                }
                else // See if we can remove the filter down below 
                {
                    TradeSubscriptionCompoundFilter childCompoundFilter = existingFilter as TradeSubscriptionCompoundFilter;
                    if (childCompoundFilter != null)
                    {
                        if (childCompoundFilter.RemoveFilter(toRemove))
                        {
                            // If the sub-group is empty, remove it
                            if (childCompoundFilter.Filters.Count == 0)
                            {
                                filters_.RemoveAt(indx);
                                --indx;
                            }
                            retVal = true;
                        }
                    }
                }
            }
            return retVal;
        }


        public override bool IsEqual(TradeSubscriptionFilter filter)
        {
            TradeSubscriptionCompoundFilter otherFilter = filter as TradeSubscriptionCompoundFilter;
            bool retVal = false;
            // The comparison is order-sensitive, so [A, B] and [B, A] are not equal. Name is not
            // compared.
            if ((otherFilter != null) && (otherFilter.filters_.Count == filters_.Count) && (otherFilter.Negates == this.Negates))
            {
                // ensure each filter is equal and in the same order
                for (int i = 0; i < filters_.Count; ++i)
                {
                    if (!(this.filters_[i].IsEqual(otherFilter.filters_[i])))
                        return false;
                }
                retVal = true;
            }
            return retVal ;
        }

        /// <summary>
        /// Equal compound filters have the same child count, so this stays consistent with IsEqual.
        /// </summary>
        public override int GetHashCode() { return filters_.Count; }

        public List<TradeSubscriptionFilter> Filters
        {
            get 
            { 
                // Returns a new list on each call. Adding to or removing from it leaves this
                // filter unchanged, though the child objects are shared.
                return new List<TradeSubscriptionFilter>(filters_);
            }
        }

        public List<TradeSubscriptionFilter> LeafFilters
        {
            get
            {
                // Leaves come out depth first and in stored order. The Negates of enclosing groups
                // is not carried onto the leaves returned.
                List<TradeSubscriptionFilter> leaves = new List<TradeSubscriptionFilter>();
                foreach (TradeSubscriptionFilter filter in filters_)
                {
                    TradeSubscriptionCompoundFilter compoundFilter = filter as TradeSubscriptionCompoundFilter;
                    if (compoundFilter != null)
                        leaves.AddRange(compoundFilter.LeafFilters);
                    else
                        leaves.Add(filter);
                }
                return leaves;
            }
        }

        internal override string GetDetails()
        {
            String sRet = this.ToString() + " Filters: ";
            foreach (TradeSubscriptionFilter filter in filters_)
            {
                sRet += "[" + filter.GetDetails() + "] ";
            }
            return sRet;
        }
    }
}
