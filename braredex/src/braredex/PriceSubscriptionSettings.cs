namespace braredex
{
  /// <summary>
  /// Parameters to configure a simple order book subscriptions created through the
  /// OrderBookManager.
  /// </summary>
  public class PriceSubscriptionSettings
  {
    /// <summary>
    /// The default of int.MaxValue means no depth limit is requested. The MarketDepthLevel doc says
    /// the exchange or product maximum is reported instead when the requested depth is not
    /// supported.
    /// </summary>
    internal PriceSubscriptionSettings(PriceSubscriptionType priceData, bool deliverTTCalculatedImpliedPrices, int marketDepthLevel = int.MaxValue)
    {
      this.priceData = priceData;
      this.deliverTTCalculatedImpliedPrices = deliverTTCalculatedImpliedPrices;
	  this.marketDepthLevel_ = marketDepthLevel;
    }

    /// <summary>
    /// This returns a new instance copied from the shared defaults, so changing MarketDepthLevel or
    /// IncludeGreeks on it does not affect later callers.
    /// </summary>
    public static PriceSubscriptionSettings CreateDefaultSettings() => new PriceSubscriptionSettings(
        DefaultSettings.priceData,
        DefaultSettings.deliverTTCalculatedImpliedPrices,
        DefaultSettings.marketDepthLevel_) { IncludeGreeks = DefaultSettings.IncludeGreeks };

    /// <summary>
    /// Public construction always requests calculated implied prices. Only internal code can turn
    /// that off.
    /// </summary>
    public PriceSubscriptionSettings(PriceSubscriptionType subscriptionType, int marketDepthLevel = int.MaxValue) : this(subscriptionType, PriceSubscriptionSettings.DefaultImpliedsSetting, marketDepthLevel)
    {

    }

	private readonly PriceSubscriptionType priceData;

	/// <summary>
	/// The requested type of price data. <see cref="PriceSubscriptionType"/>
	/// </summary>
	public PriceSubscriptionType PriceData => this.priceData;

	/// <summary>
	/// The maximum depth of levels in the order book for this subscription. If the exchange or product does not 
	/// support this depth, the maximum it does support will be returned.
	/// </summary>
	public int MarketDepthLevel { get { return marketDepthLevel_; } set { marketDepthLevel_ = value; } }

    public bool IncludeGreeks { get; set; }

	/// <summary>
	/// The initializer is overwritten by the internal constructor, which every constructor path
	/// reaches.
	/// </summary>
	private int marketDepthLevel_ = int.MaxValue;
    private readonly bool deliverTTCalculatedImpliedPrices;
    private const bool DefaultImpliedsSetting = true;

    /// <summary>
    /// Depth level and IncludeGreeks are left out, so two settings that differ only in those fields
    /// print the same string.
    /// </summary>
    public override string ToString() => $"{nameof(PriceData)}: {PriceData}, {nameof(deliverTTCalculatedImpliedPrices)}: {deliverTTCalculatedImpliedPrices}";

    /// <summary>
    /// This field is not readonly, so it could be reassigned, unlike the other fields.
    /// </summary>
    private static PriceSubscriptionSettings DefaultSettings = new PriceSubscriptionSettings(
        PriceSubscriptionType.InsideMarket,
        true,
        int.MaxValue);
  }
}
