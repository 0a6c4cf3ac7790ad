/*
 * Converts native price-subscription failures into a SubscriptionStatus and reports it through
 * ReportSubscriptionStatus on the given handler. A disconnect event is reported as NoConnectivity
 * whatever its event type.
 */
using braredex;
using core_wrapper;

internal unsafe partial class Module1
{
	internal static void HandleSubscriptionError(BasePriceHandlerCPP* handler, ulong subId, ttsdk.Dictionary* instrument, ttsdk.SubscriptionError code,
    sbyte* error)
  {
    // Codes not listed below keep Unknown, so each call still produces exactly one report.
    SubscriptionStatus status = SubscriptionStatus.Unknown;
    switch (code)
    {
      // Several native codes collapse into one status: three map to Duplicate, and two each map to
      // InvalidId, NoConnectivity and NotReady. The remaining codes map one to one.
      case ttsdk.SubscriptionError.NAME_ALREADY_SUBSCRIBED: status = SubscriptionStatus.Duplicate; break;
      case ttsdk.SubscriptionError.NAME_ALREADY_SUBSCRIBED_WITH_DIFFERENT_ID: status = SubscriptionStatus.Duplicate; break;
      case ttsdk.SubscriptionError.ALREADY_SUBSCRIBED: status = SubscriptionStatus.Duplicate; break;
      case ttsdk.SubscriptionError.INVALID_SUBSCRIPTION_ID: status = SubscriptionStatus.InvalidId; break;
      case ttsdk.SubscriptionError.INVALID_TERMS: status = SubscriptionStatus.InvalidId; break;
      case ttsdk.SubscriptionError.NOT_CONNECTED: status = SubscriptionStatus.NoConnectivity; break;
      case ttsdk.SubscriptionError.CONNECTION_LOST: status = SubscriptionStatus.NoConnectivity; break;
      case ttsdk.SubscriptionError.ALREADY_SUBSCRIBED_UNDER_ANOTHER_NAME: status = SubscriptionStatus.PricesCollision; break;
      case ttsdk.SubscriptionError.INACTIVE_INSTRUMENT: status = SubscriptionStatus.PricesInactiveInstrument; break;
      case ttsdk.SubscriptionError.SUBSCRIPTION_NOT_FOUND: status = SubscriptionStatus.SubscriptionNotFound; break;
      case ttsdk.SubscriptionError.FEATURE_NOT_ENABLED: status = SubscriptionStatus.FeatureNotEnabled; break;
      case ttsdk.SubscriptionError.NO_ENTITLEMENT: status = SubscriptionStatus.NoEntitlement; break;
      case ttsdk.SubscriptionError.NOT_READY: status = SubscriptionStatus.NotReady; break;
      case ttsdk.SubscriptionError.LOGIN_RETRY: status = SubscriptionStatus.NotReady; break;
      case ttsdk.SubscriptionError.NON_TRADEABLE_INSTRUMENT: status = SubscriptionStatus.PricesNottradableInstrument; break;
    }
    ReportSubscriptionStatus(handler, status);
  }

	internal static void HandlePriceDisconnect(BasePriceHandlerCPP* handler, ulong subId, ttsdk.Dictionary* instrument, ttsdk.PriceEventType type)
  {
    ReportSubscriptionStatus(handler, SubscriptionStatus.NoConnectivity);
  }
}
