/*
 * Declares the yield kinds as named integer codes, in a single enum with no methods or shared
 * state.
 */
namespace galrotor.order.enums
{
    /// <summary>
    /// Values run contiguously from 1 to 34 with no zero member, so a default value matches no
    /// yield type and new types continue at 35.
    /// </summary>
    public enum YieldType
        {
            YIELD_TYPE_AFTER_TAX_YIELD = 1,
            YIELD_TYPE_ANNUAL_YIELD = 2,
            YIELD_TYPE_YIELD_AT_ISSUE = 3,
            YIELD_TYPE_YIELD_TO_AVG_MATURITY = 4,
            YIELD_TYPE_BOOK_YIELD = 5,
            YIELD_TYPE_YIELD_TO_NEXT_CALL = 6,
            YIELD_TYPE_YIELD_CHANGE_SINCE_CLOSE = 7,
            /// <summary>
            /// CLOSING_YIELD is kept apart from the period-specific closing yields at 15 to 18 and
            /// from PREVIOUS_CLOSE_YIELD at 24.
            /// </summary>
            YIELD_TYPE_CLOSING_YIELD = 8,
            YIELD_TYPE_COMPOUND_YIELD = 9,
            YIELD_TYPE_CURRENT_YIELD = 10,
            YIELD_TYPE_GVNT_EQUIVALENT_YIELD = 11,
            YIELD_TYPE_TRUE_GROSS_YIELD = 12,
            YIELD_TYPE_YIELD_WITH_INFLATION_ASSUMPTION = 13,
            YIELD_TYPE_INVERSE_FLOATER_BOND_YIELD = 14,
            YIELD_TYPE_MOST_RECENT_CLOSING_YIELD = 15,
            YIELD_TYPE_CLOSING_YIELD_MOST_RECENT_MONTH = 16,
            YIELD_TYPE_CLOSING_YIELD_MOST_RECENT_QUARTER = 17,
            YIELD_TYPE_CLOSING_YIELD_MOST_RECENT_YEAR = 18,
            YIELD_TYPE_YIELD_TO_LONGEST_AVERAGE_LIFE = 19,
            YIELD_TYPE_MARK_TO_MARKET_YIELD = 20,
            /// <summary>
            /// YIELD_TO_MATURITY is 21, not next to YIELD_TO_AVG_MATURITY at 4, so a numeric range
            /// check cannot group the yield-to members.
            /// </summary>
            YIELD_TYPE_YIELD_TO_MATURITY = 21,
            YIELD_TYPE_YIELD_TO_NEXT_REFUND = 22,
            YIELD_TYPE_OPEN_AVERAGE_YIELD = 23,
            YIELD_TYPE_PREVIOUS_CLOSE_YIELD = 24,
            YIELD_TYPE_PROCEEDS_YIELD = 25,
            YIELD_TYPE_YIELD_TO_NEXT_PUT = 26,
            YIELD_TYPE_SEMI_ANNUAL_YIELD = 27,
            YIELD_TYPE_YIELD_TO_SHORTEST_AVERAGE_LIFE = 28,
            YIELD_TYPE_SIMPLE_YIELD = 29,
            YIELD_TYPE_TAX_EQUIVALENT_YIELD = 30,
            YIELD_TYPE_YIELD_TO_TENDER_DATE = 31,
            YIELD_TYPE_TRUE_YIELD = 32,
            YIELD_TYPE_YIELD_VALUE_OF_1_32 = 33,
            /// <summary>
            /// YIELD_TO_WORST holds the highest value, 34. An integer of zero or above 34 still
            /// casts to YieldType without error, but it matches no member.
            /// </summary>
            YIELD_TYPE_YIELD_TO_WORST = 34
        }
    
}
