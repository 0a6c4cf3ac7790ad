/*
 * Lists three day booking instructions coded 1 to 3; an unset field reads 0, which matches none of
 * them.
 */
namespace galrotor.order.enums {
  public enum DayBookingInst {
    DAY_BOOKING_INST_CAN_TRIGGER_BOOKING_WITHOUT_REFERENCE_TO_THE_ORDER_INITIATOR = 1,
    DAY_BOOKING_INST_SPEAK_WITH_ORDER_INITIATOR_BEFORE_BOOKING = 2,
    DAY_BOOKING_INST_ACCUMULATE = 3,
  }
}
