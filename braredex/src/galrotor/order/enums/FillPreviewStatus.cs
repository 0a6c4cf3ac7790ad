/*
 * Outcome of a fill preview; zero, the enum default, means success.
 */
namespace galrotor.order.enums
{
    public enum FillPreviewStatus
    {
        FILL_PREVIEW_STATUS_SUCCESS = 0,
        FILL_PREVIEW_STATUS_REJECTED = 1,
    }
}
