/*
 * Uploads the local "SFA.db" file, zipped, as an HTTP POST to the sync service's upload page and
 * reports the outcome as a localized message through CallBack. UploadDataBaseFile builds the
 * address from GetServiceUrl and starts an asynchronous request. RequestCallback writes the zipped
 * bytes, starts the response, then blocks on mre for up to App.UploadDbTimeOut. ResponseCallback
 * reads the reply, clears isTimeOut and sets mre. If the wait ends with isTimeOut still true,
 * RequestCallback aborts the request. The fields isTimeOut and mre are shared between these
 * callbacks, so one instance should run one upload at a time.
 */
using System;
using System.IO;
using System.Net;
using System.Text;
using System.Threading;
using taldaLor.SFA.Shared.DAL;
using taldaLor.SFA.Shared.Platform;

namespace taldaLor.SFA.Shared.Utility
{
    /// <summary>
    /// Database upload.
    /// </summary>
    public class DatabaseUpload
    {
        /// <summary>
        /// Each upload sets this to true before it starts; only ResponseCallback sets it to false.
        /// RequestCallback checks it after the wait to decide whether the server answered in time.
        /// </summary>
        private bool isTimeOut = true;

        /// <summary>
        /// CallBack function.
        /// </summary>
        public Action<string> CallBack;

        /// <summary>
        /// Created on the first upload and reset on later ones. RequestCallback waits on it and
        /// ResponseCallback sets it. A timeout sets it to null, so the next upload creates a new
        /// one.
        /// </summary>
        public ManualResetEvent mre;

        /// <summary>
        /// Returns as soon as the request is started. The success or failure message arrives later
        /// through CallBack from the asynchronous callbacks, not from this call.
        /// </summary>
        public void UploadDataBaseFile()
        {
            try
            {
                // If the database file is missing, the method reports PG018019 and returns without
                // building a URL or opening a request.
                if (!SFAPlatform.Instance.PlatformStorage.ExistsFile("SFA.db"))
                {
                    if (CallBack != null)
                    {
                        CallBack(SFAPlatform.Instance.PlatformResource.GetString("PG018019"));
                    }

                    return;
                }

                string url = this.GetServiceUrl();
                string userCodeFileName = string.IsNullOrEmpty(App.User.UserCode) ? "sfadb" : App.User.UserCode + "sfadb";
                string finalUrl = string.Concat(url,
                    string.Format("uploadfile.aspx?code={0}&filetype={1}",
                        userCodeFileName,
                        ".zip"
                    )
                );

                System.Uri address = new System.Uri(finalUrl);

                //设置是否超时，默认为true
                isTimeOut = true;

                // 时间超时强制设置为3分钟
                if (mre == null)
                {
                    mre = new ManualResetEvent(false);
                }
                else
                {
                    // Resetting clears a signal left by an earlier upload. Without it, WaitOne
                    // would return at once and the new request could be judged on stale state.
                    mre.Reset();
                }

                HttpWebRequest postRequest = (HttpWebRequest)HttpWebRequest.Create(address);
                postRequest.Method = "POST";
                postRequest.ContentType = "multipart/form-data;";
                // Any exception while creating or starting the request is caught below and
                // reported as PG018017.
                postRequest.BeginGetRequestStream(RequestCallback, postRequest);
            }
            catch (Exception e)
            {
                Log.Exception(e, "N/A");
                if (CallBack != null)
                {
                    CallBack(SFAPlatform.Instance.PlatformResource.GetString("PG018017"));
                }
            }
        }

        /// <summary>
        /// Declared async void, so the caller cannot observe failures. The catch block is the only
        /// place errors from writing the body turn into a CallBack message.
        /// </summary>
        private async void RequestCallback(IAsyncResult result)
        {
            HttpWebRequest request = null;

            try
            {
                request = result.AsyncState as HttpWebRequest;

                if (request == null)
                {
                    return;
                }

                using (Stream stream = request.EndGetRequestStream(result))
                {
                    // Loads the whole zipped file into memory and writes it in a single call, so
                    // memory use grows with the size of the database.
                    byte[] bytes = await SFAPlatform.Instance.PlatformStorage.LoadFileZipBytesAsync("SFA.db");
                    stream.Write(bytes, 0, bytes.Length);
                    stream.Flush();
                }
                //开始向服务器请求
                request.BeginGetResponse(ResponseCallback, request);

                //3分钟未结束那么超时
                mre.WaitOne(App.UploadDbTimeOut);
                // isTimeOut still being true means ResponseCallback did not read a reply within
                // App.UploadDbTimeOut. Aborting makes the pending EndGetResponse throw, so
                // ResponseCallback then reports PG018017.
                if (isTimeOut && request != null)
                {
                    mre = null;
                    request.Abort();
                    request = null;
                }
            }
            catch (Exception exception)
            {
                Log.Exception(exception, "N/A");
                if (CallBack != null)
                {
                    CallBack(SFAPlatform.Instance.PlatformResource.GetString("PG018017"));
                }
            }
        }

        /// <summary>
        /// Runs when the server replies or when the request is aborted. Every path ends in one
        /// CallBack message unless the async state or the response is null.
        /// </summary>
        private void ResponseCallback(IAsyncResult result)
        {
            HttpWebRequest request = null;
            HttpWebResponse response = null;
            try
            {
                request = result.AsyncState as HttpWebRequest;
                if (request == null) { return; }

                response = request.EndGetResponse(result) as HttpWebResponse;
                if (response == null) { return; }

                Stream stream = response.GetResponseStream();
                using (StreamReader reader = new StreamReader(stream))
                {
                    string responseString = reader.ReadToEnd();
                    //取消超时
                    this.isTimeOut = false;
                    // mre may already be null because RequestCallback clears it after a timeout.
                    if (mre != null)
                    {
                        mre.Set();
                    }

                    // Only a body equal to "UPLOAD FILE SUCCESS!", ignoring case, counts as
                    // success (PG018018). Any other text, including extra whitespace, reports
                    // PG018017.
                    if (responseString.ToUpper().Equals("UPLOAD FILE SUCCESS!"))
                    {
                        if (CallBack != null)
                        {
                            CallBack(SFAPlatform.Instance.PlatformResource.GetString("PG018018"));
                        }
                    }
                    else
                    {
                        if (CallBack != null)
                        {
                            CallBack(SFAPlatform.Instance.PlatformResource.GetString("PG018017"));
                        }
                    }
                }
            }
            catch (Exception exception)
            {
                Log.Exception(exception, "N/A");
                if (CallBack != null)
                {
                    CallBack(SFAPlatform.Instance.PlatformResource.GetString("PG018017"));
                }
            }
            finally
            {
                // The response is disposed and the request aborted on every path, including
                // success, so neither can be reused after this callback.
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
        /// 获得服务器的地址
        /// </summary>
        public string GetServiceUrl()
        {
            // Reads SYNC_HOST, SYNC_PORT and SYNC_PATH from the stored app configuration. A
            // missing or empty value falls back to the default shown below.
            string strHost = string.Empty;
            string strPort = string.Empty;
            string strPath = string.Empty;

            AppConfDAL appConfDAL = new AppConfDAL();
            Model.APPCONF appConfHost = appConfDAL.SelectByKey("SYNC_HOST");
            Model.APPCONF appConfPort = appConfDAL.SelectByKey("SYNC_PORT");
            Model.APPCONF appConfPath = appConfDAL.SelectByKey("SYNC_PATH");

            strHost = appConfHost != null && !string.IsNullOrEmpty(appConfHost.VALUE) ? appConfHost.VALUE : "sfa-sync.example";
            strPort = appConfPort != null && !string.IsNullOrEmpty(appConfPort.VALUE) ? appConfPort.VALUE : "";
            strPath = appConfPath != null && !string.IsNullOrEmpty(appConfPath.VALUE) ? appConfPath.VALUE : "sfaservice";
            return string.Format(@"http{0}://{1}{2}/{3}/", ConfigParameter.SSLEnabled ? "s" : "", strHost, string.IsNullOrEmpty(strPort) ? string.Empty : ":" + strPort, strPath);
        }
    }
}
