using System;
using braredex.messages.pds;

namespace braredex
{
    /// <summary>
    /// Identifies an algo by id, name or alias; EmptyId means "by name".
    /// </summary>
    internal struct AlgoKey
    {
        internal const ulong EmptyId = ulong.MaxValue;

        internal AlgoKey(ulong id, string name, string alias)
        {
            Id = id;
            Name = name ?? string.Empty;
            Alias = alias ?? string.Empty;
        }

        /// <summary>
        /// The key of an algo's instrument: its id and the names it carries.
        /// </summary>
        internal AlgoKey(Instrument instrument)
            : this(instrument.InstrumentDetails.Id, instrument.InstrumentDetails.Name, instrument.InstrumentDetails.Alias)
        {
        }

        internal ulong Id { get; private set; }
        internal string Name { get; private set; }
        internal string Alias { get; private set; }

        public override string ToString()
        {
            return Alias + "[" + Id.ToString() + " " + Name + "]";
        }
    }

    /// <summary>
    /// A deployed algo: its definition from the product data service and the instrument orders
    /// for it are sent on.
    /// </summary>
    public class Algo
    {
        internal static readonly Algo Empty = new Algo();

        private readonly AlgoInfo algoInfo_;
        private readonly Instrument instrument_;

        private Algo()
        {
            instrument_ = Instrument.Empty;
            ParameterDefinitions = string.Empty;
        }

        internal Algo(AlgoInfo algoInfo, Instrument instrument)
        {
            algoInfo_ = algoInfo;
            instrument_ = instrument;
            ParameterDefinitions = string.Empty;
        }

        public ulong Id { get { return algoInfo_.Id; } }

        public string Name { get { return algoInfo_.Name ?? string.Empty; } }

        public string Alias { get { return algoInfo_.Alias ?? string.Empty; } }

        public Instrument Instrument { get { return instrument_; } }

        internal AlgoInfo AlgoInfo { get { return algoInfo_; } }

        internal AlgoCategory AlgoCategory { get { return algoInfo_.Category; } }

        internal AlgoType AlgoType { get { return algoInfo_.AlgoType; } }

        /// <summary>
        /// The parameter definition document of the algo (JSON), empty when it has none.
        /// </summary>
        internal string ParameterDefinitions { get; private set; }

        /// <summary>
        /// Takes the algo's parameter definitions from its record. False when the record is of
        /// another algo or its definitions are not a JSON document.
        /// </summary>
        internal bool LoadAlgoMetaData(AlgoRecord rec)
        {
            if (rec == null || ServiceUtils.ul(rec.algoidint, ulong.MaxValue) != Id)
            {
                return false;
            }
            string defs = ServiceUtils.s(rec.paramdefdata, string.Empty);
            if (defs.Length > 0)
            {
                try
                {
                    Newtonsoft.Json.Linq.JToken.Parse(defs);
                }
                catch (Newtonsoft.Json.JsonException)
                {
                    return false;
                }
            }
            ParameterDefinitions = defs;
            return true;
        }

        public override string ToString()
        {
            return Alias + "[" + Id.ToString() + "]";
        }
    }
}
