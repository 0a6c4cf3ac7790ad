/*
 * Four units for a discretion offset, coded 1 to 4: price, basis points, ticks or price tier.
 */
namespace galrotor.order.enums {
  public enum DiscretionOffsetType {
    DISCRETION_OFFSET_TYPE_PRICE = 1,
    DISCRETION_OFFSET_TYPE_BASIS_POINTS = 2,
    DISCRETION_OFFSET_TYPE_TICKS = 3,
    DISCRETION_OFFSET_TYPE_PRICE_TIER = 4,
  }
}
