/*
 * Says whether a list executes immediately or waits for an instruction; values 3 to 5 differ only
 * by the numeric suffix in their names.
 */
namespace galrotor.order.enums
{
    public enum ListExecInstType
    {
        LIST_EXEC_INST_TYPE_IMMEDIATE = 1,
        LIST_EXEC_INST_TYPE_WAIT_FOR_EXECUT_INSTRUCTION = 2,
        LIST_EXEC_INST_TYPE_EXCHANGE_SWITCH_CIV_ORDER_3 = 3,
        LIST_EXEC_INST_TYPE_EXCHANGE_SWITCH_CIV_ORDER_4 = 4,
        LIST_EXEC_INST_TYPE_EXCHANGE_SWITCH_CIV_ORDER_5 = 5,
    }
}
