namespace braredex
{
    /// <summary>
    /// Represents a fill type
    /// </summary>
    public enum FillType
    {
        /// <summary>
        /// Full fill
        /// </summary>
        Full = 0,

        /// <summary>
        /// Partial fill
        /// </summary>
        Partial,
    }
}
