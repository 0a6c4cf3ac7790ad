/*
 * Delivery types: zero, the default, is Unknown, and NotSet is -1.
 */
namespace braredex
{
    public enum DeliveryType
    {
        NotSet = -1,
        Unknown = 0,
        VersusPaymentDeliver = 1,
        FreeDeliver = 2,
        TriParty = 3,
        HoldInCustody = 4
    }
}
