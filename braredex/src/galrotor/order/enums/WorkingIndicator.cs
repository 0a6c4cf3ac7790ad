/*
 * Yes/no indicator numbered 1 and 2; the default zero matches neither.
 */
namespace galrotor.order.enums
{
    public enum WorkingIndicator
        {
            WORKING_INDICATOR_NO = 1,
            WORKING_INDICATOR_YES = 2
        }
    
}
