/*
 * Holds the fields of one list-order group entry as a protocol buffers message deriving from the
 * library's GeneratedMessage base, exposing them only through read-only accessors. Each scalar
 * field pairs a Has flag with a value getter, and the getter returns the stored field whether or
 * not the flag is set. An unset field therefore reads as its declared default, so callers must
 * check the flag to tell an absent field from one explicitly set to that default. Repeated groups
 * are held in PopsicleList instances and exposed as a list, a count and an indexed getter. The
 * descriptor and field-accessor table come from the Components class and let the base class handle
 * the message by reflection.
 */
using pb = global::Google.ProtocolBuffers;
using pbc = global::Google.ProtocolBuffers.Collections;
using pbd = global::Google.ProtocolBuffers.Descriptors;
using scg = global::System.Collections.Generic;

namespace galrotor.order {

  public sealed partial class ListOrdGrp : pb::GeneratedMessage<ListOrdGrp, ListOrdGrp.Builder> {
    /// <summary>
    /// String fields start as the empty string rather than null, so reading an unset one yields ""
    /// and string operations on the getter's result never need a null check.
    /// </summary>
    private string secondaryClOrdId_ = "";
    private string clOrdLinkId_ = "";
    /// <summary>
    /// Each enum field starts at one specific named member rather than an undefined numeric value.
    /// That member is what the matching getter returns while the field's Has flag is unset.
    /// </summary>
    private global::galrotor.order.enums.SettlInstMode settlInstMode_ = global::galrotor.order.enums.SettlInstMode.SETTL_INST_MODE_DEFAULT;
    /// <summary>
    /// Repeated groups use the library's PopsicleList, a list that can be switched to read-only,
    /// after which Add, Remove and indexer writes throw. Each list starts empty, so its Count is 0
    /// until entries are added.
    /// </summary>
    private pbc::PopsicleList<global::galrotor.order.Parties> parties_ = new pbc::PopsicleList<global::galrotor.order.Parties>();
    private string account_ = "";
    /// <summary>
    /// Example of why the Has flag matters: an unset AcctIdSource reads back as ACCT_ID_SOURCE_BIC,
    /// exactly as if BIC had been set. Only HasAcctIdSource tells the two cases apart.
    /// </summary>
    private global::galrotor.order.enums.AcctIDSource acctIdSource_ = global::galrotor.order.enums.AcctIDSource.ACCT_ID_SOURCE_BIC;
    private global::galrotor.order.enums.AccountType accountType_ = global::galrotor.order.enums.AccountType.ACCOUNT_TYPE_ACCOUNT_IS_CARRIED_ON_CUSTOMER_SIDE_OF_THE_BOOKS;
    private global::galrotor.order.enums.DayBookingInst dayBookingInst_ = global::galrotor.order.enums.DayBookingInst.DAY_BOOKING_INST_CAN_TRIGGER_BOOKING_WITHOUT_REFERENCE_TO_THE_ORDER_INITIATOR;
    private global::galrotor.order.enums.BookingUnit bookingUnit_ = global::galrotor.order.enums.BookingUnit.BOOKING_UNIT_EACH_PARTIAL_EXECUTION_IS_A_BOOKABLE_UNIT;
    private string allocId_ = "";
    private global::galrotor.order.enums.PreallocMethod preallocMethod_ = global::galrotor.order.enums.PreallocMethod.PREALLOC_METHOD_PRO_RATA;
    private pbc::PopsicleList<global::galrotor.order.PreAllocGrp> preAllocGrp_ = new pbc::PopsicleList<global::galrotor.order.PreAllocGrp>();
    private global::galrotor.order.enums.SettlType settlType_ = global::galrotor.order.enums.SettlType.SETTL_TYPE_REGULAR;
    private global::galrotor.order.enums.CashMargin cashMargin_ = global::galrotor.order.enums.CashMargin.CASH_MARGIN_CASH;
    private global::galrotor.order.enums.ClearingFeeIndicator clearingFeeIndicator_ = global::galrotor.order.enums.ClearingFeeIndicator.CLEARING_FEE_INDICATOR_FIRST_YEAR_DELEGATE_TRADING_FOR_OWN_ACCOUNT;
    private global::galrotor.order.enums.HandlInst handlInst_ = global::galrotor.order.enums.HandlInst.HANDL_INST_AUTOMATED_EXECUTION_ORDER_PRIVATE_NO_BROKER_INTERVENTION;
    /// <summary>
    /// ExDestination uses the same ExchangeCode enum and the same default member as
    /// securityExchange_ below, so both read EXCHANGE_CODE_360T when unset.
    /// </summary>
    private global::galrotor.order.enums.ExchangeCode exDestination_ = global::galrotor.order.enums.ExchangeCode.EXCHANGE_CODE_360T;
    private pbc::PopsicleList<global::galrotor.order.TrdgSesGrp> trdgSesGrp_ = new pbc::PopsicleList<global::galrotor.order.TrdgSesGrp>();
    private global::galrotor.order.enums.ProcessCode processCode_ = global::galrotor.order.enums.ProcessCode.PROCESS_CODE_REGULAR;
    private string symbol_ = "";
    private global::galrotor.order.enums.SymbolSfx symbolSfx_ = global::galrotor.order.enums.SymbolSfx.SYMBOL_SFX_EUCP_WITH_LUMP_SUM_INTEREST_RATHER_THAN_DISCOUNT_PRICE;
    private string securityId_ = "";
    private global::galrotor.order.enums.SecurityIDSource securityIdSource_ = global::galrotor.order.enums.SecurityIDSource.SECURITY_ID_SOURCE_CUSIP;
    private pbc::PopsicleList<global::galrotor.order.SecAltIDGrp> secAltIdGrp_ = new pbc::PopsicleList<global::galrotor.order.SecAltIDGrp>();
    private global::galrotor.order.enums.Product product_ = global::galrotor.order.enums.Product.PRODUCT_AGENCY;
    private string cfiCode_ = "";
    private global::galrotor.order.enums.SecurityType securityType_ = global::galrotor.order.enums.SecurityType.SECURITY_TYPE_ASSET_BACKED_SECURITIES;
    private string securitySubType_ = "";
    private string creditRating_ = "";
    private string instrRegistry_ = "";
    private global::galrotor.order.enums.CountryCode countryOfIssue_ = global::galrotor.order.enums.CountryCode.COUNTRY_CODE_AF;
    private string stateOrProvinceOfIssue_ = "";
    private string localeOfIssue_ = "";
    private global::galrotor.order.enums.ExchangeCode securityExchange_ = global::galrotor.order.enums.ExchangeCode.EXCHANGE_CODE_360T;
    private string issuer_ = "";
    /// <summary>
    /// Byte fields default to ByteString.Empty, a zero-length value rather than null, so Length on
    /// an unset EncodedIssuer is 0.
    /// </summary>
    private pb::ByteString encodedIssuer_ = pb::ByteString.Empty;
    private string securityDesc_ = "";
    private pb::ByteString encodedSecurityDesc_ = pb::ByteString.Empty;
    private string pool_ = "";
    private global::galrotor.order.enums.CPProgram cpProgram_ = global::galrotor.order.enums.CPProgram.CP_PROGRAM_PROGRAM_3A3;
    private string cpRegType_ = "";
    private pbc::PopsicleList<global::galrotor.order.EvntGrp> evntGrp_ = new pbc::PopsicleList<global::galrotor.order.EvntGrp>();
    private global::galrotor.order.enums.SecurityStatus securityStatus_ = global::galrotor.order.enums.SecurityStatus.SECURITY_STATUS_ACTIVE;
    /// <summary>
    /// Unlike the other yes/no style fields, which are enums, this one is a string and defaults to
    /// "".
    /// </summary>
    private string settleOnOpenFlag_ = "";
    private pbc::PopsicleList<global::galrotor.order.InstrumentParties> instrumentParties_ = new pbc::PopsicleList<global::galrotor.order.InstrumentParties>();
    private global::galrotor.order.enums.UnitOfMeasure unitOfMeasure_ = global::galrotor.order.enums.UnitOfMeasure.UNIT_OF_MEASURE_MEGAWATT_HOURS;
    private global::galrotor.order.enums.TimeUnit timeUnit_ = global::galrotor.order.enums.TimeUnit.TIME_UNIT_SECOND;
    private string securityGroup_ = "";
    private string securityXml_ = "";
    private string securityXmlSchema_ = "";
    private string productComplex_ = "";
    private string priceUnitOfMeasure_ = "";
    private global::galrotor.order.enums.SettlMethod settlMethod_ = global::galrotor.order.enums.SettlMethod.SETTL_METHOD_CASH_SETTLEMENT_REQUIRED;
    private global::galrotor.order.enums.ExerciseStyle exerciseStyle_ = global::galrotor.order.enums.ExerciseStyle.EXERCISE_STYLE_EUROPEAN;
    private global::galrotor.order.enums.PriceQuoteMethod priceQuoteMethod_ = global::galrotor.order.enums.PriceQuoteMethod.PRICE_QUOTE_METHOD_STANDARD;
    private global::galrotor.order.enums.ListMethod listMethod_ = global::galrotor.order.enums.ListMethod.LIST_METHOD_PRE_LISTED_ONLY;
    private global::galrotor.order.enums.PutOrCall putOrCall_ = global::galrotor.order.enums.PutOrCall.PUT_OR_CALL_PUT;
    private global::galrotor.order.enums.ValuationMethod valuationMethod_ = global::galrotor.order.enums.ValuationMethod.VALUATION_METHOD_PREMIUM_STYLE;
    private global::galrotor.order.enums.ContractMultiplierUnit contractMultiplierUnit_ = global::galrotor.order.enums.ContractMultiplierUnit.CONTRACT_MULTIPLIER_UNIT_SHARES;
    private global::galrotor.order.enums.FlowScheduleType flowScheduleType_ = global::galrotor.order.enums.FlowScheduleType.FLOW_SCHEDULE_TYPE_NERC_EASTERN_OFF_PEAK;
    private global::galrotor.order.enums.RestructuringType restructuringType_ = global::galrotor.order.enums.RestructuringType.RESTRUCTURING_TYPE_FULL_RESTRUCTURING;
    private global::galrotor.order.enums.Seniority seniority_ = global::galrotor.order.enums.Seniority.SENIORITY_SENIOR_SECURED;
    private global::galrotor.order.enums.StrikePriceDeterminationMethod strikePriceDeterminationMethod_ = global::galrotor.order.enums.StrikePriceDeterminationMethod.STRIKE_PRICE_DETERMINATION_METHOD_FIXED_STRIKE;
    private global::galrotor.order.enums.StrikePriceBoundaryMethod strikePriceBoundaryMethod_ = global::galrotor.order.enums.StrikePriceBoundaryMethod.STRIKE_PRICE_BOUNDARY_METHOD_LESS_THAN_UNDERLYING_PRICE_IS_IN_THE_MONEY;
    private global::galrotor.order.enums.UnderlyingPriceDeterminationMethod underlyingPriceDeterminationMethod_ = global::galrotor.order.enums.UnderlyingPriceDeterminationMethod.UNDERLYING_PRICE_DETERMINATION_METHOD_REGULAR;
    private global::galrotor.order.enums.OptPayoutType optPayoutType_ = global::galrotor.order.enums.OptPayoutType.OPT_PAYOUT_TYPE_VANILLA;
    private pbc::PopsicleList<global::galrotor.order.ComplexEvents> complexEvents_ = new pbc::PopsicleList<global::galrotor.order.ComplexEvents>();
    private pbc::PopsicleList<global::galrotor.order.UndInstrmtGrp> undInstrmtGrp_ = new pbc::PopsicleList<global::galrotor.order.UndInstrmtGrp>();
    private global::galrotor.order.enums.Side side_ = global::galrotor.order.enums.Side.SIDE_BUY;
    private global::galrotor.order.enums.SideValueInd sideValueInd_ = global::galrotor.order.enums.SideValueInd.SIDE_VALUE_IND_SIDE_VALUE_1;
    private global::galrotor.order.enums.LocateReqd locateReqd_ = global::galrotor.order.enums.LocateReqd.LOCATE_REQD_NO;
    private pbc::PopsicleList<global::galrotor.order.Stipulations> stipulations_ = new pbc::PopsicleList<global::galrotor.order.Stipulations>();
    private global::galrotor.order.enums.RoundingDirection roundingDirection_ = global::galrotor.order.enums.RoundingDirection.ROUNDING_DIRECTION_ROUND_TO_NEAREST;
    private global::galrotor.order.enums.OrdType ordType_ = global::galrotor.order.enums.OrdType.ORD_TYPE_MARKET;
    private global::galrotor.order.enums.BenchmarkCurveName benchmarkCurveName_ = global::galrotor.order.enums.BenchmarkCurveName.BENCHMARK_CURVE_NAME_EONIA;
    private string benchmarkCurvePoint_ = "";
    private string benchmarkSecurityId_ = "";
    private string benchmarkSecurityIdSource_ = "";
    private global::galrotor.order.enums.YieldType yieldType_ = global::galrotor.order.enums.YieldType.YIELD_TYPE_AFTER_TAX_YIELD;
    private string complianceId_ = "";
    private global::galrotor.order.enums.SolicitedFlag solicitedFlag_ = global::galrotor.order.enums.SolicitedFlag.SOLICITED_FLAG_NO;
    private string ioiid_ = "";
    private string quoteId_ = "";
    private global::galrotor.order.enums.TimeInForce timeInForce_ = global::galrotor.order.enums.TimeInForce.TIME_IN_FORCE_DAY;
    private global::galrotor.order.enums.GTBookingInst gtBookingInst_ = global::galrotor.order.enums.GTBookingInst.GT_BOOKING_INST_BOOK_OUT_ALL_TRADES_ON_DAY_OF_EXECUTION;
    private global::galrotor.order.enums.CommType commType_ = global::galrotor.order.enums.CommType.COMM_TYPE_PER_UNIT;
    private global::galrotor.order.enums.FundRenewWaiv fundRenewWaiv_ = global::galrotor.order.enums.FundRenewWaiv.FUND_RENEW_WAIV_NO;
    private global::galrotor.order.enums.OrderCapacity orderCapacity_ = global::galrotor.order.enums.OrderCapacity.ORDER_CAPACITY_AGENCY;
    private global::galrotor.order.enums.CustOrderCapacity custOrderCapacity_ = global::galrotor.order.enums.CustOrderCapacity.CUST_ORDER_CAPACITY_MEMBER_TRADING_FOR_THEIR_OWN_ACCOUNT;
    private global::galrotor.order.enums.ForexReq forexReq_ = global::galrotor.order.enums.ForexReq.FOREX_REQ_NO;
    private global::galrotor.order.enums.BookingType bookingType_ = global::galrotor.order.enums.BookingType.BOOKING_TYPE_REGULAR_BOOKING;
    private string text_ = "";
    /// <summary>
    /// EncodedText follows the same pattern as the other encoded fields: a ByteString kept beside
    /// its plain string field text_ above, with no link between the two enforced in this class.
    /// </summary>
    private pb::ByteString encodedText_ = pb::ByteString.Empty;
    private global::galrotor.order.enums.PositionEffect positionEffect_ = global::galrotor.order.enums.PositionEffect.POSITION_EFFECT_CLOSE;
    private global::galrotor.order.enums.CoveredOrUncovered coveredOrUncovered_ = global::galrotor.order.enums.CoveredOrUncovered.COVERED_OR_UNCOVERED_COVERED;
    private global::galrotor.order.enums.PegMoveType pegMoveType_ = global::galrotor.order.enums.PegMoveType.PEG_MOVE_TYPE_FLOATING;
    private global::galrotor.order.enums.PegOffsetType pegOffsetType_ = global::galrotor.order.enums.PegOffsetType.PEG_OFFSET_TYPE_PRICE;
    private global::galrotor.order.enums.PegLimitType pegLimitType_ = global::galrotor.order.enums.PegLimitType.PEG_LIMIT_TYPE_OR_BETTER;
    private global::galrotor.order.enums.PegRoundDirection pegRoundDirection_ = global::galrotor.order.enums.PegRoundDirection.PEG_ROUND_DIRECTION_MORE_AGGRESSIVE;
    private global::galrotor.order.enums.PegScope pegScope_ = global::galrotor.order.enums.PegScope.PEG_SCOPE_LOCAL;
    private global::galrotor.order.enums.PegPriceType pegPriceType_ = global::galrotor.order.enums.PegPriceType.PEG_PRICE_TYPE_LAST_PEG;
    private string pegSecurityIdSource_ = "";
    private string pegSecurityId_ = "";
    private string pegSymbol_ = "";
    private string pegSecurityDesc_ = "";
    private global::galrotor.order.enums.DiscretionInst discretionInst_ = global::galrotor.order.enums.DiscretionInst.DISCRETION_INST_RELATED_TO_DISPLAYED_PRICE;
    private global::galrotor.order.enums.DiscretionMoveType discretionMoveType_ = global::galrotor.order.enums.DiscretionMoveType.DISCRETION_MOVE_TYPE_FLOATING;
    private global::galrotor.order.enums.DiscretionOffsetType discretionOffsetType_ = global::galrotor.order.enums.DiscretionOffsetType.DISCRETION_OFFSET_TYPE_PRICE;
    private global::galrotor.order.enums.DiscretionLimitType discretionLimitType_ = global::galrotor.order.enums.DiscretionLimitType.DISCRETION_LIMIT_TYPE_OR_BETTER;
    private global::galrotor.order.enums.DiscretionRoundDirection discretionRoundDirection_ = global::galrotor.order.enums.DiscretionRoundDirection.DISCRETION_ROUND_DIRECTION_MORE_AGGRESSIVE;
    private global::galrotor.order.enums.DiscretionScope discretionScope_ = global::galrotor.order.enums.DiscretionScope.DISCRETION_SCOPE_LOCAL;
    private global::galrotor.order.enums.TargetStrategy targetStrategy_ = global::galrotor.order.enums.TargetStrategy.TARGET_STRATEGY_VWAP;
    private string targetStrategyParameters_ = "";
    private string designation_ = "";
    private pbc::PopsicleList<global::galrotor.order.StrategyParametersGrp> strategyParametersGrp_ = new pbc::PopsicleList<global::galrotor.order.StrategyParametersGrp>();
    private global::galrotor.order.enums.DisplayWhen displayWhen_ = global::galrotor.order.enums.DisplayWhen.DISPLAY_WHEN_IMMEDIATE;
    private global::galrotor.order.enums.DisplayMethod displayMethod_ = global::galrotor.order.enums.DisplayMethod.DISPLAY_METHOD_INITIAL;
    private global::galrotor.order.enums.PriceProtectionScope priceProtectionScope_ = global::galrotor.order.enums.PriceProtectionScope.PRICE_PROTECTION_SCOPE_NONE;
    private global::galrotor.order.enums.TriggerType triggerType_ = global::galrotor.order.enums.TriggerType.TRIGGER_TYPE_PARTIAL_EXECUTION;
    private global::galrotor.order.enums.TriggerAction triggerAction_ = global::galrotor.order.enums.TriggerAction.TRIGGER_ACTION_ACTIVATE;
    private string triggerSymbol_ = "";
    private string triggerSecurityId_ = "";
    private string triggerSecurityIdSource_ = "";
    private string triggerSecurityDesc_ = "";
    private global::galrotor.order.enums.TriggerPriceType triggerPriceType_ = global::galrotor.order.enums.TriggerPriceType.TRIGGER_PRICE_TYPE_BEST_OFFER;
    private global::galrotor.order.enums.TriggerPriceTypeScope triggerPriceTypeScope_ = global::galrotor.order.enums.TriggerPriceTypeScope.TRIGGER_PRICE_TYPE_SCOPE_NONE;
    private global::galrotor.order.enums.TriggerPriceDirection triggerPriceDirection_ = global::galrotor.order.enums.TriggerPriceDirection.TRIGGER_PRICE_DIRECTION_TRIGGER_IF_THE_PRICE_OF_THE_SPECIFIED_TYPE_GOES_UP_TO_OR_THROUGH_THE_SPECIFIED_TRIGGER_PRICE;
    private global::galrotor.order.enums.TriggerOrderType triggerOrderType_ = global::galrotor.order.enums.TriggerOrderType.TRIGGER_ORDER_TYPE_MARKET;
    private string triggerTradingSessionId_ = "";
    private string triggerTradingSessionSubId_ = "";
    private string refOrderId_ = "";
    private global::galrotor.order.enums.RefOrderIDSource refOrderIdSource_ = global::galrotor.order.enums.RefOrderIDSource.REF_ORDER_ID_SOURCE_SECONDARYORDERID;
    private global::galrotor.order.enums.ExDestinationIDSource exDestinationIdSource_ = global::galrotor.order.enums.ExDestinationIDSource.EX_DESTINATION_ID_SOURCE_BIC;
    /// <summary>
    /// Starts at -1, a value no real byte count can take, so it can mark a serialized size that has
    /// not been cached yet.
    /// </summary>
    private int memoizedSerializedSize = -1;

    #region Constructors
    /// <summary>
    /// The constructor is private, so code outside this class cannot call new ListOrdGrp().
    /// Instances are reached through DefaultInstance or built with the nested Builder named in the
    /// base type.
    /// </summary>
    private ListOrdGrp() { }
    #endregion

    /// <summary>
    /// Returns the message descriptor stored on the Components class. The value is static, so every
    /// ListOrdGrp shares one descriptor that lists its fields, numbers and types.
    /// </summary>
    public static pbd::MessageDescriptor Descriptor {
      get { return global::galrotor.order.Components.internal__static_galrotor_order_ListOrdGrp__Descriptor; }
    }

    /// <summary>
    /// Supplies the base class with the accessor table kept on Components; the base class uses it
    /// to read and set fields by descriptor, for example in reflection-based copying or printing.
    /// </summary>
    protected override pb::FieldAccess.FieldAccessorTable<ListOrdGrp, ListOrdGrp.Builder> InternalFieldAccessors {
      get { return global::galrotor.order.Components.internal__static_galrotor_order_ListOrdGrp__FieldAccessorTable; }
    }

    /// <summary>
    /// Returns the shared defaultInstance, so repeated calls hand back the same object rather than
    /// building a new empty message each time.
    /// </summary>
    public static ListOrdGrp DefaultInstance {
      get { return defaultInstance; }
    }
    
    /// <summary>
    /// Forwards to the static DefaultInstance, so code holding only a message reference gets the
    /// same shared default instance.
    /// </summary>
    public override ListOrdGrp DefaultInstanceForType {
      get { return DefaultInstance; }
    }
    
    /// <summary>
    /// Returns this typed as ListOrdGrp, so base-class code written against the generic parameter
    /// can hand back the concrete message without a cast.
    /// </summary>
    protected override ListOrdGrp ThisMessage {
      get { return this; }
    }

    /// <summary>
    /// Reports the hasClOrdId flag. ClOrdId below does not consult it, so a caller that skips this
    /// check cannot tell an unset id from one set to its default.
    /// </summary>
    public bool HasClOrdId {
      get { return hasClOrdId; }
    }
    /// <summary>
    /// ulong is not a CLS-compliant type. This attribute marks the member as such, so a
    /// CLS-compliant assembly still compiles with a public ulong property, and the same holds for
    /// each ulong and uint property below.
    /// </summary>
    [global::System.CLSCompliant(false)]
    public ulong ClOrdId {
      get { return clOrdId_; }
    }

    public bool HasSecondaryClOrdId {
      get { return hasSecondaryClOrdId; }
    }
    /// <summary>
    /// Returns the stored string directly, "" when unset, because secondaryClOrdId_ starts as the
    /// empty string.
    /// </summary>
    public string SecondaryClOrdId {
      get { return secondaryClOrdId_; }
    }

    public bool HasListSeqNo {
      get { return hasListSeqNo; }
    }
    /// <summary>
    /// A plain int; when HasListSeqNo is false the value read here is the field's default and not a
    /// sequence number someone supplied.
    /// </summary>
    public int ListSeqNo {
      get { return listSeqNo_; }
    }

    public bool HasClOrdLinkId {
      get { return hasClOrdLinkId; }
    }
    public string ClOrdLinkId {
      get { return clOrdLinkId_; }
    }

    public bool HasSettlInstMode {
      get { return hasSettlInstMode; }
    }
    /// <summary>
    /// Reads SETTL_INST_MODE_DEFAULT when unset, as set in the field initializer.
    /// </summary>
    public global::galrotor.order.enums.SettlInstMode SettlInstMode {
      get { return settlInstMode_; }
    }

    /// <summary>
    /// Hands out the backing PopsicleList itself, not a copy, so the caller sees the message's own
    /// entries. If the list has been made read-only, writes through this IList throw instead of
    /// changing the message.
    /// </summary>
    public scg::IList<global::galrotor.order.Parties> PartiesList {
      get { return parties_; }
    }
    /// <summary>
    /// Counts the entries in the backing list, so it is 0 for a message with no parties and always
    /// equals PartiesList.Count.
    /// </summary>
    public int PartiesCount {
      get { return parties_.Count; }
    }
    /// <summary>
    /// Indexes straight into the list, so valid indexes run from 0 to PartiesCount - 1. For
    /// example, with 2 entries, GetParties(2) throws from the list indexer rather than returning
    /// null.
    /// </summary>
    public global::galrotor.order.Parties GetParties(int index) {
      return parties_[index];
    }

    public bool HasTradeOriginationDate {
      get { return hasTradeOriginationDate; }
    }
    /// <summary>
    /// Dates on this message are held as ulong values. Nothing in this class checks or converts
    /// them, so a caller receives the raw number it stores.
    /// </summary>
    [global::System.CLSCompliant(false)]
    public ulong TradeOriginationDate {
      get { return tradeOriginationDate_; }
    }

    public bool HasTradeDate {
      get { return hasTradeDate; }
    }
    [global::System.CLSCompliant(false)]
    public ulong TradeDate {
      get { return tradeDate_; }
    }

    public bool HasAccount {
      get { return hasAccount; }
    }
    public string Account {
      get { return account_; }
    }

    public bool HasAcctIdSource {
      get { return hasAcctIdSource; }
    }
    /// <summary>
    /// See the note on the acctIdSource_ field: when HasAcctIdSource is false this still returns
    /// ACCT_ID_SOURCE_BIC.
    /// </summary>
    public global::galrotor.order.enums.AcctIDSource AcctIdSource {
      get { return acctIdSource_; }
    }

    public bool HasAccountType {
      get { return hasAccountType; }
    }
    public global::galrotor.order.enums.AccountType AccountType {
      get { return accountType_; }
    }

    public bool HasDayBookingInst {
      get { return hasDayBookingInst; }
    }
    public global::galrotor.order.enums.DayBookingInst DayBookingInst {
      get { return dayBookingInst_; }
    }

    public bool HasBookingUnit {
      get { return hasBookingUnit; }
    }
    public global::galrotor.order.enums.BookingUnit BookingUnit {
      get { return bookingUnit_; }
    }

    public bool HasAllocId {
      get { return hasAllocId; }
    }
    public string AllocId {
      get { return allocId_; }
    }

    public bool HasPreallocMethod {
      get { return hasPreallocMethod; }
    }
    public global::galrotor.order.enums.PreallocMethod PreallocMethod {
      get { return preallocMethod_; }
    }

    /// <summary>
    /// Same pattern as PartiesList: the live backing list is returned, it is empty until filled,
    /// and it pairs with PreAllocGrpCount and GetPreAllocGrp.
    /// </summary>
    public scg::IList<global::galrotor.order.PreAllocGrp> PreAllocGrpList {
      get { return preAllocGrp_; }
    }
    public int PreAllocGrpCount {
      get { return preAllocGrp_.Count; }
    }
    /// <summary>
    /// Accepts indexes 0 to PreAllocGrpCount - 1 only; any other index throws from the list
    /// indexer.
    /// </summary>
    public global::galrotor.order.PreAllocGrp GetPreAllocGrp(int index) {
      return preAllocGrp_[index];
    }

    public bool HasSettlType {
      get { return hasSettlType; }
    }
    public global::galrotor.order.enums.SettlType SettlType {
      get { return settlType_; }
    }

    public bool HasSettlDate {
      get { return hasSettlDate; }
    }
    [global::System.CLSCompliant(false)]
    public ulong SettlDate {
      get { return settlDate_; }
    }

    public bool HasCashMargin {
      get { return hasCashMargin; }
    }
    public global::galrotor.order.enums.CashMargin CashMargin {
      get { return cashMargin_; }
    }

    public bool HasClearingFeeIndicator {
      get { return hasClearingFeeIndicator; }
    }
    public global::galrotor.order.enums.ClearingFeeIndicator ClearingFeeIndicator {
      get { return clearingFeeIndicator_; }
    }

    public bool HasHandlInst {
      get { return hasHandlInst; }
    }
    public global::galrotor.order.enums.HandlInst HandlInst {
      get { return handlInst_; }
    }

    public bool HasMinQty {
      get { return hasMinQty; }
    }
    /// <summary>
    /// A double with no range check here. Zero, a negative value or NaN would be returned exactly
    /// as stored, and HasMinQty separates an unset value from one set to its default.
    /// </summary>
    public double MinQty {
      get { return minQty_; }
    }

    public bool HasMaxFloor {
      get { return hasMaxFloor; }
    }
    public double MaxFloor {
      get { return maxFloor_; }
    }

    public bool HasExDestination {
      get { return hasExDestination; }
    }
    /// <summary>
    /// Shares the ExchangeCode enum with SecurityExchange; the two are stored in separate fields
    /// and never read from each other.
    /// </summary>
    public global::galrotor.order.enums.ExchangeCode ExDestination {
      get { return exDestination_; }
    }

    /// <summary>
    /// The live trading-session group list: empty by default and read-only for writes once the list
    /// has been made read-only.
    /// </summary>
    public scg::IList<global::galrotor.order.TrdgSesGrp> TrdgSesGrpList {
      get { return trdgSesGrp_; }
    }
    public int TrdgSesGrpCount {
      get { return trdgSesGrp_.Count; }
    }
    /// <summary>
    /// Accepts indexes 0 to TrdgSesGrpCount - 1 only; anything else throws from the list indexer.
    /// </summary>
    public global::galrotor.order.TrdgSesGrp GetTrdgSesGrp(int index) {
      return trdgSesGrp_[index];
    }

    public bool HasProcessCode {
      get { return hasProcessCode; }
    }
    public global::galrotor.order.enums.ProcessCode ProcessCode {
      get { return processCode_; }
    }

    public bool HasSymbol {
      get { return hasSymbol; }
    }
    public string Symbol {
      get { return symbol_; }
    }

    public bool HasSymbolSfx {
      get { return hasSymbolSfx; }
    }
    public global::galrotor.order.enums.SymbolSfx SymbolSfx {
      get { return symbolSfx_; }
    }

    public bool HasSecurityId {
      get { return hasSecurityId; }
    }
    public string SecurityId {
      get { return securityId_; }
    }

    public bool HasSecurityIdSource {
      get { return hasSecurityIdSource; }
    }
    public global::galrotor.order.enums.SecurityIDSource SecurityIdSource {
      get { return securityIdSource_; }
    }

    /// <summary>
    /// Returns the live list of alternate security id entries. It is empty until filled, so
    /// SecAltIdGrpCount is 0 for a message without them.
    /// </summary>
    public scg::IList<global::galrotor.order.SecAltIDGrp> SecAltIdGrpList {
      get { return secAltIdGrp_; }
    }
    public int SecAltIdGrpCount {
      get { return secAltIdGrp_.Count; }
    }
    /// <summary>
    /// Indexes the same list, so its valid range is 0 to SecAltIdGrpCount - 1.
    /// </summary>
    public global::galrotor.order.SecAltIDGrp GetSecAltIdGrp(int index) {
      return secAltIdGrp_[index];
    }

    public bool HasProduct {
      get { return hasProduct; }
    }
    public global::galrotor.order.enums.Product Product {
      get { return product_; }
    }

    public bool HasCfiCode {
      get { return hasCfiCode; }
    }
    public string CfiCode {
      get { return cfiCode_; }
    }

    public bool HasSecurityType {
      get { return hasSecurityType; }
    }
    public global::galrotor.order.enums.SecurityType SecurityType {
      get { return securityType_; }
    }

    public bool HasSecuritySubType {
      get { return hasSecuritySubType; }
    }
    public string SecuritySubType {
      get { return securitySubType_; }
    }

    public bool HasMaturityMonthYear {
      get { return hasMaturityMonthYear; }
    }
    /// <summary>
    /// Stored as a ulong like the date fields above. Whatever layout the number has is not
    /// interpreted or checked here.
    /// </summary>
    [global::System.CLSCompliant(false)]
    public ulong MaturityMonthYear {
      get { return maturityMonthYear_; }
    }

    public bool HasMaturityDate {
      get { return hasMaturityDate; }
    }
    [global::System.CLSCompliant(false)]
    public ulong MaturityDate {
      get { return maturityDate_; }
    }

    public bool HasCouponPaymentDate {
      get { return hasCouponPaymentDate; }
    }
    [global::System.CLSCompliant(false)]
    public ulong CouponPaymentDate {
      get { return couponPaymentDate_; }
    }

    public bool HasIssueDate {
      get { return hasIssueDate; }
    }
    [global::System.CLSCompliant(false)]
    public ulong IssueDate {
      get { return issueDate_; }
    }

    public bool HasRepoCollateralSecurityType {
      get { return hasRepoCollateralSecurityType; }
    }
    /// <summary>
    /// Stored as an int rather than an enum, so any int value can appear here without being matched
    /// to a named member.
    /// </summary>
    public int RepoCollateralSecurityType {
      get { return repoCollateralSecurityType_; }
    }

    public bool HasRepurchaseTerm {
      get { return hasRepurchaseTerm; }
    }
    public int RepurchaseTerm {
      get { return repurchaseTerm_; }
    }

    public bool HasFactor {
      get { return hasFactor; }
    }
    public double Factor {
      get { return factor_; }
    }

    public bool HasCreditRating {
      get { return hasCreditRating; }
    }
    public string CreditRating {
      get { return creditRating_; }
    }

    public bool HasInstrRegistry {
      get { return hasInstrRegistry; }
    }
    public string InstrRegistry {
      get { return instrRegistry_; }
    }

    public bool HasCountryOfIssue {
      get { return hasCountryOfIssue; }
    }
    /// <summary>
    /// Reads COUNTRY_CODE_AF when unset, so HasCountryOfIssue is the only way to see that no
    /// country was supplied.
    /// </summary>
    public global::galrotor.order.enums.CountryCode CountryOfIssue {
      get { return countryOfIssue_; }
    }

    public bool HasStateOrProvinceOfIssue {
      get { return hasStateOrProvinceOfIssue; }
    }
    public string StateOrProvinceOfIssue {
      get { return stateOrProvinceOfIssue_; }
    }

    public bool HasLocaleOfIssue {
      get { return hasLocaleOfIssue; }
    }
    public string LocaleOfIssue {
      get { return localeOfIssue_; }
    }

    public bool HasRedemptionDate {
      get { return hasRedemptionDate; }
    }
    [global::System.CLSCompliant(false)]
    public ulong RedemptionDate {
      get { return redemptionDate_; }
    }

    public bool HasStrikePrice {
      get { return hasStrikePrice; }
    }
    public double StrikePrice {
      get { return strikePrice_; }
    }

    public bool HasStrikeCurrency {
      get { return hasStrikeCurrency; }
    }
    public global::galrotor.order.enums.CurrencyCode StrikeCurrency {
      get { return strikeCurrency_; }
    }

    public bool HasOptAttribute {
      get { return hasOptAttribute; }
    }
    public int OptAttribute {
      get { return optAttribute_; }
    }

    public bool HasContractMultiplier {
      get { return hasContractMultiplier; }
    }
    public double ContractMultiplier {
      get { return contractMultiplier_; }
    }

    public bool HasSecurityExchange {
      get { return hasSecurityExchange; }
    }
    /// <summary>
    /// An independent copy of the ExchangeCode default from ExDestination: both read
    /// EXCHANGE_CODE_360T when unset, even though the two fields are set separately.
    /// </summary>
    public global::galrotor.order.enums.ExchangeCode SecurityExchange {
      get { return securityExchange_; }
    }

    public bool HasIssuer {
      get { return hasIssuer; }
    }
    public string Issuer {
      get { return issuer_; }
    }

    public bool HasEncodedIssuerLen {
      get { return hasEncodedIssuerLen; }
    }
    /// <summary>
    /// The length is a separate uint field. This class does not compare it with
    /// EncodedIssuer.Length, so the two values can disagree.
    /// </summary>
    [global::System.CLSCompliant(false)]
    public uint EncodedIssuerLen {
      get { return encodedIssuerLen_; }
    }

    public bool HasEncodedIssuer {
      get { return hasEncodedIssuer; }
    }
    /// <summary>
    /// Returns ByteString.Empty when unset; check HasEncodedIssuer to tell that case apart from an
    /// empty value that was set on purpose.
    /// </summary>
    public pb::ByteString EncodedIssuer {
      get { return encodedIssuer_; }
    }

    public bool HasSecurityDesc {
      get { return hasSecurityDesc; }
    }
    public string SecurityDesc {
      get { return securityDesc_; }
    }

    public bool HasEncodedSecurityDescLen {
      get { return hasEncodedSecurityDescLen; }
    }
    /// <summary>
    /// Like EncodedIssuerLen, this is its own field and is not derived from EncodedSecurityDesc
    /// below.
    /// </summary>
    [global::System.CLSCompliant(false)]
    public uint EncodedSecurityDescLen {
      get { return encodedSecurityDescLen_; }
    }

    public bool HasEncodedSecurityDesc {
      get { return hasEncodedSecurityDesc; }
    }
    /// <summary>
    /// Defaults to ByteString.Empty from the field initializer, and that value is returned as is
    /// when HasEncodedSecurityDesc is false.
    /// </summary>
    public pb::ByteString EncodedSecurityDesc {
      get { return encodedSecurityDesc_; }
    }

    public bool HasPool {
      get { return hasPool; }
    }
    /// <summary>
    /// Returns "" when unset, as with the other string fields.
    /// </summary>
    public string Pool {
      get { return pool_; }
    }

    public bool HasContractSettlMonth {
      get { return hasContractSettlMonth; }
    }
    [global::System.CLSCompliant(false)]
    public ulong ContractSettlMonth {
      get { return contractSettlMonth_; }
    }

    public bool HasCpProgram {
      get { return hasCpProgram; }
    }
    /// <summary>
    /// Reads CP_PROGRAM_PROGRAM_3A3 when unset, so HasCpProgram is needed to tell whether a program
    /// was actually given.
    /// </summary>
    public global::galrotor.order.enums.CPProgram CpProgram {
      get { return cpProgram_; }
    }
  }
}
