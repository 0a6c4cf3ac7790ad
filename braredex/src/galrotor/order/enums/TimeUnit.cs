/*
 * Time units from second to year, coded 1 to 7; zero has no name.
 */
namespace galrotor.order.enums {
  public enum TimeUnit {
    TIME_UNIT_SECOND = 1,
    TIME_UNIT_MINUTE = 2,
    TIME_UNIT_HOUR = 3,
    TIME_UNIT_DAY = 4,
    TIME_UNIT_WEEK = 5,
    TIME_UNIT_MONTH = 6,
    TIME_UNIT_YEAR = 7,
  }
}
