/*
 * Sends blocking HTTP GET and POST requests and returns the response body as a string, or null
 * when the status is not a success or the call throws. Each method raises the process-wide
 * connection limit, caps the buffered response at 256000 bytes, sets a browser user agent and a
 * timeout, then waits on the async call with .Result. Exceptions are logged through TraceLog and
 * reported through the out flag, so null with exception false means a non-success status.
 */
using System;
using System.Net;
using System.Net.Http;
using System.Collections.Generic;

namespace Welritra
{
    public class HttpUtils
    {
        // 最大响应结果
        private static readonly Int64 MaxResponseContentBufferSize = 256000;
        // 用户代理
        private static readonly string DefaultUserAgent = "Mozilla/5.0 (Windows NT 6.1; WOW64) AppleWebKit/537.36 (KHTML, like Gecko) Chrome/36.0.1985.143 Safari/537.36";

        /// <summary>
        /// The client lives only for this call and is disposed by the using declaration after the
        /// inner overload returns.
        /// </summary>
        public static string HttpGet(string url, out bool exception, string cookie_string = null)
        {
            using HttpClient httpClient = new HttpClient();
            return HttpGet(httpClient, url, out exception, cookie_string);
        }

        /// <summary>
        /// Headers and Timeout are set on the caller's client, so it must not have sent a request
        /// yet, because HttpClient refuses Timeout changes after its first request. Such a throw is
        /// caught and reported through exception.
        /// </summary>
        public static string HttpGet(HttpClient httpClient, string url, out bool exception, string cookie_string = null)
        {
            exception = false;
            // A static ServicePointManager setting, reassigned on every call for the whole
            // process.
            ServicePointManager.DefaultConnectionLimit = 500;
            try
            {
                TraceLog.Debug("HttpUtils.HttpGet url:{0}", url);
                // A body larger than this cap makes the request throw, which ends in the catch
                // with exception true.
                httpClient.MaxResponseContentBufferSize = MaxResponseContentBufferSize;
                httpClient.DefaultRequestHeaders.Add("user-agent", DefaultUserAgent);
                if (cookie_string != null)
                {
                    httpClient.DefaultRequestHeaders.Add("Cookie", cookie_string);
                }
                // Six seconds for the whole exchange. An expired request throws and is handled by
                // the catch below.
                httpClient.Timeout = new TimeSpan(0, 0, 6);
                // .Result blocks the calling thread, and failures arrive wrapped in an
                // AggregateException that the general catch handles.
                HttpResponseMessage responseMessage = httpClient.GetAsync(new Uri(url)).Result;
                // The body is read before the status check, so an error body is read and then
                // dropped.
                string result = responseMessage.Content.ReadAsStringAsync().Result;

                if (responseMessage.IsSuccessStatusCode)
                {
                    return result;
                }
            }
            catch (Exception e)
            {
                TraceLog.Exception(e);
                exception = true;
            }
            return null;
        }

        /// <summary>
        /// A non-null paramList is sent as a URL-encoded form body. A null list posts with no
        /// content. The timeout is 10 seconds rather than the 6 used for GET.
        /// </summary>
        public static string HttpPost(string url, List<KeyValuePair<string, string>> paramList, out bool exception)
        {
            exception = false;
            HttpClient httpClient = null;
            ServicePointManager.DefaultConnectionLimit = 500;
            try
            {
                TraceLog.Debug("HttpUtils.HttpPost url:{0}", url);
                httpClient = new HttpClient();
                httpClient.MaxResponseContentBufferSize = MaxResponseContentBufferSize;
                httpClient.DefaultRequestHeaders.Add("user-agent", DefaultUserAgent);
                httpClient.Timeout = new TimeSpan(0, 0, 10);
                HttpContent httpContent = null;
                if (paramList != null)
                {
                    httpContent = new FormUrlEncodedContent(paramList);
                }
                HttpResponseMessage responseMessage = httpClient.PostAsync(new Uri(url), httpContent).Result;
                string result = responseMessage.Content.ReadAsStringAsync().Result;

                if (responseMessage.IsSuccessStatusCode)
                {
                    return result;
                }
            }
            catch (Exception e)
            {
                TraceLog.Exception(e);
                exception = true;
            }
            finally
            {
                // Runs after the return value is chosen and also after a caught exception.
                // httpClient is still null only if something before its construction threw.
                if (httpClient != null)
                    httpClient.Dispose();
            }
            return null;
        }

        /// <summary>
        /// Same flow as the form overload, except that the caller builds the body and its content
        /// type.
        /// </summary>
        public static string HttpPost(string url, HttpContent content, out bool exception)
        {
            exception = false;
            HttpClient httpClient = null;
            ServicePointManager.DefaultConnectionLimit = 500;
            try
            {
                TraceLog.Debug("HttpUtils.HttpPost url:{0}", url);
                httpClient = new HttpClient();
                httpClient.MaxResponseContentBufferSize = MaxResponseContentBufferSize;
                httpClient.DefaultRequestHeaders.Add("user-agent", DefaultUserAgent);
                httpClient.Timeout = new TimeSpan(0, 0, 10);
                HttpResponseMessage responseMessage = httpClient.PostAsync(new Uri(url), content).Result;
                string result = responseMessage.Content.ReadAsStringAsync().Result;

                if (responseMessage.IsSuccessStatusCode)
                {
                    return result;
                }
            }
            catch (Exception e)
            {
                TraceLog.Exception(e);
                exception = true;
            }
            finally
            {
                if (httpClient != null)
                    httpClient.Dispose();
            }
            return null;
        }
    }
}
