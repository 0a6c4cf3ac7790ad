/*
 * Quote subtypes such as working delta, basis trade and vola strategy variants. Zero is none,
 * which is also the default.
 */
using Google.ProtocolBuffers;
using System;

namespace galrotor.order.enums {
[global::System.Serializable]
public enum QuoteSubType {
  QUOTE_SUB_TYPE_NONE = 0,
  QUOTE_SUB_TYPE_WORKING_DELTA = 1,
  QUOTE_SUB_TYPE_BASIS_TRADE = 2,
  QUOTE_SUB_TYPE_REGULAR_LDS_NEGOTIATION = 3,
  QUOTE_SUB_TYPE_NEGOTIATE_UNDERLYING_OUTSIDE_EXCHANGE = 4,
  QUOTE_SUB_TYPE_VOLA_STRATEGY_FIX = 5,
  QUOTE_SUB_TYPE_VOLA_STRATEGY_NEGOTIATE_UNDERLYING = 6,
}

}
