/*
 * Names eight discretion instructions, coded 1 to 8: seven tie discretion to a reference price or
 * VWAP, and the last is an average price guarantee.
 */
namespace galrotor.order.enums {
  public enum DiscretionInst {
    DISCRETION_INST_RELATED_TO_DISPLAYED_PRICE = 1,
    DISCRETION_INST_RELATED_TO_MARKET_PRICE = 2,
    DISCRETION_INST_RELATED_TO_PRIMARY_PRICE = 3,
    DISCRETION_INST_RELATED_TO_LOCAL_PRIMARY_PRICE = 4,
    DISCRETION_INST_RELATED_TO_MIDPOINT_PRICE = 5,
    DISCRETION_INST_RELATED_TO_LAST_TRADE_PRICE = 6,
    DISCRETION_INST_RELATED_TO_VWAP = 7,
    DISCRETION_INST_AVERAGE_PRICE_GUARANTEE = 8,
  }
}
