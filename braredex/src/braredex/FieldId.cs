namespace braredex
{
    /// <summary>
    /// Represents the field id for different information which can be exposed for a given instrument.
    /// </summary>
    public enum FieldId
    {
        /// <summary>
        /// Not set
        /// </summary>
        NotSet = 0,

        /// <summary>
        /// The marginal quantity at the ask price.
        /// </summary>
        AskMarketQuantity = 1,

        /// <summary>
        /// The best ask order identifier.
        /// </summary>
        BestAskId = 2,

        /// <summary>
        /// The best ask price.
        /// </summary>
        BestAskPrice = 3,

        /// <summary>
        /// The best ask quantity.
        /// </summary>
        BestAskQuantity = 4,

        /// <summary>
        /// The best bid order identifier.
        /// </summary>
        BestBidId = 5,

        /// <summary>
        /// The best bid price.
        /// </summary>
        BestBidPrice = 6,

        /// <summary>
        /// The best bid quantity.
        /// </summary>
        BestBidQuantity = 7,

        /// <summary>
        /// The marginal quantity at the bid price.
        /// </summary>
        BidMarketQuantity = 8,

        /// <summary>
        /// The close price.
        /// </summary>
        ClosePrice = 9,

        /// <summary>
        /// The current session identifier.
        /// </summary>
        CurrentSessionId = 10,

        /// <summary>
        /// The direct ask count.
        /// </summary>
        DirectAskCount = 11,

        /// <summary>
        /// The direct ask price.
        /// </summary>
        DirectAskPrice = 12,

        /// <summary>
        /// The direct ask quantity.
        /// </summary>
        DirectAskQuantity = 13,

        /// <summary>
        /// The direct bid count.
        /// </summary>
        DirectBidCount = 14,

        /// <summary>
        /// The direct bid price.
        /// </summary>
        DirectBidPrice = 15,

        /// <summary>
        /// The direct bid quantity.
        /// </summary>
        DirectBidQuantity = 16,

        /// <summary>
        /// The direct ask counterparty.
        /// </summary>
        DirectAskCounterparty = 17,

        /// <summary>
        /// The direct bid counterparty.
        /// </summary>
        DirectBidCounterparty = 18,

        /// <summary>
        /// The high price.
        /// </summary>
        HighPrice = 19,

        /// <summary>
        /// The imbalance quantity.
        /// </summary>
        ImbalanceQuantity = 20,

        /// <summary>
        /// The implied ask price.
        /// </summary>
        ImpliedAskPrice = 21,

        /// <summary>
        /// The implied ask quantity.
        /// </summary>
        ImpliedAskQuantity = 22,

        /// <summary>
        /// The implied bid price.
        /// </summary>
        ImpliedBidPrice = 23,

        /// <summary>
        /// The implied bid quantity.
        /// </summary>
        ImpliedBidQuantity = 24,

        /// <summary>
        /// The indicative ask price.
        /// </summary>
        IndicativeAskPrice = 25,

        /// <summary>
        /// The indicative bid price.
        /// </summary>
        IndicativeBidPrice = 26,

        /// <summary>
        /// The indicative settlement price.
        /// </summary>
        IndicativeSettlPrc = 27,

        /// <summary>
        /// The last traded price.
        /// </summary>
        LastTradedPrice = 28,

        /// <summary>
        /// The last traded quantity.
        /// </summary>
        LastTradedQuantity = 29,

        /// <summary>
        /// The low price.
        /// </summary>
        LowPrice = 30,

        /// <summary>
        /// The market side indicator.
        /// </summary>
        MarketSide = 31,

        /// <summary>
        /// The merged ask count.
        /// </summary>
        MergedAskCount = 32,

        /// <summary>
        /// The merged bid count.
        /// </summary>
        MergedBidCount = 33,

        /// <summary>
        /// The open price.
        /// </summary>
        OpenPrice = 34,

        /// <summary>
        /// The over the counter (OTC) last traded price.
        /// </summary>
        OtcTradePrice = 35,

        /// <summary>
        /// The over the counter (OTC) last traded quantity.
        /// </summary>
        OtcTradeQuantity = 36,

        /// <summary>
        /// The series status.
        /// </summary>
        SeriesStatus = 37,

        /// <summary>
        /// The settlement price.
        /// </summary>
        SettlementPrice = 38,

        /// <summary>
        /// The settlement time.
        /// </summary>
        SettlementTime = 39,

        /// <summary>
        /// The total traded quantity.
        /// </summary>
        TotalTradedQuantity = 40,

        /// <summary>
        /// The work up price.
        /// </summary>
        WorkupPrice = 41,

        /// <summary>
        /// The work up status.
        /// </summary>
        WorkupState = 42,

        /// <summary>
        /// The cumulative traded quantity
        /// </summary>
        CumulativeTradedQuantity = 43,

        /// <summary>
        /// The open interest
        /// </summary>
        OpenInterst = 44,

        /// <summary>
        /// The indicative quantity
        /// </summary>
        IndicativeQuantity = 45,

        /// <summary>
        /// The indicative price
        /// </summary>
        IndicativePrice = 46,

        /// <summary>
        /// The bid detailed depth quantity.
        /// </summary>
        BidDetailedDepthQuantity = 47,

        /// <summary>
        /// The ask detailed depth quantity.
        /// </summary>
        AskDetailedDepthQuantity = 48,

        /// <summary>
        /// The option type.
        /// </summary>
        OptionType = 49,

        /// <summary>
        /// The strike price.
        /// </summary>
        Strike = 50,

        /// <summary>
        /// The standard deviation.
        /// </summary>
        StdDev = 51,

        /// <summary>
        /// The formatted theo price.
        /// </summary>
        FormattedTheoPrice = 52,

        /// <summary>
        /// The autofit annualised volatility.
        /// </summary>
        AutofitVol = 53,

        /// <summary>
        /// The autofit theo value.
        /// </summary>
        AutofitTV = 54,

        /// <summary>
        /// The autofit delta.
        /// </summary>
        AutofitDelta = 55,

        /// <summary>
        /// The autofit gamma. 
        /// </summary>
        AutofitGamma = 56,

        /// <summary>
        /// The autofit vega.
        /// </summary>
        AutofitVega = 57,

        /// <summary>
        /// The autofit theta.
        /// </summary>
        AutofitTheta = 58,

        /// <summary>
        /// The autofit rho.
        /// </summary>
        AutofitRho = 59,

        /// <summary>
        /// The autofit vomma (du2/dsigma2).
        /// </summary>
        AutofitVomma = 60,

        /// <summary>
        /// The autofit vanna (du2/ds·dsigma).
        /// </summary>
        AutofitVanna = 61,

        /// <summary>
        /// The autofit delta decay (dDelta/dt).
        /// </summary>
        AutofitDeltaDecay = 62,

        /// <summary>
        /// The autofit order of execution value (dollar value of gamma).
        /// </summary>
        AutofitOev = 63,

        /// <summary>
        /// The autofit percent of gamma.
        /// </summary>
        AutofitPctGamma = 64,

        /// <summary>
        /// The autofit color (dGamma/dt).
        /// </summary>
        AutofitColor = 65,

        /// <summary>
        /// The autofit zomma (dGamma/dsigma).
        /// </summary>
        AutofitZomma = 66,

        /// <summary>
        /// The autofit formatted theo price.
        /// </summary>
        AutofitFormattedTheoPrice = 67,

        /// <summary>
        /// The user annualised volatility.
        /// </summary>
        UserVol = 68,

        /// <summary>
        /// The user theo value.
        /// </summary>
        UserTV = 69,

        /// <summary>
        /// The user delta.
        /// </summary>
        UserDelta = 70,

        /// <summary>
        /// The user gamma.
        /// </summary>
        UserGamma = 71,

        /// <summary>
        /// The user vega.
        /// </summary>
        UserVega = 72,

        /// <summary>
        /// The user theta.
        /// </summary>
        UserTheta = 73,

        /// <summary>
        /// The user rho.
        /// </summary>
        UserRho = 74,

        /// <summary>
        /// The user vomma (du2/dsigma2).
        /// </summary>
        UserVomma = 75,

        /// <summary>
        /// The user vanna (du2/ds·dsigma).
        /// </summary>
        UserVanna = 76,

        /// <summary>
        /// The user delta decay (dDelta/dt).
        /// </summary>
        UserDeltaDecay = 77,

        /// <summary>
        /// The user order of execution value (dollar value of gamma).
        /// </summary>
        UserOev = 78,

        /// <summary>
        /// The user percent of gamma.
        /// </summary>
        UserPctGamma = 79,

        /// <summary>
        /// The user color (dGamma/dt).
        /// </summary>
        UserColor = 80,

        /// <summary>
        /// The user zomma (dGamma/dsigma).
        /// </summary>
        UserZomma = 81,

        /// <summary>
        /// The user formatted theo price.
        /// </summary>
        UserFormattedTheoPrice = 82,

        /// <summary>
        /// The bid implied annualised volatility.
        /// </summary>
        BidImpliedVol = 83,

        /// <summary>
        /// The bid implied theo value.
        /// </summary>
        BidImpliedTV = 84,

        /// <summary>
        /// The bid implied delta.
        /// </summary>
        BidImpliedDelta = 85,

        /// <summary>
        /// The bid implied gamma.
        /// </summary>
        BidImpliedGamma = 86,

        /// <summary>
        /// The bid implied vega.
        /// </summary>
        BidImpliedVega = 87,

        /// <summary>
        /// The bid implied theta.
        /// </summary>
        BidImpliedTheta = 88,

        /// <summary>
        /// The bid implied rho.
        /// </summary>
        BidImpliedRho = 89,

        /// <summary>
        /// The bid implied vomma (du2/dsigma2).
        /// </summary>
        BidImpliedVomma = 90,

        /// <summary>
        /// The bid implied vanna (du2/ds·dsigma).
        /// </summary>
        BidImpliedVanna = 91,

        /// <summary>
        /// The bid implied delta decay (dDelta/dt).
        /// </summary>
        BidImpliedDeltaDecay = 92,

        /// <summary>
        /// The bid implied order of execution value (dollar value of gamma).
        /// </summary>
        BidImpliedOev = 93,

        /// <summary>
        /// The bid implied percent of gamma.
        /// </summary>
        BidImpliedPctGamma = 94,

        /// <summary>
        /// The bid implied color (dGamma/dt).
        /// </summary>
        BidImpliedColor = 95,

        /// <summary>
        /// The bid implied zomma (dGamma/dsigma).
        /// </summary>
        BidImpliedZomma = 96,

        /// <summary>
        /// The bid implied formatted theo price.
        /// </summary>
        BidImpliedFormattedTheoPrice = 97,

        /// <summary>
        /// The ask implied annualised volatility.
        /// </summary>
        AskImpliedVol = 98,

        /// <summary>
        /// The ask implied theo value.
        /// </summary>
        AskImpliedTV = 99,

        /// <summary>
        /// The ask implied delta.
        /// </summary>
        AskImpliedDelta = 100,

        /// <summary>
        /// The ask implied gamma.
        /// </summary>
        AskImpliedGamma = 101,

        /// <summary>
        /// The ask implied vega.
        /// </summary>
        AskImpliedVega = 102,

        /// <summary>
        /// The ask implied theta.
        /// </summary>
        AskImpliedTheta = 103,

        /// <summary>
        /// The ask implied rho.
        /// </summary>
        AskImpliedRho = 104,

        /// <summary>
        /// The ask implied vomma (du2/dsigma2).
        /// </summary>
        AskImpliedVomma = 105,

        /// <summary>
        /// The ask implied vanna (du2/ds·dsigma).
        /// </summary>
        AskImpliedVanna = 106,

        /// <summary>
        /// The ask implied delta decay (dDelta/dt).
        /// </summary>
        AskImpliedDeltaDecay = 107,

        /// <summary>
        /// The ask implied order of execution value (dollar value of gamma).
        /// </summary>
        AskImpliedOev = 108,

        /// <summary>
        /// The ask implied percent of gamma.
        /// </summary>
        AskImpliedPctGamma = 109,

        /// <summary>
        /// The ask implied color (dGamma/dt).
        /// </summary>
        AskImpliedColor = 110,

        /// <summary>
        /// The ask implied zomma (dGamma/dsigma).
        /// </summary>
        AskImpliedZomma = 111,

        /// <summary>
        /// The ask implied formatted theo price.
        /// </summary>
        AskImpliedFormattedTheoPrice = 112,

        /// <summary>
        /// The mid implied annualised volatility.
        /// </summary>
        MidImpliedVol = 113,

        /// <summary>
        /// The mid implied theo value.
        /// </summary>
        MidImpliedTV = 114,

        /// <summary>
        /// The mid implied delta.
        /// </summary>
        MidImpliedDelta = 115,

        /// <summary>
        /// The mid implied gamma.
        /// </summary>
        MidImpliedGamma = 116,

        /// <summary>
        /// The mid implied vega.
        /// </summary>
        MidImpliedVega = 117,

        /// <summary>
        /// The mid implied theta.
        /// </summary>
        MidImpliedTheta = 118,

        /// <summary>
        /// The mid implied rho.
        /// </summary>
        MidImpliedRho = 119,

        /// <summary>
        /// The mid implied vomma.
        /// </summary>
        MidImpliedVomma = 120,

        /// <summary>
        /// The mid implied vanna (du2/ds·dsigma).
        /// </summary>
        MidImpliedVanna = 121,

        /// <summary>
        /// The mid implied delta decay (dDelta/dt).
        /// </summary>
        MidImpliedDeltaDecay = 122,

        /// <summary>
        /// The mid implied order of execution value (dollar value of gamma).
        /// </summary>
        MidImpliedOev = 123,

        /// <summary>
        /// The mid implied percent of gamma.
        /// </summary>
        MidImpliedPctGamma = 124,

        /// <summary>
        /// The mid implied color (dGamma/dt).
        /// </summary>
        MidImpliedColor = 125,

        /// <summary>
        /// The mid implied zomma (dGamma/dsigma).
        /// </summary>
        MidImpliedZomma = 126,

        /// <summary>
        /// The mid implied formatted theo price.
        /// </summary>
        MidImpliedFormattedTheoPrice = 127,

        /// <summary>
        /// The settlement annualised volatility.
        /// </summary>
        SettlementVol = 128,

        /// <summary>
        /// The settlement theo value.
        /// </summary>
        SettlementTV = 129,

        /// <summary>
        /// The settlement delta.
        /// </summary>
        SettlementDelta = 130,

        /// <summary>
        /// The settlement gamma.
        /// </summary>
        SettlementGamma = 131,

        /// <summary>
        /// The settlement vega.
        /// </summary>
        SettlementVega = 132,

        /// <summary>
        /// The settlement theta.
        /// </summary>
        SettlementTheta = 133,

        /// <summary>
        /// The settlement rho.
        /// </summary>
        SettlementRho = 134,

        /// <summary>
        /// The settlement vomma (du2/dsigma2).
        /// </summary>
        SettlementVomma = 135,

        /// <summary>
        /// The settlement vanna (du2/ds·dsigma).
        /// </summary>
        SettlementVanna = 136,

        /// <summary>
        /// The settlement delta decay (dDelta/dt).
        /// </summary>
        SettlementDeltaDecay = 137,

        /// <summary>
        /// The settlement order of execution value (dollar value of gamma).
        /// </summary>
        SettlementOev = 138,

        /// <summary>
        /// The settlement percent of gamma.
        /// </summary>
        SettlementPctGamma = 139,

        /// <summary>
        /// The settlement color (dGamma/dt).
        /// </summary>
        SettlementColor = 140,

        /// <summary>
        /// The settlement zomma (dGamma/dsigma).
        /// </summary>
        SettlementZomma = 141,

        /// <summary>
        /// The settlement formatted theo price.
        /// </summary>
        SettlementFormattedTheoPrice = 142,
    }
}
