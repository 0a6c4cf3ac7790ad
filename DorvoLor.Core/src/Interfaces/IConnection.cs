namespace DorvoLor.Core.Interfaces
{
    /// <summary>
    /// A connection to a trading platform, registered in the container by the adapter.
    /// </summary>
    public interface IConnection
    {
    }
}
