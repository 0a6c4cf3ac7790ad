/*
 * A peg moves floating or fixed; the enum default, zero, names neither.
 */
using Google.ProtocolBuffers;
using System;

namespace galrotor.order.enums {
[global::System.Serializable]
public enum PegMoveType {
  PEG_MOVE_TYPE_FLOATING = 1,
  PEG_MOVE_TYPE_FIXED = 2,
}

}
