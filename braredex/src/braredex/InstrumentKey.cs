namespace braredex
{
    using System;
    using System.Diagnostics;

    /// <summary>
    /// InstrumentKey is a struct used to identify a tradable instrument.
    /// </summary>
    [DebuggerDisplay("{ToString()}")]
    public struct InstrumentKey : IEquatable<InstrumentKey>, IComparable<InstrumentKey>
    {
        #region Private Variables

        private ProductKey productKey_;
        private string alias_;
        private UInt64 instrumentId_;

        #endregion

        #region Public Static Variables

        /// <summary>
        /// An empty instrument key.
        /// </summary>
        public static InstrumentKey Empty = new InstrumentKey(ProductKey.Empty, string.Empty);

        #endregion

        /// <summary>
        /// Constructs an instrument key out of a product key and an alias.
        /// </summary>
        /// <param name="productKey">The product key of the new instrument key.</param>
        /// <param name="alias">The instrument alias of the new instrument key.</param>
        public InstrumentKey(
            ProductKey productKey,
            string alias)
        {
            // Zero means "no id", so equality for this key always falls back to product key and
            // alias.
            this.instrumentId_ = 0;
            this.productKey_ = productKey;
            this.alias_ = alias;
        }

        /// <summary>
        /// Constructs an instrument key out of a product key and an alias.
        /// </summary>
        /// <param name="marketId">The market id associated with the new instrument key.</param>
        /// <param name="productType">The product type associated with the new instrument key.</param>
        /// <param name="productName">The product name associated with the new instrument key.</param>
        /// <param name="alias">The instrument alias of the new instrument key.</param>
        public InstrumentKey(
            MarketId marketId,
            ProductType productType,
            string productName,
            string alias)
        {
            this.instrumentId_ = 0;
            this.productKey_ = new ProductKey(marketId, productType, productName);
            this.alias_ = alias;
        }

        /// <summary>
        /// Constructs an instrument key out of an instrument id.
        /// </summary>
        /// <param name="instrumentId">The instrument id of the new instrument key.</param>
        public InstrumentKey(ulong instrumentId)
        {
            this.instrumentId_ = instrumentId;
            // An id-only key gets an empty product key and an empty alias. Against any key without
            // an id it compares as an empty key would.
            this.productKey_ = ProductKey.Empty;
            this.alias_ = string.Empty;
        }

        /// <summary>
        /// Constructs an instrument key out of a product key, an alias and an instrument id.
        /// </summary>
        /// <param name="productKey">The product key of the new instrument key.</param>
        /// <param name="alias">The instrument alias of the new instrument key.</param>
        /// <param name="instrumentId">The instrument id of the new instrument key.</param>
        public InstrumentKey(
            ProductKey productKey,
            string alias,
            ulong instrumentId)
        {
            this.instrumentId_ = instrumentId;
            this.productKey_ = productKey;
            this.alias_ = alias;
        }

        #region Public Properties

        /// <summary>
        /// Checks if the instrument id of this instrument key is valid.
        /// </summary>
        internal bool IsIdValid
        {
            // Zero is reserved to mean the key was built without an instrument id.
            get { return this.instrumentId_ != 0; }
        }

        /// <summary>
        /// Retrieves the instrument id of this instrument key.
        /// </summary>
        public UInt64 InstrumentId
        {
            get { return this.instrumentId_; }
        }

        /// <summary>
        /// Retrieves the market id of this instrument key.
        /// </summary>
        public MarketId MarketId
        {
            get { return this.productKey_.MarketId; }
        }

        /// <summary>
        /// Retrieves the product key of this instrument key.
        /// </summary>
        public ProductKey ProductKey
        {
            get { return this.productKey_; }
        }

        /// <summary>
        /// Retrieves the instrument alias of this instrument key.
        /// </summary>
        public string Alias
        {
            get { return this.alias_; }
        }

        /// <summary>
        /// Checks if this instrument is an autospreader instrument (based on its market id).
        /// </summary>
        public bool IsAutospreader
        {
            // Decided by market id alone; the product type and name are not checked.
            get { return productKey_.MarketId == MarketId.ASE; }
        }

        /// <summary>
        /// Checks if this instrument is an aggregation instrument (based on its market id).
        /// </summary>
        public bool IsAggregator
        {
            get { return productKey_.MarketId == MarketId.AGGREGATOR; }
        }

        #endregion

        #region Public Static Functions

        /// <summary>
        /// Checks if an instrument key is empty.
        /// </summary>
        /// <returns>True if the instrument key is empty, false otherwise.</returns>
        public static bool IsEmpty(InstrumentKey key)
        {
            // A key with an instrument id is never empty; otherwise, as Empty has id zero, product
            // key and alias decide.
            return !key.IsIdValid && key.Equals(InstrumentKey.Empty);
        }

        #endregion

        #region Operators

        /// <summary>
        /// Checks if 2 instrument keys are equal.
        /// </summary>
        /// <param name="lhs">The first instrument key to compare in the comparison.</param>
        /// <param name="rhs">The second instrument key to compare in the comparison.</param>
        /// <returns>True if the instrument keys are equal, false otherwise.</returns>
        public static bool operator ==(
            InstrumentKey lhs,
            InstrumentKey rhs)
        {
            // Ids decide only when both keys carry one (nonzero). If either id is zero, the keys
            // compare by product key and alias, so a key with an id can equal a key without one.
            if ((lhs.instrumentId_ != 0) && (rhs.instrumentId_ != 0))
            {
                return lhs.instrumentId_ == rhs.instrumentId_;
            }
            else
            {
                // String == is ordinal and accepts null aliases, so a null alias equals only
                // another null alias.
                return (lhs.productKey_ == rhs.productKey_) && (lhs.alias_ == rhs.alias_);
            }
        }

        /// <summary>
        /// Checks if 2 instrument keys are not equal.
        /// </summary>
        /// <param name="lhs">The first instrument key to compare in the comparison.</param>
        /// <param name="rhs">The second instrument key to compare in the comparison.</param>
        /// <returns>True if the instrument keys are not equal, false otherwise.</returns>
        public static bool operator !=(
            InstrumentKey lhs,
            InstrumentKey rhs)
        {
            // Defined as the negation of == so both operators follow the same id-or-product rule.
            return !(lhs == rhs);
        }

        #endregion

        #region Implement IEquatable

        /// <summary>
        /// Implements comparing 2 instrument keys using IEquatable interface.
        /// </summary>
        /// <param name="rhs">The instrument key to compare against the current instrument key.</param>
        /// <returns>True if the instrument keys are equal, false otherwise.</returns>
        public bool Equals(InstrumentKey rhs)
        {
            return this == rhs;
        }

        #endregion

        #region Overrides

        /// <summary>
        /// Overrides the Equals function to do a more efficient comparison when comparing with another instrument key.
        /// </summary>
        /// <param name="other">Other can either by an instrument key or any other object.</param>
        /// <returns>True if the instrument key or object is equal to the current instance, false otherwise.</returns>
        public override bool Equals(object other)
        {
            // A null or non-InstrumentKey object is never equal to a key.
            if (other is InstrumentKey)
            {
                InstrumentKey otherInstrumentKey = (InstrumentKey)other;
                // Unboxes and applies the same id-first rule as the == operator.
                return Equals(otherInstrumentKey);
            }

            return false;
        }

        /// <summary>
        /// Serves as a hash function on the current instrument key.
        /// </summary>
        /// <returns>A hash code for the current instrument key.</returns>
        public override int GetHashCode()
        {
            // Equality may match on the id alone or on the product key and alias alone, so no field
            // can feed the hash without splitting keys that compare equal; all keys share one hash.
            return 0;
        }

        #endregion

        #region Implement IComparable

        /// <summary>
        /// Implements comparing 2 instrument keys using IEquatable interface.
        /// </summary>
        /// <param name="other">The instrument key to compare against the current instrument key.</param>
        /// <returns>True if the instrument keys are equal, false otherwise.</returns>
        bool IEquatable<InstrumentKey>.Equals(InstrumentKey other)
        {
            // Same rule as the public Equals and the == operator.
            return this == other;
        }

        /// <summary>
        /// Implements a comparison between 2 instrument keys using IComparable interface.
        /// </summary>
        /// <param name="other">The instrument key to compare against the current instrument key.</param>
        /// <returns>Zero if the instrument keys are equal,
        /// a positive number if the instrument key is above the instrument key being compared,
        /// a negative number if the instrument key is below the instrument key being compared.</returns>
        int IComparable<InstrumentKey>.CompareTo(InstrumentKey other)
        {
            // Orders by alias first, then by product key; the instrument id is never consulted.
            // String.CompareTo compares by the current culture, unlike the ordinal == used for
            // equality, and a null alias here throws.
            int result = alias_.CompareTo(other.alias_);
            if (result != 0)
            {
                return result;
            }

            return ((IComparable<ProductKey>)productKey_).CompareTo(other.productKey_);
        }

        /// <summary>
        /// Overrides the To String function to return a string representation of the instrument key.
        /// </summary>
        /// <returns>A string representation of the instrument key.</returns>
        public override string ToString()
        {
            // Only the market id and alias are shown. Keys that differ in product type or name, or
            // only in id, print alike.
            return string.Format("{0} {1}", productKey_.MarketId, alias_);
        }

        #endregion
    }
}
