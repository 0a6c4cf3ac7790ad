/*
 * Maps a yes/no flag to 1 and 2, so the default 0 matches neither member.
 */
namespace galrotor.order.enums
{
    public enum SolicitedFlag
    {
        SOLICITED_FLAG_NO = 1,
        SOLICITED_FLAG_YES = 2,
    }
}
