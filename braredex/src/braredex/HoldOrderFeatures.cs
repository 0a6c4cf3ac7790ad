namespace braredex
{
    /// <summary>
    /// Represents the hold order features
    /// </summary>
    public enum HoldOrderFeatures
    {
        /// <summary>
        /// Auto submit
        /// </summary>
        AutoSubmit = 0,

        /// <summary>
        /// Causese new order id
        /// </summary>
        CausesNewOrderId,

        /// <summary>
        /// None
        /// </summary>
        None,
    }
}
