/*
 * Defines the identity types and records for trading accounts, broker companies, exchange
 * connections and bank algo connections. An Account is built from one risk-service account record
 * plus a map of connection type ids to names. The constructor reads the account fields and finds
 * the broker's name among the record's companies. It then groups each non-deleted connection entry
 * by market into Connection objects, which start with status Unknown. Every type here that defines
 * equality compares by id alone and ignores names.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using braredex.messages.edge_server;
using braredex.messages.sdk;

namespace braredex
{
    /// <summary>
    /// Identifies an account: its id (what equality uses) and its name.
    /// </summary>
    public struct AccountKey : IEquatable<AccountKey>
    {
        /// <summary>
        /// A null name is stored as empty, so keys built here never carry a null Name, though
        /// default(AccountKey) still does.
        /// </summary>
        public AccountKey(ulong id, string name)
        {
            Id = id;
            Name = name ?? string.Empty;
        }

        public ulong Id { get; private set; }

        public string Name { get; private set; }

        /// <summary>
        /// Only Id counts: (5, "a") and (5, "b") are equal, so a set keyed on AccountKey treats
        /// them as duplicates.
        /// </summary>
        public bool Equals(AccountKey other)
        {
            return other.Id == Id;
        }

        public override bool Equals(object obj)
        {
            return obj is AccountKey && Equals((AccountKey)obj);
        }

        public override int GetHashCode()
        {
            // Hashing the id alone keeps the hash consistent with Equals, which ignores Name.
            return Id.GetHashCode();
        }

        public override string ToString()
        {
            // For name "acct" and id 7 this gives "acct[7]".
            return Name + "[" + Id.ToString() + "]";
        }
    }

    /// <summary>
    /// Identifies a broker company: its id and name.
    /// </summary>
    public struct BrokerKey : IEquatable<BrokerKey>
    {
        public BrokerKey(ulong id, string name)
        {
            Id = id;
            Name = name ?? string.Empty;
        }

        public ulong Id { get; private set; }

        public string Name { get; private set; }

        /// <summary>
        /// As with AccountKey, brokers with the same id but different names are equal.
        /// </summary>
        public bool Equals(BrokerKey other)
        {
            return other.Id == Id;
        }

        public override bool Equals(object obj)
        {
            return obj is BrokerKey && Equals((BrokerKey)obj);
        }

        public override int GetHashCode()
        {
            return Id.GetHashCode();
        }

        public override string ToString()
        {
            return Name + "[" + Id.ToString() + "]";
        }
    }

    /// <summary>
    /// A connection of the platform to an exchange: its market, its connection type and, from the
    /// order feed's connection statuses, whether it is up.
    /// </summary>
    internal class Connection
    {
        /// <summary>
        /// Read here only by ToString; a null type name is stored as empty.
        /// </summary>
        internal readonly string connectionTypeName_;

        internal Connection(ulong id, MarketId marketId, ulong connectionTypeId, string connectionTypeName)
        {
            Id = id;
            MarketId = marketId;
            ConnectionTypeId = connectionTypeId;
            connectionTypeName_ = connectionTypeName ?? string.Empty;
            // A new connection is not up until some caller sets Status, because Unknown fails
            // IsUp.
            Status = ConnectionStatus.StatusCode.Unknown;
        }

        internal ulong Id { get; private set; }
        internal MarketId MarketId { get; private set; }
        internal ulong ConnectionTypeId { get; private set; }
        internal bool Deleted { get; set; }
        internal bool Mock { get; set; }
        internal ConnectionStatus.StatusCode Status { get; set; }

        /// <summary>
        /// Orders can go out: the connection is up, or staged orders are (stager up).
        /// </summary>
        internal bool IsUp
        {
            get { return Status == ConnectionStatus.StatusCode.Up || Status == ConnectionStatus.StatusCode.Stagerup; }
        }

        public override string ToString()
        {
            // For example "FIX[12 <market> Up]", where the market and status come from their own
            // ToString.
            return connectionTypeName_ + "[" + Id.ToString() + " " + MarketId.ToString() + " " + Status.ToString() + "]";
        }
    }

    /// <summary>
    /// A bank algo connection: the connection of an algo vendor and the markets it may trade.
    /// </summary>
    internal class BankConnection
    {
        /// <summary>
        /// Starts with an empty bound-market list.
        /// </summary>
        internal BankConnection(ulong id, MarketId marketId, ulong connectionTypeId, string connectionTypeName)
            : this(id, marketId, connectionTypeId, connectionTypeName, new List<MarketId>())
        {
        }

        internal BankConnection(ulong id, MarketId marketId, ulong connectionTypeId, string connectionTypeName, List<MarketId> boundMarkets)
        {
            Id = id;
            MarketId = marketId;
            ConnectionTypeId = connectionTypeId;
            ConnectionTypeName = connectionTypeName ?? string.Empty;
            // Copies the caller's list, so later changes to it do not reach this connection; a
            // null list makes the List constructor throw.
            BoundMarkets = new List<MarketId>(boundMarkets);
        }

        internal ulong Id { get; private set; }
        internal MarketId MarketId { get; private set; }
        internal ulong ConnectionTypeId { get; private set; }
        internal string ConnectionTypeName { get; private set; }
        internal List<MarketId> BoundMarkets { get; private set; }

        public override string ToString()
        {
            return ConnectionTypeName + "[" + Id.ToString() + "]";
        }
    }

    /// <summary>
    /// A trading account as the platform's risk service lists it, with the exchange connections
    /// assigned to it per market.
    /// </summary>
    public class Account : IEquatable<Account>
    {
        /// <summary>
        /// Shared sentinel with ids 0, empty names and no assigned connections.
        /// </summary>
        public static readonly Account Empty = new Account();

        /// <summary>
        /// Market to connections, filled only by the record constructor; markets with no live
        /// connection have no entry.
        /// </summary>
        internal readonly Dictionary<MarketId, List<Connection>> assignedMarketConnection_ = new Dictionary<MarketId, List<Connection>>();

        private Account()
        {
            AccountName = string.Empty;
            BrokerName = string.Empty;
        }

        internal Account(AccountsResponse.Result rec, IDictionary<ulong, string> connectionTypes)
        {
            // When account_info is null, every field takes its fallback: ids 0, name empty, flags
            // false.
            var info = rec.account_info;
            AccountId = ServiceUtils.ul(info == null ? null : info.id, 0);
            AccountName = ServiceUtils.s(info == null ? null : info.name, string.Empty);
            BrokerId = ServiceUtils.ul(info == null ? null : info.broker_id, 0);
            CompanyId = ServiceUtils.ul(info == null ? null : info.company_id, 0);
            // A missing flag counts as false.
            Restricted = info != null && (info.restricted_view ?? false);
            Deleted = info != null && (info.deleted ?? false);
            BrokerName = string.Empty;
            if (rec.companies != null)
            {
                // Takes the first company whose id matches; company ids use the same 0 fallback as
                // BrokerId, so an account without a broker id can match a company without an id.
                var broker = rec.companies.FirstOrDefault(c => ServiceUtils.ul(c.id, 0) == BrokerId);
                if (broker != null)
                {
                    BrokerName = ServiceUtils.s(broker.name, string.Empty);
                }
            }

            if (rec.connection_markets != null)
            {
                foreach (var cm in rec.connection_markets)
                {
                    // Skips deleted entries; a missing deleted flag counts as live.
                    if (cm.deleted ?? false)
                    {
                        continue;
                    }
                    // A missing type id falls back to ulong.MaxValue, which normally finds no name
                    // below.
                    ulong typeId = ServiceUtils.ul(cm.connectiontype_id, ulong.MaxValue);
                    string typeName;
                    // A null map or an unknown type id leaves the name empty rather than failing.
                    if (connectionTypes == null || !connectionTypes.TryGetValue(typeId, out typeName))
                    {
                        typeName = string.Empty;
                    }
                    // Entries without an exchange id are grouped under MarketId.INVALID.
                    var marketId = (MarketId)(int)ServiceUtils.ul(cm.exchange_id, (ulong)MarketId.INVALID);
                    List<Connection> list;
                    // The first entry for a market creates its list; later ones append in response
                    // order.
                    if (!assignedMarketConnection_.TryGetValue(marketId, out list))
                    {
                        list = new List<Connection>();
                        assignedMarketConnection_[marketId] = list;
                    }
                    // A missing connection id falls back to ulong.MaxValue.
                    list.Add(new Connection(ServiceUtils.ul(cm.id, ulong.MaxValue), marketId, typeId, typeName));
                }
            }
        }

        public ulong AccountId { get; private set; }

        public string AccountName { get; private set; }

        public ulong BrokerId { get; private set; }

        public string BrokerName { get; private set; }

        public ulong CompanyId { get; private set; }

        public bool Restricted { get; private set; }

        /// <summary>
        /// Internal setter so the flag can change after construction.
        /// </summary>
        public bool Deleted { get; internal set; }

        /// <summary>
        /// Built anew on each call; two keys from the same account compare equal by AccountId.
        /// </summary>
        public AccountKey Key { get { return new AccountKey(AccountId, AccountName); } }

        public bool IsEmpty()
        {
            // Also true for any account with id 0, such as one built from a record without
            // account_info.
            return ReferenceEquals(this, Empty) || AccountId == 0;
        }

        public bool Equals(Account other)
        {
            // Null gives false; since only ids are compared, Empty equals every other account with
            // id 0.
            return !ReferenceEquals(other, null) && other.AccountId == AccountId;
        }

        public override bool Equals(object obj)
        {
            // A non-Account object becomes null here and so compares unequal.
            return Equals(obj as Account);
        }

        public override int GetHashCode()
        {
            return AccountId.GetHashCode();
        }

        public override string ToString()
        {
            return AccountName + "[" + AccountId.ToString() + "]";
        }
    }
}
