/*
 * Rounds a pegged price toward the more aggressive or the more passive side; zero is unnamed.
 */
using Google.ProtocolBuffers;
using System;

namespace galrotor.order.enums {
[global::System.Serializable]
public enum PegRoundDirection {
  PEG_ROUND_DIRECTION_MORE_AGGRESSIVE = 1,
  PEG_ROUND_DIRECTION_MORE_PASSIVE = 2,
}

}
