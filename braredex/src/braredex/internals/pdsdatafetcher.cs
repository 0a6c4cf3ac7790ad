/*
 * Builds REST query strings for product, instrument, spread-rule, system, currency, schedule and
 * algo data, sends them through RestRetriever with the current auth token, and deserializes the
 * JSON reply into the matching message type. The constructor resolves three base URLs once: the
 * Pds gateway URL serves most calls, the Schedules URL serves market schedules, and the AlgoStore
 * URL serves algo lookups. Every call reports the HTTP status through an out parameter and logs
 * failures with the server's error message and code when the body has one. Some methods return
 * null on failure, while most return whatever was deserialized, so callers must check the status
 * code before trusting the result.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using braredex.messages.pds;
using braredex.util;
using braredex.web_connectivity;
using braredex.messages.sdk;
using System.Net;

namespace braredex.internals
{
    /// <summary>
    /// The only state is the three base URLs set in the constructor, so one instance can serve any
    /// number of calls in any order; each call reads the auth token fresh from JALVOZO.Instance.
    /// </summary>
    internal class PdsDataFetcher
    {
        /// <summary>
        /// Static, so every instance writes to the same logger under the "PdsFch" tag.
        /// </summary>
        private static readonly CatLogger log = new CatLogger("PdsFch");

        /// <summary>
        /// The empty-string initial values are always replaced by the constructor before any fetch
        /// method can run.
        /// </summary>
        private string gatewayUrl_ = "";
        private string schedulesUrl_ = "";
        private string algoUrl_ = "";

        /// <summary>
        /// Each URL is looked up once here, so a later change to what ServiceUrls returns does not
        /// reach an existing instance.
        /// </summary>
        internal PdsDataFetcher()
        {
            this.gatewayUrl_ = ServiceUrls.GetRawUrl(GatewayRestService.Pds);
            this.schedulesUrl_ = ServiceUrls.GetRawUrl(GatewayRestService.Schedules);
            this.algoUrl_ = ServiceUrls.GetRawUrl(GatewayRestService.AlgoStore);
        }

        /// <summary>
        /// Unlike most methods here, this returns null on any non-OK status, so a non-null result
        /// always came with HttpStatusCode.OK.
        /// </summary>
        internal ProductsDownloadResult FetchProductsByMarket(int marketId, string product, out HttpStatusCode responseCode)
        {
            // Gives the out parameter a value before the request; the gateway call then overwrites
            // it with the real status.
            responseCode = HttpStatusCode.BadRequest;

            // For example, marketId 7 yields "products?marketIds=7&slim=false&request_id=<new
            // id>", with a new request id generated on every call.
            string urlParams = "products?marketIds=" + marketId + "&slim=false&request_id=" + ApiUtils.GenerateRequestIdForRestCalls();

            // With a null or empty product the symbols filter is left off, so every product of the
            // market is requested; otherwise the symbol is URL encoded so reserved characters stay
            // inside the value.
            if (!string.IsNullOrEmpty(product))
                urlParams += "&symbols=" + WebUtility.UrlEncode(product);

            ProductsDownloadResult result = ApiUtils.DeserializeJson<ProductsDownloadResult>(RestRetriever.MakeApiGatewayRequest(
                gatewayUrl_, urlParams, JALVOZO.Instance.AuthToken, out responseCode, false, 3u));

            // The body may still have been deserialized on an error status, which is why the
            // server's own error text is read from it for the log.
            if (responseCode != HttpStatusCode.OK)
            {
                var responseMsg = "No response.";
                // "No response." stays as the detail when nothing deserialized or the body lacked
                // a result block; otherwise the detail reads as the error message followed by the
                // error code in brackets.
                if (result != null && result.result != null)
                    responseMsg = result.result.status.errormessage + " [" + result.result.status.errorcode + "]";
                log.Info("Failed to download request: " + urlParams + " StatusCode: " + responseCode + " Details: " + responseMsg);
                return null;
            }
            return result;
        }

        /// <summary>
        /// Despite its name, this filters only by market id, and it goes through the paging loop so
        /// the returned list combines every page; null means a page failed.
        /// </summary>
        internal List<InstrumentDownloadRecord> FetchSyntheticInstrumentsByProduct(int marketId, out HttpStatusCode responseCode)
        {
            // No request_id is added here because FetchPagedInstruments appends a new one to each
            // page request.
            string urlParams = "instruments?marketIds=" + marketId + "&slim=false";
            return FetchPagedInstruments(urlParams, false, out responseCode);
        }

        /// <param name="legrecords">=p21:ce:20120316:P:12:UNAUCTIONED:-1:UnaDummySpread_20120829|;p22:ce:20120316:P:12:UNAUCTIONED:1:Una/Usd Dummy_Spread_20120829|;</param>
        internal InstrumentsDownloadResult FetchStrategyInstrumentByLegs(string legrecords, out HttpStatusCode responseCode)
        {
            // The legs string is appended exactly as passed, so the caller must supply it already
            // in the gateway's leg format.
            string urlParams = "instruments/strategy?slim=false&useMaster=true&legs=" + legrecords;
            InstrumentsDownloadResult result = ApiUtils.DeserializeJson<InstrumentsDownloadResult>(RestRetriever.MakeApiGatewayRequest(
                gatewayUrl_, urlParams, JALVOZO.Instance.AuthToken, out responseCode, true, 3u));

            // On failure the error is only logged and the deserialized result, which may be null,
            // is still returned; callers tell success from failure by responseCode.
            if (responseCode != HttpStatusCode.OK)
            {
                var responseMsg = "No response.";
                if (result != null && result.result != null)
                    responseMsg = result.result.status.errormessage + " [" + result.result.status.errorcode + "]";
                log.Info("Failed to download request: " + urlParams + " StatusCode: " + responseCode + " Details: " + responseMsg);
            }
            return result;
       }

        /// <summary>
        /// Fetches all instruments of one product across every page; an empty list means the
        /// requests succeeded but no instruments came back, while null means a request failed.
        /// </summary>
        internal List<InstrumentDownloadRecord> FetchInstrumentsByProduct(ulong productId, out HttpStatusCode responseCode)
        {
            string urlParams = "instruments?productIds=" + productId + "&slim=false";
            return FetchPagedInstruments(urlParams, false, out responseCode);
        }

        /// <summary>
        /// The term is URL encoded before it is added to the product filter, and the result pages
        /// are merged just as in FetchInstrumentsByProduct.
        /// </summary>
        internal List<InstrumentDownloadRecord> FetchInstrumentsByProductAndTerm(ulong productId, string term, out HttpStatusCode responseCode)
        {
            string urlParams = "instruments?productIds=" + productId + "&term=" + WebUtility.UrlEncode(term) + "&slim=false";
            return FetchPagedInstruments(urlParams, false, out responseCode);
        }

        /// <summary>
        /// Repeats the request until the server marks the last page, carrying the server's paging
        /// token from each reply into the next request and adding every page's instruments to one
        /// list.
        /// </summary>
        private List<InstrumentDownloadRecord> FetchPagedInstruments(string baseParams, bool singlePage, out HttpStatusCode responseCode)
        {
            // The out value is overwritten on each page, so after the loop it holds the status of
            // the last request made.
            responseCode = HttpStatusCode.BadRequest;
            bool isLastPage = false;

            // Null until the first reply, so the first request is sent without a pagingInfo
            // parameter.
            string paginginfo = null;
            List<InstrumentDownloadRecord> instruments = new List<InstrumentDownloadRecord>();
            while (!isLastPage)
            {
                string urlParams = null;
                // For example, the first pass sends baseParams plus "&request_id=<id1>"; if that
                // reply gives paging token T and is not the last page, the second pass sends
                // baseParams plus "&pagingInfo=T&request_id=<id2>".
                urlParams = paginginfo == null ? baseParams + "&request_id=" + ApiUtils.GenerateRequestIdForRestCalls() : baseParams + "&pagingInfo=" + paginginfo + "&request_id=" + ApiUtils.GenerateRequestIdForRestCalls();
                InstrumentsDownloadResult result = ApiUtils.DeserializeJson<InstrumentsDownloadResult>(RestRetriever.MakeApiGatewayRequest(
                    gatewayUrl_, urlParams, JALVOZO.Instance.AuthToken, out responseCode, false, 3u));

                if (responseCode != HttpStatusCode.OK)
                {
                    var responseMsg = "No response.";
                    if (result != null && result.result != null)
                        responseMsg = result.result.status.errormessage + " [" + result.result.status.errorcode + "]";
                    log.Info("Failed to download request: " + urlParams + " StatusCode: " + responseCode + " Details: " + responseMsg);
                    // A failure on any page discards the pages already collected and returns null
                    // rather than a partial list.
                    return null;
                }

                // A response without the last-page flag (or without paging data) is the last page.
                if (result.result.pageddata?.islastpage != null)
                {
                    // Only a value of exactly 1 ends the loop here; any other value means another
                    // page should be requested using the token read on the next line.
                    isLastPage = ((int)(result.result.pageddata.islastpage)) == 1;
                    paginginfo = (string)result.result.pageddata.paginginfo;
                }
                else
                    isLastPage = true;
                // When singlePage is true the loop stops after the first reply, whatever the
                // server's paging data says.
                isLastPage |= singlePage;

                // A reply that is OK but has no instruments array ends the loop, and the
                // instruments gathered from earlier pages are still returned.
                if (result.instruments != null)
                {
                    instruments.AddRange(result.instruments.ToList());
                }
                else //Bad result. Quit looping
                    isLastPage = true;
            }

            // Never null at this point; it may be empty if every page came back without
            // instruments.
            return instruments;
        }

        /// <summary>
        /// Returns a multi-instrument result even though one alias is asked for, and on failure it
        /// returns whatever was deserialized, possibly null.
        /// </summary>
        internal InstrumentsDownloadResult FetchInstrumentByAlias(int market, string alias, out HttpStatusCode responseCode)
        {
            string urlParams;

            // For a synthetic market the alias is not sent at all; the request asks for every
            // instrument of that market, so the caller must pick out the wanted one.
            if (Market.IsSynthetic(market))
            {
                urlParams = "instruments?marketIds=" + market + "&slim=false&request_id=" + ApiUtils.GenerateRequestIdForRestCalls();
            }
            else
            {
                urlParams = "instruments?alias=" + WebUtility.UrlEncode(alias) + "&slim=false&request_id=" + ApiUtils.GenerateRequestIdForRestCalls();
            }

            InstrumentsDownloadResult result = ApiUtils.DeserializeJson<InstrumentsDownloadResult>(RestRetriever.MakeApiGatewayRequest(
                gatewayUrl_, urlParams, JALVOZO.Instance.AuthToken, out responseCode, true, 3u));

            if (responseCode != HttpStatusCode.OK)
            {
                var responseMsg = "No response.";
                if (result != null && result.result != null)
                    responseMsg = result.result.status.errormessage + " [" + result.result.status.errorcode + "]";
                log.Info("Failed to download request: " + urlParams + " StatusCode: " + responseCode + " Details: " + responseMsg);
            }
            return result;
       }

        /// <summary>
        /// Follows the same pattern as FetchInstrumentByAlias, but a non-synthetic market is
        /// filtered by the URL-encoded instrument name.
        /// </summary>
        internal InstrumentsDownloadResult FetchInstrumentByName(int market, string name, out HttpStatusCode responseCode)
        {
            string urlParams;

            // As with aliases, a synthetic market ignores the name and requests every instrument
            // of the market.
            if (Market.IsSynthetic(market))
            {
                urlParams = "instruments?marketIds=" + market + "&slim=false&request_id=" + ApiUtils.GenerateRequestIdForRestCalls();
            }
            else
            {
                urlParams = "instruments?name=" + WebUtility.UrlEncode(name) + "&slim=false&request_id=" + ApiUtils.GenerateRequestIdForRestCalls();
            }

            InstrumentsDownloadResult result = ApiUtils.DeserializeJson<InstrumentsDownloadResult>(RestRetriever.MakeApiGatewayRequest(
                gatewayUrl_, urlParams, JALVOZO.Instance.AuthToken, out responseCode, true, 3u));

            if (responseCode != HttpStatusCode.OK)
            {
                var responseMsg = "No response.";
                if (result != null && result.result != null)
                    responseMsg = result.result.status.errormessage + " [" + result.result.status.errorcode + "]";
                log.Info("Failed to download request: " + urlParams + " StatusCode: " + responseCode + " Details: " + responseMsg);
            }
            return result;
        }

        /// <summary>
        /// Combines a product filter with an encoded security id, so a security id only matches
        /// within the given product.
        /// </summary>
        internal InstrumentsDownloadResult FetchInstrumentBySecurityId(UInt64 productId, string securityId, out HttpStatusCode responseCode)
        {
            string urlParams = "instruments?productIds=" + productId + "&securityIds=" + WebUtility.UrlEncode(securityId) + "&slim=false&request_id=" + ApiUtils.GenerateRequestIdForRestCalls();

            InstrumentsDownloadResult result = ApiUtils.DeserializeJson<InstrumentsDownloadResult>(RestRetriever.MakeApiGatewayRequest(
                gatewayUrl_, urlParams,JALVOZO.Instance.AuthToken, out responseCode, true, 3u));

            if (responseCode != HttpStatusCode.OK)
            {
                var responseMsg = "No response.";
                if (result != null && result.result != null)
                    responseMsg = result.result.status.errormessage + " [" + result.result.status.errorcode + "]";
                log.Info("Failed to download request: " + urlParams + " StatusCode: " + responseCode + " Details: " + responseMsg);
            }
            return result;
        }

        /// <summary>
        /// Sends postData as the body of a POST to the syntheticspreads resource and returns the
        /// gateway's reply as an instruments result.
        /// </summary>
        internal InstrumentsDownloadResult PostAutospread(string postData, out HttpStatusCode responseCode)
        {
            string urlParams = "syntheticspreads?request_id=" + ApiUtils.GenerateRequestIdForRestCalls();
            // POST goes through MakeApiGatewayPostRequest, which is given no extra flags or count
            // like the GET calls in this class.
            InstrumentsDownloadResult result = ApiUtils.DeserializeJson<InstrumentsDownloadResult>(RestRetriever.MakeApiGatewayPostRequest(
                gatewayUrl_, urlParams, JALVOZO.Instance.AuthToken, postData, out responseCode));

            if (responseCode != HttpStatusCode.OK)
            {
                var responseMsg = "No response.";
                if (result != null && result.result != null)
                    responseMsg = result.result.status.errormessage + " [" + result.result.status.errorcode + "]";
                log.Info("Failed to post request: " + urlParams + " StatusCode: " + responseCode + " Details: " + responseMsg);
            }
            return result;
        }

        /// <summary>
        /// Deletes one synthetic spread by instrument id using an HTTP DELETE; the instrument id
        /// becomes a path segment of the URL.
        /// </summary>
        internal InstrumentsDownloadResult DeleteAutospread(UInt64 instrumentId, out HttpStatusCode responseCode)
        {
            string urlParams = "syntheticspreads/" + String.Format("{0}?request_id = ", instrumentId) + ApiUtils.GenerateRequestIdForRestCalls();
            InstrumentsDownloadResult result = ApiUtils.DeserializeJson<InstrumentsDownloadResult>(RestRetriever.MakeApiGatewayDeleteRequest(
                gatewayUrl_, urlParams, JALVOZO.Instance.AuthToken, out responseCode));

            if (responseCode != HttpStatusCode.OK)
            {
                var responseMsg = "No response.";
                if (result != null && result.result != null)
                    responseMsg = result.result.status.errormessage + " [" + result.result.status.errorcode + "]";
                log.Info("Failed to delete request: " + urlParams + " StatusCode: " + responseCode + " Details: " + responseMsg);
            }
            return result;
        }

        /// <summary>
        /// The only method here that catches exceptions: a reply that fails to deserialize is
        /// logged together with its raw text and null is returned.
        /// </summary>
        internal SyntheticRulesDownloadResult FetchAllSpreadRules(out HttpStatusCode responseCode)
        {
            string urlParams = "spreadrules?request_id = " + ApiUtils.GenerateRequestIdForRestCalls();
            // The raw response is kept in a variable, not deserialized inline, so the catch block
            // can log it.
            var result = RestRetriever.MakeApiGatewayRequest(gatewayUrl_, urlParams, JALVOZO.Instance.AuthToken, out responseCode, true, 3u);

            try
            {
                var spreadRules = ApiUtils.DeserializeJson<SyntheticRulesDownloadResult>(result);
                // The status check sits inside the try block, so it runs only after
                // deserialization succeeded.
                if (responseCode != HttpStatusCode.OK)
                {
                    var responseMsg = "No response.";
                    if (spreadRules != null && spreadRules.result != null)
                        responseMsg = spreadRules.result.status.errormessage + " [" + spreadRules.result.status.errorcode + "]";
                    log.Info("Failed to download request: " + urlParams + " StatusCode: " + responseCode + " Details: " + responseMsg);
                }
                return spreadRules;
            }
            catch (Exception ae)
            {
                // When this path is taken, responseCode still holds the HTTP status from the
                // request, which may be OK even though null is returned.
                log.LogException("Error parsing spread rules", ae);
                log.Info("Failed to parse rules response: " + result);
                return null;
            }
        }

        /// <summary>
        /// Fetches one spread rule by key; the key is inserted into the path as given, without URL
        /// encoding.
        /// </summary>
        internal SyntheticRuleDownloadResult FetchSpreadRule(string key, out HttpStatusCode responseCode)
        {
            string urlParams = "spreadrules/" + key + "?request_id = " + ApiUtils.GenerateRequestIdForRestCalls();
            SyntheticRuleDownloadResult result = ApiUtils.DeserializeJson<SyntheticRuleDownloadResult>(RestRetriever.MakeApiGatewayRequest(
                gatewayUrl_, urlParams, JALVOZO.Instance.AuthToken, out responseCode, true, 3u));

            if (responseCode != HttpStatusCode.OK)
            {
                var responseMsg = "No response.";
                if (result != null && result.result != null)
                    responseMsg = result.result.status.errormessage + " [" + result.result.status.errorcode + "]";
                log.Info("Failed to download request: " + urlParams + " StatusCode: " + responseCode + " Details: " + responseMsg);
            }
            return result;
        }

        /// <summary>
        /// Requests the full instrument record, including inactive instruments; a Forbidden reply
        /// switches to the narrower tickinfo endpoint.
        /// </summary>
        internal InstrumentDownloadResult FetchInstrumentById(UInt64 id, out HttpStatusCode responseCode)
        {
            string urlParams = "instruments/" + id + "?slim=false&includeInactive=true&request_id=" + ApiUtils.GenerateRequestIdForRestCalls(); ;
            InstrumentDownloadResult result = ApiUtils.DeserializeJson<InstrumentDownloadResult>(RestRetriever.MakeApiGatewayRequest(
                gatewayUrl_, urlParams, JALVOZO.Instance.AuthToken, out responseCode, true, 3u));

            // resource forbidden is returned by api gateway when user has insufficient permissions.
            // EX: user has SPREADRQST but not INSTRQRY
            if (responseCode == HttpStatusCode.Forbidden)
            {
                // The fallback replaces responseCode with the tickinfo call's status, and its
                // result holds only the tick fields, not a full instrument record.
                return FetchInstrumentTickInfo(id, out responseCode);
            }

            // Reached only for statuses other than Forbidden, so failures are logged here and the
            // possibly null result is still returned.
            if (responseCode != HttpStatusCode.OK)
            {
                var responseMsg = "No response.";
                if (result != null && result.result != null)
                    responseMsg = result.result.status.errormessage + " [" + result.result.status.errorcode + "]";
                log.Info("Failed to download request: " + urlParams + " StatusCode: " + responseCode + " Details: " + responseMsg);
            }
            return result;
        }

        /// <summary>
        /// Obtain rudimentary instrument information from the new REST entitlements endpoint (instruments/tickinfo).
        /// This endpoint returns a single instrument which has only instrument ID, price scale code, min tick increment, and tick display denominator values.
        /// The min tick value and display denominator can be used to obtain a true minimum tick increment.
        /// </summary>
        private InstrumentDownloadResult FetchInstrumentTickInfo(ulong id, out HttpStatusCode responseCode)
        {
            // The endpoint returns a list, so the reply is deserialized as a multi-instrument
            // result and converted below.
            var urlParams = "instruments/tickinfo?instrumentIds=" + id + "&request_id=" + ApiUtils.GenerateRequestIdForRestCalls();
            var result = ApiUtils.DeserializeJson<InstrumentsDownloadResult>(RestRetriever.MakeApiGatewayRequest(
                gatewayUrl_, urlParams, JALVOZO.Instance.AuthToken, out responseCode, true, 3u));

            if (responseCode != HttpStatusCode.OK)
            {
                var responseMsg = "No response.";
                if (result != null && result.result != null)
                    responseMsg = result.result.status.errormessage + " [" + result.result.status.errorcode + "]";
                log.Info("Failed to download request: " + urlParams + " StatusCode: " + responseCode + " Details: " + responseMsg);
            }
            else if (result?.instruments?.Length == 1)
            {
                // Repackages the single instrument, with the original status block and received
                // message, into the single-instrument result type FetchInstrumentById returns.
                return new InstrumentDownloadResult
                {
                    result = result.result,
                    instrument = result.instruments[0],
                    ReceivedMsg = result.ReceivedMsg,
                };
            }
            // Null is returned both on an error status and when an OK reply holds zero or more
            // than one instrument.
            return null;

        }

        /// <summary>
        /// Asks for instruments of the given product family that have product type 200 and were
        /// created on the local machine's current date.
        /// </summary>
        internal InstrumentsDownloadResult FetchOptionStrategies(ulong productFamilyId, out HttpStatusCode responseCode)
        {
            // DateTime.Today uses the local clock, so the date sent is the local date formatted as
            // eight digits in year, month, day order.
            string createDate = DateTime.Today.ToString("yyyyMMdd");
            string urlParams = "instruments?productType=200&productFamilyId=" + productFamilyId + "&createDate=" + createDate + "&slim=false&request_id=" + ApiUtils.GenerateRequestIdForRestCalls();
            InstrumentsDownloadResult result = ApiUtils.DeserializeJson<InstrumentsDownloadResult>(RestRetriever.MakeApiGatewayRequest(
                gatewayUrl_, urlParams, JALVOZO.Instance.AuthToken, out responseCode, true, 3u));

            if (responseCode != HttpStatusCode.OK)
            {
                var responseMsg = "No response.";
                if (result != null && result.result != null)
                    responseMsg = result.result.status.errormessage + " [" + result.result.status.errorcode + "]";
                log.Info("Failed to download request: " + urlParams + " StatusCode: " + responseCode + " Details: " + responseMsg);
            }
            return result;
        }

        /// <summary>
        /// The ids string is inserted unchanged, so the caller must already have joined the
        /// instrument ids in the format the gateway expects.
        /// </summary>
        internal InstrumentsDownloadResult FetchMultipleInstrumentById(string ids, out HttpStatusCode responseCode)
        {
            string urlParams = "instruments?instrumentIds=" + ids + "&slim=false&request_id=" + ApiUtils.GenerateRequestIdForRestCalls();
            InstrumentsDownloadResult result = ApiUtils.DeserializeJson<InstrumentsDownloadResult>(RestRetriever.MakeApiGatewayRequest(
                gatewayUrl_,urlParams, JALVOZO.Instance.AuthToken, out responseCode, true, 3u));

            if (responseCode != HttpStatusCode.OK)
            {
                var responseMsg = "No response.";
                if (result != null && result.result != null)
                    responseMsg = result.result.status.errormessage + " [" + result.result.status.errorcode + "]";
                log.Info("Failed to download request: " + urlParams + " StatusCode: " + responseCode + " Details: " + responseMsg);
            }
            return result;
        }

        /// <summary>
        /// Requests every kind of system data in one call through the type=all filter.
        /// </summary>
        internal SystemDataDownloadResult FetchSystemData(out HttpStatusCode responseCode)
        {
            string urlParams = "systemdata?type=all&request_id=" + ApiUtils.GenerateRequestIdForRestCalls();
            SystemDataDownloadResult result = ApiUtils.DeserializeJson<SystemDataDownloadResult>(RestRetriever.MakeApiGatewayRequest(
                gatewayUrl_,urlParams,JALVOZO.Instance.AuthToken, out responseCode, false, 3u));

            if (responseCode != HttpStatusCode.OK)
            {
                var responseMsg = "No response.";
                if (result != null && result.result != null)
                    responseMsg = result.result.status.errormessage + " [" + result.result.status.errorcode + "]";
                log.Info("Failed to download request: " + urlParams + " StatusCode: " + responseCode + " Details: " + responseMsg);
            }
            return result;
        }

        /// <summary>
        /// Fetch currency conversion rates from the api-gateway
        /// </summary>
        /// <param name="responseCode">Response code from the api-gateway HTTP call</param>
        /// <param name="code">(optional) Currency code. Provide this to retrieve rates for a given currency only.</param>
        internal CurrencyRates FetchCurrencyRates(out HttpStatusCode responseCode, CurrencyCode code = CurrencyCode.NotSet)
        {
            string urlParams = "currencyrates";
            // CurrencyCode.NotSet means no currency filter; any other value appends the enum
            // member's name as a path segment.
            if (code != CurrencyCode.NotSet)
            {
                urlParams = urlParams + "/" + code;
            }
            // For example, NotSet gives "currencyrates?request_id=<id>", while another code gives
            // "currencyrates/<member name>?request_id=<id>".
            urlParams = urlParams + "?request_id=" + ApiUtils.GenerateRequestIdForRestCalls();

            CurrencyRates result = ApiUtils.DeserializeJson<CurrencyRates>(RestRetriever.MakeApiGatewayRequest(
                gatewayUrl_, urlParams, JALVOZO.Instance.AuthToken, out responseCode, false, 3u));

            if (responseCode != HttpStatusCode.OK)
            {
                var responseMsg = "No response.";
                if (result != null && result.result != null)
                    responseMsg = result.result.status.errormessage + " [" + result.result.status.errorcode + "]";

                log.Info("Failed to download request: " + urlParams + " StatusCode: " + responseCode + " Details: " + responseMsg);
            }

            return result;
        }

        /// <summary>
        /// The market id goes into the path, so each call returns the product types of one market
        /// only.
        /// </summary>
        internal ProductTypeResult FetchSupportedProductTypes(int market, out HttpStatusCode responseCode)
        {
            string urlParams = "markets/" + market + "/producttypes?request_id=" + ApiUtils.GenerateRequestIdForRestCalls();
            ProductTypeResult result = ApiUtils.DeserializeJson<ProductTypeResult>(RestRetriever.MakeApiGatewayRequest(
                gatewayUrl_,urlParams, JALVOZO.Instance.AuthToken, out responseCode, false, 3u));

            if (responseCode != HttpStatusCode.OK)
            {
                var responseMsg = "No response.";
                if (result != null && result.result != null)
                    responseMsg = result.result.status.errormessage + " [" + result.result.status.errorcode + "]";
                log.Info("Failed to download request: " + urlParams + " StatusCode: " + responseCode + " Details: " + responseMsg);
            }
            return result;
        }

        /// <summary>
        /// Unlike the other fetches, this uses the Schedules base URL rather than the Pds gateway
        /// URL.
        /// </summary>
        internal MarketSchedules FetchMarketSchedules(out HttpStatusCode responseCode)
        {
            string urlParams = "schedule/marketLevel?request_id=" + ApiUtils.GenerateRequestIdForRestCalls();
            MarketSchedules result = ApiUtils.DeserializeJson<MarketSchedules>(RestRetriever.MakeApiGatewayRequest(
                schedulesUrl_,urlParams, JALVOZO.Instance.AuthToken, out responseCode, false, 3u));

            if (responseCode != HttpStatusCode.OK)
            {
                // Only the status code is logged here; no server error detail is read from the
                // body.
                log.Info("Failed to download request: " + urlParams + " StatusCode: " + responseCode);
            }
            return result;
        }

        /// <summary>
        /// Uses the AlgoStore base URL and asks for the slim algo list.
        /// </summary>
        internal AlgoData FetchAlgoList(out HttpStatusCode responseCode)
        {
            // The user's permission flag becomes "true" or "false" in lowercase, so
            // approvedOnly=true is sent only when the user needs permission to run their own
            // algos.
            string urlParams = "algos?slim=true&approvedOnly=" + JALVOZO.Instance.UserManager.DoesUserRequirePermissionToRunOwnAlgos().ToString().ToLower() + "&pExecute=true&request_id=" + ApiUtils.GenerateRequestIdForRestCalls();

            AlgoData result = ApiUtils.DeserializeJson<AlgoData>(RestRetriever.MakeApiGatewayRequest(
                algoUrl_,urlParams, JALVOZO.Instance.AuthToken, out responseCode, false, 3u));

            if (responseCode != HttpStatusCode.OK)
            {
                var responseMsg = "No response.";
                if (result != null && result.result != null)
                    responseMsg = result.result.status.errormessage + " [" + result.result.status.errorcode + "]";
                log.Info("Failed to download algo resource: " + urlParams + " StatusCode: " + responseCode + " Details: " + responseMsg);
            }
            return result;
        }

        /// <summary>
        /// Looks up algos by URL-encoded name on the AlgoStore URL, applying the same approvedOnly
        /// rule as FetchAlgoList but without the slim and pExecute parameters.
        /// </summary>
        internal AlgoData FetchAlgo(string name, out HttpStatusCode responseCode)
        {
            string urlParams = "algos?name=" + WebUtility.UrlEncode(name) + "&approvedOnly=" + JALVOZO.Instance.UserManager.DoesUserRequirePermissionToRunOwnAlgos().ToString().ToLower() + "&request_id=" + ApiUtils.GenerateRequestIdForRestCalls();

            AlgoData result = ApiUtils.DeserializeJson<AlgoData>(RestRetriever.MakeApiGatewayRequest(
                algoUrl_,urlParams,JALVOZO.Instance.AuthToken, out responseCode, false, 3u));

            if (responseCode != HttpStatusCode.OK)
            {
                var responseMsg = "No response.";
                if (result != null && result.result != null)
                    responseMsg = result.result.status.errormessage + " [" + result.result.status.errorcode + "]";
                log.Info("Failed to download algo resource: " + urlParams + " StatusCode: " + responseCode + " Details: " + responseMsg);
            }
            return result;
        }

        /// <summary>
        /// urlParams arrives as the search resource path and the filters are appended to it, so the
        /// caller decides which endpoint is searched.
        /// </summary>
        internal messages.pds.InstrumentSearchResult SearchInstruments(string urlParams, string query, List<MarketId> marketIds, ProductType productTypeId, int startIndex, out HttpStatusCode responseCode)
        {
            if (!string.IsNullOrEmpty(query))
            {
                // query is URL encoded so spaces, '&' or '#' in it are sent as part of the value.
                urlParams += "?query=" + WebUtility.UrlEncode(query);
            }

            // A null or empty market list adds no market filter.
            if (marketIds != null && marketIds.Any())
            {
                // Each MarketId is cast to its integer value and the values are joined with
                // commas; for example, markets with values 7 and 85 give "&marketIds=7,85".
                var marketIdsConverted = Array.ConvertAll(marketIds.ToArray(), value => (int)value);
                urlParams += "&marketIds=" + string.Join(",", marketIdsConverted);
            }

            // NotSet and Invalid both mean no product-type filter; any other type is sent as its
            // integer value.
            switch (productTypeId)
            {
                case ProductType.NotSet:
                case ProductType.Invalid:
                    break;
                default:
                    urlParams += "&productTypeIds=" + (int)productTypeId;
                    break;
            }

            // Each call asks for one window starting at startIndex; for example, startIndex 50
            // sends startIdx=50 and endIdx=75, so the caller pages by moving startIndex.
            urlParams += "&startIdx=" + startIndex + "&endIdx=" + (startIndex + 25);
            urlParams += "&request_id=" + ApiUtils.GenerateRequestIdForRestCalls();
            messages.pds.InstrumentSearchResult searchResult = ApiUtils.DeserializeJson<messages.pds.InstrumentSearchResult>(RestRetriever.MakeApiGatewayRequest(
                gatewayUrl_,urlParams, JALVOZO.Instance.AuthToken, out responseCode, true, 3u));

            if (responseCode != HttpStatusCode.OK)
            {
                var responseMsg = "No response.";
                if (searchResult != null && searchResult.result != null)
                    responseMsg = searchResult.result.status.errormessage + " [" + searchResult.result.status.errorcode + "]";
                log.Info("Failed to download request: " + urlParams + " StatusCode: " + responseCode + " Details: " + responseMsg);
                // Like FetchProductsByMarket, this returns null on any non-OK status, so a
                // non-null result always came with OK.
                return null;
            }

            return searchResult;
        }
    }
}
