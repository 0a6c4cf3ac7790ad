/*
 * Declares the storage behind an ExecutionReport protocol buffers message built on the
 * Google.ProtocolBuffers runtime. Most fields get three members: a public constant with the wire
 * field number, a private presence flag and, for many, a private backing value. Backing values are
 * typed as double, ulong, uint, bool, a nested message such as Uuid, or an enum. The default
 * instance, name array and tag array are static, so every instance of the type shares them. On the
 * wire a value is identified by its field number, not by where it is declared, so the
 * out-of-sequence placement here has no effect on encoding: TimeInForce (59) sits between 12 and
 * 13, and MultiLegReportingType (442) sits between 21 and 22. Deriving from ExtendableMessage lets
 * an encoded report also carry extension fields beyond those declared.
 */
using Google.ProtocolBuffers;
using Google.ProtocolBuffers.Collections;
using Google.ProtocolBuffers.Descriptors;
using Google.ProtocolBuffers.FieldAccess;
using System.Diagnostics;
using galrotor.order.enums;
using galrotor.solmedex;

#nullable disable
namespace galrotor.order
{
  public sealed partial class ExecutionReport : ExtendableMessage<ExecutionReport, ExecutionReport.Builder>
  {
    /// <summary>
    /// Single shared message of this type with nothing set. In the ProtocolBuffers runtime the
    /// default instance is the object exposed as DefaultInstance and used as the prototype for new
    /// builders, so many callers hold it at once and it must stay unchanged. Being static readonly,
    /// the reference can only be assigned during type initialization.
    /// </summary>
    private static readonly ExecutionReport defaultInstance;
    /// <summary>
    /// Field names, for input readers that identify fields by name instead of by numeric tag. The
    /// array is static, so one copy serves every ExecutionReport. Readonly fixes only the
    /// reference, not the elements.
    /// </summary>
    private static readonly string[] _executionReportFieldNames;
    /// <summary>
    /// A protobuf tag is the field number shifted left three bits and ORed with the wire type.
    /// OrderQty, number 10, carries a double, which is wire type 1 (64-bit), so its tag is (10
    /// &lt;&lt; 3) | 1 = 81. Changing any field number or value type here changes the tag a reader
    /// must match.
    /// </summary>
    private static readonly uint[] _executionReportFieldTags;

    /// <summary>
    /// Field numbers identify a value in every encoded report. Renumbering any constant in this
    /// class would make earlier encoded messages decode into a different field, or be skipped as
    /// unknown.
    /// </summary>
    public const int SenderSubIdFieldNumber = 1;
    /// <summary>
    /// Presence is tracked apart from the value. With proto2 semantics, a field whose flag is false
    /// counts as absent and is not encoded, whatever its backing value holds. With the flag true,
    /// even a zero or false value is written.
    /// </summary>
    private bool hasSenderSubId;

    public const int OrderIdFieldNumber = 2;
    private bool hasOrderId;
    /// <summary>
    /// A nested message, encoded length-delimited (wire type 2), so field 2 gets tag (2 &lt;&lt; 3)
    /// | 2 = 18. ParentOrderId, ApplId, CrossId, TradeReportId and the other Uuid-typed fields
    /// follow the same pattern under their own numbers.
    /// </summary>
    private Uuid orderId_;

    public const int ParentOrderIdFieldNumber = 3;
    private bool hasParentOrderId;
    private Uuid parentOrderId_;

    public const int ApplIdFieldNumber = 4;
    private bool hasApplId;
    private Uuid applId_;

    public const int ClOrdIdFieldNumber = 5;
    private bool hasClOrdId;
    /// <summary>
    /// A ulong cannot hold a negative value. Zero is a legal stored value, so only hasClOrdId tells
    /// a report that sent 0 apart from one that sent nothing.
    /// </summary>
    private ulong clOrdId_;

    public const int AccountFieldNumber = 6;
    private bool hasAccount;

    public const int OrdTypeFieldNumber = 7;
    private bool hasOrdType;

    public const int PriceFieldNumber = 8;
    private bool hasPrice;
    /// <summary>
    /// A double always takes eight fixed bytes, so a present price of 0.0 still costs the one-byte
    /// tag 65, from (8 &lt;&lt; 3) | 1, plus eight value bytes. The quantities below are doubles as
    /// well, so they can hold fractions, and comparing them is floating-point comparison.
    /// </summary>
    private double price_;

    public const int LastPxFieldNumber = 9;
    private bool hasLastPx;
    private double lastPx_;

    public const int OrderQtyFieldNumber = 10;
    private bool hasOrderQty;
    private double orderQty_;

    public const int LeavesQtyFieldNumber = 11;
    private bool hasLeavesQty;
    private double leavesQty_;

    public const int CumQtyFieldNumber = 12;
    private bool hasCumQty;
    private double cumQty_;

    public const int TimeInForceFieldNumber = 59;
    private bool hasTimeInForce;

    public const int StopPxFieldNumber = 13;
    private bool hasStopPx;
    private double stopPx_;

    public const int MinQtyFieldNumber = 14;
    private bool hasMinQty;
    private double minQty_;

    public const int DeprecatedMaxShowFieldNumber = 15;
    private bool hasDeprecatedMaxShow;
    private double deprecatedMaxShow_;

    public const int PositionEffectFieldNumber = 16;
    private bool hasPositionEffect;

    public const int ExpireDateFieldNumber = 17;
    private bool hasExpireDate;
    private ulong expireDate_;

    public const int ManualOrderIndicatorFieldNumber = 18;
    private bool hasManualOrderIndicator;
    /// <summary>
    /// A bool travels as a varint of 0 or 1. At number 18 its tag is (18 &lt;&lt; 3) | 0 = 144,
    /// which is above 127 and so needs two varint bytes. Every field numbered 16 or higher pays
    /// that second tag byte.
    /// </summary>
    private bool manualOrderIndicator_;

    public const int CustOrderCapacityFieldNumber = 19;
    private bool hasCustOrderCapacity;

    public const int OrderCapacityFieldNumber = 20;
    private bool hasOrderCapacity;

    public const int SideFieldNumber = 21;
    private bool hasSide;

    /// <summary>
    /// 442 is the highest number in this class, and no constant here uses 379 to 441. Its tag is at
    /// least 442 &lt;&lt; 3 = 3536, which still fits in two varint bytes, since two bytes reach
    /// 16383.
    /// </summary>
    public const int MultiLegReportingTypeFieldNumber = 442;
    private bool hasMultiLegReportingType;

    public const int TextFieldNumber = 22;
    private bool hasText;

    public const int ExecTypeFieldNumber = 23;
    private bool hasExecType;

    public const int OrdStatusFieldNumber = 24;
    private bool hasOrdStatus;

    public const int OrdRejReasonFieldNumber = 25;
    private bool hasOrdRejReason;

    public const int TimeSentFieldNumber = 26;
    private bool hasTimeSent;
    private ulong timeSent_;

    public const int ExecRestatementReasonFieldNumber = 27;
    private bool hasExecRestatementReason;

    public const int TransactTimeFieldNumber = 28;
    private bool hasTransactTime;
    private ulong transactTime_;

    public const int SecurityIdFieldNumber = 29;
    private bool hasSecurityId;

    public const int ExecIdFieldNumber = 30;
    private bool hasExecId;

    public const int TradeDateFieldNumber = 31;
    private bool hasTradeDate;
    private ulong tradeDate_;

    public const int LastQtyFieldNumber = 32;
    private bool hasLastQty;
    private double lastQty_;

    public const int SecondaryOrderIdFieldNumber = 33;
    private bool hasSecondaryOrderId;

    public const int SecondaryClOrdIdFieldNumber = 34;
    private bool hasSecondaryClOrdId;

    /// <summary>
    /// Unlike most constants here, this one has no presence flag or backing value next to it. The
    /// same holds for Parties (69), FillsGrp (78), InstrumentLegs (212), OrderAttributes (255),
    /// AutotoolOrderInfos (283), BulkedFromOrderIds (295), AllocationInfo (319),
    /// StitchedFromOrderIds (321), SplitToOrderIds (322) and TradeAllocatedToAccountFromOrderIds
    /// (359).
    /// </summary>
    public const int OBSOLETETrdRegTimestampsFieldNumber = 35;

    public const int InstrumentIdFieldNumber = 36;
    private bool hasInstrumentId;
    /// <summary>
    /// InstrumentId, ParentInstrumentId (44), AlgoInstrumentId (56), LinkedInstrumentId (235) and
    /// SyntheticParentInstrumentId (304) are separate fields, each with its own flag. Setting one
    /// sets none of the others.
    /// </summary>
    private ulong instrumentId_;

    public const int SecurityDescFieldNumber = 37;
    private bool hasSecurityDesc;

    public const int UserIdFieldNumber = 38;
    private bool hasUserId;
    private ulong userId_;

    public const int AccountIdFieldNumber = 39;
    private bool hasAccountId;
    private ulong accountId_;

    public const int ConnectionIdFieldNumber = 40;
    private bool hasConnectionId;
    private ulong connectionId_;

    public const int OrderSequenceFieldNumber = 41;
    private bool hasOrderSequence;
    private ulong orderSequence_;

    public const int LegFillSequenceFieldNumber = 42;
    private bool hasLegFillSequence;
    private ulong legFillSequence_;

    public const int DeltaQtyFieldNumber = 43;
    private bool hasDeltaQty;
    private double deltaQty_;

    public const int ParentInstrumentIdFieldNumber = 44;
    private bool hasParentInstrumentId;
    private ulong parentInstrumentId_;

    public const int ExchOrderAssocFieldNumber = 45;
    private bool hasExchOrderAssoc;

    public const int UserParametersFieldNumber = 46;
    private bool hasUserParameters;
    /// <summary>
    /// A nested message held by reference. When hasUserParameters is true, its whole encoded body
    /// is written inside this report as a length-delimited value under tag (46 &lt;&lt; 3) | 2 =
    /// 370.
    /// </summary>
    private UserParameters userParameters_;

    public const int ReceivedFromExchangeFieldNumber = 47;
    private bool hasReceivedFromExchange;
    private ulong receivedFromExchange_;

    public const int OrderStimulusReceivedOcFieldNumber = 48;
    private bool hasOrderStimulusReceivedOc;
    private ulong orderStimulusReceivedOc_;

    public const int OrderStimulusResponseSentOcFieldNumber = 49;
    private bool hasOrderStimulusResponseSentOc;
    private ulong orderStimulusResponseSentOc_;

    public const int OrderStimulusReceivedAlgoFieldNumber = 50;
    private bool hasOrderStimulusReceivedAlgo;
    private ulong orderStimulusReceivedAlgo_;

    public const int OrderStimulusResponseSentAlgoFieldNumber = 51;
    private bool hasOrderStimulusResponseSentAlgo;
    private ulong orderStimulusResponseSentAlgo_;

    public const int SourceFieldNumber = 52;
    private bool hasSource;
    /// <summary>
    /// Enum-valued fields are encoded as a varint of the enum's numeric value. Field 52 with wire
    /// type 0 gives tag 416, which takes two bytes.
    /// </summary>
    private galrotor.order.enums.Source source_;

    public const int CorrelationClOrdIdFieldNumber = 53;
    private bool hasCorrelationClOrdId;

    public const int CurrUserIdFieldNumber = 54;
    private bool hasCurrUserId;
    private ulong currUserId_;

    public const int ManualFillFieldNumber = 55;
    private bool hasManualFill;
    private bool manualFill_;

    public const int AlgoInstrumentIdFieldNumber = 56;
    private bool hasAlgoInstrumentId;
    private ulong algoInstrumentId_;

    public const int RejectSourceFieldNumber = 57;
    private bool hasRejectSource;
    private galrotor.order.enums.RejectSource rejectSource_;

    public const int ExtendedRejectReasonFieldNumber = 58;
    private bool hasExtendedRejectReason;
    private RejectReason extendedRejectReason_;

    public const int OrderReceivedOcFieldNumber = 61;
    private bool hasOrderReceivedOc;
    private ulong orderReceivedOc_;

    public const int TimeSentExchangeFieldNumber = 62;
    private bool hasTimeSentExchange;
    private ulong timeSentExchange_;

    public const int DisplayQtyFieldNumber = 63;
    private bool hasDisplayQty;
    private double displayQty_;

    public const int RefreshQtyFieldNumber = 64;
    private bool hasRefreshQty;
    private double refreshQty_;

    public const int SynthStatusFieldNumber = 65;
    private bool hasSynthStatus;
    private galrotor.order.enums.SynthStatus synthStatus_;

    public const int SimPartyIdFieldNumber = 66;
    private bool hasSimPartyId;
    private ulong simPartyId_;

    public const int MarketIdFieldNumber = 67;
    private bool hasMarketId;
    /// <summary>
    /// MarketId and PrimaryMarketId (85) share the TTMarketID type but have their own flags and
    /// values. One can be present while the other is absent, and the two can hold different values.
    /// </summary>
    private galrotor.order.enums.TTMarketID marketId_;

    public const int PartiesFieldNumber = 69;

    public const int OrderStateFieldNumber = 70;
    private bool hasOrderState;
    /// <summary>
    /// A 32-bit unsigned value, unlike the 64-bit ulong identifiers around it, so it can hold at
    /// most 4294967295.
    /// </summary>
    private uint orderState_;

    public const int SyntheticTypeFieldNumber = 71;
    private bool hasSyntheticType;
    private galrotor.order.enums.SyntheticOrderType syntheticType_;

    public const int ExecRefIdFieldNumber = 72;
    private bool hasExecRefId;

    public const int SecondaryExecIdFieldNumber = 73;
    private bool hasSecondaryExecId;

    public const int ExchOrderQtyFieldNumber = 74;
    private bool hasExchOrderQty;
    private double exchOrderQty_;

    public const int ExchLeavesQtyFieldNumber = 75;
    private bool hasExchLeavesQty;
    private double exchLeavesQty_;

    public const int ExchCumQtyFieldNumber = 76;
    private bool hasExchCumQty;
    private double exchCumQty_;

    public const int SelfMatchPreventionIdFieldNumber = 77;
    private bool hasSelfMatchPreventionId;

    public const int FillsGrpFieldNumber = 78;

    public const int AlgoTypeFieldNumber = 79;
    private bool hasAlgoType;
    private galrotor.order.enums.AlgoType algoType_;

    public const int ExecInstFieldNumber = 80;
    private bool hasExecInst;
    private galrotor.order.enums.ExecInst execInst_;

    public const int ContingencyTypeFieldNumber = 83;
    private bool hasContingencyType;
    private galrotor.order.enums.ContingencyType contingencyType_;

    public const int CrossIdFieldNumber = 81;
    private bool hasCrossId;
    private Uuid crossId_;

    public const int CrossTypeFieldNumber = 82;
    private bool hasCrossType;
    private galrotor.order.enums.CrossType crossType_;

    public const int RevisionNoFieldNumber = 84;
    private bool hasRevisionNo;
    private ulong revisionNo_;

    public const int PrimaryMarketIdFieldNumber = 85;
    private bool hasPrimaryMarketId;
    private galrotor.order.enums.TTMarketID primaryMarketId_;

    public const int TradeReportIdFieldNumber = 86;
    private bool hasTradeReportId;
    private Uuid tradeReportId_;

    public const int OtcIndicatorFieldNumber = 87;
    private bool hasOtcIndicator;
    private bool otcIndicator_;

    public const int ApplMsgIdFieldNumber = 88;
    private bool hasApplMsgId;

    public const int SecondaryReportIdFieldNumber = 89;
    private bool hasSecondaryReportId;

    public const int OrderPropertiesFieldNumber = 90;
    private bool hasOrderProperties;
    private ulong orderProperties_;

    public const int TradeTypeFieldNumber = 91;
    private bool hasTradeType;
    private galrotor.order.enums.TrdType tradeType_;

    public const int ComplianceIdFieldNumber = 92;
    private bool hasComplianceId;
    private ulong complianceId_;

    public const int PersistentFieldNumber = 93;
    private bool hasPersistent;
    private bool persistent_;

    public const int CreationDateFieldNumber = 94;
    private bool hasCreationDate;

    public const int CrossingOrderPreventionActionTypeFieldNumber = 95;
    private bool hasCrossingOrderPreventionActionType;
    private galrotor.order.enums.CrossingOrderPreventionActionType crossingOrderPreventionActionType_;

    public const int ClientTimeSentFieldNumber = 96;
    private bool hasClientTimeSent;
    private ulong clientTimeSent_;

    public const int LastParPxFieldNumber = 97;
    private bool hasLastParPx;
    private double lastParPx_;

    public const int AvgPxFieldNumber = 98;
    private bool hasAvgPx;
    private double avgPx_;

    public const int ExchSequenceFieldNumber = 99;
    private bool hasExchSequence;
    private ulong exchSequence_;

    public const int TrdMatchIdFieldNumber = 200;
    private bool hasTrdMatchId;

    public const int ReleaseWorkingQtyToReservedFieldNumber = 201;
    private bool hasReleaseWorkingQtyToReserved;
    private bool releaseWorkingQtyToReserved_;

    public const int SuppressQtyChangeFieldNumber = 202;
    private bool hasSuppressQtyChange;
    private bool suppressQtyChange_;

    public const int BrokerIdFieldNumber = 203;
    private bool hasBrokerId;
    private ulong brokerId_;

    public const int InternalOcDataFieldNumber = 204;
    private bool hasInternalOcData;
    private ulong internalOcData_;

    public const int OmaParentOrderIdFieldNumber = 205;
    private bool hasOmaParentOrderId;
    /// <summary>
    /// ParentOrderId (3), OmaParentOrderId and RootAlgoOrderId (355) are independent Uuid fields.
    /// Nothing in these declarations ties one of their values to another.
    /// </summary>
    private Uuid omaParentOrderId_;

    public const int AggressorIndicatorFieldNumber = 206;
    private bool hasAggressorIndicator;
    private bool aggressorIndicator_;

    public const int WorkingQtyFieldNumber = 207;
    private bool hasWorkingQty;
    private double workingQty_;

    public const int ClaimingUserIdFieldNumber = 208;
    private bool hasClaimingUserId;
    private ulong claimingUserId_;

    public const int StagedOrderIndicatorFieldNumber = 209;
    private bool hasStagedOrderIndicator;
    private bool stagedOrderIndicator_;

    public const int MdrcRecvTimeFieldNumber = 210;
    private bool hasMdrcRecvTime;
    private ulong mdrcRecvTime_;

    public const int ExchOrdTypeFieldNumber = 211;
    private bool hasExchOrdType;

    public const int InstrumentLegsFieldNumber = 212;

    public const int StagedOrderIdFieldNumber = 213;
    private bool hasStagedOrderId;
    private Uuid stagedOrderId_;

    public const int StagedOrderMsgFieldNumber = 214;
    private bool hasStagedOrderMsg;

    public const int StagedRoutingLevelFieldNumber = 215;
    private bool hasStagedRoutingLevel;
    private galrotor.order.enums.StagedRoutingLevel stagedRoutingLevel_;

    public const int HandlInstFieldNumber = 216;
    private bool hasHandlInst;

    public const int StagedOrderStatusFieldNumber = 217;
    private bool hasStagedOrderStatus;
    private galrotor.order.enums.StagedOrderStatus stagedOrderStatus_;

    public const int SenderLocationIdFieldNumber = 218;
    private bool hasSenderLocationId;

    public const int BehaviorFieldNumber = 219;
    private bool hasBehavior;
    /// <summary>
    /// Behavior and TtSmpInstruction (374) are both typed as
    /// galrotor.solmedex.Account.Types.AotcBehavior, which is nested under Account in the solmedex
    /// namespace rather than taken from galrotor.order.enums. Both therefore accept the same set of
    /// values.
    /// </summary>
    private galrotor.solmedex.Account.Types.AotcBehavior behavior_;

    public const int FillUpdateRequestIdFieldNumber = 220;
    private bool hasFillUpdateRequestId;
    private Uuid fillUpdateRequestId_;

    public const int QueuedOrderFieldNumber = 221;
    private bool hasQueuedOrder;
    private bool queuedOrder_;

    public const int PassToGroupIdFieldNumber = 222;
    private bool hasPassToGroupId;
    private ulong passToGroupId_;

    public const int PreviousPassToGroupIdFieldNumber = 223;
    private bool hasPreviousPassToGroupId;
    private ulong previousPassToGroupId_;

    public const int OrderUpdateReasonFieldNumber = 224;
    private bool hasOrderUpdateReason;
    private galrotor.order.enums.OrderUpdateReason orderUpdateReason_;

    public const int FilterIdFieldNumber = 225;
    private bool hasFilterId;
    private ulong filterId_;

    public const int CalculateEpiqFieldNumber = 226;
    private bool hasCalculateEpiq;
    private bool calculateEpiq_;

    public const int SelfMatchPreventionInstructionFieldNumber = 227;
    private bool hasSelfMatchPreventionInstruction;
    private galrotor.order.enums.SMPInstructionType selfMatchPreventionInstruction_;

    public const int OriginalGroupIdFieldNumber = 230;
    private bool hasOriginalGroupId;
    private ulong originalGroupId_;

    public const int ExternallyCreatedFieldNumber = 231;
    private bool hasExternallyCreated;
    private bool externallyCreated_;

    public const int SecurityIdSourceFieldNumber = 232;
    private bool hasSecurityIdSource;

    public const int TextTtFieldNumber = 233;
    private bool hasTextTt;

    public const int ExchCxlQtyFieldNumber = 234;
    private bool hasExchCxlQty;
    private double exchCxlQty_;

    public const int LinkedInstrumentIdFieldNumber = 235;
    private bool hasLinkedInstrumentId;
    private ulong linkedInstrumentId_;

    public const int TradingProtectionLimitFieldNumber = 236;
    private bool hasTradingProtectionLimit;
    private galrotor.order.enums.TradingProtectionLimit tradingProtectionLimit_;

    public const int CurrUserGroupIdFieldNumber = 237;
    private bool hasCurrUserGroupId;
    private ulong currUserGroupId_;

    public const int TradingSessionSubIdFieldNumber = 238;
    private bool hasTradingSessionSubId;
    private galrotor.order.enums.TradingSessionSubID tradingSessionSubId_;

    public const int MockFieldNumber = 239;
    private bool hasMock;
    /// <summary>
    /// With hasMock true and a value of false, the field is still emitted: tag (239 &lt;&lt; 3) | 0
    /// = 1912 in two bytes, followed by a single 0 byte.
    /// </summary>
    private bool mock_;

    public const int ConfirmedFieldNumber = 240;
    private bool hasConfirmed;
    private bool confirmed_;

    public const int RetryInstructionsFieldNumber = 241;
    private bool hasRetryInstructions;
    private RetryInstructions retryInstructions_;

    public const int TradeRevisionNoFieldNumber = 242;
    private bool hasTradeRevisionNo;
    private ulong tradeRevisionNo_;

    public const int AllocIdFieldNumber = 243;
    private bool hasAllocId;

    public const int DeltaErFieldNumber = 244;
    private bool hasDeltaEr;
    private bool deltaEr_;

    public const int FixClOrdIdFieldNumber = 245;
    private bool hasFixClOrdId;

    public const int FixOrigClOrdIdFieldNumber = 246;
    private bool hasFixOrigClOrdId;

    public const int MarketSubtypeFieldNumber = 247;
    private bool hasMarketSubtype;

    public const int ExchReceivedFromOcFieldNumber = 248;
    private bool hasExchReceivedFromOc;
    private ulong exchReceivedFromOc_;

    public const int RelatedExecIdFieldNumber = 249;
    private bool hasRelatedExecId;

    public const int CancelReplacePrevOrderIdFieldNumber = 250;
    private bool hasCancelReplacePrevOrderId;
    private Uuid cancelReplacePrevOrderId_;

    public const int AckFollowingTimeoutFieldNumber = 251;
    private bool hasAckFollowingTimeout;
    private bool ackFollowingTimeout_;

    public const int OrderOriginationFieldNumber = 252;
    private bool hasOrderOrigination;

    public const int TrdRegPublicationReasonFieldNumber = 253;
    private bool hasTrdRegPublicationReason;
    private galrotor.order.enums.TrdRegPublicationReason trdRegPublicationReason_;

    public const int LastLiquidityIndicatorFieldNumber = 254;
    private bool hasLastLiquidityIndicator;

    public const int OrderAttributesFieldNumber = 255;

    public const int TradingVenueTradeIdCodeFieldNumber = 256;
    private bool hasTradingVenueTradeIdCode;

    public const int GiveupFieldNumber = 257;
    private bool hasGiveup;

    public const int OrderRestrictionFieldNumber = 258;
    private bool hasOrderRestriction;

    public const int OriginalTimeSentFieldNumber = 259;
    private bool hasOriginalTimeSent;
    private ulong originalTimeSent_;

    public const int FixadapterCompIdFieldNumber = 260;
    private bool hasFixadapterCompId;

    public const int PrevExchOrderAssocFieldNumber = 261;
    private bool hasPrevExchOrderAssoc;

    public const int NonMatchingFieldNumber = 262;
    private bool hasNonMatching;
    private bool nonMatching_;

    public const int TextAFieldNumber = 263;
    private bool hasTextA;

    public const int TextBFieldNumber = 264;
    private bool hasTextB;

    public const int TextCFieldNumber = 265;
    private bool hasTextC;

    /// <summary>
    /// EchoDc1 to EchoDc10 use numbers 266 to 275, and EchoDc11 to EchoDc20 use 339 to 348. The
    /// suffix does not map to a fixed offset from the field number: EchoDc10 is 275 but EchoDc11 is
    /// 339.
    /// </summary>
    public const int EchoDc1FieldNumber = 266;
    private bool hasEchoDc1;

    public const int EchoDc2FieldNumber = 267;
    private bool hasEchoDc2;

    public const int EchoDc3FieldNumber = 268;
    private bool hasEchoDc3;

    public const int EchoDc4FieldNumber = 269;
    private bool hasEchoDc4;

    public const int EchoDc5FieldNumber = 270;
    private bool hasEchoDc5;

    public const int EchoDc6FieldNumber = 271;
    private bool hasEchoDc6;

    public const int EchoDc7FieldNumber = 272;
    private bool hasEchoDc7;

    public const int EchoDc8FieldNumber = 273;
    private bool hasEchoDc8;

    public const int EchoDc9FieldNumber = 274;
    private bool hasEchoDc9;

    public const int EchoDc10FieldNumber = 275;
    private bool hasEchoDc10;

    public const int AlgoIdFieldNumber = 276;
    private bool hasAlgoId;
    private ulong algoId_;

    public const int CancelOnDisconnectFieldNumber = 277;
    private bool hasCancelOnDisconnect;
    private bool cancelOnDisconnect_;

    public const int OrderPassStateFieldNumber = 278;
    private bool hasOrderPassState;
    /// <summary>
    /// OrderPassState reuses the OrderUpdateReason enum type of field 224. The two accept the same
    /// values but remain independent fields with separate flags.
    /// </summary>
    private galrotor.order.enums.OrderUpdateReason orderPassState_;

    public const int RecvExchSeqFieldNumber = 279;
    private bool hasRecvExchSeq;
    private ulong recvExchSeq_;

    public const int ExchSeqKeyFieldNumber = 280;
    private bool hasExchSeqKey;

    public const int ExchOrdStatusFieldNumber = 281;
    private bool hasExchOrdStatus;

    public const int UniqueExecIdFieldNumber = 282;
    private bool hasUniqueExecId;

    public const int AutotoolOrderInfosFieldNumber = 283;

    public const int LinkedOrderIdFieldNumber = 284;
    private bool hasLinkedOrderId;
    private Uuid linkedOrderId_;

    public const int TransactionDelayIndicatorFieldNumber = 285;
    private bool hasTransactionDelayIndicator;
    private bool transactionDelayIndicator_;

    public const int CustDefaultsProfileIdFieldNumber = 286;
    private bool hasCustDefaultsProfileId;
    private ulong custDefaultsProfileId_;

    public const int AccountOverrideFieldNumber = 287;
    private bool hasAccountOverride;

    public const int LegCumQtyFieldNumber = 288;
    private bool hasLegCumQty;
    private double legCumQty_;

    public const int ExtendedStagedOrderStatusFieldNumber = 289;
    private bool hasExtendedStagedOrderStatus;

    public const int PendingChangeQtyFieldNumber = 290;
    private bool hasPendingChangeQty;
    private double pendingChangeQty_;

    public const int PendingChangePriceFieldNumber = 291;
    private bool hasPendingChangePrice;
    private double pendingChangePrice_;

    public const int PendingClOrdIdFieldNumber = 292;
    private bool hasPendingClOrdId;
    private ulong pendingClOrdId_;

    public const int OrderProfileNameFieldNumber = 293;
    private bool hasOrderProfileName;

    public const int BulkedToOrderIdFieldNumber = 294;
    private bool hasBulkedToOrderId;
    private Uuid bulkedToOrderId_;

    public const int BulkedFromOrderIdsFieldNumber = 295;

    public const int OcVersionFieldNumber = 298;
    private bool hasOcVersion;
    private ulong ocVersion_;

    public const int ClientIpFieldNumber = 299;
    private bool hasClientIp;
    private uint clientIp_;

    public const int AlgoServerInterfaceVersionFieldNumber = 300;
    private bool hasAlgoServerInterfaceVersion;
    private galrotor.order.enums.AlgoVersionDescription algoServerInterfaceVersion_;

    public const int PendingExecutionReasonFieldNumber = 301;
    private bool hasPendingExecutionReason;
    private galrotor.order.enums.PendingExecutionReason pendingExecutionReason_;

    public const int PostTradeSettleInfoFieldNumber = 302;
    private bool hasPostTradeSettleInfo;
    private bool postTradeSettleInfo_;

    public const int ExchTimeInForceFieldNumber = 303;
    private bool hasExchTimeInForce;

    public const int SyntheticParentInstrumentIdFieldNumber = 304;
    private bool hasSyntheticParentInstrumentId;
    private ulong syntheticParentInstrumentId_;

    public const int VendorDefinedField1FieldNumber = 305;
    private bool hasVendorDefinedField1;

    public const int VendorDefinedField2FieldNumber = 306;
    private bool hasVendorDefinedField2;

    public const int VendorDefinedField3FieldNumber = 307;
    private bool hasVendorDefinedField3;

    public const int VendorDefinedField4FieldNumber = 308;
    private bool hasVendorDefinedField4;

    public const int VendorDefinedField5FieldNumber = 309;
    private bool hasVendorDefinedField5;

    public const int CustOrderHandlingInstFieldNumber = 310;
    private bool hasCustOrderHandlingInst;

    public const int ExchangeOrderIdFieldNumber = 311;
    private bool hasExchangeOrderId;

    public const int UnsolicitedRecoveryFieldNumber = 312;
    private bool hasUnsolicitedRecovery;
    private bool unsolicitedRecovery_;

    public const int OrigClOrdIdFieldNumber = 313;
    private bool hasOrigClOrdId;
    private ulong origClOrdId_;

    public const int OrganizationFieldNumber = 314;
    private bool hasOrganization;

    public const int TimeReceivedByExchangeFieldNumber = 315;
    private bool hasTimeReceivedByExchange;
    private ulong timeReceivedByExchange_;

    public const int InternalStagedOrderUpdateFieldNumber = 316;
    private bool hasInternalStagedOrderUpdate;
    private bool internalStagedOrderUpdate_;

    public const int PositionTransferQtyFieldNumber = 317;
    private bool hasPositionTransferQty;
    private double positionTransferQty_;

    public const int StagedOrderLockedFieldNumber = 318;
    private bool hasStagedOrderLocked;
    private bool stagedOrderLocked_;

    public const int AllocationInfoFieldNumber = 319;

    /// <summary>
    /// StitchedToOrderId, SplitFromOrderId (323) and BulkedToOrderId (294) each hold one Uuid with
    /// a flag. Their plural counterparts StitchedFromOrderIds (321), SplitToOrderIds (322) and
    /// BulkedFromOrderIds (295) have only a number constant here.
    /// </summary>
    public const int StitchedToOrderIdFieldNumber = 320;
    private bool hasStitchedToOrderId;
    private Uuid stitchedToOrderId_;

    public const int StitchedFromOrderIdsFieldNumber = 321;

    public const int SplitToOrderIdsFieldNumber = 322;

    public const int SplitFromOrderIdFieldNumber = 323;
    private bool hasSplitFromOrderId;
    private Uuid splitFromOrderId_;

    public const int ReleasedQtyFieldNumber = 324;
    private bool hasReleasedQty;
    private double releasedQty_;

    public const int EchoClientDataFieldNumber = 325;
    private bool hasEchoClientData;
    private EchoClientData echoClientData_;

    public const int UnconfirmedExchangeStatusFieldNumber = 326;
    private bool hasUnconfirmedExchangeStatus;
    private bool unconfirmedExchangeStatus_;

    public const int VolatilityQuotedLegTypeFieldNumber = 327;
    private bool hasVolatilityQuotedLegType;

    public const int OriginatingUserIdFieldNumber = 328;
    private bool hasOriginatingUserId;
    private ulong originatingUserId_;

    public const int LegAvgPxFieldNumber = 329;
    private bool hasLegAvgPx;
    private double legAvgPx_;

    public const int ReviewStatusFieldNumber = 330;
    private bool hasReviewStatus;
    private galrotor.order.enums.ReviewStatus reviewStatus_;

    public const int ReviewUserIdFieldNumber = 331;
    private bool hasReviewUserId;
    private ulong reviewUserId_;

    public const int PerfAttributeFieldNumber = 333;
    private bool hasPerfAttribute;
    private ulong perfAttribute_;

    public const int SideTradeIdFieldNumber = 334;
    private bool hasSideTradeId;

    public const int SecondaryCrossIdFieldNumber = 335;
    private bool hasSecondaryCrossId;

    public const int TradingStrategyFieldNumber = 336;
    private bool hasTradingStrategy;

    public const int ReverseSpreadFieldNumber = 337;
    private bool hasReverseSpread;
    private galrotor.order.enums.ReverseSpread reverseSpread_;

    public const int InstrumentVersionFieldNumber = 338;
    private bool hasInstrumentVersion;
    private ulong instrumentVersion_;

    public const int EchoDc11FieldNumber = 339;
    private bool hasEchoDc11;

    public const int EchoDc12FieldNumber = 340;
    private bool hasEchoDc12;

    public const int EchoDc13FieldNumber = 341;
    private bool hasEchoDc13;

    public const int EchoDc14FieldNumber = 342;
    private bool hasEchoDc14;

    public const int EchoDc15FieldNumber = 343;
    private bool hasEchoDc15;

    public const int EchoDc16FieldNumber = 344;
    private bool hasEchoDc16;

    public const int EchoDc17FieldNumber = 345;
    private bool hasEchoDc17;

    public const int EchoDc18FieldNumber = 346;
    private bool hasEchoDc18;

    public const int EchoDc19FieldNumber = 347;
    private bool hasEchoDc19;

    public const int EchoDc20FieldNumber = 348;
    private bool hasEchoDc20;

    public const int OfuTextTtModifierIdFieldNumber = 349;
    private bool hasOfuTextTtModifierId;
    private ulong ofuTextTtModifierId_;

    public const int AccountTypeFieldNumber = 351;
    private bool hasAccountType;

    public const int OtdRequestOverridesMaskFieldNumber = 352;
    private bool hasOtdRequestOverridesMask;
    private ulong otdRequestOverridesMask_;

    public const int ComplianceTextFieldNumber = 353;
    private bool hasComplianceText;

    public const int TradeAllocatedToAccountFromOrderIdFieldNumber = 354;
    private bool hasTradeAllocatedToAccountFromOrderId;
    private Uuid tradeAllocatedToAccountFromOrderId_;

    public const int RootAlgoOrderIdFieldNumber = 355;
    private bool hasRootAlgoOrderId;
    private Uuid rootAlgoOrderId_;

    public const int DequeueToExchangeFieldNumber = 356;
    private bool hasDequeueToExchange;
    private ulong dequeueToExchange_;

    public const int DequeueFromExchangeFieldNumber = 357;
    private bool hasDequeueFromExchange;
    private ulong dequeueFromExchange_;

    public const int AccountAllocationIdFieldNumber = 358;
    private bool hasAccountAllocationId;
    private Uuid accountAllocationId_;

    /// <summary>
    /// Number 359 is distinct from the singular TradeAllocatedToAccountFromOrderId (354). On the
    /// wire the two are separate fields, and neither stands in for the other.
    /// </summary>
    public const int TradeAllocatedToAccountFromOrderIdsFieldNumber = 359;

    public const int ExchExecTypeFieldNumber = 360;
    private bool hasExchExecType;

    public const int ScoreParametersFieldNumber = 361;
    private bool hasScoreParameters;
    private ScoreParameters scoreParameters_;

    public const int OrigUniqueExecIdFieldNumber = 365;
    private bool hasOrigUniqueExecId;

    public const int LastAmendmentTimeFieldNumber = 366;
    private bool hasLastAmendmentTime;
    private ulong lastAmendmentTime_;

    public const int FillReleaseStrategyFieldNumber = 367;
    private bool hasFillReleaseStrategy;

    public const int IsFullyReleasedFieldNumber = 368;
    private bool hasIsFullyReleased;
    private bool isFullyReleased_;

    public const int TotalNumSecuritiesFieldNumber = 369;
    private bool hasTotalNumSecurities;
    private ulong totalNumSecurities_;

    public const int TtSmpIdFieldNumber = 370;
    private bool hasTtSmpId;

    public const int NvdrFieldNumber = 371;
    private bool hasNvdr;
    private bool nvdr_;

    public const int TtfFieldNumber = 372;
    private bool hasTtf;
    private bool ttf_;

    public const int UserTypeFieldNumber = 373;
    private bool hasUserType;

    public const int TtSmpInstructionFieldNumber = 374;
    private bool hasTtSmpInstruction;
    private galrotor.solmedex.Account.Types.AotcBehavior ttSmpInstruction_;

    public const int IntentToCrossFieldNumber = 375;
    private bool hasIntentToCross;
    private bool intentToCross_;

    public const int TrayportParametersFieldNumber = 376;
    private bool hasTrayportParameters;
    private TrayportParameters trayportParameters_;

    public const int ExchStopPxFieldNumber = 377;
    private bool hasExchStopPx;
    /// <summary>
    /// ExchStopPx is separate from StopPx (13). In the same way, ExchOrderQty, ExchLeavesQty and
    /// ExchCumQty (74 to 76) sit beside OrderQty, LeavesQty and CumQty (10 to 12). Each copy has
    /// its own flag, and nothing here keeps them in step.
    /// </summary>
    private double exchStopPx_;

    public const int UsesSynthServersFieldNumber = 378;
    private bool hasUsesSynthServers;
    /// <summary>
    /// A field added to this class needs a number different from every constant above, including
    /// those with no flag. Two fields sharing a number would read each other's encoded values.
    /// </summary>
    private bool usesSynthServers_;
  }
}
