/*
 * Lifecycle states of an OTC trade, numbered 0 to 15 without gaps, with zero as unknown. Pending
 * states for new, replace, cancel and approve each pair with a completed state, and two waiting
 * states cover approval by the trader's own side and by the counterparty.
 */
namespace galrotor.order.enums
{
    public enum OTCTrdStatus
    {
        OTC_TRD_STATUS_UNKNOWN = 0,
        OTC_TRD_STATUS_PENDING_NEW = 1,
        OTC_TRD_STATUS_NEW = 2,
        OTC_TRD_STATUS_PENDING_REPLACE = 3,
        OTC_TRD_STATUS_REPLACED = 4,
        OTC_TRD_STATUS_PENDING_CANCEL = 5,
        OTC_TRD_STATUS_CANCELLED = 6,
        OTC_TRD_STATUS_PENDING_APPROVE = 7,
        OTC_TRD_STATUS_APPROVED = 8,
        OTC_TRD_STATUS_FILLED = 9,
        OTC_TRD_STATUS_COMPLETED = 10,
        OTC_TRD_STATUS_EXPIRED = 11,
        OTC_TRD_STATUS_REJECTED = 12,
        OTC_TRD_STATUS_WAITING_FOR_APPROVAL = 13,
        OTC_TRD_STATUS_WAITING_FOR_COUNTERPARTY_APPROVAL = 14,
        OTC_TRD_STATUS_NOTIFICATION = 15,
    }
}
