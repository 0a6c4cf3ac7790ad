/*
 * How progress is reported: the buy side requests status, the sell side sends it periodically, or
 * execution reports arrive in real time.
 */
using Google.ProtocolBuffers;
using System;

namespace galrotor.order.enums {
[global::System.Serializable]
public enum ProgRptReqs {
  PROG_RPT_REQS_BUY_SIDE_EXPLICITLY_REQUESTS_STATUS_USING_STATUE_REQUEST = 1,
  PROG_RPT_REQS_SELL_SIDE_PERIODICALLY_SENDS_STATUS_USING_LIST_STATUS_PERIOD_OPTIONALLY_SPECIFIED_IN_PROGRESSPERIOD = 2,
  PROG_RPT_REQS_REAL_TIME_EXECUTION_REPORTS = 3,
}

}
