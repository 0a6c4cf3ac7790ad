/*
 * Names how an execution was carried out, with zero meaning unspecified.
 */
namespace galrotor.order.enums
{
    public enum ExecMethod
    {
        EXEC_METHOD_UNSPECIFIED = 0,
        EXEC_METHOD_MANUAL = 1,
        EXEC_METHOD_AUTOMATED = 2,
        EXEC_METHOD_VOICE_BROKERED = 3,
    }
}
