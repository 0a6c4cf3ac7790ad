using DorvoLor.Core.Logging;
using StructureMap;

namespace DorvoLor.Core
{
    /// <summary>
    /// Started by the adapter's price feed for each contract it begins to serve. No caller asks
    /// more of it than to record the contract it serves.
    /// </summary>
    public class InstrumentDataHandler
    {
        public InstrumentDataHandler(IContract contract)
        {
            Contract = contract;
            ObjectFactory.GetInstance<ILogger>().AddLog(LogEntryType.Debug, string.Format("Instrument data handler started for {0} {1}", contract.GenericSymbol, contract.ExpiryDate));
        }

        public IContract Contract { get; private set; }
    }
}
