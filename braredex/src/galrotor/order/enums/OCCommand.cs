namespace galrotor.order.enums
{
    /**
     * Possible commands to the order cache. These are sent as out of
     * band control messages to the server.
     */
    public enum OCCommand
    {
        /// <summary>
        /// NONE is 0, so a default-initialised command carries no action.
        /// </summary>
        NONE = 0,
        STOP = 1,
        START = 2,
        RESTART = 3,
        REBALANCE = 4,
        /// <summary>
        /// Enable and disable are separate commands at 5 and 6, not one flag.
        /// </summary>
        ENABLE_INTER_DC_LOADBALANCE = 5,
        DISABLE_INTER_DC_LOADBALANCE = 6,
        DUMP_AOTC_BOOK = 7,
        FORCE_DELETE = 8,
        REFRESH_INSTRUMENT_CACHE = 9,
        CLEAR_CD_CACHE = 10,
        DRAIN_HOST = 11,
        REFRESH_SOLMEDEX_CACHE = 12,
        MOVE_CONNECTIONS = 13,
        DELETE_ORDERS_FROM_OC = 14,
        /// <summary>
        /// The server reads these numbers, so new commands must take values above 15.
        /// </summary>
        TRIGGER_OBDL = 15,
    }
}
