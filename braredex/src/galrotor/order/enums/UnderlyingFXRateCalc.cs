/*
 * Whether an FX rate is applied by multiplying (1) or dividing (2).
 */
namespace galrotor.order.enums
{
    public enum UnderlyingFXRateCalc
        {
            UNDERLYING_FX_RATE_CALC_MULTIPLY = 1,
            UNDERLYING_FX_RATE_CALC_DIVIDE = 2
        }
    
}
