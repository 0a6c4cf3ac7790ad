/*
 * Listing method, either pre-listed only or user requested, numbered from 1.
 */
namespace galrotor.order.enums
{
    public enum ListMethod
    {
        LIST_METHOD_PRE_LISTED_ONLY = 1,
        LIST_METHOD_USER_REQUESTED = 2,
    }
}
