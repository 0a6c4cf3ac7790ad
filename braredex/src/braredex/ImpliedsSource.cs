namespace braredex
{
    /// <summary>
    /// FIX specification
    /// </summary>
    internal enum ImpliedsSource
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
        /// No implieds
        /// </summary>
        Noimplieds = 0,

        /// <summary>
        /// From exchange
        /// </summary>
        Exchange,

        /// <summary>
        /// From calculated
        /// </summary>
        Calculated,
    }
}
