/*
 * Declares fixed numeric code sets: order rejection reasons, data-type tags for score and user
 * values, account and order attributes, and order kinds, spread over three namespaces. The
 * explicit numbers are what each member becomes when cast to or from int. Changing or reusing one
 * therefore changes what an existing stored number means. No methods appear here, only values.
 */
namespace galrotor.order
{
    /// <summary>
    /// Numbered without gaps from 0 to 65. Zero is the INVALID member, which is also what
    /// default(RejectCode) and an unset field of this type hold.
    /// </summary>
    public enum RejectCode
    {
        REJECT_CODE_INVALID = 0,
        REJECT_CODE_UNKNOWN_ORDER = 1,
        REJECT_CODE_UNKNOWN_PRODUCT = 2,
        REJECT_CODE_UNKNOWN_INSTRUMENT = 3,
        REJECT_CODE_INVALID_QTY = 4,
        REJECT_CODE_NOT_ALLOWED = 5,
        REJECT_CODE_NO_CONNECTION = 6,
        REJECT_CODE_DUPLICATE_ORDER = 7,
        REJECT_CODE_NO_LIMIT = 8,
        REJECT_CODE_EXCEEDS_MAX_ORDER_SIZE = 9,
        REJECT_CODE_EXCEEDS_MAX_PRODUCT_POSITION = 10,
        REJECT_CODE_EXCEEDS_MAX_INSTRUMENT_POSITION = 11,
        REJECT_CODE_EXCEEDS_CREDIT_LIMIT = 12,
        REJECT_CODE_INCORRECT_INSTRUMENT_TYPE = 13,
        REJECT_CODE_EXCEEDS_LONG_SHORT = 14,
        REJECT_CODE_TIF_FORBIDDEN = 15,
        REJECT_CODE_DELETE_FORBIDDEN = 16,
        REJECT_CODE_SUBMIT_FORBIDDEN = 17,
        REJECT_CODE_GTC_GTD_FORBIDDEN = 18,
        REJECT_CODE_MARKET_ORDER_FORBIDDEN = 19,
        REJECT_CODE_ALGO_ORDER_FORBIDDEN = 20,
        REJECT_CODE_WHOLESALE_ORDER_FORBIDDEN = 21,
        REJECT_CODE_OUTRIGHT_FORBIDDEN = 22,
        REJECT_CODE_SPREAD_FORBIDDEN = 23,
        REJECT_CODE_TRADING_DISABLED = 24,
        REJECT_CODE_EXCEEDS_PRICE_REASONABILITY = 25,
        REJECT_CODE_ASE_ORDER_FORBIDDEN = 26,
        REJECT_CODE_UNSUPPORTED_SECURITY_TYPE = 27,
        REJECT_CODE_INVALID_PRICE = 28,
        REJECT_CODE_MANUAL_FILL_SUBMIT_FORBIDDEN = 29,
        REJECT_CODE_MALFORMED_REQUEST = 30,
        REJECT_CODE_MOBILE_FORBIDDEN = 31,
        REJECT_CODE_UNSUPPORTED_MARKET = 32,
        REJECT_CODE_CROSSED_ORDER = 33,
        REJECT_CODE_UNSUPPORTED_REQUEST = 34,
        REJECT_CODE_EXCEEDS_RESERVE_QTY = 35,
        REJECT_CODE_NOT_TRADABLE_INSTRUMENT = 36,
        REJECT_CODE_CROSSED_ORDER_NO_TTINT = 37,
        REJECT_CODE_CROSSED_ORDER_MULTI_LEG = 38,
        REJECT_CODE_CHILD_ORDER_QTY_CHANGE_FORBIDDEN = 39,
        REJECT_CODE_LBM_SEND_FAILURE = 40,
        REJECT_CODE_INCORRECT_BROKER_ID = 41,
        REJECT_CODE_INVALID_COUNTERPARTY_ID = 42,
        REJECT_CODE_SUBMIT_STAGED_FORBIDDEN = 43,
        REJECT_CODE_CLAIM_STAGED_FORBIDDEN = 44,
        REJECT_CODE_CANCEL_REPLACE_STAGED_FORBIDDEN = 45,
        REJECT_CODE_STAGED_CHILD_FORBIDDEN = 46,
        REJECT_CODE_STAGED_ALREADY_IN_PENDING = 47,
        REJECT_CODE_RFQ_DISABLED = 48,
        REJECT_CODE_POSITION_NOT_OFF_SETTING = 49,
        REJECT_CODE_PRODUCT_MARGIN_NOT_SET = 50,
        REJECT_CODE_DUPLICATE_QUOTE = 51,
        REJECT_CODE_INTERPRODUCT_FORBIDDEN = 52,
        REJECT_CODE_TRADING_DISABLED_AUTO_LIQUIDATE = 53,
        REJECT_CODE_EXCEEDS_MAX_FAMILY_POSITION = 54,
        REJECT_CODE_STAGED_ORDER_CANCEL_REJECTED_BY_CLAIMANT = 55,
        REJECT_CODE_STAGED_ORDER_REPLACE_REJECTED_BY_CLAIMANT = 56,
        REJECT_CODE_STALE_STAGED_ORDER_REPLACE_ACCEPTED_BY_CLAIMANT = 57,
        REJECT_CODE_STAGED_ORDER_NEW_PENDING_REQUEST_ARRIVED = 58,
        REJECT_CODE_PREVENT_DUPLICATE_ORDER = 59,
        REJECT_CODE_TOO_LATE_TO_AMEND = 60,
        REJECT_CODE_MODIFY_FORBIDDEN = 61,
        REJECT_CODE_TRADING_DISABLED_MIC = 62,
        REJECT_CODE_REVIEW_STATUS_INVALID_TRANSITION = 63,
        REJECT_CODE_STAGED_ORDER_CANCEL_REJECTED_CHILD_NOS_UNACKED = 64,
        REJECT_CODE_CLEARING_ACCOUNT_MODIFY_FORBIDDEN = 65
    }

    /// <summary>
    /// Starts at 1, so default(RejectIdType) is 0, which no member names; Enum.IsDefined returns
    /// false for it and ToString prints 0.
    /// </summary>
    public enum RejectIdType
    {
        REJECT_ID_TYPE_ACCOUNT = 1,
        REJECT_ID_TYPE_USER = 2,
        REJECT_ID_TYPE_USER_GROUP = 3,
        REJECT_ID_TYPE_ACCOUNT_USER = 4,
        REJECT_ID_TYPE_RISK_GROUP = 5
    }

    /// <summary>
    /// Same-named kinds carry different numbers than in UserDataType, for example BOOL is 5 here
    /// and 6 there, so converting between the two enums through int changes the meaning.
    /// </summary>
    public enum ScoreDataType
    {
        SCORE_DATA_TYPE_DOUBLE = 0,
        SCORE_DATA_TYPE_FLOAT = 1,
        SCORE_DATA_TYPE_INT32 = 2,
        SCORE_DATA_TYPE_INT64 = 3,
        SCORE_DATA_TYPE_UINT64 = 4,
        SCORE_DATA_TYPE_BOOL = 5,
        SCORE_DATA_TYPE_STRING = 6,
        SCORE_DATA_TYPE_UUID = 7,
        SCORE_DATA_TYPE_ARRAY_STRING = 8,
    }

    /// <summary>
    /// A separate type from RejectCode despite the shared prefix. Its 1 is APPROVAL_REJECTED, while
    /// RejectCode 1 is UNKNOWN_ORDER, so the two must not be cast into each other.
    /// </summary>
    public enum StagedOrderRejectReason
    {
        REJECT_CODE_STAGED_ORDER_NONE = 0,
        REJECT_CODE_STAGED_ORDER_APPROVAL_REJECTED = 1,
    }

    /// <summary>
    /// UINT32 sits at 4, which moves every later kind shared with ScoreDataType up by one: STRING
    /// is 7 here and 6 there.
    /// </summary>
    public enum UserDataType
    {
        USER_DATA_TYPE_DOUBLE = 0,
        USER_DATA_TYPE_FLOAT = 1,
        USER_DATA_TYPE_INT32 = 2,
        USER_DATA_TYPE_INT64 = 3,
        USER_DATA_TYPE_UINT32 = 4,
        USER_DATA_TYPE_UINT64 = 5,
        USER_DATA_TYPE_BOOL = 6,
        USER_DATA_TYPE_STRING = 7,
        USER_DATA_TYPE_BYTES = 8,
        USER_DATA_TYPE_UUID = 9,
        USER_DATA_TYPE_SINT32 = 10,
        USER_DATA_TYPE_SINT64 = 11,
        USER_DATA_TYPE_FIXED32 = 12,
        USER_DATA_TYPE_FIXED64 = 13,
        USER_DATA_TYPE_SFIXED32 = 14,
        USER_DATA_TYPE_SFIXED64 = 15,
        USER_DATA_TYPE_TIMESTAMP = 16,
        USER_DATA_TYPE_EMPTY = 17,
        USER_DATA_TYPE_ARRAY_STRING = 18,
    }
}

namespace galrotor.order.enums
{
    /// <summary>
    /// Starts at 1, so a zero value, including default(AccountType), names no member.
    /// </summary>
    public enum AccountType
    {
        ACCOUNT_TYPE_ACCOUNT_IS_CARRIED_ON_CUSTOMER_SIDE_OF_THE_BOOKS = 1,
        ACCOUNT_TYPE_ACCOUNT_IS_CARRIED_ON_NON_CUSTOMER_SIDE_OF_BOOKS = 2,
        ACCOUNT_TYPE_HOUSE_TRADER = 3,
        ACCOUNT_TYPE_FLOOR_TRADER = 4,
        ACCOUNT_TYPE_ACCOUNT_IS_CARRIED_ON_NON_CUSTOMER_SIDE_OF_BOOKS_AND_IS_CROSS_MARGINED = 5,
        ACCOUNT_TYPE_ACCOUNT_IS_HOUSE_TRADER_AND_IS_CROSS_MARGINED = 6,
        ACCOUNT_TYPE_JOINT_BACK_OFFICE_ACCOUNT = 7,
    }

    /// <summary>
    /// Also starts at 1, with no zero member.
    /// </summary>
    public enum AcctIDSource
    {
        ACCT_ID_SOURCE_BIC = 1,
        ACCT_ID_SOURCE_SID_CODE = 2,
        ACCT_ID_SOURCE_TFM = 3,
        ACCT_ID_SOURCE_OMGEO = 4,
        ACCT_ID_SOURCE_DTCC_CODE = 5,
        ACCT_ID_SOURCE_OTHER = 6,
    }

    /// <summary>
    /// Uses 1 and 2 instead of a bool, so 0, the default, stays distinct from NO.
    /// </summary>
    public enum AggressorIndicator
    {
        AGGRESSOR_INDICATOR_YES = 1,
        AGGRESSOR_INDICATOR_NO = 2
    }

    /// <summary>
    /// The values 2 and 4 are separate bits and can be OR-ed into 6. Without the Flags attribute,
    /// ToString on 6 prints the number rather than both names.
    /// </summary>
    public enum AlgoExecFlag
    {
        ALGO_EXEC_FLAG_DEPLOY_PAUSED = 2,
        ALGO_EXEC_FLAG_EXPORT_VALUES = 4
    }
}

namespace galrotor.autotools
{
    /// <summary>
    /// Starts at 1, so default(AutotoolOrderType) is 0, which names no member.
    /// </summary>
    public enum AutotoolOrderType
    {
        NATIVE = 1,
        ASE = 2,
        AGGREGATOR = 3,
        ALGO = 4,
    }
}
