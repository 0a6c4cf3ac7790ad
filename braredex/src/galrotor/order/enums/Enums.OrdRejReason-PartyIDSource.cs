/*
 * Integer-coded enumerations describe orders and parties: rejection reasons, status, order types
 * and categories, capacity and origination, restrictions, update reasons, override selectors and
 * party identifier sources. The types hold no logic and share no state. Each one maps a name to a
 * fixed int, so conversion is a plain cast in either direction. A cast from int never fails, even
 * for a number with no member, so an out-of-list value survives as an unnamed enum value whose
 * ToString is just the digits. Where a list has no zero member, default(T) is such an unnamed
 * value.
 */
namespace galrotor.order.enums
{
    /// <summary>
    /// Reasons run without a break from 1 to 85 and resume at 91 up to 108, so 86 through 90 have
    /// no name. Casting 88 to this type gives a value for which Enum.IsDefined returns false and
    /// ToString returns "88". There is no zero member, so a field left at its default holds an
    /// unnamed 0, not OTHER or any other named reason.
    /// </summary>
    public enum OrdRejReason : int
    {
        ORD_REJ_REASON_BROKER = 1,
        ORD_REJ_REASON_UNKNOWN_SYMBOL = 2,
        ORD_REJ_REASON_INVALID_INVESTOR_ID = 3,
        ORD_REJ_REASON_UNSUPPORTED_ORDER_CHARACTERISTIC = 4,
        ORD_REJ_REASON_SURVEILLENCE_OPTION = 5,
        ORD_REJ_REASON_INCORRECT_QUANTITY = 6,
        ORD_REJ_REASON_INCORRECT_ALLOCATED_QUANTITY = 7,
        ORD_REJ_REASON_UNKNOWN_ACCOUNT = 8,
        ORD_REJ_REASON_EXCHANGE_CLOSED = 9,
        ORD_REJ_REASON_ORDER_EXCEEDS_LIMIT = 10,
        ORD_REJ_REASON_TOO_LATE_TO_ENTER = 11,
        ORD_REJ_REASON_UNKNOWN_ORDER = 12,
        ORD_REJ_REASON_DUPLICATE_ORDER = 13,
        ORD_REJ_REASON_DUPLICATE_OF_A_VERBALLY_COMMUNICATED_ORDER = 14,
        ORD_REJ_REASON_STALE_ORDER = 15,
        ORD_REJ_REASON_TRADE_ALONG_REQUIRED = 16,
        ORD_REJ_REASON_OTHER = 17,
        ORD_REJ_REASON_INVALID_PRICE_INCREMENT = 18,
        ORD_REJ_REASON_PRICE_EXCEEDS_CURRENT_PRICE_BAND = 19,
        ORD_REJ_REASON_MESSAGE_PENDING = 20,
        ORD_REJ_REASON_ROUTING_ERROR = 21,
        ORD_REJ_REASON_ORDER_RETRANSMITTED = 22,
        ORD_REJ_REASON_TOO_LATE_TO_CANCEL = 23,
        ORD_REJ_REASON_ORDER_ALREADY_IN_PENDING_CANCEL_OR_PENDING_REPLACE_STATUS = 24,
        ORD_REJ_REASON_UNABLE_TO_PROCESS_ORDER_MASS_CANCEL_REQUEST = 25,
        ORD_REJ_REASON_ORIGORDMODTIME = 26,
        ORD_REJ_REASON_DUPLICATE_CLORDID = 27,
        ORD_REJ_REASON_PRICE_EXCEEDS_CURRENT_PRICE = 28,
        ORD_REJ_REASON_UNABLE_TO_REDUCE_FOR_INTERNALIZATION = 29,
        ORD_REJ_REASON_ORDER_EXCEEDS_THROTTLE_LIMIT = 30,
        ORD_REJ_REASON_CANNOT_FORCE_DELETE_UNKNOWN_ORDER = 31,
        ORD_REJ_REASON_MARKET_CLOSED = 32,
        ORD_REJ_REASON_FIX_FIELD_MISSING_OR_INCORRECT = 33,
        ORD_REJ_REASON_REQUIRED_FIELD_MISSING = 34,
        ORD_REJ_REASON_FIX_FIELD_INCORRECT = 35,
        ORD_REJ_REASON_PRICE_MUST_BE_GREATER_THAN_ZERO = 36,
        ORD_REJ_REASON_INVALID_ORDER_QUALIFIER = 37,
        ORD_REJ_REASON_USER_NOT_AUTHORIZED = 38,
        ORD_REJ_REASON_MARKET_ORDERS_NOT_SUPPORTED_BY_OPPOSITE = 39,
        ORD_REJ_REASON_INVALID_EXPIRE_DATE = 40,
        ORD_REJ_REASON_ORDER_NOT_IN_BOOK = 41,
        /// <summary>
        /// ORDER_NOT_IN_BOOK (41) and ORDER_NOT_IN_BOOK2 (42) are distinct codes, so a switch or
        /// equality test matches one number only and must list both to cover both.
        /// </summary>
        ORD_REJ_REASON_ORDER_NOT_IN_BOOK2 = 42,
        ORD_REJ_REASON_DISCLOSED_QTY_CANNOT_BE_GREATER = 43,
        ORD_REJ_REASON_UNKNOWN_CONTRACT = 44,
        ORD_REJ_REASON_CANCEL_WITH_DIFFERENT_SENDER_COMP_ID = 45,
        ORD_REJ_REASON_CLORDID_DIFFERENT_THAN_CORRELATIONCLORDID = 46,
        ORD_REJ_REASON_CLORDID_DIFFERENT_THAN_ORIGINALCLORDID = 47,
        ORD_REJ_REASON_DIFFERENT_SIDE = 48,
        ORD_REJ_REASON_DIFFERENT_GROUP = 49,
        ORD_REJ_REASON_DIFFERENT_SECURITY_TYPE = 50,
        ORD_REJ_REASON_DIFFERENT_ACCOUNT = 51,
        ORD_REJ_REASON_DIFFERENT_QTY = 52,
        ORD_REJ_REASON_CANCEL_WITH_DIFFERENT_TRADER_ID = 53,
        ORD_REJ_REASON_STOP_PRICE_MUST_BE_GREATER = 54,
        ORD_REJ_REASON_STOP_PRICE_MUST_BE_SMALLER = 55,
        ORD_REJ_REASON_SELL_STOP_PRICE_MUST_BE_BELOW_LTP = 56,
        ORD_REJ_REASON_BUY_STOP_PRICE_MUST_BE_ABOVE_LTP = 57,
        ORD_REJ_REASON_DIFFERENT_PRODUCT = 58,
        ORD_REJ_REASON_DIFFERENT_INFLIGHT_FILL_MITIGATION = 59,
        ORD_REJ_REASON_MODIFY_WITH_DIFFERENT_SENDER_COMP_ID = 60,
        ORD_REJ_REASON_MODIFY_WITH_DIFFERENT_TRADER_ID = 61,
        ORD_REJ_REASON_ORDER_QTY_OUTSIDE_ALLOWABLE_RANGE = 62,
        ORD_REJ_REASON_INVALID_ORDER_TYPE_FOR_PCP = 63,
        ORD_REJ_REASON_ORDER_PRICE_OUTSIDE_LIMITS = 64,
        ORD_REJ_REASON_ORDER_PRICE_OUTSIDE_BANDS = 65,
        ORD_REJ_REASON_INVALID_ORDER_TYPE_FOR_GROUP = 66,
        ORD_REJ_REASON_INSTRUMENT_CROSS_REQUEST_IN_PROGRESS = 67,
        ORD_REJ_REASON_ORDER_QTY_TOO_LOW = 68,
        ORD_REJ_REASON_ORDER_REJECTED = 69,
        ORD_REJ_REASON_MARKET_IN_NO_CANCEL = 70,
        ORD_REJ_REASON_INVALID_ORDER_TYPE_FOR_RESERVED_MARKET = 71,
        ORD_REJ_REASON_ORDER_SESSION_DATE_IN_PAST = 72,
        ORD_REJ_REASON_DISCLOSED_QTY_CANNOT_BE_SMALLER = 73,
        ORD_REJ_REASON_MARKET_MAKER_PROTECTION_HAS_TRIPPED = 74,
        ORD_REJ_REASON_ENGINE_DID_NOT_RESPOND = 75,
        ORD_REJ_REASON_CONTRACT_NOT_GTC_GTD_ELIGIBLE = 76,
        ORD_REJ_REASON_CONTRACT_PAST_EXPIRATION = 77,
        ORD_REJ_REASON_MAX_CONTRACT_WORKING_QTY_EXCEEDED = 78,
        ORD_REJ_REASON_MODIFY_WITH_DIFFERENT_SIDE = 79,
        /// <summary>
        /// CONTRACT_NOT_GTC_GTD_ELIGIBLE2 is 80 while CONTRACT_NOT_GTC_GTD_ELIGIBLE is 76, so each
        /// number must be compared separately.
        /// </summary>
        ORD_REJ_REASON_CONTRACT_NOT_GTC_GTD_ELIGIBLE2 = 80,
        ORD_REJ_REASON_NO_TRADING_CALENDAR_FOR_EXPIRE_DATE = 81,
        ORD_REJ_REASON_EXPIRE_DATE_BEYOND_INSTRUMENT_EXPIRATION = 82,
        ORD_REJ_REASON_EXPIRE_DATE_BEYOND_LEG_INSTRUMENT_EXPIRATION = 83,
        ORD_REJ_REASON_TECHNICAL_ERROR_FUNCTION_NOT_PERFORMED = 84,
        ORD_REJ_REASON_DUPLICATE_QUOTE = 85,
        /// <summary>
        /// The gap before this member means Enum.GetValues, which sorts by value, yields
        /// DUPLICATE_QUOTE (85) immediately followed by PENDING_REPLACE (91).
        /// </summary>
        ORD_REJ_REASON_PENDING_REPLACE = 91,
        ORD_REJ_REASON_PENDING_CANCEL = 92,
        ORD_REJ_REASON_CLEANUP_PENDING_ACTION = 93,
        ORD_REJ_REASON_PENDING_ORDER_REJECTED_DUE_TO_RESEND = 94,
        ORD_REJ_REASON_ORDER_STAGED_ORDER_CANCEL_REJECTED_BY_CLAIMANT = 95,
        ORD_REJ_REASON_ORDER_STAGED_ORDER_REPLACE_REJECTED_BY_CLAIMANT = 96,
        ORD_REJ_REASON_ORDER_STALE_STAGED_ORDER_REPLACE_ACCEPTED_BY_CLAIMANT = 97,
        ORD_REJ_REASON_INVALID_REQUEST = 98,
        ORD_REJ_REASON_BEFORE_SEND_HANDLER_REJECT = 99,
        ORD_REJ_REASON_ACTION_NOT_SUPPORTED = 100,
        ORD_REJ_REASON_SEND_ERROR = 101,
        ORD_REJ_REASON_AOTC_CROSSES_ORDER_IN_SAME_ACCOUNT = 102,
        ORD_REJ_REASON_PREVENT_DUPLICATE_ORDER = 103,
        ORD_REJ_REASON_NO_PRICE_SUB_FOR_DEVIATION_CALC = 104,
        ORD_REJ_REASON_SERVER_OVERLOAD = 105,
        ORD_REJ_REASON_PENDING_NEW = 106,
        ORD_REJ_REASON_REVIEW_STATUS_INVALID_TRANSITION = 107,
        ORD_REJ_REASON_ORDER_TIMED_OUT = 108
    }

    /// <summary>
    /// Status codes are 1 to 14 and 16 to 18, with no member for 15. An incoming 15 casts to an
    /// unnamed value. UNKNOWN is 16 rather than 0, so default(OrdStatus) is an unnamed 0 and not
    /// UNKNOWN.
    /// </summary>
    public enum OrdStatus : int
    {
        ORD_STATUS_NEW = 1,
        ORD_STATUS_PARTIALLY_FILLED = 2,
        ORD_STATUS_FILLED = 3,
        ORD_STATUS_DONE_FOR_DAY = 4,
        ORD_STATUS_CANCELED = 5,
        ORD_STATUS_PENDING_CANCEL = 6,
        ORD_STATUS_STOPPED = 7,
        ORD_STATUS_REJECTED = 8,
        ORD_STATUS_SUSPENDED = 9,
        ORD_STATUS_PENDING_NEW = 10,
        ORD_STATUS_CALCULATED = 11,
        ORD_STATUS_EXPIRED = 12,
        ORD_STATUS_ACCEPTED_FOR_BIDDING = 13,
        ORD_STATUS_PENDING_REPLACE = 14,
        ORD_STATUS_UNKNOWN = 16,
        ORD_STATUS_INACTIVE = 17,
        ORD_STATUS_PLANNED = 18
    }

    /// <summary>
    /// Values are sparse: 1–4, 20–21, 30–33, 37–41 and UNKNOWN at 100. The same numbers 1–4, 20,
    /// 21, 30–33 and 37–41 are also defined in OrderEntryType (both use 39 for the close-today
    /// limit, for example), so an int cast between the two types lands on a named member for those
    /// values. UNKNOWN is 100 here but 1000 in OrderEntryType, so casting either UNKNOWN into the
    /// other type gives an unnamed value.
    /// </summary>
    public enum OrdType : int
    {
        ORD_TYPE_MARKET = 1,
        ORD_TYPE_LIMIT = 2,
        ORD_TYPE_STOP = 3,
        ORD_TYPE_STOP_LIMIT = 4,
        ORD_TYPE_MARKET_WITH_LEFT_OVER_AS_LIMIT = 20,
        ORD_TYPE_MARKET_LIMIT_MARKET_LEFT_OVER_AS_LIMIT = 21,
        ORD_TYPE_STOP_MARKET_TO_LIMIT = 30,
        ORD_TYPE_IF_TOUCHED_MARKET = 31,
        ORD_TYPE_IF_TOUCHED_LIMIT = 32,
        ORD_TYPE_IF_TOUCHED_MARKET_TO_LIMIT = 33,
        ORD_TYPE_LIMIT_POST_ONLY = 37,
        ORD_TYPE_MARKET_CLOSE_TODAY = 38,
        ORD_TYPE_LIMIT_CLOSE_TODAY = 39,
        ORD_TYPE_LIMIT_REDUCE_ONLY = 40,
        ORD_TYPE_MARKET_REDUCE_ONLY = 41,
        ORD_TYPE_UNKNOWN = 100
    }

    /// <summary>
    /// Numbering starts at 0, so a zero-initialized field reads as AGGREGATED_ORDER rather than as
    /// the absence of an attribute.
    /// </summary>
    public enum OrderAttributeType : int
    {
        ORDER_ATTRIBUTE_TYPE_AGGREGATED_ORDER = 0,
        ORDER_ATTRIBUTE_TYPE_PENDING_ALLOCATION = 1,
        ORDER_ATTRIBUTE_TYPE_LIQUIDITY_PROVISION_ACTIVITY_ORDER = 2,
        ORDER_ATTRIBUTE_TYPE_RISK_REDUCTION_ORDER = 3,
        ORDER_ATTRIBUTE_TYPE_ALGORITHMIC_ORDER = 4,
        ORDER_ATTRIBUTE_TYPE_SYSTEMIC_INTERNALISER_ORDER = 5
    }

    /// <summary>
    /// Capacities run 1 to 6 with no zero member, so default(OrderCapacity) is an unnamed 0.
    /// </summary>
    public enum OrderCapacity : int
    {
        ORDER_CAPACITY_AGENCY = 1,
        ORDER_CAPACITY_PROPRIETARY = 2,
        ORDER_CAPACITY_INDIVIDUAL = 3,
        ORDER_CAPACITY_PRINCIPAL = 4,
        ORDER_CAPACITY_RISKLESS_PRINCIPAL = 5,
        ORDER_CAPACITY_AGENT_FOR_OTHER_MEMBER = 6
    }

    /// <summary>
    /// Categories run 1 to 9 with no zero member, so an unset field does not equal
    /// ORDER_CATEGORY_ORDER.
    /// </summary>
    public enum OrderCategory : int
    {
        ORDER_CATEGORY_ORDER = 1,
        ORDER_CATEGORY_QUOTE = 2,
        ORDER_CATEGORY_PRIVATELY_NEGOTIATED_TRADE = 3,
        ORDER_CATEGORY_MULTILEG_ORDER = 4,
        ORDER_CATEGORY_LINKED_ORDER = 5,
        ORDER_CATEGORY_QUOTE_REQUEST = 6,
        ORDER_CATEGORY_IMPLIED_ORDER = 7,
        ORDER_CATEGORY_CROSS_ORDER = 8,
        ORDER_CATEGORY_STREAMING_PRICE = 9
    }

    /// <summary>
    /// Codes run 1 to 42 without a break, then UNKNOWN jumps to 1000, leaving 43–999 unnamed. Some
    /// names use mixed case (ORDER_TYPE_Block, ORDER_TYPE_Cross), and Enum.Parse without its
    /// ignoreCase argument matches names case-sensitively, so the text must use exactly that
    /// casing.
    /// </summary>
    public enum OrderEntryType : int
    {
        ORDER_TYPE_MKT = 1,
        ORDER_TYPE_LIM = 2,
        ORDER_TYPE_SM = 3,
        ORDER_TYPE_SL = 4,
        ORDER_TYPE_ICE = 5,
        ORDER_TYPE_Block = 6,
        ORDER_TYPE_Cross = 7,
        ORDER_TYPE_BOC = 8,
        ORDER_TYPE_OCO = 9,
        ORDER_TYPE_MV = 10,
        ORDER_TYPE_MOO = 11,
        ORDER_TYPE_EFP_I = 12,
        ORDER_TYPE_EFP = 13,
        ORDER_TYPE_VOLA = 14,
        ORDER_TYPE_EFP_FI = 15,
        ORDER_TYPE_BL = 16,
        ORDER_TYPE_SBL = 17,
        ORDER_TYPE_IFBL = 18,
        ORDER_TYPE_SL_OSE = 19,
        ORDER_TYPE_MTL = 20,
        ORDER_TYPE_MLM = 21,
        ORDER_TYPE_COMMITTED = 22,
        ORDER_TYPE_BASIS = 23,
        ORDER_TYPE_GCROSS = 24,
        ORDER_TYPE_ASSETALLOC = 25,
        ORDER_TYPE_PROF = 26,
        ORDER_TYPE_ONESIDED = 27,
        ORDER_TYPE_COMBINATION = 28,
        ORDER_TYPE_AGAINSTACTUAL = 29,
        ORDER_TYPE_SMTL = 30,
        ORDER_TYPE_MIT = 31,
        ORDER_TYPE_LIT = 32,
        ORDER_TYPE_ITMTL = 33,
        ORDER_TYPE_EFS = 34,
        ORDER_TYPE_FLEXFUT = 35,
        ORDER_TYPE_FLEXOPT = 36,
        ORDER_TYPE_LPO = 37,
        ORDER_TYPE_MARKET_CLOSE_TODAY = 38,
        ORDER_TYPE_LIMIT_CLOSE_TODAY = 39,
        ORDER_TYPE_LIMIT_REDUCE_ONLY = 40,
        ORDER_TYPE_MARKET_REDUCE_ONLY = 41,
        ORDER_TYPE_DISCRETION = 42,
        ORDER_TYPE_UNKNOWN = 1000
    }

    /// <summary>
    /// Success is 0, so default(OrderFillUpdateStatus) reads as success. Any value other than 0 or
    /// 1 has no name.
    /// </summary>
    public enum OrderFillUpdateStatus : int
    {
        ORDER_FILL_UPDATE_STATUS_SUCESS = 0,
        ORDER_FILL_UPDATE_STATUS_REJECTED = 1
    }

    /// <summary>
    /// Only 1 and 2 are named. A zero default matches neither source.
    /// </summary>
    public enum OrderHandlingInstSource : int
    {
        ORDER_HANDLING_INST_SOURCE_NASD_OATS = 1,
        ORDER_HANDLING_INST_SOURCE_FIA = 2
    }

    /// <summary>
    /// Originations run 1 to 6 with no zero member.
    /// </summary>
    public enum OrderOrigination : int
    {
        ORDER_ORIGINATION_FROM_CUSTOMER = 1,
        ORDER_ORIGINATION_FROM_WITHIN_FIRM = 2,
        ORDER_ORIGINATION_FROM_ANOTHER_BROKER_DEALER = 3,
        ORDER_ORIGINATION_FROM_CUSTOMER_OR_ORIGINATED_WITHIN_FIRM = 4,
        ORDER_ORIGINATION_FROM_DIRECT_ACCESS_OR_SPONSORED_ACCESS_CUSTOMER = 5,
        ORDER_ORIGINATION_OTHER_NON_DEA = 6
    }

    /// <summary>
    /// Members are distinct powers of two from 1 to 32, so they can be combined with bitwise OR.
    /// For example, ALL_OR_NONE | PRIME is 4 | 8 = 12. The type has no Flags attribute, so ToString
    /// on 12 returns "12" and Enum.IsDefined returns false. Testing one property works with (value
    /// &amp; ORDER_PROPERTY_PRIME) != 0 or HasFlag. Zero, meaning no properties set, has no member
    /// name.
    /// </summary>
    public enum OrderProperties : int
    {
        ORDER_PROPERTY_SUSPENDED = 1,
        ORDER_PROPERTY_PARTICIPATE_DO_NOT_INITIATE = 2,
        ORDER_PROPERTY_ALL_OR_NONE = 4,
        ORDER_PROPERTY_PRIME = 8,
        ORDER_PROPERTY_PLANNED = 16,
        ORDER_PROPERTY_SPLIT_ORDER = 32
    }

    /// <summary>
    /// Restrictions run 1 to 12 without a break and with no zero member.
    /// </summary>
    public enum OrderRestriction : int
    {
        ORDER_RESTRICTION_PROGRAM_TRADE = 1,
        ORDER_RESTRICTION_INDEX_ARBITAGE = 2,
        ORDER_RESTRICTION_NON_INDEX_ARBITAGE = 3,
        ORDER_RESTRICTION_COMPETING_MARKET_MAKER = 4,
        ORDER_RESTRICTION_ACTING_MARKET_MAKER = 5,
        ORDER_RESTRICTION_ACTING_MARKET_MAKER_UNDERLYING_SECURITY = 6,
        ORDER_RESTRICTION_FOREIGN_ENTITY = 7,
        ORDER_RESTRICTION_EXTERNAL_MARKET_PARTICIPANT = 8,
        ORDER_RESTRICTION_EXTERNAL_MARKET_LINKAGE = 9,
        ORDER_RESTRICTION_RISKLESS_ARBITAGE = 10,
        ORDER_RESTRICTION_HOLDING = 11,
        ORDER_RESTRICTION_PRICE_STABILIZATION = 12
    }

    /// <summary>
    /// Reasons run 0 to 11, so the default is ALGO_PARAMETERS. UNKNOWN sits at 5 in the middle of
    /// the range rather than at 0 or the end.
    /// </summary>
    public enum OrderUpdateReason : int
    {
        ORDER_UPDATE_REASON_ALGO_PARAMETERS = 0,
        ORDER_UPDATE_REASON_ORDER_PASSING_INITIATE = 1,
        ORDER_UPDATE_REASON_ORDER_PASSING_ACCEPT = 2,
        ORDER_UPDATE_REASON_ORDER_PASSING_REJECT = 3,
        ORDER_UPDATE_REASON_ORDER_PASSING_UNDO = 4,
        ORDER_UPDATE_REASON_UNKNOWN = 5,
        ORDER_UPDATE_REASON_EXCH_ASSOC_CHANGE = 6,
        ORDER_UPDATE_REASON_ORDER_PASSING_SET_CHILD = 7,
        ORDER_UPDATE_REASON_ORDER_PASSING_CANCEL = 8,
        ORDER_UPDATE_REASON_ORDER_APPROVAL = 9,
        ORDER_UPDATE_REASON_SET_STAGED_ORDER_ID = 10,
        ORDER_UPDATE_REASON_CLEAR_STAGED_ORDER_ID = 11
    }

    /// <summary>
    /// INITIATOR is 0, so an unset field reads as INITIATOR and not as UNDEFINED, which is 2.
    /// </summary>
    public enum OtcRole : int
    {
        INITIATOR = 0,
        REACTOR = 1,
        UNDEFINED = 2
    }

    /// <summary>
    /// Values are consecutive from 0 to 21, not powers of two. OR-ing two of them collides with a
    /// third: ACCOUNT_OVERRIDE | ORDER_CAPACITY is 1 | 2 = 3, which equals ORDER_ORIGINATION. All
    /// 22 values fit as bit positions within a 32-bit int, up to 1 &lt;&lt; 21.
    /// </summary>
    public enum OtdRequestOverrideMask : int
    {
        OTD_REQUEST_OVERRIDE_MANUAL_ORDER_INDICATOR = 0,
        OTD_REQUEST_OVERRIDE_ACCOUNT_OVERRIDE = 1,
        OTD_REQUEST_OVERRIDE_ORDER_CAPACITY = 2,
        OTD_REQUEST_OVERRIDE_ORDER_ORIGINATION = 3,
        OTD_REQUEST_OVERRIDE_TEXT_A = 4,
        OTD_REQUEST_OVERRIDE_TEXT_B = 5,
        OTD_REQUEST_OVERRIDE_TEXT_C = 6,
        OTD_REQUEST_OVERRIDE_TEXT_TT = 7,
        OTD_REQUEST_OVERRIDE_SELF_MATCH_PREVENTION_INSTRUCTION = 8,
        OTD_REQUEST_OVERRIDE_SELF_MATCH_PREVENTION_ID = 9,
        OTD_REQUEST_OVERRIDE_CUST_ORDER_CAPACITY = 10,
        OTD_REQUEST_OVERRIDE_CUST_ORDER_HANDLING_INST = 11,
        OTD_REQUEST_OVERRIDE_PARTY_ROLE_INVESTMENT_DECISION_MAKER = 12,
        OTD_REQUEST_OVERRIDE_PARTY_ROLE_EXECUTING_TRADER = 13,
        OTD_REQUEST_OVERRIDE_PARTY_ROLE_CLIENT_ID = 14,
        OTD_REQUEST_OVERRIDE_PARTY_ROLE_GIVEUP_CLEARING_FIRM = 15,
        OTD_REQUEST_OVERRIDE_PARTY_ROLE_ACCOUNT_CODE = 16,
        OTD_REQUEST_OVERRIDE_PARTY_ROLE_COMPOSITE_MIFID_ID = 17,
        OTD_REQUEST_OVERRIDE_PARTY_ROLE_CLEARING_FIRM = 18,
        OTD_REQUEST_OVERRIDE_ORDER_ATTRIBUTE_TYPE_LIQUIDITY_PROVISION_ACTIVITY_ORDER = 19,
        OTD_REQUEST_OVERRIDE_ORDER_ATTRIBUTE_TYPE_RISK_REDUCTION_ORDER = 20,
        OTD_REQUEST_OVERRIDE_COMPLIANCE_TEXT = 21
    }

    /// <summary>
    /// NONE is 0 and is the default, so an untouched field is distinguishable from ACTIVE, SUSPEND
    /// and REJECTED.
    /// </summary>
    public enum PartyDetailStatus : int
    {
        PARTY_DETAIL_STATUS_NONE = 0,
        PARTY_DETAIL_STATUS_ACTIVE = 1,
        PARTY_DETAIL_STATUS_SUSPEND = 2,
        PARTY_DETAIL_STATUS_REJECTED = 3
    }

    /// <summary>
    /// NONE is 0, so a zero default means no status info. Only two other reasons are named.
    /// </summary>
    public enum PartyDetailStatusInfo : int
    {
        PARTY_DETAIL_STATUS_INFO_NONE = 0,
        PARTY_DETAIL_STATUS_INFO_TRR_THRESHOLD_TOO_BIG = 1,
        PARTY_DETAIL_STATUS_INFO_BLOCK_ALL_ANONYMOUS = 2
    }

    /// <summary>
    /// Sources run 1 to 20 without a break and with no zero member, so default(PartyIDSource) is an
    /// unnamed 0. Any number above 20 also casts to an unnamed value.
    /// </summary>
    public enum PartyIDSource : int
    {
        PARTY_ID_SOURCE_KOREAN_INVESTOR_ID = 1,
        PARTY_ID_SOURCE_TAIWANESE_QUALIFIED_FOREIGN_INVESTOR_ID_QFII_FID = 2,
        PARTY_ID_SOURCE_TAIWANESE_TRADING_ACCT = 3,
        PARTY_ID_SOURCE_MALAYSIAN_CENTRAL_DEPOSITORY = 4,
        PARTY_ID_SOURCE_CHINESE_INVESTOR_ID = 5,
        PARTY_ID_SOURCE_UK_NATIONAL_INSURANCE_OR_PENSION_NUMBER = 6,
        PARTY_ID_SOURCE_US_SOCIAL_SECURITY_NUMBER = 7,
        PARTY_ID_SOURCE_US_EMPLOYER_OR_TAX_ID_NUMBER = 8,
        PARTY_ID_SOURCE_AUSTRALIAN_BUSINESS_NUMBER = 9,
        PARTY_ID_SOURCE_AUSTRALIAN_TAX_FILE_NUMBER = 10,
        PARTY_ID_SOURCE_BIC = 11,
        PARTY_ID_SOURCE_GENERALLY_ACCEPTED_MARKET_PARTICIPANT_IDENTIFIER = 12,
        PARTY_ID_SOURCE_PROPRIETARY = 13,
        PARTY_ID_SOURCE_ISO_COUNTRY_CODE = 14,
        PARTY_ID_SOURCE_SETTLEMENT_ENTITY_LOCATION = 15,
        PARTY_ID_SOURCE_MIC = 16,
        PARTY_ID_SOURCE_CSD_PARTICIPANT_MEMBER_CODE = 17,
        PARTY_ID_SOURCE_DIRECTED_BROKER_THREE_CHARACTER_ACRONYM_AS_DEFINED_IN_ISITC_ETC_BEST_PRACTICE_GUIDELINES_DOCUMENT = 18,
        PARTY_ID_SOURCE_SHORT_CODE_IDENTIFIER = 19,
        PARTY_ID_SOURCE_LEGAL_ENTITY_ID = 20
    }
}
