/*
 * A plain IContract for one futures contract and one expiry. Beyond the interface it carries
 * DefaultTradeSize and RequestId, which code holding only an IContract cannot reach.
 */
namespace DorvoLor.Core
{
    public class Future : IContract
    {
        public string GenericSymbol { get; set; }
        public string Symbol { get; set; }
        public string Name { get; set; }
        public string Class { get; set; }
        public string Exchange { get; set; }
        public string ExpiryCode { get; set; }
        public string ExpiryDate { get; set; }
        public string RthOpen { get; set; }
        public string RthClose { get; set; }
        /// <summary>
        /// InstrumentManager.GetInstrument returns the first contract whose Local equals the text
        /// asked for.
        /// </summary>
        public string Local { get; set; }
        public string Source { get; set; }
        public decimal Increment { get; set; }
        public decimal Multiplier { get; set; }
        public int Digits { get; set; }
        public int PriceCorrection { get; set; }
        public int DefaultTradeSize { get; set; }
        public string RequestId { get; set; }
    }
}
