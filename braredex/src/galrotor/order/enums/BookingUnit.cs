namespace galrotor.order.enums {
  /// <summary>
  /// Only the members the code names; as in the other order enums, a FIX value v is sent as v + 1 (list position for FIX string values).
  /// </summary>
  public enum BookingUnit {
    BOOKING_UNIT_EACH_PARTIAL_EXECUTION_IS_A_BOOKABLE_UNIT = 1,
  }
}
