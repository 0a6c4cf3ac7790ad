namespace galrotor.order.enums {
  /// <summary>
  /// Wire values of the order enum; the numbers are those of braredex.AlgoVersionDescription, which mirrors it.
  /// </summary>
  public enum AlgoVersionDescription {
    ALGO_VERSION_LEGACY = 0,
    ALGO_VERSION_SUPPORTS_PENDING_EXEC_TYPE = 1,
  }
}
