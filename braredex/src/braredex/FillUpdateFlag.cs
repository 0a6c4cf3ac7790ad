namespace braredex
{
    /// <summary>
    /// Represents the update reason for a given fill
    /// </summary>
    public enum FillUpdateFlag
    {
        /// <summary>
        /// Confirm fill record
        /// </summary>
        ConfirmFillRecord = 0,

        /// <summary>
        /// Fill feed fields
        /// </summary>
        FillFeedFields,

        /// <summary>
        /// Internal user field
        /// </summary>
        InternalUserField,

        /// <summary>
        /// Position and price
        /// </summary>
        PositionAndPrice,

        /// <summary>
        /// Price
        /// </summary>
        Price,

        /// <summary>
        /// Price not available
        /// </summary>
        PriceNotAvailable,

        /// <summary>
        /// Unknown
        /// </summary>
        Unknown,
    }
}
