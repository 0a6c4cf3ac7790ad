/*
 * Categories of miscellaneous fees, numbered 1 through 14 without gaps.
 */
namespace galrotor.order.enums
{
    public enum MiscFeeType
    {
        /// <summary>
        /// Numbering starts at 1, so a default-initialized field holds zero and matches no
        /// category.
        /// </summary>
        MISC_FEE_TYPE_REGULATORY = 1,
        MISC_FEE_TYPE_PER_TRANSACTION = 2,
        MISC_FEE_TYPE_CONVERSION = 3,
        MISC_FEE_TYPE_AGENT = 4,
        MISC_FEE_TYPE_TAX = 5,
        MISC_FEE_TYPE_LOCAL_COMMISSION = 6,
        MISC_FEE_TYPE_EXCHANGE_FEES = 7,
        MISC_FEE_TYPE_STAMP = 8,
        MISC_FEE_TYPE_LEVY = 9,
        MISC_FEE_TYPE_OTHER = 10,
        MISC_FEE_TYPE_MARKUP = 11,
        MISC_FEE_TYPE_CONSUMPTION_TAX = 12,
        MISC_FEE_TYPE_TRANSFER_FEE = 13,
        MISC_FEE_TYPE_SECURITY_LENDING = 14,
    }
}
