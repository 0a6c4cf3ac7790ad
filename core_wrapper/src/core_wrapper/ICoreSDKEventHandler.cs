/*
 * Callback contract that receives status codes and account connection status.
 */
namespace core_wrapper
{
    internal interface ICoreSDKEventHandler
    {
        void OnStatus(CoreSDKEventHandlerStatus status);
        void OnAccountStatus(messages.AccountConnectionStatus connectionStatus);
    }
}
