/*
 * Kinds of regulatory timestamp numbered 1 to 7 without gaps; since none is zero, a default value
 * matches no member.
 */
namespace galrotor.order.enums
{
    public enum TrdRegTimestampType
        {
            TRD_REG_TIMESTAMP_TYPE_EXECUTION_TIME = 1,
            TRD_REG_TIMESTAMP_TYPE_TIME_IN = 2,
            TRD_REG_TIMESTAMP_TYPE_TIME_OUT = 3,
            TRD_REG_TIMESTAMP_TYPE_BROKER_RECEIPT = 4,
            TRD_REG_TIMESTAMP_TYPE_BROKER_EXECUTION = 5,
            TRD_REG_TIMESTAMP_TYPE_DESK_RECEIPT = 6,
            TRD_REG_TIMESTAMP_TYPE_SUBMISSION_TO_CLEARING = 7
        }
    
}
