/*
 * Lists the status codes passed to ICoreSDKEventHandler.OnStatus. The members have no explicit
 * values, so each takes its position from zero, and reordering them changes those numbers.
 */
namespace core_wrapper
{
    internal enum CoreSDKEventHandlerStatus
    {
        STATUS_INITIALIZED,
        STATUS_CONNECTED,
        STATUS_NOT_AUTHORIZED,
        RECOMMEND_UPDATE,
        STATUS_CLIENT_NEEDS_UPGRADE,
        STATUS_SERVER_SHUTDOWN,
        SDKALGO_CONNECTED,
        STATUS_CONNECTION_FAILED,
        SDKALGO_NOT_CONNECTED,
        STATUS_SHUTDOWN,
        STATUS_INVALID_PRICE_CONFIG_DOWNLOADED,
        ORDER_THROTTLE_LIMIT_EXCEEDED,
        STATUS_DISCONNECT_EDGE
    };
}
