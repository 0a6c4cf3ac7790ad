/*
 * Units a quantity is counted in; zero is invalid and is the enum default.
 */
using Google.ProtocolBuffers;
using System;

namespace galrotor.order.enums {
[global::System.Serializable]
public enum QtyType {
  QTY_TYPE_INVALID = 0,
  QTY_TYPE_UNITS = 1,
  QTY_TYPE_CONTRACTS = 2,
  QTY_TYPE_UNITS_OF_MEASURE_PER_TIME_UNIT = 3,
}

}
