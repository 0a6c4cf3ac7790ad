/*
 * Time-in-force codes with explicit integer values, so reordering members never changes the number
 * an int cast yields.
 */
namespace galrotor.order.enums {
  public enum TimeInForce {
    /// <summary>
    /// Numbering starts at 1, so default(TimeInForce) is 0 and has no name.
    /// </summary>
    TIME_IN_FORCE_DAY = 1,
    TIME_IN_FORCE_GOOD_TILL_CANCEL = 2,
    TIME_IN_FORCE_AT_THE_OPENING = 3,
    TIME_IN_FORCE_IMMEDIATE_OR_CANCEL = 4,
    TIME_IN_FORCE_FILL_OR_KILL = 5,
    TIME_IN_FORCE_GOOD_TILL_CROSSING = 6,
    TIME_IN_FORCE_GOOD_TILL_DATE = 7,
    TIME_IN_FORCE_AT_THE_CLOSE = 8,
    TIME_IN_FORCE_GOOD_THROUGH_CROSSING = 9,
    TIME_IN_FORCE_AT_CROSSING = 10,
    /// <summary>
    /// Codes 11 and 12 are skipped; casting either to TimeInForce gives an unnamed value, and
    /// Enum.IsDefined returns false for it.
    /// </summary>
    TIME_IN_FORCE_AUCTION = 13,
    TIME_IN_FORCE_GOOD_IN_SESSION = 14,
    TIME_IN_FORCE_DAY_PLUS = 15,
    TIME_IN_FORCE_GOOD_TILL_CANCEL_PLUS = 16,
    TIME_IN_FORCE_GOOD_TILL_DATE_PLUS = 17,
    TIME_IN_FORCE_GOOD_TILL_TIME = 18,
    TIME_IN_FORCE_CLOSING_PRICE_CROSS = 19,
    TIME_IN_FORCE_IMMEDIATE_OR_CANCEL_PLUS = 20,
    TIME_IN_FORCE_FILL_OR_KILL_PLUS = 21,
    TIME_IN_FORCE_MORNING_AT_THE_CLOSE = 22,
    TIME_IN_FORCE_AFTERNOON_AT_THE_CLOSE = 23,
  }
}
