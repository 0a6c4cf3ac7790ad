namespace braredex
{
    /// <summary>
    /// A counterparty of the platform's system data: its id, market, institution and participant
    /// number (what trades report as the counterparty).
    /// </summary>
    public class CounterpartyInfo
    {
        public static readonly CounterpartyInfo Empty = new CounterpartyInfo(0);

        internal CounterpartyInfo(int id)
        {
            Id = id;
            MarketId = MarketId.NotSet;
            Institution = string.Empty;
            ParticipantNumber = long.MaxValue;
        }

        public int Id { get; private set; }

        public MarketId MarketId { get; internal set; }

        public string Institution { get; internal set; }

        public long ParticipantNumber { get; internal set; }

        public override string ToString()
        {
            return Institution + "[" + ParticipantNumber.ToString() + " " + MarketId.ToString() + "]";
        }
    }
}
