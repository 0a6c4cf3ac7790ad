/*
 * Ways a price can be expressed, from percentage and yield to tick fractions. Zero is invalid and
 * is also the enum default, so an unset value reads as invalid.
 */
using Google.ProtocolBuffers;
using System;

namespace galrotor.order.enums {
[global::System.Serializable]
public enum PriceType {
  PRICE_TYPE_INVALID = 0,
  PRICE_TYPE_PERCENTAGE = 1,
  PRICE_TYPE_FIXED_CABINET_TRADE_PRICE = 2,
  PRICE_TYPE_VARIABLE_CABINET_TRADE_PRICE = 3,
  PRICE_TYPE_PER_UNIT = 4,
  PRICE_TYPE_FIXED_AMOUNT = 5,
  PRICE_TYPE_DISCOUNT = 6,
  PRICE_TYPE_PREMIUM = 7,
  PRICE_TYPE_SPREAD = 8,
  PRICE_TYPE_TED_PRICE = 9,
  PRICE_TYPE_TED_YIELD = 10,
  PRICE_TYPE_YIELD = 11,
  /// <summary>
  /// Tick-fraction members run from 12 to 18, and the denominator doubles at each step, from halves
  /// to 128ths.
  /// </summary>
  PRICE_TYPE_PRODUCT_TICKS_IN_HALFS = 12,
  PRICE_TYPE_PRODUCT_TICKS_IN_FOURTHS = 13,
  PRICE_TYPE_PRODUCT_TICKS_IN_EIGHTS = 14,
  PRICE_TYPE_PRODUCT_TICKS_IN_SIXTEENTHS = 15,
  PRICE_TYPE_PRODUCT_TICKS_IN_THIRTY_SECONDS = 16,
  PRICE_TYPE_PRODUCT_TICKS_IN_SIXTY_FORTHS = 17,
  PRICE_TYPE_PRODUCT_TICKS_IN_ONE_TWENTY_EIGHTS = 18,
}

}
