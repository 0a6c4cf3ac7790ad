/*
 * Names twenty event types numbered 1 to 20 without gaps: 1 to 8 cover puts, calls, tenders,
 * activation and the last eligible trade date, 9 to 13 swap dates, and 14 to 20 delivery,
 * inventory, intent and position removal dates. Casting an integer outside 1 to 20 to this type is
 * not rejected and yields an unnamed value.
 */
namespace galrotor.order.enums {
  public enum EventType {
    EVENT_TYPE_PUT = 1,
    EVENT_TYPE_CALL = 2,
    EVENT_TYPE_TENDER = 3,
    EVENT_TYPE_SINKING_FUND_CALL = 4,
    EVENT_TYPE_OTHER = 5,
    EVENT_TYPE_ACTIVATION = 6,
    EVENT_TYPE_INACTIVIATION = 7,
    EVENT_TYPE_LAST_ELIGIBLE_TRADE_DATE = 8,
    EVENT_TYPE_SWAP_START_DATE = 9,
    EVENT_TYPE_SWAP_END_DATE = 10,
    EVENT_TYPE_SWAP_NEXT_START_DATE = 11,
    EVENT_TYPE_SWAP_ROLL_DATE = 12,
    EVENT_TYPE_SWAP_NEXT_ROLL_DATE = 13,
    EVENT_TYPE_FIRST_DELIVERY_DATE = 14,
    EVENT_TYPE_LAST_DELIVERY_DATE = 15,
    EVENT_TYPE_INITIAL_INVENTORY_DUE_DATE = 16,
    EVENT_TYPE_FINAL_INVENTORY_DUE_DATE = 17,
    EVENT_TYPE_FIRST_INTENT_DATE = 18,
    EVENT_TYPE_LAST_INTENT_DATE = 19,
    EVENT_TYPE_POSITION_REMOVAL_DATE = 20,
  }
}
