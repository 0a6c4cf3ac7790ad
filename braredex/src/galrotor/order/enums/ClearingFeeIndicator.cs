namespace galrotor.order.enums {
  /// <summary>
  /// Only the members the code names; as in the other order enums, a FIX value v is sent as v + 1 (list position for FIX string values).
  /// </summary>
  public enum ClearingFeeIndicator {
    CLEARING_FEE_INDICATOR_FIRST_YEAR_DELEGATE_TRADING_FOR_OWN_ACCOUNT = 9,
  }
}
