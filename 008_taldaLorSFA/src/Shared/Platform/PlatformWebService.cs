/*
 * Sends login, password-change and connection-test calls as HTTP requests and turns each reply
 * into a response object for a caller's callback. Every call goes through Send. Send builds the
 * request, writes the JSON body if there is one, and reads the whole reply as text. It reports
 * through a guard that lets only the first of two possible outcomes reach the callback: the
 * request's own end, or the timeout callback. Login and ChangePassword fall back to a default
 * response object, so their callbacks never get null.
 */
using System;
using System.IO;
using System.Net;
using System.Text;
using System.Threading;
using taldaLor.SFA.Shared.Model;
using taldaLor.SFA.Shared.Utility;

namespace taldaLor.SFA.Shared.Platform
{
    /// <summary>
    /// Web服务：each call goes to the method's name under the request's Url (LoginBLL.GetLoginUrl),
    /// the request posted as JSON, the JSON reply handed to the callback.
    /// </summary>
    sealed class PlatformWebService : IPlatformWebService
    {
        /// <summary>
        /// A single shared instance, created when the class is first used.
        /// </summary>
        private static PlatformWebService instance = new PlatformWebService();

        internal static IPlatformWebService Instance
        {
            get { return instance; }
        }

        public void Login(LoginRequestInfo request, Action<LoginResponseInfo> loginCompleded)
        {
            Send(request.Url + "Login", request.WriteObjectToString(), (ok, reply) =>
            {
                // The response is null when Send failed or reading the reply yields null. Either
                // way the caller gets a response with Status Error.
                LoginResponseInfo response = ok ? reply.ReadSerializationFromString<LoginResponseInfo>() : null;
                //网络错误或无法解析的回复
                loginCompleded(response ?? new LoginResponseInfo { Status = LoginResponseStatus.Error });
            });
        }

        public void ChangePassword(ChangePasswordRequestInfo request, Action<ChangePasswordResponseInfo> changePasswordCompleted)
        {
            Send(request.Url + "ChangePassword", request.WriteObjectToString(), (ok, reply) =>
            {
                ChangePasswordResponseInfo response = ok ? reply.ReadSerializationFromString<ChangePasswordResponseInfo>() : null;
                changePasswordCompleted(response ?? new ChangePasswordResponseInfo());
            });
        }

        public void TestService(TestServieRequestInfo request, Action<TestServiceResponseInfo> TestConnectCompleted)
        {
            // A null body makes Send use GET.
            Send(request.url + "TestService", null, (ok, reply) =>
            {
                TestServiceResponseInfo response = new TestServiceResponseInfo();
                // Only the timeout callback finishes with a null reply, so it maps to TimeOut. A
                // caught exception passes its message text and maps to Failed.
                response.state = ok ? TestServiceResultState.Succeeded : reply == null ? TestServiceResultState.TimeOut : TestServiceResultState.Failed;
                response.result = reply;
                TestConnectCompleted(response);
            });
        }

        /// <summary>
        /// POST when there is a body, else GET. completed runs once: (true, reply text), (false, error text),
        /// or (false, null) when the platform timeout aborts the request first.
        /// </summary>
        private async void Send(string url, string body, Action<bool, string> completed)
        {
            // Flag shared by the timeout callback and the request's own ending; 0 means no result
            // was reported yet.
            int done = 0;
            Action<bool, string> finish = (ok, reply) =>
            {
                // Only the first caller sees 0. If the timeout finishes first with (false, null),
                // the later finish from a failed or late request is dropped.
                if (Interlocked.Exchange(ref done, 1) == 0)
                {
                    try
                    {
                        // Exceptions thrown by the caller's callback are logged here, so they do
                        // not escape from this async void method.
                        completed(ok, reply);
                    }
                    catch (Exception ex)
                    {
                        Log.Exception(ex, "N/A");
                    }
                }
            };

            bool result = false;
            string message;
            try
            {
                HttpWebRequest webRequest = (HttpWebRequest)WebRequest.Create(url);
                webRequest.Method = body == null ? "GET" : "POST";
                // The callback given here finishes the call with (false, null) if it runs before
                // the request ends.
                new ServiceSharedHelper().SetTimeOut(webRequest, () => finish(false, null));
                if (body != null)
                {
                    webRequest.ContentType = "application/json; charset=utf-8";
                    byte[] bytes = Encoding.UTF8.GetBytes(body);
                    using (Stream stream = await webRequest.GetRequestStreamAsync())
                    {
                        stream.Write(bytes, 0, bytes.Length);
                    }
                }
                using (WebResponse response = await webRequest.GetResponseAsync())
                using (StreamReader reader = new StreamReader(response.GetResponseStream()))
                {
                    message = reader.ReadToEnd();
                    // Set only after the whole reply was read. An exception at any step before it
                    // leaves result false and message set to the exception's text.
                    result = true;
                }
            }
            catch (Exception ex)
            {
                Log.Exception(ex, "N/A");
                message = ex.Message;
            }
            finish(result, message);
        }
    }
}
