/*
 * Process codes from regular to plan sponsor. Soft-dollar step-in and step-out have their own
 * values (5, 6), not combined flags.
 */
using Google.ProtocolBuffers;
using System;

namespace galrotor.order.enums {
[global::System.Serializable]
public enum ProcessCode {
  PROCESS_CODE_REGULAR = 1,
  PROCESS_CODE_SOFT_DOLLAR = 2,
  PROCESS_CODE_STEP_IN = 3,
  PROCESS_CODE_STEP_OUT = 4,
  PROCESS_CODE_SOFT_DOLLAR_STEP_IN = 5,
  PROCESS_CODE_SOFT_DOLLAR_STEP_OUT = 6,
  PROCESS_CODE_PLAN_SPONSOR = 7,
}

}
