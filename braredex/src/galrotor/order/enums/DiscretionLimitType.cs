/*
 * Three discretion limit types, coded 1 to 3, running from or better through strict to or worse.
 */
namespace galrotor.order.enums {
  public enum DiscretionLimitType {
    DISCRETION_LIMIT_TYPE_OR_BETTER = 1,
    DISCRETION_LIMIT_TYPE_STRICT = 2,
    DISCRETION_LIMIT_TYPE_OR_WORSE = 3,
  }
}
