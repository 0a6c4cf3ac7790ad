/*
 * Says whether a report covers a single security, one leg, or a whole multi-leg security.
 */
namespace galrotor.order.enums
{
    public enum MultiLegReportingType
    {
        MULTI_LEG_REPORTING_TYPE_SINGLE_SECURITY = 1,
        MULTI_LEG_REPORTING_TYPE_INDIVIDUAL_LEG_OF_A_MULTI_LEG_SECURITY = 2,
        MULTI_LEG_REPORTING_TYPE_MULTI_LEG_SECURITY = 3,
    }
}
