/*
 * Account routing types numbered 1 to 6 without gaps; zero, the default, matches no member.
 */
namespace galrotor.solmedex
{
    public enum ACCOUNT_TYPE_ID
        {
            EXTERNAL_CLEARING_ROUTING = 1,
            MANDATORY_EXTERNAL_CLEARING_ROUTING = 2,
            INTERNAL_SUB_ACCOUNT_ROUTING = 3,
            NON_ROUTING = 4,
            BROKER_MATCHING = 5,
            AUDIT_TRAIL_ONLY = 6
        }
    
}
