/*
 * Wraps an instrument key and the InstrumentDetails built from a product data download record, and
 * is where that key is assembled. The three internal constructors differ only in where the key
 * comes from: the record's own fields with fallbacks, a product key the caller already has, or an
 * algo's id and alias. All of them end in the private constructor that stores the record and
 * builds the details. Equality, hashing and emptiness all go by Key. Product is fetched lazily
 * from the product data service on first read.
 */
using System;
using braredex.messages;
using braredex.messages.pds;

namespace braredex
{
    /// <summary>
    /// A tradable instrument: its key (market, product, alias, id) and the details the product
    /// data service downloaded for it. Instrument.Empty stands for "not found".
    /// </summary>
    [System.Diagnostics.DebuggerDisplay("{ToString()}")]
    public class Instrument : IEquatable<Instrument>
    {
        /// <summary>
        /// A sentinel whose key is InstrumentKey.Empty and whose record is blank; IsEmpty and
        /// IsNullOrEmpty compare against it.
        /// </summary>
        public static readonly Instrument Empty = new Instrument(InstrumentKey.Empty, new InstrumentDownloadRecord());

        private readonly InstrumentDetails details_;
        /// <summary>
        /// Kept so the Product getter can ask the service for the product by the record's
        /// productid.
        /// </summary>
        private readonly InstrumentDownloadRecord source_;
        /// <summary>
        /// Filled lazily by Product; it stays null or empty until a lookup succeeds.
        /// </summary>
        private Product product_;

        /// <summary>
        /// Builds the product key from the record. A market id or product type that
        /// ServiceUtils.toEnum cannot turn into the enum becomes MarketId.INVALID or
        /// ProductType.NotSet. For the product name, rec.productsymbol is passed first with the
        /// nested product symbol, or the empty string when rec.product is null, as the fallback.
        /// The product id falls back to ulong.MaxValue.
        /// </summary>
        internal Instrument(InstrumentDownloadRecord rec)
            : this(new ProductKey(ServiceUtils.toEnum<MarketId>(rec.marketid, MarketId.INVALID),
                                  ServiceUtils.toEnum<ProductType>(rec.producttypeid, ProductType.NotSet),
                                  ServiceUtils.s(rec.productsymbol, rec.product != null ? ServiceUtils.s(rec.product.symbol, string.Empty) : string.Empty),
                                  ServiceUtils.ul(rec.productid, ulong.MaxValue)),
                   rec)
        {
        }

        /// <summary>
        /// The instrument name comes from rec.alias with rec.name, then the empty string, as
        /// fallbacks, and the id falls back to 0.
        /// </summary>
        internal Instrument(ProductKey productKey, InstrumentDownloadRecord rec)
            : this(new InstrumentKey(productKey, ServiceUtils.s(rec.alias, ServiceUtils.s(rec.name, string.Empty)), ServiceUtils.ul(rec.id, 0)), rec)
        {
        }

        /// <summary>
        /// The instrument of an algo: it lives on the algo market, under the algo product, and is
        /// named by the algo.
        /// </summary>
        internal Instrument(AlgoInfo algo)
            : this(new InstrumentKey(new ProductKey(MarketId.ALGO, ProductType.Synthetic, "Algo", (ulong)MarketId.ALGO), algo.Alias, algo.Id),
                   new InstrumentDownloadRecord
                   {
                       id = algo.Id,
                       name = algo.Name,
                       alias = algo.Alias,
                       marketid = (int)MarketId.ALGO,
                       productid = (ulong)MarketId.ALGO,
                       producttypeid = (int)ProductType.Synthetic
                   })
        {
        }

        /// <summary>
        /// Every public constructor path ends here, so details_ is never null.
        /// </summary>
        private Instrument(InstrumentKey key, InstrumentDownloadRecord rec)
        {
            source_ = rec;
            details_ = new InstrumentDetails(key, rec);
        }

        public InstrumentDetails InstrumentDetails { get { return details_; } }

        public InstrumentKey Key { get { return details_.Key; } }

        public string Name { get { return details_.Name; } }

        public DateTime? MaturityDate { get { return details_.MaturityDate; } }

        public decimal? Strike { get { return details_.StrikePrice; } }

        /// <summary>
        /// The product, from the product data service (cached once found).
        /// </summary>
        public Product Product
        {
            get
            {
                // Only an empty cache triggers a lookup, so a product that was not found is asked
                // for again on each read, once the service exists and the record has a productid.
                if (Product.IsNullOrEmpty(product_) && JALVOZO.Instance != null && JALVOZO.PDSService != null && source_.productid != null)
                {
                    product_ = JALVOZO.PDSService.GetProductById(source_);
                }
                // Callers get Product.Empty rather than null.
                return product_ ?? Product.Empty;
            }
        }

        public LegList GetLegs()
        {
            return details_.Legs;
        }

        public string GetFormattedName(InstrumentNameFormat format)
        {
            return details_.GetFormattedName(format);
        }

        public bool IsEmpty()
        {
            // Besides the sentinel itself, any instrument whose key equals InstrumentKey.Empty
            // also counts as empty.
            return ReferenceEquals(this, Empty) || Key.Equals(Empty.Key);
        }

        public static bool IsNullOrEmpty(Instrument instrument)
        {
            return ReferenceEquals(instrument, null) || instrument.IsEmpty();
        }

        public bool Equals(Instrument other)
        {
            // Compares keys only, so two instruments built from different records but with equal
            // keys are equal; GetHashCode below uses the same key to stay consistent.
            return !ReferenceEquals(other, null) && other.Key.Equals(Key);
        }

        public override bool Equals(object obj)
        {
            return Equals(obj as Instrument);
        }

        public override int GetHashCode()
        {
            return Key.GetHashCode();
        }

        public override string ToString()
        {
            return details_.Name;
        }
    }
}
