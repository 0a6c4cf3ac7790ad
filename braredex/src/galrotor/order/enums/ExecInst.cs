namespace galrotor.order.enums
{
    /// <summary>
    /// Values are sent on the wire as numbers, so each member's value must stay as written; adding
    /// or reordering members must not shift existing values.
    /// </summary>
    public enum ExecInst
    {
        EXEC_INST_WORK = 0,
        EXEC_INST_SUSPEND = 1,
        EXEC_INST_PARTICIPATE_DO_NOT_INITIATE = 2,
        EXEC_INST_ALL_OR_NONE = 3,
        EXEC_INST_RELEASE_FROM_SUSPENSION = 4,
        EXEC_INST_SESSION_INACTIVE = 5,
        // Single repsonibility principle breached, this is not coming from exchange in SBE
        EXEC_INST_SUSPEND_INACTIVE = 99,
        EXEC_INST_TEST_REQUEST = 6,
        EXEC_INST_PLANNED = 7,
        EXEC_INST_CANCEL_ON_DISCONNECT = 8,
        EXEC_INST_HELD = 9,
        EXEC_INST_NOT_HELD = 10,
        EXEC_INST_DELAYED_PUBLICATION = 11,
    }
}
