using System.ComponentModel;

namespace braredex
{
    /// <summary>
    /// Product data events.
    /// </summary>
    public enum ProductDataEvent
    {
        /// <summary>
        /// Values are fixed numbers, so a received code maps straight onto a member. Keep each
        /// number unchanged when adding events. The first five describe the outcome of a lookup
        /// request; the rest describe changes to data already known.
        /// </summary>
        Found = 0,
        RequestFailed = 1,
        NotAllowed = 2,
        ThrottleExceeded = 3,
        InvalidRequest = 4,
        NotFound = 5,
        InstrumentCreated = 6,
        InstrumentUpdated = 7,
        InstrumentDeleted = 8,
        /// <summary>
        /// The number 9 is not used, so casting 9 to this enum gives a value with no name. Do not
        /// reuse 9 for a new event unless every producer of these codes agrees.
        /// </summary>
        ProductCreated = 10,
        ProductUpdated = 11,
        ProductDeleted = 12,
        MarketUpdated = 13,
        AlgoCreated = 14,
        AlgoUpdated = 15,
        AlgoDeleted = 16,
        /// <summary>
        /// The last member keeps a trailing comma, so a new event can be appended without editing
        /// this line.
        /// </summary>
        StrategyCreationFailed = 17,
    }

    /// <summary>
    /// Product types.
    /// </summary>
    public enum ProductType
    {
        /// <summary>
        /// A product with undefined type.
        /// </summary>
        NotSet = 0,

        /// <summary>
        /// Asset Backed Securities.
        /// </summary>
        AssetBackedSecurities = 1,

        /// <summary>
        /// Amended and Restated products.
        /// </summary>
        AmendedRestated = 2,

        /// <summary>
        /// Other Anticipation Notes.
        /// </summary>
        OtherAnticipationNotes = 3,

        /// <summary>
        /// Banker's Acceptance.
        /// </summary>
        BankersAcceptance = 4,

        /// <summary>
        /// Bank Notes.
        /// </summary>
        BankNotes = 5,

        /// <summary>
        /// Bill of Exchanges.
        /// </summary>
        BillOfExchanges = 6,

        /// <summary>
        /// Brady Bond product type.
        /// </summary>
        BradyBond = 7,

        /// <summary>
        /// Bridge Loans.
        /// </summary>
        BridgeLoan = 8,

        /// <summary>
        /// Buy Sell back.
        /// </summary>
        BuySellback = 9,

        /// <summary>
        /// Convertible Bonds.
        /// </summary>
        ConvertibleBond = 10,

        /// <summary>
        /// Certificate of Deposit.
        /// </summary>
        CertificateOfDeposit = 11,

        /// <summary>
        /// Call Loans.
        /// </summary>
        CallLoans = 12,

        /// <summary>
        /// Corporate Mortgage Backed Securities.
        /// </summary>
        CorpMortgageBackedSecurities = 13,

        /// <summary>
        /// Collateralized Mortgage Obligations.
        /// </summary>
        CollateralizedMortgageObligation = 14,

        /// <summary>
        /// Certificate of Obligations.
        /// </summary>
        CertificateOfObligation = 15,

        /// <summary>
        /// Certificate of Participation.
        /// </summary>
        CertificateOfParticipation = 16,

        /// <summary>
        /// Corporate Bonds.
        /// </summary>
        CorporateBond = 17,

        /// <summary>
        /// Commercial Paper.
        /// </summary>
        CommercialPaper = 18,

        /// <summary>
        /// Corporate Private Placement.
        /// </summary>
        CorporatePrivatePlacement = 19,

        /// <summary>
        /// Common Stock.
        /// </summary>
        CommonStock = 20,

        /// <summary>
        /// Defaulted.
        /// </summary>
        Defaulted = 21,

        /// <summary>
        /// Debtor in Possession.
        /// </summary>
        DebtorInPossession = 22,

        /// <summary>
        /// Deposit Notes.
        /// </summary>
        DepositNotes = 23,

        /// <summary>
        /// Dual Currency.
        /// </summary>
        DualCurrency = 24,

        /// <summary>
        /// Euro Certificate of Deposit.
        /// </summary>
        EuroCertificateOfDeposit = 25,

        /// <summary>
        /// Euro Corporate Bonds.
        /// </summary>
        EuroCorporateBond = 26,

        /// <summary>
        /// Euro Commercial Paper.
        /// </summary>
        EuroCommercialPaper = 27,

        /// <summary>
        /// Euro Sovereigns Debt.
        /// </summary>
        EuroSovereigns = 28,

        /// <summary>
        /// Euro Supranational.
        /// </summary>
        EuroSupranationalCoupons = 29,

        /// <summary>
        /// Federal Agency Coupon.
        /// </summary>
        FederalAgencyCoupon = 30,

        /// <summary>
        /// Discount Note.
        /// </summary>
        FederalAgencyDiscountNote = 31,

        /// <summary>
        /// Foreign Exchange Contract.
        /// </summary>
        ForeignExchangeContract = 32,

        /// <summary>
        /// A forward.
        /// </summary>
        Forward = 33,

        /// <summary>
        /// A future.
        /// </summary>
        Future = 34,

        /// <summary>
        /// General Obligation Bonds.
        /// </summary>
        GeneralObligationBonds = 35,

        /// <summary>
        /// Ioette Mortgage.
        /// </summary>
        IoetteMortgage = 36,

        /// <summary>
        /// Letter of Credit. 
        /// </summary>
        LetterOfCredit = 37,

        /// <summary>
        /// Liquidity Note.
        /// </summary>
        LiquidityNote = 38,

        /// <summary>
        /// Matured product type.
        /// </summary>
        Matured = 39,

        /// <summary>
        /// Mortgage Backed Securities.
        /// </summary>
        MortgageBackedSecurities = 40,

        /// <summary>
        /// Mutual Fund.
        /// </summary>
        MutualFund = 41,

        /// <summary>
        /// Mortgage IO.
        /// </summary>
        MortgageInterestOnly = 42,

        /// <summary>
        /// Multi Leg Instrument.
        /// </summary>
        MultilegInstrument = 43,

        /// <summary>
        /// Mortgage PO.
        /// </summary>
        MortgagePrincipalOnly = 44,

        /// <summary>
        /// Mortgage Private Placement.
        /// </summary>
        MortgagePrivatePlacement = 45,

        /// <summary>
        /// Miscellaneous Pass Through.
        /// </summary>
        MiscellaneousPassThrough = 46,

        /// <summary>
        /// Mandatory Tender.
        /// </summary>
        MandatoryTender = 47,

        /// <summary>
        /// Medium Term Notes.
        /// </summary>
        MediumTermNotes = 48,

        /// <summary>
        /// No Security Type.
        /// </summary>
        NoSecurityType = 49,

        /// <summary>
        /// Overnight.
        /// </summary>
        Overnight = 50,

        /// <summary>
        /// An option.
        /// </summary>
        Option = 51,

        /// <summary>
        /// Private Export Funding.
        /// </summary>
        PrivateExportFunding = 52,

        /// <summary>
        /// Pfandbriefe.
        /// </summary>
        Pfandbriefe = 53,

        /// <summary>
        /// Promissory Note.
        /// </summary>
        PromissoryNote = 54,

        /// <summary>
        /// Preferred Stock.
        /// </summary>
        PreferredStock = 55,

        /// <summary>
        /// Plazos Fijos. 
        /// </summary>
        PlazosFijos = 56,

        /// <summary>
        /// Revenue Anticipation Note.
        /// </summary>
        RevenueAnticipationNote = 57,

        /// <summary>
        /// Replaced.
        /// </summary>
        Replaced = 58,

        /// <summary>
        /// Repurchase.
        /// </summary>
        Repurchase = 59,

        /// <summary>
        /// Retired.
        /// </summary>
        Retired = 60,

        /// <summary>
        /// Revenue Bonds.
        /// </summary>
        RevenueBonds = 61,

        /// <summary>
        /// Revolver Loans.
        /// </summary>
        RevolverLoan = 62,

        /// <summary>
        /// Revolver Term Loans.
        /// </summary>
        RevolverTermLoan = 63,

        /// <summary>
        /// Securities Loan.
        /// </summary>
        SecuritiesLoan = 64,

        /// <summary>
        /// Securities Pledge.
        /// </summary>
        SecuritiesPledge = 65,

        /// <summary>
        /// Special Assessment.
        /// </summary>
        SpecialAssessment = 66,

        /// <summary>
        /// Special Obligation.
        /// </summary>
        SpecialObligation = 67,

        /// <summary>
        /// Special Tax.
        /// </summary>
        SpecialTax = 68,

        /// <summary>
        /// Short-Term Loan Note.
        /// </summary>
        ShortTermLoanNote = 69,

        /// <summary>
        /// Structured Notes.
        /// </summary>
        StructuredNotes = 70,

        /// <summary>
        /// USD Supranational.
        /// </summary>
        UsdSupranationalCoupons = 71,

        /// <summary>
        /// Swing Line Facility.
        /// </summary>
        SwingLineFacility = 72,

        /// <summary>
        /// Tax Anticipation Note.
        /// </summary>
        TaxAnticipationNote = 73,

        /// <summary>
        /// Tax Allocation.
        /// </summary>
        TaxAllocation = 74,

        /// <summary>
        /// To Be Announced.
        /// </summary>
        ToBeAnnounced = 75,

        /// <summary>
        /// US Treasury Bill TBill.
        /// </summary>
        UsTreasuryBillTbill = 76,

        /// <summary>
        /// US Treasury Bond.
        /// </summary>
        UsTreasuryBond = 77,

        /// <summary>
        /// Principal Strip of a Callable Bond or Note.
        /// </summary>
        PrincipalStripOfACallableBondOrNote = 78,

        /// <summary>
        /// Time Deposit. 
        /// </summary>
        TimeDeposit = 79,

        /// <summary>
        /// Tax Exempt Commercial Paper.
        /// </summary>
        TaxExemptCommercialPaper = 80,

        /// <summary>
        /// Term Loan. 
        /// </summary>
        TermLoan = 81,

        /// <summary>
        /// Interest Strip From Any Bond or Note.
        /// </summary>
        InterestStripFromAnyBondOrNote = 82,

        /// <summary>
        /// Treasury Inflation Protected Securities.
        /// </summary>
        TreasuryInflationProtectedSecurities = 83,

        /// <summary>
        /// US Treasury Note Tnote.
        /// </summary>
        UsTreasuryNoteTnote = 84,

        /// <summary>
        /// Principal Strip From a Non Callable Bond or Note.
        /// </summary>
        PrincipalStripFromANonCallableBondOrNote = 85,

        /// <summary>
        /// Tax Revenue Anticipation Note.
        /// </summary>
        TaxRevenueAnticipationNote = 86,

        /// <summary>
        /// US Treasury Note UST.
        /// </summary>
        UsTreasuryNoteUst = 87,

        /// <summary>
        /// US Treasury Bill USTB.
        /// </summary>
        UsTreasuryBillUstb = 88,

        /// <summary>
        /// Variable Rate Demand Note.
        /// </summary>
        VariableRateDemandNote = 89,

        /// <summary>
        /// Warrant.
        /// </summary>
        Warrant = 90,

        /// <summary>
        /// Withdrawn.
        /// </summary>
        Withdrawn = 91,

        /// <summary>
        /// Wildcard entry for use on security definition request.
        /// </summary>
        WildcardEntryForUseOnSecurityDefinitionRequest = 92,

        /// <summary>
        /// Extended Comm Note.
        /// </summary>
        ExtendedCommNote = 93,

        /// <summary>
        /// Indexed Link.
        /// </summary>
        IndexedLinked = 94,

        /// <summary>
        /// Yankee Corporate Bond.
        /// </summary>
        YankeeCorporateBond = 95,

        /// <summary>
        /// Yankee Certificate Of Deposit.
        /// </summary>
        YankeeCertificateOfDeposit = 96,

        /// <summary>
        /// Options On Physical. 
        /// </summary>
        OptionsOnPhysical = 97,

        /// <summary>
        /// Options on Futures.
        /// </summary>
        OptionsOnFutures = 98,

        /// <summary>
        /// Cash.
        /// </summary>
        Cash = 99,

        /// <summary>
        /// Options on Combo.
        /// </summary>
        OptionsOnCombo = 100,

        /// <summary>
        /// Interest Rate Swap. 
        /// </summary>
        InterestRateSwap = 101,

        /// <summary>
        /// Bank Depository Note. 
        /// </summary>
        BankDepositoryNote = 102,

        /// <summary>
        /// Canadian Money Markets. 
        /// </summary>
        CanadianMoneyMarkets = 103,

        /// <summary>
        /// Canadian Treasury Notes. 
        /// </summary>
        CanadianTreasuryNotes = 104,

        /// <summary>
        /// Canadian Treasury Bills. 
        /// </summary>
        CanadianTreasuryBills = 105,

        /// <summary>
        /// Credit Default Swap. 
        /// </summary>
        CreditDefaultSwap = 106,

        /// <summary>
        /// Canadian Mortgage Bonds.
        /// </summary>
        CanadianMortgageBonds = 107,

        /// <summary>
        /// Euro Corporate Floating Rate Notes. 
        /// </summary>
        EuroCorporateFloatingRateNotes = 108,

        /// <summary>
        /// US Corporate Floating Rate Notes. 
        /// </summary>
        UsCorporateFloatingRateNotes = 109,

        /// <summary>
        /// Canadian Provincial Bonds. 
        /// </summary>
        CanadianProvincialBonds = 110,

        /// <summary>
        /// Secured Liquidity Note.
        /// </summary>
        SecuredLiquidityNote = 111,

        /// <summary>
        /// Treasury Bill.
        /// </summary>
        TreasuryBill = 112,

        /// <summary>
        /// Term Liquidity Note.
        /// </summary>
        TermLiquidityNote = 113,

        /// <summary>
        /// Taxable Municipal CP.
        /// </summary>
        TaxableMunicipalCp = 114,

        /// <summary>
        /// Non Deliverable Forward.
        /// </summary>
        NonDeliverableForward = 115,

        /// <summary>
        /// An FX Spot, will have an EXCH product class.
        /// </summary>
        FxSpot = 116,

        /// <summary>
        /// An FX Forward instrument.
        /// </summary>
        FxForward = 117,

        /// <summary>
        /// An FX Swap.
        /// </summary>
        FxSwap = 118,

        /// <summary>
        /// An index.
        /// </summary>
        Index = 119,

        /// <summary>
        /// Option strategies.
        /// </summary>
        OptionStrategy = 200,
        
        /// <summary>
        /// Emission.
        /// </summary>
        Emission = 201,

        /// <summary>
        /// Spot.
        /// </summary>
        Spot = 202,

        /// <summary>
        /// Currencies
        /// </summary>
        Currencies = 203,

        /// <summary>
        /// Synthetic products.
        /// </summary>
        Synthetic = 1000,

        /// <summary>
        /// Invalid product type.
        /// </summary>
        Invalid = 134217726,
    }

    /// <summary>
    /// Profit loss calculation methods.
    /// </summary>
    public enum ProfitLossCalculationType
    {
        /// <summary>
        /// At bid or ask price.
        /// </summary>
        DirectBidOrAskPrice = 0,

        /// <summary>
        /// Opening price.
        /// </summary>
        OpeningPrice = 1,

        /// <summary>
        /// Closing price.
        /// </summary>
        ClosingPrice = 2,

        /// <summary>
        /// Settlement price.
        /// </summary>
        SettlementPrice = 3,

        /// <summary>
        /// Risk waterfall calculation.
        /// </summary>
        RiskWaterfall = 4,

        /// <summary>
        /// "Last" price.
        /// </summary>
        Last = 5,

        /// <summary>
        /// "Midpoint" price.
        /// </summary>
        Midpoint = 6,

        /// <summary>
        /// Without any calculation.
        /// </summary>
        None = 7,
    }

    /// <summary>
    /// Handler called when proxy credentials are needed.
    /// </summary>
    public delegate void ProxyCredentialsHandler(CredentialsNeededEventArgs credentials);

    /// <summary>
    /// Put or call methods.
    /// </summary>
    public enum PutOrCall
    {
        /// <summary>
        /// Value hasn't been set.
        /// </summary>
        NotSet = -1,

        /// <summary>
        /// This is an unknown value.
        /// </summary>
        Unknown,

        /// <summary>
        /// Set put.
        /// </summary>
        Put,

        /// <summary>
        /// Set call.
        /// </summary>
        Call,
    }

    /// <summary>
    /// Only NotSet and Unknown have explicit values. The rest count upward from Unknown = -1, so No
    /// is 0 and Yes is 1. That makes default(QueueHolderEnabled) equal No, not NotSet, so a field
    /// that was never assigned reads as No.
    /// </summary>
    internal enum QueueHolderEnabled
    {
        /// <summary>
        /// Reordering or inserting members after this line shifts the implicit values of No and
        /// Yes.
        /// </summary>
        NotSet = -2,
        Unknown,
        No,
        Yes,
    }

    /// <summary>
    /// Quote request reject reasons.
    /// </summary>
    public enum QuoteRequestRejectReason
    {
        /// <summary>
        /// Negative values are local markers: NotSet means nothing was assigned and Unknown means a
        /// code arrived that has no member here. Successful is 0, so
        /// default(QuoteRequestRejectReason) reads as success. Code that must tell "not filled in"
        /// from "accepted" should set NotSet explicitly.
        /// </summary>
        NotSet = -2,
        Unknown = -1,
        Successful = 0,
        UnknownSymbol = 1,
        ExchangeSecurityClosed = 2,
        ExceedsLimit = 3,
        TooLateToEnter = 4,
        InvalidPrice = 5,
        NotAuthorized = 6,
        NoMatchForInquiry = 7,
        NoMarketForInstrument = 8,
        NoInventory = 9,
        Pass = 10,
        InsufficientCredit = 11,
        /// <summary>
        /// The number 12 is skipped between InsufficientCredit and ExceededMaxOrderAmt, so casting
        /// 12 yields an unnamed value.
        /// </summary>
        ExceededMaxOrderAmt = 13,
        Other = 99,
        /// <summary>
        /// Codes from 200 upward form separate numeric bands (200s, 300s) that sit apart from the
        /// 0-99 block. Keep new members inside the band they belong to.
        /// </summary>
        CompIdProblem = 200,
        InvalidRepeatgrpCount = 201,
        LogonProblem = 300,
        NoRouterSecurityGrp = 313,
        RouterNotAvailable = 314,
    }

    /// <summary>
    /// Quote request statuses.
    /// </summary>
    public enum QuoteRequestStatus
    {
        /// <summary>
        /// Ok is 0, so default(QuoteRequestStatus) is Ok. An unassigned status therefore looks like
        /// a good one unless NotSet is set first.
        /// </summary>
        NotSet = -2,
        Unknown = -1,
        Ok = 0,
        Rejected = 1,
        Pending = 2,
        Sent = 3,
        Active = 4,
        Suspended = 5,
        Closed = 6,
        Expired = 7,
        PendingReplace = 8,
        /// <summary>
        /// PendingReplace and PendingClose are intermediate states after Active/Suspended. Their
        /// numbers sit above Expired, so numeric order is not lifecycle order. Do not compare these
        /// values with &lt; or &gt;.
        /// </summary>
        PendingClose = 9,
    }

    /// <summary>
    /// RFQ order sides methods.
    /// </summary>
    public enum RFQOrderSide
    {
        /// <summary>
        /// There is no member with value 0, so default(RFQOrderSide) is an unnamed value, neither
        /// NotSet nor Unknown. Assign NotSet explicitly when a side is not known.
        /// </summary>
        NotSet = -2,
        Buy = 1,
        Sell = 2,
        Cross = 8,
        /// <summary>
        /// BuySell is 32, not Buy | Sell (which would be 3). The enum has no [Flags] attribute, so
        /// a combined side must be tested by equality with BuySell, not by bit tests against Buy
        /// and Sell.
        /// </summary>
        BuySell = 32,
        /// <summary>
        /// Unknown is 255, the largest value a byte holds, while NotSet stays negative. The two are
        /// far apart numerically and must not be treated as one range.
        /// </summary>
        Unknown = 255,
    }

    /// <summary>
    /// RFQ quote types.
    /// </summary>
    public enum RFQQuoteType
    {
        /// <summary>
        /// Indicative is 0, so default(RFQQuoteType) is Indicative rather than NotSet.
        /// </summary>
        NotSet = -2,
        Indicative = 0,
        Tradable = 1,
        CrossTradeRequest = 2,
        /// <summary>
        /// As in RFQOrderSide, Unknown is 255 and NotSet is -2; any code between 3 and 254 has no
        /// name.
        /// </summary>
        Unknown = 255,
    }

    /// <summary>
    /// Reject codes.
    /// </summary>
    public enum RejectCode
    {
        /// <summary>
        /// An error value not included in the enum has been passed.
        /// </summary>
        NotSet = -1,

        /// <summary>
        /// An invalid order reject.
        /// </summary>
        Invalid = 0,

        /// <summary>
        /// An unknown order to reject.
        /// </summary>
        UnknownOrder = 1,

        /// <summary>
        /// Unknown product in order reject.
        /// </summary>
        UnknownProduct = 2,

        /// <summary>
        /// Unknown instrument in order reject.
        /// </summary>
        UnknownInstrument = 3,

        /// <summary>
        /// Invalid quantity in order reject.
        /// </summary>
        InvalidQty = 4,

        /// <summary>
        /// Order reject is not allowed.
        /// </summary>
        NotAllowed = 5,

        /// <summary>
        /// No connection order reject code.
        /// </summary>
        NoConnection = 6,

        /// <summary>
        /// Duplicate order order reject code.
        /// </summary>
        DuplicateOrder = 7,

        /// <summary>
        /// No limit order reject code.
        /// </summary>
        NoLimit = 8,

        /// <summary>
        /// Order size is too big order reject code.
        /// </summary>
        ExceedsMaxOrderSize = 9,

        /// <summary>
        /// Position limit has been breached order reject code.
        /// </summary>
        ExceedsMaxProductPosition = 10,

        /// <summary>
        /// Instrument position limit has been breached order reject code.
        /// </summary>
        ExceedsMaxInstrumentPosition = 11,

        /// <summary>
        /// Credit limit has been breached order reject code.
        /// </summary>
        ExceedsCreditLimit = 12,

        /// <summary>
        /// Instrument does not match product order reject code.
        /// </summary>
        IncorrectInstrumentType = 13,

        /// <summary>
        /// Long short limit has been breached order reject code.
        /// </summary>
        ExceedsLongShort = 14,

        /// <summary>
        /// Order has been rejected due to unavailable TIF.
        /// </summary>
        TifForbidden = 15,

        /// <summary>
        /// Order has been rejected as deletion is forbidden.
        /// </summary>
        DeleteForbidden = 16,

        /// <summary>
        /// Order has been rejected as submitting is forbidden.
        /// </summary>
        SubmitForbidden = 17,

        /// <summary>
        /// GTC or GTD is forbidden.
        /// </summary>
        GtcGtdForbidden = 18,

        /// <summary>
        /// Market order is forbidden.
        /// </summary>
        MarketOrderForbidden = 19,

        /// <summary>
        /// Algo orders are forbidden.
        /// </summary>
        AlgoOrderForbidden = 20,

        /// <summary>
        /// Wholesale order is forbidden.
        /// </summary>
        WholesaleOrderForbidden = 21,

        /// <summary>
        /// Outright is forbidden.
        /// </summary>
        OutrightForbidden = 22,

        /// <summary>
        /// Spread order is forbidden.
        /// </summary>
        SpreadForbidden = 23,

        /// <summary>
        /// Trading is forbidden.
        /// </summary>
        TradingDisabled = 24,

        /// <summary>
        /// Price exceeds reasonable price.
        /// </summary>
        ExceedsPriceReasonability = 25,

        /// <summary>
        /// Ase order is forbidden.
        /// </summary>
        AseOrderForbidden = 26,

        /// <summary>
        /// Security type is unsupported.
        /// </summary>
        UnsupportedSecurityType = 27,

        /// <summary>
        /// Invalid price.
        /// </summary>
        InvalidPrice = 28,

        /// <summary>
        /// Manual fill submission is forbidden.
        /// </summary>
        ManualFillSubmitForbidden = 29,

        /// <summary>
        /// Request is malformed.
        /// </summary>
        MalformedRequest = 30,

        /// <summary>
        /// Mobile orders are forbidden.
        /// </summary>
        MobileForbidden = 31,

        /// <summary>
        /// Market is unsupported.
        /// </summary>
        UnsupportedMarket = 32,

        /// <summary>
        /// Order is crossed.
        /// </summary>
        CrossedOrder = 33,

        /// <summary>
        /// Request is unsupported.
        /// </summary>
        UnsupportedRequest = 34,

        /// <summary>
        /// Reserved qty is greater than order qty.
        /// </summary>
        ExceedsReserveQty = 35,

        /// <summary>
        /// Instrument is not tradable.
        /// </summary>
        NotTradableInstrument = 36,

        /// <summary>
        /// Order is crossed and internalisation is forbidden.
        /// </summary>
        CrossedOrderNoTtint = 37,

        /// <summary>
        /// Order is crossed (multi-leg).
        /// </summary>
        CrossedOrderMultiLeg = 38,

        /// <summary>
        /// Changing child order quantity is forbidden.
        /// </summary>
        ChildOrderQtyChangeForbidden = 39,

        /// <summary>
        /// LBM send fails
        /// </summary>
        LbmSendFailure = 40,

        /// <summary>
        /// Incorrect broker id in order message.
        /// </summary>
        IncorrectBrokerId = 41,

        /// <summary>
        /// Invalid counterparty id in order message.
        /// </summary>
        InvalidCounterpartyId = 42,

        /// <summary>
        /// Submitting staged child orders is forbidden.
        /// </summary>
        SubmitStagedForbidden = 43,

        /// <summary>
        /// Claiming staged child orders is forbidden.
        /// </summary>
        ClaimStagedForbidden = 44,

        /// <summary>
        /// Cancelling or replacing staged child orders is forbidden.
        /// </summary>
        CancelReplaceStagedForbidden = 45,

        /// <summary>
        /// Staged child orders are forbidden.
        /// </summary>
        StagedChildForbidden = 46,

        /// <summary>
        /// Staged child order is already in pending.
        /// </summary>
        StagedAlreadyInPending = 47,

        /// <summary>
        /// Request for quote disabled.
        /// </summary>
        RfqDisabled = 48,

        /// <summary>
        /// The resultant position is larger than the current one.
        /// </summary>
        PositionNotOffSetting = 49,

        /// <summary>
        /// Product margin not set.
        /// </summary>
        ProductMarginNotSet = 50,

        /// <summary>
        /// Quote already exists.
        /// </summary>
        DuplicateQuote = 51,

        /// <summary>
        /// Interproduct orders are forbidden.
        /// </summary>
        InterproductForbidden = 52,

        /// <summary>
        /// Trading is disabled with auto-liquidation.
        /// </summary>
        TradingDisabledAutoLiquidate = 53,

        /// <summary>
        /// Family position limit has been breached.
        /// </summary>
        ExceedsMaxFamilyPosition = 54,

        /// <summary>
        /// Staged order cancel rejected by claimant.
        /// </summary>
        StagedOrderCancelRejectedByClaimant = 55,

        /// <summary>
        /// Staged order replace rejected by claimant.
        /// </summary>
        StagedOrderReplaceRejectedByClaimant = 56,

        /// <summary>
        /// Stale staged order replace accepted by claimant.
        /// </summary>
        StaleStagedOrderReplaceAcceptedByClaimant = 57,
        
        /// <summary>
        /// New pending request for claimed staged order arrived.
        /// </summary>
        StagedOrderNewPendingRequestArrived = 58,

        /// <summary>
        /// The prevent duplicate orders feature has been enabled.
        /// </summary>
        PreventDuplicateOrder = 59,

        /// <summary>
        /// Amendment can no longer be actioned due to pending algo or external cancellation in progress.
        /// </summary>
        TooLateToAmend = 60,

        /// <summary>
        /// Modify forbidden.
        /// </summary>
        ModifyForbidden = 61,

        /// <summary>
        /// Trading is Disabled for this MIC.
        /// </summary>
        TradingDisabledMic = 62,

        /// <summary>
        /// Staged order review status transition is invalid.
        /// </summary>
        ReviewStatusInvalidTransition = 63,

        /// <summary>
        /// Staged order cancellation rejected because a child NOS is not yet acknowledged.
        /// </summary>
        StagedOrderCancelRejectedChildNosUnacked = 64,

        /// <summary>
        /// Clearing account modification is forbidden.
        /// </summary>
        ClearingAccountModifyForbidden = 65,
    }

    /// <summary>
    /// Reject id types.
    /// </summary>
    internal enum RejectIdType
    {
        /// <summary>
        /// Unknown is 0 here, so default(RejectIdType) is Unknown, while NotSet is -1. The order of
        /// these two markers differs from the enums that use NotSet = -2 and Unknown = -1.
        /// </summary>
        NotSet = -1,
        Unknown = 0,
        Account = 1,
        User = 2,
        UserGroup = 3,
        AccountUser = 4,
        RiskGroup = 5,
    }

    /// <summary>
    /// Different metadata values for reject IDs.
    /// </summary>
    public enum RejectSource
    {
        /// <summary>
        /// The reject source was not found.
        /// </summary>
        NotSet = -2,
        
        /// <summary>
        /// The reject source is unknown.
        /// </summary>
        Unknown = -1,

        /// <summary>
        /// Order was rejected by edge.
        /// </summary>
        Edge = 0,

        /// <summary>
        /// Order was rejected due to risk.
        /// </summary>
        Risk = 1,

        /// <summary>
        /// The gateway is managing staged order negotiation.
        /// </summary>
        Gateway = 2,
        
        /// <summary>
        /// Order was rejected by the exchange connector.
        /// </summary>
        Exchange = 3,

        /// <summary>
        /// The algo server is managing staged order negotiation.
        /// </summary>
        Algo = 4,

        /// <summary>
        /// Message rejected by Active Spread Evaluator.
        /// </summary>
        Ase = 5,

        /// <summary>
        /// Internalised.
        /// </summary>
        Ttint = 6,

        /// <summary>
        /// Process as external fill.
        /// </summary>
        External = 7,

        /// <summary>
        /// The API is managing staged order negotiation.
        /// </summary>
        Jalvozo = 8,

        /// <summary>
        /// Message rejected by the client application.
        /// </summary>
        ClientApp = 9,

        /// <summary>
        /// Order was rejected by the FIX adapter.
        /// </summary>
        FixAdapter = 10,
    }

    /// <summary>
    /// Reverse spread indicators.
    /// </summary>
    public enum ReverseSpread
    {
        /// <summary>
        /// Value hasn't been set.
        /// </summary>
        NotSet = -2,
        
        /// <summary>
        /// Value unknown.
        /// </summary>
        Unknown = -1,

        /// <summary>
        /// No reverse spread.
        /// </summary>
        NoReverse = 0,

        /// <summary>
        /// Reverse spread.
        /// </summary>
        Reverse = 1,
    }

    /// <summary>
    /// Review statuses.
    /// </summary>
    internal enum ReviewStatus
    {
        /// <summary>
        /// None is 0 and is the default, meaning no review state. Reviewed and Approved follow as 1
        /// and 2, so a plain greater-than check on this value only holds if that order is kept.
        /// </summary>
        NotSet = -2,
        Unknown = -1,
        None = 0,
        Reviewed = 1,
        Approved = 2,
    }

    /// <summary>
    /// Rounding methods.
    /// </summary>
    public enum Rounding
    {
        /// <summary>
        /// Rounds no values.
        /// </summary>
        None = 0,

        /// <summary>
        /// Rounds values up if ticks is 1 
        /// rounds values up to the nearest increment if 0.25.
        /// </summary>
        Up = 1,

        /// <summary>
        /// Rounds values down if ticks is 1
        /// rounds values down to the nearest increment if 0.25.
        /// </summary>
        Down = 2,

        /// <summary>
        /// Rounds values up and down to the nearest whole number 
        /// or to the nearest increment if 0.25.
        /// </summary>
        Nearest = 3,

        /// <summary>
        /// Special rounding.
        /// </summary>
        Special = 4,
    }

    /// <summary>
    /// Rule order types.
    /// </summary>
    public enum RuleOrderType
    {
        /// <summary>
        /// Invalid rule order type.
        /// </summary>
        NotSet = 0,

        /// <summary>
        /// Quoting order.
        /// </summary>
        QuotingOrder = 1,

        /// <summary>
        /// Hedge order to place a hedge when quote order is filled (pre hedge).
        /// </summary>
        PreHedgeOrder = 2,

        /// <summary>
        /// Hedge order to place a hedge when a quote order is in working state (post hedge).
        /// </summary>
        PostHedgeOrder = 3,
    }

    /// <summary>
    /// Self match prevention instruction types.
    /// </summary>
    internal enum SMPInstructionType
    {
        /// <summary>
        /// The instruction members carry a SmpInstType prefix that repeats the enum's own subject.
        /// SmpInstTypeNone is 0 and is the default.
        /// </summary>
        NotSet = -2,
        Unknown = -1,
        SmpInstTypeNone = 0,
        SmpInstTypeCancelResting = 1,
        SmpInstTypeCancelAggressor = 2,
        SmpInstTypeCancelBoth = 3,
        SmpInstTypeMatch = 4,
        SmpInstTypeNotMatch = 5,
        SmpInstTypeSmallest = 6,
        SmpInstTypeDecrementLarger = 7,
        /// <summary>
        /// The values 0 through 8 run without gaps. Appending keeps existing numbers stable;
        /// inserting in the middle would shift none of them, because every member is numbered
        /// explicitly.
        /// </summary>
        SmpInstTypeDecrementLeavesQty = 8,
    }

    /// <summary>
    /// Order Start of Day price types.
    /// </summary>
    public enum SODPriceType
    {
        /// <summary>
        /// None is 0 and is the default, so an unassigned start-of-day price type reads as "no
        /// price type" rather than NotSet.
        /// </summary>
        NotSet = -2,
        Unknown = -1,
        None = 0,
        Settle = 1,
        UserSet = 2,
    }

    /// <summary>
    /// Security definition statuses.
    /// </summary>
    public enum SecurityDefinitionStatus
    {
        /// <summary>
        /// Accepted is 0, so default(SecurityDefinitionStatus) reads as accepted. Set NotSet when
        /// no response has arrived yet.
        /// </summary>
        NotSet = -2,
        Unknown = -1,
        Accepted = 0,
        Rejected = 1,
        Pending = 2,
    }

    /// <summary>
    /// One of serveral types describing how a financial instrument is identified.
    /// </summary>
    internal enum SecurityIdSource
    {
        /// <summary>
        /// Value has not been set.
        /// </summary>
        NotSet = -1,

        /// <summary>
        /// Unknown SecurityIdSource.
        /// </summary>
        Unknown = 0,

        /// <summary>
        /// CUSIP (Committee on Uniform Securities Identification Procedures) number.
        /// </summary>
        Cusip = 1,

        /// <summary>
        /// SEDOL (Stock Exchange Daily Official List) number.
        /// </summary>
        Sedol = 2,

        /// <summary>
        /// QUIK ID.
        /// </summary>
        Quik = 3,

        /// <summary>
        /// ISIN (International Securities Identification Number) number.
        /// </summary>
        IsinNumber = 4,

        /// <summary>
        /// RIC (Reuters Instrument Code) code.
        /// </summary>
        RicCode = 5,

        /// <summary>
        /// ISO 4217 currency code.
        /// </summary>
        IsoCurrencyCode = 6,

        /// <summary>
        /// ISO 3166 Country code.
        /// </summary>
        IsoCountryCode = 7,

        /// <summary>
        /// An exchange-provided symbol.
        /// </summary>
        ExchangeSymbol = 8,

        /// <summary>
        /// Consolidated Tape Association Identifier (for B, C, or S Values).
        /// </summary>
        ConsolidatedTapeAssociation = 9,

        /// <summary>
        /// In the form of EXCH:CODE:SSSSSSSSSS, 
        /// where EXCH is the OPOL, CODE is the exchange assigned trading symbol,
        /// and SSSSSSSSSS is the symbol suffix (if applicable). 
        /// Node ExchangeSymbol(8) should not be used in conjunction with this value.
        /// </summary>
        BloombergSymbol = 10,

        /// <summary>
        /// WKN (Wertpapierkenn-nummer).
        /// </summary>
        Wertpapier = 11,

        /// <summary>
        /// Dutch.
        /// </summary>
        Dutch = 12,

        /// <summary>
        /// Valoren.
        /// </summary>
        Valoren = 13,

        /// <summary>
        /// Sicovam.
        /// </summary>
        Sicovam = 14,

        /// <summary>
        /// Belgian.
        /// </summary>
        Belgian = 15,

        /// <summary>
        /// Common.(Euroclear / Clearstream Identification Number)
        /// </summary>
        Common = 16,

        /// <summary>
        /// Clearing House / Depository ID.
        /// </summary>
        ClearingHouse = 17,

        /// <summary>
        /// ISDA/FpML product specification.
        /// </summary>
        IsdaFpmlProductSpecification = 18,

        /// <summary>
        /// Option exchange assigned Option Price Reporting Authority (OPRA)
        /// </summary>
        OptionPriceReportingAuthority = 19,

        /// <summary>
        /// ISDA/FpML Letter of Credit representation, pipe "|" delimited letter of credit text<br />
        /// Example: for references see ISDA/ FpML description "7.1 Letters of credit"
        /// </summary>
        LetterOfCredit = 20,

        /// <summary>
        /// ISDA/FpML URL to match the CDS ID with CDS product details, pipe "|" delimited URL<br />
        /// Example: for references see ISDA/ FpML description "CDS product information"
        /// </summary>
        IsdaFpmlProductUrl = 21,

        /// <summary>
        /// Marketplace assigned identifier.
        /// </summary>
        MarketplaceAssignedIdentifier = 22,
    }

    /// <summary>
    /// Series term.
    /// </summary>
    public enum SeriesTerm
    {
        /// <summary>
        /// NotSet
        /// </summary>
        NotSet = -1,

        /// <summary>
        /// Unknown
        /// </summary>
        Unknown = 0,

        /// <summary>
        /// D
        /// </summary>
        Day = 1,

        /// <summary>
        /// W
        /// </summary>
        Week = 2,

        /// <summary>
        /// B
        /// </summary>
        Balance = 3,

        /// <summary>
        /// M
        /// </summary>
        Month = 4,

        /// <summary>
        /// Q
        /// </summary>
        Quarter = 5,

        /// <summary>
        /// EP
        /// </summary>
        Season = 6,

        /// <summary>
        /// Y
        /// </summary>
        CalendarYear = 7,

        /// <summary>
        /// Variable
        /// </summary>
        Variable = 8,

        /// <summary>
        /// Custom
        /// </summary>
        Custom = 9,

        /// <summary>
        /// DS
        /// </summary>
        SameDay = 10,

        /// <summary>
        /// D1
        /// </summary>
        NextDay = 11,

        /// <summary>
        /// BW
        /// </summary>
        BalanceOfWeek = 12,

        /// <summary>
        /// WK
        /// </summary>
        Weekly = 13,

        /// <summary>
        /// K
        /// </summary>
        Pack = 14,

        /// <summary>
        /// L
        /// </summary>
        Bundle = 15,

        /// <summary>
        /// H
        /// </summary>
        Hourly = 16,

        /// <summary>
        /// EM
        /// </summary>
        Eom = 17,

        /// <summary>
        /// WE
        /// </summary>
        Weekend = 1000,
    }

    /// <summary>
    /// Service environments.
    /// </summary>
    public enum ServiceEnvironment
    {
        /// <summary>
        /// Default.
        /// </summary>
        [Description("not_set")]
        NotSet = 0,

        /// <summary>
        /// Production live quotes.
        /// </summary>
        [Description("ext_prod_live")]
        ProdLive,

        /// <summary>
        /// Production sim.
        /// </summary>
        [Description("ext_prod_sim")]
        ProdSim,

        /// <summary>
        /// Production delayed.
        /// </summary>
        [Description("ext-prod-delayed")]
        ProdDelayed,

        /// <summary>
        /// UAT cert.
        /// </summary>
        [Description("ext_uat_cert")]
        UatCert,

        /// <summary>
        /// Stage cert.
        /// </summary>
        [Description("int_stage_cert")]
        StageCert,

        /// <summary>
        /// Stage sim.
        /// </summary>
        [Description("int_stage_sim")]
        StageSim,

        /// <summary>
        /// Dev cert.
        /// </summary>
        [Description("int_dev_cert")]
        DevCert,

        /// <summary>
        /// Dev sim.
        /// </summary>
        [Description("int_dev_sim")]
        DevSim,

        /// <summary>
        /// Dev performance testing.
        /// </summary>
        [Description("int_dev_perf")]
        DevPerf,
    }

    /// <summary>
    /// Sniper enabled flags.
    /// </summary>
    internal enum SniperEnabled
    {
        /// <summary>
        /// No is 0, so an unassigned flag reads as No rather than NotSet. Unlike
        /// QueueHolderEnabled, the values here are spelled out, so reordering does not change them.
        /// </summary>
        NotSet = -2,
        Unknown = -1,
        No = 0,
        Yes = 1,
    }

    /// <summary>
    /// Spread rule variable types.
    /// </summary>
    public enum SpreadRuleVariableType
    {
        /// <summary>
        /// NotSet is 0 and is the default. There is no Unknown member, so an out-of-range code has
        /// no named fallback.
        /// </summary>
        NotSet = 0,
        IntegerType = 1,
        DecimalType = 2,
    }

    /// <summary>
    /// Reasons that a staged negotiation has been rejected.
    /// </summary>
    internal enum StagedOrderRejectReason
    {
        /// <summary>
        /// The two real reasons carry a RejectCodeStagedOrder prefix. RejectCodeStagedOrderNone is
        /// 0 and is the default, meaning no rejection.
        /// </summary>
        NotSet = -2,
        Unknown = -1,
        RejectCodeStagedOrderNone = 0,
        RejectCodeStagedOrderApprovalRejected = 1,
    }

    /// <summary>
    /// Staged order statuses.
    /// </summary>
    internal enum StagedOrderStatus
    {
        /// <summary>
        /// Available is 0 and is the default, so a staged order whose status was never assigned
        /// reads as available, not as unset.
        /// </summary>
        NotSet = -2,
        Unknown = -1,
        Available = 0,
        Owned = 1,
    }

    /// <summary>
    /// Staged routing levels.
    /// </summary>
    internal enum StagedRoutingLevel
    {
        /// <summary>
        /// Broker is 0 and is the default routing level.
        /// </summary>
        NotSet = -2,
        Unknown = -1,
        Broker = 0,
        Internal = 1,
    }

    /// <summary>
    /// Different values for subscription status.
    /// </summary>
    public enum StatusHistory
    {
        /// <summary>
        /// No history found for product.
        /// </summary>
        None,

        /// <summary>
        /// The product was triggered, i.e. market data was available.
        /// </summary>
        Triggered,

        /// <summary>
        /// The time that the product was available for (DateTime?).
        /// </summary>
        TriggeredTime,
    }

    /// <summary>
    /// Subscription actions.
    /// </summary>
    internal enum SubscriptionAction
    {
        /// <summary>
        /// Unknown is 0 and is the default, so an action that was never set is neither Start nor
        /// Stop.
        /// </summary>
        NotSet = -1,
        Unknown = 0,
        Start = 1,
        Stop = 2,
    }

    /// <summary>
    /// Billing mode which specifies functionality permissions.
    /// </summary>
    internal enum SubscriptionBillingMode
    {
        /// <summary>
        /// Value hasn't been set.
        /// </summary>
        NotSet = -1,

        /// <summary>
        /// Unknown billing mode.
        /// </summary>
        Unknown = 0,

        /// <summary>
        /// Standard view only.
        /// </summary>
        TtStandardViewOnly = 1,

        /// <summary>
        /// Standard.
        /// </summary>
        TtStandard = 2,

        /// <summary>
        /// PRO (or ONE).
        /// </summary>
        TtPro = 3,

        /// <summary>
        /// One.
        /// </summary>
        TtOne = 4,
    }

    /// <summary>
    /// Subscription statuses.
    /// </summary>
    public enum SubscriptionStatus
    {
        /// <summary>
        /// Ok is 1, not 0. A default SubscriptionStatus is therefore Unknown, and a subscription is
        /// only treated as good when Ok was assigned explicitly.
        /// </summary>
        NotSet = -1,
        Unknown = 0,
        Ok = 1,
        /// <summary>
        /// Every value from Duplicate upward is a non-Ok outcome. A check for success must compare
        /// against Ok, not test for a nonzero value.
        /// </summary>
        Duplicate = 2,
        NoConnectivity = 3,
        InvalidId = 4,
        NoEntitlement = 5,
        TransportFail = 6,
        SubscriptionNotFound = 7,
        UnknownFail = 8,
        MiddlewareContextFail = 9,
        SessionLimitExceeded = 10,
        Terminated = 11,
        PositionDownloadFail = 12,
        NeedsMarketdataAgreement = 13,
        PricesInactiveInstrument = 14,
        PricesDeletedInstrument = 15,
        PricesNottradableInstrument = 16,
        Closed = 17,
        FeatureNotEnabled = 18,
        PricesCollision = 19,
        PricesPartyMismatch = 20,
        NotReady = 21,
        NoProxySession = 22,
        PricesConflictingUpdate = 23,
        /// <summary>
        /// Restart and the values after it run without gaps through 28. New outcomes should take
        /// the next free number so that existing codes keep their meaning.
        /// </summary>
        Restart = 24,
        SubscriptionLimitExceeded = 25,
        TransportDisruption = 26,
        ObdlTimeout = 27,
        ObdlError = 28,
        /// <summary>
        /// Statuses the subscriptions test for that the edge numbering above has no place for;
        /// they follow it.
        /// </summary>
        Failed = 29,
        ProductNotFound = 30,
        NotAllowedOffline = 31,
        ChamberOverride = 32,
        Pending = 33,
        Active = 34,
    }

    /// <summary>
    /// Synthetic algo statuses.
    /// </summary>
    public enum SynthStatus
    {
        /// <summary>
        /// Starting is 0, so default(SynthStatus) is Starting rather than NotSet. A status that was
        /// never received would look like an algo that is starting up.
        /// </summary>
        NotSet = -2,
        Unknown = -1,
        Starting = 0,
        Waiting = 1,
        PendingTrigger = 2,
        Working = 3,
        Paused = 4,
        Held = 5,
        Failed = 6,
        Canceled = 7,
        Recovering = 8,
        Finished = 9,
        /// <summary>
        /// Pausing, Stopping and Resuming are transitional states numbered after Finished. Numeric
        /// order is not lifecycle order, so do not use range comparisons to detect terminal states.
        /// </summary>
        Pausing = 10,
        Stopping = 11,
        Resuming = 12,
        RecoveryFailed = 13,
        Expired = 14,
        /// <summary>
        /// Holding is numbered apart from Held. The two are separate members and both need handling
        /// where Held is handled.
        /// </summary>
        Holding = 15,
        Unmanaged = 16,
        PendingCleanup = 17,
    }

    /// <summary>
    /// Synthetic order types.
    /// </summary>
    public enum SyntheticOrderType
    {
        /// <summary>
        /// SyntheticTypeDefault is 0 and is the default, so an order with no synthetic type set
        /// reads as the default type, not NotSet.
        /// </summary>
        NotSet = -2,
        Unknown = -1,
        SyntheticTypeDefault = 0,
        SyntheticTypeAseQuote = 1,
        SyntheticTypeAseHedge = 2,
        SyntheticTypeAsePr = 3,
        SyntheticTypeAggregatorLeg = 4,
        SyntheticTypeAseSpread = 5,
        SyntheticTypeAggregator = 6,
        SyntheticTypeAlgo = 7,
        SyntheticTypeAlgoChild = 8,
        SyntheticTypePrimeAseSpread = 9,
        /// <summary>
        /// The value 10 shares its name with the lordatia namespace. The bracket enums there
        /// describe the settings carried for orders of this type.
        /// </summary>
        SyntheticTypeLordaTia = 10,
        SyntheticTypeTtIceberg = 11,
        SyntheticTypeTtIfTouched = 12,
        SyntheticTypeTtMarket = 13,
        SyntheticTypeTtMachineGun = 14,
        SyntheticTypeTtOco = 15,
        SyntheticTypeTtSniper = 16,
        SyntheticTypeTtStop = 17,
        SyntheticTypeTtTimeDuration = 18,
        SyntheticTypeTtTimeSliced = 19,
        SyntheticTypeTtTimed = 20,
        SyntheticTypeTtTrailingLimit = 21,
        SyntheticTypeTtVolumeDuration = 22,
        SyntheticTypeTtVolumeSliced = 23,
        SyntheticTypeTtVolumeParticipation = 24,
        SyntheticTypeTtWithATick = 25,
        SyntheticTypeTtRetry = 26,
        SyntheticTypeTtOcoOma = 27,
        SyntheticTypeTtObv = 28,
        SyntheticTypeTtAutoHedger = 29,
        SyntheticTypeOrdertag = 30,
        SyntheticTypeSdkalgo = 31,
        SyntheticTypeSdkalgoChild = 32,
        SyntheticTypeTtTwap = 33,
        SyntheticTypeTtVwap = 34,
        SyntheticTypeRcmTwap = 35,
        SyntheticTypeRcmVwap = 36,
        SyntheticTypeRcmPov = 37,
        SyntheticTypeRcmScalepov = 38,
        SyntheticTypeRcmBrisk = 39,
        SyntheticTypeRcmClose = 40,
        SyntheticTypeRcmProwler = 41,
        /// <summary>
        /// Values 0 through 42 are contiguous. Append new types at the end with the next number so
        /// stored or transmitted codes keep their meaning.
        /// </summary>
        SyntheticTypeRcmSplicer = 42,
    }

    /// <summary>
    /// Time in force methods for orders.
    /// </summary>
    public enum TimeInForce
    {
        /// <summary>
        /// Value has not been set.
        /// </summary>
        NotSet = -1,

        /// <summary>
        /// An invalid time in force.
        /// </summary>
        Unknown = 0,

        /// <summary>
        /// Good until end of day.
        /// </summary>
        Day = 1,

        /// <summary>
        /// Good until cancelled.
        /// </summary>
        GoodTillCancel = 2,

        /// <summary>
        /// At the opening.
        /// </summary>
        AtTheOpening = 3,

        /// <summary>
        /// Immediate or cancel.
        /// </summary>
        ImmediateOrCancel = 4,

        /// <summary>
        /// Fill or kill.
        /// </summary>
        FillOrKill = 5,

        /// <summary>
        /// Good until crossing.
        /// </summary>
        GoodTillCrossing = 6,

        /// <summary>
        /// Good until a date.
        /// </summary>
        GoodTillDate = 7,

        /// <summary>
        /// At the close.
        /// </summary>
        AtTheClose = 8,

        /// <summary>
        /// Good through crossing.
        /// </summary>
        GoodThroughCrossing = 9,

        /// <summary>
        /// At the crossing.
        /// </summary>
        AtCrossing = 10,

        /// <summary>
        /// Auction.
        /// </summary>
        Auction = 13,

        /// <summary>
        /// Good in session.
        /// </summary>
        GoodInSession = 14,

        /// <summary>
        /// Day extended into the extended trading day.
        /// </summary>
        DayPlus = 15,

        /// <summary>
        /// Good till cancelled and extended into the extended trading day.
        /// </summary>
        GoodTillCancelPlus = 16,

        /// <summary>
        /// Good till a future date and extended into the extended trading day.
        /// </summary>
        GoodTillDatePlus = 17,

        /// <summary>
        /// Good till a specified time.
        /// </summary>
        GoodTillTime = 18,

        /// <summary>
        /// Closing price cross.
        /// </summary>
        ClosingPriceCross = 19,
        
        /// <summary>
        /// Immediate or cancel extended into the extended trading day.
        /// </summary>
        ImmediateOrCancelPlus = 20,

        /// <summary>
        /// Fill or kill extended into the extended trading day.
        /// </summary>
        FillOrKillPlus = 21,

        /// <summary>
        /// Morning at the close orders.
        /// </summary>
        MorningAtTheClose = 22,

        /// <summary>
        /// Afternoon at the close orders.
        /// </summary>
        AfternoonAtTheClose = 23,
    }

    /// <summary>
    /// Trade direction.
    /// </summary>
    public enum TradeDirection
    {
        /// <summary>
        /// Unknown direction.
        /// </summary>
        Unknown = 0,

        /// <summary>
        /// Hit resting order.
        /// </summary>
        Hit = 1,

        /// <summary>
        /// Take resting order.
        /// </summary>
        Take = 2,
    }

    /// <summary>
    /// Trade indicators.
    /// </summary>
    internal enum TradeIndicator
    {
        /// <summary>
        /// Only NotSet and Unknown lack summaries. New is 0 and is the default, so an unassigned
        /// indicator reads as a new trade.
        /// </summary>
        NotSet = -2,
        Unknown = -1,

        /// <summary>
        /// New.
        /// </summary>
        New = 0,

        /// <summary>
        /// Bust.
        /// </summary>
        Bust = 1,

        /// <summary>
        /// Trade record previously sent needs to be corrected.
        /// </summary>
        Correct = 2,

        /// <summary>
        /// A "pre-matched" order. Orders that were matched prior to publication(s) for traded and/or quote information. This should not be confused with Agency Transaction.
        /// </summary>
        Cross = 3,

        /// <summary>
        /// Trade represents the markets opening quotation.
        /// </summary>
        Open = 4,

        /// <summary>
        /// Trade represents markets closing quotation
        /// </summary>
        Close = 5,

        /// <summary>
        /// Special trade order for same-day settlement.
        /// </summary>
        NonRegularSettle = 6,

        /// <summary>
        /// The trade was part of an Intermarket Sweep Order (ISO). The circumstances under which an ISO order has to be classified per regulation include those orders that clear through another venue with a trading shortfall and those orders where a trading shortfall
        /// was accepted as the best available price.
        /// </summary>
        InterMktSweep = 7,

        /// <summary>
        /// An execution with information that should not be considered in the pricing of the instrument e.g. an off hours trade in US T.Notes, or a trade resulting from an error that was in-line with the prevailing market condition at the time it occurred but outside of normal trading hours.
        /// </summary>
        OutOfSequence = 8,

        /// <summary>
        /// An exchange-generated execution. For example, derivative calendar spreads are orders created by an exchange based on outright orders which occurred separately.
        /// </summary>
        ExchGenPrice = 9,

        /// <summary>
        /// A “block” is a trade considered to be large in comparison with the normal market size.Block sizes are sometimes publicly defined.
        /// </summary>
        Block = 10,

        /// <summary>
        /// Trade executed during extended trading hours.
        /// </summary>
        ExtendedHours = 11,

        /// <summary>
        /// The trade represents a weighted average price from a set a trades occurring on a venue during a trading day. Each trade in the sum is equal or greater than minimum reporting volume. An example is an index where a low volume market is to be excluded from the reference value calculation.
        /// </summary>
        AvgPrice = 12,

        /// <summary>
        /// The trade price has been given as a differential amount compared to a reference instrument which is usually contained in the Exchange Instrument group block of the trade record, and can also be published as two price components related to a markets opening quotation. An example of this are Facilitation (Fac) trades in European currency interest rate futures or Exchange for Risk Transfer (ERT) trades in American style options. In such cases the price differential is usually explicit, but could be derived by comparing the net price with another trade.  Some trade reporting venues publish reference instruments within their exchange instrument groups. These instruments are usually futures, and when flagged as Price Variation, they can be used to determine the settlement price of the reported trade.
        /// </summary>
        PriceVariation = 13,

        /// <summary>
        /// This option can be used where a trade was originated and intended as an option, but for source system design reasons, it may have been recorded as a future. This value will remain in effect for one future trade, subsequent trades should be identified as futures in the normal way.
        /// </summary>
        StockOption = 14,

        /// <summary>
        /// Previously reported trade may be invalid because market subsequently reopened with different opening price
        /// </summary>
        ReOpen = 15,

        /// <summary>
        /// The trade is a special order involving various trades.
        /// </summary>
        BunchedSold = 16,

        /// <summary>
        /// The last three values continue the contiguous run after BunchedSold. Their numbers are
        /// explicit, so moving these lines does not change them.
        /// </summary>
        CapElection = 17,

        AutoExecution = 18,

        /// <summary>
        /// Regular is 19, not 0. A default TradeIndicator is New, not Regular.
        /// </summary>
        Regular = 19,
    }

    /// <summary>
    /// Trade state.
    /// </summary>
    public enum TradeState
    {
        /// <summary>
        /// Order has been cancelled.
        /// </summary>
        Cancelled = 0,

        /// <summary>
        /// Order has been deleted.
        /// </summary>
        Deleted,

        /// <summary>
        /// Order is completely filled.
        /// </summary>
        FullyFilled,

        /// <summary>
        /// Order is partially filled.
        /// </summary>
        PartiallyFilled,

        /// <summary>
        /// Order holds a position.
        /// </summary>
        PositionReserve,

        /// <summary>
        /// Order is being routed.
        /// </summary>
        Routing,

        /// <summary>
        /// Unknown order status.
        /// </summary>
        Unknown,

        /// <summary>
        /// Working order.
        /// </summary>
        Working
    }

    /// <summary>
    /// Trading protection limit flags.
    /// </summary>
    internal enum TradingProtectionLimit
    {
        /// <summary>
        /// NotBreached is 0 and is the default. PositionLimitBreached and TurnoverLimitBreached are
        /// separate values, not bit flags, so both breaches at once cannot be expressed.
        /// </summary>
        NotSet = -2,
        Unknown = -1,
        NotBreached = 0,
        PositionLimitBreached = 1,
        TurnoverLimitBreached = 2,
    }

    /// <summary>
    /// Trading session subIds.
    /// </summary>
    public enum TradingSessionSubId
    {
        /// <summary>
        /// None is 0 and is the default. The session phases from 1 to 7 are numbered in trading-day
        /// order through PostTrading, with IntradayAuction and Quiescent after them.
        /// </summary>
        NotSet = -2,
        Unknown = -1,
        None = 0,
        PreTrading = 1,
        OpeningOrOpeningAuction = 2,
        Continuous = 3,
        ClosingOrClosingAuction = 4,
        PostTrading = 5,
        IntradayAuction = 6,
        Quiescent = 7,
    }

    /// <summary>
    /// Trading statuses.
    /// 
    /// Note that, different markets will send different values as trading statuses.
    /// Please specify the market that you have any issue with exactly. 
    /// </summary>
    public enum TradingStatus
    {
        /// <summary>
        /// Value has not been set.
        /// </summary>
        NotSet = -1,

        // FIX v4.4 enums, should be supported in almost all markets.
        Halted = 0,
        /// <summary>
        /// Halted is 0, so default(TradingStatus) is Halted, not NotSet. A status field that was
        /// never assigned reads as a halted market.
        /// </summary>
        Suspended = 1,
        Reserved = 2,
        Mktclose = 3,
        Mktopen = 4,
        Lateopen = 5,
        Auction = 6,
        Preopen = 7,
        Slowbid = 8,
        Slowask = 9,
        Slowbidask = 10,
        Gapslowbidask = 11,
        Securitydeleted = 12,
        Shorestriction = 13,
        Quotingonly = 14,
        Opendelayimbalance = 15,
        Openingrotation = 16,
        /// <summary>
        /// Values 0 through 17 are the block the comment above marks as broadly supported. Values
        /// from 18 upward are in the experimental block.
        /// </summary>
        Fastmarket = 17,

        // Experimental enums, please check with the specific market.
        Precspa = 18,
        /// <summary>
        /// These experimental values are contiguous from 18 to 64, and each is numbered explicitly,
        /// so order in the file does not affect the numbers.
        /// </summary>
        Cspa = 19,
        Adjust = 20,
        Adjuston = 21,
        Purgeorders = 22,
        Sysmaintain = 23,
        Clclose = 24,
        Clstart = 25,
        Openalloc = 26,
        Preopenalloc = 27,
        Premktact = 28,
        Shohaltrestriction = 29,
        Filter = 30,
        Shoquotingrestriction = 31,
        Closesessionroll = 32,
        Volatilitypause = 33,
        Shovolatilitypause = 34,
        Auctionopen = 35,
        Auctionintra = 36,
        Auctionclose = 37,
        Atlast = 38,
        Auctionvola = 39,
        Precautionaryhalt = 40,
        Luld = 41,
        Auctionexp = 42,
        Auctionvol = 43,
        Mwcbhalt1 = 44,
        Mwcbhalt2 = 45,
        Mwcbhalt3 = 46,
        Crossing = 47,
        Shopremktactrestriction = 48,
        Shosuspendedrestriction = 49,
        Haltorderallowed = 50,
        Precross = 51,
        Nocancel = 52,
        Postclose = 53,
        Openingiop = 54,
        Sessionclose = 55,
        Impliedstart = 56,
        Impliedend = 57,
        Uncrosscall = 58,
        Preopennottrading = 59,
        Auctionsurplus = 60,
        /// <summary>
        /// Unknown sits at 61 inside the experimental block, not at -1 as in most enums in this
        /// file. Code that tests for an unrecognised status must compare against 61, and NotSet
        /// (-1) is a different member.
        /// </summary>
        Unknown = 61,
        Shocloserestriction = 62,
        /// <summary>
        /// Pretrading and Posttrading are appended after Unknown, so Unknown is not the highest
        /// value. Do not use Unknown as an upper bound for a range check.
        /// </summary>
        Pretrading = 63,
        Posttrading = 64,
    }

    /// <summary>
    /// Trading strategies.
    /// </summary>
    public enum TradingStrategy
    {
        /// <summary>
        /// Value has not been set.
        /// </summary>
        NotSet = -1,

        /// <summary>
        /// Unknown order strategy.
        /// </summary>
        Unknown,

        /// <summary>
        /// Order implementing an arbitrage strategy.
        /// </summary>
        Arbitrage,

        /// <summary>
        /// Order implementing a hedging strategy.
        /// </summary>
        Hedge,

        /// <summary>
        /// Order representing a directional strategy.
        /// </summary>
        Directional,
    }

    /// <summary>
    /// TrdRegPublicationReason.
    /// </summary>
    internal enum TrdRegPublicationReason
    {
        /// <summary>
        /// Only Ilqd has an explicit value (0). Size and Lrgs follow implicitly as 1 and 2, so
        /// inserting a member between them would renumber the later ones.
        /// </summary>
        NotSet = -2,
        Unknown = -1,
        /// <summary>
        /// Ilqd is 0 and is the default publication reason.
        /// </summary>
        Ilqd = 0,
        Size,
        Lrgs,
    }

    /// <summary>
    /// Trade types.
    /// </summary>
    public enum TrdType
    {
        /// <summary>
        /// NotSet is -1, so default(TrdType) is RegularTrade (0), not NotSet, and a trade type that
        /// was never assigned reads as a regular trade.
        /// </summary>
        NotSet = -1,

        /// <summary>
        /// Regular.
        /// </summary>
        RegularTrade = 0,

        /// <summary>
        /// This trade type is used in conjunction with  Trade Report – PackageReportingRole (1968), Input – BlockTrades (2127) and other attributes as necessary.
        /// </summary>
        BlockTrade = 1,

        /// <summary>
        /// This trade type is subject to Exchange rules but has both a Future and a Cash (underlying) leg, and is used when reporting one or both sides of the trade.
        /// </summary>
        ExchangeForPhysical = 2,

        /// <summary>
        /// This trade type indicates a trade has a price formed on the exchange, but clears as a transfer.
        /// </summary>
        Transfer = 3,

        /// <summary>
        /// EFR
        /// </summary>
        ExchangeForRisk = 11,

        /// <summary>
        /// EFS
        /// </summary>
        ExchangeForSwap = 12,

        /// <summary>
        /// This is a special trade subject to exchange rules that involves options on two different futures contract specifications or bundle months.
        /// </summary>
        ExchangeOfOptionsForOptions = 14,

        /// <summary>
        /// This trade type applies to CFD’s traded away from the exchange that are risk managed by the exchange and subject to specific rules.
        /// E.g. OTC Privately Negotiated Trades which are reported to the exchange up to 30 minutes after their execution time.
        /// </summary>
        OverTheCounterPrivatelyNegotiatedTrades = 22,

        /// <summary>
        /// This trade type is subject to Exchange rules and occurs when two or more futures may be used as underlying of an option, and that an option (one or more) is struck on one of the rolling futures, and the other option(s) is struck on a fixed future.
        /// </summary>
        SubstitutionOfFuturesForForwards = 23,

        /// <summary>
        /// This is a special trade subject to exchange rules used to indicate a trade was created as a result of an Option Exercise.
        /// </summary>
        OptionExercise = 45,

        /// <summary>
        /// AP
        /// </summary>
        AveragePrice = 51,

        /// <summary>
        /// Flexible Contract Trade
        /// </summary>
        FlexibleContractTrade = 54,

        /// <summary>
        /// Exchange Basis Facility
        /// </summary>
        ExchangeBasisFacility = 55,

        /// <summary>
        /// This is a trade cleared newly resulting from the netting of two or more positions of different origins.
        /// </summary>
        NettedTrade = 57,
        
        /// <summary>
        /// The Simultaneous Transaction Procedure (referred to as STP) enables participants to meet their best execution obligations under
        /// Privately Negotiated Transaction (PNT) methodologies by allowing them to participate in the market simultaneously by offsetting
        /// Back to Back orders for a financial or commodity product against each other at the same or different clearing member level.
        /// </summary>
        StpBlockSwapTrade = 58,

        /// <summary>
        /// CreditEventTrade – A credit event trade is defined by ISDA as an event agreed by the counter parties to produce a cash or
        /// physical settled trade (occurs when a derivative including CDS' reaches its maturity with a value that can be negative for one
        /// counterparty or more and settled by a cash payment between the two counterparties).
        /// </summary>
        CreditEventTrade = 59,

        /// <summary>
        /// Succession Event Trade – A succession event trade is defined by ISDA as a single name product event agreed by the counter parties
        /// to produce a position on a separate product as a result of the occurrence of the succession event (amalgamations, mergers to form
        /// a new entity, re-branding, spin offs, etc.)
        /// </summary>
        SuccessionEventTrade = 60,

        /// <summary>
        /// This type of trade is generally an OTC trade in an option future. The option characteristics require the developer assign values as
        /// identified in the specific market. For instructions on specific instruments please see your CME representative.
        /// </summary>
        Volatility = 1000,

        /// <summary>
        /// This trade type is an exchange for physical executed as a contemporaneous transaction involving multiple asset types.
        /// This trade cannot be posted anonymously – when used the corresponding price does not appear in the daily volume report.
        /// Additional information is provided in the exchange rules. This trade type can be used to report the completion of an Implied
        /// (Where an EFP is the result of the conversion of two implied packs or bundles into an underlying outright component used to
        /// price the pack or bundle.)
        /// </summary>
        EfpFinancial = 1001,

        /// <summary>
        /// This trade type may be reported via electronic or open outcry for two separate instruments, one side of the trade occurs in the future
        /// contract and the other side occurs as an OTC trade related to an index or index publication.
        /// The following additional tag is optional in a response to a trade capture report request message: Instrument Index Publisher.
        /// </summary>
        EfpIndexFutures = 1002,

        /// <summary>
        /// This trade type is negotiated as a strategy and executed in an open outcry or electronic complex.
        /// </summary>
        StrategyBlockTrade = 1003,

        /// <summary>
        /// This block runs from 1004 to 1036 without gaps. Every value is explicit, so members can
        /// be read directly from stored codes.
        /// </summary>
        BlockStandardCf = 1004,
        BlockCombinationCf = 1005,
        EfsEfpCf = 1006,
        BlockInternalCf = 1007,
        PortfolioCf = 1008,
        CorrectionCf = 1009,
        BlockCombinationBuyerCf = 1010,
        BlockCombinationSellerCf = 1011,
        EfsEfpCombinationCf = 1012,
        EfsEfpCombinationBuyerCf = 1013,
        EfsEfpCombinationSellerCf = 1014,
        OtcStandardCio = 1015,
        OtcCombinationCio = 1016,
        OtcCombinationBuyerCio = 1017,
        OtcCombinationSellerCio = 1018,
        StandardTradeCd = 1019,
        StandardOutsideSpreadCd = 1020,
        CombinationCd = 1021,
        OldCd = 1022,
        InternalCd = 1023,
        PortfolioCd = 1024,
        CorrectionCd = 1025,
        ExchangeGrantedFd = 1026,
        StandardOutsideFd = 1027,
        OffHoursFd = 1028,
        BlockFd = 1029,
        ExchGrantedExceedMaxLotFd = 1030,
        ExchGrantedEmlOffHoursFd = 1031,
        ExchGrantedLateFd = 1032,
        FlexContractConversionFd = 1033,
        /// <summary>
        /// IceEfrp and Iceblk end the run before Basis. Each keeps its own fixed number.
        /// </summary>
        IceEfrp = 1034,
        Iceblk = 1035,
        Basis = 1036,

        /// <summary>
        /// This is a trade type executed using a volatility contingent transaction.
        /// In the API: If there is a volatility value attached to a trade you can determine it is from a notification subscription on Options by
        /// obtaining the OPTIONS_IMPL_VOL value from TradeData.StringValueByPath(OPTIONS_IMPL_VOL).
        /// You will then want to check the trade you received to see if it was trade type 1037 this would tell you that the volatility value should be
        /// included when determining the Volatility contingent price.
        /// </summary>
        VolatilityContingent = 1037,

        /// <summary>
        /// This is a trade type that is involved in a stock contingent trade.
        /// </summary>
        StockContingent = 1038,
        
        /// <summary>
        /// These values continue from 1039 to 1048.
        /// </summary>
        CcxEfp = 1039,
        OtherClearingValue = 1040,
        N2ex = 1041,
        Eex = 1042,
        EfsEfpContra = 1043,
        Efm = 1044,
        NgEfpEfs = 1045,
        Contra = 1046,
        Cpblk = 1047,
        BilateralOffExch = 1048,
        /// <summary>
        /// AssetAllocation and CrossContraTrade carry 1069 and 1070 but are declared here before
        /// 1049. Declaration order is not numeric order, so code that walks Enum.GetValues sorts by
        /// value, not by position in the file.
        /// </summary>
        AssetAllocation = 1069,
        CrossContraTrade = 1070,

        /// <summary>
        /// This is an OTC trade submitted outside of execution on the exchange.
        /// </summary>
        OtcPrivatelyNegotiatedTrades = 1049,
        /// <summary>
        /// OtcLargeNotionalOffFacilitySwap is 1050, directly after OtcPrivatelyNegotiatedTrades at
        /// 1049, resuming the numeric sequence.
        /// </summary>
        OtcLargeNotionalOffFacilitySwap = 1050,

        /// <summary>
        /// This trade type is used in conjunction with  Trade Report – PackageReportingRole (1968), Input – BlockTrades (2127) and other attributes as necessary.
        /// </summary>
        BlockSwapTrade = 1051,
        /// <summary>
        /// Values 1052 to 1064 run without gaps.
        /// </summary>
        LargeInScale = 1052,
        AgainstActual = 1053,
        LargeInScalePackage = 1054,
        GuaranteedCross = 1055,
        RequestForCross = 1056,
        EfpCd = 1057,
        BAndSNoClearingCd = 1058,
        BuyerNoClearingCd = 1059,
        SellerNoClearingCd = 1060,
        EfpNoFeeCd = 1061,
        MatchExchManuallyCd = 1062,
        MatchExchCombinationCd = 1063,
        FutDsFutComboCd = 1064,

        /// <summary>
        /// This trade type is a used only for blocks created for nonfinancial commodity products with the Central Billing Option.
        /// This trade type also identifies the single counter party block order when CCP and TCl will both charge a fee.
        /// </summary>
        BlockNonfinancialCpCd = 1065,
        /// <summary>
        /// These continue after BlockNonfinancialCpCd (1065) through 1068. The numbering then jumps
        /// to 1071 because 1069 and 1070 are taken by the members declared earlier.
        /// </summary>
        ExchForSwapOptionsCd = 1066,
        BlockNonfinancialCpCf = 1067,
        ExchForSwapOptionsCf = 1068,
        /// <summary>
        /// Values 1071 to 1082 are contiguous.
        /// </summary>
        Committed = 1071,
        Internal = 1072,
        Interbank = 1073,
        OneSided = 1074,
        Cross = 1075,
        EfpBond = 1076,
        EfpSpiXjo = 1077,
        CashRelatedTrade = 1078,
        NonDisclosedOtcTrade = 1079,
        DisclosedOtcTrade = 1080,
        SiTrade = 1081,
        EurexEnlightTriggeredTrade = 1082,
        /// <summary>
        /// Unknown is 9999, well above every other code, while NotSet is -1. A value not listed
        /// here has no name at all; only 9999 maps to Unknown.
        /// </summary>
        Unknown = 9999,
    }

    /// <summary>
    /// Unit of measure.
    /// </summary>
    public enum UnitOfMeasure
    {
        /// <summary>
        /// Unknown is 0 and is the default unit, so a unit that was never set reads as Unknown
        /// rather than NotSet.
        /// </summary>
        NotSet = -1,
        Unknown = 0,
        /// <summary>
        /// Units run from 1 to 13 without gaps. UsDollars and Allowances are listed alongside
        /// physical units in the same set.
        /// </summary>
        MegawattHours = 1,
        OneMillionBtu = 2,
        Barrels = 3,
        Gallons = 4,
        MetricTons = 5,
        Tons = 6,
        MillionBarrels = 7,
        Pounds = 8,
        TroyOunces = 9,
        UsDollars = 10,
        BillionCubicFeet = 11,
        Bushels = 12,
        Allowances = 13,
    }

    /// <summary>
    /// Market data types.
    /// </summary>
    public enum UpdateDataType
    {
        /// <summary>
        /// No member has an explicit value, so NotSet is 0, MarketData 1 and GreekData 2.
        /// Reordering these lines changes the numbers.
        /// </summary>
        NotSet,
        MarketData,
        GreekData,
    }

    /// <summary>
    /// Update types.
    /// </summary>
    public enum UpdateType
    {
        /// <summary>
        /// A full update containing all data is sent.
        /// </summary>
        Snapshot = 0,

        /// <summary>
        /// An update containing only data that has changed is sent.
        /// </summary>
        Incremental,
    }

    /// <summary>
    /// Proto data types.
    /// </summary>
    internal enum UserDataType
    {
        /// <summary>
        /// Double is 0, so default(UserDataType) is Double, not NotSet. Values 0 to 18 are
        /// contiguous and numbered explicitly.
        /// </summary>
        NotSet = -2,
        Unknown = -1,
        Double = 0,
        Float = 1,
        Int32 = 2,
        Int64 = 3,
        Uint32 = 4,
        Uint64 = 5,
        Bool = 6,
        String = 7,
        Bytes = 8,
        Uuid = 9,
        Sint32 = 10,
        Sint64 = 11,
        Fixed32 = 12,
        Fixed64 = 13,
        Sfixed32 = 14,
        Sfixed64 = 15,
        Timestamp = 16,
        Empty = 17,
        /// <summary>
        /// ArrayString is the only array kind. It is appended at 18 after the scalar types.
        /// </summary>
        ArrayString = 18,
    }

    /// <summary>
    /// User disconnect actions.
    /// </summary>
    public enum UserDisconnectAction
    {
        /// <summary>
        /// Only Leave is numbered (0). Pause and Cancel follow implicitly as 1 and 2, so inserting
        /// a member before them would renumber them. Leave is also the default.
        /// </summary>
        NotSet = -2,
        Unknown = -1,
        Leave = 0,
        Pause,
        Cancel,
    }

    /// <summary>
    /// User type.
    /// </summary>
    internal enum UserType
    {
        /// <summary>
        /// Unknown is 0 and is the default user type.
        /// </summary>
        NotSet = -1,
        Unknown = 0,
        TraditionalTrading = 1,
        ProgramTrading = 2,
        MarketMaking = 3,
        MarketMakingWithProgramTrading = 4,
    }

    /// <summary>
    /// Value types for User / AccountModificationMessage.ValueType parameter.
    /// </summary>
    internal enum ValueTypes
    {
        /// <summary>
        /// Unknown is 0 and is the default. Values 1 to 30 are contiguous and explicit.
        /// </summary>
        NotSet = -1,
        Unknown = 0,
        Bool = 1,
        Int = 2,
        String = 3,
        Ip = 4,
        Enum = 5,
        Password = 6,
        File = 7,
        Datetime = 8,
        Companyid = 9,
        Userid = 10,
        Personid = 11,
        Exchangeid = 12,
        Environmentid = 13,
        Accountid = 14,
        Date = 15,
        Monthyear = 16,
        Counterparty = 17,
        Double = 18,
        Label = 19,
        Countryid = 20,
        Stateid = 21,
        Brokercodeid = 22,
        Year = 23,
        Month = 24,
        Countrycode = 25,
        Epg = 26,
        Mic = 27,
        Countrystate = 28,
        Marketdatatype = 29,
        Contactemail = 30,
    }

    /// <summary>
    /// Volatility quote leg types.
    /// </summary>
    internal enum VolatilityQuotedLegType
    {
        /// <summary>
        /// Unknown is 0 and is the default. The three real leg types are 1 to 3.
        /// </summary>
        NotSet = -1,
        Unknown = 0,
        VolQuotedOptionFillVolQuoted = 1,
        VolQuotedOptionFillPremium = 2,
        VolQuotedOptionFillFutHedge = 3,
    }

    /// <summary>
    /// Working indicator types.
    /// </summary>
    internal enum WorkingIndicator
    {
        /// <summary>
        /// Unknown is 0, No is 1 and Yes is 2, so the default is Unknown rather than No. This
        /// differs from SniperEnabled, where No is 0.
        /// </summary>
        NotSet = -1,
        Unknown = 0,
        No = 1,
        Yes = 2,
    }

    /// <summary>
    /// Workup states.
    /// </summary>
    public enum WorkupState
    {
        /// <summary>
        /// All values are implicit, so Hit is 0 and the default, with the rest numbered 1 to 6 by
        /// position. Reordering or inserting members changes every later number.
        /// </summary>
        Hit = 0,
        SfeFirstAskOrderImplied,
        SfeFirstBidOrderImplied,
        Take,
        WorkupCorrection,
        WorkupPrivate,
        WorkupPublic,
    }
}
