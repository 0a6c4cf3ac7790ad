/*
 * Account type codes where -1 marks not set and 0 unknown, so a default-initialized value reads
 * Unknown, not NotSet.
 */
namespace braredex
{
    internal enum AccountType
    {
        NotSet=-1,
        Unknown=0,
        AccountIsCarriedOnCustomerSideOfTheBooks=1,
        AccountIsCarriedOnNonCustomerSideOfBooks=2,
        HouseTrader=3,
        FloorTrader=4,
        AccountIsCarriedOnNonCustomerSideOfBooksAndIsCrossMargined=5,
        AccountIsHouseTraderAndIsCrossMargined=6,
        JointBackOfficeAccount=7            
    }
}
