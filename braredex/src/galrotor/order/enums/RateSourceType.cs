/*
 * Marks a rate source as primary or secondary; zero is unnamed.
 */
using Google.ProtocolBuffers;
using System;

namespace galrotor.order.enums {
[global::System.Serializable]
public enum RateSourceType {
  RATE_SOURCE_TYPE_PRIMARY = 1,
  RATE_SOURCE_TYPE_SECONDARY = 2,
}

}
