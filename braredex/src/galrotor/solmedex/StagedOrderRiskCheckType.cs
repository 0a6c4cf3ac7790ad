/*
 * When a staged order's risk check runs; UNKNOWN is zero and therefore the default.
 */
namespace galrotor.solmedex
{
    public enum StagedOrderRiskCheckType
        {
            UNKNOWN = 0,
            AT_EXECUTION = 1,
            UPON_CLAIM = 2
        }
    
}
