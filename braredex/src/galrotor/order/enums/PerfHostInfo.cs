/*
 * Host kinds for performance data, numbered zero to three from GEN_POP to custom.
 */
using Google.ProtocolBuffers;
using System;

namespace galrotor.order.enums {
[global::System.Serializable]
public enum PerfHostInfo {
  GEN_POP = 0,
  DEDICATED = 1,
  SHARED_DEDICATED = 2,
  CUSTOM = 3,
}

}
