/*
 * Holds the state of one order and rebuilds it as messages arrive: each execution-report or
 * cancel-reject constructor first copies the previous state through the reflection-based CopyFrom,
 * then overwrites only the fields the message actually carries. The Set helpers are the gate for
 * "carried": they skip absent wrappers and values, so untouched fields keep their old values. The
 * instrument and account are resolved before quantities and prices because SetQuantity and
 * SetPrice build values against instrument_. CompanyKey is a small value key whose identity is the
 * company id alone.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using braredex.messages.order;

namespace braredex
{
    /// <summary>
    /// Identifies a company: its id and name.
    /// </summary>
    public struct CompanyKey : IEquatable<CompanyKey>
    {
        /// <summary>
        /// A null name becomes empty, so ToString never prints null; new CompanyKey(5,
        /// null).ToString() gives "[5]".
        /// </summary>
        public CompanyKey(ulong id, string name)
        {
            Id = id;
            Name = name ?? string.Empty;
        }

        public ulong Id { get; private set; }

        public string Name { get; private set; }

        /// <summary>
        /// Equality compares Id only, matching GetHashCode, which hashes only Id; keys (7, "A") and
        /// (7, "") are equal. Changing one of the two without the other would break dictionary and
        /// set lookups.
        /// </summary>
        public bool Equals(CompanyKey other)
        {
            return other.Id == Id;
        }

        public override bool Equals(object obj)
        {
            // A null or any boxed value that is not a CompanyKey fails the is test and returns
            // false.
            return obj is CompanyKey && Equals((CompanyKey)obj);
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
    /// The state of one order as the execution reports describe it: identity, instrument and
    /// account, prices and quantities, status, reject details, the timestamps along its way,
    /// parties and user parameters. Order, OrderProfile and Fill read it; an execution report or a
    /// cancel reject makes a new one from the previous state, so a report that leaves a field out
    /// keeps the old value.
    /// </summary>
    internal class OrderReport
    {
        /// <summary>
        /// Every construction draws a fresh Guid, but the copying and report constructors overwrite
        /// it through CopyFrom with the source's id.
        /// </summary>
        internal Guid orderId_ = Guid.NewGuid();
        internal ulong orderSequence_;
        internal string siteOrderKey_ = string.Empty;
        internal string parentOrderId_ = string.Empty;
        internal string omaParentOrderId_ = string.Empty;
        internal Account account_ = Account.Empty;
        /// <summary>
        /// Null unless some source set it; only the createCopy path clones it, and only when it is
        /// not null.
        /// </summary>
        internal Dictionary<int, Account> legAccounts_;
        internal Instrument instrument_ = Instrument.Empty;
        internal Algo algo_;
        internal ulong algoInstrumentId_;
        internal ulong algoId_;
        internal ulong ancestorAlgoId_;
        internal ulong synthParentInstrumentId_;
        internal MarketId primaryMarketId_ = MarketId.NotSet;

        internal OrdStatus ordStatus_ = OrdStatus.NotSet;
        internal ExecType execType_ = ExecType.NotSet;
        internal OrderType ordType_ = OrderType.NotSet;
        internal OrderSide side_ = OrderSide.NotSet;
        internal TimeInForce tif_ = TimeInForce.NotSet;
        internal ExecInst execInst_ = ExecInst.NotSet;
        internal HoldOrderFeatures holdType_;
        internal SynthStatus syntheticStatus_ = SynthStatus.NotSet;
        internal SyntheticOrderType syntheticType_ = SyntheticOrderType.NotSet;
        internal TradingStrategy tradingStrategy_;
        internal ReverseSpread reverseSpread_;
        internal OrderSource source_;
        internal OrderOrigination origination_;
        internal PositionEffect positionEffect_;
        internal OrderRestrictionType orderRestriction_;
        internal TradingSessionSubId tradingSessionSubId_;
        internal CustOrderCapacity custOrderCapacity_;
        internal OrderCapacity orderCapacity_;
        internal StatusHistory statusHistory_ = StatusHistory.None;

        internal Quantity quantity_ = Quantity.Empty;
        internal Quantity workingQty_ = Quantity.Empty;
        internal Quantity cumQty_ = Quantity.Empty;
        internal Quantity minQty_ = Quantity.Empty;
        internal Quantity displayQty_ = Quantity.Empty;
        internal Quantity refreshQty_ = Quantity.Empty;
        internal Quantity deltaQty_ = Quantity.Empty;
        internal Price limitPrice_ = Price.Empty;
        internal Price stopPrice_ = Price.Empty;
        internal Price avgPrice_ = Price.Empty;
        internal Price lastPrice_ = Price.Empty;
        internal Quantity lastQty_ = Quantity.Empty;
        internal ulong legFillSequence_;
        internal MultiLegReportingType multiLegReportingType_ = MultiLegReportingType.NotSet;
        internal bool confirmed_;

        internal bool isRejected_;
        internal bool isStaged_;
        internal bool isSniper_;
        internal bool isQueueHolder_;
        internal bool isAutomated_;
        internal OrderRejectReason ordRejReason_ = OrderRejectReason.NotSet;
        internal RejectSource rejSource_ = RejectSource.NotSet;
        internal CxlRejReason cxlRejReason_ = CxlRejReason.NotSet;

        internal string text_ = string.Empty;
        internal string textTT_ = string.Empty;
        internal string textA_ = string.Empty;
        internal string textB_ = string.Empty;
        internal string textC_ = string.Empty;
        internal string exch_order_assoc_ = string.Empty;
        internal string exchangeStamp_ = string.Empty;
        internal string exchOrderId_ = string.Empty;
        internal string exchCLOrderId_ = string.Empty;
        internal string execId_ = string.Empty;
        internal string uniqueExecId_ = string.Empty;
        internal string giveUp_ = string.Empty;
        internal string senderSubId_ = string.Empty;
        internal string senderLocation_ = string.Empty;
        internal string appId_ = string.Empty;
        internal string clearingAccount_ = string.Empty;
        internal string clearingAccountOverride_ = string.Empty;
        internal string organization_ = string.Empty;
        internal string groupId_ = string.Empty;
        internal OrderTagDefaults orderTagDefaults_;

        internal ulong clientOrderId_;
        internal ulong connectionId_;
        internal ulong userId_;
        internal ulong currUserId_;
        internal uint clientIp_;
        internal ulong expireDate_;

        internal DateTime timeOCSent_ = DateTime.MinValue;
        internal DateTime timeOCReceived_ = DateTime.MinValue;
        internal DateTime timeOCReceivedFromExch_ = DateTime.MinValue;
        internal DateTime timeOCSentToExch_ = DateTime.MinValue;
        internal DateTime clientTimeSent_ = DateTime.MinValue;
        internal DateTime timeSDKProcessedMsg_ = DateTime.MinValue;
        internal DateTime exchTransactionTime_ = DateTime.MinValue;

        /// <summary>
        /// Starts as an empty array and is replaced only by a non-null array from a report, so
        /// GetPartyRole and the attribute checks enumerate it without a null test.
        /// </summary>
        internal Parties[] parties_ = new Parties[0];
        internal OrderAttributes[] orderAttributes_ = new OrderAttributes[0];
        internal Dictionary<string, object> userParameters_ = new Dictionary<string, object>();
        internal MiFIDBooleanEnum commodityDerivIndicator_ = MiFIDBooleanEnum.None;

        /// <summary>
        /// A new order on the instrument, before anything is sent.
        /// </summary>
        internal OrderReport(Instrument instrument)
        {
            // A null instrument falls back to Instrument.Empty; the site order key starts as the
            // text of the new order id, the same pairing SetNewOrderId keeps.
            instrument_ = instrument ?? Instrument.Empty;
            siteOrderKey_ = orderId_.ToString();
            appId_ = util.ApiUtils.ApplicationId;
        }

        /// <summary>
        /// A copy; with createCopy false the copy shares the parameter dictionary and parties of
        /// other (they are replaced, not changed, by later reports).
        /// </summary>
        internal OrderReport(OrderReport other, bool createCopy)
        {
            // CopyFrom copies references, so even with createCopy the parties_ and
            // orderAttributes_ arrays stay shared; only the two dictionaries below get their own
            // instances, which keeps edits made through OrderProfile.UserParameters from reaching
            // the source.
            CopyFrom(other);
            if (createCopy)
            {
                userParameters_ = new Dictionary<string, object>(other.userParameters_);
                legAccounts_ = other.legAccounts_ == null ? null : new Dictionary<int, Account>(other.legAccounts_);
            }
        }

        internal OrderReport(ExecutionReport er, OrderReport prev)
        {
            // With no previous state, the report is laid over the field initializers: a fresh id,
            // empty instrument and account, NotSet enums.
            if (prev != null)
            {
                CopyFrom(prev);
            }
            // A fresh report carries no reject from the state before it.
            isRejected_ = false;
            ordRejReason_ = OrderRejectReason.NotSet;
            cxlRejReason_ = CxlRejReason.NotSet;

            Guid id;
            // An order id that does not parse as a Guid leaves orderId_ unchanged, while the site
            // order key below still takes the raw text, so the two can differ.
            if (er.order_id != null && Guid.TryParse((string)er.order_id, out id))
            {
                orderId_ = id;
            }
            if (er.order_sequence != null && er.order_sequence.HasValue) orderSequence_ = ServiceUtils.ul(er.order_sequence);
            SetString(ref parentOrderId_, er.parent_order_id);
            SetString(ref omaParentOrderId_, er.oma_parent_order_id);
            SetString(ref siteOrderKey_, er.order_id);

            // The instrument is fetched only for a nonzero id that differs from the current one.
            // For example, a previous id of 10 and a report id of 10 mean no lookup, while 12
            // means a fetch. A failed lookup, or no PDSService, gives Instrument.Empty.
            ulong instrumentId = ServiceUtils.ul(er.instrument_id, 0);
            if (instrumentId != 0 && (instrument_ == null || instrument_.InstrumentDetails.Id != instrumentId))
            {
                instrument_ = JALVOZO.PDSService != null ? (JALVOZO.PDSService.GetInstrumentById(instrumentId) ?? Instrument.Empty) : Instrument.Empty;
            }
            ulong accountId = ServiceUtils.ul(er.account_id, 0);
            // Without JALVOZO.Instance or its UserManager, a differing account id leaves the
            // previous account in place; a failed lookup gives Account.Empty.
            if (accountId != 0 && account_.AccountId != accountId && JALVOZO.Instance != null && JALVOZO.Instance.UserManager != null)
            {
                account_ = JALVOZO.Instance.UserManager.GetAccountById(accountId) ?? Account.Empty;
            }
            if (er.algo_instrument_id != null && er.algo_instrument_id.HasValue) algoInstrumentId_ = ServiceUtils.ul(er.algo_instrument_id);
            if (er.algo_id != null && er.algo_id.HasValue) algoId_ = ServiceUtils.ul(er.algo_id);
            // The reports name no ancestor: an algo order's ancestor algo is the algo working it.
            if (ancestorAlgoId_ == 0) ancestorAlgoId_ = algoInstrumentId_;
            if (er.synthetic_parent_instrument_id != null && er.synthetic_parent_instrument_id.HasValue) synthParentInstrumentId_ = ServiceUtils.ul(er.synthetic_parent_instrument_id);
            if (er.primary_market_id.HasValue) primaryMarketId_ = er.primary_market_id.Value;
            // The algo is looked up only while algo_ is still null, so once set (including through
            // OrderProfile.Algo) it is not refetched, even if algoInstrumentId_ later changes.
            if (algoInstrumentId_ != 0 && algo_ == null && JALVOZO.PDSService != null)
            {
                algo_ = JALVOZO.PDSService.GetAlgo(algoInstrumentId_);
            }

            // Each enum below changes only when the report has a value; otherwise the value copied
            // from the previous state stands.
            if (er.ord_status.HasValue) ordStatus_ = er.ord_status.Value;
            if (er.exec_type.HasValue) execType_ = er.exec_type.Value;
            if (er.ord_type.HasValue) ordType_ = er.ord_type.Value;
            if (er.side.HasValue) side_ = er.side.Value;
            if (er.time_in_force.HasValue) tif_ = er.time_in_force.Value;
            if (er.exec_inst.HasValue) execInst_ = er.exec_inst.Value;
            if (er.synth_status.HasValue) syntheticStatus_ = er.synth_status.Value;
            if (er.synthetic_type.HasValue) syntheticType_ = er.synthetic_type.Value;
            if (er.trading_strategy.HasValue) tradingStrategy_ = er.trading_strategy.Value;
            if (er.reverse_spread.HasValue) reverseSpread_ = er.reverse_spread.Value;
            if (er.source.HasValue) source_ = er.source.Value;
            if (er.order_origination.HasValue) origination_ = er.order_origination.Value;
            if (er.position_effect.HasValue) positionEffect_ = er.position_effect.Value;
            if (er.order_restriction.HasValue) orderRestriction_ = er.order_restriction.Value;
            if (er.trading_session_sub_id.HasValue) tradingSessionSubId_ = er.trading_session_sub_id.Value;
            if (er.cust_order_capacity.HasValue) custOrderCapacity_ = er.cust_order_capacity.Value;
            if (er.order_capacity.HasValue) orderCapacity_ = er.order_capacity.Value;
            // ordRejReason_ was reset to NotSet above, so after this step it holds only this
            // report's reason; a NotSet value from the report changes nothing.
            if (er.ord_rej_reason.HasValue && er.ord_rej_reason.Value != OrderRejectReason.NotSet)
            {
                ordRejReason_ = er.ord_rej_reason.Value;
            }
            if (er.reject_source.HasValue) rejSource_ = er.reject_source.Value;
            // This is worked out after the merge, so a carried status counts: if the previous
            // status was Rejected and the report has no ord_status, the order stays rejected.
            isRejected_ = ordStatus_ == OrdStatus.Rejected || execType_ == ExecType.Rejected;

            // Quantities and prices are built against the instrument resolved above; moving these
            // lines before that lookup would build them for the previous instrument.
            SetQuantity(ref quantity_, er.order_qty);
            SetQuantity(ref workingQty_, er.leaves_qty);
            SetQuantity(ref cumQty_, er.cum_qty);
            SetQuantity(ref minQty_, er.min_qty);
            SetQuantity(ref displayQty_, er.display_qty);
            SetQuantity(ref refreshQty_, er.refresh_qty);
            SetQuantity(ref deltaQty_, er.delta_qty);
            SetPrice(ref limitPrice_, er.price);
            SetPrice(ref stopPrice_, er.stop_px);
            SetPrice(ref avgPrice_, er.avg_px);
            // The last fill's price and quantity belong to this report alone.
            lastPrice_ = Price.Empty;
            lastQty_ = Quantity.Empty;
            SetPrice(ref lastPrice_, er.last_px);
            SetQuantity(ref lastQty_, er.last_qty);
            // These three are assigned on every report, so when the report leaves them out they
            // become 0, NotSet and false rather than keeping the previous value.
            legFillSequence_ = ServiceUtils.ul(er.leg_fill_sequence, 0);
            multiLegReportingType_ = er.multi_leg_reporting_type ?? MultiLegReportingType.NotSet;
            confirmed_ = er.confirmed ?? false;

            // An empty string in the report still overwrites, so a report with text "" clears the
            // earlier text, while an absent text keeps it.
            SetString(ref text_, er.text);
            SetString(ref textTT_, er.text_tt);
            SetString(ref textA_, er.text_a);
            SetString(ref textB_, er.text_b);
            SetString(ref textC_, er.text_c);
            SetString(ref exch_order_assoc_, er.exch_order_assoc);
            SetString(ref exchangeStamp_, er.exch_seq_key);
            SetString(ref exchOrderId_, er.exchange_order_id);
            SetString(ref exchCLOrderId_, er.fix_cl_ord_id);
            SetString(ref execId_, er.exec_id);
            SetString(ref uniqueExecId_, er.unique_exec_id);
            SetString(ref giveUp_, er.giveup);
            SetString(ref senderSubId_, er.sender_sub_id);
            SetString(ref senderLocation_, er.sender_location_id);
            // When the report has no application id, the value set by the new-order constructor
            // from ApiUtils.ApplicationId is kept.
            SetString(ref appId_, er.appl_id);
            SetString(ref clearingAccount_, er.account);
            SetString(ref clearingAccountOverride_, er.account_override);
            SetString(ref organization_, er.organization);
            // The group id is stored as the decimal text of the number.
            if (er.original_group_id != null && er.original_group_id.HasValue) groupId_ = ServiceUtils.ul(er.original_group_id).ToString();
            // Without a user manager, or without a profile id in the report, the previous tag
            // defaults are kept.
            if (er.cust_defaults_profile_id != null && er.cust_defaults_profile_id.HasValue && JALVOZO.Instance != null && JALVOZO.Instance.UserManager != null)
            {
                orderTagDefaults_ = JALVOZO.Instance.UserManager.GetOrderTagDefaultsById(ServiceUtils.ul(er.cust_defaults_profile_id));
            }

            if (er.cl_ord_id != null && er.cl_ord_id.HasValue) clientOrderId_ = ServiceUtils.ul(er.cl_ord_id);
            if (er.connection_id != null && er.connection_id.HasValue) connectionId_ = ServiceUtils.ul(er.connection_id);
            if (er.user_id != null && er.user_id.HasValue) userId_ = ServiceUtils.ul(er.user_id);
            if (er.curr_user_id != null && er.curr_user_id.HasValue) currUserId_ = ServiceUtils.ul(er.curr_user_id);
            if (er.client_ip != null && er.client_ip.HasValue) clientIp_ = (uint)ServiceUtils.ul(er.client_ip);
            if (er.expire_date != null && er.expire_date.HasValue) expireDate_ = ServiceUtils.ul(er.expire_date);

            // SetTime treats zero as absent, so a report with a zero timestamp keeps the earlier
            // time.
            SetTime(ref timeOCSent_, er.time_sent);
            SetTime(ref timeOCReceived_, er.order_received_oc);
            SetTime(ref timeOCReceivedFromExch_, er.received_from_exchange);
            SetTime(ref timeOCSentToExch_, er.time_sent_exchange);
            SetTime(ref clientTimeSent_, er.client_time_sent);
            SetTime(ref exchTransactionTime_, er.transact_time);
            // Stamped in UTC on every report, whatever the report carries.
            timeSDKProcessedMsg_ = DateTime.UtcNow;

            // Parties and attributes are replaced whole, not merged; user parameters become a new
            // dictionary, so the previous state's dictionary is left untouched.
            if (er.parties != null) parties_ = er.parties;
            if (er.order_attributes != null) orderAttributes_ = er.order_attributes;
            if (er.user_parameters != null) userParameters_ = toDictionary(er.user_parameters);
            // Recomputed on each report from the current attribute list, so a carried list that
            // has an algorithmic-order attribute keeps the flag true.
            isAutomated_ = orderAttributes_.Any(a => a.order_attribute_type == OrderAttributeType.AlgorithmicOrder);
        }

        /// <summary>
        /// A cancel reject updates only status, cancel reason, reject source, text and the two
        /// times; isRejected_, ordRejReason_ and quantities carry over from prev.
        /// </summary>
        internal OrderReport(OrderCancelReject reject, OrderReport prev)
        {
            if (prev != null)
            {
                CopyFrom(prev);
            }
            Guid id;
            if (reject.order_id != null && Guid.TryParse((string)reject.order_id, out id))
            {
                orderId_ = id;
            }
            if (reject.ord_status.HasValue) ordStatus_ = reject.ord_status.Value;
            // A missing cancel reason becomes Other.
            cxlRejReason_ = reject.cxl_rej_reason ?? CxlRejReason.Other;
            if (reject.reject_source.HasValue) rejSource_ = reject.reject_source.Value;
            SetString(ref text_, reject.text);
            SetTime(ref timeOCSent_, reject.time_sent);
            SetTime(ref exchTransactionTime_, reject.transact_time);
            timeSDKProcessedMsg_ = DateTime.UtcNow;
        }

        /// <summary>
        /// Copies every instance non-public field of OrderReport, so new fields are picked up with
        /// no change here. The copy is shallow: arrays, dictionaries, Instrument and Account are
        /// shared with the source.
        /// </summary>
        private void CopyFrom(OrderReport o)
        {
            foreach (var f in typeof(OrderReport).GetFields(System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic))
            {
                f.SetValue(this, f.GetValue(o));
            }
        }

        /// <summary>
        /// A null wrapper or null value leaves the target as it was; any other string, including an
        /// empty one, replaces it.
        /// </summary>
        private static void SetString(ref string target, messages.NullableString value)
        {
            if (value != null && value.Value != null)
            {
                target = value.Value;
            }
        }

        /// <summary>
        /// Not static because the quantity is built against this report's instrument_.
        /// </summary>
        private void SetQuantity(ref Quantity target, messages.NullableDecimal value)
        {
            if (value != null && value.HasValue)
            {
                target = Quantity.FromDecimal(instrument_, value.Value.Value);
            }
        }

        private void SetPrice(ref Price target, messages.NullableDecimal value)
        {
            if (value != null && value.HasValue)
            {
                target = Price.FromDecimal(instrument_, value.Value.Value);
            }
        }

        /// <summary>
        /// Converts epoch nanoseconds; a missing value or zero leaves the target unchanged.
        /// </summary>
        private static void SetTime(ref DateTime target, messages.NullableUInt64 value)
        {
            if (value != null && value.HasValue && value.Value.Value != 0)
            {
                target = DateUtils.FromEpochNanos(value.Value.Value);
            }
        }

        /// <summary>
        /// A null list still yields an empty dictionary, which then replaces the previous
        /// parameters at the call site.
        /// </summary>
        private static Dictionary<string, object> toDictionary(UserParameters parameters)
        {
            var result = new Dictionary<string, object>();
            if (parameters.user_parameter_list == null)
            {
                return result;
            }
            foreach (var p in parameters.user_parameter_list)
            {
                // Parameters with an empty name are skipped; for duplicate names the indexer keeps
                // the last one.
                string name = ServiceUtils.s(p.name, string.Empty);
                if (name.Length == 0)
                {
                    continue;
                }
                result[name] = ValueOf(p);
            }
            return result;
        }

        /// <summary>
        /// The first field set, in this fixed order, decides the type. A parameter with both
        /// v_int32 and v_string yields the int. With none set, null is stored under the name.
        /// </summary>
        private static object ValueOf(UserParameter p)
        {
            if (p.v_double != null && p.v_double.HasValue) return (double)p.v_double.Value.Value;
            if (p.v_float != null && p.v_float.HasValue) return (float)p.v_float.Value.Value;
            if (p.v_price != null && p.v_price.HasValue) return p.v_price.Value.Value;
            if (p.v_int32 != null && p.v_int32.HasValue) return p.v_int32.Value.Value;
            if (p.v_sint32 != null && p.v_sint32.HasValue) return p.v_sint32.Value.Value;
            if (p.v_sfixed32 != null && p.v_sfixed32.HasValue) return p.v_sfixed32.Value.Value;
            if (p.v_int64 != null && p.v_int64.HasValue) return p.v_int64.Value.Value;
            if (p.v_sint64 != null && p.v_sint64.HasValue) return p.v_sint64.Value.Value;
            if (p.v_sfixed64 != null && p.v_sfixed64.HasValue) return p.v_sfixed64.Value.Value;
            if (p.v_uint32 != null && p.v_uint32.HasValue) return p.v_uint32.Value.Value;
            if (p.v_fixed32 != null && p.v_fixed32.HasValue) return p.v_fixed32.Value.Value;
            if (p.v_uint64 != null && p.v_uint64.HasValue) return p.v_uint64.Value.Value;
            if (p.v_fixed64 != null && p.v_fixed64.HasValue) return p.v_fixed64.Value.Value;
            if (p.v_timestamp != null && p.v_timestamp.HasValue) return DateUtils.FromEpochNanos(p.v_timestamp.Value.Value);
            if (p.v_bool.HasValue) return p.v_bool.Value;
            if (p.v_string != null && p.v_string.Value != null) return p.v_string.Value;
            if (p.v_uuid != null && p.v_uuid.Value != null) return p.v_uuid.Value;
            if (p.v_bytes != null && p.v_bytes.Value != null) return p.v_bytes.Value;
            return null;
        }

        /// <summary>
        /// Held by a synthetic engine (autospreader, aggregator, algo) rather than an exchange.
        /// </summary>
        internal bool IsSynthetic
        {
            // Decided by the market id of the instrument's key, not by syntheticType_.
            get { return instrument_ != null && Market.IsSynthetic(instrument_.Key.MarketId); }
        }

        internal bool IsRejected
        {
            // The status check also covers a cancel reject whose status is Rejected, since that
            // constructor leaves isRejected_ as carried.
            get { return isRejected_ || ordStatus_ == OrdStatus.Rejected; }
        }

        internal OrderRejectReason RejectReason
        {
            get { return ordRejReason_; }
        }

        internal BuySell BuySell
        {
            get { return internals.NetApiUtils.GetBuySell(side_); }
        }

        internal string GetPartyRole(PartyRole role)
        {
            // The first party with the role wins; null entries are skipped, and no match gives an
            // empty string.
            var party = parties_.FirstOrDefault(p => p != null && p.party_role == role);
            return party == null ? string.Empty : ServiceUtils.s(party.party_id, string.Empty);
        }

        internal string Client { get { return GetPartyRole(PartyRole.ClientId); } }

        internal string TraderId { get { return GetPartyRole(PartyRole.OrderOriginationTrader); } }

        internal string ExecutionDecision { get { return GetPartyRole(PartyRole.ExecutionDecisionInFirm); } }

        internal string InvestmentDecision { get { return GetPartyRole(PartyRole.InvestmentDecisionInFirm); } }

        internal string GroupId { get { return groupId_; } }

        internal string UserName
        {
            // Resolves the name from userId_, not currUserId_, and gives an empty string when
            // JALVOZO.Instance is null.
            get { return JALVOZO.Instance == null ? string.Empty : JALVOZO.Instance.GetUserName(userId_); }
        }

        internal MiFIDBooleanEnum CommodityDerivIndicator { get { return commodityDerivIndicator_; } }

        internal MiFIDBooleanEnum LiquidityProvision
        {
            get
            {
                // Gives True or None and never False.
                return orderAttributes_.Any(a => a != null && a.order_attribute_type == OrderAttributeType.LiquidityProvisionActivityOrder)
                    ? MiFIDBooleanEnum.True : MiFIDBooleanEnum.None;
            }
        }

        internal CompanyKey CompanyKey
        {
            // The name is left empty; since equality uses the id alone, this key still matches a
            // named key with the same id.
            get { return new CompanyKey(account_.CompanyId, string.Empty); }
        }

        /// <summary>
        /// Where the order works: the synthetic engine for a synthetic order, otherwise its market.
        /// </summary>
        internal string GetDisplayRoute()
        {
            // Staged wins over everything else. A synthetic order with syntheticType_ NotSet shows
            // its market id, and IsSynthetic has already ensured instrument_ is not null there.
            if (isStaged_)
            {
                return "Staged";
            }
            if (IsSynthetic)
            {
                return syntheticType_ != SyntheticOrderType.NotSet ? syntheticType_.ToString() : instrument_.Key.MarketId.ToString();
            }
            return instrument_ == null ? string.Empty : instrument_.Key.MarketId.ToString();
        }

        internal object GetUserParameter(string key)
        {
            object value;
            // A missing key and a stored null both give null, and ValueOf can store null.
            return userParameters_.TryGetValue(key, out value) ? value : null;
        }

        internal IReadOnlyDictionary<string, object> GenerateExternalUserParameters()
        {
            // A new dictionary, so callers cannot change this report's parameters, though object
            // values such as byte arrays are shared.
            return new Dictionary<string, object>(userParameters_);
        }

        /// <summary>
        /// A copy that becomes a new order gets its own id and site order key.
        /// </summary>
        internal void SetNewOrderId()
        {
            // Only the id and key change; exchange ids, status and all other copied fields stay as
            // they were in the source.
            orderId_ = Guid.NewGuid();
            siteOrderKey_ = orderId_.ToString();
        }
    }
}
