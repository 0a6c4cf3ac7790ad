/*
 * Provider a rate comes from, with other as a catch-all at four.
 */
using Google.ProtocolBuffers;
using System;

namespace galrotor.order.enums {
[global::System.Serializable]
public enum RateSource {
  RATE_SOURCE_BLOOMBERG = 1,
  RATE_SOURCE_REUTERS = 2,
  RATE_SOURCE_TELERATE = 3,
  RATE_SOURCE_OTHER = 4,
}

}
