using Google.ProtocolBuffers;
using System;
using System.Collections.Generic;

namespace braredex
{
  /// <summary>
  /// Read-only view over one OrderReport; every property reads from orderRpt_. Equality uses order
  /// id plus sequence, but sorting uses client send time. So CompareTo returning 0 does not mean
  /// Equals is true, and two snapshots of the same order at different sequences are unequal.
  /// </summary>
  public class Order : IEquatable<Order>, IComparable<Order>
  {

#region Methods
    /// <summary>
    /// Passes createCopy false for this order's report, where CreateNewOrderProfile passes true;
    /// the flag is the only difference between the two methods.
    /// </summary>
    public OrderProfile GetOrderProfile()
    {
      return new OrderProfile(orderRpt_, false);
    }

    public OrderProfile CreateNewOrderProfile()
    {
      return new OrderProfile(orderRpt_, createCopy:true);
    }

    #endregion


#region Fields

    /// <summary>
    /// Holds all order state. Some constructors share the report they are given rather than copying
    /// it, so writes through one Order can show up in another.
    /// </summary>
    private OrderReport orderRpt_;

    /// <summary>
    /// Public mutable field that starts as None; nothing in this class reads or writes it after
    /// construction.
    /// </summary>
    public OrderAction PreviousAction = OrderAction.None;
    #endregion

#region Constructors / Destructors

    /// <summary>
    /// Keeps the caller's report by reference, so later changes to rpt change what this order
    /// reports.
    /// </summary>
    internal Order(OrderReport rpt)
    {
      orderRpt_ = rpt;
    }

    /// <summary>
    /// The reject fields are written into the caller's rpt itself, not a copy. Once isRejected_ is
    /// set, OrdStatus reports Rejected whatever ordStatus_ holds.
    /// </summary>
    internal Order(OrderReport rpt, OrderRejectReason reason, RejectSource source, string msg)
    {
      orderRpt_ = rpt;
      orderRpt_.ordRejReason_ = reason;
      orderRpt_.rejSource_ = source;
      orderRpt_.isRejected_ = true;
      orderRpt_.text_ = msg;
    }

    /// <summary>
    /// Copies the source report and then gives the copy a new order id. Because Equals and
    /// GetHashCode key on order id, the copy never equals the source.
    /// </summary>
    internal Order(Order other)
    {
      orderRpt_ = new OrderReport(other.orderRpt_, false);
	  // Must run after the copy is made, so the source order keeps its id.
	  orderRpt_.SetNewOrderId();
    }

    /// <summary>
    /// Unlike the copy constructor above, this one keeps the source's order id. The reject fields
    /// land only on the copy, leaving other untouched.
    /// </summary>
    internal Order(Order other, OrderRejectReason reason, RejectSource source, string msg)
    {
      orderRpt_ = new OrderReport(other.orderRpt_, false);
      orderRpt_.ordRejReason_ = reason;
      orderRpt_.rejSource_ = source;
      orderRpt_.isRejected_ = true;
      orderRpt_.text_ = msg;
    }

    internal Order(Instrument instrument)
    {
      orderRpt_ = new OrderReport(instrument);
    }

    /// <summary>
    /// orgOrder is optional; when it is absent, a null report is passed through.
    /// </summary>
    internal Order(braredex.messages.order.ExecutionReport executionReport, Order orgOrder =null )
    {
      orderRpt_ = new OrderReport(executionReport, orgOrder?.orderRpt_);
    }

    internal Order(braredex.messages.order.OrderCancelReject rejReport, Order orgOrder=null)
    {
      orderRpt_ = new OrderReport(rejReport, orgOrder?.orderRpt_);
    }

    /// <summary>
    /// orgOrder is optional; when it is absent, the reject lands on a new report with no instrument.
    /// </summary>
    internal Order(braredex.messages.edge_server.ErrorResponse errorResponse, Order orgOrder = null)
    {
      orderRpt_ = orgOrder == null ? new OrderReport(Instrument.Empty) : new OrderReport(orgOrder.orderRpt_, false);
      orderRpt_.ordRejReason_ = OrderRejectReason.Other;
      orderRpt_.rejSource_ = braredex.RejectSource.Edge;
      orderRpt_.isRejected_ = true;
      // status_text is cast to string; a value of another type would throw here.
      orderRpt_.text_ = (string)errorResponse.status_text;
    }

    /// <summary>
    /// The fill is given both this order and its report.
    /// </summary>
    internal Fill CreateFill()
    {
      return new Fill(this, orderRpt_);
    }

    #endregion

#region Indirected Properties
 
    /// <summary>
    /// Converts the same timeOCSent_ that Processed returns, using
    /// DateUtils.ConvertToUnixTimestamp.
    /// </summary>
    internal ulong OcTimeSentInNano => DateUtils.ConvertToUnixTimestamp(orderRpt_.timeOCSent_);

    /// <summary>
    /// Returns the cancelled qty for cancelled orders otherwise returns a value of zero.
    /// </summary>
    public Quantity CanceledQuantity => orderRpt_.ordStatus_ == OrdStatus.Canceled
      ? orderRpt_.deltaQty_ != Quantity.Empty
        ? Quantity.FromDecimal(orderRpt_.instrument_, Math.Abs(orderRpt_.deltaQty_.ToDecimal()), Rounding.None)
        : Quantity.Empty
      : Quantity.FromDecimal(orderRpt_.instrument_, decimal.Zero, Rounding.None);


    /// <summary>
    /// Returns the hold order features that apply when on hold.  This data is not available until the order has been seen
    /// by POP.  Once seen these features will be available to all clients for the life of the order.
    /// </summary>
    public HoldOrderFeatures HoldOrderFeatures => orderRpt_.holdType_;

    /// <summary>
    /// Returns a boolean that identifies if the order is from a automated source.
    /// </summary>
    public bool IsAutomated => orderRpt_.isAutomated_;

    /// <summary>
    /// Returns if the order is a child order (part of an OCS or Basket)
    /// </summary>
    public bool IsChild => orderRpt_.parentOrderId_ == String.Empty ? false : true;

    /// <summary>
    /// Returns a boolean value to indicate if the order is an exchange order
    /// </summary>
    public bool IsExchangeOrder => !orderRpt_.IsSynthetic;

    /// <summary>
    /// Returns a boolean that indicates if the order is expired (date or Fill Or Kill)
    /// </summary>
    public bool IsExpired =>
      orderRpt_.ordStatus_ == OrdStatus.Expired ;

    /// <summary>
    /// Will return true if the order is suspended due to an existing
    /// WC transaction
    /// </summary>
    public bool IsHoldInRejectedOrder =>
      orderRpt_.cxlRejReason_ == CxlRejReason.OrderNotInBookLongEnough;

    /// <summary>
    /// Returns a boolean value if the order is suspended.
    /// </summary>
    public bool IsOnHold =>
      orderRpt_.ordStatus_ == OrdStatus.Suspended ||
      orderRpt_.execInst_ == ExecInst.Suspend ||
      orderRpt_.syntheticStatus_ == SynthStatus.Held;

    /// <summary>
    /// Returns if the order is a parent order (OCO, OCS, Basket)
    /// </summary>
    public bool IsParent => (orderRpt_.IsSynthetic || orderRpt_.isStaged_);

    /// <summary>
    /// Returns the route used to submit the order. 
    /// </summary>
    public string Route => orderRpt_.GetDisplayRoute();

    /// <summary>
    /// Returns boolean if the order is a sniper order.  Sniper orders can be identified by
    /// time or by FOK strategy.
    /// </summary>
    public bool IsSniper => orderRpt_.isSniper_;

    /// <summary>
    /// Returns boolean if the order has queue holding enabled.
    /// </summary>
    public bool IsQueueHolder => orderRpt_.isQueueHolder_;

    /// <summary>
    /// Returns boolean if the order is a reload order
    /// </summary>
    public bool IsReload
    {
      get
      {
        // A reload needs both a valid display quantity and an autospreader instrument key; either
        // missing gives false.
        if ( !orderRpt_.displayQty_.IsValid || !orderRpt_.instrument_.Key.IsAutospreader)
          return false;
        return true;
      }
    }

    /// <summary>
    /// Returns Limit Price.
    /// </summary>
    public Price LimitPrice => orderRpt_.limitPrice_;

    /// <summary>
    /// Returns inserted message from trading system.
    /// </summary>
    public string Message => orderRpt_.text_;

    /// <summary>
    /// Returns minimum quantity.
    /// </summary>
    public Quantity MinimumQuantity => orderRpt_.minQty_;

    /// <summary>
    /// Returns Order quantity (Working + Filled + Unreported )
    /// </summary>
    public Quantity OrderQuantity => orderRpt_.quantity_;

    /// <summary>
    /// Return time the order was processed by the trading system.
    /// </summary>
    public DateTime Processed => orderRpt_.timeOCSent_;

    /// <summary>
    /// Return time the order was received from the exchange.
    /// </summary>
    public DateTime Received => orderRpt_.timeOCReceivedFromExch_;

    /// <summary>
    /// Returns original order key identifier for parent orders.  This value
    /// could change if the parent order is cancel replaced. 
    /// </summary>
    public String RelatedOrderKey => orderRpt_.omaParentOrderId_;

    /// <summary>
    /// Returns all of the statuses for the order
    /// </summary>
    public StatusHistory StatusHistory
    {
      get { return orderRpt_.statusHistory_; }
    }

    /// <summary>
    /// Returns time the order was sent by the client
    /// </summary>
    public DateTime Sent => orderRpt_.clientTimeSent_;

    /// <summary>
    /// Returns the time the order was sent to the exchange
    /// </summary>
    public DateTime OCSentToExchange => orderRpt_.timeOCSentToExch_;

    /// <summary>
    /// Returns the time the order was received by the OC (Order Connector). 
    /// This value is typically sooner than processed time because the OC
    /// performs some basic sanity checks before passing the order to the IPE.
    /// </summary>
    public DateTime OCReceived => orderRpt_.timeOCReceived_;

    /// <summary>
    /// Time the sdk processed the order (updated event was fired).
    /// </summary>
    public DateTime SDKProcess => orderRpt_.timeSDKProcessedMsg_;

    /// <summary>
    /// Returns the Stop Price for the order.
    /// </summary>
    public Price StopPrice => orderRpt_.stopPrice_;

    /// <summary>
    /// Returns the Time-in-Force for the order.
    /// </summary>
    public TimeInForce TimeInForce
    {
      get
      {
        return orderRpt_.tif_;
      }
    }

    /// <summary>
    /// Gets the Expiration Date for the order (Note: This field is endian-swapped compared to C#)
    /// </summary>
    public ulong ExpireDate => orderRpt_.expireDate_;

    /// <summary>
    /// Key id of a parent order.
    /// </summary>
    public string SyntheticOrderKey => orderRpt_.parentOrderId_;

    /// <summary>
    /// Working quantity of the order.
    /// </summary>
    public Quantity WorkingQuantity => orderRpt_.workingQty_;

    /// <summary>
    /// Returns the Algo server ID if this is Algo order provided it has been downloaded
    /// via a lite or more information download.
    /// </summary>
    public string AlgoServerId => orderRpt_.exch_order_assoc_;

    /// <summary>
    /// Returns the Order Tag Defaults Name, if order is using Order Tag Defaults
    /// </summary>
    public string OrderTagDefaultsName
    {
      get
      {
        // Two-argument Equals here is object.Equals, so a missing tag-defaults object yields a
        // null name rather than throwing.
        if ( !Equals( orderRpt_.orderTagDefaults_, null ) )
        {
          return orderRpt_.orderTagDefaults_.Name;
        }
        return null;
      }
    }

    /// <summary>
    /// Returns the trading strategy description.
    /// </summary>
    public TradingStrategy TradingStrategy => orderRpt_.tradingStrategy_;

    /// <summary>
    /// Returns the Reverse Spread Details if Available
    /// </summary>
    public ReverseSpread ReverseSpread => orderRpt_.reverseSpread_;

    /// <summary>
    /// The order flow status.  
    /// </summary>
    /// <remarks>
    /// If OrdStatus is not provided by the venue we return the value from the sequencial OrderStatus in the OrderReport
    /// </remarks>
    public OrdStatus OrdStatus => orderRpt_.isRejected_ ? OrdStatus.Rejected : orderRpt_.ordStatus_;

    /// <summary>
    /// Flag to indicate if the order was ever rejected.
    /// </summary>
    public bool IsRejected => orderRpt_.IsRejected;

    /// <summary>
    /// Reject reason for the order.
    /// </summary>
    public OrderRejectReason RejectReason => orderRpt_.RejectReason;

    /// <summary>
    /// Order reject reason source, which may be from Back Office, IPE or Exchange.
    /// </summary>
    public RejectSource RejectSource => orderRpt_.rejSource_;

    /// <summary>
    /// Cancel reject reason for the order.  Generally present if order was manually cancelled.
    /// </summary>
    public CxlRejReason CxlRejectReason => orderRpt_.cxlRejReason_;

    /// <summary>
    /// Synthetic status of the order.  A value of unknown indicates
    /// a non synthetic order.
    /// </summary>
    public SynthStatus SyntheticStatus => orderRpt_.syntheticStatus_;

    /// <summary>
    /// Non-prefixed source of the order.
    /// </summary>
    public OrderSource OrderSource => orderRpt_.source_;

    /// <summary>
    /// Non-prefixed Clearing account of the order.
    /// </summary>
    public string ClearingAccountName => orderRpt_.clearingAccount_;

    /// <summary>
    /// Non-prefixed trading account of the order.
    /// </summary>
    public string RalveDorName => orderRpt_.account_.AccountName;

    /// <summary>
    /// Account Id
    /// </summary>
    public ulong AccountId => orderRpt_.account_.AccountId;

    /// <summary>
    /// Trading account for the order
    /// </summary>
    public Account Account => orderRpt_.account_;

   /// <summary>
    /// Returns the broker
    /// </summary>
    public BrokerKey BrokerKey => new BrokerKey(orderRpt_.account_.BrokerId, orderRpt_.account_.BrokerName);

    /// <summary>
    /// Buy/Sell of the order
    /// </summary>
    public BuySell BuySell => orderRpt_.BuySell;

    /// <summary>
    /// Returns the identifier which the sending firm has assigned pursuant to SEC Rule 606, Item 16 of RegNMS.
    /// Subscribes to the Client element represents the number assigned to clients by the initiating firm.
    /// </summary>
    public string Client => orderRpt_.Client;

    /// <summary>
    /// This is a legacy value now incorporated in other fields.
    /// </summary>
    public MiFIDBooleanEnum CommodityDerivIndicator => orderRpt_.CommodityDerivIndicator;

    /// <summary>
    /// Company (client) who submitted order.
    /// </summary>
    public CompanyKey CompanyKey => orderRpt_.CompanyKey;

    /// <summary>
    /// Get party role value for a specific party type
    /// </summary>
    public string GetPartyRole( PartyRole role )
    {
      return orderRpt_.GetPartyRole(role);
    }

    /// <summary>
    /// Get order origination trader id for the order.
    /// </summary>
    public OrderOrigination Origination => orderRpt_.origination_;

    /// <summary>
    /// Return the visible quantity of the order as indicated by a downlad (applies to iceberg orders).
    /// </summary>
    public Quantity DisclosedQuantity => orderRpt_.refreshQty_;

    /// <summary>
    /// Identifies the exchange stamp for the trade if the venue supports it
    /// </summary>
    public string ExchangeStamp => orderRpt_.exchangeStamp_;

    /// <summary>
    /// Returns the exchange order id for an order, this is the order id assigned by other
    /// exchanges that affect this order.
    /// </summary>
    public string ExchangeOrderId => orderRpt_.exchOrderId_;

    /// <summary>
    /// Reference code assigned by the trade match engine for each trade.  The output will always
    /// be nine digit integer string, the out will be empty if this information is not provided by
    /// the venue.
    /// </summary>
    public string ExchangeTransactionNumber => orderRpt_.execId_;

    /// <summary>
    /// Unique transaction id from the venue, appears to be the full executionID returned by forts
    /// </summary>
    public string UniqueTransactionId => orderRpt_.uniqueExecId_;

    /// <summary>
    /// Lists the two-character platform code where the order was executed
    /// </summary>
    public string ExecutionDecision => orderRpt_.ExecutionDecision;

    /// <summary>
    /// Returns the cum quantity as returned by the trading system.  In
    /// cases where ordStatus is 1 and this field is populated the ordStatus will
    /// terminate the order prompting an open order removal.
    /// </summary>
    public Quantity FillQuantity => orderRpt_.cumQty_;

    /// <summary>
    /// Returns the last fill avg price.  Average fill price is provided in 
    /// some cases when text messages are updated this is meant for reference only.
    /// </summary>
    public Price AverageFillPrice => orderRpt_.avgPrice_;

    /// <summary>
    /// Return the user who "gave up" the order.  The X-Ref service uses this to cross reference who
    /// "gave up" (originated) the order.  For example if there is an order there is may be both a trader_id
    /// and a giveUp (origination trader). User not part of CME X-Ref Service simply
    /// enter their own user id. 
    /// </summary>
    public string GiveUp => orderRpt_.giveUp_;

    /// <summary>
    /// String that can be embedded onto any order by the client
    /// for data analysis purposes.  The SDK may also embed information
    /// in this field for order analysis.  It will appear as
    /// "SDK_USER:" where the USER is the user that wishes to examine
    /// orders within the system.
    /// </summary>
    public String GroupId => orderRpt_.GroupId;

    /// <summary>
    /// Return the intrument this order was placed on.
    /// </summary>
    public InstrumentDetails InstrumentDetails => orderRpt_.instrument_.InstrumentDetails;

    /// <summary>
    /// Instrument key this order was placed on.
    /// </summary>
    public InstrumentKey InstrumentKey => orderRpt_.instrument_.InstrumentDetails.Key;

    /// <summary>
    /// Returns the investment decision within a firm identification code (ICI) 
    /// for a person or algorithm responsible for the investment decision in respect 
    /// of an order executed on behalf of a client or submitted by a firm where there 
    /// is discretion to execute it.
    /// </summary>
    public string InvestmentDecision => orderRpt_.InvestmentDecision;

    /// <summary>
    /// This field is currently not being used, users should be aware it may be used in the future.
    /// </summary>
    public MiFIDBooleanEnum LiquidityProvision => orderRpt_.LiquidityProvision;

    /// <summary>
    /// Ordtype
    /// </summary>
    public OrderType OrderType => orderRpt_.ordType_;

    /// <summary>
    /// Non synthetic orders can be modified from the trading window in the handler via messages to the web interface
    /// Any synthetics should be managed via the algo service
    /// </summary>
    public bool IsSynthetic => orderRpt_.IsSynthetic;

    /// <summary>
    /// Returns staged state of order, this value does not change for life of order - 
    /// non exchange rejects will come back as staged, any order update request also returns staged. 
    /// </summary>
    public bool IsStaged => orderRpt_.isStaged_;

    /// <summary>
    /// Return unique site wide order id (may be computed for orders that do not have the unique id (non 7.29+))
    /// </summary>
    public string SiteOrderKey => orderRpt_.siteOrderKey_;

    /// <summary>
    /// Returns the sub user id for the order, may or may not be to exact string
    /// passed at login time.
    /// </summary>
    public string SubUserId => orderRpt_.senderSubId_;

    /// <summary>
    /// The sender's numerical identifier to be used to identify the trader for this
    /// order.  This can be used when submitting an order on behalf of someone else and is
    /// required for GiveUps.
    /// </summary>
    public string TraderId
    {
      get
      {
        return orderRpt_.TraderId;
      }
    }

    /// <summary>
    /// The sender's identifier to be used to identify the trader for this
    /// order.  This can be used when submitting an order on behalf of someone else 
    /// and is required for GiveUps.  This value does not have to be set for 
    /// internal orders.
    /// </summary>
    public string UserName
    {
      get
      {
        return orderRpt_.UserName;
      }
    }

    /// <summary>
    /// Identifies the third-party software application which submitted and order.
    /// </summary>
    public string ApplicationId => orderRpt_.appId_;

    /// <summary>
    /// Client order id from client that submitted the order.
    /// </summary>
    public ulong ClientOrderId => orderRpt_.clientOrderId_;

    /// <summary>
    /// client connection id that submitted the order
    /// </summary>
    public ulong ConnectionId => orderRpt_.connectionId_;

    /// <summary>
    /// Unique site wide order id
    /// </summary>
    public Guid OrderId => orderRpt_.orderId_;

    /// <summary>
    /// Side of order.
    /// </summary>
    public OrderSide Side => orderRpt_.side_;

    /// <summary>
    /// The extended 7x order action/trade state.
    /// </summary>
    public ExecType ExecutionType => orderRpt_.execType_;

    /// <summary>
    /// Return instrument for object.  This value should never be null.
    /// </summary>
    public Instrument Instrument => orderRpt_.instrument_;

    /// <summary>
    /// Returns the exchange trading date of transaction
    /// </summary>
    public DateTime ExchTransactionTime => orderRpt_.exchTransactionTime_;

    /// <summary>
    /// Passthrough from submit or update.
    /// </summary>
    public string Text => orderRpt_.text_;

    /// <summary>
    /// Passthrough from submit or update but always returns text to the TT site.
    /// </summary>
    public string TextTT => orderRpt_.textTT_;

    /// <summary>
    /// Passthrough from submit or update but always returns text to the A site.
    /// </summary>
    public String TextA => orderRpt_.textA_;

    /// <summary>
    /// Passthrough from submit or update but always returns text to the B site.
    /// </summary>
    public string TextB => orderRpt_.textB_;

    /// <summary>
    /// Passthrough from submit or update but always returns text to the C site.
    /// </summary>
    public String TextC => orderRpt_.textC_;

    /// <summary>
    /// Sets opening or closing, specifies whether the order affects the traders
    /// open position for that instrument
    /// </summary>
    public PositionEffect PositionEffect => orderRpt_.positionEffect_;

    /// <summary>
    /// Unique (per day) sequence id of order, this value is endian swapped as the original value had this
    /// issue; this is a formatting issue ONLY - this value will always increment for a given date as it did
    /// in previous sdk releases.
    /// </summary>
    public ulong OrderSequence => orderRpt_.orderSequence_;

    /// <summary>
    /// Datacenter location of submitting server, 0x01 is chicago, 0x02 is New York, 0x03 is London, 0x04
    /// is Europe, 0x05 is south east, 0x06 is Sydney, 0x07 is Singapore.
    /// </summary>
    public string SenderLocation => orderRpt_.senderLocation_;

    /// <summary>
    /// Restriction placed on order flow..
    /// </summary>
    public OrderRestrictionType OrderRestrictionType => orderRpt_.orderRestriction_;

    /// <summary>
    /// Returns the market segment id associated with an order
    /// </summary>
    public TradingSessionSubId TradeSessionId => orderRpt_.tradingSessionSubId_;

    /// <summary>
    /// Whether order type is none, spread, detonate or Pip.
    /// </summary>
    public SyntheticOrderType SyntheticType => orderRpt_.syntheticType_;

    /// <summary>
    /// User Id of the order.
    /// </summary>
    public ulong UserId => orderRpt_.userId_;
    /// <summary>
    /// Current User of this order.
    /// </summary>
    public ulong CurrentUserId => orderRpt_.currUserId_;
    /// <summary>
    /// Clearing account
    /// </summary>
    public string ClearingAccount => orderRpt_.clearingAccount_;
    /// <summary>
    /// Clearing account override;
    /// </summary>
    public string ClearingAccountOverride => orderRpt_.clearingAccountOverride_;

    /// <summary>
    /// Passthroughs of the report's capacity fields.
    /// </summary>
    public CustOrderCapacity CustOrderCapacity => orderRpt_.custOrderCapacity_;
    public OrderCapacity OrderCapacity => orderRpt_.orderCapacity_;

    /// <summary>
    /// Parent order of OCS or Basket
    /// </summary>
    public string ParentOrderId => orderRpt_.parentOrderId_;

    /// <summary>
    /// Original order of an OMA series (will remain unchanged if order cancel replaced).
    /// </summary>
    public string OmaParentOrderId => orderRpt_.omaParentOrderId_;

    /// <summary>
    /// Origianl organization value passed in by client
    /// </summary>
    public string Organization => orderRpt_.organization_;

    /// <summary>
    /// Not Supported currently.
    /// </summary>
    public String ExchangeClOrderId => orderRpt_.exchCLOrderId_;

    /// <summary>
    /// Originating IP Address of the order.
    /// </summary>
    public uint ClientIP => orderRpt_.clientIp_;

    /// <summary>
    /// Raw lookup in the report's parameters. UserParameters is built separately by
    /// GenerateExternalUserParameters, so the two views need not hold the same keys.
    /// </summary>
    internal object GetUserParameter( string key )
    {
      return orderRpt_.GetUserParameter(key); 
    }

    /// <summary>
    /// Returns the user_parameters attached to an order or immutable to any update.
    /// </summary>
    public IReadOnlyDictionary<String, Object> UserParameters => orderRpt_.GenerateExternalUserParameters();

    /// <summary>
    /// Disconnect action , if set , of this order.
    /// </summary>
    public UserDisconnectAction UserDisconnectAction
    {
      get
      {
        // An absent key gives NotSet. A stored value must unbox to UserDisconnectAction, otherwise
        // the cast below throws.
        var value = orderRpt_.GetUserParameter( "user_disconnect_action" );
        if( value != null )
        {
          return (UserDisconnectAction)value;
        }
        return UserDisconnectAction.NotSet;
      }
    }
#endregion

#region Indirected Properties (REST)
    /// <summary>
    /// Return the account for a given leg.  Value may be empty for any update message as spreads
    /// only pass account information to multi-leg capable users on new orders.
    /// </summary>
    /// <param name="legIdx">index of leg for which the account requested.</param>
    /// <returns></returns>
    public Account LegAccount( int legIdx )
    {
      // Starts from the order-level account, which is returned when there is no per-leg map or the
      // map is empty.
      var acct = orderRpt_.account_;
      if( orderRpt_.legAccounts_ != null )
      {
        if( orderRpt_.legAccounts_?.Count > 0 )
        {
          acct = orderRpt_.legAccounts_.TryGetValue( legIdx, out var legAcct ) ? legAcct : acct;
        }
      }
      return acct;
    }


    /// <summary>
    /// Returns the triggger price for the order
    /// </summary>
    public Price TriggerPrice => orderRpt_.stopPrice_;

    /// <summary>
    /// Returns user_parameter[ "user_tag" ]
    /// </summary>
    public string UserTag => GetUserParameter( "user_tag" )?.ToString();

    /// <summary>
    /// Returns user_parameter[ "order_tag" ]
    /// </summary>
    public string OrderTag => GetUserParameter( "order_tag" )?.ToString();

    /// <summary>
    /// Gets information about the algo product instance 
    /// </summary>
    public Algo Algo => orderRpt_.algo_;

    /// <summary>
    /// Returns the algo instrument id (if present)
    /// </summary>
    public ulong AlgoInstumentId => orderRpt_.algoInstrumentId_;

    /// <summary>
    /// Nonzero algo instrument id marks an algo order; ToString prints extra status fields only for
    /// these.
    /// </summary>
    internal bool IsAlgo => AlgoInstumentId == 0 ? false : true;

    /// <summary>
    /// The null check must come first; AlgoCategory is read only when an algo is attached.
    /// </summary>
    internal bool IsBankAlgo => orderRpt_.algo_ != null && orderRpt_.algo_.AlgoCategory == AlgoCategory.Vendor;

    /// <summary>
    /// Owner algo if order is owned by a running algo, 0 if not.
    /// If order is not owned, you can check for other relationships in the order manager.
    /// </summary>
    public ulong OwnerAlgoId => orderRpt_.algoId_;

    internal ulong AncestorAlgoId => orderRpt_.ancestorAlgoId_;

    /// <summary>
    /// Instrument Id of the Synthetic parent on a child ticket
    /// </summary>
    public ulong SyntheticParentInstrumentId => orderRpt_.synthParentInstrumentId_;

    /// <summary>
    /// Specifies co-located destination where the order is to be executed.  Available once order is
    /// updated with further information
    /// </summary>
    public MarketId CoLocation => orderRpt_.primaryMarketId_;
#endregion

#region Interface Implementation

    // Default comparer for Order class.
    Int32 IComparable<Order>.CompareTo(Order other)
    {
      // Orders only by client send time, so two orders sent at the same instant compare as 0.
      // other must be non-null. As an explicit interface member it is reached through
      // IComparable<Order>, for example by the default comparer in a sort.
      return orderRpt_.clientTimeSent_.CompareTo(other.orderRpt_.clientTimeSent_);
    }
#endregion

#region Public Methods

    #region IEquatable<Order>
    public bool Equals(Order other)
    {
      // Null never equals an order.
      if( ReferenceEquals( other, null ) ) return false;
      if( ReferenceEquals( this, other ) ) return true;
      // Both id and sequence must match; an update of the same order with a new sequence is a
      // different value.
      if( orderRpt_.orderId_ == other.orderRpt_.orderId_ )
      {
        if( orderRpt_.orderSequence_ == other.orderRpt_.orderSequence_ )
        {
		return true;
	}
        return false;
      }
      else
        return false;
    }

    #endregion


    // Equality comparer for order class.
    public override Boolean Equals(Object obj)
    {
      // If parameter is null return false.
      if( obj == null )
        return false;

      // Exact type match is required, so an instance of a derived type never equals a plain Order.
      if( ReferenceEquals( this, obj ) )
        return true;
      // If parameter cannot be cast to Order return false.
      if( obj.GetType() != GetType() )
        return false;
      return Equals( (Order)obj );
    }

    // Returns hash code.
    public override Int32 GetHashCode( )
    {
      // Hashes the id only. This agrees with Equals, since equal orders share an id; snapshots of
      // one order at different sequences share a bucket while staying unequal.
      return orderRpt_.orderId_.GetHashCode();
    }

    // Equals operator.
    public static bool operator ==( Order left, Order right ) => Equals( left, right);

    // Not Equals operator.
    public static bool operator !=( Order left, Order right ) => !Equals( left, right);

    public override String ToString( )
    {
      String strValue;
      // Uses the OrdStatus property, so rejected orders print Rejected. Example shape: "<siteKey>
      // <side>:<workingQty> @ <limit> stat:<status> ".
      strValue = String.Format("{0} {1}:{2} @ {3} stat:{4} ",
                               orderRpt_.siteOrderKey_, orderRpt_.side_, orderRpt_.workingQty_, orderRpt_.limitPrice_,
                               OrdStatus);
      if( IsAlgo )
      {
        strValue += string.Format("[{0}] [{1}]", SyntheticStatus, orderRpt_.execType_ );
      }
      // Null-conditional access lets an order with no account print empty name and id instead of
      // throwing.
      strValue += string.Format(" acct:{0} [{1}] ", orderRpt_.account_?.AccountName, orderRpt_.account_?.AccountId );
      if( IsChild )
      {
        strValue += "parent:" + ParentOrderId + " ";
      }
      return strValue;
    }

    /// <summary>
    /// Maps OrdStatus to the older OrderStatus codes. PartiallyFilled maps to Filled.
    /// PendingCancel, PendingNew, PendingReplace and AcceptedForBidding all map to Accept. Inactive
    /// maps to Expired, and anything unmatched maps to None.
    /// </summary>
    private static OrderStatus OrdStatusTo7xStatus(OrdStatus status)
    {

      if( status == OrdStatus.New ) return OrderStatus.New;
      if( status == OrdStatus.PartiallyFilled ) return OrderStatus.Filled;
      if( status == OrdStatus.Filled ) return OrderStatus.Filled;
      if( status == OrdStatus.DoneForDay ) return OrderStatus.None;
      if( status == OrdStatus.Canceled ) return OrderStatus.Deleted;
      if( status == OrdStatus.PendingCancel ) return OrderStatus.Accept;
      if( status == OrdStatus.Stopped ) return OrderStatus.None;
      if( status == OrdStatus.Rejected ) return OrderStatus.Rejected;
      if( status == OrdStatus.Suspended ) return OrderStatus.Hold;
      if( status == OrdStatus.PendingNew ) return OrderStatus.Accept;
      if( status == OrdStatus.PendingReplace ) return OrderStatus.Accept;
      if( status == OrdStatus.Calculated ) return OrderStatus.None;
      if( status == OrdStatus.Expired ) return OrderStatus.Expired;
      if( status == OrdStatus.AcceptedForBidding ) return OrderStatus.Accept;
      if( status == OrdStatus.Unknown ) return OrderStatus.None;
      // Checked after the named values, so if default(OrdStatus) equals one of them, that earlier
      // line decides the result.
      if( status == default(OrdStatus) ) return OrderStatus.None;
      if( status == OrdStatus.Inactive ) return OrderStatus.Expired;
      
      return OrderStatus.None;
    }

    [Obsolete("Status7x property is provided for backwards compatibility only and will be removed in a future release. Please use IsRejected, OrdStatus property and OrdStatusTo7xStatus method. ")]
    public OrderStatus Status7x
    {
      get
      {
        // Any cancel-reject reason, order-reject reason or reject flag forces Rejected ahead of
        // the status mapping. A refused cancel on a working order therefore reports Rejected.
        if( orderRpt_.cxlRejReason_ != CxlRejReason.NotSet ) return OrderStatus.Rejected;
        if( orderRpt_.ordRejReason_ != OrderRejectReason.NotSet ) return OrderStatus.Rejected;
        if( orderRpt_.isRejected_ ) return OrderStatus.Rejected;
        // Maps the raw ordStatus_ rather than the OrdStatus property; rejections are already
        // handled above.
        return OrdStatusTo7xStatus(orderRpt_.ordStatus_);
      }
    }

    [Obsolete("Action7x property is provided for backwards compatibility only and will be removed in a future release. Please use OrdStatus instead. ")]
    public OrderAction Action7x
    {
      get
      {
        // A rejected order reports None whatever its status. Filled, Canceled and Expired all
        // report Delete, and statuses not listed, pending ones included, report None.
        if( orderRpt_.isRejected_ ) return OrderAction.None;
        switch( orderRpt_.ordStatus_ )
        {
          case OrdStatus.New:
            return OrderAction.Add;
          case OrdStatus.PartiallyFilled:
            return OrderAction.Update;
          case OrdStatus.Filled:
            return OrderAction.Delete;
          case OrdStatus.Rejected:
            return OrderAction.None;
          case OrdStatus.Canceled:
            return OrderAction.Delete;
          case OrdStatus.Expired:
            return OrderAction.Delete;
          case OrdStatus.Suspended:
            return OrderAction.Hold;
          default:
            return OrderAction.None;
        }
      }
    }

    /// <summary>
    /// Reads the status from the ordStatus argument, not from this order. Only the reject flag
    /// comes from the order itself.
    /// </summary>
    [Obsolete("TradeState7x property is provided for backwards compatibility only and will be removed in a future release Please use OrdStatus instead. ")]
    public TradeState TradeState7x( OrdStatus ordStatus )
    {
      // default trade state
      if( orderRpt_.isRejected_ )
      {
        return TradeState.Unknown;
      }

      // if not rejected then continue.
      switch( ordStatus )
      {
        case OrdStatus.PendingCancel:
          return TradeState.Working;
        case OrdStatus.PendingReplace:
          return TradeState.Working;
        case OrdStatus.New:
          return TradeState.Working;
        // DoneForDay counts as Working here, while Status7x maps it to None.
        case OrdStatus.DoneForDay:
          return TradeState.Working;

        case OrdStatus.Canceled:
          return TradeState.Cancelled;

        case OrdStatus.Filled:
          return TradeState.FullyFilled;
        case OrdStatus.PartiallyFilled:
          return TradeState.PartiallyFilled;

        case OrdStatus.PendingNew:
          return TradeState.Routing;

        case OrdStatus.Rejected:
          return TradeState.Unknown;

        // Expired reports Deleted; Canceled has its own Cancelled state above.
        case OrdStatus.Expired:
          return TradeState.Deleted;

        default:
          return TradeState.Unknown;
      }
    }
#endregion
  }
}
