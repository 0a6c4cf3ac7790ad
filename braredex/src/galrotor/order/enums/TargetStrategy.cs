/*
 * Three strategy codes, 1 to 3; a default zero value matches none of them.
 */
namespace galrotor.order.enums {
  public enum TargetStrategy {
    TARGET_STRATEGY_VWAP = 1,
    TARGET_STRATEGY_PARTICIPATE = 2,
    TARGET_STRATEGY_MININIZE_MARKET_IMPACT = 3,
  }
}
