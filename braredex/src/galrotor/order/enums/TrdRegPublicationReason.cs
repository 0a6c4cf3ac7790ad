/*
 * Regulatory publication reason codes numbered 0 to 2; the first is the default.
 */
namespace galrotor.order.enums
{
    public enum TrdRegPublicationReason
        {
            TRD_REG_PUBLICATION_REASON_ILQD = 0,
            TRD_REG_PUBLICATION_REASON_SIZE = 1,
            TRD_REG_PUBLICATION_REASON_LRGS = 2
        }
    
}
