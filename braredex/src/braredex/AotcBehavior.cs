/*
 * Options run without gaps from NoChecks at 0 to 13, while NotSet (-2) and Unknown (-1) lie below
 * zero, so a default-initialized field reads NoChecks, not NotSet.
 */
namespace braredex
{
    public enum AotcBehavior
    {
        NotSet=-2,
        Unknown = -1,
        NoChecks = 0,
        RejectNew=1,
        CancelRestingAggressive=2,
        CancelResting=3,
        Internalize=4,
        InternalizeAggressive=5,
        InternalizeBest=6,
        CancelRestingApproval=7,
        InternalizeCancelOwn=8,
        InternalizeBestCancelOwn=9,
        InternalizeAllowSplit=10,
        InternalizeBestAllowSplit=11,
        InternalizeCancelOwnAllowSplit=12,
        InternalizeBestCancelOwnAllowSplit=13
    }
}
