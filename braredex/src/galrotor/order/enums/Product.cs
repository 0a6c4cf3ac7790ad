/*
 * Product classes from agency to money market, numbered one to thirteen; zero matches no member.
 */
using Google.ProtocolBuffers;
using System;

namespace galrotor.order.enums {
[global::System.Serializable]
public enum Product {
  PRODUCT_AGENCY = 1,
  PRODUCT_MORTGAGE = 2,
  PRODUCT_MUNICIPAL = 3,
  PRODUCT_OTHER = 4,
  PRODUCT_FINANCING = 5,
  PRODUCT_COMMODITY = 6,
  PRODUCT_CORPORATE = 7,
  PRODUCT_CURRENCY = 8,
  PRODUCT_EQUITY = 9,
  PRODUCT_GOVERNMENT = 10,
  PRODUCT_INDEX = 11,
  PRODUCT_LOAN = 12,
  PRODUCT_MONEYMARKET = 13,
}

}
