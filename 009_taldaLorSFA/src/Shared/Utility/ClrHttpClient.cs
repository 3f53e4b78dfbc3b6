/*
 * Sends one HTTP request with HttpWebRequest's Begin/End callbacks and hands the outcome to the
 * IRequestCommand given at construction. The constructor creates the request from the command's
 * Uri and copies its Param into a RequestParam header. RequestHttp, RequestHttpArray and
 * RequestHttpStream each call SendRequest, which applies the Headers dictionary, starts a POST or
 * GET, and passes an HResult holding the response stream to a per-variant action. That action
 * turns the stream into a string or a byte array, or leaves it as it is, and then calls
 * command.CallBack. Results therefore arrive through the callback, on the thread that completes
 * the request, and never as a return value. Headers must be filled after construction and before a
 * Request method is called.
 */
namespace taldaLor.SFA.Shared.Utility
{
    using System;
    using System.Collections.Generic;
    using System.IO;
    using System.Net;
    using System.Text;
    using System.Threading.Tasks;

    /// <summary>
    /// IRequestHttp命令
    /// </summary>
    public sealed class ClrHttpClient : IRequestHttp, IUploadAndDownload
    {
        /// <summary>
        /// Supplies the Uri and Param that the constructor reads, and receives results through
        /// CallBack. The string that CallBack returns is ignored in this class.
        /// </summary>
        internal IRequestCommand command;
        /// <summary>
        /// Created once in the constructor; SendRequest configures and sends this same object, so
        /// one client instance stands for one request.
        /// </summary>
        private HttpWebRequest httpClient;
        /// <summary>
        /// 保存问请求头设置
        /// </summary>
        public Dictionary<string, string> Headers;

        public event EventHandler DnowLoadProgress;

        /// <summary>
        /// Param must already be set on the command, because it is read only here; a later change
        /// does not reach the RequestParam header.
        /// </summary>
        public ClrHttpClient(IRequestCommand _command)
        {
            this.command = _command;
            this.httpClient = (HttpWebRequest)WebRequest.Create(_command.Uri);
            if (!string.IsNullOrEmpty(this.command.Param))
            {
                // The header carries Param to the server and is read back from this request when
                // each HResult is built, so the caller's callback can tell concurrent requests
                // apart by HResult.Param.
                this.httpClient.Headers["RequestParam"] = this.command.Param;
            }
            Headers = new Dictionary<string, string>();
        }

        public async void DownLoadFile(string savePath, string fileName = "")
        {
        }

        private static readonly int every_size = 3000; 
        /// <summary>
        /// 发送请求
        /// </summary>
        /// <param name="method">POST,GET</param>
        /// <param name="action">请求完后执行的代码</param>
        /// <param name="postData">需要发送到服务端的body</param>
        private void SendRequest(string method, Action<HResult> action, byte[] postData = null)
        {
            // Custom headers are copied onto the request only at this point, so entries must be
            // added to Headers before a Request method is called. A key that is already set, such
            // as RequestParam, is overwritten.
            foreach (var item in Headers)
            {
                //添加自定义header
                httpClient.Headers[item.Key] = item.Value;
            }

            // An empty method, which is the default of the public Request methods, becomes GET.
            // The switch below compares upper-cased text, so "post" also takes the POST branch.
            method = method == string.Empty ? "GET" : method;
            httpClient.Method = method;
            // Only POST and GET are handled; with any other method no request is started and no
            // callback runs.
            switch (method.ToUpper())
            {
                case "POST":
                    {
                        // POST first opens the request stream asynchronously, writes the body in
                        // that callback, and only then asks for the response. The request is
                        // passed as AsyncState and read back from it.
                        httpClient.BeginGetRequestStream(request =>
                        {
                            var _request = (HttpWebRequest)request.AsyncState;
                            try
                            {
                                // Disposing the stream, here and again by the using block, closes
                                // the body before the response is requested below.
                                if (postData != null)
                                {
                                    //使用异步请求流 写入请求数据
                                    using (var stream = _request.EndGetRequestStream(request))
                                    {
                                        stream.Write(postData, 0, postData.Length);
                                        stream.Dispose();
                                    }
                                }
                            }
                            catch (Exception ex)
                            {
                                // A failure while writing skips action and reports straight to the
                                // command, with Result false, the exception text as Message and
                                // the original RequestParam.
                                command.CallBack(new HResult(ex.Message, false, _request.Headers["RequestParam"]));
                                return;
                            }
                            //开始异步请求数据
                            _request.BeginGetResponse((r) =>
                            {
                                WebResponse response = null;
                                try
                                {
                                    response = _request.EndGetResponse(r);
                                    // On success Message holds the open response stream, not text;
                                    // the action decides how the stream is read and disposed.
                                    var hr = new HResult(response.GetResponseStream(), true, _request.Headers["RequestParam"]);
                                    action.Invoke(hr);
                                }
                                catch (Exception ex)
                                {
                                    // Errors from EndGetResponse, including HTTP error statuses
                                    // that HttpWebRequest raises as WebException, and any
                                    // exception thrown inside action, are reported directly
                                    // through command.CallBack without going through action.
                                    command.CallBack(new HResult(ex.Message, false, _request.Headers["RequestParam"]));
                                }
                            }, _request);

                        }, httpClient);
                        break;
                    }

                case "GET":
                    {
                        // GET asks for the response directly with no request body, so postData is
                        // not sent on this path.
                        httpClient.BeginGetResponse(e =>
                        {
                            try
                            {
                                var request = (HttpWebRequest)e.AsyncState;
                                var response = (HttpWebResponse)request.EndGetResponse(e);
                                
                                //提取头信息
                                var headers = response.Headers;
                                //获取文件大小
                                var totalLength = response.ContentLength;
                                var stream = response.GetResponseStream();
                                // Same success shape as the POST path: the live response stream as
                                // Message and RequestParam as Param.
                                var hr = new HResult(stream, true, request.Headers["RequestParam"]);
                                action.Invoke(hr);
                            }
                            catch (Exception ex)
                            {
                                // Unlike the POST path, a GET failure goes through action, with
                                // Result false, the exception text as Message and an empty string
                                // as Param. Because Result is false, the Request methods forward
                                // it to command.CallBack unchanged.
                                action.Invoke(new HResult(ex.Message, false, ""));
                            }
                        }, httpClient);
                        break;
                    }
            }
        }

        /// <summary>
        /// Http请求
        /// </summary>
        /// <param name="method">POST/GET(默认GET)</param>
        /// <param name="postData">Request Body</param>
        public void RequestHttp(string method = "", byte[] postData = null,Encoding encoding=null)
        {
            // On success Message is replaced by the whole response as a string; on failure it
            // already holds the exception text. Either way the callback receives a string.
            this.SendRequest(method, hr =>
            {
                if (hr.Result && hr.Message != null)
                {
                    // A StreamReader given no encoding detects a byte-order mark and otherwise
                    // reads UTF-8; disposing the reader also closes the response stream.
                    using (var reader = new StreamReader(hr.Message as Stream))
                    {
                        hr.Message = reader.ReadToEnd();
                    }
                }
                command.CallBack(hr);
            }, postData);
        }
        /// <summary>
        /// Http请求
        /// </summary>
        /// <param name="method">POST/GET(默认GET)</param>
        /// <param name="postData">Request Body</param>
        public void RequestHttpArray(string method = "", byte[] postData = null)
        {
            // Same as RequestHttp, except that on success Message becomes the byte array returned
            // by TypeConverter.StreamToBytes.
            this.SendRequest(method, hr =>
            {
                if (hr.Result && hr.Message != null)
                {
                    var ss = hr.Message as Stream;
                    var bytes = TypeConverter.StreamToBytes(ss);
                    hr.Message = bytes;
                }
                command.CallBack(hr);
            }, postData);
        }

        public void RequestHttpStream(string method = "", byte[] postData = null)
        {
            // Passes the live response stream to the callback untouched, so reading and closing it
            // is then up to the callback.
            this.SendRequest(method, hr =>
            {
                command.CallBack(hr);
            }, postData);
        }

        #region 异步方法

        public Task<string> RequestHttpAsync(string method = "", byte[] postData = null)
        {
            return null;
        }

        public Task<byte[]> RequestHttpArrayAsync(string method = "", byte[] postData = null)
        {
            return null;
        }

        public Task<Stream> RequestHttpStreamAsync(string method = "", byte[] postData = null)
        {
            return null;
        }
        #endregion

        #region 暂停/终止/恢复请求

        public void Pause()
        {
        }

        public void Cancel()
        {
        }

        public void Resume()
        {
        }

        #endregion
    }
}
