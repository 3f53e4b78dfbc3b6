/*
 * Uploads the local log file to the sync service and deletes it once the server confirms.
 * UploadLogFile builds the URL from stored settings and starts an asynchronous POST.
 * RequestCallback writes the log text, starts the response, and then blocks its own thread on mre
 * for up to App.UploadTimeOut. ResponseCallback reads the reply, clears isTimeOut and signals mre.
 * If the wait ends with isTimeOut still true, the request is aborted.
 */
using System;
using System.IO;
using System.Net;
using System.Text;
using System.Threading;
using taldaLor.SFA.Shared.DAL;
using taldaLor.SFA.Shared.Platform;
using taldaLor.SFA.Shared.SQLite;

namespace taldaLor.SFA.Shared.Utility
{
    public class LogUpload
    {
        /// <summary>
        /// Invoked when there is no log, when a step throws, and after the server's reply is read.
        /// It may run on a request callback thread instead of the caller's.
        /// </summary>
        public Action CallBack;
        /// <summary>
        /// Shared by RequestCallback, which waits on it, and ResponseCallback, which sets it. It is
        /// kept across calls and reset at the start of each upload.
        /// </summary>
        public ManualResetEvent mre;

        public void UploadLogFile() 
        {
            try
            {
                // With no log file the upload ends at once, and CallBack still runs so that
                // callers waiting on it can continue.
                if (!SFAPlatform.Instance.PlatformStorage.ExistsFile(Log.LogName))
                {
                    if (CallBack != null) CallBack();
                    return;
                }

                var url = GetServiceUrl();

                var urlStr = url + "uploadfile.aspx?code={0}&filetype={1}";
                var requestUrl = new Uri(string.Format(urlStr, App.User.UserCode, ".txt"));

                // Each upload starts out assumed timed out; only ResponseCallback clears this
                // after it reads a reply.
                isTimeOut = true;

                if (mre == null)
                {
                    mre = new ManualResetEvent(false);
                }
                else {
                    // Reset so that a signal left over from the previous upload does not end this
                    // upload's wait at once.
                    mre.Reset();
                }

                var webRequest = (HttpWebRequest)WebRequest.Create(requestUrl);
                webRequest.Method = "POST";
                webRequest.ContentType = "multipart/form-data;";
                webRequest.BeginGetRequestStream(RequestCallback, webRequest);
            }
            catch (System.Exception)
            {
                if (CallBack != null) CallBack();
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
                // The whole file is loaded into memory and sent as UTF-8 text for the request
                // body.
                var logText = SFAPlatform.Instance.PlatformStorage.LoadFile(Log.LogName);
                var bytes = System.Text.Encoding.UTF8.GetBytes(logText);
                stream.Write(bytes, 0, bytes.Length);
                stream.Flush();
                stream.Dispose();

                webRequest.BeginGetResponse(ResponseCallback, webRequest);

                // Blocks this callback thread until ResponseCallback sets mre or App.UploadTimeOut
                // passes. The return value of WaitOne is ignored; the decision rests on isTimeOut.
                mre.WaitOne(App.UploadTimeOut);

                // If isTimeOut is still true, no reply was read in time. The request is aborted,
                // which makes the pending EndGetResponse throw, so ResponseCallback's catch logs
                // the error and calls CallBack. mre is dropped so that the next upload creates a
                // new one.
                if (isTimeOut && webRequest != null)
                {
                    mre = null;
                    webRequest.Abort();
                    webRequest = null;
                }
            }
            catch (Exception)
            {
                if (CallBack != null) CallBack();
            }
        }

        private void ResponseCallback(IAsyncResult result)
        {
            HttpWebRequest webRequest = null;
            HttpWebResponse webRespron = null;
            try
            {
                webRequest = result.AsyncState as HttpWebRequest;
                if (webRequest == null)
                {
                    return;
                }

                webRespron = webRequest.EndGetResponse(result) as HttpWebResponse;
                if (webRespron == null)
                {
                    return;
                }

                var responseStream = webRespron.GetResponseStream();
                using (StreamReader sReader = new StreamReader(responseStream))
                {
                    var s = sReader.ReadToEnd();
                    // Cleared and signalled before CallBack and the file delete, so the waiting
                    // RequestCallback sees a completed upload.
                    isTimeOut = false;
                    if (mre != null)
                    {
                        mre.Set();
                    }                    
                    if (CallBack != null) CallBack();
                    // The file is deleted only when the reply is exactly this text, ignoring case;
                    // any other reply keeps the log for the next attempt.
                    if (s.ToUpper().Equals("UPLOAD FILE SUCCESS!"))
                    {
                        SFAPlatform.Instance.PlatformStorage.DeleteFile(Log.LogName);
                    }
                }
            }
            catch (Exception ex)
            {
                Log.Exception(ex);
                if (CallBack != null) CallBack();
            }
            finally
            {
                if (webRespron != null)
                {
                    webRespron.Dispose();
                    webRespron = null;
                }
                if (webRequest != null)
                {
                    webRequest.Abort();
                    webRequest = null;
                }
            }
            
        }

        private string GetServiceUrl()
        {
            var host = string.Empty;
            var port = string.Empty;
            var path = string.Empty;
            var appConfDAO = new AppConfDAL();
            var hostObj = appConfDAO.SelectByKey("SYNC_HOST");
            var portObj = appConfDAO.SelectByKey("SYNC_PORT");
            var pathObj = appConfDAO.SelectByKey("SYNC_PATH");

            // Each setting falls back to a default when its row is missing or its value is empty;
            // an empty port leaves the port out of the URL.
            host = (hostObj != null && !string.IsNullOrEmpty(hostObj.VALUE)) ? (hostObj.VALUE) : ("sync.example");
            port = (portObj != null && !string.IsNullOrEmpty(portObj.VALUE)) ? (portObj.VALUE) : ("");
            path = (pathObj != null && !string.IsNullOrEmpty(pathObj.VALUE)) ? (pathObj.VALUE) : ("sfaservice");

            return string.Format(@"https://{0}{1}/{2}/", host, string.IsNullOrEmpty(port) ? (string.Empty) : (":"+port), path);
        }

        /// <summary>
        /// True until a reply is read; RequestCallback checks it after the wait to decide whether
        /// to abort.
        /// </summary>
        private bool isTimeOut = true;
    }
}
