/*
 * Keeps a static list of ClrHttpClient instances and starts their requests; the list is shared by
 * every RequestCollection and by TaskList.
 */
using System.Collections.Generic;

namespace taldaLor.SFA.Shared.Utility
{
    public class RequestCollection
    {
        private static List<ClrHttpClient> RequestList;
        public static List<ClrHttpClient> TaskList
        {
            get
            {
                if (RequestList == null)
                {
                    RequestList = new List<ClrHttpClient>();
                }
                return RequestList;
            }
        }

        public RequestCollection()
        {
            // Each new instance replaces the shared list with an empty one, so clients added
            // through earlier instances disappear from TaskList.
            RequestList = new List<ClrHttpClient>();
        }

        /// <summary>
        /// 发送请求
        /// </summary>
        /// <param name="client"></param>
        public void StartRequest(ClrHttpClient client)
        {
            if (!RequestList.Contains(client))
            {
                RequestList.Add(client);
            }
            // Called with the defaults, so this is a GET with no body; the result arrives through
            // the client's command callback.
            client.RequestHttp();
        }
        /// <summary>
        /// 下载请求
        /// </summary>
        /// <param name="client"></param>
        public void DownLoadRequest(ClrHttpClient client, string savePath)
        {
            if (!RequestList.Contains(client))
            {
                RequestList.Add(client);
            }
            client.DownLoadFile(savePath);
        }
        
        public void AddRequest(ClrHttpClient command)
        {
            // Adds without the duplicate check used in the methods above, so the same client can
            // appear twice.
            RequestList.Add(command);
        }
    }
}
