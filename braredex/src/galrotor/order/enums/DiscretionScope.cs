/*
 * Four discretion scopes coded 1 to 4; member 4 is national excluding local.
 */
namespace galrotor.order.enums {
  public enum DiscretionScope {
    DISCRETION_SCOPE_LOCAL = 1,
    DISCRETION_SCOPE_NATIONAL = 2,
    DISCRETION_SCOPE_GLOBAL = 3,
    DISCRETION_SCOPE_NATIONAL_EXCLUDING_LOCAL = 4,
  }
}
