namespace braredex
{
    /// <summary>
    /// Represents the type of value being exported to excel
    /// </summary>
    public enum ExportValueType
    {
        /// <summary>
        /// Double
        /// </summary>
        Double = 0,

        /// <summary>
        /// Float
        /// </summary>
        Float,

        /// <summary>
        /// Integer
        /// </summary>
        Integer,

        /// <summary>
        /// Boolean
        /// </summary>
        Bool,

        /// <summary>
        /// String
        /// </summary>
        String,

        /// <summary>
        /// Time stamp
        /// </summary>
        Timestamp,

        /// <summary>
        /// Empty
        /// </summary>
        Empty,
    }
}
