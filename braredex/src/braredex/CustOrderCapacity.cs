/*
 * Order capacity codes: here NotSet is -1 and Unknown is zero, so a default value reads as
 * Unknown.
 */
namespace braredex
{
    public enum CustOrderCapacity
    {
        NotSet = -1,
        Unknown = 0,
        MemberTradingForTheirOwnAccount = 1,
        ClearingFirmTradingForItsProprietaryAccount = 2,
        MemberTradingForAnotherMember = 3,
        AllOther = 4
    }
}
