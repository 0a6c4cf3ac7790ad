/*
 * How a price is quoted: standard, index, interest-rate index or percent of par, numbered from
 * one.
 */
using Google.ProtocolBuffers;
using System;

namespace galrotor.order.enums {
[global::System.Serializable]
public enum PriceQuoteMethod {
  PRICE_QUOTE_METHOD_STANDARD = 1,
  PRICE_QUOTE_METHOD_INDEX = 2,
  PRICE_QUOTE_METHOD_INTEREST_RATE_INDEX = 3,
  PRICE_QUOTE_METHOD_PERCENT_OF_PAR = 4,
}

}
