namespace DorvoLor.Core
{
    /// <summary>
    /// One tradable contract: the instrument data of the instrument file joined with the mapping
    /// of the active connection and one expiry (dom) of its setup.
    /// </summary>
    public interface IContract
    {
        string GenericSymbol { get; set; }
        string Symbol { get; set; }
        string Name { get; set; }
        string Class { get; set; }
        string Exchange { get; set; }
        string ExpiryCode { get; set; }
        string ExpiryDate { get; set; }
        string RthOpen { get; set; }
        string RthClose { get; set; }
        string Local { get; set; }
        string Source { get; set; }
        decimal Increment { get; set; }
        decimal Multiplier { get; set; }
        int Digits { get; set; }
        int PriceCorrection { get; set; }
    }
}
