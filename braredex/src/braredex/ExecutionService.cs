namespace braredex
{
    /// <summary>
    /// Execution service that you are registered with 
    /// </summary>
    internal enum ExecutionService
    {
        /// <summary>
        /// Real time execution service
        /// </summary>
        RealTime = 0,

        /// <summary>
        /// Historical (playback) execution service
        /// </summary>
        Historical,
    }
}
