/*
 * Holds a product's key, alias and id, built either from a downloaded product record or privately
 * for the empty and synthetic products. The static Aggregator, Autospreader and Algo properties
 * read as Empty until InitSyntheticProducts replaces them. Equality needs both id and key to
 * match, while the hash uses the key alone, and the == operator treats null and Empty as equal.
 * Market is looked up through the service on every read.
 */
using System;
using braredex.messages.pds;

namespace braredex
{
    /// <summary>
    /// A product as the platform's product data service describes it. The synthetic markets each
    /// have one product (Aggregator, Autospreader, Algo), made by InitSyntheticProducts once the
    /// markets are loaded.
    /// </summary>
    [System.Diagnostics.DebuggerDisplay("{ToString()}")]
    public class Product : IEquatable<Product>
    {
        public static readonly Product Empty = new Product(ProductKey.Empty, string.Empty, 0);

        /// <summary>
        /// Reads made before InitSyntheticProducts runs get Empty, which compares equal to null
        /// under ==.
        /// </summary>
        public static Product Aggregator { get; private set; } = Empty;
        public static Product Autospreader { get; private set; } = Empty;
        public static Product Algo { get; private set; } = Empty;

        private readonly ProductKey key_;
        private readonly string alias_;
        private readonly ulong id_;
        private readonly ProductDownloadRecord source_;

        private Product(ProductKey key, string alias, ulong id)
        {
            key_ = key;
            alias_ = alias;
            id_ = id;
        }

        internal Product(ProductDownloadRecord rec)
        {
            source_ = rec;
            // A missing id becomes ulong.MaxValue, and that same value is also put into the key.
            id_ = ServiceUtils.ul(rec.id, ulong.MaxValue);
            // An unknown market falls back to INVALID and an unknown type to NotSet. The name is
            // the symbol, or else the record's name, or else an empty string.
            key_ = new ProductKey(ServiceUtils.toEnum<MarketId>(rec.marketid, MarketId.INVALID),
                                  ServiceUtils.toEnum<ProductType>(rec.typeid, ProductType.NotSet),
                                  ServiceUtils.s(rec.symbol, ServiceUtils.s(rec.name, string.Empty)),
                                  id_);
            // With no alias in the record, the alias is the key's name.
            alias_ = ServiceUtils.s(rec.alias, key_.Name);
        }

        /// <summary>
        /// Makes the one product of each synthetic market.
        /// </summary>
        internal static void InitSyntheticProducts()
        {
            // Each synthetic product uses its market id, cast to ulong, as both product id and key
            // id.
            Aggregator = new Product(new ProductKey(MarketId.AGGREGATOR, ProductType.Synthetic, "Aggregator", (ulong)MarketId.AGGREGATOR), "Aggregator", (ulong)MarketId.AGGREGATOR);
            Autospreader = new Product(new ProductKey(MarketId.ASE, ProductType.Synthetic, "Autospreader", (ulong)MarketId.ASE), "Autospreader", (ulong)MarketId.ASE);
            Algo = new Product(new ProductKey(MarketId.ALGO, ProductType.Synthetic, "Algo", (ulong)MarketId.ALGO), "Algo", (ulong)MarketId.ALGO);
        }

        public static bool IsNullOrEmpty(Product p)
        {
            return ReferenceEquals(p, null) || p.Equals(Empty);
        }

        public ProductKey Key { get { return key_; } }

        public ulong Id { get { return id_; } }

        public string Name { get { return key_.Name; } }

        public string Alias { get { return alias_; } }

        public ProductType Type { get { return key_.Type; } }

        public Market Market
        {
            get
            {
                var pds = JALVOZO.Instance != null ? JALVOZO.PDSService : null;
                // With no service instance, this builds a Market named after the enum value.
                // GetMarket uses the same fallback for ids it does not know.
                return pds != null ? pds.GetMarket(key_.MarketId) : new Market(key_.MarketId, key_.MarketId.ToString());
            }
        }

        public bool IsEmpty { get { return Equals(Empty); } }

        /// <summary>
        /// Product.Empty, the answer of a lookup that found nothing, compares equal to null, as the
        /// lookups' callers check (product == null).
        /// </summary>
        public static bool operator ==(Product lhs, Product rhs)
        {
            // When lhs is null or Empty, only rhs being null or Empty matters. Otherwise Equals
            // decides, and Equals returns false for a null rhs.
            return IsNullOrEmpty(lhs) ? IsNullOrEmpty(rhs) : lhs.Equals(rhs);
        }

        public static bool operator !=(Product lhs, Product rhs)
        {
            return !(lhs == rhs);
        }

        public bool Equals(Product other)
        {
            if (ReferenceEquals(other, null))
            {
                return false;
            }
            return other.id_ == id_ && other.key_.Equals(key_);
        }

        public override bool Equals(object obj)
        {
            return Equals(obj as Product);
        }

        public override int GetHashCode()
        {
            // Products that are equal have equal keys, so hashing on the key alone stays
            // consistent with Equals.
            return key_.GetHashCode();
        }

        public override string ToString()
        {
            return key_.ToString();
        }
    }
}
