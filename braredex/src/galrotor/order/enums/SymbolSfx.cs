/*
 * Names two symbol-suffix codes, 1 and 2, for special security variants; 0 has no member.
 */
namespace galrotor.order.enums
{
    public enum SymbolSfx
    {
        SYMBOL_SFX_EUCP_WITH_LUMP_SUM_INTEREST_RATHER_THAN_DISCOUNT_PRICE = 1,
        SYMBOL_SFX_WHEN_ISSUED_FOR_A_SECURITY_TO_BE_REISSUED_UNDER_AN_OLD_CUSIP_OR_ISIN = 2,
    }
}
