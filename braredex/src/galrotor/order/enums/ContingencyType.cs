namespace galrotor.order.enums {
  /// <summary>
  /// Wire values of the order enum; the numbers are those of braredex.ContingencyType, which mirrors it.
  /// </summary>
  public enum ContingencyType {
    CONTINGENCY_TYPE_NONE = 0,
    CONTINGENCY_TYPE_ONE_CANCELS_THE_OTHER = 1,
    CONTINGENCY_TYPE_ONE_TRIGGERS_THE_OTHER = 2,
    CONTINGENCY_TYPE_ONE_UPDATES_THE_OTHER_3 = 3,
    CONTINGENCY_TYPE_ONE_UPDATES_THE_OTHER_4 = 4,
  }
}
