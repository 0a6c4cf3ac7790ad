using System.Collections.Generic;
using System.Linq;

namespace DorvoLor.Core
{
    /// <summary>
    /// The contracts known to this process, shared through the container and used from several
    /// threads; readers get a copy of the list.
    /// </summary>
    public class InstrumentManager
    {
        private readonly object _sync = new object();
        private List<IContract> _instruments = new List<IContract>();

        public void SetInstruments(IList<IContract> instruments)
        {
            lock (_sync)
            {
                _instruments = new List<IContract>(instruments);
            }
        }

        public IList<IContract> GetInstruments()
        {
            lock (_sync)
            {
                return new List<IContract>(_instruments);
            }
        }

        /// <summary>
        /// The contract whose Local symbol (generic symbol and expiry code) is local, or null.
        /// </summary>
        public IContract GetInstrument(string local)
        {
            lock (_sync)
            {
                return _instruments.FirstOrDefault(i => i.Local == local);
            }
        }

        public void Add(IContract instrument)
        {
            lock (_sync)
            {
                _instruments.Add(instrument);
            }
        }
    }
}
