/*
 * Two rounding directions for discretion: 1 is more aggressive, 2 is more passive.
 */
namespace galrotor.order.enums {
  public enum DiscretionRoundDirection {
    DISCRETION_ROUND_DIRECTION_MORE_AGGRESSIVE = 1,
    DISCRETION_ROUND_DIRECTION_MORE_PASSIVE = 2,
  }
}
