/*
 * Units for a peg offset (price, basis points, ticks or price tier), numbered from one.
 */
using Google.ProtocolBuffers;
using System;

namespace galrotor.order.enums {
[global::System.Serializable]
public enum PegOffsetType {
  PEG_OFFSET_TYPE_PRICE = 1,
  PEG_OFFSET_TYPE_BASIS_POINTS = 2,
  PEG_OFFSET_TYPE_TICKS = 3,
  PEG_OFFSET_TYPE_PRICE_TIER = 4,
}

}
