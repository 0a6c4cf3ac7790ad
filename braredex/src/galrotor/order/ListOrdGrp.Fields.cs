/*
 * Holds the per-field storage of the ListOrdGrp protocol-buffer message. Every field has a public
 * constant field number, most have a private presence flag, and scalar fields whose values live
 * here also have a typed backing field. The numbers are each field's identity on the wire: a
 * protobuf tag combines one with a wire type as (number << 3) | wireType. A presence flag sits
 * next to a value so that a field holding 0, false or an enum's zero member can be told apart from
 * one never set. The default instance and the name and tag tables belong to the type and are fixed
 * once type initialization ends.
 */
using pb = global::Google.ProtocolBuffers;

namespace galrotor.order {

  public sealed partial class ListOrdGrp : pb::GeneratedMessage<ListOrdGrp, ListOrdGrp.Builder> {
    /// <summary>
    /// One instance shared by the whole type; readonly lets the reference be assigned only during
    /// type initialization, so every reader afterwards sees the same object.
    /// </summary>
    private static readonly ListOrdGrp defaultInstance;
    /// <summary>
    /// Static table of field names. readonly stops the array from being replaced, but its elements
    /// can still be overwritten, so code that reads this table must never write into it.
    /// </summary>
    private static readonly string[] _listOrdGrpFieldNames;
    /// <summary>
    /// Static table of wire tags held as uint. Each protobuf tag is a field number shifted left
    /// three bits, ORed with a wire type. For OrderQty, a double at number 38, that gives (38
    /// &lt;&lt; 3) | 1 = 305.
    /// </summary>
    private static readonly uint[] _listOrdGrpFieldTags;

    #region Fields
    /// <summary>
    /// Changing a field number makes data already encoded decode into another field or an unknown
    /// one. Because these are const, the value is also copied into every assembly that reads it, so
    /// those assemblies must be rebuilt after a change. Number 11 is below 16, so its tag fits in a
    /// single byte.
    /// </summary>
    public const int ClOrdIdFieldNumber = 11;
    /// <summary>
    /// A bare ulong defaults to 0, which is also a legal value for clOrdId_. This flag therefore
    /// records whether the field was set at all, separate from what it holds.
    /// </summary>
    private bool hasClOrdId;
    private ulong clOrdId_;
    /// <summary>
    /// Numbers need not follow declaration order: 526 comes after 11 and before 67. Only the number
    /// identifies a field on the wire. Its tag, 526 &lt;&lt; 3 = 4208, needs two bytes.
    /// </summary>
    public const int SecondaryClOrdIdFieldNumber = 526;
    private bool hasSecondaryClOrdId;
    /// <summary>
    /// A number may be used only once within the message; if two fields shared one, a decoder would
    /// deliver one field's bytes into the other.
    /// </summary>
    public const int ListSeqNoFieldNumber = 67;
    private bool hasListSeqNo;
    /// <summary>
    /// The int's C# default of 0 is the same value an unset field reads as, hence hasListSeqNo
    /// above must be consulted before trusting it.
    /// </summary>
    private int listSeqNo_;
    public const int ClOrdLinkIdFieldNumber = 583;
    private bool hasClOrdLinkId;
    public const int SettlInstModeFieldNumber = 160;
    private bool hasSettlInstMode;
    /// <summary>
    /// Unlike its neighbours, this number has no flag or value beside it in this region. The same
    /// holds for PreAllocGrp, TrdgSesGrp, SecAltIdGrp, EvntGrp, InstrumentParties, ComplexEvents,
    /// UndInstrmtGrp, Stipulations and StrategyParametersGrp.
    /// </summary>
    public const int PartiesFieldNumber = 453;
    public const int TradeOriginationDateFieldNumber = 229;
    private bool hasTradeOriginationDate;
    private ulong tradeOriginationDate_;
    public const int TradeDateFieldNumber = 75;
    private bool hasTradeDate;
    private ulong tradeDate_;
    /// <summary>
    /// Number 1 is the smallest legal protobuf field number, since 0 is not allowed. Its tag is (1
    /// &lt;&lt; 3) | wireType, which always fits in one byte.
    /// </summary>
    public const int AccountFieldNumber = 1;
    private bool hasAccount;
    public const int AcctIdSourceFieldNumber = 660;
    private bool hasAcctIdSource;
    public const int AccountTypeFieldNumber = 581;
    private bool hasAccountType;
    public const int DayBookingInstFieldNumber = 589;
    private bool hasDayBookingInst;
    public const int BookingUnitFieldNumber = 590;
    private bool hasBookingUnit;
    public const int AllocIdFieldNumber = 70;
    private bool hasAllocId;
    public const int PreallocMethodFieldNumber = 591;
    private bool hasPreallocMethod;
    /// <summary>
    /// 20009 lies above the 19000 to 19999 band that the protobuf format reserves for itself; any
    /// other number up to 536870911 (2^29 - 1) is legal. Its tag, 20009 &lt;&lt; 3 = 160072,
    /// exceeds 16383 and so takes a three-byte varint.
    /// </summary>
    public const int PreAllocGrpFieldNumber = 20009;
    public const int SettlTypeFieldNumber = 63;
    private bool hasSettlType;
    public const int SettlDateFieldNumber = 64;
    private bool hasSettlDate;
    private ulong settlDate_;
    public const int CashMarginFieldNumber = 544;
    private bool hasCashMargin;
    public const int ClearingFeeIndicatorFieldNumber = 635;
    private bool hasClearingFeeIndicator;
    public const int HandlInstFieldNumber = 21;
    private bool hasHandlInst;
    public const int MinQtyFieldNumber = 110;
    private bool hasMinQty;
    /// <summary>
    /// A double is always written as a fixed 64-bit value (wire type 1). MinQty's tag is (110
    /// &lt;&lt; 3) | 1 = 881, followed by eight bytes whatever the quantity.
    /// </summary>
    private double minQty_;
    public const int MaxFloorFieldNumber = 111;
    private bool hasMaxFloor;
    private double maxFloor_;
    public const int ExDestinationFieldNumber = 100;
    private bool hasExDestination;
    public const int TrdgSesGrpFieldNumber = 386;
    public const int ProcessCodeFieldNumber = 81;
    private bool hasProcessCode;
    public const int SymbolFieldNumber = 55;
    private bool hasSymbol;
    public const int SymbolSfxFieldNumber = 65;
    private bool hasSymbolSfx;
    public const int SecurityIdFieldNumber = 48;
    private bool hasSecurityId;
    public const int SecurityIdSourceFieldNumber = 22;
    private bool hasSecurityIdSource;
    public const int SecAltIdGrpFieldNumber = 454;
    public const int ProductFieldNumber = 460;
    private bool hasProduct;
    public const int CfiCodeFieldNumber = 461;
    private bool hasCfiCode;
    public const int SecurityTypeFieldNumber = 167;
    private bool hasSecurityType;
    public const int SecuritySubTypeFieldNumber = 762;
    private bool hasSecuritySubType;
    public const int MaturityMonthYearFieldNumber = 200;
    private bool hasMaturityMonthYear;
    private ulong maturityMonthYear_;
    public const int MaturityDateFieldNumber = 541;
    private bool hasMaturityDate;
    private ulong maturityDate_;
    public const int CouponPaymentDateFieldNumber = 224;
    private bool hasCouponPaymentDate;
    private ulong couponPaymentDate_;
    public const int IssueDateFieldNumber = 225;
    private bool hasIssueDate;
    private ulong issueDate_;
    public const int RepoCollateralSecurityTypeFieldNumber = 239;
    private bool hasRepoCollateralSecurityType;
    private int repoCollateralSecurityType_;
    public const int RepurchaseTermFieldNumber = 226;
    private bool hasRepurchaseTerm;
    private int repurchaseTerm_;
    public const int FactorFieldNumber = 228;
    private bool hasFactor;
    private double factor_;
    public const int CreditRatingFieldNumber = 255;
    private bool hasCreditRating;
    public const int InstrRegistryFieldNumber = 543;
    private bool hasInstrRegistry;
    public const int CountryOfIssueFieldNumber = 470;
    private bool hasCountryOfIssue;
    public const int StateOrProvinceOfIssueFieldNumber = 471;
    private bool hasStateOrProvinceOfIssue;
    public const int LocaleOfIssueFieldNumber = 472;
    private bool hasLocaleOfIssue;
    public const int RedemptionDateFieldNumber = 240;
    private bool hasRedemptionDate;
    private ulong redemptionDate_;
    public const int StrikePriceFieldNumber = 202;
    private bool hasStrikePrice;
    private double strikePrice_;
    public const int StrikeCurrencyFieldNumber = 947;
    private bool hasStrikeCurrency;
    /// <summary>
    /// An enum travels as a varint (wire type 0), so StrikeCurrency's tag is 947 &lt;&lt; 3 = 7576,
    /// two bytes. An unset field still holds the enum's zero member, so hasStrikeCurrency must be
    /// checked before the value is read.
    /// </summary>
    private global::galrotor.order.enums.CurrencyCode strikeCurrency_;
    public const int OptAttributeFieldNumber = 206;
    private bool hasOptAttribute;
    private int optAttribute_;
    public const int ContractMultiplierFieldNumber = 231;
    private bool hasContractMultiplier;
    private double contractMultiplier_;
    public const int SecurityExchangeFieldNumber = 207;
    private bool hasSecurityExchange;
    public const int IssuerFieldNumber = 106;
    private bool hasIssuer;
    public const int EncodedIssuerLenFieldNumber = 348;
    private bool hasEncodedIssuerLen;
    /// <summary>
    /// An unsigned 32-bit length stored under its own number, 348, separate from EncodedIssuer at
    /// 349. Nothing declared here links the two values, so each is set and tested through its own
    /// flag.
    /// </summary>
    private uint encodedIssuerLen_;
    public const int EncodedIssuerFieldNumber = 349;
    private bool hasEncodedIssuer;
    public const int SecurityDescFieldNumber = 107;
    private bool hasSecurityDesc;
    public const int EncodedSecurityDescLenFieldNumber = 350;
    private bool hasEncodedSecurityDescLen;
    private uint encodedSecurityDescLen_;
    public const int EncodedSecurityDescFieldNumber = 351;
    private bool hasEncodedSecurityDesc;
    public const int PoolFieldNumber = 691;
    private bool hasPool;
    public const int ContractSettlMonthFieldNumber = 667;
    private bool hasContractSettlMonth;
    private ulong contractSettlMonth_;
    public const int CpProgramFieldNumber = 875;
    private bool hasCpProgram;
    public const int CpRegTypeFieldNumber = 876;
    private bool hasCpRegType;
    public const int EvntGrpFieldNumber = 864;
    public const int DatedDateFieldNumber = 873;
    private bool hasDatedDate;
    private ulong datedDate_;
    public const int InterestAccrualDateFieldNumber = 874;
    private bool hasInterestAccrualDate;
    private ulong interestAccrualDate_;
    public const int SecurityStatusFieldNumber = 965;
    private bool hasSecurityStatus;
    public const int SettleOnOpenFlagFieldNumber = 966;
    private bool hasSettleOnOpenFlag;
    public const int InstrmtAssignmentMethodFieldNumber = 1049;
    private bool hasInstrmtAssignmentMethod;
    private int instrmtAssignmentMethod_;
    public const int StrikeMultiplierFieldNumber = 967;
    private bool hasStrikeMultiplier;
    private double strikeMultiplier_;
    public const int StrikeValueFieldNumber = 968;
    private bool hasStrikeValue;
    private double strikeValue_;
    public const int MinPriceIncrementFieldNumber = 969;
    private bool hasMinPriceIncrement;
    private double minPriceIncrement_;
    public const int PositionLimitFieldNumber = 970;
    private bool hasPositionLimit;
    private int positionLimit_;
    public const int NtPositionLimitFieldNumber = 971;
    private bool hasNtPositionLimit;
    private int ntPositionLimit_;
    public const int InstrumentPartiesFieldNumber = 1018;
    public const int UnitOfMeasureFieldNumber = 996;
    private bool hasUnitOfMeasure;
    public const int TimeUnitFieldNumber = 997;
    private bool hasTimeUnit;
    public const int MaturityTimeFieldNumber = 1079;
    private bool hasMaturityTime;
    private ulong maturityTime_;
    public const int SecurityGroupFieldNumber = 1151;
    private bool hasSecurityGroup;
    public const int MinPriceIncrementAmountFieldNumber = 1146;
    private bool hasMinPriceIncrementAmount;
    private double minPriceIncrementAmount_;
    public const int UnitOfMeasureQtyFieldNumber = 1147;
    private bool hasUnitOfMeasureQty;
    private double unitOfMeasureQty_;
    public const int SecurityXmlLenFieldNumber = 1184;
    private bool hasSecurityXmlLen;
    private uint securityXmlLen_;
    public const int SecurityXmlFieldNumber = 1185;
    private bool hasSecurityXml;
    public const int SecurityXmlSchemaFieldNumber = 1186;
    private bool hasSecurityXmlSchema;
    public const int ProductComplexFieldNumber = 1227;
    private bool hasProductComplex;
    public const int PriceUnitOfMeasureFieldNumber = 1191;
    private bool hasPriceUnitOfMeasure;
    public const int PriceUnitOfMeasureQtyFieldNumber = 1192;
    private bool hasPriceUnitOfMeasureQty;
    private double priceUnitOfMeasureQty_;
    public const int SettlMethodFieldNumber = 1193;
    private bool hasSettlMethod;
    public const int ExerciseStyleFieldNumber = 1194;
    private bool hasExerciseStyle;
    public const int OptPayoutAmountFieldNumber = 1195;
    private bool hasOptPayoutAmount;
    private double optPayoutAmount_;
    public const int PriceQuoteMethodFieldNumber = 1196;
    private bool hasPriceQuoteMethod;
    public const int ListMethodFieldNumber = 1198;
    private bool hasListMethod;
    public const int CapPriceFieldNumber = 1199;
    private bool hasCapPrice;
    private double capPrice_;
    public const int FloorPriceFieldNumber = 1200;
    private bool hasFloorPrice;
    private double floorPrice_;
    public const int PutOrCallFieldNumber = 201;
    private bool hasPutOrCall;
    public const int FlexibleIndicatorFieldNumber = 1244;
    private bool hasFlexibleIndicator;
    /// <summary>
    /// A bool value with its own bool flag: the flag says whether the field was set, and this says
    /// what it was set to. Set-to-false and unset stay distinct states. The tag is (1244 &lt;&lt;
    /// 3) | 0 = 9952, two bytes.
    /// </summary>
    private bool flexibleIndicator_;
    public const int FlexProductEligibilityIndicatorFieldNumber = 1242;
    private bool hasFlexProductEligibilityIndicator;
    private bool flexProductEligibilityIndicator_;
    public const int ValuationMethodFieldNumber = 1197;
    private bool hasValuationMethod;
    public const int ContractMultiplierUnitFieldNumber = 1435;
    private bool hasContractMultiplierUnit;
    public const int FlowScheduleTypeFieldNumber = 1439;
    private bool hasFlowScheduleType;
    public const int RestructuringTypeFieldNumber = 1449;
    private bool hasRestructuringType;
    public const int SeniorityFieldNumber = 1450;
    private bool hasSeniority;
    public const int StrikePriceDeterminationMethodFieldNumber = 1478;
    private bool hasStrikePriceDeterminationMethod;
    public const int StrikePriceBoundaryMethodFieldNumber = 1479;
    private bool hasStrikePriceBoundaryMethod;
    public const int UnderlyingPriceDeterminationMethodFieldNumber = 1481;
    private bool hasUnderlyingPriceDeterminationMethod;
    public const int OptPayoutTypeFieldNumber = 1482;
    private bool hasOptPayoutType;
    public const int ComplexEventsFieldNumber = 1483;
    /// <summary>
    /// Like PreAllocGrp, this number is above 20000, and its tag, 20023 &lt;&lt; 3 = 160184, also
    /// needs three varint bytes.
    /// </summary>
    public const int UndInstrmtGrpFieldNumber = 20023;
    public const int PrevClosePxFieldNumber = 140;
    private bool hasPrevClosePx;
    private double prevClosePx_;
    public const int SideFieldNumber = 54;
    private bool hasSide;
    public const int SideValueIndFieldNumber = 401;
    private bool hasSideValueInd;
    public const int LocateReqdFieldNumber = 114;
    private bool hasLocateReqd;
    public const int TransactTimeFieldNumber = 60;
    private bool hasTransactTime;
    private ulong transactTime_;
    public const int StipulationsFieldNumber = 232;
    public const int QtyTypeFieldNumber = 854;
    private bool hasQtyType;
    /// <summary>
    /// The C# field holds the QtyType enum's zero member until assigned, which is why hasQtyType,
    /// not the value, tells whether a quantity type was given.
    /// </summary>
    private global::galrotor.order.enums.QtyType qtyType_;
    public const int OrderQtyFieldNumber = 38;
    private bool hasOrderQty;
    private double orderQty_;
    public const int CashOrderQtyFieldNumber = 152;
    private bool hasCashOrderQty;
    private double cashOrderQty_;
    public const int RoundingDirectionFieldNumber = 468;
    private bool hasRoundingDirection;
    public const int RoundingModulusFieldNumber = 469;
    private bool hasRoundingModulus;
    private double roundingModulus_;
    public const int OrdTypeFieldNumber = 40;
    private bool hasOrdType;
    public const int PriceTypeFieldNumber = 423;
    private bool hasPriceType;
    private global::galrotor.order.enums.PriceType priceType_;
    public const int PriceFieldNumber = 44;
    private bool hasPrice;
    /// <summary>
    /// Price's double tag is (44 &lt;&lt; 3) | 1 = 353. That is above 127, so the varint takes two
    /// bytes. The low seven bits, 97, with the continuation bit set give 0xE1, and 353 &gt;&gt; 7 =
    /// 2 gives 0x02.
    /// </summary>
    private double price_;
    public const int StopPxFieldNumber = 99;
    private bool hasStopPx;
    private double stopPx_;
    public const int SpreadFieldNumber = 218;
    private bool hasSpread;
    private double spread_;
    public const int BenchmarkCurveCurrencyFieldNumber = 220;
    private bool hasBenchmarkCurveCurrency;
    private global::galrotor.order.enums.CurrencyCode benchmarkCurveCurrency_;
    public const int BenchmarkCurveNameFieldNumber = 221;
    private bool hasBenchmarkCurveName;
    public const int BenchmarkCurvePointFieldNumber = 222;
    private bool hasBenchmarkCurvePoint;
    public const int BenchmarkPriceFieldNumber = 662;
    private bool hasBenchmarkPrice;
    private double benchmarkPrice_;
    public const int BenchmarkPriceTypeFieldNumber = 663;
    private bool hasBenchmarkPriceType;
    private int benchmarkPriceType_;
    public const int BenchmarkSecurityIdFieldNumber = 699;
    private bool hasBenchmarkSecurityId;
    public const int BenchmarkSecurityIdSourceFieldNumber = 761;
    private bool hasBenchmarkSecurityIdSource;
    public const int YieldTypeFieldNumber = 235;
    private bool hasYieldType;
    public const int YieldCalcDateFieldNumber = 701;
    private bool hasYieldCalcDate;
    private ulong yieldCalcDate_;
    public const int YieldRedemptionDateFieldNumber = 696;
    private bool hasYieldRedemptionDate;
    private ulong yieldRedemptionDate_;
    public const int YieldRedemptionPriceFieldNumber = 697;
    private bool hasYieldRedemptionPrice;
    private double yieldRedemptionPrice_;
    public const int YieldRedemptionPriceTypeFieldNumber = 698;
    private bool hasYieldRedemptionPriceType;
    private int yieldRedemptionPriceType_;
    /// <summary>
    /// 15 is the largest field number whose tag fits in one byte: for this enum, (15 &lt;&lt; 3) |
    /// 0 = 120. Number 16 would already give 128 and need two bytes.
    /// </summary>
    public const int CurrencyFieldNumber = 15;
    private bool hasCurrency;
    private global::galrotor.order.enums.CurrencyCode currency_;
    public const int ComplianceIdFieldNumber = 376;
    private bool hasComplianceId;
    public const int SolicitedFlagFieldNumber = 377;
    private bool hasSolicitedFlag;
    public const int IoiidFieldNumber = 23;
    private bool hasIoiid;
    public const int QuoteIdFieldNumber = 117;
    private bool hasQuoteId;
    public const int TimeInForceFieldNumber = 59;
    private bool hasTimeInForce;
    public const int EffectiveTimeFieldNumber = 168;
    private bool hasEffectiveTime;
    private ulong effectiveTime_;
    public const int ExpireDateFieldNumber = 432;
    private bool hasExpireDate;
    private ulong expireDate_;
    public const int ExpireTimeFieldNumber = 126;
    private bool hasExpireTime;
    private ulong expireTime_;
    public const int GtBookingInstFieldNumber = 427;
    private bool hasGtBookingInst;
    /// <summary>
    /// A double at number 12 gets tag (12 &lt;&lt; 3) | 1 = 97, one byte, ahead of its fixed
    /// eight-byte value.
    /// </summary>
    public const int CommissionFieldNumber = 12;
    private bool hasCommission;
    private double commission_;
    public const int CommTypeFieldNumber = 13;
    private bool hasCommType;
    public const int CommCurrencyFieldNumber = 479;
    private bool hasCommCurrency;
    private global::galrotor.order.enums.CurrencyCode commCurrency_;
    public const int FundRenewWaivFieldNumber = 497;
    private bool hasFundRenewWaiv;
    public const int OrderCapacityFieldNumber = 528;
    private bool hasOrderCapacity;
    public const int CustOrderCapacityFieldNumber = 582;
    private bool hasCustOrderCapacity;
    public const int ForexReqFieldNumber = 121;
    private bool hasForexReq;
    public const int SettlCurrencyFieldNumber = 120;
    private bool hasSettlCurrency;
    private global::galrotor.order.enums.CurrencyCode settlCurrency_;
    public const int BookingTypeFieldNumber = 775;
    private bool hasBookingType;
    public const int TextFieldNumber = 58;
    private bool hasText;
    public const int EncodedTextLenFieldNumber = 354;
    private bool hasEncodedTextLen;
    private uint encodedTextLen_;
    public const int EncodedTextFieldNumber = 355;
    private bool hasEncodedText;
    /// <summary>
    /// SettlDate2 at 193 is declared before OrderQty2 at 192. Declaration order has no effect on
    /// the wire and may be rearranged, as long as each number stays the same.
    /// </summary>
    public const int SettlDate2FieldNumber = 193;
    private bool hasSettlDate2;
    private ulong settlDate2_;
    public const int OrderQty2FieldNumber = 192;
    private bool hasOrderQty2;
    private double orderQty2_;
    public const int Price2FieldNumber = 640;
    private bool hasPrice2;
    private double price2_;
    public const int PositionEffectFieldNumber = 77;
    private bool hasPositionEffect;
    public const int CoveredOrUncoveredFieldNumber = 203;
    private bool hasCoveredOrUncovered;
    public const int MaxShowFieldNumber = 210;
    private bool hasMaxShow;
    private double maxShow_;
    public const int PegOffsetValueFieldNumber = 211;
    private bool hasPegOffsetValue;
    /// <summary>
    /// pegOffsetValue_ is a double, so it can hold negative and fractional offsets. Like every
    /// double here, it costs eight bytes on the wire once hasPegOffsetValue is set.
    /// </summary>
    private double pegOffsetValue_;
    public const int PegMoveTypeFieldNumber = 835;
    private bool hasPegMoveType;
    public const int PegOffsetTypeFieldNumber = 836;
    private bool hasPegOffsetType;
    public const int PegLimitTypeFieldNumber = 837;
    private bool hasPegLimitType;
    public const int PegRoundDirectionFieldNumber = 838;
    private bool hasPegRoundDirection;
    public const int PegScopeFieldNumber = 840;
    private bool hasPegScope;
    public const int PegPriceTypeFieldNumber = 1094;
    private bool hasPegPriceType;
    public const int PegSecurityIdSourceFieldNumber = 1096;
    private bool hasPegSecurityIdSource;
    public const int PegSecurityIdFieldNumber = 1097;
    private bool hasPegSecurityId;
    public const int PegSymbolFieldNumber = 1098;
    private bool hasPegSymbol;
    public const int PegSecurityDescFieldNumber = 1099;
    private bool hasPegSecurityDesc;
    public const int DiscretionInstFieldNumber = 388;
    private bool hasDiscretionInst;
    public const int DiscretionOffsetValueFieldNumber = 389;
    private bool hasDiscretionOffsetValue;
    private double discretionOffsetValue_;
    public const int DiscretionMoveTypeFieldNumber = 841;
    private bool hasDiscretionMoveType;
    public const int DiscretionOffsetTypeFieldNumber = 842;
    private bool hasDiscretionOffsetType;
    public const int DiscretionLimitTypeFieldNumber = 843;
    private bool hasDiscretionLimitType;
    public const int DiscretionRoundDirectionFieldNumber = 844;
    private bool hasDiscretionRoundDirection;
    public const int DiscretionScopeFieldNumber = 846;
    private bool hasDiscretionScope;
    public const int TargetStrategyFieldNumber = 847;
    private bool hasTargetStrategy;
    public const int TargetStrategyParametersFieldNumber = 848;
    private bool hasTargetStrategyParameters;
    public const int DesignationFieldNumber = 494;
    private bool hasDesignation;
    public const int StrategyParametersGrpFieldNumber = 957;
    public const int MatchIncrementFieldNumber = 1089;
    private bool hasMatchIncrement;
    private double matchIncrement_;
    public const int MaxPriceLevelsFieldNumber = 1090;
    private bool hasMaxPriceLevels;
    /// <summary>
    /// maxPriceLevels_ is a signed 32-bit value whose default 0 is indistinguishable from an
    /// explicit 0 without hasMaxPriceLevels.
    /// </summary>
    private int maxPriceLevels_;
    public const int SecondaryDisplayQtyFieldNumber = 1082;
    private bool hasSecondaryDisplayQty;
    private double secondaryDisplayQty_;
    public const int DisplayWhenFieldNumber = 1083;
    private bool hasDisplayWhen;
    public const int DisplayMethodFieldNumber = 1084;
    private bool hasDisplayMethod;
    public const int DisplayLowQtyFieldNumber = 1085;
    private bool hasDisplayLowQty;
    private double displayLowQty_;
    public const int DisplayHighQtyFieldNumber = 1086;
    private bool hasDisplayHighQty;
    private double displayHighQty_;
    public const int DisplayMinIncrFieldNumber = 1087;
    private bool hasDisplayMinIncr;
    private double displayMinIncr_;
    public const int RefreshQtyFieldNumber = 1088;
    private bool hasRefreshQty;
    private double refreshQty_;
    public const int DisplayQtyFieldNumber = 1138;
    private bool hasDisplayQty;
    /// <summary>
    /// displayQty_ at 1138 is declared after refreshQty_ at 1088, out of numeric order. Its tag is
    /// (1138 &lt;&lt; 3) | 1 = 9105, two bytes, because 9105 lies between 128 and 16383.
    /// </summary>
    private double displayQty_;
    public const int PriceProtectionScopeFieldNumber = 1092;
    private bool hasPriceProtectionScope;
    public const int TriggerTypeFieldNumber = 1100;
    private bool hasTriggerType;
    public const int TriggerActionFieldNumber = 1101;
    private bool hasTriggerAction;
    public const int TriggerPriceFieldNumber = 1102;
    private bool hasTriggerPrice;
    private double triggerPrice_;
    public const int TriggerSymbolFieldNumber = 1103;
    private bool hasTriggerSymbol;
    public const int TriggerSecurityIdFieldNumber = 1104;
    private bool hasTriggerSecurityId;
    public const int TriggerSecurityIdSourceFieldNumber = 1105;
    private bool hasTriggerSecurityIdSource;
    public const int TriggerSecurityDescFieldNumber = 1106;
    private bool hasTriggerSecurityDesc;
    public const int TriggerPriceTypeFieldNumber = 1107;
    private bool hasTriggerPriceType;
    public const int TriggerPriceTypeScopeFieldNumber = 1108;
    private bool hasTriggerPriceTypeScope;
    public const int TriggerPriceDirectionFieldNumber = 1109;
    private bool hasTriggerPriceDirection;
    public const int TriggerNewPriceFieldNumber = 1110;
    private bool hasTriggerNewPrice;
    private double triggerNewPrice_;
    public const int TriggerOrderTypeFieldNumber = 1111;
    private bool hasTriggerOrderType;
    public const int TriggerNewQtyFieldNumber = 1112;
    private bool hasTriggerNewQty;
    private double triggerNewQty_;
    public const int TriggerTradingSessionIdFieldNumber = 1113;
    private bool hasTriggerTradingSessionId;
    public const int TriggerTradingSessionSubIdFieldNumber = 1114;
    private bool hasTriggerTradingSessionSubId;
    public const int RefOrderIdFieldNumber = 1080;
    private bool hasRefOrderId;
    public const int RefOrderIdSourceFieldNumber = 1081;
    private bool hasRefOrderIdSource;
    public const int PreTradeAnonymityFieldNumber = 1091;
    private bool hasPreTradeAnonymity;
    /// <summary>
    /// Same pattern as flexibleIndicator_: a bool value whose meaning depends on
    /// hasPreTradeAnonymity, since false is both the default and a legal setting.
    /// </summary>
    private bool preTradeAnonymity_;
    /// <summary>
    /// Declared far from ExDestination at 100. Related fields can sit anywhere in this list because
    /// the number, not position, identifies each field on the wire.
    /// </summary>
    public const int ExDestinationIdSourceFieldNumber = 1133;
    private bool hasExDestinationIdSource;
    #endregion
  }
}
