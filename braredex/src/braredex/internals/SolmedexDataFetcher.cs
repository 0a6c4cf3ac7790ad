using System;
using System.Collections.Generic;
using System.Net;
using braredex.messages.sdk;
using braredex.util;
using braredex.web_connectivity;

namespace braredex.internals
{
    /// <summary>
    /// Downloads the user, account, connection and company records from the platform's user and
    /// risk service (ServiceUrls.SOLMEDEXValidationUrl) for the UserManager. Each call sends the app
    /// key and the bearer token; a reply that is not OK is logged and its parsed body (if any)
    /// returned with the status code. onBehalfOfRequestId, when given, is sent as the request id so
    /// a download triggered by a notification can be matched to it.
    /// </summary>
    internal class SolmedexDataFetcher
    {
        private static readonly CatLogger log = new CatLogger("SolmedexFch");

        private readonly string url_;

        internal SolmedexDataFetcher()
        {
            url_ = ServiceUrls.SOLMEDEXValidationUrl();
        }

        private static string RequestId(string onBehalfOfRequestId)
        {
            return string.IsNullOrEmpty(onBehalfOfRequestId) ? ApiUtils.GenerateRequestIdForRestCalls() : onBehalfOfRequestId;
        }

        private T get<T>(string urlParams, out HttpStatusCode responseCode)
        {
            string reply = RestRetriever.MakeRESTApiGatewayRequest(JALVOZO.Instance.Options.AppKey, url_, urlParams, JALVOZO.Instance.AuthToken, out responseCode);
            if (responseCode != HttpStatusCode.OK)
            {
                log.Info("Failed to download request: " + urlParams + " StatusCode: " + responseCode.ToString() + " Details: " + reply);
            }
            try
            {
                return ApiUtils.DeserializeJson<T>(reply);
            }
            catch (Exception x)
            {
                log.LogException("Unable to parse the reply to " + urlParams, x);
                if (responseCode == HttpStatusCode.OK)
                {
                    responseCode = HttpStatusCode.InternalServerError;
                }
                return default(T);
            }
        }

        /// <summary>
        /// The user with the given id, or the signed-in user for id 0; withPermissions asks for
        /// the user's permissions too.
        /// </summary>
        internal UserResponse GetUserInfo(ulong id, string onBehalfOfRequestId, out HttpStatusCode responseCode, bool withPermissions)
        {
            string urlParams = (id == 0 ? "user" : "user/" + id.ToString()) + "?permissions=" + (withPermissions ? "true" : "false") +
                               "&request_id=" + RequestId(onBehalfOfRequestId);
            return get<UserResponse>(urlParams, out responseCode);
        }

        internal UserResponse GetAdminUserInfo(out HttpStatusCode responseCode, string onBehalfOfRequestId)
        {
            return get<UserResponse>("user/admin?request_id=" + RequestId(onBehalfOfRequestId), out responseCode);
        }

        internal UserResponse GetAdminUserAppKeys(out HttpStatusCode responseCode, string onBehalfOfRequestId)
        {
            return get<UserResponse>("user/admin/appkeys?request_id=" + RequestId(onBehalfOfRequestId), out responseCode);
        }

        internal UserResponse GetAccessLines(out HttpStatusCode responseCode)
        {
            return get<UserResponse>("user/accesslines?request_id=" + RequestId(null), out responseCode);
        }

        internal ProfilesMsgResponse GetOrderTagDefaultsInfo(out HttpStatusCode responseCode)
        {
            return get<ProfilesMsgResponse>("ordertagdefaults/profiles?request_id=" + RequestId(null), out responseCode);
        }

        internal CompanyResponse GetCompanyInfo(ulong companyId, out HttpStatusCode responseCode, string onBehalfOfRequestId)
        {
            return get<CompanyResponse>("company/" + companyId.ToString() + "?request_id=" + RequestId(onBehalfOfRequestId), out responseCode);
        }

        internal ConnectionsResponse GetConnection(ulong connectionId, out HttpStatusCode responseCode)
        {
            return get<ConnectionsResponse>("connection/" + connectionId.ToString() + "?request_id=" + RequestId(null), out responseCode);
        }

        internal ConnectionTypeResponse GetCommonData(out HttpStatusCode responseCode)
        {
            return get<ConnectionTypeResponse>("common/connectiontypes?request_id=" + RequestId(null), out responseCode);
        }

        /// <summary>
        /// Every page of the user's accounts at or above minVersion; requestVersion is the risk
        /// version of the first page.
        /// </summary>
        internal List<AccountsResponse> GetAccounts(ulong minVersion, out HttpStatusCode responseCode, out ulong requestVersion, string onBehalfOfRequestId)
        {
            var pages = new List<AccountsResponse>();
            requestVersion = 0;
            string pagingInfo = null;
            while (true)
            {
                string urlParams = "accounts?minVersion=" + minVersion.ToString() + "&request_id=" + RequestId(onBehalfOfRequestId);
                if (pagingInfo != null)
                {
                    urlParams += "&pagingInfo=" + WebUtility.UrlEncode(pagingInfo);
                }
                var page = get<AccountsResponse>(urlParams, out responseCode);
                if (responseCode != HttpStatusCode.OK || page == null)
                {
                    return pages;
                }
                if (pages.Count == 0)
                {
                    requestVersion = ServiceUtils.ul(page.request_version, 0);
                }
                pages.Add(page);
                pagingInfo = ServiceUtils.s(page.paging_info, null);
                if ((page.last_page ?? true) || string.IsNullOrEmpty(pagingInfo))
                {
                    return pages;
                }
            }
        }
    }
}
