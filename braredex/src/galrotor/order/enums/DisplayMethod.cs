/*
 * Four display methods, coded 1 to 4; zero matches none of them.
 */
namespace galrotor.order.enums {
  public enum DisplayMethod {
    DISPLAY_METHOD_INITIAL = 1,
    DISPLAY_METHOD_NEW = 2,
    DISPLAY_METHOD_RANDOM = 3,
    DISPLAY_METHOD_UNDISCLOSED = 4,
  }
}
