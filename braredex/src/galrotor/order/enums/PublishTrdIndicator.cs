/*
 * Whether a trade is published: no indicator (zero), do not publish, publish, or deferred.
 */
using Google.ProtocolBuffers;
using System;

namespace galrotor.order.enums {
[global::System.Serializable]
public enum PublishTrdIndicator {
  NO_INDICATOR = 0,
  DO_NOT_PUBLISH_TRADE = 1,
  PUBLISH_TRADE = 2,
  DEFERRED_PUBLICATION = 3,
}

}
