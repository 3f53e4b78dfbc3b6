using System;
using System.Text;
using System.IO;
using System.Threading.Tasks;

#if IOS 
using NSUrlSessionData = System.Object;
using NSError = System.Object;
using NSHttpUrlResponse = System.Object;
using NSUrlSessionTask = System.Object;
#endif

namespace taldaLor.SFA.Shared.Utility
{
    /// <summary>
    /// 访问HttpRequest
    /// </summary>
    public interface IRequestHttp
    {
        #region http
        /// <summary>
        /// 访问HttpRequest
        /// </summary>
        /// <param name="method"></param>
        /// <param name="postData"></param>
        /// <param name="encoding"></param>
        /// <returns></returns>
        void RequestHttp(string method = "", byte[] postData = null, Encoding encoding = null);
        /// <summary>
        /// 访问HttpRequest
        /// </summary>
        /// <param name="method"></param>
        /// <param name="postData"></param>
        /// <returns></returns>
        void RequestHttpArray(string method = "", byte[] postData = null);
        /// <summary>
        /// 访问HttpRequest
        /// </summary>
        /// <param name="method"></param>
        /// <param name="postData"></param>
        /// <returns></returns>
        void RequestHttpStream(string method = "", byte[] postData = null);
        #endregion

        /// <summary>
        /// 访问HttpRequest
        /// </summary>
        /// <param name="method"></param>
        /// <param name="postData"></param>
        /// <returns></returns>
        Task<string> RequestHttpAsync(string method = "", byte[] postData = null);
        /// <summary>
        /// 访问HttpRequest
        /// </summary>
        /// <param name="method"></param>
        /// <param name="postData"></param>
        /// <returns></returns>
        Task<byte[]> RequestHttpArrayAsync(string method = "", byte[] postData = null);
        /// <summary>
        /// 访问HttpRequest
        /// </summary>
        /// <param name="method"></param>
        /// <param name="postData"></param>
        /// <returns></returns>
        Task<Stream> RequestHttpStreamAsync(string method = "", byte[] postData = null);

    }
}
