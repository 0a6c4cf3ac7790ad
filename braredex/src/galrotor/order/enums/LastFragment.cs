/*
 * Yes/no flag for the last fragment, coded 1 for no and 2 for yes.
 */
namespace galrotor.order.enums
{
    public enum LastFragment
    {
        LAST_FRAGMENT_NO = 1,
        LAST_FRAGMENT_YES = 2,
    }
}
