using Google.ProtocolBuffers;
using System;

namespace galrotor.order.enums {
/// <summary>
/// There is no zero member, so the default value has no name.
/// </summary>
[global::System.Serializable]
public enum PriorityIndicator {
  PRIORITY_INDICATOR_PRIORITY_UNCHANGED = 1,
  /// <summary>
  /// Used for modify, negative qty, etc
  /// </summary>
  PRIORITY_INDICATOR_LOST_PRIORITY_AS_RESULT_OF_ORDER_CHANGE = 2,
}

}
