/*
 * Action taken on user disconnect; LEAVE is zero and therefore the default.
 */
namespace galrotor.order.enums
{
    public enum UserDisconnectAction
        {
            USER_DISCONNECT_ACTION_LEAVE = 0,
            USER_DISCONNECT_ACTION_PAUSE = 1,
            USER_DISCONNECT_ACTION_CANCEL = 2
        }
    
}
