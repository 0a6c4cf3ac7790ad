namespace galrotor.order.enums {
  /// <summary>
  /// Wire values of the order enum; the numbers are those of braredex.AlgoType, which mirrors it.
  /// </summary>
  public enum AlgoType {
    ALGO_TYPE_ADL = 0,
    ALGO_TYPE_SSE = 1,
    ALGO_TYPE_CUSTOM_LIBRARY = 2,
    ALGO_TYPE_VENDOR = 3,
    ALGO_TYPE_TT_CORE_SDK = 4,
    ALGO_TYPE_LIQUIDATE = 5,
    ALGO_TYPE_AUTO_LIQUIDATE = 6,
    ALGO_TYPE_AGGREGATOR = 7,
    ALGO_TYPE_AUTOSPREADER = 8,
    ALGO_TYPE_ORDER_CROSS_PREVENTION = 9,
    ALGO_TYPE_SNIPER = 10,
    ALGO_TYPE_UNKNOWN = 11,
    ALGO_TYPE_SDK = 12,
    ALGO_TYPE_TT_PREMIUM_ORDER = 13,
  }
}
