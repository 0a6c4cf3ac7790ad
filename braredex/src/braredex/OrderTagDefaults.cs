namespace braredex
{
    ///<summary>
    /// An order tag defaults profile: the values the platform fills into an order created with it.
    ///</summary>
    public class OrderTagDefaults
    {
        /// <summary>
        /// Returned by the lookups when no profile matches.
        /// </summary>
        public static readonly OrderTagDefaults Empty = new OrderTagDefaults(0, string.Empty, 0);

        internal OrderTagDefaults(ulong id, string name, ulong companyId)
        {
            Id = id;
            Name = name;
            CompanyId = companyId;
        }

        public ulong Id { get; private set; }

        public string Name { get; private set; }

        public ulong CompanyId { get; private set; }
    }
}
