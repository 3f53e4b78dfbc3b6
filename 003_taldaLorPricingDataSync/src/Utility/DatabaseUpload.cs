/*
 * Uploads the local Pricing.db as a zip in an HTTP POST and reports the outcome as text through
 * CallBack. UploadDataBaseFile checks the file, builds the URL and starts the request.
 * RequestCallback writes the zip bytes, starts the response and then blocks on mre for up to
 * UploadDbTimeOut. ResponseCallback reads the reply, clears isTimeOut and signals mre. The two
 * callbacks coordinate only through isTimeOut and mre, which every new upload resets.
 */
using System;
using System.Threading;
using taldaLor.Pricing.DataSync.Platform;
using taldaLor.Pricing.DataSync.SQLite;
using System.Net;
using System.IO;

namespace taldaLor.Pricing.DataSync.Utility
{
    public class DatabaseUpload
    {
        /// <summary>
        /// Milliseconds passed to mre.WaitOne: 180000 ms is three minutes.
        /// </summary>
        public const int UploadDbTimeOut = 180000;

        /// <summary>
        /// Receives a status message for each outcome; it may be null, and every call site checks
        /// for that before invoking it.
        /// </summary>
        public Action<string> CallBack;

        /// <summary>
        /// Created on the first upload and reset on later ones. ResponseCallback sets it to release
        /// the wait in RequestCallback.
        /// </summary>
        public ManualResetEvent mre;

        private bool isTimeOut = true;

        public void UploadDataBaseFile(string url, string usercode)
        {
            try
            {
                // With no local database file, the method reports the problem and returns before
                // any request is built.
                if (!SFAPlatform.Instance.PlatformStorage.ExistsFile("Pricing.db"))
                {
                    if (CallBack != null)
                    {
                        CallBack("The Database not exsit in local!");
                    }
                    return;
                }

                var serviceUrl = string.IsNullOrEmpty(url) ? GetServiceUrl() : url;
                // For example, usercode "ab" gives code=ab, and the URI becomes serviceUrl +
                // "uploadfile.aspx?code=abpricingdb&filetype=.zip". An empty usercode gives just
                // pricingdb.
                var userCodeFileName = string.IsNullOrEmpty(usercode) ? "pricingdb" : usercode + "pricingdb";

                // serviceUrl must end with "/" because the page name is appended directly.
                var format = serviceUrl + "uploadfile.aspx" + "?code={0}&filetype={1}";
                var uri = new Uri(string.Format(format, userCodeFileName, ".zip"));

                // A false left over from the previous successful upload would otherwise let a
                // timed-out wait skip the abort; only ResponseCallback sets it to false.
                isTimeOut = true; // must

                // A timed-out upload sets mre to null, so the next upload builds a fresh event
                // instead of resetting the old one.
                if (mre == null)
                    mre = new ManualResetEvent(false);
                else mre.Reset();


                HttpWebRequest request = (HttpWebRequest)WebRequest.Create(uri);
                request.Method = "POST";
                request.ContentType = "multipart/form-data;";

                // Returns at once; the rest runs in RequestCallback, so this method's catch sees
                // only failures raised before the request is sent.
                request.BeginGetRequestStream(RequestCallback, request);
            }
            catch (Exception ex)
            {
                Log.Exception(ex);
                if (CallBack != null)
                {
                    CallBack("Upload File failure!");
                }
            }
        }

        /// <summary>
        /// async void, so no caller can await it or observe its exceptions. Every failure is logged
        /// and reported through CallBack inside the method.
        /// </summary>
        private async void RequestCallback(IAsyncResult result)
        {
            try
            {
                var request = result.AsyncState as HttpWebRequest;
                if (request == null) { return; }

                using (Stream requestStream = request.EndGetRequestStream(result))
                {
                    // The whole zipped file is held in memory and written in one call; the request
                    // stream is closed before the response is requested.
                    byte[] bytes = await SFAPlatform.Instance.PlatformStorage.LoadFileZipBytesAsync("Pricing.db");
                    requestStream.Write(bytes, 0, bytes.Length);
                    requestStream.Flush();
                }

                // Starting the response first and then waiting keeps this callback thread blocked
                // until ResponseCallback signals or the timeout passes.
                request.BeginGetResponse(ResponseCallback, request);

                mre.WaitOne(UploadDbTimeOut);
                //等于true 说明执行有问题
                if (isTimeOut && request != null)
                {
                    mre = null;
                    request.Abort();
                    request = null;
                }
            }
            catch (Exception ex)
            {
                Log.Exception(ex);
                if (CallBack != null)
                {
                    CallBack("Upload File failure!");
                }
            }
        }

        private void ResponseCallback(IAsyncResult result)
        {
            HttpWebRequest request = null;
            HttpWebResponse response = null;
            try
            {
                request = result.AsyncState as HttpWebRequest;
                if (request == null) { return; }

                // EndGetResponse throws WebException for an error HTTP status or an aborted
                // request; the catch below turns that into a failure message.
                response = request.EndGetResponse(result) as HttpWebResponse;
                if (response == null) { return; }

                Stream responseStream = response.GetResponseStream();
                using (StreamReader sr = new StreamReader(responseStream))
                {
                    string context = sr.ReadToEnd();
                    // Cleared before mre.Set so that the thread woken in RequestCallback already
                    // sees false and does not abort the request.
                    isTimeOut = false;

                    if (mre != null) { mre.Set(); }

                    // After upper-casing, the body must match the phrase exactly, so any extra
                    // text or trailing newline counts as failure.
                    if (context.ToUpper().Equals("UPLOAD FILE SUCCESS!"))
                    {
                        if (CallBack != null)
                        {
                            CallBack("Upload File success!");
                        }
                    }
                    else
                    {
                        if (CallBack != null)
                        {
                            CallBack("Upload File failure!");
                        }
                    }
                }

            }
            catch (Exception ex)
            {
                Log.Exception(ex);
                if (CallBack != null)
                {
                    CallBack("Upload File failure!");
                }
            }
            finally
            {
                // Runs on success and failure alike: the response is disposed and the request
                // aborted, which releases the connection.
                if (response != null)
                {
                    response.Dispose();
                    response = null;
                }
                if (request != null)
                {
                    request.Abort();
                    request = null;
                }
            }

        }

        /// <summary>
        /// Called only when the caller's url is null or empty; a set environment value is used
        /// unchanged, otherwise the built-in default applies.
        /// </summary>
        private string GetServiceUrl()
        {
            // The setting SYNC_UPLOAD_URL (environment) points the upload at another server.
            return Environment.GetEnvironmentVariable("SYNC_UPLOAD_URL") ?? "http://203.0.113.10:9600/sfasync/";
        }
    }
}
