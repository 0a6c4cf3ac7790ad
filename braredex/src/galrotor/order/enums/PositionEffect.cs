/*
 * Effect an order has on a position, numbered one to seven. Default and none are separate members,
 * and zero matches neither.
 */
using Google.ProtocolBuffers;
using System;

namespace galrotor.order.enums {
[global::System.Serializable]
public enum PositionEffect {
  POSITION_EFFECT_CLOSE = 1,
  POSITION_EFFECT_FIFO = 2,
  POSITION_EFFECT_OPEN = 3,
  POSITION_EFFECT_ROLLED = 4,
  POSITION_EFFECT_CLOSE_BUT_NOTIFY_ON_OPEN = 5,
  POSITION_EFFECT_DEFAULT = 6,
  POSITION_EFFECT_NONE = 7,
}

}
