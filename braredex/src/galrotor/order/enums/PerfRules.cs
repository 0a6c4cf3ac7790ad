/*
 * Rules present for performance data: none (zero), a quote rule or a prehedge rule.
 */
using Google.ProtocolBuffers;
using System;

namespace galrotor.order.enums {
[global::System.Serializable]
public enum PerfRules {
  NO_RULES = 0,
  HAS_QUOTE_RULE = 1,
  HAS_PREHEDGE_RULE = 2,
}

}
