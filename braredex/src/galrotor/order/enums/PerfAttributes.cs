/*
 * Attribute identifiers for performance data. The values are explicit and not consecutive, with
 * gaps such as 8 to 14 and steps of eight from 16 to 40. Code must not assume contiguous numbering
 * or treat a member's position as its value.
 */
using Google.ProtocolBuffers;
using System;

namespace galrotor.order.enums {
[global::System.Serializable]
public enum PerfAttributes {
  CROSS_EXCHANGE = 0,
  ROUTE_VIA_BOUNCER = 1,
  QUOTE_TO_HEDGE_STRATEGY = 2,
  QUOTE_TO_HEDGE_APPLIED = 4,
  RULES_INFO = 5,
  ON_BOX_OC = 7,
  NUM_LEGS = 8,
  HOST_INFO = 14,
  LEANING_MKT1 = 16,
  LEANING_MKT2 = 24,
  LEANING_MKT3 = 32,
  ATDL_LOOKUP = 40,
  PRICE_REASONABILITY_LOOKUP = 41,
  CONVERSION_RULES = 42,
  POSXFER_REMOVAL = 44,
  ONE_OFF_VERSION = 45,
  DATA_CENTER_OCTET = 46,
  HOST_IP_LAST_OCTET = 54,
}

}
