namespace braredex
{
    /// <summary>
    /// Identifies the fill feed of one market (FeedConnectionKeyFactory keeps one per market).
    /// </summary>
    public class FeedConnectionKey
    {
        internal FeedConnectionKey(MarketId id, string name)
        {
            Id = id;
            Name = name;
        }

        public MarketId Id { get; private set; }

        public string Name { get; private set; }

        public override string ToString()
        {
            return Name;
        }
    }
}
