/*
 * Two display timings: 1 is immediate and 2 is on exhaust; zero is unnamed.
 */
namespace galrotor.order.enums {
  public enum DisplayWhen {
    DISPLAY_WHEN_IMMEDIATE = 1,
    DISPLAY_WHEN_EXHAUST = 2,
  }
}
