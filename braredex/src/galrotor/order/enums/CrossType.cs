namespace galrotor.order.enums {
  /// <summary>
  /// Wire values of the order enum; the numbers are those of braredex.CrossType, which mirrors it.
  /// </summary>
  public enum CrossType {
    CROSS_TYPE_NONE = 0,
    CROSS_TYPE_CROSS_AON = 1,
    CROSS_TYPE_CROSS_IOC = 2,
    CROSS_TYPE_CROSS_ONE_SIDE = 3,
    CROSS_TYPE_CROSS_SAME_PRICE = 4,
  }
}
