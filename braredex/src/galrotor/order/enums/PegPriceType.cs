/*
 * Reference prices an order can peg to, numbered one through eight. Zero is the enum default but
 * matches no member, so an unset value names no peg type.
 */
using Google.ProtocolBuffers;
using System;

namespace galrotor.order.enums {
[global::System.Serializable]
public enum PegPriceType {
  PEG_PRICE_TYPE_LAST_PEG = 1,
  PEG_PRICE_TYPE_MID_PRICE_PEG = 2,
  PEG_PRICE_TYPE_OPENING_PEG = 3,
  PEG_PRICE_TYPE_MARKET_PEG = 4,
  PEG_PRICE_TYPE_PRIMARY_PEG = 5,
  PEG_PRICE_TYPE_PEG_TO_VWAP = 6,
  PEG_PRICE_TYPE_TRAILING_STOP_PEG = 7,
  PEG_PRICE_TYPE_PEG_TO_LIMIT_PRICE = 8,
}

}
