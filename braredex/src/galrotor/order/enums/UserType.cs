/*
 * User types numbered 1 to 4. Member 4 joins the names of 2 and 3 but is a separate value, not
 * their bitwise OR.
 */
namespace galrotor.order.enums
{
    public enum UserType
        {
            USER_TYPE_TRADITIONAL_TRADING = 1,
            USER_TYPE_PROGRAM_TRADING = 2,
            USER_TYPE_MARKET_MAKING = 3,
            USER_TYPE_MARKET_MAKING_WITH_PROGRAM_TRADING = 4
        }
    
}
