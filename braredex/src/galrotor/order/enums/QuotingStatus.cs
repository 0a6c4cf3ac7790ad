/*
 * Quoting state: none, open active, open working or closed inactive. Zero is none.
 */
using Google.ProtocolBuffers;
using System;

namespace galrotor.order.enums {
[global::System.Serializable]
public enum QuotingStatus {
  QUOTING_STATUS_NONE = 0,
  QUOTING_STATUS_OPEN_ACTIVE = 1,
  QUOTING_STATUS_OPEN_WORKING = 2,
  QUOTING_STATUS_CLOSED_INACTIVE = 3,
}

}
