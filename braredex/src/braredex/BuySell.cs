/*
 * Order side; Buy is zero, so a default-initialized value reads as Buy.
 */
namespace braredex
{
    public enum BuySell { 
        Buy=0, 
        Sell=1, 
        Unknown=2 }
}
