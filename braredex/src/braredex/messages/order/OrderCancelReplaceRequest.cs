/*
 * Holds one order message as a set of optional fields and moves it between JSON text and a
 * protobuf message of the same name. LoadFromJson walks a JSON object token by token, stores each
 * known property by its name, and hands nested objects and array elements to their own
 * LoadFromJson. OutputAsJson writes every set field back under the same names, and AsJson and
 * ToString wrap that output under the message name. LoadToProtobuf copies set fields onto a
 * builder the caller supplies, turning identifier strings into Uuid halves, decimals into doubles
 * and enums into protobuf enums by number, and then builds the message. The backing fields are the
 * only state, and a field that was never set is left out of both the JSON output and the protobuf.
 */
namespace braredex.messages.order
{
    /// <summary>
    /// The OrderCancelReplaceRequest is sent by the Client to request to cancel and replace the quantity of an existing order on Order Feed. 
    /// </summary>
    internal class OrderCancelReplaceRequest : TTMessageType.ITTMessage
    {
        /// <summary>
        /// SubID of the user/api that entered the order.
        /// </summary>
        public NullableString sender_sub_id
        {
            get
            {
                return sender_sub_id_;
            }
            set
            {
                sender_sub_id_ = value;
            }
        }
        /// <summary>
        /// Backing store for sender_sub_id. LoadFromJson fills it only from a JSON string, or
        /// resets it on a JSON null. OutputAsJson writes it whenever it compares unequal to null,
        /// while LoadToProtobuf also needs HasValue before it copies it to SenderSubId as a plain
        /// string.
        /// </summary>
        private NullableString sender_sub_id_;
        /// <summary>
        /// Sender subid/extension
        /// </summary>
        public NullableString sender_location_id
        {
            get
            {
                return sender_location_id_;
            }
            set
            {
                sender_location_id_ = value;
            }
        }
        /// <summary>
        /// Backing store for sender_location_id. It is loaded from a JSON string and copied
        /// unchanged to the protobuf SenderLocationId. The Uuid conversion used for the identifier
        /// fields is not applied to it.
        /// </summary>
        private NullableString sender_location_id_;
        /// <summary>
        /// Order reference for order that is being actively managed
        /// </summary>
        public NullableString order_id
        {
            get
            {
                return order_id_;
            }
            set
            {
                order_id_ = value;
            }
        }
        /// <summary>
        /// Backing store for order_id, kept as the text it was loaded with. Only LoadToProtobuf
        /// turns it into a Uuid, by splitting it into hi and lo halves through
        /// ApiUtils.GetGuidHiLo. So any text is accepted on load, and OutputAsJson writes it back
        /// as that same text.
        /// </summary>
        private NullableString order_id_;
        public NullableString parent_order_id
        {
            get
            {
                return parent_order_id_;
            }
            set
            {
                parent_order_id_ = value;
            }
        }
        /// <summary>
        /// Backing store for parent_order_id. It is handled like order_id: stored as text, written
        /// as a JSON string, and converted to a Uuid only when it is copied to the protobuf
        /// ParentOrderId.
        /// </summary>
        private NullableString parent_order_id_;
        public NullableString appl_id
        {
            get
            {
                return appl_id_;
            }
            set
            {
                appl_id_ = value;
            }
        }
        /// <summary>
        /// Backing store for appl_id. It is also sent to the protobuf as a Uuid, so the halves sent
        /// are whatever GetGuidHiLo derives from this text.
        /// </summary>
        private NullableString appl_id_;
        /// <summary>
        /// A numeric order identifier. It should be unique for user/api.
        /// </summary>
        public NullableUInt64 cl_ord_id
        {
            get
            {
                return cl_ord_id_;
            }
            set
            {
                cl_ord_id_ = value;
            }
        }
        /// <summary>
        /// Backing store for cl_ord_id. It is read from a JSON number with ulong.Parse, so it takes
        /// 0 to 18446744073709551615, and -1 throws OverflowException. A quoted "7" is ignored,
        /// because only the number branch assigns this field. The value is copied to ClOrdId as a
        /// ulong.
        /// </summary>
        private NullableUInt64 cl_ord_id_;
        /// <summary>
        /// Limit price. For Limit orders this is the limit price. For Market orders you can specify a limit price to limit worst case fill price. For Stop orders this is the limit price that would be used once s stop price has triggered.
        /// </summary>
        public NullableDecimal price
        {
            get
            {
                return price_;
            }
            set
            {
                price_ = value;
            }
        }
        /// <summary>
        /// Backing store for price. It is held as a decimal here but sent to the protobuf Price as
        /// a double. A value such as 101.25 passes through exactly, while one such as 1.1 arrives
        /// as the nearest double.
        /// </summary>
        private NullableDecimal price_;
        /// <summary>
        /// Quantity to be modified, for example for CANCEL_REPLACE request can be 1 to replace 1 qty and 0 to cancel 1 qty.
        /// </summary>
        public NullableDecimal order_qty
        {
            get
            {
                return order_qty_;
            }
            set
            {
                order_qty_ = value;
            }
        }
        /// <summary>
        /// Backing store for order_qty. It is loaded from a JSON integer or float through
        /// decimal.Parse, written back as a JSON number, and sent to OrderQty as a double. A whole
        /// quantity such as 3 stays 3 both in the decimal and in the double.
        /// </summary>
        private NullableDecimal order_qty_;
        public bool? manual_order_indicator
        {
            get
            {
                return manual_order_indicator_;
            }
            set
            {
                manual_order_indicator_ = value;
            }
        }
        /// <summary>
        /// Backing store for manual_order_indicator. As a plain bool? it is set only by a JSON true
        /// or false and cleared to null by a JSON null. It is copied to ManualOrderIndicator
        /// whenever it is not null.
        /// </summary>
        private bool? manual_order_indicator_;
        public CustOrderCapacity? cust_order_capacity
        {
            get
            {
                return cust_order_capacity_;
            }
            set
            {
                cust_order_capacity_ = value;
            }
        }
        /// <summary>
        /// Backing store for cust_order_capacity, carried as a number on both sides. JSON holds the
        /// enum's underlying value (for example 2, not a member name), and the protobuf gets the
        /// same number cast to its own CustOrderCapacity. A JSON string given for this name is
        /// ignored.
        /// </summary>
        private CustOrderCapacity? cust_order_capacity_;
        public OrderCapacity? order_capacity
        {
            get
            {
                return order_capacity_;
            }
            set
            {
                order_capacity_ = value;
            }
        }
        /// <summary>
        /// Backing store for order_capacity. It gets the same numeric treatment as
        /// cust_order_capacity: the JSON number is cast to OrderCapacity on load, written back
        /// through a ulong cast, and cast again to the protobuf OrderCapacity.
        /// </summary>
        private OrderCapacity? order_capacity_;
        /// <summary>
        /// Account identifier.
        /// </summary>
        public NullableUInt64 account_id
        {
            get
            {
                return account_id_;
            }
            set
            {
                account_id_ = value;
            }
        }
        /// <summary>
        /// Backing store for account_id, a ulong read from a JSON number and copied to AccountId.
        /// With the reader's default float handling, 12.0 is read as the double 12, whose text is
        /// "12", so it loads as 12, while 12.5 throws.
        /// </summary>
        private NullableUInt64 account_id_;
        public UserParameters user_parameters
        {
            get
            {
                return user_parameters_;
            }
            set
            {
                user_parameters_ = value;
            }
        }
        /// <summary>
        /// Backing store for user_parameters, a nested object with its own JSON and protobuf
        /// conversion. LoadFromJson creates a fresh instance for each user_parameters object it
        /// meets. OutputAsJson embeds that instance's OutputAsJson text, and LoadToProtobuf builds
        /// it through a builder made for the nested message type.
        /// </summary>
        private UserParameters user_parameters_;
        /// <summary>
        /// Alias of trading account identifier, also known as decorator, the second identifier to specify which account the order should be sent to, the first id is defined in the AccountId tag.
        /// </summary>
        public NullableString account
        {
            get
            {
                return account_;
            }
            set
            {
                account_ = value;
            }
        }
        /// <summary>
        /// Backing store for account, a free text value. It is loaded only from a JSON string and
        /// copied unchanged to the protobuf Account. account_id is a separate numeric field, and
        /// this code derives neither one from the other.
        /// </summary>
        private NullableString account_;
        /// <summary>
        /// Lifetime of the order.
        /// </summary>
        public TimeInForce? time_in_force
        {
            get
            {
                return time_in_force_;
            }
            set
            {
                time_in_force_ = value;
            }
        }
        /// <summary>
        /// Backing store for time_in_force, stored as the local TimeInForce enum. Its number, not
        /// its name, goes into JSON and into the protobuf TimeInForce.
        /// </summary>
        private TimeInForce? time_in_force_;
        /// <summary>
        /// Trigger price if order type is a Stop or a Stop Limit.
        /// </summary>
        public NullableDecimal stop_px
        {
            get
            {
                return stop_px_;
            }
            set
            {
                stop_px_ = value;
            }
        }
        /// <summary>
        /// Backing store for stop_px. It is a decimal here and a double in the protobuf StopPx, and
        /// a JSON string for this name is ignored.
        /// </summary>
        private NullableDecimal stop_px_;
        /// <summary>
        /// Minimum quantity of an order to be executed.
        /// </summary>
        public NullableDecimal min_qty
        {
            get
            {
                return min_qty_;
            }
            set
            {
                min_qty_ = value;
            }
        }
        /// <summary>
        /// Backing store for min_qty. It follows the same decimal path as order_qty. Nothing here
        /// compares it with order_qty or any other quantity.
        /// </summary>
        private NullableDecimal min_qty_;
        /// <summary>
        /// Deprecated - use the FAST_CROSS_ID tag instead: order quantity should not exceed this quantity.
        /// </summary>
        public NullableDecimal deprecated_max_show
        {
            get
            {
                return deprecated_max_show_;
            }
            set
            {
                deprecated_max_show_ = value;
            }
        }
        /// <summary>
        /// Backing store for deprecated_max_show. It is still loaded, written and sent to
        /// DeprecatedMaxShow like any other decimal field. Nothing in this code checks it against a
        /// quantity.
        /// </summary>
        private NullableDecimal deprecated_max_show_;
        public PositionEffect? position_effect
        {
            get
            {
                return position_effect_;
            }
            set
            {
                position_effect_ = value;
            }
        }
        /// <summary>
        /// Backing store for position_effect. JSON carries the underlying number of PositionEffect,
        /// which is cast by number to the protobuf PositionEffect.
        /// </summary>
        private PositionEffect? position_effect_;
        /// <summary>
        /// Applies to lifetime GTDate; specify the number of days after today that the order will expire. If this tag is specified when tag 59 is NOT set to GTDATE, the value of this tag is ignored.
        /// </summary>
        public NullableUInt64 expire_date
        {
            get
            {
                return expire_date_;
            }
            set
            {
                expire_date_ = value;
            }
        }
        /// <summary>
        /// Backing store for expire_date, a plain ulong taken from a JSON number and copied to
        /// ExpireDate. This code does not tie it to time_in_force or read it as days or any other
        /// unit.
        /// </summary>
        private NullableUInt64 expire_date_;
        /// <summary>
        /// Market, Limit, Stop or Stop Limit
        /// </summary>
        public OrderType? ord_type
        {
            get
            {
                return ord_type_;
            }
            set
            {
                ord_type_ = value;
            }
        }
        /// <summary>
        /// Backing store for ord_type. The local OrderType becomes the protobuf OrdType by number,
        /// so the two enum types match only as far as their numbering does.
        /// </summary>
        private OrderType? ord_type_;
        /// <summary>
        /// Time order was released by the gateway to the exchange.
        /// </summary>
        public NullableUInt64 time_sent
        {
            get
            {
                return time_sent_;
            }
            set
            {
                time_sent_ = value;
            }
        }
        /// <summary>
        /// Backing store for time_sent, a ulong from a JSON number copied to TimeSent. The code
        /// applies no unit or clock conversion.
        /// </summary>
        private NullableUInt64 time_sent_;
        public braredex.messages.ase.AseOrderInfo ase_order_info
        {
            get
            {
                return ase_order_info_;
            }
            set
            {
                ase_order_info_ = value;
            }
        }
        /// <summary>
        /// Backing store for ase_order_info, a nested object loaded by its own LoadFromJson when
        /// the JSON value is an object. A JSON null clears it. A string or array given for this
        /// name is ignored or skipped.
        /// </summary>
        private braredex.messages.ase.AseOrderInfo ase_order_info_;
        /// <summary>
        /// Buy or Sell.
        /// </summary>
        public OrderSide? side
        {
            get
            {
                return side_;
            }
            set
            {
                side_ = value;
            }
        }
        /// <summary>
        /// Backing store for side. The local OrderSide number is cast to the protobuf Side, and
        /// JSON holds that number rather than a member name.
        /// </summary>
        private OrderSide? side_;
        /// <summary>
        /// Instrument id.
        /// </summary>
        public NullableUInt64 instrument_id
        {
            get
            {
                return instrument_id_;
            }
            set
            {
                instrument_id_ = value;
            }
        }
        /// <summary>
        /// Backing store for instrument_id, a ulong read from a JSON number and copied to
        /// InstrumentId. A value of 0 counts as set and is sent.
        /// </summary>
        private NullableUInt64 instrument_id_;
        /// <summary>
        /// user.
        /// </summary>
        public NullableUInt64 user_id
        {
            get
            {
                return user_id_;
            }
            set
            {
                user_id_ = value;
            }
        }
        /// <summary>
        /// Backing store for user_id, loaded and sent like instrument_id. It is independent of
        /// curr_user_id, and neither is filled in from the other.
        /// </summary>
        private NullableUInt64 user_id_;
        /// <summary>
        /// Logged in user id that sent the order.
        /// </summary>
        public NullableUInt64 curr_user_id
        {
            get
            {
                return curr_user_id_;
            }
            set
            {
                curr_user_id_ = value;
            }
        }
        /// <summary>
        /// Backing store for curr_user_id, copied to CurrUserId as a ulong when set.
        /// </summary>
        private NullableUInt64 curr_user_id_;
        /// <summary>
        /// GUI - order was entered via GUI, API - order was entered via API
        /// </summary>
        public OrderSource? source
        {
            get
            {
                return source_;
            }
            set
            {
                source_ = value;
            }
        }
        /// <summary>
        /// Backing store for source. JSON carries the OrderSource number, which LoadToProtobuf
        /// casts to the protobuf Source without checking that the number names a member.
        /// </summary>
        private OrderSource? source_;
        /// <summary>
        /// Security description.
        /// </summary>
        public NullableString security_desc
        {
            get
            {
                return security_desc_;
            }
            set
            {
                security_desc_ = value;
            }
        }
        /// <summary>
        /// Backing store for security_desc, a string copied unchanged to SecurityDesc.
        /// </summary>
        private NullableString security_desc_;
        public ExecInst? exec_inst
        {
            get
            {
                return exec_inst_;
            }
            set
            {
                exec_inst_ = value;
            }
        }
        /// <summary>
        /// Backing store for exec_inst, a single enum value. It is read from and written to JSON as
        /// its number and cast to the protobuf ExecInst.
        /// </summary>
        private ExecInst? exec_inst_;
        /// <summary>
        /// Order size that will be visible to the market.
        /// </summary>
        public NullableDecimal display_qty
        {
            get
            {
                return display_qty_;
            }
            set
            {
                display_qty_ = value;
            }
        }
        /// <summary>
        /// Backing store for display_qty, a decimal sent to DisplayQty as a double.
        /// </summary>
        private NullableDecimal display_qty_;
        /// <summary>
        /// Sim party id.
        /// </summary>
        public NullableUInt64 sim_party_id
        {
            get
            {
                return sim_party_id_;
            }
            set
            {
                sim_party_id_ = value;
            }
        }
        /// <summary>
        /// Backing store for sim_party_id, a ulong from a JSON number copied to SimPartyId.
        /// </summary>
        private NullableUInt64 sim_party_id_;
        /// <summary>
        /// Market order should be sent to.
        /// </summary>
        public MarketId? market_id
        {
            get
            {
                return market_id_;
            }
            set
            {
                market_id_ = value;
            }
        }
        /// <summary>
        /// Backing store for market_id. The local MarketId number is cast to the protobuf
        /// TTMarketID, and the JSON form is that number.
        /// </summary>
        private MarketId? market_id_;
        public NullableInt32 price_deviation
        {
            get
            {
                return price_deviation_;
            }
            set
            {
                price_deviation_ = value;
            }
        }
        /// <summary>
        /// Backing store for price_deviation. int.Parse accepts -2147483648 to 2147483647, so
        /// 3000000000 throws OverflowException. A value in range goes to PriceDeviation unchanged.
        /// </summary>
        private NullableInt32 price_deviation_;
        /// <summary>
        /// The reference price with which the origin(SOR or Collar) order calculates the price deviation from, e.g. if the Collar "Price Deviation" type was "Price Offset" then PriceDeviationBasePrice refers to the price where the offset is added to,e.g. last traded price Autochart uses. Autotools send this tag if it used the price then.
        /// </summary>
        public NullableDecimal price_deviation_base_price
        {
            get
            {
                return price_deviation_base_price_;
            }
            set
            {
                price_deviation_base_price_ = value;
            }
        }
        /// <summary>
        /// Backing store for price_deviation_base_price, a decimal converted to double for
        /// PriceDeviationBasePrice. Nothing here derives it from price or price_deviation.
        /// </summary>
        private NullableDecimal price_deviation_base_price_;
        public bool? no_market
        {
            get
            {
                return no_market_;
            }
            set
            {
                no_market_ = value;
            }
        }
        /// <summary>
        /// Backing store for no_market, a bool? copied to NoMarket whenever it is not null.
        /// </summary>
        private bool? no_market_;
        public bool? non_matching
        {
            get
            {
                return non_matching_;
            }
            set
            {
                non_matching_ = value;
            }
        }
        /// <summary>
        /// Backing store for non_matching. It is handled exactly like no_market, but under its own
        /// JSON name and the protobuf NonMatching.
        /// </summary>
        private bool? non_matching_;
        public SyntheticOrderType? synthetic_type
        {
            get
            {
                return synthetic_type_;
            }
            set
            {
                synthetic_type_ = value;
            }
        }
        /// <summary>
        /// Backing store for synthetic_type, carried as the SyntheticOrderType number and cast to
        /// the protobuf SyntheticOrderType.
        /// </summary>
        private SyntheticOrderType? synthetic_type_;
        /// <summary>
        /// Compliance id of the order, ID of the compliance user that sent the order if that was the case.
        /// </summary>
        public NullableUInt64 compliance_id
        {
            get
            {
                return compliance_id_;
            }
            set
            {
                compliance_id_ = value;
            }
        }
        /// <summary>
        /// Backing store for compliance_id, a ulong copied to ComplianceId. The code does not link
        /// it to compliance_text.
        /// </summary>
        private NullableUInt64 compliance_id_;
        public CrossingOrderPreventionActionType? crossing_order_prevention_action_type
        {
            get
            {
                return crossing_order_prevention_action_type_;
            }
            set
            {
                crossing_order_prevention_action_type_ = value;
            }
        }
        /// <summary>
        /// Backing store for crossing_order_prevention_action_type. It is carried as a number in
        /// JSON and cast to the protobuf enum of the same name.
        /// </summary>
        private CrossingOrderPreventionActionType? crossing_order_prevention_action_type_;
        public NullableUInt64 price_sequence
        {
            get
            {
                return price_sequence_;
            }
            set
            {
                price_sequence_ = value;
            }
        }
        /// <summary>
        /// Backing store for price_sequence, a ulong copied to PriceSequence. This code does not
        /// compare it with any earlier value.
        /// </summary>
        private NullableUInt64 price_sequence_;
        /// <summary>
        /// The quantity to be reduced to fill from this order
        /// </summary>
        public NullableDecimal reduce_to_fill_qty
        {
            get
            {
                return reduce_to_fill_qty_;
            }
            set
            {
                reduce_to_fill_qty_ = value;
            }
        }
        /// <summary>
        /// Backing store for reduce_to_fill_qty, a decimal sent to ReduceToFillQty as a double.
        /// Nothing here relates it to order_qty or leaves_qty.
        /// </summary>
        private NullableDecimal reduce_to_fill_qty_;
        public NullableUInt64 broker_id
        {
            get
            {
                return broker_id_;
            }
            set
            {
                broker_id_ = value;
            }
        }
        /// <summary>
        /// Backing store for broker_id, a ulong from a JSON number copied to BrokerId.
        /// </summary>
        private NullableUInt64 broker_id_;
        public NullableUInt64 order_stimulus_received_algo
        {
            get
            {
                return order_stimulus_received_algo_;
            }
            set
            {
                order_stimulus_received_algo_ = value;
            }
        }
        /// <summary>
        /// Backing store for order_stimulus_received_algo, a ulong copied to
        /// OrderStimulusReceivedAlgo.
        /// </summary>
        private NullableUInt64 order_stimulus_received_algo_;
        /// <summary>
        /// The remaining quantity left for the order.
        /// </summary>
        public NullableDecimal leaves_qty
        {
            get
            {
                return leaves_qty_;
            }
            set
            {
                leaves_qty_ = value;
            }
        }
        /// <summary>
        /// Backing store for leaves_qty, loaded and sent like the other decimals. The code does not
        /// compute it from order_qty or from any fill.
        /// </summary>
        private NullableDecimal leaves_qty_;
        /// <summary>
        /// For OMApi, the parent order id that's associated with this order
        /// </summary>
        public NullableString oma_parent_order_id
        {
            get
            {
                return oma_parent_order_id_;
            }
            set
            {
                oma_parent_order_id_ = value;
            }
        }
        /// <summary>
        /// Backing store for oma_parent_order_id. It is text here and in JSON, and a Uuid of two
        /// ulong halves in the protobuf OmaParentOrderId, built the same way as order_id.
        /// </summary>
        private NullableString oma_parent_order_id_;
        public NullableUInt64 mdrc_recv_time
        {
            get
            {
                return mdrc_recv_time_;
            }
            set
            {
                mdrc_recv_time_ = value;
            }
        }
        /// <summary>
        /// Backing store for mdrc_recv_time, a ulong copied to MdrcRecvTime with no unit
        /// conversion.
        /// </summary>
        private NullableUInt64 mdrc_recv_time_;
        /// <summary>
        /// The constituent instruments leg values for spread or strip.
        /// </summary>
        public InstrumentLeg[] instrument_legs
        {
            get
            {
                return instrument_legs_;
            }
            set
            {
                instrument_legs_ = value;
            }
        }
        /// <summary>
        /// Backing store for instrument_legs, an array of nested objects. LoadFromJson rebuilds it
        /// from each JSON array it meets, and OutputAsJson writes it only when it has at least one
        /// element. LoadToProtobuf appends one protobuf InstrumentLeg for each element.
        /// </summary>
        private InstrumentLeg[] instrument_legs_;
        /// <summary>
        /// Reference to the staged order, used to correlate vertex atomic orders
        /// </summary>
        public NullableString staged_order_id
        {
            get
            {
                return staged_order_id_;
            }
            set
            {
                staged_order_id_ = value;
            }
        }
        /// <summary>
        /// Backing store for staged_order_id. It is stored as text and sent to StagedOrderId as a
        /// Uuid built from the halves GetGuidHiLo returns.
        /// </summary>
        private NullableString staged_order_id_;
        public Parties[] parties
        {
            get
            {
                return parties_;
            }
            set
            {
                parties_ = value;
            }
        }
        /// <summary>
        /// Backing store for parties, handled like instrument_legs. It is loaded element by element
        /// from a JSON array of objects and appended to the protobuf in array order.
        /// </summary>
        private Parties[] parties_;
        /// <summary>
        /// Whether the order should be queued by gateway or rejected if matching order is not available according to matching id tag values.
        /// </summary>
        public bool? queued_order
        {
            get
            {
                return queued_order_;
            }
            set
            {
                queued_order_ = value;
            }
        }
        /// <summary>
        /// Backing store for queued_order, a bool? taken only from a JSON true or false. It is
        /// copied to QueuedOrder when not null.
        /// </summary>
        private bool? queued_order_;
        public NullableString text_tt
        {
            get
            {
                return text_tt_;
            }
            set
            {
                text_tt_ = value;
            }
        }
        /// <summary>
        /// Backing store for text_tt, a string copied to TextTt.
        /// </summary>
        private NullableString text_tt_;
        public bool? mock
        {
            get
            {
                return mock_;
            }
            set
            {
                mock_ = value;
            }
        }
        /// <summary>
        /// Backing store for mock, a bool? copied to Mock when not null. Nothing else in this class
        /// reads it.
        /// </summary>
        private bool? mock_;
        public NullableString fix_cl_ord_id
        {
            get
            {
                return fix_cl_ord_id_;
            }
            set
            {
                fix_cl_ord_id_ = value;
            }
        }
        /// <summary>
        /// Backing store for fix_cl_ord_id, text copied as is to FixClOrdId. Unlike order_id it is
        /// not converted to a Uuid, and it is separate from the numeric cl_ord_id.
        /// </summary>
        private NullableString fix_cl_ord_id_;
        public NullableString fix_orig_cl_ord_id
        {
            get
            {
                return fix_orig_cl_ord_id_;
            }
            set
            {
                fix_orig_cl_ord_id_ = value;
            }
        }
        /// <summary>
        /// Backing store for fix_orig_cl_ord_id, text copied as is to FixOrigClOrdId. Nothing here
        /// checks it against fix_cl_ord_id.
        /// </summary>
        private NullableString fix_orig_cl_ord_id_;
        public NullableString account_override
        {
            get
            {
                return account_override_;
            }
            set
            {
                account_override_ = value;
            }
        }
        /// <summary>
        /// Backing store for account_override, text copied to AccountOverride. This code does not
        /// apply it to account or account_id.
        /// </summary>
        private NullableString account_override_;
        public NullableDecimal best_market_price
        {
            get
            {
                return best_market_price_;
            }
            set
            {
                best_market_price_ = value;
            }
        }
        /// <summary>
        /// Backing store for best_market_price, a decimal sent to BestMarketPrice as a double.
        /// </summary>
        private NullableDecimal best_market_price_;
        public NullableUInt64 transact_time
        {
            get
            {
                return transact_time_;
            }
            set
            {
                transact_time_ = value;
            }
        }
        /// <summary>
        /// Backing store for transact_time, a ulong copied to TransactTime.
        /// </summary>
        private NullableUInt64 transact_time_;
        public OrderAttributes[] order_attributes
        {
            get
            {
                return order_attributes_;
            }
            set
            {
                order_attributes_ = value;
            }
        }
        /// <summary>
        /// Backing store for order_attributes, an array of nested objects. It is loaded from a JSON
        /// array and appended to the protobuf as one OrderAttributes message per element.
        /// </summary>
        private OrderAttributes[] order_attributes_;
        public NullableUInt64 cust_defaults_profile_id
        {
            get
            {
                return cust_defaults_profile_id_;
            }
            set
            {
                cust_defaults_profile_id_ = value;
            }
        }
        /// <summary>
        /// Backing store for cust_defaults_profile_id, a ulong from a JSON number copied to
        /// CustDefaultsProfileId.
        /// </summary>
        private NullableUInt64 cust_defaults_profile_id_;
        /// <summary>
        /// Giveup user
        /// </summary>
        public NullableString giveup
        {
            get
            {
                return giveup_;
            }
            set
            {
                giveup_ = value;
            }
        }
        /// <summary>
        /// Backing store for giveup, a string copied to Giveup.
        /// </summary>
        private NullableString giveup_;
        public OrderOrigination? order_origination
        {
            get
            {
                return order_origination_;
            }
            set
            {
                order_origination_ = value;
            }
        }
        /// <summary>
        /// Backing store for order_origination, carried as a number and cast to the protobuf
        /// OrderOrigination.
        /// </summary>
        private OrderOrigination? order_origination_;
        public AlgoType? algo_type
        {
            get
            {
                return algo_type_;
            }
            set
            {
                algo_type_ = value;
            }
        }
        /// <summary>
        /// Backing store for algo_type, carried as a number and cast to the protobuf AlgoType. It
        /// is not checked against algo_id.
        /// </summary>
        private AlgoType? algo_type_;
        public NullableString fixadapter_comp_id
        {
            get
            {
                return fixadapter_comp_id_;
            }
            set
            {
                fixadapter_comp_id_ = value;
            }
        }
        /// <summary>
        /// Backing store for fixadapter_comp_id, a string copied to FixadapterCompId.
        /// </summary>
        private NullableString fixadapter_comp_id_;
        /// <summary>
        /// Text to insert in order that we return as part of order information e.g. copy original social media username.
        /// </summary>
        public NullableString text_a
        {
            get
            {
                return text_a_;
            }
            set
            {
                text_a_ = value;
            }
        }
        /// <summary>
        /// Backing store for text_a, free text copied to TextA.
        /// </summary>
        private NullableString text_a_;
        /// <summary>
        /// Min invoice price
        /// </summary>
        public NullableString text_b
        {
            get
            {
                return text_b_;
            }
            set
            {
                text_b_ = value;
            }
        }
        /// <summary>
        /// Backing store for text_b. It is loaded only from a JSON string, so a JSON number for
        /// text_b is ignored, because only the string branch lists this name.
        /// </summary>
        private NullableString text_b_;
        /// <summary>
        /// Void reason
        /// </summary>
        public NullableString text_c
        {
            get
            {
                return text_c_;
            }
            set
            {
                text_c_ = value;
            }
        }
        /// <summary>
        /// Backing store for text_c, free text copied to TextC.
        /// </summary>
        private NullableString text_c_;
        /// <summary>
        /// Deal confirm echo back tag
        /// </summary>
        public NullableString echo_dc_1
        {
            get
            {
                return echo_dc_1_;
            }
            set
            {
                echo_dc_1_ = value;
            }
        }
        /// <summary>
        /// Backing store for echo_dc_1, the first of twenty echo_dc string fields that share one
        /// pattern. Each is loaded from a JSON string, written under the same name, and copied to
        /// the matching EchoDc1 to EchoDc20.
        /// </summary>
        private NullableString echo_dc_1_;
        public NullableString echo_dc_2
        {
            get
            {
                return echo_dc_2_;
            }
            set
            {
                echo_dc_2_ = value;
            }
        }
        /// <summary>
        /// Backing store for echo_dc_2, copied to EchoDc2.
        /// </summary>
        private NullableString echo_dc_2_;
        public NullableString echo_dc_3
        {
            get
            {
                return echo_dc_3_;
            }
            set
            {
                echo_dc_3_ = value;
            }
        }
        /// <summary>
        /// Backing store for echo_dc_3, copied to EchoDc3.
        /// </summary>
        private NullableString echo_dc_3_;
        public NullableString echo_dc_4
        {
            get
            {
                return echo_dc_4_;
            }
            set
            {
                echo_dc_4_ = value;
            }
        }
        /// <summary>
        /// Backing store for echo_dc_4, copied to EchoDc4.
        /// </summary>
        private NullableString echo_dc_4_;
        public NullableString echo_dc_5
        {
            get
            {
                return echo_dc_5_;
            }
            set
            {
                echo_dc_5_ = value;
            }
        }
        /// <summary>
        /// Backing store for echo_dc_5, copied to EchoDc5.
        /// </summary>
        private NullableString echo_dc_5_;
        public NullableString echo_dc_6
        {
            get
            {
                return echo_dc_6_;
            }
            set
            {
                echo_dc_6_ = value;
            }
        }
        /// <summary>
        /// Backing store for echo_dc_6, copied to EchoDc6.
        /// </summary>
        private NullableString echo_dc_6_;
        public NullableString echo_dc_7
        {
            get
            {
                return echo_dc_7_;
            }
            set
            {
                echo_dc_7_ = value;
            }
        }
        /// <summary>
        /// Backing store for echo_dc_7, copied to EchoDc7.
        /// </summary>
        private NullableString echo_dc_7_;
        public NullableString echo_dc_8
        {
            get
            {
                return echo_dc_8_;
            }
            set
            {
                echo_dc_8_ = value;
            }
        }
        /// <summary>
        /// Backing store for echo_dc_8, copied to EchoDc8.
        /// </summary>
        private NullableString echo_dc_8_;
        public NullableString echo_dc_9
        {
            get
            {
                return echo_dc_9_;
            }
            set
            {
                echo_dc_9_ = value;
            }
        }
        /// <summary>
        /// Backing store for echo_dc_9, copied to EchoDc9.
        /// </summary>
        private NullableString echo_dc_9_;
        public NullableString echo_dc_10
        {
            get
            {
                return echo_dc_10_;
            }
            set
            {
                echo_dc_10_ = value;
            }
        }
        /// <summary>
        /// Backing store for echo_dc_10. The protobuf name drops the underscore before the number,
        /// giving EchoDc10.
        /// </summary>
        private NullableString echo_dc_10_;
        public NullableString self_match_prevention_id
        {
            get
            {
                return self_match_prevention_id_;
            }
            set
            {
                self_match_prevention_id_ = value;
            }
        }
        /// <summary>
        /// Backing store for self_match_prevention_id, a string copied to SelfMatchPreventionId.
        /// </summary>
        private NullableString self_match_prevention_id_;
        public NullableString deprecated_smp_instruction
        {
            get
            {
                return deprecated_smp_instruction_;
            }
            set
            {
                deprecated_smp_instruction_ = value;
            }
        }
        /// <summary>
        /// Backing store for deprecated_smp_instruction. It is a string, unlike the enum
        /// self_match_prevention_instruction. Both are loaded, written and sent independently, and
        /// neither is derived from the other.
        /// </summary>
        private NullableString deprecated_smp_instruction_;
        public SMPInstructionType? self_match_prevention_instruction
        {
            get
            {
                return self_match_prevention_instruction_;
            }
            set
            {
                self_match_prevention_instruction_ = value;
            }
        }
        /// <summary>
        /// Backing store for self_match_prevention_instruction. Its SMPInstructionType number is
        /// cast to the protobuf SMPInstructionType.
        /// </summary>
        private SMPInstructionType? self_match_prevention_instruction_;
        public NullableUInt64 algo_id
        {
            get
            {
                return algo_id_;
            }
            set
            {
                algo_id_ = value;
            }
        }
        /// <summary>
        /// Backing store for algo_id, a ulong from a JSON number copied to AlgoId.
        /// </summary>
        private NullableUInt64 algo_id_;
        public NullableUInt64 fast_cross_id
        {
            get
            {
                return fast_cross_id_;
            }
            set
            {
                fast_cross_id_ = value;
            }
        }
        /// <summary>
        /// Backing store for fast_cross_id, a ulong copied to FastCrossId. Nothing here relates it
        /// to deprecated_max_show.
        /// </summary>
        private NullableUInt64 fast_cross_id_;
        /// <summary>
        /// Reserved for internal use only
        /// </summary>
        public NullableUInt64 expire_time
        {
            get
            {
                return expire_time_;
            }
            set
            {
                expire_time_ = value;
            }
        }
        /// <summary>
        /// Backing store for expire_time, a ulong copied to ExpireTime. It is not combined with
        /// expire_date anywhere in this class.
        /// </summary>
        private NullableUInt64 expire_time_;
        /// <summary>
        /// Reserved for internal use only
        /// </summary>
        public NullableUInt32 reduced_change_count
        {
            get
            {
                return reduced_change_count_;
            }
            set
            {
                reduced_change_count_ = value;
            }
        }
        /// <summary>
        /// Backing store for reduced_change_count, a uint copied to ReducedChangeCount. A negative
        /// JSON value throws in uint.Parse.
        /// </summary>
        private NullableUInt32 reduced_change_count_;
        public NullableDecimal ttint_disclosed_qty
        {
            get
            {
                return ttint_disclosed_qty_;
            }
            set
            {
                ttint_disclosed_qty_ = value;
            }
        }
        /// <summary>
        /// Backing store for ttint_disclosed_qty, a decimal sent to TtintDisclosedQty as a double.
        /// It is not related to display_qty in this code.
        /// </summary>
        private NullableDecimal ttint_disclosed_qty_;
        /// <summary>
        /// The price reasonability for this order
        /// </summary>
        public PriceReasonabilityInfo price_reasonability_info
        {
            get
            {
                return price_reasonability_info_;
            }
            set
            {
                price_reasonability_info_ = value;
            }
        }
        /// <summary>
        /// Backing store for price_reasonability_info, a nested object. It is loaded only from a
        /// JSON object, cleared by a JSON null, and built into its own protobuf message.
        /// </summary>
        private PriceReasonabilityInfo price_reasonability_info_;
        public NullableUInt32 client_ip
        {
            get
            {
                return client_ip_;
            }
            set
            {
                client_ip_ = value;
            }
        }
        /// <summary>
        /// Backing store for client_ip, a uint from a JSON number copied to ClientIp. The code
        /// treats it as a plain number, and a JSON string for this name is ignored.
        /// </summary>
        private NullableUInt32 client_ip_;
        public NullableUInt64 synthetic_parent_instrument_id
        {
            get
            {
                return synthetic_parent_instrument_id_;
            }
            set
            {
                synthetic_parent_instrument_id_ = value;
            }
        }
        /// <summary>
        /// Backing store for synthetic_parent_instrument_id, a ulong copied to
        /// SyntheticParentInstrumentId.
        /// </summary>
        private NullableUInt64 synthetic_parent_instrument_id_;
        public braredex.messages.autotools.AutotoolOrder[] autotool_order_infos
        {
            get
            {
                return autotool_order_infos_;
            }
            set
            {
                autotool_order_infos_ = value;
            }
        }
        /// <summary>
        /// Backing store for autotool_order_infos, an array of nested objects. Each element becomes
        /// a protobuf AutotoolOrder from the autotools message namespace, not from the order
        /// namespace used by the other arrays.
        /// </summary>
        private braredex.messages.autotools.AutotoolOrder[] autotool_order_infos_;
        public CustOrderHandlingInst? cust_order_handling_inst
        {
            get
            {
                return cust_order_handling_inst_;
            }
            set
            {
                cust_order_handling_inst_ = value;
            }
        }
        /// <summary>
        /// Backing store for cust_order_handling_inst, carried as a number and cast to the protobuf
        /// CustOrderHandlingInst.
        /// </summary>
        private CustOrderHandlingInst? cust_order_handling_inst_;
        public NullableString vendor_defined_field_1
        {
            get
            {
                return vendor_defined_field_1_;
            }
            set
            {
                vendor_defined_field_1_ = value;
            }
        }
        /// <summary>
        /// Backing store for vendor_defined_field_1, the first of five free text fields copied to
        /// VendorDefinedField1 to VendorDefinedField5.
        /// </summary>
        private NullableString vendor_defined_field_1_;
        public NullableString vendor_defined_field_2
        {
            get
            {
                return vendor_defined_field_2_;
            }
            set
            {
                vendor_defined_field_2_ = value;
            }
        }
        /// <summary>
        /// Backing store for vendor_defined_field_2, copied to VendorDefinedField2.
        /// </summary>
        private NullableString vendor_defined_field_2_;
        public NullableString vendor_defined_field_3
        {
            get
            {
                return vendor_defined_field_3_;
            }
            set
            {
                vendor_defined_field_3_ = value;
            }
        }
        /// <summary>
        /// Backing store for vendor_defined_field_3, copied to VendorDefinedField3.
        /// </summary>
        private NullableString vendor_defined_field_3_;
        public NullableString vendor_defined_field_4
        {
            get
            {
                return vendor_defined_field_4_;
            }
            set
            {
                vendor_defined_field_4_ = value;
            }
        }
        /// <summary>
        /// Backing store for vendor_defined_field_4, copied to VendorDefinedField4.
        /// </summary>
        private NullableString vendor_defined_field_4_;
        public NullableString vendor_defined_field_5
        {
            get
            {
                return vendor_defined_field_5_;
            }
            set
            {
                vendor_defined_field_5_ = value;
            }
        }
        /// <summary>
        /// Backing store for vendor_defined_field_5, copied to VendorDefinedField5.
        /// </summary>
        private NullableString vendor_defined_field_5_;
        public NullableString organization
        {
            get
            {
                return organization_;
            }
            set
            {
                organization_ = value;
            }
        }
        /// <summary>
        /// Backing store for organization, a string copied to Organization.
        /// </summary>
        private NullableString organization_;
        public NullableUInt64 linked_instrument_id
        {
            get
            {
                return linked_instrument_id_;
            }
            set
            {
                linked_instrument_id_ = value;
            }
        }
        /// <summary>
        /// Backing store for linked_instrument_id, a ulong copied to LinkedInstrumentId. It is
        /// independent of instrument_id here.
        /// </summary>
        private NullableUInt64 linked_instrument_id_;
        public NullableUInt64 perf_attribute
        {
            get
            {
                return perf_attribute_;
            }
            set
            {
                perf_attribute_ = value;
            }
        }
        /// <summary>
        /// Backing store for perf_attribute, a ulong copied to PerfAttribute.
        /// </summary>
        private NullableUInt64 perf_attribute_;
        public TradingStrategy? trading_strategy
        {
            get
            {
                return trading_strategy_;
            }
            set
            {
                trading_strategy_ = value;
            }
        }
        /// <summary>
        /// Backing store for trading_strategy, carried as a number and cast to the protobuf
        /// TradingStrategy.
        /// </summary>
        private TradingStrategy? trading_strategy_;
        public ReverseSpread? reverse_spread
        {
            get
            {
                return reverse_spread_;
            }
            set
            {
                reverse_spread_ = value;
            }
        }
        /// <summary>
        /// Backing store for reverse_spread, carried as a number and cast to the protobuf
        /// ReverseSpread.
        /// </summary>
        private ReverseSpread? reverse_spread_;
        public NullableString echo_dc_11
        {
            get
            {
                return echo_dc_11_;
            }
            set
            {
                echo_dc_11_ = value;
            }
        }
        /// <summary>
        /// Backing store for echo_dc_11. OutputAsJson writes echo_dc_11 to echo_dc_20 after
        /// reverse_spread, away from echo_dc_1 to echo_dc_10, and LoadFromJson matches by name, so
        /// the position does not matter on reload.
        /// </summary>
        private NullableString echo_dc_11_;
        public NullableString echo_dc_12
        {
            get
            {
                return echo_dc_12_;
            }
            set
            {
                echo_dc_12_ = value;
            }
        }
        /// <summary>
        /// Backing store for echo_dc_12, copied to EchoDc12.
        /// </summary>
        private NullableString echo_dc_12_;
        public NullableString echo_dc_13
        {
            get
            {
                return echo_dc_13_;
            }
            set
            {
                echo_dc_13_ = value;
            }
        }
        /// <summary>
        /// Backing store for echo_dc_13, copied to EchoDc13.
        /// </summary>
        private NullableString echo_dc_13_;
        public NullableString echo_dc_14
        {
            get
            {
                return echo_dc_14_;
            }
            set
            {
                echo_dc_14_ = value;
            }
        }
        /// <summary>
        /// Backing store for echo_dc_14, copied to EchoDc14.
        /// </summary>
        private NullableString echo_dc_14_;
        public NullableString echo_dc_15
        {
            get
            {
                return echo_dc_15_;
            }
            set
            {
                echo_dc_15_ = value;
            }
        }
        /// <summary>
        /// Backing store for echo_dc_15, copied to EchoDc15.
        /// </summary>
        private NullableString echo_dc_15_;
        public NullableString echo_dc_16
        {
            get
            {
                return echo_dc_16_;
            }
            set
            {
                echo_dc_16_ = value;
            }
        }
        /// <summary>
        /// Backing store for echo_dc_16, copied to EchoDc16.
        /// </summary>
        private NullableString echo_dc_16_;
        public NullableString echo_dc_17
        {
            get
            {
                return echo_dc_17_;
            }
            set
            {
                echo_dc_17_ = value;
            }
        }
        /// <summary>
        /// Backing store for echo_dc_17, copied to EchoDc17.
        /// </summary>
        private NullableString echo_dc_17_;
        public NullableString echo_dc_18
        {
            get
            {
                return echo_dc_18_;
            }
            set
            {
                echo_dc_18_ = value;
            }
        }
        /// <summary>
        /// Backing store for echo_dc_18, copied to EchoDc18.
        /// </summary>
        private NullableString echo_dc_18_;
        public NullableString echo_dc_19
        {
            get
            {
                return echo_dc_19_;
            }
            set
            {
                echo_dc_19_ = value;
            }
        }
        /// <summary>
        /// Backing store for echo_dc_19, copied to EchoDc19.
        /// </summary>
        private NullableString echo_dc_19_;
        public NullableString echo_dc_20
        {
            get
            {
                return echo_dc_20_;
            }
            set
            {
                echo_dc_20_ = value;
            }
        }
        /// <summary>
        /// Backing store for echo_dc_20, the last echo_dc field, copied to EchoDc20.
        /// </summary>
        private NullableString echo_dc_20_;
        public OrderRestrictionType? order_restriction
        {
            get
            {
                return order_restriction_;
            }
            set
            {
                order_restriction_ = value;
            }
        }
        /// <summary>
        /// Backing store for order_restriction. The local OrderRestrictionType number is carried in
        /// JSON and cast to the protobuf OrderRestriction.
        /// </summary>
        private OrderRestrictionType? order_restriction_;
        public NullableString compliance_text
        {
            get
            {
                return compliance_text_;
            }
            set
            {
                compliance_text_ = value;
            }
        }
        /// <summary>
        /// Backing store for compliance_text, a string copied to ComplianceText.
        /// </summary>
        private NullableString compliance_text_;
        /// <summary>
        /// Add tag in the Aggregated Ticket to indicate the leg is an Intentional Cross.
        /// </summary>
        public bool? intent_to_cross
        {
            get
            {
                return intent_to_cross_;
            }
            set
            {
                intent_to_cross_ = value;
            }
        }
        /// <summary>
        /// Backing store for intent_to_cross, a bool? set only by a JSON true or false. It is
        /// copied to IntentToCross when not null.
        /// </summary>
        private bool? intent_to_cross_;
        /// <summary>
        /// Json string representation of this object.
        /// </summary>
        public override string ToString()
        {
            // Gives the wrapped form from AsJson, not the bare object from OutputAsJson. Text
            // taken from ToString therefore has one more level of nesting than LoadFromJson reads
            // directly.
            return this.AsJson();
        }
        /// <summary>
        /// This class as a JSON string.
        /// </summary>
        public override string AsJson()
        {
            // Wraps the fields in an outer object keyed by the message name, for example
            // {"OrderCancelReplaceRequest": {"price": 1.5}}. A reader of this text must step
            // inside the outer object before calling LoadFromJson.
            return "{\"OrderCancelReplaceRequest\": " + OutputAsJson() + "}";
        }
        /// <summary>
        /// Load this object from the JsonTextReader.
        /// </summary>
        /// <param name="reader">
        /// Reader instance.
        /// </param>
        public override void LoadFromJson(ref Newtonsoft.Json.JsonTextReader reader)
        {
            // Expects the reader to be positioned just past this object's opening brace. If the
            // opening StartObject is still unread, it arrives while no property name is current,
            // falls into the unknown-object branch and is skipped whole, so nothing is loaded.
            string curr_property_name = string.Empty;
            // Each pass handles one token. The loop ends at this object's own EndObject, or when
            // the reader runs out of input. Running out of input ends the loop without an error.
            while (reader.Read())
            {
                // A property name is stored and the reader is moved straight onto its value, so
                // the switch below always sees a value token for the name held in
                // curr_property_name.
                if (reader.TokenType == Newtonsoft.Json.JsonToken.PropertyName)
                {
                    // The name is kept across iterations. The value switch relies on it, and no
                    // token type clears it.
                    curr_property_name = reader.Value.ToString();
                    // After this Read the reader rests on the value, so the same pass handles it.
                    // A StartObject or StartArray value reaches its case below with
                    // curr_property_name already naming its property.
                    reader.Read();

                }
                // A token without a value (null, start or end of an object or array) yields an
                // empty string here. Only the String, Boolean and number branches use val, and
                // their tokens always carry a value.
                var val = (reader.Value == null) ? "" : reader.Value.ToString();
                // Handle known token types
                switch (reader.TokenType)
                {
                    // String values are matched by property name. A name not listed here is
                    // ignored and the field keeps its previous value. A known name whose JSON
                    // value has a different type (for example a number for order_id) is also
                    // ignored, because only this branch assigns these fields.
                    case Newtonsoft.Json.JsonToken.String:
                        // Names are compared with ordinal string equality, so matching is exact
                        // and case-sensitive. "Order_Id" matches nothing here, and its value is
                        // dropped.
                        if (curr_property_name == "sender_sub_id")
                        {
                            // A repeated property overwrites the earlier one, so
                            // {"sender_sub_id":"a","sender_sub_id":"b"} leaves b.
                            this.sender_sub_id = new NullableString(val);
                        }
                        else if (curr_property_name == "sender_location_id")
                        {
                            this.sender_location_id = new NullableString(val);
                        }
                        else if (curr_property_name == "order_id")
                        {
                            // The text is stored as given, with no format check here. It becomes a
                            // Uuid only when LoadToProtobuf runs.
                            this.order_id = new NullableString(val);
                        }
                        else if (curr_property_name == "parent_order_id")
                        {
                            this.parent_order_id = new NullableString(val);
                        }
                        else if (curr_property_name == "appl_id")
                        {
                            this.appl_id = new NullableString(val);
                        }
                        else if (curr_property_name == "account")
                        {
                            this.account = new NullableString(val);
                        }
                        else if (curr_property_name == "security_desc")
                        {
                            this.security_desc = new NullableString(val);
                        }
                        else if (curr_property_name == "oma_parent_order_id")
                        {
                            this.oma_parent_order_id = new NullableString(val);
                        }
                        else if (curr_property_name == "staged_order_id")
                        {
                            this.staged_order_id = new NullableString(val);
                        }
                        else if (curr_property_name == "text_tt")
                        {
                            this.text_tt = new NullableString(val);
                        }
                        else if (curr_property_name == "fix_cl_ord_id")
                        {
                            this.fix_cl_ord_id = new NullableString(val);
                        }
                        else if (curr_property_name == "fix_orig_cl_ord_id")
                        {
                            this.fix_orig_cl_ord_id = new NullableString(val);
                        }
                        else if (curr_property_name == "account_override")
                        {
                            this.account_override = new NullableString(val);
                        }
                        else if (curr_property_name == "giveup")
                        {
                            this.giveup = new NullableString(val);
                        }
                        else if (curr_property_name == "fixadapter_comp_id")
                        {
                            this.fixadapter_comp_id = new NullableString(val);
                        }
                        else if (curr_property_name == "text_a")
                        {
                            this.text_a = new NullableString(val);
                        }
                        else if (curr_property_name == "text_b")
                        {
                            this.text_b = new NullableString(val);
                        }
                        else if (curr_property_name == "text_c")
                        {
                            this.text_c = new NullableString(val);
                        }
                        else if (curr_property_name == "echo_dc_1")
                        {
                            // The echo_dc branches differ only in name. Each value is wrapped in
                            // its own new NullableString, so no two fields share a wrapper.
                            this.echo_dc_1 = new NullableString(val);
                        }
                        else if (curr_property_name == "echo_dc_2")
                        {
                            this.echo_dc_2 = new NullableString(val);
                        }
                        else if (curr_property_name == "echo_dc_3")
                        {
                            this.echo_dc_3 = new NullableString(val);
                        }
                        else if (curr_property_name == "echo_dc_4")
                        {
                            this.echo_dc_4 = new NullableString(val);
                        }
                        else if (curr_property_name == "echo_dc_5")
                        {
                            this.echo_dc_5 = new NullableString(val);
                        }
                        else if (curr_property_name == "echo_dc_6")
                        {
                            this.echo_dc_6 = new NullableString(val);
                        }
                        else if (curr_property_name == "echo_dc_7")
                        {
                            this.echo_dc_7 = new NullableString(val);
                        }
                        else if (curr_property_name == "echo_dc_8")
                        {
                            this.echo_dc_8 = new NullableString(val);
                        }
                        else if (curr_property_name == "echo_dc_9")
                        {
                            this.echo_dc_9 = new NullableString(val);
                        }
                        else if (curr_property_name == "echo_dc_10")
                        {
                            this.echo_dc_10 = new NullableString(val);
                        }
                        else if (curr_property_name == "self_match_prevention_id")
                        {
                            this.self_match_prevention_id = new NullableString(val);
                        }
                        else if (curr_property_name == "deprecated_smp_instruction")
                        {
                            this.deprecated_smp_instruction = new NullableString(val);
                        }
                        else if (curr_property_name == "vendor_defined_field_1")
                        {
                            this.vendor_defined_field_1 = new NullableString(val);
                        }
                        else if (curr_property_name == "vendor_defined_field_2")
                        {
                            this.vendor_defined_field_2 = new NullableString(val);
                        }
                        else if (curr_property_name == "vendor_defined_field_3")
                        {
                            this.vendor_defined_field_3 = new NullableString(val);
                        }
                        else if (curr_property_name == "vendor_defined_field_4")
                        {
                            this.vendor_defined_field_4 = new NullableString(val);
                        }
                        else if (curr_property_name == "vendor_defined_field_5")
                        {
                            this.vendor_defined_field_5 = new NullableString(val);
                        }
                        else if (curr_property_name == "organization")
                        {
                            this.organization = new NullableString(val);
                        }
                        else if (curr_property_name == "echo_dc_11")
                        {
                            this.echo_dc_11 = new NullableString(val);
                        }
                        else if (curr_property_name == "echo_dc_12")
                        {
                            this.echo_dc_12 = new NullableString(val);
                        }
                        else if (curr_property_name == "echo_dc_13")
                        {
                            this.echo_dc_13 = new NullableString(val);
                        }
                        else if (curr_property_name == "echo_dc_14")
                        {
                            this.echo_dc_14 = new NullableString(val);
                        }
                        else if (curr_property_name == "echo_dc_15")
                        {
                            this.echo_dc_15 = new NullableString(val);
                        }
                        else if (curr_property_name == "echo_dc_16")
                        {
                            this.echo_dc_16 = new NullableString(val);
                        }
                        else if (curr_property_name == "echo_dc_17")
                        {
                            this.echo_dc_17 = new NullableString(val);
                        }
                        else if (curr_property_name == "echo_dc_18")
                        {
                            this.echo_dc_18 = new NullableString(val);
                        }
                        else if (curr_property_name == "echo_dc_19")
                        {
                            this.echo_dc_19 = new NullableString(val);
                        }
                        else if (curr_property_name == "echo_dc_20")
                        {
                            this.echo_dc_20 = new NullableString(val);
                        }
                        else if (curr_property_name == "compliance_text")
                        {
                            this.compliance_text = new NullableString(val);
                        }

                        // After the break the while loop reads the next token. A string value
                        // whose name is not listed has no other effect.
                        break;
                    // Newtonsoft reports a boolean token as a bool, whose ToString gives "True" or
                    // "False". bool.Parse accepts these without regard to case.
                    case Newtonsoft.Json.JsonToken.Boolean:
                        // A quoted "true" arrives as a String token, and no string case lists
                        // these names, so such a value leaves the field unchanged.
                        if (curr_property_name == "manual_order_indicator")
                        {
                            // A plain bool is stored into the bool? property, so HasValue becomes
                            // true and OutputAsJson will write this property.
                            this.manual_order_indicator = bool.Parse(val);
                        }
                        else if (curr_property_name == "no_market")
                        {
                            this.no_market = bool.Parse(val);
                        }
                        else if (curr_property_name == "non_matching")
                        {
                            this.non_matching = bool.Parse(val);
                        }
                        else if (curr_property_name == "queued_order")
                        {
                            this.queued_order = bool.Parse(val);
                        }
                        else if (curr_property_name == "mock")
                        {
                            this.mock = bool.Parse(val);
                        }
                        else if (curr_property_name == "intent_to_cross")
                        {
                            this.intent_to_cross = bool.Parse(val);
                        }

                        // Boolean values for names not listed above fall through to this break and
                        // change nothing.
                        break;
                    // Floats and integers share one branch, so the target type decides how the
                    // text is parsed. An integer field given a fractional value such as 1.5 makes
                    // ulong.Parse throw a FormatException. A negative value for an unsigned field
                    // throws an OverflowException. Neither exception is caught here, so loading
                    // stops at that property.
                    case Newtonsoft.Json.JsonToken.Float:
                    // For an Integer token reader.Value is a whole number, so val is plain digits:
                    // 42 gives "42" and -3 gives "-3".
                    case Newtonsoft.Json.JsonToken.Integer:
                        if (curr_property_name == "cl_ord_id")
                        {
                            // With the reader's default float handling, a Float token holding a
                            // whole number also loads. For example 7.0 is read as the double 7,
                            // whose text is "7", so cl_ord_id becomes 7.
                            this.cl_ord_id = new NullableUInt64(ulong.Parse(val));
                        }
                        else if (curr_property_name == "account_id")
                        {
                            // Values past 18446744073709551615 throw OverflowException from
                            // ulong.Parse. The exception leaves this method with every field read
                            // before it already set.
                            this.account_id = new NullableUInt64(ulong.Parse(val));
                        }
                        else if (curr_property_name == "expire_date")
                        {
                            this.expire_date = new NullableUInt64(ulong.Parse(val));
                        }
                        else if (curr_property_name == "time_sent")
                        {
                            // time_sent is stored as the parsed number with no unit conversion. 0
                            // counts as a value and makes the field set.
                            this.time_sent = new NullableUInt64(ulong.Parse(val));
                        }
                        else if (curr_property_name == "instrument_id")
                        {
                            this.instrument_id = new NullableUInt64(ulong.Parse(val));
                        }
                        else if (curr_property_name == "user_id")
                        {
                            this.user_id = new NullableUInt64(ulong.Parse(val));
                        }
                        else if (curr_property_name == "curr_user_id")
                        {
                            this.curr_user_id = new NullableUInt64(ulong.Parse(val));
                        }
                        else if (curr_property_name == "sim_party_id")
                        {
                            this.sim_party_id = new NullableUInt64(ulong.Parse(val));
                        }
                        else if (curr_property_name == "compliance_id")
                        {
                            this.compliance_id = new NullableUInt64(ulong.Parse(val));
                        }
                        else if (curr_property_name == "price_sequence")
                        {
                            this.price_sequence = new NullableUInt64(ulong.Parse(val));
                        }
                        else if (curr_property_name == "broker_id")
                        {
                            this.broker_id = new NullableUInt64(ulong.Parse(val));
                        }
                        else if (curr_property_name == "order_stimulus_received_algo")
                        {
                            this.order_stimulus_received_algo = new NullableUInt64(ulong.Parse(val));
                        }
                        else if (curr_property_name == "mdrc_recv_time")
                        {
                            this.mdrc_recv_time = new NullableUInt64(ulong.Parse(val));
                        }
                        else if (curr_property_name == "transact_time")
                        {
                            this.transact_time = new NullableUInt64(ulong.Parse(val));
                        }
                        else if (curr_property_name == "cust_defaults_profile_id")
                        {
                            this.cust_defaults_profile_id = new NullableUInt64(ulong.Parse(val));
                        }
                        else if (curr_property_name == "algo_id")
                        {
                            this.algo_id = new NullableUInt64(ulong.Parse(val));
                        }
                        else if (curr_property_name == "fast_cross_id")
                        {
                            this.fast_cross_id = new NullableUInt64(ulong.Parse(val));
                        }
                        else if (curr_property_name == "expire_time")
                        {
                            this.expire_time = new NullableUInt64(ulong.Parse(val));
                        }
                        else if (curr_property_name == "synthetic_parent_instrument_id")
                        {
                            this.synthetic_parent_instrument_id = new NullableUInt64(ulong.Parse(val));
                        }
                        else if (curr_property_name == "linked_instrument_id")
                        {
                            this.linked_instrument_id = new NullableUInt64(ulong.Parse(val));
                        }
                        else if (curr_property_name == "perf_attribute")
                        {
                            this.perf_attribute = new NullableUInt64(ulong.Parse(val));
                        }
                        else if (curr_property_name == "reduced_change_count")
                        {
                            // uint.Parse throws an OverflowException for values above 4294967295.
                            this.reduced_change_count = new NullableUInt32(uint.Parse(val));
                        }
                        else if (curr_property_name == "client_ip")
                        {
                            // uint.Parse gives the stored number directly. 0 is a valid value and
                            // is stored, not treated as unset.
                            this.client_ip = new NullableUInt32(uint.Parse(val));
                        }
                        else if (curr_property_name == "price_deviation")
                        {
                            // This is the only signed integer field. Negative values are accepted
                            // here.
                            this.price_deviation = new NullableInt32(int.Parse(val));
                        }
                        // Custom type parsing
                        else if (curr_property_name == "cust_order_capacity")
                        {
                            // Enum fields are read as their unsigned underlying number and cast.
                            // C# does not check the cast, so a number with no named member (for
                            // example 999) is still stored. A negative number throws in
                            // ulong.Parse before the cast.
                            this.cust_order_capacity = (CustOrderCapacity)ulong.Parse(val);
                        }
                        else if (curr_property_name == "order_capacity")
                        {
                            // A fractional JSON value throws here as well, because the number
                            // passes through ulong.Parse before the cast.
                            this.order_capacity = (OrderCapacity)ulong.Parse(val);
                        }
                        else if (curr_property_name == "time_in_force")
                        {
                            this.time_in_force = (TimeInForce)ulong.Parse(val);
                        }
                        else if (curr_property_name == "position_effect")
                        {
                            this.position_effect = (PositionEffect)ulong.Parse(val);
                        }
                        else if (curr_property_name == "ord_type")
                        {
                            this.ord_type = (OrderType)ulong.Parse(val);
                        }
                        else if (curr_property_name == "side")
                        {
                            // An enum given by name as a JSON string comes in as a String token
                            // and is ignored, since only numbers reach these enum casts.
                            this.side = (OrderSide)ulong.Parse(val);
                        }
                        else if (curr_property_name == "source")
                        {
                            this.source = (OrderSource)ulong.Parse(val);
                        }
                        else if (curr_property_name == "exec_inst")
                        {
                            this.exec_inst = (ExecInst)ulong.Parse(val);
                        }
                        else if (curr_property_name == "market_id")
                        {
                            this.market_id = (MarketId)ulong.Parse(val);
                        }
                        else if (curr_property_name == "synthetic_type")
                        {
                            this.synthetic_type = (SyntheticOrderType)ulong.Parse(val);
                        }
                        else if (curr_property_name == "crossing_order_prevention_action_type")
                        {
                            this.crossing_order_prevention_action_type = (CrossingOrderPreventionActionType)ulong.Parse(val);
                        }
                        else if (curr_property_name == "order_origination")
                        {
                            this.order_origination = (OrderOrigination)ulong.Parse(val);
                        }
                        else if (curr_property_name == "algo_type")
                        {
                            this.algo_type = (AlgoType)ulong.Parse(val);
                        }
                        else if (curr_property_name == "self_match_prevention_instruction")
                        {
                            this.self_match_prevention_instruction = (SMPInstructionType)ulong.Parse(val);
                        }
                        else if (curr_property_name == "cust_order_handling_inst")
                        {
                            this.cust_order_handling_inst = (CustOrderHandlingInst)ulong.Parse(val);
                        }
                        else if (curr_property_name == "trading_strategy")
                        {
                            this.trading_strategy = (TradingStrategy)ulong.Parse(val);
                        }
                        else if (curr_property_name == "reverse_spread")
                        {
                            this.reverse_spread = (ReverseSpread)ulong.Parse(val);
                        }
                        else if (curr_property_name == "order_restriction")
                        {
                            this.order_restriction = (OrderRestrictionType)ulong.Parse(val);
                        }
                        else if (curr_property_name == "price")
                        {
                            // NumberStyles.Float allows a sign, a decimal point and an exponent,
                            // so "1.5E2" loads as 150. Parsing into decimal keeps the digits as
                            // written, for example 0.1 stays exactly 0.1 at this point.
                            this.price = new NullableDecimal(decimal.Parse(val, System.Globalization.NumberStyles.Float));
                        }
                        else if (curr_property_name == "order_qty")
                        {
                            // decimal.Parse throws OverflowException for magnitudes beyond about
                            // 7.9E28. Loading then stops at this property, with the earlier fields
                            // already set.
                            this.order_qty = new NullableDecimal(decimal.Parse(val, System.Globalization.NumberStyles.Float));
                        }
                        else if (curr_property_name == "stop_px")
                        {
                            this.stop_px = new NullableDecimal(decimal.Parse(val, System.Globalization.NumberStyles.Float));
                        }
                        else if (curr_property_name == "min_qty")
                        {
                            this.min_qty = new NullableDecimal(decimal.Parse(val, System.Globalization.NumberStyles.Float));
                        }
                        else if (curr_property_name == "deprecated_max_show")
                        {
                            this.deprecated_max_show = new NullableDecimal(decimal.Parse(val, System.Globalization.NumberStyles.Float));
                        }
                        else if (curr_property_name == "display_qty")
                        {
                            this.display_qty = new NullableDecimal(decimal.Parse(val, System.Globalization.NumberStyles.Float));
                        }
                        else if (curr_property_name == "price_deviation_base_price")
                        {
                            this.price_deviation_base_price = new NullableDecimal(decimal.Parse(val, System.Globalization.NumberStyles.Float));
                        }
                        else if (curr_property_name == "reduce_to_fill_qty")
                        {
                            this.reduce_to_fill_qty = new NullableDecimal(decimal.Parse(val, System.Globalization.NumberStyles.Float));
                        }
                        else if (curr_property_name == "leaves_qty")
                        {
                            // Negative quantities are accepted, since NumberStyles.Float allows a
                            // leading sign and nothing here checks the range.
                            this.leaves_qty = new NullableDecimal(decimal.Parse(val, System.Globalization.NumberStyles.Float));
                        }
                        else if (curr_property_name == "best_market_price")
                        {
                            this.best_market_price = new NullableDecimal(decimal.Parse(val, System.Globalization.NumberStyles.Float));
                        }
                        else if (curr_property_name == "ttint_disclosed_qty")
                        {
                            this.ttint_disclosed_qty = new NullableDecimal(decimal.Parse(val, System.Globalization.NumberStyles.Float));
                        }

                        // Numbers under names not listed above fall through to this break and are
                        // ignored.
                        break;

                    // An explicit JSON null resets a field to "present but empty". For strings and
                    // numbers this is a wrapper holding null. For bools and enums it is a plain
                    // null. A property that is absent from the JSON leaves the field untouched
                    // instead.
                    case Newtonsoft.Json.JsonToken.Null:
                        if (curr_property_name == "sender_sub_id")
                        {
                            // A wrapper that holds null still reports no value. LoadToProtobuf
                            // tests HasValue as well as the wrapper reference, so this field is
                            // not set on the protobuf.
                            this.sender_sub_id = new NullableString(null);
                        }
                        else if (curr_property_name == "sender_location_id")
                        {
                            this.sender_location_id = new NullableString(null);
                        }
                        else if (curr_property_name == "order_id")
                        {
                            this.order_id = new NullableString(null);
                        }
                        else if (curr_property_name == "parent_order_id")
                        {
                            this.parent_order_id = new NullableString(null);
                        }
                        else if (curr_property_name == "appl_id")
                        {
                            this.appl_id = new NullableString(null);
                        }
                        else if (curr_property_name == "account")
                        {
                            this.account = new NullableString(null);
                        }
                        else if (curr_property_name == "security_desc")
                        {
                            this.security_desc = new NullableString(null);
                        }
                        else if (curr_property_name == "oma_parent_order_id")
                        {
                            this.oma_parent_order_id = new NullableString(null);
                        }
                        else if (curr_property_name == "staged_order_id")
                        {
                            this.staged_order_id = new NullableString(null);
                        }
                        else if (curr_property_name == "text_tt")
                        {
                            this.text_tt = new NullableString(null);
                        }
                        else if (curr_property_name == "fix_cl_ord_id")
                        {
                            this.fix_cl_ord_id = new NullableString(null);
                        }
                        else if (curr_property_name == "fix_orig_cl_ord_id")
                        {
                            this.fix_orig_cl_ord_id = new NullableString(null);
                        }
                        else if (curr_property_name == "account_override")
                        {
                            this.account_override = new NullableString(null);
                        }
                        else if (curr_property_name == "giveup")
                        {
                            this.giveup = new NullableString(null);
                        }
                        else if (curr_property_name == "fixadapter_comp_id")
                        {
                            this.fixadapter_comp_id = new NullableString(null);
                        }
                        else if (curr_property_name == "text_a")
                        {
                            this.text_a = new NullableString(null);
                        }
                        else if (curr_property_name == "text_b")
                        {
                            this.text_b = new NullableString(null);
                        }
                        else if (curr_property_name == "text_c")
                        {
                            this.text_c = new NullableString(null);
                        }
                        else if (curr_property_name == "echo_dc_1")
                        {
                            this.echo_dc_1 = new NullableString(null);
                        }
                        else if (curr_property_name == "echo_dc_2")
                        {
                            this.echo_dc_2 = new NullableString(null);
                        }
                        else if (curr_property_name == "echo_dc_3")
                        {
                            this.echo_dc_3 = new NullableString(null);
                        }
                        else if (curr_property_name == "echo_dc_4")
                        {
                            this.echo_dc_4 = new NullableString(null);
                        }
                        else if (curr_property_name == "echo_dc_5")
                        {
                            this.echo_dc_5 = new NullableString(null);
                        }
                        else if (curr_property_name == "echo_dc_6")
                        {
                            this.echo_dc_6 = new NullableString(null);
                        }
                        else if (curr_property_name == "echo_dc_7")
                        {
                            this.echo_dc_7 = new NullableString(null);
                        }
                        else if (curr_property_name == "echo_dc_8")
                        {
                            this.echo_dc_8 = new NullableString(null);
                        }
                        else if (curr_property_name == "echo_dc_9")
                        {
                            this.echo_dc_9 = new NullableString(null);
                        }
                        else if (curr_property_name == "echo_dc_10")
                        {
                            this.echo_dc_10 = new NullableString(null);
                        }
                        else if (curr_property_name == "self_match_prevention_id")
                        {
                            this.self_match_prevention_id = new NullableString(null);
                        }
                        else if (curr_property_name == "deprecated_smp_instruction")
                        {
                            this.deprecated_smp_instruction = new NullableString(null);
                        }
                        else if (curr_property_name == "vendor_defined_field_1")
                        {
                            this.vendor_defined_field_1 = new NullableString(null);
                        }
                        else if (curr_property_name == "vendor_defined_field_2")
                        {
                            this.vendor_defined_field_2 = new NullableString(null);
                        }
                        else if (curr_property_name == "vendor_defined_field_3")
                        {
                            this.vendor_defined_field_3 = new NullableString(null);
                        }
                        else if (curr_property_name == "vendor_defined_field_4")
                        {
                            this.vendor_defined_field_4 = new NullableString(null);
                        }
                        else if (curr_property_name == "vendor_defined_field_5")
                        {
                            this.vendor_defined_field_5 = new NullableString(null);
                        }
                        else if (curr_property_name == "organization")
                        {
                            this.organization = new NullableString(null);
                        }
                        else if (curr_property_name == "echo_dc_11")
                        {
                            this.echo_dc_11 = new NullableString(null);
                        }
                        else if (curr_property_name == "echo_dc_12")
                        {
                            this.echo_dc_12 = new NullableString(null);
                        }
                        else if (curr_property_name == "echo_dc_13")
                        {
                            this.echo_dc_13 = new NullableString(null);
                        }
                        else if (curr_property_name == "echo_dc_14")
                        {
                            this.echo_dc_14 = new NullableString(null);
                        }
                        else if (curr_property_name == "echo_dc_15")
                        {
                            this.echo_dc_15 = new NullableString(null);
                        }
                        else if (curr_property_name == "echo_dc_16")
                        {
                            this.echo_dc_16 = new NullableString(null);
                        }
                        else if (curr_property_name == "echo_dc_17")
                        {
                            this.echo_dc_17 = new NullableString(null);
                        }
                        else if (curr_property_name == "echo_dc_18")
                        {
                            this.echo_dc_18 = new NullableString(null);
                        }
                        else if (curr_property_name == "echo_dc_19")
                        {
                            this.echo_dc_19 = new NullableString(null);
                        }
                        else if (curr_property_name == "echo_dc_20")
                        {
                            this.echo_dc_20 = new NullableString(null);
                        }
                        else if (curr_property_name == "compliance_text")
                        {
                            this.compliance_text = new NullableString(null);
                        }
                        else if (curr_property_name == "manual_order_indicator")
                        {
                            // Bool fields have no wrapper, so a JSON null makes them null.
                            // OutputAsJson and LoadToProtobuf both treat that as unset.
                            this.manual_order_indicator = null;
                        }
                        else if (curr_property_name == "no_market")
                        {
                            this.no_market = null;
                        }
                        else if (curr_property_name == "non_matching")
                        {
                            this.non_matching = null;
                        }
                        else if (curr_property_name == "queued_order")
                        {
                            this.queued_order = null;
                        }
                        else if (curr_property_name == "mock")
                        {
                            this.mock = null;
                        }
                        else if (curr_property_name == "intent_to_cross")
                        {
                            this.intent_to_cross = null;
                        }
                        else if (curr_property_name == "cl_ord_id")
                        {
                            // The cast gives the null literal the type ulong? for the
                            // NullableUInt64 constructor call. OutputAsJson decides by comparing
                            // the wrapper with null, while LoadToProtobuf also requires HasValue.
                            this.cl_ord_id = new NullableUInt64((ulong?)null);
                        }
                        else if (curr_property_name == "account_id")
                        {
                            this.account_id = new NullableUInt64((ulong?)null);
                        }
                        else if (curr_property_name == "expire_date")
                        {
                            this.expire_date = new NullableUInt64((ulong?)null);
                        }
                        else if (curr_property_name == "time_sent")
                        {
                            this.time_sent = new NullableUInt64((ulong?)null);
                        }
                        else if (curr_property_name == "instrument_id")
                        {
                            this.instrument_id = new NullableUInt64((ulong?)null);
                        }
                        else if (curr_property_name == "user_id")
                        {
                            this.user_id = new NullableUInt64((ulong?)null);
                        }
                        else if (curr_property_name == "curr_user_id")
                        {
                            this.curr_user_id = new NullableUInt64((ulong?)null);
                        }
                        else if (curr_property_name == "sim_party_id")
                        {
                            this.sim_party_id = new NullableUInt64((ulong?)null);
                        }
                        else if (curr_property_name == "compliance_id")
                        {
                            this.compliance_id = new NullableUInt64((ulong?)null);
                        }
                        else if (curr_property_name == "price_sequence")
                        {
                            this.price_sequence = new NullableUInt64((ulong?)null);
                        }
                        else if (curr_property_name == "broker_id")
                        {
                            this.broker_id = new NullableUInt64((ulong?)null);
                        }
                        else if (curr_property_name == "order_stimulus_received_algo")
                        {
                            this.order_stimulus_received_algo = new NullableUInt64((ulong?)null);
                        }
                        else if (curr_property_name == "mdrc_recv_time")
                        {
                            this.mdrc_recv_time = new NullableUInt64((ulong?)null);
                        }
                        else if (curr_property_name == "transact_time")
                        {
                            this.transact_time = new NullableUInt64((ulong?)null);
                        }
                        else if (curr_property_name == "cust_defaults_profile_id")
                        {
                            this.cust_defaults_profile_id = new NullableUInt64((ulong?)null);
                        }
                        else if (curr_property_name == "algo_id")
                        {
                            this.algo_id = new NullableUInt64((ulong?)null);
                        }
                        else if (curr_property_name == "fast_cross_id")
                        {
                            this.fast_cross_id = new NullableUInt64((ulong?)null);
                        }
                        else if (curr_property_name == "expire_time")
                        {
                            this.expire_time = new NullableUInt64((ulong?)null);
                        }
                        else if (curr_property_name == "synthetic_parent_instrument_id")
                        {
                            this.synthetic_parent_instrument_id = new NullableUInt64((ulong?)null);
                        }
                        else if (curr_property_name == "linked_instrument_id")
                        {
                            this.linked_instrument_id = new NullableUInt64((ulong?)null);
                        }
                        else if (curr_property_name == "perf_attribute")
                        {
                            this.perf_attribute = new NullableUInt64((ulong?)null);
                        }
                        else if (curr_property_name == "reduced_change_count")
                        {
                            this.reduced_change_count = new NullableUInt32((uint?)null);
                        }
                        else if (curr_property_name == "client_ip")
                        {
                            this.client_ip = new NullableUInt32((uint?)null);
                        }
                        else if (curr_property_name == "price_deviation")
                        {
                            this.price_deviation = new NullableInt32((int?)null);
                        }
                        else if (curr_property_name == "cust_order_capacity")
                        {
                            // A null enum field is left out of OutputAsJson, because HasValue is
                            // false, and is skipped by LoadToProtobuf.
                            this.cust_order_capacity = null;
                        }
                        else if (curr_property_name == "order_capacity")
                        {
                            this.order_capacity = null;
                        }
                        else if (curr_property_name == "time_in_force")
                        {
                            this.time_in_force = null;
                        }
                        else if (curr_property_name == "position_effect")
                        {
                            this.position_effect = null;
                        }
                        else if (curr_property_name == "ord_type")
                        {
                            this.ord_type = null;
                        }
                        else if (curr_property_name == "side")
                        {
                            this.side = null;
                        }
                        else if (curr_property_name == "source")
                        {
                            this.source = null;
                        }
                        else if (curr_property_name == "exec_inst")
                        {
                            this.exec_inst = null;
                        }
                        else if (curr_property_name == "market_id")
                        {
                            this.market_id = null;
                        }
                        else if (curr_property_name == "synthetic_type")
                        {
                            this.synthetic_type = null;
                        }
                        else if (curr_property_name == "crossing_order_prevention_action_type")
                        {
                            this.crossing_order_prevention_action_type = null;
                        }
                        else if (curr_property_name == "order_origination")
                        {
                            this.order_origination = null;
                        }
                        else if (curr_property_name == "algo_type")
                        {
                            this.algo_type = null;
                        }
                        else if (curr_property_name == "self_match_prevention_instruction")
                        {
                            this.self_match_prevention_instruction = null;
                        }
                        else if (curr_property_name == "cust_order_handling_inst")
                        {
                            this.cust_order_handling_inst = null;
                        }
                        else if (curr_property_name == "trading_strategy")
                        {
                            this.trading_strategy = null;
                        }
                        else if (curr_property_name == "reverse_spread")
                        {
                            this.reverse_spread = null;
                        }
                        else if (curr_property_name == "order_restriction")
                        {
                            this.order_restriction = null;
                        }
                        else if (curr_property_name == "price")
                        {
                            // Decimal fields get a wrapper holding a null decimal?, matching the
                            // pattern used for the integer wrappers above.
                            this.price = new NullableDecimal((decimal?)null);
                        }
                        else if (curr_property_name == "order_qty")
                        {
                            this.order_qty = new NullableDecimal((decimal?)null);
                        }
                        else if (curr_property_name == "stop_px")
                        {
                            this.stop_px = new NullableDecimal((decimal?)null);
                        }
                        else if (curr_property_name == "min_qty")
                        {
                            this.min_qty = new NullableDecimal((decimal?)null);
                        }
                        else if (curr_property_name == "deprecated_max_show")
                        {
                            this.deprecated_max_show = new NullableDecimal((decimal?)null);
                        }
                        else if (curr_property_name == "display_qty")
                        {
                            this.display_qty = new NullableDecimal((decimal?)null);
                        }
                        else if (curr_property_name == "price_deviation_base_price")
                        {
                            this.price_deviation_base_price = new NullableDecimal((decimal?)null);
                        }
                        else if (curr_property_name == "reduce_to_fill_qty")
                        {
                            this.reduce_to_fill_qty = new NullableDecimal((decimal?)null);
                        }
                        else if (curr_property_name == "leaves_qty")
                        {
                            this.leaves_qty = new NullableDecimal((decimal?)null);
                        }
                        else if (curr_property_name == "best_market_price")
                        {
                            this.best_market_price = new NullableDecimal((decimal?)null);
                        }
                        else if (curr_property_name == "ttint_disclosed_qty")
                        {
                            this.ttint_disclosed_qty = new NullableDecimal((decimal?)null);
                        }
                        else if (curr_property_name == "user_parameters")
                        {
                            // Nested objects set to null are cleared. The array properties have no
                            // case in this branch, so a null array in the JSON leaves the current
                            // array unchanged.
                            this.user_parameters = null;
                        }
                        else if (curr_property_name == "ase_order_info")
                        {
                            // Clearing the reference drops any nested object loaded earlier.
                            // OutputAsJson and LoadToProtobuf then both skip this property.
                            this.ase_order_info = null;
                        }
                        else if (curr_property_name == "price_reasonability_info")
                        {
                            this.price_reasonability_info = null;
                        }

                        // A JSON null under a name not listed here, including the four array
                        // names, is ignored.
                        break;

                    // This return ends loading at the first EndObject the switch sees. Nested
                    // objects and array elements are handed to their own LoadFromJson, so their
                    // closing braces do not reach this switch through that path.
                    case Newtonsoft.Json.JsonToken.EndObject:
                        return;
                    // Only the three known nested objects are loaded. Any other object value is
                    // skipped as a whole, so its inner properties can never be mistaken for fields
                    // of this message.
                    case Newtonsoft.Json.JsonToken.StartObject:
                        if (curr_property_name == "user_parameters")
                        {
                            // A fresh instance replaces any earlier one, so a repeated
                            // user_parameters property keeps only the last object's contents.
                            this.user_parameters = new UserParameters();
                            // The reader is handed over while it sits on the nested object's
                            // StartObject. After the call returns, the outer loop's next Read
                            // continues from wherever the nested loader left the reader.
                            this.user_parameters.LoadFromJson(ref reader);
                        }
                        else if (curr_property_name == "ase_order_info")
                        {
                            this.ase_order_info = new braredex.messages.ase.AseOrderInfo();
                            // The same handover as for user_parameters, into the nested
                            // AseOrderInfo.
                            this.ase_order_info.LoadFromJson(ref reader);
                        }
                        else if (curr_property_name == "price_reasonability_info")
                        {
                            this.price_reasonability_info = new PriceReasonabilityInfo();
                            // The same handover again, here into PriceReasonabilityInfo.
                            this.price_reasonability_info.LoadFromJson(ref reader);
                        }
                        else
                        {
                            // Skip moves the reader to the matching end token, so the next Read
                            // continues with this object's next property.
                            reader.Skip();
                        }
                        // The break returns to the outer while, whose Read moves past the token at
                        // which the nested load or Skip stopped.
                        break;

                    // Only the four known arrays are loaded. Any other array is skipped as a
                    // whole.
                    case Newtonsoft.Json.JsonToken.StartArray:
                        if (curr_property_name == "instrument_legs")
                        {
                            // The list starts empty, so an empty JSON array produces a zero-length
                            // array rather than null. OutputAsJson omits zero-length arrays, so
                            // after a round trip such a field comes back as null.
                            System.Collections.Generic.List<InstrumentLeg> instrument_legs_vec = new System.Collections.Generic.List<InstrumentLeg>();
                            // The loop is entered on the StartArray token and reads one token per
                            // pass until EndArray. Elements that are not objects, such as numbers
                            // or nulls, are read and dropped without error.
                            while (reader.TokenType != Newtonsoft.Json.JsonToken.EndArray)
                            {
                                // If input ends inside the array, Read returns false and the loop
                                // stops. The elements collected so far are still stored below.
                                if (!reader.Read()) break;
                                // Each element object is read by the element type's own
                                // LoadFromJson. Elements are kept in the order they appear in the
                                // JSON.
                                if (reader.TokenType == Newtonsoft.Json.JsonToken.StartObject)
                                {
                                    var support_msg = new InstrumentLeg();
                                    // After the element's loader returns, the next Read in this
                                    // loop moves past that element.
                                    support_msg.LoadFromJson(ref reader);
                                    // The element is added even if its loader set none of its
                                    // fields, so {} in the array gives an element with all fields
                                    // unset.
                                    instrument_legs_vec.Add(support_msg);
                                }

                            }
                            // The array replaces any earlier value. A property that appears twice
                            // keeps only its last occurrence.
                            this.instrument_legs = instrument_legs_vec.ToArray();
                        }
                        else if (curr_property_name == "parties")
                        {
                            System.Collections.Generic.List<Parties> parties_vec = new System.Collections.Generic.List<Parties>();
                            // The same element loop as for instrument_legs, collecting Parties
                            // objects.
                            while (reader.TokenType != Newtonsoft.Json.JsonToken.EndArray)
                            {
                                if (!reader.Read()) break;
                                if (reader.TokenType == Newtonsoft.Json.JsonToken.StartObject)
                                {
                                    var support_msg = new Parties();
                                    support_msg.LoadFromJson(ref reader);
                                    parties_vec.Add(support_msg);
                                }

                            }
                            // ToArray copies the list, so the stored array is separate from the
                            // local list.
                            this.parties = parties_vec.ToArray();
                        }
                        else if (curr_property_name == "order_attributes")
                        {
                            System.Collections.Generic.List<OrderAttributes> order_attributes_vec = new System.Collections.Generic.List<OrderAttributes>();
                            // The same element loop, collecting OrderAttributes objects.
                            while (reader.TokenType != Newtonsoft.Json.JsonToken.EndArray)
                            {
                                if (!reader.Read()) break;
                                if (reader.TokenType == Newtonsoft.Json.JsonToken.StartObject)
                                {
                                    var support_msg = new OrderAttributes();
                                    support_msg.LoadFromJson(ref reader);
                                    order_attributes_vec.Add(support_msg);
                                }

                            }
                            this.order_attributes = order_attributes_vec.ToArray();
                        }
                        else if (curr_property_name == "autotool_order_infos")
                        {
                            System.Collections.Generic.List<braredex.messages.autotools.AutotoolOrder> autotool_order_infos_vec = new System.Collections.Generic.List<braredex.messages.autotools.AutotoolOrder>();
                            // The same element loop, collecting AutotoolOrder objects.
                            while (reader.TokenType != Newtonsoft.Json.JsonToken.EndArray)
                            {
                                if (!reader.Read()) break;
                                if (reader.TokenType == Newtonsoft.Json.JsonToken.StartObject)
                                {
                                    var support_msg = new braredex.messages.autotools.AutotoolOrder();
                                    support_msg.LoadFromJson(ref reader);
                                    autotool_order_infos_vec.Add(support_msg);
                                }

                            }
                            this.autotool_order_infos = autotool_order_infos_vec.ToArray();
                        }
                        else
                        {
                            // Any other array is skipped whole, including one under a scalar
                            // field's name such as order_id, so that field keeps its value.
                            reader.Skip();
                        }
                        // This break also follows a fully read known array, which leaves the
                        // reader on its EndArray for the next Read to move past.
                        break;
                }
            }
        }
        /// <summary>
        /// Json output of this object.
        /// This function is overridden.
        /// </summary>
        public override string OutputAsJson()
        {
            // Writes only fields that are set, so the output has no nulls for unset fields.
            // LoadFromJson then leaves those fields at their defaults when the output is read
            // back.
            var output_string = new System.IO.StringWriter();
            // A JsonTextWriter with default settings writes compact text with no added whitespace,
            // for example {"price":1.5,"side":1}.
            var writer = new Newtonsoft.Json.JsonTextWriter(output_string);
            // Every branch below adds one name and value inside this single object. No name is
            // written twice, so each property appears at most once.
            writer.WriteStartObject();
            // Wrapper fields are tested only by comparing with null. LoadToProtobuf adds a
            // HasValue test that this method does not make.
            if (this.sender_sub_id != null)
            {
                writer.WritePropertyName("sender_sub_id");
                // The cast turns the wrapper into the string handed to the writer, which quotes
                // and escapes it as a JSON string.
                writer.WriteValue((string)this.sender_sub_id);
            }
            if (this.sender_location_id != null)
            {
                writer.WritePropertyName("sender_location_id");
                writer.WriteValue((string)this.sender_location_id);
            }
            if (this.order_id != null)
            {
                writer.WritePropertyName("order_id");
                writer.WriteValue((string)this.order_id);
            }
            if (this.parent_order_id != null)
            {
                writer.WritePropertyName("parent_order_id");
                writer.WriteValue((string)this.parent_order_id);
            }
            if (this.appl_id != null)
            {
                writer.WritePropertyName("appl_id");
                writer.WriteValue((string)this.appl_id);
            }
            if (this.cl_ord_id != null)
            {
                writer.WritePropertyName("cl_ord_id");
                // Written as a bare JSON number, which LoadFromJson reads back through its Integer
                // branch and ulong.Parse.
                writer.WriteValue((ulong?)this.cl_ord_id);
            }
            if (this.price != null)
            {
                writer.WritePropertyName("price");
                // Written as a JSON number from the decimal. On reload it goes through the number
                // branch and decimal.Parse.
                writer.WriteValue((decimal?)this.price);
            }
            if (this.order_qty != null)
            {
                writer.WritePropertyName("order_qty");
                writer.WriteValue((decimal?)this.order_qty);
            }
            // For bool and enum fields, HasValue on the plain nullable type decides whether the
            // property is written.
            if (this.manual_order_indicator.HasValue)
            {
                writer.WritePropertyName("manual_order_indicator");
                // default Write(bool)  
                writer.WriteValue(this.manual_order_indicator);
            }
            if (this.cust_order_capacity.HasValue)
            {
                writer.WritePropertyName("cust_order_capacity");
                // Enums are written as their unsigned underlying number, which is the form the
                // Integer branch of LoadFromJson casts back.
                writer.WriteValue((ulong)this.cust_order_capacity);
            }
            if (this.order_capacity.HasValue)
            {
                writer.WritePropertyName("order_capacity");
                // LoadFromJson matches by name, so the order in which these blocks write
                // properties does not affect reading them back.
                writer.WriteValue((ulong)this.order_capacity);
            }
            if (this.account_id != null)
            {
                writer.WritePropertyName("account_id");
                writer.WriteValue((ulong?)this.account_id);
            }
            if (this.user_parameters != null)
            {
                writer.WritePropertyName("user_parameters");
                // WriteRawValue inserts the nested object's JSON text as it is, without checking
                // it. That text must be a complete JSON value, or the surrounding document is
                // broken.
                writer.WriteRawValue(this.user_parameters.OutputAsJson());
            }
            if (this.account != null)
            {
                writer.WritePropertyName("account");
                writer.WriteValue((string)this.account);
            }
            if (this.time_in_force.HasValue)
            {
                writer.WritePropertyName("time_in_force");
                // An enum holding a number with no named member is still written as that number.
                writer.WriteValue((ulong)this.time_in_force);
            }
            if (this.stop_px != null)
            {
                writer.WritePropertyName("stop_px");
                writer.WriteValue((decimal?)this.stop_px);
            }
            if (this.min_qty != null)
            {
                writer.WritePropertyName("min_qty");
                writer.WriteValue((decimal?)this.min_qty);
            }
            if (this.deprecated_max_show != null)
            {
                writer.WritePropertyName("deprecated_max_show");
                writer.WriteValue((decimal?)this.deprecated_max_show);
            }
            if (this.position_effect.HasValue)
            {
                writer.WritePropertyName("position_effect");
                writer.WriteValue((ulong)this.position_effect);
            }
            if (this.expire_date != null)
            {
                writer.WritePropertyName("expire_date");
                writer.WriteValue((ulong?)this.expire_date);
            }
            if (this.ord_type.HasValue)
            {
                writer.WritePropertyName("ord_type");
                writer.WriteValue((ulong)this.ord_type);
            }
            if (this.time_sent != null)
            {
                writer.WritePropertyName("time_sent");
                writer.WriteValue((ulong?)this.time_sent);
            }
            if (this.ase_order_info != null)
            {
                writer.WritePropertyName("ase_order_info");
                // A nested object with none of its own fields set still produces this property,
                // because only the reference is tested.
                writer.WriteRawValue(this.ase_order_info.OutputAsJson());
            }
            if (this.side.HasValue)
            {
                writer.WritePropertyName("side");
                writer.WriteValue((ulong)this.side);
            }
            if (this.instrument_id != null)
            {
                writer.WritePropertyName("instrument_id");
                writer.WriteValue((ulong?)this.instrument_id);
            }
            if (this.user_id != null)
            {
                writer.WritePropertyName("user_id");
                writer.WriteValue((ulong?)this.user_id);
            }
            if (this.curr_user_id != null)
            {
                writer.WritePropertyName("curr_user_id");
                writer.WriteValue((ulong?)this.curr_user_id);
            }
            if (this.source.HasValue)
            {
                writer.WritePropertyName("source");
                writer.WriteValue((ulong)this.source);
            }
            if (this.security_desc != null)
            {
                writer.WritePropertyName("security_desc");
                writer.WriteValue((string)this.security_desc);
            }
            if (this.exec_inst.HasValue)
            {
                writer.WritePropertyName("exec_inst");
                writer.WriteValue((ulong)this.exec_inst);
            }
            if (this.display_qty != null)
            {
                writer.WritePropertyName("display_qty");
                writer.WriteValue((decimal?)this.display_qty);
            }
            if (this.sim_party_id != null)
            {
                writer.WritePropertyName("sim_party_id");
                writer.WriteValue((ulong?)this.sim_party_id);
            }
            if (this.market_id.HasValue)
            {
                writer.WritePropertyName("market_id");
                writer.WriteValue((ulong)this.market_id);
            }
            if (this.price_deviation != null)
            {
                writer.WritePropertyName("price_deviation");
                // A negative price_deviation is written with its sign, for example -5, and
                // int.Parse reads it back as -5.
                writer.WriteValue((int?)this.price_deviation);
            }
            if (this.price_deviation_base_price != null)
            {
                writer.WritePropertyName("price_deviation_base_price");
                writer.WriteValue((decimal?)this.price_deviation_base_price);
            }
            if (this.no_market.HasValue)
            {
                writer.WritePropertyName("no_market");
                // default Write(bool)  
                writer.WriteValue(this.no_market);
            }
            if (this.non_matching.HasValue)
            {
                writer.WritePropertyName("non_matching");
                // default Write(bool)  
                writer.WriteValue(this.non_matching);
            }
            if (this.synthetic_type.HasValue)
            {
                writer.WritePropertyName("synthetic_type");
                writer.WriteValue((ulong)this.synthetic_type);
            }
            if (this.compliance_id != null)
            {
                writer.WritePropertyName("compliance_id");
                writer.WriteValue((ulong?)this.compliance_id);
            }
            if (this.crossing_order_prevention_action_type.HasValue)
            {
                writer.WritePropertyName("crossing_order_prevention_action_type");
                writer.WriteValue((ulong)this.crossing_order_prevention_action_type);
            }
            if (this.price_sequence != null)
            {
                writer.WritePropertyName("price_sequence");
                writer.WriteValue((ulong?)this.price_sequence);
            }
            if (this.reduce_to_fill_qty != null)
            {
                writer.WritePropertyName("reduce_to_fill_qty");
                writer.WriteValue((decimal?)this.reduce_to_fill_qty);
            }
            if (this.broker_id != null)
            {
                writer.WritePropertyName("broker_id");
                writer.WriteValue((ulong?)this.broker_id);
            }
            if (this.order_stimulus_received_algo != null)
            {
                writer.WritePropertyName("order_stimulus_received_algo");
                writer.WriteValue((ulong?)this.order_stimulus_received_algo);
            }
            if (this.leaves_qty != null)
            {
                writer.WritePropertyName("leaves_qty");
                writer.WriteValue((decimal?)this.leaves_qty);
            }
            if (this.oma_parent_order_id != null)
            {
                writer.WritePropertyName("oma_parent_order_id");
                writer.WriteValue((string)this.oma_parent_order_id);
            }
            if (this.mdrc_recv_time != null)
            {
                writer.WritePropertyName("mdrc_recv_time");
                writer.WriteValue((ulong?)this.mdrc_recv_time);
            }
            // The null-conditional makes a null array and an empty array behave alike, since null
            // > 0 is false for a nullable int. In both cases the property is left out.
            if (this.instrument_legs?.Length > 0)
            {
                writer.WritePropertyName("instrument_legs");
                // The writer opens and closes the array itself, while each element between is raw
                // text.
                writer.WriteStartArray();
                foreach (var val in this.instrument_legs)
                {
                    // Each element is inserted as raw JSON, so the array contents come straight
                    // from the element type's own OutputAsJson.
                    writer.WriteRawValue(val.OutputAsJson());
                }
                // WriteEndArray closes the array opened above, and the raw element values count as
                // its items.
                writer.WriteEndArray();
            }
            if (this.staged_order_id != null)
            {
                writer.WritePropertyName("staged_order_id");
                writer.WriteValue((string)this.staged_order_id);
            }
            // parties follows the same rule: a null or empty array writes nothing.
            if (this.parties?.Length > 0)
            {
                writer.WritePropertyName("parties");
                writer.WriteStartArray();
                foreach (var val in this.parties)
                {
                    writer.WriteRawValue(val.OutputAsJson());
                }
                writer.WriteEndArray();
            }
            if (this.queued_order.HasValue)
            {
                writer.WritePropertyName("queued_order");
                // default Write(bool)  
                writer.WriteValue(this.queued_order);
            }
            if (this.text_tt != null)
            {
                writer.WritePropertyName("text_tt");
                writer.WriteValue((string)this.text_tt);
            }
            if (this.mock.HasValue)
            {
                writer.WritePropertyName("mock");
                // default Write(bool)  
                writer.WriteValue(this.mock);
            }
            if (this.fix_cl_ord_id != null)
            {
                writer.WritePropertyName("fix_cl_ord_id");
                writer.WriteValue((string)this.fix_cl_ord_id);
            }
            if (this.fix_orig_cl_ord_id != null)
            {
                writer.WritePropertyName("fix_orig_cl_ord_id");
                writer.WriteValue((string)this.fix_orig_cl_ord_id);
            }
            if (this.account_override != null)
            {
                writer.WritePropertyName("account_override");
                writer.WriteValue((string)this.account_override);
            }
            if (this.best_market_price != null)
            {
                writer.WritePropertyName("best_market_price");
                writer.WriteValue((decimal?)this.best_market_price);
            }
            if (this.transact_time != null)
            {
                writer.WritePropertyName("transact_time");
                writer.WriteValue((ulong?)this.transact_time);
            }
            if (this.order_attributes?.Length > 0)
            {
                writer.WritePropertyName("order_attributes");
                writer.WriteStartArray();
                foreach (var val in this.order_attributes)
                {
                    writer.WriteRawValue(val.OutputAsJson());
                }
                writer.WriteEndArray();
            }
            if (this.cust_defaults_profile_id != null)
            {
                writer.WritePropertyName("cust_defaults_profile_id");
                writer.WriteValue((ulong?)this.cust_defaults_profile_id);
            }
            if (this.giveup != null)
            {
                writer.WritePropertyName("giveup");
                writer.WriteValue((string)this.giveup);
            }
            if (this.order_origination.HasValue)
            {
                writer.WritePropertyName("order_origination");
                writer.WriteValue((ulong)this.order_origination);
            }
            if (this.algo_type.HasValue)
            {
                writer.WritePropertyName("algo_type");
                writer.WriteValue((ulong)this.algo_type);
            }
            if (this.fixadapter_comp_id != null)
            {
                writer.WritePropertyName("fixadapter_comp_id");
                writer.WriteValue((string)this.fixadapter_comp_id);
            }
            if (this.text_a != null)
            {
                writer.WritePropertyName("text_a");
                writer.WriteValue((string)this.text_a);
            }
            if (this.text_b != null)
            {
                writer.WritePropertyName("text_b");
                writer.WriteValue((string)this.text_b);
            }
            if (this.text_c != null)
            {
                writer.WritePropertyName("text_c");
                writer.WriteValue((string)this.text_c);
            }
            if (this.echo_dc_1 != null)
            {
                writer.WritePropertyName("echo_dc_1");
                writer.WriteValue((string)this.echo_dc_1);
            }
            if (this.echo_dc_2 != null)
            {
                writer.WritePropertyName("echo_dc_2");
                writer.WriteValue((string)this.echo_dc_2);
            }
            if (this.echo_dc_3 != null)
            {
                writer.WritePropertyName("echo_dc_3");
                writer.WriteValue((string)this.echo_dc_3);
            }
            if (this.echo_dc_4 != null)
            {
                writer.WritePropertyName("echo_dc_4");
                writer.WriteValue((string)this.echo_dc_4);
            }
            if (this.echo_dc_5 != null)
            {
                writer.WritePropertyName("echo_dc_5");
                writer.WriteValue((string)this.echo_dc_5);
            }
            if (this.echo_dc_6 != null)
            {
                writer.WritePropertyName("echo_dc_6");
                writer.WriteValue((string)this.echo_dc_6);
            }
            if (this.echo_dc_7 != null)
            {
                writer.WritePropertyName("echo_dc_7");
                writer.WriteValue((string)this.echo_dc_7);
            }
            if (this.echo_dc_8 != null)
            {
                writer.WritePropertyName("echo_dc_8");
                writer.WriteValue((string)this.echo_dc_8);
            }
            if (this.echo_dc_9 != null)
            {
                writer.WritePropertyName("echo_dc_9");
                writer.WriteValue((string)this.echo_dc_9);
            }
            if (this.echo_dc_10 != null)
            {
                writer.WritePropertyName("echo_dc_10");
                writer.WriteValue((string)this.echo_dc_10);
            }
            if (this.self_match_prevention_id != null)
            {
                writer.WritePropertyName("self_match_prevention_id");
                writer.WriteValue((string)this.self_match_prevention_id);
            }
            if (this.deprecated_smp_instruction != null)
            {
                writer.WritePropertyName("deprecated_smp_instruction");
                writer.WriteValue((string)this.deprecated_smp_instruction);
            }
            if (this.self_match_prevention_instruction.HasValue)
            {
                writer.WritePropertyName("self_match_prevention_instruction");
                writer.WriteValue((ulong)this.self_match_prevention_instruction);
            }
            if (this.algo_id != null)
            {
                writer.WritePropertyName("algo_id");
                writer.WriteValue((ulong?)this.algo_id);
            }
            if (this.fast_cross_id != null)
            {
                writer.WritePropertyName("fast_cross_id");
                writer.WriteValue((ulong?)this.fast_cross_id);
            }
            if (this.expire_time != null)
            {
                writer.WritePropertyName("expire_time");
                writer.WriteValue((ulong?)this.expire_time);
            }
            if (this.reduced_change_count != null)
            {
                writer.WritePropertyName("reduced_change_count");
                // Written from a uint?, so on reload the value always fits uint.Parse.
                writer.WriteValue((uint?)this.reduced_change_count);
            }
            if (this.ttint_disclosed_qty != null)
            {
                writer.WritePropertyName("ttint_disclosed_qty");
                writer.WriteValue((decimal?)this.ttint_disclosed_qty);
            }
            if (this.price_reasonability_info != null)
            {
                writer.WritePropertyName("price_reasonability_info");
                writer.WriteRawValue(this.price_reasonability_info.OutputAsJson());
            }
            if (this.client_ip != null)
            {
                writer.WritePropertyName("client_ip");
                writer.WriteValue((uint?)this.client_ip);
            }
            if (this.synthetic_parent_instrument_id != null)
            {
                writer.WritePropertyName("synthetic_parent_instrument_id");
                writer.WriteValue((ulong?)this.synthetic_parent_instrument_id);
            }
            if (this.autotool_order_infos?.Length > 0)
            {
                writer.WritePropertyName("autotool_order_infos");
                writer.WriteStartArray();
                foreach (var val in this.autotool_order_infos)
                {
                    // Each AutotoolOrder element is written with its own OutputAsJson.
                    writer.WriteRawValue(val.OutputAsJson());
                }
                writer.WriteEndArray();
            }
            if (this.cust_order_handling_inst.HasValue)
            {
                writer.WritePropertyName("cust_order_handling_inst");
                writer.WriteValue((ulong)this.cust_order_handling_inst);
            }
            if (this.vendor_defined_field_1 != null)
            {
                writer.WritePropertyName("vendor_defined_field_1");
                writer.WriteValue((string)this.vendor_defined_field_1);
            }
            if (this.vendor_defined_field_2 != null)
            {
                writer.WritePropertyName("vendor_defined_field_2");
                writer.WriteValue((string)this.vendor_defined_field_2);
            }
            if (this.vendor_defined_field_3 != null)
            {
                writer.WritePropertyName("vendor_defined_field_3");
                writer.WriteValue((string)this.vendor_defined_field_3);
            }
            if (this.vendor_defined_field_4 != null)
            {
                writer.WritePropertyName("vendor_defined_field_4");
                writer.WriteValue((string)this.vendor_defined_field_4);
            }
            if (this.vendor_defined_field_5 != null)
            {
                writer.WritePropertyName("vendor_defined_field_5");
                writer.WriteValue((string)this.vendor_defined_field_5);
            }
            if (this.organization != null)
            {
                writer.WritePropertyName("organization");
                writer.WriteValue((string)this.organization);
            }
            if (this.linked_instrument_id != null)
            {
                writer.WritePropertyName("linked_instrument_id");
                writer.WriteValue((ulong?)this.linked_instrument_id);
            }
            if (this.perf_attribute != null)
            {
                writer.WritePropertyName("perf_attribute");
                writer.WriteValue((ulong?)this.perf_attribute);
            }
            if (this.trading_strategy.HasValue)
            {
                writer.WritePropertyName("trading_strategy");
                writer.WriteValue((ulong)this.trading_strategy);
            }
            if (this.reverse_spread.HasValue)
            {
                writer.WritePropertyName("reverse_spread");
                writer.WriteValue((ulong)this.reverse_spread);
            }
            if (this.echo_dc_11 != null)
            {
                writer.WritePropertyName("echo_dc_11");
                writer.WriteValue((string)this.echo_dc_11);
            }
            if (this.echo_dc_12 != null)
            {
                writer.WritePropertyName("echo_dc_12");
                writer.WriteValue((string)this.echo_dc_12);
            }
            if (this.echo_dc_13 != null)
            {
                writer.WritePropertyName("echo_dc_13");
                writer.WriteValue((string)this.echo_dc_13);
            }
            if (this.echo_dc_14 != null)
            {
                writer.WritePropertyName("echo_dc_14");
                writer.WriteValue((string)this.echo_dc_14);
            }
            if (this.echo_dc_15 != null)
            {
                writer.WritePropertyName("echo_dc_15");
                writer.WriteValue((string)this.echo_dc_15);
            }
            if (this.echo_dc_16 != null)
            {
                writer.WritePropertyName("echo_dc_16");
                writer.WriteValue((string)this.echo_dc_16);
            }
            if (this.echo_dc_17 != null)
            {
                writer.WritePropertyName("echo_dc_17");
                writer.WriteValue((string)this.echo_dc_17);
            }
            if (this.echo_dc_18 != null)
            {
                writer.WritePropertyName("echo_dc_18");
                writer.WriteValue((string)this.echo_dc_18);
            }
            if (this.echo_dc_19 != null)
            {
                writer.WritePropertyName("echo_dc_19");
                writer.WriteValue((string)this.echo_dc_19);
            }
            if (this.echo_dc_20 != null)
            {
                writer.WritePropertyName("echo_dc_20");
                writer.WriteValue((string)this.echo_dc_20);
            }
            if (this.order_restriction.HasValue)
            {
                writer.WritePropertyName("order_restriction");
                writer.WriteValue((ulong)this.order_restriction);
            }
            if (this.compliance_text != null)
            {
                writer.WritePropertyName("compliance_text");
                writer.WriteValue((string)this.compliance_text);
            }
            if (this.intent_to_cross.HasValue)
            {
                writer.WritePropertyName("intent_to_cross");
                // default Write(bool)  
                writer.WriteValue(this.intent_to_cross);
            }
            writer.WriteEndObject();
            // StringWriter collects everything the JsonTextWriter wrote. Closing the object first
            // makes the returned text a complete JSON object.
            return output_string.ToString();
        }
        /// <summary>
        /// Loads this object into a protobuf instance.
        /// </summary>
        /// <param name="builder">
        /// Fill this protobuf.
        /// </param>
        /// <returns>
        /// Instance of protobuf with data from this object.
        /// </returns>
        public galrotor.order.OrderCancelReplaceRequest LoadToProtobuf(galrotor.order.OrderCancelReplaceRequest.Builder builder)
        {
            // A field is copied only when the wrapper exists and holds a value. Unset fields are
            // left at whatever the builder already holds. Because the caller supplies the builder,
            // fields set on it beforehand survive unless a value here overrides them.
            if ((this.sender_sub_id != null) && (this.sender_sub_id.HasValue))
            {
                // Plain string fields are assigned directly, with no conversion.
                builder.SenderSubId = this.sender_sub_id.Value;
            }
            if ((this.sender_location_id != null) && (this.sender_location_id.HasValue))
            {
                builder.SenderLocationId = this.sender_location_id.Value;
            }
            if ((this.order_id != null) && (this.order_id.HasValue))
            {
                // Identifier strings are sent as a Uuid message made of two 64-bit halves. hi_val
                // and lo_val start at zero, and the Uuid is built from whatever the helper leaves
                // in them.
                var message_builder = galrotor.order.Uuid.CreateBuilder();
                ulong hi_val = 0;
                ulong lo_val = 0;
                braredex.util.ApiUtils.GetGuidHiLo((string)this.order_id, ref hi_val, ref lo_val);
                message_builder.SetHi(hi_val);
                message_builder.SetLo(lo_val);
                // Build produces the finished Uuid message, which becomes the OrderId field on the
                // outer builder.
                builder.OrderId = message_builder.Build();
            }
            if ((this.parent_order_id != null) && (this.parent_order_id.HasValue))
            {
                // Each identifier uses a fresh Uuid builder and fresh hi and lo locals, so no
                // halves carry over from order_id.
                var message_builder = galrotor.order.Uuid.CreateBuilder();
                ulong hi_val = 0;
                ulong lo_val = 0;
                braredex.util.ApiUtils.GetGuidHiLo((string)this.parent_order_id, ref hi_val, ref lo_val);
                message_builder.SetHi(hi_val);
                message_builder.SetLo(lo_val);
                builder.ParentOrderId = message_builder.Build();
            }
            if ((this.appl_id != null) && (this.appl_id.HasValue))
            {
                // The same Uuid conversion, here for ApplId.
                var message_builder = galrotor.order.Uuid.CreateBuilder();
                ulong hi_val = 0;
                ulong lo_val = 0;
                braredex.util.ApiUtils.GetGuidHiLo((string)this.appl_id, ref hi_val, ref lo_val);
                message_builder.SetHi(hi_val);
                message_builder.SetLo(lo_val);
                builder.ApplId = message_builder.Build();
            }
            if ((this.cl_ord_id != null) && (this.cl_ord_id.HasValue))
            {
                // The inner null test repeats the HasValue test above. With both tests passing,
                // the default of 0 is never the value sent.
                builder.ClOrdId = (this.cl_ord_id.Value != null) ? this.cl_ord_id.Value.Value : default(ulong);
            }
            if ((this.price != null) && (this.price.HasValue))
            {
                // Converting decimal to double can lose precision. For example, decimal 0.1
                // becomes the nearest double, and values with more than about 15 to 17 significant
                // digits are rounded.
                builder.Price = (this.price.Value != null) ? ((double)this.price.Value) : default(double);
            }
            if ((this.order_qty != null) && (this.order_qty.HasValue))
            {
                // order_qty also goes from decimal to double: 2.5 is exact in a double, while 0.3
                // arrives as the nearest double.
                builder.OrderQty = (this.order_qty.Value != null) ? ((double)this.order_qty.Value) : default(double);
            }
            // A plain bool? compared with null means the same as HasValue, so .Value cannot throw
            // here.
            if (this.manual_order_indicator != null)
            {
                // Copies true or false exactly. A false value is sent as false, not left unset.
                builder.ManualOrderIndicator = this.manual_order_indicator.Value;
            }
            if (this.cust_order_capacity != null)
            {
                // The inner check repeats the outer one and is always true when reached.
                if (this.cust_order_capacity != null)
                {
                    // Enums are converted between the local type and the protobuf type by their
                    // underlying number, not by name. A member whose number differs between the
                    // two types is sent as a different value, and a number with no member in the
                    // protobuf type is still passed through.
                    builder.CustOrderCapacity = (galrotor.order.enums.CustOrderCapacity)this.cust_order_capacity;
                }
            }
            if (this.order_capacity != null)
            {
                if (this.order_capacity != null)
                {
                    // The same number-for-number cast, into the protobuf OrderCapacity.
                    builder.OrderCapacity = (galrotor.order.enums.OrderCapacity)this.order_capacity;
                }
            }
            if ((this.account_id != null) && (this.account_id.HasValue))
            {
                // The ulong goes across unchanged, and 0 is sent as a real value.
                builder.AccountId = (this.account_id.Value != null) ? this.account_id.Value.Value : default(ulong);
            }
            if (this.user_parameters != null)
            {
                // CreateBuilderForType gives an empty builder of the nested message's type. The
                // nested object fills that builder, and the built message replaces whatever
                // UserParameters the builder already held.
                builder.UserParameters = this.user_parameters.LoadToProtobuf(builder.UserParameters.CreateBuilderForType());
            }
            if ((this.account != null) && (this.account.HasValue))
            {
                // account is copied as text, with no link to AccountId.
                builder.Account = this.account.Value;
            }
            if (this.time_in_force != null)
            {
                if (this.time_in_force != null)
                {
                    // The TimeInForce number is cast across. A number with no protobuf member is
                    // still passed through.
                    builder.TimeInForce = (galrotor.order.enums.TimeInForce)this.time_in_force;
                }
            }
            if ((this.stop_px != null) && (this.stop_px.HasValue))
            {
                // stop_px becomes a double just as price does.
                builder.StopPx = (this.stop_px.Value != null) ? ((double)this.stop_px.Value) : default(double);
            }
            if ((this.min_qty != null) && (this.min_qty.HasValue))
            {
                builder.MinQty = (this.min_qty.Value != null) ? ((double)this.min_qty.Value) : default(double);
            }
            if ((this.deprecated_max_show != null) && (this.deprecated_max_show.HasValue))
            {
                builder.DeprecatedMaxShow = (this.deprecated_max_show.Value != null) ? ((double)this.deprecated_max_show.Value) : default(double);
            }
            if (this.position_effect != null)
            {
                if (this.position_effect != null)
                {
                    builder.PositionEffect = (galrotor.order.enums.PositionEffect)this.position_effect;
                }
            }
            if ((this.expire_date != null) && (this.expire_date.HasValue))
            {
                // expire_date goes across unchanged, and no date arithmetic happens here.
                builder.ExpireDate = (this.expire_date.Value != null) ? this.expire_date.Value.Value : default(ulong);
            }
            if (this.ord_type != null)
            {
                if (this.ord_type != null)
                {
                    // The local OrderType is mapped onto the protobuf OrdType purely by number, so
                    // the two enumerations must keep the same numbering.
                    builder.OrdType = (galrotor.order.enums.OrdType)this.ord_type;
                }
            }
            if ((this.time_sent != null) && (this.time_sent.HasValue))
            {
                // time_sent is copied as the same ulong, with no unit change.
                builder.TimeSent = (this.time_sent.Value != null) ? this.time_sent.Value.Value : default(ulong);
            }
            if (this.ase_order_info != null)
            {
                // ase_order_info is converted through a fresh builder of its protobuf type, as
                // user_parameters is, and replaces any AseOrderInfo already on the builder.
                builder.AseOrderInfo = this.ase_order_info.LoadToProtobuf(builder.AseOrderInfo.CreateBuilderForType());
            }
            if (this.side != null)
            {
                if (this.side != null)
                {
                    // The local OrderSide is mapped onto the protobuf Side purely by number.
                    builder.Side = (galrotor.order.enums.Side)this.side;
                }
            }
            if ((this.instrument_id != null) && (this.instrument_id.HasValue))
            {
                // instrument_id is copied as a ulong. 0 is sent when the loaded value was 0.
                builder.InstrumentId = (this.instrument_id.Value != null) ? this.instrument_id.Value.Value : default(ulong);
            }
            if ((this.user_id != null) && (this.user_id.HasValue))
            {
                builder.UserId = (this.user_id.Value != null) ? this.user_id.Value.Value : default(ulong);
            }
            if ((this.curr_user_id != null) && (this.curr_user_id.HasValue))
            {
                builder.CurrUserId = (this.curr_user_id.Value != null) ? this.curr_user_id.Value.Value : default(ulong);
            }
            if (this.source != null)
            {
                if (this.source != null)
                {
                    // The OrderSource number becomes the protobuf Source by cast.
                    builder.Source = (galrotor.order.enums.Source)this.source;
                }
            }
            if ((this.security_desc != null) && (this.security_desc.HasValue))
            {
                builder.SecurityDesc = this.security_desc.Value;
            }
            if (this.exec_inst != null)
            {
                if (this.exec_inst != null)
                {
                    builder.ExecInst = (galrotor.order.enums.ExecInst)this.exec_inst;
                }
            }
            if ((this.display_qty != null) && (this.display_qty.HasValue))
            {
                builder.DisplayQty = (this.display_qty.Value != null) ? ((double)this.display_qty.Value) : default(double);
            }
            if ((this.sim_party_id != null) && (this.sim_party_id.HasValue))
            {
                builder.SimPartyId = (this.sim_party_id.Value != null) ? this.sim_party_id.Value.Value : default(ulong);
            }
            if (this.market_id != null)
            {
                if (this.market_id != null)
                {
                    // The local MarketId is mapped onto the protobuf TTMarketID purely by number.
                    builder.MarketId = (galrotor.order.enums.TTMarketID)this.market_id;
                }
            }
            if ((this.price_deviation != null) && (this.price_deviation.HasValue))
            {
                // price_deviation keeps its sign, so -5 here becomes PriceDeviation -5.
                builder.PriceDeviation = (this.price_deviation.Value != null) ? this.price_deviation.Value.Value : default(int);
            }
            if ((this.price_deviation_base_price != null) && (this.price_deviation_base_price.HasValue))
            {
                builder.PriceDeviationBasePrice = (this.price_deviation_base_price.Value != null) ? ((double)this.price_deviation_base_price.Value) : default(double);
            }
            if (this.no_market != null)
            {
                // no_market copies false as well as true whenever the bool? is set.
                builder.NoMarket = this.no_market.Value;
            }
            if (this.non_matching != null)
            {
                builder.NonMatching = this.non_matching.Value;
            }
            if (this.synthetic_type != null)
            {
                if (this.synthetic_type != null)
                {
                    builder.SyntheticType = (galrotor.order.enums.SyntheticOrderType)this.synthetic_type;
                }
            }
            if ((this.compliance_id != null) && (this.compliance_id.HasValue))
            {
                builder.ComplianceId = (this.compliance_id.Value != null) ? this.compliance_id.Value.Value : default(ulong);
            }
            if (this.crossing_order_prevention_action_type != null)
            {
                if (this.crossing_order_prevention_action_type != null)
                {
                    builder.CrossingOrderPreventionActionType = (galrotor.order.enums.CrossingOrderPreventionActionType)this.crossing_order_prevention_action_type;
                }
            }
            if ((this.price_sequence != null) && (this.price_sequence.HasValue))
            {
                builder.PriceSequence = (this.price_sequence.Value != null) ? this.price_sequence.Value.Value : default(ulong);
            }
            if ((this.reduce_to_fill_qty != null) && (this.reduce_to_fill_qty.HasValue))
            {
                builder.ReduceToFillQty = (this.reduce_to_fill_qty.Value != null) ? ((double)this.reduce_to_fill_qty.Value) : default(double);
            }
            if ((this.broker_id != null) && (this.broker_id.HasValue))
            {
                builder.BrokerId = (this.broker_id.Value != null) ? this.broker_id.Value.Value : default(ulong);
            }
            if ((this.order_stimulus_received_algo != null) && (this.order_stimulus_received_algo.HasValue))
            {
                builder.OrderStimulusReceivedAlgo = (this.order_stimulus_received_algo.Value != null) ? this.order_stimulus_received_algo.Value.Value : default(ulong);
            }
            if ((this.leaves_qty != null) && (this.leaves_qty.HasValue))
            {
                builder.LeavesQty = (this.leaves_qty.Value != null) ? ((double)this.leaves_qty.Value) : default(double);
            }
            if ((this.oma_parent_order_id != null) && (this.oma_parent_order_id.HasValue))
            {
                // oma_parent_order_id gets the same hi and lo Uuid conversion as order_id.
                var message_builder = galrotor.order.Uuid.CreateBuilder();
                ulong hi_val = 0;
                ulong lo_val = 0;
                braredex.util.ApiUtils.GetGuidHiLo((string)this.oma_parent_order_id, ref hi_val, ref lo_val);
                message_builder.SetHi(hi_val);
                message_builder.SetLo(lo_val);
                builder.OmaParentOrderId = message_builder.Build();
            }
            if ((this.mdrc_recv_time != null) && (this.mdrc_recv_time.HasValue))
            {
                builder.MdrcRecvTime = (this.mdrc_recv_time.Value != null) ? this.mdrc_recv_time.Value.Value : default(ulong);
            }
            // Repeated fields are appended, not replaced. Calling this method twice with the same
            // builder sends every leg twice, and legs already on the builder are kept ahead of
            // these.
            if (this.instrument_legs?.Length > 0)
            {
                foreach (var val in this.instrument_legs)
                {
                    // Each element gets its own new builder. The built element is added in array
                    // order.
                    var support_msg = galrotor.order.InstrumentLeg.CreateBuilder();
                    // The element fills the new builder, which is then built before it is added.
                    val.LoadToProtobuf(support_msg);
                    // AddInstrumentLegs appends, so the protobuf list keeps the order of the local
                    // array.
                    builder.AddInstrumentLegs(support_msg.Build());
                }
            }
            if ((this.staged_order_id != null) && (this.staged_order_id.HasValue))
            {
                // staged_order_id gets the same Uuid conversion, into StagedOrderId.
                var message_builder = galrotor.order.Uuid.CreateBuilder();
                ulong hi_val = 0;
                ulong lo_val = 0;
                braredex.util.ApiUtils.GetGuidHiLo((string)this.staged_order_id, ref hi_val, ref lo_val);
                message_builder.SetHi(hi_val);
                message_builder.SetLo(lo_val);
                builder.StagedOrderId = message_builder.Build();
            }
            if (this.parties?.Length > 0)
            {
                foreach (var val in this.parties)
                {
                    // Parties are appended in array order after any already on the builder.
                    var support_msg = galrotor.order.Parties.CreateBuilder();
                    val.LoadToProtobuf(support_msg);
                    builder.AddParties(support_msg.Build());
                }
            }
            if (this.queued_order != null)
            {
                // queued_order is copied whenever the bool? is set, including false.
                builder.QueuedOrder = this.queued_order.Value;
            }
            if ((this.text_tt != null) && (this.text_tt.HasValue))
            {
                builder.TextTt = this.text_tt.Value;
            }
            if (this.mock != null)
            {
                builder.Mock = this.mock.Value;
            }
            if ((this.fix_cl_ord_id != null) && (this.fix_cl_ord_id.HasValue))
            {
                // fix_cl_ord_id stays a plain string and is not turned into a Uuid.
                builder.FixClOrdId = this.fix_cl_ord_id.Value;
            }
            if ((this.fix_orig_cl_ord_id != null) && (this.fix_orig_cl_ord_id.HasValue))
            {
                builder.FixOrigClOrdId = this.fix_orig_cl_ord_id.Value;
            }
            if ((this.account_override != null) && (this.account_override.HasValue))
            {
                builder.AccountOverride = this.account_override.Value;
            }
            if ((this.best_market_price != null) && (this.best_market_price.HasValue))
            {
                builder.BestMarketPrice = (this.best_market_price.Value != null) ? ((double)this.best_market_price.Value) : default(double);
            }
            if ((this.transact_time != null) && (this.transact_time.HasValue))
            {
                builder.TransactTime = (this.transact_time.Value != null) ? this.transact_time.Value.Value : default(ulong);
            }
            if (this.order_attributes?.Length > 0)
            {
                foreach (var val in this.order_attributes)
                {
                    // Order attributes are appended in array order after any already on the
                    // builder.
                    var support_msg = galrotor.order.OrderAttributes.CreateBuilder();
                    val.LoadToProtobuf(support_msg);
                    // Each attribute is built from its own builder before it is appended.
                    builder.AddOrderAttributes(support_msg.Build());
                }
            }
            if ((this.cust_defaults_profile_id != null) && (this.cust_defaults_profile_id.HasValue))
            {
                builder.CustDefaultsProfileId = (this.cust_defaults_profile_id.Value != null) ? this.cust_defaults_profile_id.Value.Value : default(ulong);
            }
            if ((this.giveup != null) && (this.giveup.HasValue))
            {
                builder.Giveup = this.giveup.Value;
            }
            if (this.order_origination != null)
            {
                if (this.order_origination != null)
                {
                    // The OrderOrigination number is cast across unchanged.
                    builder.OrderOrigination = (galrotor.order.enums.OrderOrigination)this.order_origination;
                }
            }
            if (this.algo_type != null)
            {
                if (this.algo_type != null)
                {
                    builder.AlgoType = (galrotor.order.enums.AlgoType)this.algo_type;
                }
            }
            if ((this.fixadapter_comp_id != null) && (this.fixadapter_comp_id.HasValue))
            {
                builder.FixadapterCompId = this.fixadapter_comp_id.Value;
            }
            if ((this.text_a != null) && (this.text_a.HasValue))
            {
                builder.TextA = this.text_a.Value;
            }
            if ((this.text_b != null) && (this.text_b.HasValue))
            {
                builder.TextB = this.text_b.Value;
            }
            if ((this.text_c != null) && (this.text_c.HasValue))
            {
                builder.TextC = this.text_c.Value;
            }
            if ((this.echo_dc_1 != null) && (this.echo_dc_1.HasValue))
            {
                // Each echo_dc field is copied only when it holds a value, so the protobuf may
                // carry any subset of the twenty.
                builder.EchoDc1 = this.echo_dc_1.Value;
            }
            if ((this.echo_dc_2 != null) && (this.echo_dc_2.HasValue))
            {
                builder.EchoDc2 = this.echo_dc_2.Value;
            }
            if ((this.echo_dc_3 != null) && (this.echo_dc_3.HasValue))
            {
                builder.EchoDc3 = this.echo_dc_3.Value;
            }
            if ((this.echo_dc_4 != null) && (this.echo_dc_4.HasValue))
            {
                builder.EchoDc4 = this.echo_dc_4.Value;
            }
            if ((this.echo_dc_5 != null) && (this.echo_dc_5.HasValue))
            {
                builder.EchoDc5 = this.echo_dc_5.Value;
            }
            if ((this.echo_dc_6 != null) && (this.echo_dc_6.HasValue))
            {
                builder.EchoDc6 = this.echo_dc_6.Value;
            }
            if ((this.echo_dc_7 != null) && (this.echo_dc_7.HasValue))
            {
                builder.EchoDc7 = this.echo_dc_7.Value;
            }
            if ((this.echo_dc_8 != null) && (this.echo_dc_8.HasValue))
            {
                builder.EchoDc8 = this.echo_dc_8.Value;
            }
            if ((this.echo_dc_9 != null) && (this.echo_dc_9.HasValue))
            {
                builder.EchoDc9 = this.echo_dc_9.Value;
            }
            if ((this.echo_dc_10 != null) && (this.echo_dc_10.HasValue))
            {
                builder.EchoDc10 = this.echo_dc_10.Value;
            }
            if ((this.self_match_prevention_id != null) && (this.self_match_prevention_id.HasValue))
            {
                // self_match_prevention_id is copied as text.
                builder.SelfMatchPreventionId = this.self_match_prevention_id.Value;
            }
            if ((this.deprecated_smp_instruction != null) && (this.deprecated_smp_instruction.HasValue))
            {
                // deprecated_smp_instruction is copied as text, apart from the enum sent as
                // SelfMatchPreventionInstruction.
                builder.DeprecatedSmpInstruction = this.deprecated_smp_instruction.Value;
            }
            if (this.self_match_prevention_instruction != null)
            {
                if (this.self_match_prevention_instruction != null)
                {
                    builder.SelfMatchPreventionInstruction = (galrotor.order.enums.SMPInstructionType)this.self_match_prevention_instruction;
                }
            }
            if ((this.algo_id != null) && (this.algo_id.HasValue))
            {
                builder.AlgoId = (this.algo_id.Value != null) ? this.algo_id.Value.Value : default(ulong);
            }
            if ((this.fast_cross_id != null) && (this.fast_cross_id.HasValue))
            {
                builder.FastCrossId = (this.fast_cross_id.Value != null) ? this.fast_cross_id.Value.Value : default(ulong);
            }
            if ((this.expire_time != null) && (this.expire_time.HasValue))
            {
                builder.ExpireTime = (this.expire_time.Value != null) ? this.expire_time.Value.Value : default(ulong);
            }
            if ((this.reduced_change_count != null) && (this.reduced_change_count.HasValue))
            {
                // reduced_change_count is copied as a uint, with no conversion.
                builder.ReducedChangeCount = (this.reduced_change_count.Value != null) ? this.reduced_change_count.Value.Value : default(uint);
            }
            if ((this.ttint_disclosed_qty != null) && (this.ttint_disclosed_qty.HasValue))
            {
                // ttint_disclosed_qty becomes a double, like the other decimal quantities.
                builder.TtintDisclosedQty = (this.ttint_disclosed_qty.Value != null) ? ((double)this.ttint_disclosed_qty.Value) : default(double);
            }
            if (this.price_reasonability_info != null)
            {
                // price_reasonability_info is built through its own fresh builder and replaces any
                // value already on the builder.
                builder.PriceReasonabilityInfo = this.price_reasonability_info.LoadToProtobuf(builder.PriceReasonabilityInfo.CreateBuilderForType());
            }
            if ((this.client_ip != null) && (this.client_ip.HasValue))
            {
                // client_ip is copied as the same uint.
                builder.ClientIp = (this.client_ip.Value != null) ? this.client_ip.Value.Value : default(uint);
            }
            if ((this.synthetic_parent_instrument_id != null) && (this.synthetic_parent_instrument_id.HasValue))
            {
                builder.SyntheticParentInstrumentId = (this.synthetic_parent_instrument_id.Value != null) ? this.synthetic_parent_instrument_id.Value.Value : default(ulong);
            }
            if (this.autotool_order_infos?.Length > 0)
            {
                foreach (var val in this.autotool_order_infos)
                {
                    // Autotool entries are appended in array order after any already on the
                    // builder.
                    var support_msg = galrotor.autotools.AutotoolOrder.CreateBuilder();
                    val.LoadToProtobuf(support_msg);
                    // AddAutotoolOrderInfos appends, so repeated calls on one builder add the
                    // entries again.
                    builder.AddAutotoolOrderInfos(support_msg.Build());
                }
            }
            if (this.cust_order_handling_inst != null)
            {
                if (this.cust_order_handling_inst != null)
                {
                    builder.CustOrderHandlingInst = (galrotor.order.enums.CustOrderHandlingInst)this.cust_order_handling_inst;
                }
            }
            if ((this.vendor_defined_field_1 != null) && (this.vendor_defined_field_1.HasValue))
            {
                // Vendor fields are copied as text when they hold a value.
                builder.VendorDefinedField1 = this.vendor_defined_field_1.Value;
            }
            if ((this.vendor_defined_field_2 != null) && (this.vendor_defined_field_2.HasValue))
            {
                builder.VendorDefinedField2 = this.vendor_defined_field_2.Value;
            }
            if ((this.vendor_defined_field_3 != null) && (this.vendor_defined_field_3.HasValue))
            {
                builder.VendorDefinedField3 = this.vendor_defined_field_3.Value;
            }
            if ((this.vendor_defined_field_4 != null) && (this.vendor_defined_field_4.HasValue))
            {
                builder.VendorDefinedField4 = this.vendor_defined_field_4.Value;
            }
            if ((this.vendor_defined_field_5 != null) && (this.vendor_defined_field_5.HasValue))
            {
                builder.VendorDefinedField5 = this.vendor_defined_field_5.Value;
            }
            if ((this.organization != null) && (this.organization.HasValue))
            {
                builder.Organization = this.organization.Value;
            }
            if ((this.linked_instrument_id != null) && (this.linked_instrument_id.HasValue))
            {
                builder.LinkedInstrumentId = (this.linked_instrument_id.Value != null) ? this.linked_instrument_id.Value.Value : default(ulong);
            }
            if ((this.perf_attribute != null) && (this.perf_attribute.HasValue))
            {
                builder.PerfAttribute = (this.perf_attribute.Value != null) ? this.perf_attribute.Value.Value : default(ulong);
            }
            if (this.trading_strategy != null)
            {
                if (this.trading_strategy != null)
                {
                    builder.TradingStrategy = (galrotor.order.enums.TradingStrategy)this.trading_strategy;
                }
            }
            if (this.reverse_spread != null)
            {
                if (this.reverse_spread != null)
                {
                    builder.ReverseSpread = (galrotor.order.enums.ReverseSpread)this.reverse_spread;
                }
            }
            if ((this.echo_dc_11 != null) && (this.echo_dc_11.HasValue))
            {
                // echo_dc_11 to echo_dc_20 are copied in the same way as echo_dc_1 to echo_dc_10.
                builder.EchoDc11 = this.echo_dc_11.Value;
            }
            if ((this.echo_dc_12 != null) && (this.echo_dc_12.HasValue))
            {
                builder.EchoDc12 = this.echo_dc_12.Value;
            }
            if ((this.echo_dc_13 != null) && (this.echo_dc_13.HasValue))
            {
                builder.EchoDc13 = this.echo_dc_13.Value;
            }
            if ((this.echo_dc_14 != null) && (this.echo_dc_14.HasValue))
            {
                builder.EchoDc14 = this.echo_dc_14.Value;
            }
            if ((this.echo_dc_15 != null) && (this.echo_dc_15.HasValue))
            {
                builder.EchoDc15 = this.echo_dc_15.Value;
            }
            if ((this.echo_dc_16 != null) && (this.echo_dc_16.HasValue))
            {
                builder.EchoDc16 = this.echo_dc_16.Value;
            }
            if ((this.echo_dc_17 != null) && (this.echo_dc_17.HasValue))
            {
                builder.EchoDc17 = this.echo_dc_17.Value;
            }
            if ((this.echo_dc_18 != null) && (this.echo_dc_18.HasValue))
            {
                builder.EchoDc18 = this.echo_dc_18.Value;
            }
            if ((this.echo_dc_19 != null) && (this.echo_dc_19.HasValue))
            {
                builder.EchoDc19 = this.echo_dc_19.Value;
            }
            if ((this.echo_dc_20 != null) && (this.echo_dc_20.HasValue))
            {
                builder.EchoDc20 = this.echo_dc_20.Value;
            }
            if (this.order_restriction != null)
            {
                if (this.order_restriction != null)
                {
                    // The local OrderRestrictionType is mapped onto the protobuf OrderRestriction
                    // purely by number.
                    builder.OrderRestriction = (galrotor.order.enums.OrderRestriction)this.order_restriction;
                }
            }
            if ((this.compliance_text != null) && (this.compliance_text.HasValue))
            {
                // compliance_text is copied as text, with no link to ComplianceId.
                builder.ComplianceText = this.compliance_text.Value;
            }
            if (this.intent_to_cross != null)
            {
                // intent_to_cross is the last field copied before the message is built.
                builder.IntentToCross = this.intent_to_cross.Value;
            }
            // Build returns the finished message. Build is the last step here, so every field set
            // above is included.
            return builder.Build();
        }
    }
}
