/*
 * Base price that a deviation is measured against: bid, ask, LTP, bid-ask average, settlement,
 * close, indicative open or open. Zero is bid only, so an unset value reads as bid.
 */
using Google.ProtocolBuffers;
using System;

namespace galrotor.order.enums {
[global::System.Serializable]
public enum PriceDeviationBasePriceType {
  PRICE_DEVIATION_BASE_PRICE_BID_ONLY = 0,
  PRICE_DEVIATION_BASE_PRICE_ASK_ONLY = 1,
  PRICE_DEVIATION_BASE_PRICE_LTP = 2,
  PRICE_DEVIATION_BASE_PRICE_BID_ASK_AVG = 3,
  PRICE_DEVIATION_BASE_PRICE_SETTLEMENT = 4,
  PRICE_DEVIATION_BASE_PRICE_CLOSE = 5,
  PRICE_DEVIATION_BASE_PRICE_INDICATIVE_OPEN = 6,
  PRICE_DEVIATION_BASE_PRICE_OPEN = 7,
}

}
