namespace braredex
{
    /// <summary>
    /// Represents the extended staged order status
    /// </summary>
    internal enum ExtendedStagedOrderStatus
    {
        /// <summary>
        /// Not set
        /// </summary>
        NotSet = -1,

        /// <summary>
        /// Unknown
        /// </summary>
        Unknown = 0,

        /// <summary>
        /// Not staged order
        /// </summary>
        StagedOrderExtendedStatusNone = 1,

        /// <summary>
        /// Staged order pending replace approval
        /// </summary>
        StagedOrderExtendedStatusPendingReplaceApproval = 2,

        /// <summary>
        /// Staged order pending cancel approval
        /// </summary>
        StagedOrderExtendedStatusPendingCancelApproval = 3,

        /// <summary>
        /// Staged order replace approved
        /// </summary>
        StagedOrderExtendedStatusReplaceApproved = 4,

        /// <summary>
        /// Staged order cancel approved
        /// </summary>
        StagedOrderExtendedStatusCancelApproved = 5,
    }
}
