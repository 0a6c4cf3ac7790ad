namespace braredex
{
    /// <summary>
    /// FIX specification
    /// </summary>
    internal enum HandlInst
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
        /// Automated execution order, private, no broker intervention
        /// </summary>
        AutomatedExecutionOrderPrivateNoBrokerIntervention = 1,

        /// <summary>
        /// Automated execution order, public, broker intervention ok
        /// </summary>
        AutomatedExecutionOrderPublicBrokerInterventionOk = 2,

        /// <summary>
        /// Manual order best execution
        /// </summary>
        ManualOrderBestExecution = 3,
    }
}
