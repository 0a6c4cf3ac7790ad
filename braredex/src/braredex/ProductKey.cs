using System;
using Google.ProtocolBuffers;

namespace braredex
{
    ///<summary>
    /// Product Key is a product identifier.
    ///</summary>
    [System.Diagnostics.DebuggerDisplay("{ToString()}")]
    public struct ProductKey : IEquatable<ProductKey>, IComparable<ProductKey>
    {
        #region Constructors
        public ProductKey(MarketId marketId, ProductType type, string name)
        {
            // Keys built through this public constructor never carry an id, so they always compare
            // by market, type and name.
            productId_ = EmptyId;
            marketId_ = marketId;
            prodType_ = type;
            prodName_ = ServiceUtils.s(name, string.Empty);
        }

        internal ProductKey(MarketId marketId, ProductType type, string name, ulong productId)
        {
            productId_ = productId;
            marketId_ = marketId;
            prodType_ = type;
            prodName_ = ServiceUtils.s(name, string.Empty);
        }
        #endregion

        #region Properties
        internal bool IsIdValid
        {
            get { return productId_ != EmptyId; }
        }

        public ulong ProductId
        {
            get { return productId_; }
        }

        public MarketId MarketId
        {
            get { return marketId_;  }
        }

        public string Name
        {
            get { return prodName_; }
        }

        public ProductType Type
        {
            get { return prodType_; }
        }
        #endregion

        #region Methods
        ///<summary>
        /// Test method for 'empty' Product keys.
        ///</summary>
        public static bool IsEmpty(ProductKey key)
        {
            // Empty has no id, so any key with the same market, type and name as Empty counts as
            // empty, whatever its id.
            return key.Equals(Empty);
        }
        #endregion

        #region Operators
        ///<summary>
        /// Test for equality.
        ///</summary>
        public static bool operator==(ProductKey lhs, ProductKey rhs)
        {
            // When both keys carry an internal id, the id alone decides equality, so keys with
            // different market, type or name are still equal if their ids match.
            if ((lhs.productId_ != EmptyId) && (rhs.productId_ != EmptyId))
            {
                return (lhs.productId_ == rhs.productId_);
            }
            // If either id is unset, equality falls back to market, type and name, and any id on
            // the other key is ignored.
            return ((lhs.marketId_ == rhs.marketId_) &&
                (lhs.prodType_ == rhs.prodType_) &&
                (lhs.prodName_ == rhs.prodName_));
        }

        ///<summary>
        /// Test for inequality.
        ///</summary>
        public static bool operator!=(ProductKey lhs, ProductKey rhs)
        {
            return !(lhs == rhs);
        }
        #endregion

        #region IsSynthetic
        ///<summary>
        /// Test for synthetic properties of this product.
        ///</summary>
        public bool IsSynthetic()
        {
            return Market.IsSynthetic(marketId_);
        }
        #endregion

        #region IEquatable Members
        ///<summary>
        /// Equality test method.
        ///</summary>
        public bool Equals(ProductKey rhs)
        {
            return (this == rhs);
        }

        ///<summary>
        /// Equality test method for objects.
        ///</summary>
        public override bool Equals(object other)
        {
            if (other is ProductKey)
            {
                ProductKey pk = (ProductKey)other;
                return (this == pk);
            }
            return false;
        }

        ///<summary>
        /// Return a code for this object.
        ///</summary>
        public override int GetHashCode()
        {
            // Equality may match on the id alone or on market, type and name alone, so no field
            // can feed the hash without splitting keys that compare equal; all keys share one hash.
            return 0;
        }
        #endregion

        #region IEquatable<ProductKey> Members
        bool IEquatable<ProductKey>.Equals(ProductKey other)
        {
            return (this == other);
        }
        #endregion

        #region IComparable Members

        int IComparable<ProductKey>.CompareTo(ProductKey other)
        {
            // Names are compared first; keys with equal names are ordered by type, then by market.
            int compareName = prodName_.CompareTo(other.prodName_);
            if (compareName != 0)
            {
                return compareName;
            }
            int compareType = prodType_.CompareTo(other.prodType_);
            if (compareType != 0)
            {
                return compareType;
            }

            return marketId_.CompareTo(other.marketId_);
        }
        #endregion

        #region ToString
        ///<summary>
        /// Returns a string that represents the current object.
        ///</summary>
        public override string ToString()
        {
            // The id is left out, so two keys that differ only by id print the same.
            return string.Format("{0} {1} {2}", marketId_, prodType_, prodName_);
        }
        #endregion

        #region Data members
        public static ulong EmptyId = 0;

        public static ProductKey Empty = new ProductKey(MarketId.INVALID, ProductType.Invalid, string.Empty);
        
        private readonly MarketId marketId_;
        private readonly ProductType prodType_;
        private readonly string prodName_;

        private readonly ulong productId_;
        #endregion
    }
}
