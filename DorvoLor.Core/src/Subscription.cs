namespace DorvoLor.Core
{
    /// <summary>
    /// One contract the adapter's price feed serves: its request id and how many price windows
    /// asked for it.
    /// </summary>
    public class Subscription
    {
        public int Clients { get; set; }
        public int RequestId { get; set; }
        public IContract Contract { get; set; }
    }
}
