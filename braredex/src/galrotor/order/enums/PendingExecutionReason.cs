/*
 * Why execution is pending: zero means no reason, one means an instrument freeze.
 */
using Google.ProtocolBuffers;
using System;

namespace galrotor.order.enums {
[global::System.Serializable]
public enum PendingExecutionReason {
  PENDING_EXECUTION_REASON_NONE = 0,
  PENDING_EXECUTION_REASON_INSTRUMENT_FREEZE = 1,
}

}
