/*
 * Error categories, mostly subscription or download failures, plus SlowConsumer and NotSupported;
 * zero, the default, is Unknown.
 */
namespace braredex
{
    public enum ErrorType
    {
        Unknown = 0,
        NotSupported = 1,
        PriceSubscriptionError = 2,
        TimeAndSalesUpdateSubscriptionError = 3,
        FillDownloadError = 4,
        PositionDownloadError = 5,
        EstimatedPositionInQueueDownloadError = 6,
        SlowConsumer = 7,
        QuoteUpdateSubscriptionError = 8
    }
}
