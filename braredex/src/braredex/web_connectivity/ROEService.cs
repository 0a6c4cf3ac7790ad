/*
 * Posts fill and cancel requests to the Roe gateway service, each as a single POST with a fresh
 * request id in the query and the caller's auth token. No retry is made, and the response body and
 * status come back from RestRetriever as they are.
 */
using System.Net;

using braredex.util;

namespace braredex.web_connectivity
{
    internal class ROEService
    {
        public static string PublishFill(FillProfile fillProfile, out HttpStatusCode responseCode)
        {
            string loginURL = ServiceUrls.GetRawUrl(GatewayRestService.Roe);
            string urlParms = "fill?request_id=" + ApiUtils.GenerateRequestIdForRestCalls();
            // The body is built by concatenation: each optional field is added only when its
            // object is set and carries a trailing ", ", so the fixed fields always close it.
            // Example: user Id 7, no account or instrument, quantity 5, price 100, side 1 and
            // market 2 give {"user_id": 7, "order_qty": 5, "price": 100, "side": 1, "market_id":
            // 2}.
            string postData = "{";
            if (fillProfile.User != null)
                postData += "\"user_id\": " + fillProfile.User.Id.ToString() + ", ";
            if (fillProfile.Account != null)
                postData += "\"account_id\": " + fillProfile.Account.AccountId.ToString() + ", ";
            if (fillProfile.Instrument != null)
                postData += "\"instrument_id\": " + fillProfile.Instrument.InstrumentDetails.Id.ToString() + ", ";
            postData += "\"order_qty\": " + fillProfile.Quantity.Value.ToString() +
                        ", \"price\": " + fillProfile.Price.Value.ToString() +
                        ", \"side\": " + ((int)fillProfile.BuySell).ToString() +
                        ", \"market_id\": " + ((int)fillProfile.MarketId).ToString() +
                        "}";
            responseCode = HttpStatusCode.BadRequest;
            return RestRetriever.MakeApiGatewayPostRequest(loginURL, urlParms, JALVOZO.Instance.AuthToken, postData, out responseCode);
        }

        public static string CancelOrder(OrderProfile profile, out HttpStatusCode responseCode)
        {
            string loginURL = ServiceUrls.GetRawUrl(GatewayRestService.Roe);
            string urlParms = "cancel?request_id=" + ApiUtils.GenerateRequestIdForRestCalls();
            // The order id is sent as a JSON string taken from SiteOrderKey.
            string postData = "{\"order_id\":  \"" + profile.SiteOrderKey + "\"}";
            return RestRetriever.MakeApiGatewayPostRequest(loginURL, urlParms, JALVOZO.Instance.AuthToken, postData, out responseCode);
        }
    }
}
