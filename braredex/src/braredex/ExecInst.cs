namespace braredex
{
    /// <summary>
    /// FIX specification
    /// </summary>
    internal enum ExecInst
    {
        /// <summary>
        /// Not set
        /// </summary>
        NotSet = -2,

        /// <summary>
        /// Unknown
        /// </summary>
        Unknown = -1,

        /// <summary>
        /// Work
        /// </summary>
        Work,

        /// <summary>
        /// Suspend
        /// </summary>
        Suspend,

        /// <summary>
        /// Participate don't initiate 
        /// </summary>
        ParticipateDoNotInitiate,

        /// <summary>
        /// All or none
        /// </summary>
        AllOrNone,

        /// <summary>
        /// Release from suspension
        /// </summary>
        ReleaseFromSuspension,

        /// <summary>
        /// Session inactive
        /// </summary>
        SessionInactive,

        /// <summary>
        /// Suspend inactive
        /// </summary>
        SuspendInactive = 99,

        /// <summary>
        /// Test request
        /// </summary>
        TestRequest = 6,

        /// <summary>
        /// Planned
        /// </summary>
        Planned,

        /// <summary>
        /// Cancel on disconnect
        /// </summary>
        CancelOnDisconnect,

        /// <summary>
        /// Held
        /// </summary>
        Held,

        /// <summary>
        /// Not held
        /// </summary>
        NotHeld,

        /// <summary>
        /// Delayed publication
        /// </summary>
        DelayedPublication,
    }
}
