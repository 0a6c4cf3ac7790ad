/*
 * Holds a single desk type source, coded 1; zero names nothing.
 */
namespace galrotor.order.enums {
  public enum DeskTypeSource {
    DESK_TYPE_SOURCE_NASD_OATS = 1,
  }
}
