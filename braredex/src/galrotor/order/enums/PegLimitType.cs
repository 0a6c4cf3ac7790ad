/*
 * Limit types for a peg; no member is zero, so default(PegLimitType) matches none.
 */
using Google.ProtocolBuffers;
using System;

namespace galrotor.order.enums {
[global::System.Serializable]
public enum PegLimitType {
  PEG_LIMIT_TYPE_OR_BETTER = 1,
  PEG_LIMIT_TYPE_STRICT = 2,
  PEG_LIMIT_TYPE_OR_WORSE = 3,
}

}
