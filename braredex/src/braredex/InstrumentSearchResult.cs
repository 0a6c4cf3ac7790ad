/*
 * Wraps one answer of an instrument search in read-only properties, filling each missing value
 * with a default such as 0, an empty string, NotSet or INVALID. It also builds the InstrumentKey
 * that identifies the instrument from those values.
 */
using System;
using braredex.messages.pds;

namespace braredex
{
    /// <summary>
    /// One instrument found by an instrument search: enough to show it and to look it up.
    /// </summary>
    public class InstrumentSearchResult
    {
        internal InstrumentSearchResult(messages.pds.InstrumentSearchResult.InstrumentSearchAnswer answer)
        {
            InstrumentId = ServiceUtils.ul(answer.id, 0);
            Name = ServiceUtils.s(answer.name, string.Empty);
            // An answer without an alias falls back to the name, so ToString shows the name
            // instead.
            Alias = ServiceUtils.s(answer.alias, Name);
            ProductId = ServiceUtils.ul(answer.productid, 0);
            ProductName = ServiceUtils.s(answer.productname, string.Empty);
            ProductSymbol = ServiceUtils.s(answer.productsymbol, string.Empty);
            ProductType = ServiceUtils.toEnum<ProductType>(answer.producttypeid, ProductType.NotSet);
            MarketId = ServiceUtils.toEnum<MarketId>(answer.marketid, MarketId.INVALID);
            // MaturityDate stays null when the answer has no maturity date.
            if (answer.maturitydate != null && answer.maturitydate.HasValue)
            {
                MaturityDate = ServiceUtils.datetime(answer.maturitydate);
            }
        }

        public ulong InstrumentId { get; private set; }
        public string Name { get; private set; }
        public string Alias { get; private set; }
        public ulong ProductId { get; private set; }
        public string ProductName { get; private set; }
        public string ProductSymbol { get; private set; }
        public ProductType ProductType { get; private set; }
        public MarketId MarketId { get; private set; }
        public DateTime? MaturityDate { get; private set; }

        public InstrumentKey Key
        {
            // A new key is built on each read. Defaults such as MarketId.INVALID or ProductId 0
            // pass into it unchanged.
            get { return new InstrumentKey(new ProductKey(MarketId, ProductType, ProductSymbol, ProductId), Alias, InstrumentId); }
        }

        public override string ToString()
        {
            return Alias + "[" + InstrumentId.ToString() + "]";
        }
    }
}
