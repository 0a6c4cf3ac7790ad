/*
 * Result of a news request; zero, the enum default, means OK.
 */
namespace galrotor.order.enums
{
    public enum NewsRequestStatus
    {
        NEWS_REQUEST_STATUS_OK = 0,
        NEWS_REQUEST_STATUS_REJECTED = 1,
    }
}
