/*
 * Where a reject came from, from edge through FIX adapter. Zero is edge, so an unset value reads
 * as an edge reject.
 */
using Google.ProtocolBuffers;
using System;

namespace galrotor.order.enums {
[global::System.Serializable]
public enum RejectSource {
  REJECT_SOURCE_EDGE = 0,
  REJECT_SOURCE_RISK = 1,
  REJECT_SOURCE_GATEWAY = 2,
  REJECT_SOURCE_EXCHANGE = 3,
  REJECT_SOURCE_ALGO = 4,
  REJECT_SOURCE_ASE = 5,
  REJECT_SOURCE_TTINT = 6,
  REJECT_SOURCE_EXTERNAL = 7,
  REJECT_SOURCE_JALVOZO = 8,
  REJECT_SOURCE_CLIENT_APP = 9,
  REJECT_SOURCE_FIX_ADAPTER = 10,
}

}
