/*
 * Names power flow schedules as eastern or western, peak or off-peak, plus one covering all days
 * in the month.
 */
namespace galrotor.order.enums
{
    public enum FlowScheduleType
    {
        FLOW_SCHEDULE_TYPE_NERC_EASTERN_OFF_PEAK = 1,
        FLOW_SCHEDULE_TYPE_NERC_WESTERN_OFF_PEAK = 2,
        FLOW_SCHEDULE_TYPE_NERC_CALENDAR_ALL_DAYS_IN_MONTH = 3,
        FLOW_SCHEDULE_TYPE_NERC_EASTERN_PEAK = 4,
        FLOW_SCHEDULE_TYPE_NERC_WESTERN_PEAK = 5,
    }
}
