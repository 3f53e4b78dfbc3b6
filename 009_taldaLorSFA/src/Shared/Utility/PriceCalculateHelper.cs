/*
 * Sends OrderHeader as JSON to a remote order-calculation service and reports the calculated
 * header through Completed. OnlinePriceCalc builds the URL from the cached or stored SERVICE_HOST
 * and SERVICE_PORT and starts an asynchronous POST; RequestCallback writes the body and
 * ResponseCallback parses the reply. An exception in any of the three steps starts the whole
 * request again while _retryCount is within _retryTimes; otherwise Completed receives false and
 * null. Completed runs on the request's callback thread.
 */
using System;
using System.Net;
using taldaLor.SFA.Shared.DAL;
using taldaLor.SFA.Shared.Model;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace taldaLor.SFA.Shared.Utility
{
    public class PriceCalculateHelper
    {
        /// <summary>
        /// Counts attempts and is raised at the start of each OnlinePriceCalc. It goes back to 0
        /// only after ResponseCallback has handled a reply, so until then it keeps counting across
        /// calls on the same instance.
        /// </summary>
        private int _retryCount = 0;
        /// <summary>
        /// With a value of 1, an exception on the first attempt (count 1) retries once, and an
        /// exception on the second attempt (count 2) ends with Completed(false, null).
        /// </summary>
        private int _retryTimes = 1;
        private string _ip;
        private string _port;

        /// <summary>
        /// Set this before calling OnlinePriceCalc. It is serialized when the request stream opens,
        /// so each retry sends the value it holds at that moment.
        /// </summary>
        public ORDER_HEADERS OrderHeader;

        /// <summary>
        /// Receives true and the service's ORDER_HEADERS on success, or false and null on an Err999
        /// reply or after the retries are used up.
        /// </summary>
        public Action<bool, ORDER_HEADERS> Completed;

        public void OnlinePriceCalc()
        {
            try
            {
                _retryCount++;

                var urlStr = @"http://{0}:{1}/FileService/AndroidFileService.svc/ProcessOrderCalculation";
                // Host and port are looked up once and cached in fields, so a retry or a later
                // call reuses them; an exception from the lookup counts as a failed attempt.
                if (string.IsNullOrEmpty(_ip))
                {
                    _ip = new AppConfDAL().SelectByKey("SERVICE_HOST").VALUE;
                }

                if (string.IsNullOrEmpty(_port))
                {
                    _port = new AppConfDAL().SelectByKey("SERVICE_PORT").VALUE;
                }
                
                urlStr = string.Format(urlStr,_ip,_port);

                var webRequest = (HttpWebRequest)WebRequest.Create(urlStr);
                webRequest.Method = "post";
                webRequest.ContentType = "binary/octet-stream";
                // ContinueTimeout is in milliseconds and covers only the wait for an HTTP
                // 100-Continue reply, not the whole request.
                webRequest.ContinueTimeout = 60000;
                webRequest.BeginGetRequestStream(RequestCallback, webRequest);
            }
            catch (Exception)
            {
                if (_retryCount <= _retryTimes)
                {
                    OnlinePriceCalc();
                    return;
                }
                else if (Completed != null)
                {
                    Completed(false, null);
                }
            }
        }

        private void RequestCallback(IAsyncResult result)
        {
            try
            {
                var webRequest = result.AsyncState as HttpWebRequest;
                if (webRequest == null)
                {
                    return;
                }
                var stream = webRequest.EndGetRequestStream(result);

                // Serialized at this point, inside the callback, with Json.NET's default settings.
                var orderJSON = JsonConvert.SerializeObject(OrderHeader);
                var postData = TypeConverter.StringToBytes(orderJSON);
                stream.Write(postData, 0, postData.Length);
                if (stream != null)
                    stream.Dispose();

                webRequest.BeginGetResponse(ResponseCallback, webRequest);
            }
            catch (Exception)
            {
                if (_retryCount <= _retryTimes)
                {
                    OnlinePriceCalc();
                    return;
                }
                if (Completed != null)
                {
                    Completed(false, null);
                }

                return;
            }
        }

        private void ResponseCallback(IAsyncResult result)
        {
            try
            {
                var webRequest = result.AsyncState as HttpWebRequest;
                if (webRequest == null)
                {
                    return;
                }

                var webRespron = webRequest.EndGetResponse(result) as HttpWebResponse;
                if (webRespron == null)
                {
                    return;
                }

                var responseStream = webRespron.GetResponseStream();
                using (var streamReader = new System.IO.StreamReader(responseStream))
                {
                    var str = streamReader.ReadToEnd();
                    // A reply that contains Err999 anywhere is treated as a service-side failure
                    // and reported without a retry.
                    if (!str.Contains("Err999"))
                    {
                        JsonReader reader = new JsonTextReader(new System.IO.StringReader(str));

                        var o = JObject.Load(reader);

                        // The reply is a JSON object whose ProcessOrderCalculationResult member
                        // holds the calculated header. If that member is missing, calculateHeader
                        // is null and ToString throws, which leads to the catch and its retry.
                        var calculateHeader = o.SelectToken("ProcessOrderCalculationResult");

                        var output =
                            JsonConvert.DeserializeObject<ORDER_HEADERS>(calculateHeader.ToString());

                        if (Completed != null)
                        {
                            Completed(true, output);
                        }
                    }
                    else
                    {
                        if (Completed != null)
                        {
                            Completed(false, null);
                        }
                    }
                }
                // Reached only after a reply has been handled, whether it succeeded or held
                // Err999, so the next calculation starts from zero.
                _retryCount = 0;
            }
            catch (Exception)
            {
                // Any exception here restarts the request while retries remain, including parse
                // failures and an exception thrown by a Completed handler.
                if (_retryCount <= _retryTimes)
                {
                    OnlinePriceCalc();
                }
                else if (Completed != null)
                {
                    Completed(false, null);
                }
            }
        }
    }
}
