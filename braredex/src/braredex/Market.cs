/*
 * Describes a market by its id, name and ratio extension. Equality and the hash code rest on the
 * id alone. Static helpers classify ids as algo or synthetic, and the instance methods forward to
 * them.
 */
using System;

namespace braredex
{
    /// <summary>
    /// A market (exchange) as listed in the platform's system data: its id, name and the ratio
    /// extension used for spread leg ratios. Synthetic markets (the autospreader, the aggregator and
    /// the algo markets) have no exchange behind them.
    /// </summary>
    [System.Diagnostics.DebuggerDisplay("{ToString()}")]
    public class Market : IEquatable<Market>
    {
        /// <summary>
        /// Empty uses MarketId.NotSet. IsEmpty compares by id, so any market with NotSet counts as
        /// empty whatever its name.
        /// </summary>
        public static readonly Market Empty = new Market(MarketId.NotSet, string.Empty);

        private readonly MarketId marketId_;
        private readonly string name_;
        private readonly int ratioExt_;

        /// <summary>
        /// Markets built without a ratio extension get 100.
        /// </summary>
        internal Market(MarketId marketId, string name) : this(marketId, name, 100) { }

        internal Market(MarketId marketId, string name, int ratioExt)
        {
            marketId_ = marketId;
            // A null name falls back to the id's enum name.
            name_ = name ?? marketId.ToString();
            ratioExt_ = ratioExt;
        }

        public MarketId Key { get { return marketId_; } }

        public MarketId MarketId { get { return marketId_; } }

        public string Name { get { return name_; } }

        public int RatioExt { get { return ratioExt_; } }

        public bool IsEmpty { get { return this.Equals(Empty); } }

        internal static bool IsAlgo(MarketId marketId)
        {
            return marketId == MarketId.ALGO || marketId == MarketId.BANKALGO || marketId == MarketId.SDKALGO ||
                   marketId == MarketId.CMEAlgos || marketId == MarketId.OSEAlgos;
        }

        /// <summary>
        /// Casts the raw integer without a range check. A value matching none of the listed ids is
        /// not synthetic.
        /// </summary>
        internal static bool IsSynthetic(int marketId)
        {
            return IsSynthetic((MarketId)marketId);
        }

        internal static bool IsSynthetic(MarketId marketId)
        {
            // Synthetic covers ASE, AGGREGATOR and the five algo ids listed in IsAlgo.
            return marketId == MarketId.ASE || marketId == MarketId.AGGREGATOR || IsAlgo(marketId);
        }

        public bool IsAlgo()
        {
            return IsAlgo(marketId_);
        }

        public bool IsSynthetic()
        {
            return IsSynthetic(marketId_);
        }

        public bool Equals(Market other)
        {
            // Two markets with the same id are equal even if their names or ratio extensions
            // differ. Null is never equal.
            return !ReferenceEquals(other, null) && other.marketId_ == marketId_;
        }

        public override bool Equals(object obj)
        {
            return Equals(obj as Market);
        }

        public override int GetHashCode()
        {
            // Matches Equals by hashing the id alone.
            return (int)marketId_;
        }

        public override string ToString()
        {
            return name_;
        }
    }
}
