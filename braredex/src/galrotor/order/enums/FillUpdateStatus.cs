/*
 * Outcome of a fill update; zero, the enum default, means submitted.
 */
namespace galrotor.order.enums
{
    public enum FillUpdateStatus
    {
        FILL_UPDATE_STATUS_SUBMITTED = 0,
        FILL_UPDATE_STATUS_REJECTED = 1,
    }
}
