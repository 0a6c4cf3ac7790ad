using System;

namespace braredex
{
    /// <summary>
    /// The data that SubscriptionManager&lt;T&gt; hands to its subscribers. A subscriber may hold one of
    /// these as a filter (ISubscriber.WantUpdate calls filter.Equals(update)), so each one compares by
    /// the key its subscribers filter on: the instrument, product, rule or currency id, or the
    /// account and instrument of a position.
    /// </summary>
    internal class InstrumentSubscriptionData
    {
        internal enum EventType
        {
            Create,
            Update,
            Delete
        }

        /// <summary>
        /// A filter for the updates of one instrument.
        /// </summary>
        internal InstrumentSubscriptionData(ulong instrumentId)
        {
            InstrumentId = instrumentId;
        }

        internal InstrumentSubscriptionData(Instrument instrument, Algo algo, EventType eventType)
        {
            Instrument = instrument;
            Algo = algo;
            Type = eventType;
            InstrumentId = instrument.InstrumentDetails.Id;
        }

        internal ulong InstrumentId { get; private set; }
        internal Instrument Instrument { get; private set; }
        internal Algo Algo { get; private set; }
        internal EventType Type { get; private set; }

        public override bool Equals(object obj)
        {
            var other = obj as InstrumentSubscriptionData;
            return other != null && other.InstrumentId == InstrumentId;
        }

        public override int GetHashCode()
        {
            return InstrumentId.GetHashCode();
        }
    }

    internal class ProductSubscriptionData
    {
        internal enum EventType
        {
            Create,
            Update,
            Delete
        }

        internal ProductSubscriptionData(Product product, EventType eventType)
        {
            Product = product;
            Type = eventType;
        }

        internal Product Product { get; private set; }
        internal EventType Type { get; private set; }

        public override bool Equals(object obj)
        {
            var other = obj as ProductSubscriptionData;
            return other != null && other.Product.Id == Product.Id;
        }

        public override int GetHashCode()
        {
            return Product.Id.GetHashCode();
        }
    }

    internal class SpreadRuleSubscriptionData
    {
        internal enum EventType
        {
            Create,
            Update,
            Delete
        }

        internal SpreadRuleSubscriptionData(SpreadRule rule, EventType eventType)
        {
            Rule = rule;
            RuleId = rule.RuleId;
            Type = eventType;
        }

        /// <summary>
        /// A deleted rule is known only by its id.
        /// </summary>
        internal SpreadRuleSubscriptionData(ulong ruleId, EventType eventType)
        {
            RuleId = ruleId;
            Type = eventType;
        }

        internal SpreadRule Rule { get; private set; }
        internal ulong RuleId { get; private set; }
        internal EventType Type { get; private set; }

        public override bool Equals(object obj)
        {
            var other = obj as SpreadRuleSubscriptionData;
            return other != null && other.RuleId == RuleId;
        }

        public override int GetHashCode()
        {
            return RuleId.GetHashCode();
        }
    }

    /// <summary>
    /// Sent when the rates of a currency change; as a filter it selects one currency.
    /// </summary>
    internal class CurrencySubscriptionData
    {
        internal CurrencySubscriptionData(int currencyId)
        {
            CurrencyId = currencyId;
            Currency = new Currency((CurrencyCode)currencyId);
        }

        internal int CurrencyId { get; private set; }
        internal Currency Currency { get; private set; }

        public override bool Equals(object obj)
        {
            var other = obj as CurrencySubscriptionData;
            return other != null && other.CurrencyId == CurrencyId;
        }

        public override int GetHashCode()
        {
            return CurrencyId;
        }
    }

    /// <summary>
    /// Sent by a position calculator when its position changes, with what changed it.
    /// </summary>
    internal class PositionSubscriptionData
    {
        internal PositionSubscriptionData(AccountKey accountKey, InstrumentKey instrumentKey)
        {
            AccountKey = accountKey;
            InstrumentKey = instrumentKey;
            PositionModificationType = PositionModificationType.Update;
        }

        internal AccountKey AccountKey { get; private set; }
        internal InstrumentKey InstrumentKey { get; private set; }
        internal PositionModificationType PositionModificationType { get; set; }

        public override bool Equals(object obj)
        {
            var other = obj as PositionSubscriptionData;
            return other != null && other.AccountKey.Equals(AccountKey) && other.InstrumentKey.Equals(InstrumentKey);
        }

        public override int GetHashCode()
        {
            return InstrumentKey.GetHashCode();
        }
    }
}
