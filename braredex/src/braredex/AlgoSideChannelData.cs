using braredex.messages.algo_server;

namespace braredex
{
    /// <summary>
    /// A side-channel message of an algo (its export values and fired alerts) for the algo's
    /// subscribers; as a filter it selects one algo instrument.
    /// </summary>
    internal class AlgoSideChannelData
    {
        internal readonly AlgoSideChannelMessage message_;

        internal AlgoSideChannelData(AlgoSideChannelMessage message)
        {
            message_ = message;
        }

        public override bool Equals(object obj)
        {
            var other = obj as AlgoSideChannelData;
            return other != null && ServiceUtils.ul(other.message_.algo_instrument_id, 0) == ServiceUtils.ul(message_.algo_instrument_id, 0);
        }

        public override int GetHashCode()
        {
            return ServiceUtils.ul(message_.algo_instrument_id, 0).GetHashCode();
        }
    }
}
