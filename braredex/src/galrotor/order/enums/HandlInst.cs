/*
 * Grades broker involvement in an order, from automated with no intervention to manual best
 * execution.
 */
namespace galrotor.order.enums
{
    public enum HandlInst
    {
        HANDL_INST_AUTOMATED_EXECUTION_ORDER_PRIVATE_NO_BROKER_INTERVENTION = 1,
        HANDL_INST_AUTOMATED_EXECUTION_ORDER_PUBLIC_BROKER_INTERVENTION_OK = 2,
        HANDL_INST_MANUAL_ORDER_BEST_EXECUTION = 3,
    }
}
