/*
 * A yes/no switch held as an enum; zero, the default, is no.
 */
using Google.ProtocolBuffers;
using System;

namespace galrotor.order.enums {
[global::System.Serializable]
public enum QueueHolderEnabled {
  QUEUE_HOLDER_ENABLED_NO = 0,
  QUEUE_HOLDER_ENABLED_YES = 1,
}

}
