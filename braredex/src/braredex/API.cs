/*
 * Defines the integer-backed enumerations used across the braredex namespace for markets, orders,
 * fills, positions, parties, option terms and price display. The file holds no logic, only named
 * constants. Each member's number is its identity, so any cast from a raw int to one of these
 * enums, or back to int, relies on the exact values listed here. Many enums reserve negative
 * values for NotSet or Unknown. As a result, default(T), the value an unassigned field holds, is
 * whichever member equals 0, which is often not NotSet. Warning 1591 (missing XML documentation on
 * publicly visible members) is switched off for the whole file and restored at its end; enums
 * declared without an access modifier are internal to the assembly.
 */
#pragma warning disable 1591

namespace braredex
{
    /// <summary>
    /// There is no NotSet member here, so default(InstrumentNameFormat) is Expiry (0) and an
    /// unassigned field of this type cannot be told apart from an explicit request for the Expiry
    /// format.
    /// </summary>
    public enum InstrumentNameFormat

    {
        Expiry = 0,
        Normal = 1,
        Full = 2,
        Short = 3,
    };

    /// <summary>
    /// NotSet is -1 while Unknown is 0, so default(LastLiquidityInd) is Unknown. A check for NotSet
    /// will not catch a field that was simply never written.
    /// </summary>
    public enum LastLiquidityInd

    {
        NotSet = -1,
        Unknown = 0,
        AddedLiquidity = 1,
        RemovedLiquidity = 2,
        LiquidityRoutedOut = 3,
        Auction = 4,
    };

    /// <summary>
    /// Declared without a modifier, so the enum is internal; a public member cannot expose it in
    /// its signature without an inconsistent-accessibility error. NotSet (-2) and Unknown (-1) are
    /// both negative, so the default is None (0).
    /// </summary>
    enum LeaveChildOrderType

    {
        NotSet = -2,
        Unknown = -1,
        None = 0,
        Single = 1,
        Leg = 2,
        Spread = 3,
    };

    /// <summary>
    /// default(MarketId) is ASE (0), not NotSet (-1), so an unassigned market field reads as ASE.
    /// The numbering has gaps (27, 31 and 33 to 42, among others). An int cast into a gap yields a
    /// value that Enum.IsDefined rejects and that ToString prints as a bare number; for example,
    /// (MarketId)27 prints "27".
    /// </summary>
    public enum MarketId
    {
        NotSet = -1,
        ASE = 0,
        XETRA = 1,
        EUREX = 2,
        NYSELIFFE = 3,
        LSE = 4,
        OM = 5,
        CBOT = 6,
        CME = 7,
        CFFE = 8,
        SEHK = 9,
        ENXTFUT = 10,
        ENXTOPT = 11,
        SYCOM = 12,
        NQLX = 13,
        EPEX = 14,
        GARBAN = 15,
        LIFFEEO = 16,
        SGXGIFT = 17,
        ISE = 18,
        INSTINET = 19,
        NASDAQ = 20,
        BTECFUTURES = 21,
        BTEC = 22,
        ISLAND = 23,
        ASX = 24,
        EUREXUS = 25,
        CBOE = 26,
        ARCHIPELAGO = 28,
        IB = 29,
        EURONEXT = 30,
        ICE = 32,
        COREEX = 43,
        NYMEX = 61,
        HOTSPOT = 62,
        MONTREAL = 63,
        SGX = 64,
        IDEM = 65,
        MEFF = 66,
        TFX = 67,
        TOCOM = 68,
        TSE = 69,
        HKFE = 70,
        OSE = 71,
        MEXDER = 72,
        KRX = 73,
        CCX = 74,
        ECX = 75,
        CCFE = 76,
        NSE = 77,
        LME = 79,
        FXMS = 80,
        USFE = 81,
        DME = 82,
        EBS = 83,
        SSE = 85,
        MCX = 86,
        SIMEX = 87,
        TMX = 89,
        BVMF = 90,
        MX = 91,
        ICEL = 92,
        CFE = 93,
        ERIS = 94,
        NASDAQOMXEU = 95,
        AGGREGATOR = 96,
        TTEX = 97,
        /// <summary>
        /// ESPEED and NFI share the value 98, and the Obsolete attribute only raises a warning
        /// where the ESPEED name is written. MarketId.ESPEED == MarketId.NFI is true, and one
        /// switch cannot carry case labels for both, because they are the same constant. For a
        /// value with several names, which name Enum.ToString returns is not specified, so 98 may
        /// print as either.
        /// </summary>
        [System.Obsolete("ESPEED has been deprecated. Please use NFI")] ESPEED = 98,
        NFI = 98,
        KCG = 99,
        EEX = 100,
        CMEMDP = 101,
        NFX = 102,
        NLX = 103,
        NORDIC = 104,
        GMEX = 105,
        NDAQEU = 106,
        HKEX = 107,
        FEX = 108,
        ASX2 = 111,
        OTCME = 112,
        OTDGCX = 113,
        DGCX = 114,
        FIXGW2 = 115,
        FIXGW3 = 116,
        FIXGW4 = 117,
        FIXGW5 = 118,
        FIXGW6 = 119,
        FIXGW7 = 120,
        FIXGW8 = 121,
        FIXGW9 = 122,
        DIRECTMATCH = 123,
        FENICS = 124,
        NODAL = 125,
        BIST = 126,
        TFEX = 127,
        GDAX = 128,
        SAFEX = 129,
        WSE = 130,
        CURVEGLOBAL = 131,
        COINFLOOREX = 132,
        KRAKEN = 133,
        BITMEX = 134,
        MOEX = 136,
        TAIFEX = 137,
        ATHEX = 138,
        COINFLOORUK = 139,
        INE = 140,
        DCE = 141,
        ZCE = 142,
        SHFE = 143,
        JUMP = 145,
        GRAYSTONE = 146,
        CHFFE = 147,
        BITSO = 148,
        DERIBIT = 149,
        MYSTEEL = 150,
        XBTG = 151,
        CMEBTEC = 152,
        TADAWUL = 153,
        CEDX = 154,
        JPX = 155,
        OPRA = 156,
        LMENTP = 157,
        NASDAQNED = 158,
        BINANCE = 159,
        BINANCEUS = 160,
        BITFINEX = 161,
        BITSTAMP = 162,
        BITTREX = 163,
        ERISX = 164,
        FTX = 165,
        FTXUS = 166,
        GEMINI = 167,
        LMAX = 168,
        OKX = 169,
        OSL = 170,
        POLONIEX = 171,
        ALAMEDARESEARCH = 172,
        B2C2 = 173,
        CUMBERLAND = 174,
        DVCHAIN = 175,
        FLOWTRADERS = 176,
        GALAXYDIGITAL = 177,
        GENESIS = 178,
        HEHMEYER = 179,
        JANESTREET = 180,
        WINTERMUTE = 181,
        NZX = 182,
        CMEDELAYED = 183,
        KUCOIN = 184,
        HUOBI = 185,
        CBOEDSPOT = 186,
        CBOEDDER = 187,
        BINANCEFUTURES = 188,
        COINBASEPRIME = 189,
        NORDPOOL = 190,
        FMX = 191,
        GFOX = 192,
        DEALERWEB = 193,
        CMEBTECSTREAM = 194,
        BYBIT = 195,
        
        /// <summary>
        /// PME, DV and TT occupy 600 to 602, a separate block between the exchange values and the
        /// dev values.
        /// </summary>
        PME = 600,
        DV = 601,
        TT = 602,
        
        /// <summary>
        /// Some dev members sit exactly 800 above their counterpart, but the offset does not hold
        /// across the block. EUREX 2 maps to EUREXDEV 802, LSE 4 to LSEDEV 804 and ICE 32 to ICEDEV
        /// 832, yet BITMEX is 134 while BITMEXDEV is 823, and ASE is 0 while ASEDEV is 833. A dev
        /// value therefore cannot be computed by adding 800; look each one up by name.
        /// </summary>
        EUREXDEV = 802,
        LSEDEV = 804,
        CMEUC = 807,
        SGXGIFTDEV = 817,
        BTECDEV = 822,
        BITMEXDEV = 823,
        ASXDEV = 824,
        EURONEXTDEV = 830,
        ICEDEV = 832,
        ASEDEV = 833,
        BISTDEV = 834,
        CLEARPORTDEV = 835,
        CMEDEV = 836,
        DGCXDEV = 837,
        DIRECTMATCHDEV = 838,
        EEXDEV = 839,
        ERISDEV = 840,
        /// <summary>
        /// ESPEEDDEV and NFIDEV share 841 in the same way that ESPEED and NFI share 98, so the same
        /// switch and ToString limits apply.
        /// </summary>
        [System.Obsolete("ESPEEDDEV has been deprecated. Please use NFIDEV")] ESPEEDDEV = 841,
        NFIDEV = 841,
        FENICSDEV = 842,
        FEXDEV = 843,
        GDAXDEV = 844,
        HKEXDEV = 845,
        IDEMDEV = 846,
        ISEDEV = 847,
        KRXDEV = 848,
        MCXDEV = 849,
        MEXDERDEV = 850,
        NDAQEUDEV = 851,
        NFXDEV = 852,
        NODALDEV = 853,
        NSEDEV = 854,
        SAFEXDEV = 855,
        SEHKDEV = 856,
        TFEXDEV = 857,
        TSEDEV = 858,
        WSEDEV = 859,
        CURVEGLOBALDEV = 860,
        COINFLOOREXDEV = 861,
        KRAKENDEV = 862,
        SGXDEV = 864,
        MEFFDEV = 866,
        TFXDEV = 867,
        TOCOMDEV = 868,
        OSEDEV = 871,
        LMEDEV = 879,
        BVMFDEV = 890,
        MXDEV = 891,
        ICELDEV = 892,
        CFEDEV = 893,
        KCGDEV = 899,
        NLXDEV = 903,
        ASX2DEV = 911,
        MOEXDEV = 912,
        TAIFEXDEV = 913,
        ATHEXDEV = 914,
        COINFLOORUKDEV = 915,
        INEDEV = 916,
        DCEDEV = 917,
        ZCEDEV = 918,
        SHFEDEV = 919,
        JUMPDEV = 921,
        GRAYSTONEDEV = 922,
        CHFFEDEV = 923,
        DERIBITDEV = 924,
        /// <summary>
        /// TFEXDEV2 (925) is a separate value from TFEXDEV (857); a comparison against one does not
        /// match the other.
        /// </summary>
        TFEXDEV2 = 925,
        MYSTEELDEV = 926,
        CBOEDEV = 927,
        CEDXDEV = 928,
        JPXDEV = 929,

        /// <summary>
        /// ALGO to SDKALGO run consecutively from 1001 to 1005. No member lies between JPXDEV (929)
        /// and ALGO, so this block cannot overlap the dev range.
        /// </summary>
        ALGO = 1001,
        /// <summary>
        /// The exchange algo markets fill the gap between ALGO and BANKALGO.
        /// </summary>
        CMEAlgos = 1002,
        OSEAlgos = 1003,
        /// <summary>
        /// BANKALGO follows OSEAlgos directly, so the exchange algo span of 1002 to 1003 has no
        /// unused number left before 1004.
        /// </summary>
        BANKALGO = 1004,
        SDKALGO = 1005,

        /// <summary>
        /// INVALID lies far above every other member, so it cannot collide with any market value.
        /// It is not the default, because an unassigned MarketId still reads as ASE.
        /// </summary>
        INVALID = 134217726,
    };

    /// <summary>
    /// NotSet is 0 and is therefore the default; None (3) is a distinct explicit value. "Side never
    /// assigned" and "side given as None" compare unequal.
    /// </summary>
    public enum MarketSide

    {
        NotSet = 0,
        Bid = 1,
        Ask = 2,
        None = 3,
    };

    /// <summary>
    /// Internal enum whose default is FromBoth (0), so an unassigned field reads as merged from
    /// both sources; NotMerged has to be set explicitly.
    /// </summary>
    enum MergeSource

    {
        FromBoth = 0,
        FromDirect = 1,
        FromImplied = 2,
        NotMerged = 3,
    };

    /// <summary>
    /// Three-state flag: None (0) is the default, True is 1 and False is 2. It does not line up
    /// with a C# bool taken as 0/1, because (int)MiFIDBooleanEnum.False == 2; converting from a
    /// bool needs an explicit mapping in both directions.
    /// </summary>
    public enum MiFIDBooleanEnum

    {
        None = 0,
        True = 1,
        False = 2,
    };

    /// <summary>
    /// Internal enum that shares values 1 to 7 with PositionModificationType, but 0 means Unknown
    /// here and Update there. Casting (ModificationType)PositionModificationType.CurrencyUpdate
    /// gives 11, which has no name in this enum.
    /// </summary>
    enum ModificationType

    {
        NotSet = -1,
        Unknown = 0,
        CreditReset = 1,
        AdminModification = 2,
        FillBust = 3,
        InstrumentDelete = 4,
        SodReprice = 5,
        ExpireOption = 6,
        TradePriceAmendment = 7,
    };

    /// <summary>
    /// NotSet (-1) is below Unknown (0), so default(MultiLegReportingType) is Unknown.
    /// </summary>
    public enum MultiLegReportingType

    {
        NotSet = -1,
        Unknown = 0,
        SingleSecurity = 1,
        IndividualLegOfAMultiLegSecurity = 2,
        MultiLegSecurity = 3,
    };

    /// <summary>
    /// Unknown is 2, not 0, so default(OptionScheme) is American. An unassigned field therefore
    /// looks like a real American scheme rather than an unknown one.
    /// </summary>
    public enum OptionScheme

    {
        NotSet = -1,
        American = 0,
        European = 1,
        Unknown = 2,
        Onetime = 3,
        Apo = 4,
    };

    /// <summary>
    /// NotSet (-2) and Unknown (-1) are negative, so default(OptionType) is Call (0) and an
    /// unassigned option type reads as a call.
    /// </summary>
    public enum OptionType

    {
        NotSet = -2,
        Unknown = -1,
        Call = 0,
        Put = 1,
        Misc = 2,
    };

    /// <summary>
    /// Internal enum whose default is Connected (0); an unassigned status reads as connected, and
    /// Unknown is the last value (4), not 0.
    /// </summary>
    enum OptionsStatusCode

    {
        Connected = 0,
        UnableToConnect = 1,
        UnableToLogin = 2,
        APIStopping = 3,
        Unknown = 4,
    };

    /// <summary>
    /// NotSet is 0 and is the default. Value 15 has no name between PendingReplace (14) and Unknown
    /// (16), so (OrdStatus)15 is not a defined member.
    /// </summary>
    public enum OrdStatus

    {
        NotSet = 0,
        New = 1,
        PartiallyFilled = 2,
        Filled = 3,
        DoneForDay = 4,
        Canceled = 5,
        PendingCancel = 6,
        Stopped = 7,
        Rejected = 8,
        Suspended = 9,
        PendingNew = 10,
        Calculated = 11,
        Expired = 12,
        AcceptedForBidding = 13,
        PendingReplace = 14,
        Unknown = 16,
        Inactive = 17,
        Planned = 18,
    };

    /// <summary>
    /// None is 5 rather than 0, so default(OrderAction) is Add and an unassigned action reads as an
    /// add.
    /// </summary>
    public enum OrderAction
    {
        Add = 0,
        AdminDelete = 1,
        Change = 2,
        Delete = 3,
        Hold = 4,
        None = 5,
        Resubmit = 6,
        Pause = 7,
        Resume = 8,
        TT_ORDER_ACTION_ADMIN_PASS = 9,
        Update = 10,
    };

    /// <summary>
    /// Negative sentinels put AggregatedOrder at 0, so an unassigned OrderAttributeType reads as
    /// AggregatedOrder.
    /// </summary>
    public enum OrderAttributeType

    {
        NotSet = -2,
        Unknown = -1,
        AggregatedOrder = 0,
        PendingAllocation = 1,
        LiquidityProvisionActivityOrder = 2,
        RiskReductionOrder = 3,
        AlgorithmicOrder = 4,
        SystemicInternaliserOrder = 5,
    };

    /// <summary>
    /// NotSet (-1) sits below Unknown (0), so the default is Unknown, and Agency is the first
    /// meaningful capacity at 1.
    /// </summary>
    public enum OrderCapacity

    {
        NotSet = -1,
        Unknown = 0,
        Agency = 1,
        Proprietary = 2,
        Individual = 3,
        Principal = 4,
        RisklessPrincipal = 5,
        AgentForOtherMember = 6,
    };

    /// <summary>
    /// Internal enum; the member at 0 (spelled Sucess) is the default, so an unassigned fill update
    /// status reads as success rather than NotSet.
    /// </summary>
    enum OrderFillUpdateStatus

    {
        NotSet = -2,
        Unknown = -1,
        Sucess = 0,
        Rejected = 1,
    };

    /// <summary>
    /// Default is Unknown (0); NotSet (-1) must be assigned explicitly to mark an origination as
    /// never given.
    /// </summary>
    public enum OrderOrigination

    {
        NotSet = -1,
        Unknown = 0,
        FromCustomer = 1,
        FromWithinFirm = 2,
        FromAnotherBrokerDealer = 3,
        FromCustomerOrOriginatedWithinFirm = 4,
        FromDirectAccessOrSponsoredAccessCustomer = 5,
        OtherNonDea = 6,
    };

    /// <summary>
    /// Members from 1 to 32 are powers of two and can be combined with bitwise OR: Suspended |
    /// AllOrNone is 5. Without a [Flags] attribute, ToString on 5 prints "5" and Enum.IsDefined(5)
    /// is false. NotSet (-1) has every bit set in two's complement, so (NotSet &amp; AllOrNone) ==
    /// AllOrNone is true; compare for NotSet by equality before testing bits. Unknown (0) is the
    /// empty set.
    /// </summary>
    enum OrderProperties

    {
        NotSet = -1,
        Unknown = 0,
        OrderPropertySuspended = 1,
        OrderPropertyParticipateDoNotInitiate = 2,
        OrderPropertyAllOrNone = 4,
        OrderPropertyPrime = 8,
        OrderPropertyPlanned = 16,
        OrderPropertySplitOrder = 32,
    };

    /// <summary>
    /// Default is Unknown (0). Values run without gaps from 0 to 85, then from 91 to 108, then 200,
    /// so 86 to 90 and 109 to 199 have no names.
    /// </summary>
    public enum OrderRejectReason

    {
        NotSet = -1,
        Unknown = 0,
        Broker = 1,
        UnknownSymbol = 2,
        InvalidInvestorId = 3,
        UnsupportedOrderCharacteristic = 4,
        SurveillenceOption = 5,
        IncorrectQuantity = 6,
        IncorrectAllocatedQuantity = 7,
        UnknownAccount = 8,
        ExchangeClosed = 9,
        OrderExceedsLimit = 10,
        TooLateToEnter = 11,
        UnknownOrder = 12,
        DuplicateOrder = 13,
        DuplicateOfAVerballyCommunicatedOrder = 14,
        StaleOrder = 15,
        TradeAlongRequired = 16,
        Other = 17,
        InvalidPriceIncrement = 18,
        PriceExceedsCurrentPriceBand = 19,
        MessagePending = 20,
        RoutingError = 21,
        OrderRetransmitted = 22,
        TooLateToCancel = 23,
        OrderAlreadyInPendingCancelOrPendingReplaceStatus = 24,
        UnableToProcessOrderMassCancelRequest = 25,
        Origordmodtime = 26,
        DuplicateClordid = 27,
        PriceExceedsCurrentPrice = 28,
        UnableToReduceForInternalization = 29,
        OrderExceedsThrottleLimit = 30,
        CannotForceDeleteUnknownOrder = 31,
        MarketClosed = 32,
        FixFieldMissingOrIncorrect = 33,
        RequiredFieldMissing = 34,
        FixFieldIncorrect = 35,
        PriceMustBeGreaterThanZero = 36,
        InvalidOrderQualifier = 37,
        UserNotAuthorized = 38,
        MarketOrdersNotSupportedByOpposite = 39,
        InvalidExpireDate = 40,
        OrderNotInBook = 41,
        OrderNotInBook2 = 42,
        DisclosedQtyCannotBeGreater = 43,
        UnknownContract = 44,
        CancelWithDifferentSenderCompId = 45,
        ClordidDifferentThanCorrelationclordid = 46,
        ClordidDifferentThanOriginalclordid = 47,
        DifferentSide = 48,
        DifferentGroup = 49,
        DifferentSecurityType = 50,
        DifferentAccount = 51,
        DifferentQty = 52,
        CancelWithDifferentTraderId = 53,
        StopPriceMustBeGreater = 54,
        StopPriceMustBeSmaller = 55,
        SellStopPriceMustBeBelowLtp = 56,
        BuyStopPriceMustBeAboveLtp = 57,
        DifferentProduct = 58,
        DifferentInflightFillMitigation = 59,
        ModifyWithDifferentSenderCompId = 60,
        ModifyWithDifferentTraderId = 61,
        OrderQtyOutsideAllowableRange = 62,
        InvalidOrderTypeForPcp = 63,
        OrderPriceOutsideLimits = 64,
        OrderPriceOutsideBands = 65,
        InvalidOrderTypeForGroup = 66,
        InstrumentCrossRequestInProgress = 67,
        OrderQtyTooLow = 68,
        OrderRejected = 69,
        MarketInNoCancel = 70,
        InvalidOrderTypeForReservedMarket = 71,
        OrderSessionDateInPast = 72,
        DisclosedQtyCannotBeSmaller = 73,
        MarketMakerProtectionHasTripped = 74,
        EngineDidNotRespond = 75,
        ContractNotGtcGtdEligible = 76,
        ContractPastExpiration = 77,
        MaxContractWorkingQtyExceeded = 78,
        ModifyWithDifferentSide = 79,
        ContractNotGtcGtdEligible2 = 80,
        NoTradingCalendarForExpireDate = 81,
        ExpireDateBeyondInstrumentExpiration = 82,
        ExpireDateBeyondLegInstrumentExpiration = 83,
        TechnicalErrorFunctionNotPerformed = 84,
        DuplicateQuote = 85,
        /// <summary>
        /// These reasons are 91 and 92, unrelated to OrdStatus.PendingReplace (14) and
        /// OrdStatus.PendingCancel (6), so a conversion between the two enums has to go by name,
        /// not by number.
        /// </summary>
        PendingReplace = 91,
        PendingCancel = 92,
        CleanupPendingAction = 93,
        PendingOrderRejectedDueToResend = 94,
        OrderStagedOrderCancelRejectedByClaimant = 95,
        OrderStagedOrderReplaceRejectedByClaimant = 96,
        OrderStaleStagedOrderReplaceAcceptedByClaimant = 97,
        InvalidRequest = 98,
        BeforeSendHandlerReject = 99,
        ActionNotSupported = 100,
        SendError = 101,
        AotcCrossesOrderInSameAccount = 102,
        PreventDuplicateOrder = 103,
        NoPriceSubForDeviationCalc = 104,
        ServerOverload = 105,
        PendingNew = 106,
        ReviewStatusInvalidTransition = 107,
        OrderTimedOut = 108,
        /// <summary>
        /// ApiNotReady stands alone at 200, well clear of the 91 to 108 run.
        /// </summary>
        ApiNotReady = 200,
    };

    /// <summary>
    /// NotSet (-1) sits below Unknown (0), so default(OrderRestrictionType) is Unknown.
    /// </summary>
    public enum OrderRestrictionType

    {
        NotSet = -1,
        Unknown = 0,
        ProgramTrade = 1,
        IndexArbitage = 2,
        NonIndexArbitage = 3,
        CompetingMarketMaker = 4,
        ActingMarketMaker = 5,
        ActingMarketMakerUnderlyingSecurity = 6,
        ForeignEntity = 7,
        ExternalMarketParticipant = 8,
        ExternalMarketLinkage = 9,
        RisklessArbitage = 10,
        Holding = 11,
        PriceStabilization = 12,
    };

    /// <summary>
    /// NotSet is 0 and is the default; Invalid (17) is a separate explicit member and does not
    /// equal NotSet.
    /// </summary>
    public enum OrderSide
    {
        NotSet = 0,
        Buy = 1,
        Sell = 2,
        BuyMinus = 3,
        SellPlus = 4,
        SellShort = 5,
        SellShortExempt = 6,
        Undisclosed = 7,
        Cross = 8,
        CrossShort = 9,
        CrossShortExempt = 10,
        AsDefined = 11,
        Opposite = 12,
        Subscribe = 13,
        Redeem = 14,
        Lend = 15,
        Borrow = 16,
        Invalid = 17,
        Held = 18,
    };

    /// <summary>
    /// Enumeration of the API client type
    /// </summary>
    public enum OrderSource

    {
        /// <summary>
        /// Default is Ase (0), not NotSet. Value 5 has no name between TTrader (4) and Mobile (6),
        /// and Invalid sits mid-range at 3, so a range check on the number cannot be used to spot
        /// an invalid source.
        /// </summary>
        NotSet = -1,
        Ase = 0,
        Algo = 1,
        Ntw = 2,
        Invalid = 3,
        TTrader = 4,
        Mobile = 6,

        Roe = 7,
        Pyrate = 8,
        External = 9,

        FixAdapter = 10,
        Aggregator = 11,
        Bouncer = 12,

        LambdaLiquidator = 13,
        ExternalFixAdapter = 14,
        PrimeAse = 15,
        Nimbus = 16,
        Adl = 17,
        Ttsdk = 18,
        TtAlgo = 19,
        AdlPrime = 20,
        TtsdkPrime = 21,
        TtAlgoPrime = 22,
        Chart = 23,
        Ttd = 24,
        TtdChart = 25,

        Ttint = 26,
        TtAdmin = 27,
        DotnetApiClt = 28,
        DotnetApiSrv = 29,
        CppApi = 30,
        OptionsRisk = 31,
        ExternalUpload = 32,
        Stager = 33,
        Score = 34,
        FixAdapterChildRouter = 35,
    };

    /// <summary>
    /// Numbered independently of OrdStatus: only Filled (3) and Rejected (8) share a number. New is
    /// 5 here but 1 there, and Expired is 2 here but 12 there, so a cast between the two yields a
    /// different status. The default is Accept (0).
    /// </summary>
    public enum OrderStatus
    {
        Accept = 0,
        Deleted = 1,
        Expired = 2,
        Filled = 3,
        Hold = 4,
        New = 5,
        None = 6,
        OK = 7,
        Rejected = 8,
        ResubmitPending = 9
    };



    /// <summary>
    /// NotSet is 0 and is the default. The numbers have gaps (5 to 19, 22 to 29, 34 to 36 and 42 to
    /// 99), and Unknown sits at 100.
    /// </summary>
    public enum OrderType

    {
        NotSet = 0,
        Market = 1,
        Limit = 2,
        Stop = 3,
        StopLimit = 4,
        MarketWithLeftOverAsLimit = 20,
        MarketLimitMarketLeftOverAsLimit = 21,
        StopMarketToLimit = 30,
        IfTouchedMarket = 31,
        IfTouchedLimit = 32,
        IfTouchedMarketToLimit = 33,
        LimitPostOnly = 37,
        MarketCloseToday = 38,
        LimitCloseToday = 39,
        LimitReduceOnly = 40,
        MarketReduceOnly = 41,
        Unknown = 100,
    };

    /// <summary>
    /// Internal enum whose default is AlgoParameters (0); Unknown is 5, in the middle of the range,
    /// and NotSet is -1.
    /// </summary>
    enum OrderUpdateReason

    {
        NotSet = -1,
        AlgoParameters = 0,
        OrderPassingInitiate = 1,
        OrderPassingAccept = 2,
        OrderPassingReject = 3,
        OrderPassingUndo = 4,
        Unknown = 5,
        ExchAssocChange = 6,
        OrderPassingSetChild = 7,
        OrderPassingCancel = 8,
        OrderApproval = 9,
        SetStagedOrderId = 10,
        ClearStagedOrderId = 11,
    };

    /// <summary>
    /// Internal enum; NotSet (-1) lies below Unknown (0), so the default is Unknown.
    /// </summary>
    enum PartyIdSource

    {
        NotSet = -1,
        Unknown = 0,
        KoreanInvestorId = 1,
        TaiwaneseQualifiedForeignInvestorIdQfiiFid = 2,
        TaiwaneseTradingAcct = 3,
        MalaysianCentralDepository = 4,
        ChineseInvestorId = 5,
        UkNationalInsuranceOrPensionNumber = 6,
        UsSocialSecurityNumber = 7,
        UsEmployerOrTaxIdNumber = 8,
        AustralianBusinessNumber = 9,
        AustralianTaxFileNumber = 10,
        Bic = 11,
        GenerallyAcceptedMarketParticipantIdentifier = 12,
        Proprietary = 13,
        IsoCountryCode = 14,
        SettlementEntityLocation = 15,
        Mic = 16,
        CsdParticipantMemberCode = 17,
        DirectedBrokerThreeCharacterAcronymAsDefinedInIsitcEtcBestPracticeGuidelinesDocument = 18,
        ShortCodeIdentifier = 19,
        LegalEntityId = 20,
    };

    /// <summary>
    /// Values run without gaps from 0 to 117 and resume at 1000; default(PartyRole) is Unknown.
    /// </summary>
    public enum PartyRole

    {
        NotSet = -1,
        Unknown = 0,
        ExecutingFirm = 1,
        SettlementLocation = 2,
        OrderOriginationTrader = 3,
        ExecutingTrader = 4,
        OrderOriginationFirm = 5,
        GiveupClearingFirm = 6,
        CorrespondantClearingFirm = 7,
        ExecutingSystem = 8,
        ContraFirm = 9,
        ContraClearingFirm = 10,
        SponsoringFirm = 11,
        BrokerOfCredit = 12,
        UnderlyingContraFirm = 13,
        ClearingOrganization = 14,
        Exchange = 15,
        CustomerAccount = 16,
        CorrespondentClearingOrganization = 17,
        CorrespondentBroker = 18,
        BuyerSeller = 19,
        Custodian = 20,
        Intermediary = 21,
        ClientId = 22,
        Agent = 23,
        SubCustodian = 24,
        Beneficiary = 25,
        InterestedParty = 26,
        RegulatoryBody = 27,
        LiquidityProvider = 28,
        EnteringTrader = 29,
        ContraTrader = 30,
        PositionAccount = 31,
        ClearingFirm = 32,
        InvestorId = 33,
        IntroducingFirm = 34,
        EnteringFirm = 35,
        Locate = 36,
        FundManagerClientId = 37,
        IntroducingBroker = 38,
        ContraPositionAccount = 39,
        ContraExchange = 40,
        InternalCarryAccount = 41,
        OrderEntryOperatorId = 42,
        SecondaryAccountNumber = 43,
        ForeignFirm = 44,
        ThirdPartyAllocationFirm = 45,
        ClaimingAccount = 46,
        AssetManager = 47,
        PledgorAccount = 48,
        PledgeeAccount = 49,
        LargeTraderReportableAccount = 50,
        TraderMnemonic = 51,
        SenderLocation = 52,
        SessionId = 53,
        AcceptableCounterparty = 54,
        UnacceptableCounterparty = 55,
        EnteringUnit = 56,
        ExecutingUnit = 57,
        ContraInvestorId = 58,
        TransferToFirm = 59,
        QuoteOriginator = 60,
        ReportOriginator = 61,
        SystematicInternaliser = 62,
        MultilateralTradingFacility = 63,
        RegulatedMarket = 64,
        MarketMaker = 65,
        InvestmentFirm = 66,
        HostCompetentAuthority = 67,
        HomeCompetentAuthority = 68,
        CompetentAuthorityOfTheMostRelevantMarketInTermsOfLiquidity = 69,
        CompetentAuthorityOfTheTransaction = 70,
        ReportingIntermediary = 71,
        ExecutionVenue = 72,
        MarketDataEntryOriginator = 73,
        LocationId = 74,
        DeskId = 75,
        MarketDataMarket = 76,
        AllocationEntity = 77,
        PrimeBrokerProvidingGeneralTradeServices = 78,
        StepOutFirm = 79,
        Brokerclearingid = 80,
        CentralRegistrationDepository = 81,
        ClearingAccount = 82,
        AcceptableSettlingCounterparty = 83,
        UnacceptableSettlingCounterparty = 84,
        AccountCode = 85,
        TakeupFirm = 86,
        ClearingInstruction = 87,
        CustomerInfo = 88,
        AllocationEntityId = 89,
        AccountType = 90,
        InvestmentDecisionInFirm = 91,
        ExecutionDecisionInFirm = 92,
        AlgoOrHumanDetail = 93,
        InvestmentVenue = 94,
        TradingCapacity = 95,
        GiveupFirm = 96,
        MifidId = 97,
        InvestmentDecisionMaker = 98,
        CompositeMifidId = 99,
        CtiCode = 100,
        LmaClearingAccount = 101,
        AuthorizedTraderId = 102,
        FrequentTraderId = 103,
        User = 104,
        Member = 105,
        TradingMember = 106,
        ClearingMember = 107,
        ActingUser = 108,
        TraderId = 109,
        OwnerType = 110,
        RoutingMemberId = 111,
        GiveupQualifier = 112,
        AlgoStrategyType = 113,
        SecondaryClientId = 114,
        SecondaryExecutingTrader = 115,
        CustomerName = 116,
        PartiesRoleOnBehalfOfUsername = 117,
        /// <summary>
        /// ChildOrderAccount starts a separate block at 1000, so 118 to 999 have no names.
        /// </summary>
        ChildOrderAccount = 1000,
        StagedOrExecutionAccount = 1001,
        OriginalStagedAccount = 1002,
    };

    /// <summary>
    /// Internal enum whose default is Algorithm (0), so an unassigned qualifier reads as an
    /// algorithm; Unknown is 999, not 0.
    /// </summary>
    enum PartyRoleQualifier

    {
        NotSet = -1,
        Algorithm = 0,
        FirmOrLegalEntity = 1,
        NaturalPerson = 2,
        Unknown = 999,
    };

    /// <summary>
    /// Internal enum; default is Unknown (0), and NotSet (-1) must be assigned explicitly.
    /// </summary>
    enum PartySubIdType

    {
        NotSet = -1,
        Unknown = 0,
        Firm = 1,
        SecuritiesAccountNumber = 2,
        RegistrationNumber = 3,
        RegisteredAddress12 = 4,
        RegulatoryStatus = 5,
        RegistrationName = 6,
        CashAccountNumber = 7,
        Bic = 8,
        CsdParticipantMemberCode = 9,
        RegisteredAddress18 = 10,
        FundAccountName = 11,
        Person = 12,
        TelexNumber = 13,
        FaxNumber = 14,
        SecuritiesAccountName = 15,
        CashAccountName = 16,
        Department = 17,
        LocationDesk = 18,
        PositionAccountType = 19,
        System = 20,
        Application = 21,
        FullLegalNameOfFirm = 22,
        PostalAddress = 23,
        PhoneNumber = 24,
        EmailAddress = 25,
        ContactName = 26,
        SecurityLocateId = 27,
        MarketMaker = 28,
        EligibleCounterparty = 29,
        ProfessionalClient = 30,
        Location = 31,
        ExecutionVenue = 32,
        CurrencyDeliveryIdentifier = 33,
    };

    /// <summary>
    /// Internal enum; default is Unknown. Upload, download and delete records are not grouped by
    /// kind: Ticktabledeleterecord (9) comes after Currencyuploadrecord (8), so numeric ranges do
    /// not map to record families.
    /// </summary>
    enum PdsNotifyDataType

    {
        NotSet = -1,
        Unknown = 0,
        Productuploadrecord = 1,
        Productdownloadrecord = 2,
        Productdeleterecord = 3,
        Instrumentuploadrecord = 4,
        Instrumentdownloadrecord = 5,
        Instrumentdeleterecord = 6,
        Ticktableuploadrecord = 7,
        Currencyuploadrecord = 8,
        Ticktabledeleterecord = 9,
        Syntheticruleuploadrecord = 10,
        Syntheticruledeleterecord = 11,
    };

    /// <summary>
    /// NotSet (-2) and Unknown (-1) are negative, so default(PdsNotifyEventType) is Create and an
    /// unassigned event reads as a create.
    /// </summary>
    enum PdsNotifyEventType

    {
        NotSet = -2,
        Unknown = -1,
        Create = 0,
        Update = 1,
        Delete = 2,
    };

    /// <summary>
    /// Internal enum; NotSet (-1) lies below Unknown (0), so the default is Unknown.
    /// </summary>
    enum PendingApprovalField

    {
        NotSet = -1,
        Unknown = 0,
        Price = 1,
        Qty = 2,
        OrderType = 3,
        StopPrice = 4,
    };

    /// <summary>
    /// Same sentinel layout as PendingApprovalField, with default Unknown (0) and NotSet at -1.
    /// </summary>
    enum PendingApprovalFieldType

    {
        NotSet = -1,
        Unknown = 0,
        Int = 1,
        Double = 2,
        String = 3,
    };

    /// <summary>
    /// Negative sentinels put None at 0, so an unassigned reason reads as None rather than NotSet.
    /// </summary>
    enum PendingExecutionReason

    {
        NotSet = -2,
        Unknown = -1,
        None = 0,
        InstrumentFreeze = 1,
    };

    /// <summary>
    /// Default is Unknown (0). Default (6) and None (7) are explicit members distinct from both
    /// NotSet (-1) and Unknown, so a test for "no effect" has to name the member it means.
    /// </summary>
    public enum PositionEffect

    {
        NotSet = -1,
        Unknown = 0,
        Close = 1,
        Fifo = 2,
        Open = 3,
        Rolled = 4,
        CloseButNotifyOnOpen = 5,
        Default = 6,
        None = 7,
    };

    /// <summary>
    /// Unlike ModificationType, 0 here is Update, so an unassigned field reads as Update. Values 8
    /// and 9 have no names.
    /// </summary>
    public enum PositionModificationType

    {
        NotSet = -1,
        Update = 0,
        CreditReset = 1,
        AdminModification = 2,
        FillBust = 3,
        InstrumentDelete = 4,
        SodReprice = 5,
        ExpireOption = 6,
        TradePriceAmendment = 7,
        InstrumentUpdate = 10,
        CurrencyUpdate = 11,
        AccountUnassigned = 12,
    };

    /// <summary>
    /// Internal enum; negative sentinels make PriceDeviationBasePriceBidOnly (0) the default.
    /// </summary>
    enum PriceDeviationBasePriceType

    {
        NotSet = -2,
        Unknown = -1,
        PriceDeviationBasePriceBidOnly = 0,
        PriceDeviationBasePriceAskOnly = 1,
        PriceDeviationBasePriceLtp = 2,
        PriceDeviationBasePriceBidAskAvg = 3,
        PriceDeviationBasePriceSettlement = 4,
        PriceDeviationBasePriceClose = 5,
        PriceDeviationBasePriceIndicativeOpen = 6,
        PriceDeviationBasePriceOpen = 7,
    };

    /// <summary>
    /// NotSet (-2) and Unknown (-1) are negative, so the default is TtPriceDisplayNormal (0);
    /// display values run without gaps from 0 to 58.
    /// </summary>
    public enum PriceDisplayType

    {
        NotSet = -2,
        Unknown = -1,
        TtPriceDisplayNormal = 0,
        TtPriceDisplay32 = 1,
        TtPriceDisplayYield1 = 2,
        TtPriceDisplayYield2 = 3,
        TtPriceDisplayDiscount = 4,
        TtPriceDisplayDecimal = 5,
        TtPriceDisplayBasis = 6,
        TtPriceDisplayRoll = 7,
        TtPriceDisplaySpread = 8,
        TtPriceDisplay512th = 9,
        TtPriceDisplayHalves = 10,
        TtPriceDisplayFourths = 11,
        TtPriceDisplayModifiedFourths = 12,
        TtPriceDisplayEighths = 13,
        TtPriceDisplayModifiedDecimalFourths = 14,
        TtPriceDisplayThirtySeconds = 15,
        TtPriceDisplaySixtyFourths = 16,
        TtPriceDisplayHalfThirtySeconds = 17,
        TtPriceDisplayQuarterThirtySeconds = 18,
        TtPriceDisplayHalfSixtyFourths = 19,
        TtPriceDisplayFives = 20,
        TtPriceDisplayHalfPoints = 21,
        TtPriceDisplayFiveOneThousandths = 22,
        TtPriceDisplayOneHundredths = 23,
        TtPriceDisplayTenths = 24,
        TtPriceDisplayTenHundredths = 25,
        TtPriceDisplayNoDecimals = 26,
        TtPriceDisplayModifiedOneFortieths = 27,
        TtPriceDisplayEighthThirtySecondsNotImplemented = 28,
        TtPriceDisplayIslandNotImplemented = 29,
        TtPriceDisplayBtec164 = 30,
        TtPriceDisplayBtec28 = 31,
        TtPriceDisplayBtec28Of132 = 32,
        TtPriceDisplayBtec18Of132 = 33,
        TtPriceDisplayBtec1100And18 = 34,
        TtPriceDisplayBtecNormal = 35,
        TtPriceDisplayBtec14Of164 = 36,
        TtPriceDisplayBtecWhole18Of132 = 37,
        TtPriceDisplayQuarterThirtySeconds4x = 38,
        TtPriceDisplayQuarterThirtySeconds2x = 39,
        TtPriceDisplayBtecYield = 40,
        TtPriceDisplayHalves2x = 41,
        TtPriceDisplayNormal2x = 42,
        TtPriceDisplayNormal5x = 43,
        TtPriceDisplayNormal100x = 44,
        TtPriceDisplayFiveOneThousandths2x = 45,
        TtPriceDisplayFiveOneThousandths5x = 46,
        TtPriceDisplayFiveOneThousandths10x = 47,
        TtPriceDisplayTenHundredths2x = 48,
        TtPriceDisplayTenHundredths5x = 49,
        TtPriceDisplayTenHundredths10x = 50,
        TtPriceDisplayQuarterOneHundredths = 51,
        TtPriceDisplayNormal10x = 52,
        TtPriceDisplayNormal50x = 53,
        TtPriceDisplayNormal500x = 54,
        TtPriceDisplayNormal25x = 55,
        TtPriceDisplayBtecInverted = 56,
        TtPriceDisplay18Of132 = 57,
        TtPriceDisplay116Of132 = 58,
    };

    /// <summary>
    /// No NotSet member, so default(PriceSubscriptionType) is DetailedDepth (0); None (3) is an
    /// explicit value that has to be set on purpose.
    /// </summary>
    public enum PriceSubscriptionType
    {
        DetailedDepth = 0,
        InsideMarket = 1,
        MarketDepth = 2,
        None = 3,
        TradeData = 4,
    };

    /// <summary>
    /// No NotSet or Unknown member, so an unassigned PricingModel is indistinguishable from Implied
    /// (0).
    /// </summary>
    public enum PricingModel
    {
        Implied = 0,
        Ratio = 1,
        NetChange = 2,
        Custom = 3,
    }
    #pragma warning restore 1591
}
