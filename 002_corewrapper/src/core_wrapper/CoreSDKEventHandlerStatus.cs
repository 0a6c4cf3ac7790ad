namespace core_wrapper
{
    /// <summary>
    /// Member order fixes the underlying values 0 through 12; reordering or inserting changes them.
    /// </summary>
    internal enum CoreSDKEventHandlerStatus
    {
        INITIALIZED,
        READY,
        UNAUTHORIZED,
        RECOMMEND_UPDATE,
        REQUIRES_UPDATE,
        FORCED_SHUTDOWN,
        SDKALGO_CONNECTED,
        EDGE_NOT_CONNECTED,
        SDKALGO_NOT_CONNECTED,
        DOWN,
        INVALID_PRICE_CONFIG,
        ORDER_THROTTLE_LIMIT_EXCEEDED,
        EDGE_DISCONNECTED
    };
}
