/*
 * Kind of ID a referenced order ID is: secondary, order, MDENTRYID, quote entry or original order.
 * Zero matches no member.
 */
using Google.ProtocolBuffers;
using System;

namespace galrotor.order.enums {
[global::System.Serializable]
public enum RefOrderIDSource {
  REF_ORDER_ID_SOURCE_SECONDARYORDERID = 1,
  REF_ORDER_ID_SOURCE_ORDERID = 2,
  REF_ORDER_ID_SOURCE_MDENTRYID = 3,
  REF_ORDER_ID_SOURCE_QUOTEENTRYID = 4,
  REF_ORDER_ID_SOURCE_ORIGINAL_ORDER_ID = 5,
}

}
