/*
 * Two discretion move types: floating is 1 and fixed is 2.
 */
namespace galrotor.order.enums {
  public enum DiscretionMoveType {
    DISCRETION_MOVE_TYPE_FLOATING = 1,
    DISCRETION_MOVE_TYPE_FIXED = 2,
  }
}
