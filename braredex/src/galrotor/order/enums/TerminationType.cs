/*
 * Four termination codes, 1 to 4; a default zero value matches none of them.
 */
namespace galrotor.order.enums {
  public enum TerminationType {
    TERMINATION_TYPE_OVERNIGHT = 1,
    TERMINATION_TYPE_TERM = 2,
    TERMINATION_TYPE_FLEXIBLE = 3,
    TERMINATION_TYPE_OPEN = 4,
  }
}
