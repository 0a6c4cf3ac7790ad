/*
 * Maps a yes/no switch to 0 and 1, so the default value is No.
 */
namespace galrotor.order.enums
{
    public enum SniperEnabled
    {
        SNIPER_ENABLED_NO = 0,
        SNIPER_ENABLED_YES = 1,
    }
}
