/*
 * Sends blocking HTTP calls to gateway, token and version endpoints and returns each body as a
 * UTF-8 string. Each attempt builds its own handler through GetHTTPHandler and its own HttpClient.
 * Internal methods make one attempt and map failures to status codes. The GET, token and version
 * wrappers add retry loops: server errors and gateway timeouts are retried a fixed number of times
 * with a 500 ms pause, and 429 backs off through GetRetryWaitMs. The shared isStopping_ callback,
 * set once through SetIsStopping, stops further retries once it returns true.
 */
using System;
using System.Net;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using System.Runtime.CompilerServices;
using System.Linq;
using System.IO;

using braredex.util;

namespace braredex.web_connectivity
{
    internal class RestRetriever
    {
        /// <summary>
        /// Returns false until a callback has been set, so retry loops keep retrying when no
        /// shutdown check was registered.
        /// </summary>
        internal static bool IsStopping()
        {
            if (isStopping_ == null)
                return false;
            
            return isStopping_();
        }

        /// <summary>
        /// Only the first non-null callback is kept and later calls are ignored; a null argument
        /// leaves the slot open for the next call.
        /// </summary>
        internal static void SetIsStopping(Func<bool> isStopping)
        {
            if (isStopping_ == null)
                isStopping_ = isStopping;
        }

        private readonly static CatLogger log = new CatLogger("RstRtr");
        /// <summary>
        /// Doubles from 100 ms and caps at 2500 ms: retry 0 waits 100, 1 waits 200, 2 waits 400, 3
        /// waits 800, 4 waits 1600, and 5 would be 3200, so it waits 2500.
        /// </summary>
        private static int GetRetryWaitMs(ushort retry)
        {
            int result = (int)(Math.Pow(2, retry) * 100);
            if (result > 2500)
                return 2500;
            
            return result;
        }

        /// <summary>
        /// Sends a GET with both a bearer token and an x-api-key header. The 429 back-off has its
        /// own counter, separate from numRetries, allowed for retry 0 to 5, so at most six waits
        /// totalling 5600 ms before a 429 is taken as final.
        /// </summary>
        public static string MakeRESTApiGatewayRequest(string appKey, string url, string urlParms, string token, out HttpStatusCode responseCode, uint numRetries = 3)
        {
            responseCode = HttpStatusCode.BadRequest;
            Stream respStream = null;
            ushort retry = 0;
            // Client timeout in seconds for the next attempt; it starts shorter than the 60 s
            // default of internalApiGatewayRequest.
            int timeout = 30;

            while (true)
            {
                respStream = internalApiGatewayRequest(url, urlParms, "Bearer " + token, null, false, appKey, out responseCode, timeout);

                // While retries remain, a gateway timeout or a 5xx reply uses one up and repeats
                // the call; any other reply ends the loop (429 backs off below).
                if (numRetries > 0 && !IsStopping() && (responseCode == HttpStatusCode.GatewayTimeout ||
                    responseCode == HttpStatusCode.ServiceUnavailable || responseCode == HttpStatusCode.InternalServerError ||
                    responseCode == HttpStatusCode.BadGateway))
                {
                    if (responseCode == HttpStatusCode.GatewayTimeout)
                    {
                        // Each gateway timeout lengthens the next attempt by 30 s, so with three
                        // retries the attempts run with 30, 60, 90 and 120 s.
                        // internalApiGatewayRequest also reports any exception as GatewayTimeout,
                        // so a failed call grows the timeout the same way.
                        timeout = timeout + 30;
                    }
                    else if (responseCode == HttpStatusCode.ServiceUnavailable ||
                            responseCode == HttpStatusCode.InternalServerError ||
                            responseCode == HttpStatusCode.BadGateway)
                    {
                        System.Threading.Thread.Sleep(500);
                    }
                    numRetries--;
                }
                else
                {
                    if (responseCode == (HttpStatusCode)429 && !IsStopping() && retry <= 5)
                    {
                        System.Threading.Thread.Sleep(GetRetryWaitMs(retry));
                        retry++;
                    }
                    else
                    {
                        break;
                    }
                }
            }

            // A null stream covers exceptions and HTML replies, and a BadGateway left after
            // retries also gives an empty string, so callers must check responseCode to tell an
            // empty success from a failure.
            if (respStream == null || responseCode == HttpStatusCode.BadGateway)
                return "";

            // Reads the whole body in one Read into a buffer sized from the stream length and
            // decodes it as UTF-8; the body is logged only for non-OK replies, with urlParms to
            // identify the call.
            Byte[] readBytes = new Byte[respStream.Length];
            respStream.Read(readBytes, 0, (int)respStream.Length);
            string result = Encoding.UTF8.GetString(readBytes);
            if (responseCode != HttpStatusCode.OK)
                log.Info("API response: " + urlParms + " (" + responseCode.ToString() + ") " + result);
            else
                log.Info("API response: " + urlParms + " (" + responseCode.ToString() + ") ");
            return result;
        }

        /// <summary>
        /// Same GET retry pattern but without an API key and with the 60 s default timeout, which
        /// never grows; every retryable reply, GatewayTimeout included, pauses 500 ms. With
        /// numRetries 3 a call makes at most four attempts for server errors, plus up to six more
        /// for 429.
        /// </summary>
        public static string MakeApiGatewayRequest(string url, string urlParms, string token, out HttpStatusCode responseCode, bool logFullResponse = true, uint numRetries = 3)
        {
            responseCode = HttpStatusCode.BadRequest;
            Stream respStream = null;
            ushort retry = 0;

            while (true)
            {
                respStream = internalApiGatewayRequest(url, urlParms, "Bearer " + token, null, false, null, out responseCode);

                if (numRetries > 0 && (responseCode == HttpStatusCode.ServiceUnavailable ||
                                       responseCode == HttpStatusCode.InternalServerError ||
                                       responseCode == HttpStatusCode.GatewayTimeout ||
                                       responseCode == HttpStatusCode.BadGateway) &&
                    !IsStopping())
                {
                    numRetries--;
                    System.Threading.Thread.Sleep(500);
                }
                else if (responseCode == (HttpStatusCode)429 && !IsStopping() && retry <= 5)
                {
                    System.Threading.Thread.Sleep(GetRetryWaitMs(retry));
                    retry++;
                }
                else
                {
                    break;
                }
            }

            if (respStream == null || responseCode == HttpStatusCode.BadGateway)
                return "";

            Byte[] readBytes = new Byte[respStream.Length];
            respStream.Read(readBytes, 0, (int)respStream.Length);
            string result = Encoding.UTF8.GetString(readBytes);
            // Non-OK bodies are always logged in full; an OK body is cut to its first 384
            // characters in the log only when logFullResponse is false, and the returned string is
            // never cut.
            if (logFullResponse || responseCode != HttpStatusCode.OK)
            {
                log.Info("API response: (" + responseCode.ToString() + ") " + result);
            }
            else
            {
                string msg = result;
                if (result.Length > 384)
                    msg = result.Substring(0, 384);

                log.Info("API response: (" + responseCode.ToString() + ") " + msg);
            }
            return result;
        }

        /// <summary>
        /// One POST attempt with no retry; the body goes out as JSON through
        /// internalApiGatewayRequest, and the reply, success or not, is logged in full.
        /// </summary>
        public static string MakeApiGatewayPostRequest(string url, string urlParms, string token, string postData, out HttpStatusCode responseCode)
        {
            responseCode = HttpStatusCode.BadRequest;
            var respStream = internalApiGatewayRequest(url, urlParms, "Bearer " + token, postData, false, null, out responseCode);
            if (respStream == null || responseCode == HttpStatusCode.BadGateway)
                return "";

            Byte[] readBytes = new Byte[respStream.Length];
            respStream.Read(readBytes, 0, (int)respStream.Length);
            string result = Encoding.UTF8.GetString(readBytes);
            log.Info("API response: (" + responseCode.ToString() + ") " + result);
            return result;
        }

        /// <summary>
        /// One DELETE attempt with no retry and no body.
        /// </summary>
        public static string MakeApiGatewayDeleteRequest(string url, string urlParms, string token, out HttpStatusCode responseCode)
        {
            responseCode = HttpStatusCode.BadRequest;
            var respStream = internalApiGatewayRequest(url, urlParms, "Bearer " + token, null, true, null, out responseCode);
            if (respStream == null || responseCode == HttpStatusCode.BadGateway)
                return "";

            Byte[] readBytes = new Byte[respStream.Length];
            respStream.Read(readBytes, 0, (int)respStream.Length);
            string result = Encoding.UTF8.GetString(readBytes);
            log.Info("API response: (" + responseCode.ToString() + ") " + result);
            return result;
        }

        /// <summary>
        /// Requests a token, retrying server errors, gateway timeouts and BadRequest up to
        /// numRetries times with 500 ms pauses, and 429 with back-off. An exception inside
        /// internalTokenRequest leaves InternalServerError, and a wait that runs out becomes
        /// GatewayTimeout, so both are retried.
        /// </summary>
        public static string MakeTokenRequest(string appkey, string loginURL, out HttpStatusCode responseCode, uint numRetries = 5)
        {
            string result = string.Empty;
            ushort retry = 0;
            while (true)
            {
                result = internalTokenRequest(appkey, loginURL, out responseCode);
                if (numRetries > 0 && (responseCode == HttpStatusCode.ServiceUnavailable ||
                                       responseCode == HttpStatusCode.InternalServerError ||
                                       responseCode == HttpStatusCode.GatewayTimeout ||
                                       responseCode == HttpStatusCode.BadRequest ||
                                       responseCode == HttpStatusCode.BadGateway) &&
                    !IsStopping())
                {
                    if (responseCode == HttpStatusCode.BadRequest)
                    {
                        // A BadRequest is retried only for an app key that is 73 characters long
                        // and contains both ':' and '-'; any other key ends the loop at once, and
                        // its reply is returned.
                        if (string.IsNullOrEmpty(appkey) || appkey.Length != 73 || !appkey.Contains(":") || !appkey.Contains("-"))
                            break;
                    }
                    numRetries--;
                    System.Threading.Thread.Sleep(500);
                    continue;
                }

                if (responseCode == (HttpStatusCode)429 && !IsStopping() && retry <= 5)
                {
                    System.Threading.Thread.Sleep(GetRetryWaitMs(retry));
                    retry++;
                    continue;
                }
                
                break;
            }
            // The error body of a non-success reply is returned as well, so the result must be
            // read together with responseCode.
            if (string.IsNullOrEmpty(result) || responseCode == HttpStatusCode.BadGateway)
                return "";

            return result;
        }

        /// <summary>
        /// Returns a new handler per call that selects client certificates automatically and routes
        /// through JALVOZO.WebProxy when one is set; the caller disposes it.
        /// </summary>
        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        protected static HttpClientHandler GetHTTPHandler()
        {
            HttpClientHandler httpHandler = new HttpClientHandler();
            httpHandler.ClientCertificateOptions = ClientCertificateOption.Automatic;
            if (JALVOZO.WebProxy != null)
            {
                httpHandler.UseProxy = true;
                httpHandler.Proxy = JALVOZO.WebProxy;
            }
            return httpHandler;
        }

        /// <summary>
        /// One token POST with a form-style body; the same request id goes into both the body and
        /// the query string and is logged.
        /// </summary>
        protected static string internalTokenRequest(string appkey, string url, out HttpStatusCode responseCode)
        {
            const string grantTypeUserApp = "grant_type=user_app";
            var fullBody = new StringBuilder(grantTypeUserApp);
            var requestID = ApiUtils.GenerateRequestIdForRestCalls();
            fullBody.Append("&app_key=" + appkey + "&request_id=" + requestID);

            var routeString = "?request_id=" + requestID;
            log.Info("Token Request ID: " + routeString);

            responseCode = HttpStatusCode.InternalServerError;
            HttpResponseMessage response = null;
            // Turns on lenient header parsing through reflection before each token request; its
            // result is ignored.
            UnsafeHeaderParsing.Allow();
            try
            {
                var httpHandler = GetHTTPHandler();
                // A client timeout after 20 s faults the task, which makes Wait throw into the
                // catch below; the 30 s wait matters only if the task is still running by then.
                var _httpClient = new HttpClient(httpHandler)
                {
                    BaseAddress = new Uri(url),
                    DefaultRequestHeaders =
                        {
                            Accept =
                            {
                                new MediaTypeWithQualityHeaderValue("application/x-www-form-urlencoded"),
                                new MediaTypeWithQualityHeaderValue("application/json")
                            }
                        },
                    Timeout = new TimeSpan(0, 0, 20)
                };

                Task<HttpResponseMessage> task = null;
                var escapedUrl = Uri.EscapeUriString(routeString);
                task = _httpClient.PostAsync(escapedUrl, new StringContent(fullBody.ToString()));

                if (task.Wait(30000))
                {
                    response = task.Result;
                }

                _httpClient.Dispose();
                httpHandler.Dispose();
            }
            catch (Exception ex)
            {
                log.LogException("InternalTokenRequest", ex);
                return "";
            }

            // Null only when the 30 s wait ran out; it is reported as GatewayTimeout so
            // MakeTokenRequest retries it.
            if (response == null)
            {
                log.Warning("InternalTokenRequest | Timeout requesting token.");
                responseCode = HttpStatusCode.GatewayTimeout;
                return "";
            }

            responseCode = response.StatusCode;
            // A non-success reply is logged, but its body is still read and returned.
            if (!response.IsSuccessStatusCode)
                log.Error("InternalTokenRequest | Unable to authenticate: " + response.ReasonPhrase + " [" + response.StatusCode + "]");

            var respStreamTask = response.Content.ReadAsStreamAsync();
            respStreamTask.Wait();
            var respStream = respStreamTask.Result;
            Byte[] readBytes = new Byte[respStream.Length];
            respStream.Read(readBytes, 0, (int)respStream.Length);
            return Encoding.UTF8.GetString(readBytes);
        }

        /// <summary>
        /// Makes one gateway attempt: DELETE when delete is set, otherwise GET for empty postData
        /// and JSON POST for anything else. It returns the open body stream, or null together with
        /// a status code that the callers' retry loops act on.
        /// </summary>
        protected static Stream internalApiGatewayRequest(string url, string urlParms, string authorizationText, string postData, bool delete, string appkey, out HttpStatusCode responseCode, int timeoutSeconds = 60)
        {
            // A null urlParms becomes an empty relative path, so the call goes to the base URL
            // itself.
            if (urlParms == null)
                urlParms = "";

            if (string.IsNullOrEmpty(postData) && !delete)
                log.Info("API request: " + urlParms);
            else if (!string.IsNullOrEmpty(postData))
                log.Info("API post request: " + urlParms + " data: " + postData);
            else
                log.Info("API delete request: " + urlParms);

            responseCode = HttpStatusCode.BadRequest;
            HttpResponseMessage response = null;

            try
            {
                var httpHandler = GetHTTPHandler();
                var _httpClient = new HttpClient(httpHandler);
                _httpClient.BaseAddress = new Uri(url);

                if (appkey != null)
                    _httpClient.DefaultRequestHeaders.Add("x-api-key", appkey);

                _httpClient.DefaultRequestHeaders.Add("Authorization", authorizationText);
                _httpClient.DefaultRequestHeaders.Add("accept", "application/json");
                _httpClient.DefaultRequestHeaders.Add("TT-SecureRedirect", "1");
                _httpClient.Timeout = TimeSpan.FromSeconds(timeoutSeconds);

                Task<HttpResponseMessage> task = null;
                // The 180 s token is passed only to the GET; POST and DELETE rely on the client
                // timeout alone.
                CancellationTokenSource cancellationToken = new CancellationTokenSource();
                int timeoutMs = 180 * 1000; // 3 mins
                cancellationToken.CancelAfter(timeoutMs);
                
                if (delete)
                {
                    task = _httpClient.DeleteAsync(urlParms);
                }
                else if (string.IsNullOrEmpty(postData))
                {
                    task = _httpClient.GetAsync(urlParms, cancellationToken.Token);
                }
                else
                {
                    var content = new StringContent(postData);
                    content.Headers.ContentType = new MediaTypeHeaderValue("application/json");
                    // Only the POST path escapes urlParms before use; GET and DELETE pass it as
                    // given.
                    var escapedUrl = Uri.EscapeUriString(urlParms);
                    task = _httpClient.PostAsync(escapedUrl, content);
                    
                }
                task.Wait(30000);
                // Result blocks until the task ends, even past the 30 s wait; a failed or
                // timed-out request throws here and lands in the catch.
                response = task.Result;
                _httpClient.Dispose();
                httpHandler.Dispose();

                if (response.StatusCode == HttpStatusCode.PartialContent)
                    log.Error("Partial response received");

                responseCode = response.StatusCode;
            }
            catch (Exception ex)
            {
                log.LogException("internalApiGatewayRequest - url:" + url + " urlParms:" + urlParms, ex);
                // Every exception is reported as GatewayTimeout, which the retry loops treat as
                // retryable.
                responseCode = HttpStatusCode.GatewayTimeout;
                return null;
            }

            // An HTML page instead of JSON returns null, and an OK status is changed to BadRequest
            // so retry loops stop and callers see a failure.
            if (response.Content.Headers.ContentType?.MediaType == "text/html")
            {
                if (responseCode == HttpStatusCode.OK)
                    responseCode = HttpStatusCode.BadRequest;

                log.Error("HTML data was returned, expecting json payload. Content:" + response.Content.ToString());
                return null;
            }

            var respStreamTask = response.Content.ReadAsStreamAsync();
            respStreamTask.Wait();
            return respStreamTask.Result;
        }

        /// <summary>
        /// Posts version data and logs each reply's code, retrying server errors and gateway
        /// timeouts with 500 ms pauses and 429 with back-off. A proxy authentication failure comes
        /// back as ProxyAuthenticationRequired and is not retried.
        /// </summary>
        public static string MakeVersionRequest(string loginURL, string postData, out HttpStatusCode responseCode, uint numRetries = 3)
        {
            string result = string.Empty;
            ushort retry = 0;
            while (true)
            {
                result = internalVersionGatewayRequest(loginURL, postData, out responseCode);

                log.Info("API version request response: " + responseCode.ToString());
                if (numRetries > 0 && (   (responseCode == HttpStatusCode.ServiceUnavailable) ||
                                          (responseCode == HttpStatusCode.InternalServerError) ||
                                          (responseCode == HttpStatusCode.GatewayTimeout) ||
                                          (responseCode == HttpStatusCode.BadGateway) ) &&
                    !IsStopping())
                {
                    numRetries--;
                    System.Threading.Thread.Sleep(500);
                }
                else if (responseCode == (HttpStatusCode)429 && !IsStopping() && retry <= 5)
                {
                    System.Threading.Thread.Sleep(GetRetryWaitMs(retry));
                    retry++;
                }
                else
                {
                    break;
                }
            }

            if (string.IsNullOrEmpty(result) || responseCode == HttpStatusCode.BadGateway)
                return "";

            return result;
        }

        /// <summary>
        /// Posts JSON to the given URL itself, with no authorization header and a 30 s client
        /// timeout; returns the decoded body or null.
        /// </summary>
        protected static string internalVersionGatewayRequest(string url, string postData, out HttpStatusCode responseCode)
        {
            responseCode = HttpStatusCode.BadRequest;
            HttpResponseMessage response = null;
            try
            {
                var httpHandler = GetHTTPHandler();
                var _httpClient = new HttpClient(httpHandler);
                _httpClient.BaseAddress = new Uri(url);
                _httpClient.DefaultRequestHeaders.Add("accept", "application/json");
                _httpClient.Timeout = new TimeSpan(0, 0, 30);

                var content = new StringContent(postData);
                content.Headers.ContentType = new MediaTypeHeaderValue("application/json");

                Task <HttpResponseMessage> task = _httpClient.PostAsync(string.Empty, content);
                task.Wait(30000);
                response = task.Result;
                _httpClient.Dispose();
                httpHandler.Dispose();

                if (response.StatusCode == HttpStatusCode.PartialContent)
                    log.Error("Partial response received");

                responseCode = response.StatusCode;
            }
            catch (Exception ex)
            {
                // Walks the inner exceptions, and the first message containing "407" is reported
                // as ProxyAuthenticationRequired. Any other exception leaves BadRequest, so
                // MakeVersionRequest does not retry it.
                for (var exinner = ex.InnerException; exinner != null; exinner = exinner.InnerException)
                {
                    var message = exinner.Message;
                    if (message.Contains("407"))
                    {
                        log.Info("Proxy credentials exception: " + message);
                        responseCode = HttpStatusCode.ProxyAuthenticationRequired;
                        return null;
                    }
                }

                log.LogException("internalVersionGatewayRequest", ex);
                return null;
            }

            // HTML replies return null without logging; OK becomes BadRequest.
            if (response.Content.Headers.ContentType?.MediaType == "text/html")
            {
                if (responseCode == HttpStatusCode.OK)
                    responseCode = HttpStatusCode.BadRequest;
                return null;
            }

            var respStreamTask = response.Content.ReadAsStreamAsync();
            respStreamTask.Wait();
            Stream respStream = respStreamTask.Result;
            Byte[] readBytes = new Byte[respStream.Length];
            respStream.Read(readBytes, 0, (int)respStream.Length);
            return Encoding.UTF8.GetString(readBytes);
        }

        /// <summary>
        /// Sends a plain GET to an absolute URL with no authorization or accept headers and a 30 s
        /// timeout. An exception returns null with BadRequest, and HTML returns null as in
        /// internalApiGatewayRequest.
        /// </summary>
        protected static Stream internalRequestNoHeaders(string url, out HttpStatusCode responseCode)
        {
            responseCode = HttpStatusCode.BadRequest;
            HttpResponseMessage response = null;
            try
            {
                var httpHandler = GetHTTPHandler();
                var _httpClient = new HttpClient(httpHandler);
                _httpClient.BaseAddress = new Uri(url);
                _httpClient.Timeout = new TimeSpan(0, 0, 30);

                Task<HttpResponseMessage> task = _httpClient.GetAsync(url);
                task.Wait(30000);
                response = task.Result;
                _httpClient.Dispose();
                httpHandler.Dispose();

                if (response.StatusCode == HttpStatusCode.PartialContent)
                    log.Error("Partial response received");

                responseCode = response.StatusCode;
            }
            catch (Exception ex)
            {
                log.LogException("internalRequestNoHeaders - url:" + url, ex);
                return null;
            }

            if (response.Content.Headers.ContentType?.MediaType == "text/html")
            {
                if (responseCode == HttpStatusCode.OK)
                    responseCode = HttpStatusCode.BadRequest;

                log.Error("internalRequestNoHeaders : HTML data was returned, expecting json payload. Content:" + response.Content.ToString());
                return null;
            }

            var respStreamTask = response.Content.ReadAsStreamAsync();
            respStreamTask.Wait();
            return respStreamTask.Result;
        }

        /// <summary>
        /// Shutdown check shared by every retry loop; it stays null until SetIsStopping stores one.
        /// </summary>
        private static Func<bool> isStopping_ = null;
    }
}
