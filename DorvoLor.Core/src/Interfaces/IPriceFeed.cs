namespace DorvoLor.Core.Interfaces
{
    /// <summary>
    /// A source of prices for the trade bus.
    /// </summary>
    public interface IPriceFeed
    {
    }
}
