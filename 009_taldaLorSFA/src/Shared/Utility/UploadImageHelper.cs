/*
 * Uploads a list of locally stored visit photos one at a time to a remote file service, as a chain
 * of asynchronous callbacks. UploadImageFile builds the URL from app configuration and asks for
 * the request stream. RequestCallback skips photos already marked uploaded in
 * App.CustomerPhotoUplaod, reads the file and writes a framed body. ResponseCallback marks the
 * photo uploaded in the database and starts the next one. CurrentUploadIndex and retryCount are
 * shared by all these steps, and failures go through AgainUploadImageFile, which retries the same
 * photo or moves past it. Callers fill UploadImagesFilePath and set Completed before the first
 * UploadImageFile call.
 */
using taldaLor.SFA.Shared.DAL;
using taldaLor.SFA.Shared.Model;
using taldaLor.SFA.Shared.Platform;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Threading.Tasks;

namespace taldaLor.SFA.Shared.Utility
{
    public class UploadImageHelper
    {
        /// <summary>
        /// Configuration keys looked up through AppConfDAL.SelectByKey; only the host and port keys
        /// are read in this class, to build the upload URL.
        /// </summary>
        public const string serviceHostKey = "SERVICE_HOST";
        //服务器端口
        public const string servicePortKey = "SERVICE_PORT";
        //服务器的相对路径
        public const string servicePathKey = "SERVICE_PATH";
        //同步服务器Host
        public const string syncHostKey = "SYNC_HOST";
        //同步服务器端口
        public const string syncPortKey = "SYNC_PORT";
        //同步服务器的相对路径
        public const string syncPathKey = "SYNC_PATH";
        /// <summary>
        /// Used by ResponseCallback to mark a photo's row as uploaded once the service has
        /// answered.
        /// </summary>
        private taldaLor.SFA.Shared.DAL.DAL_VisitPhoto _photoDal = new taldaLor.SFA.Shared.DAL.DAL_VisitPhoto();
        /// <summary>
        /// retryCount is raised at the start of each attempt, and AgainUploadImageFile retries
        /// while retryCount &lt;= 3, so a photo gets four attempts in all: counts 1, 2 and 3 each
        /// lead to another try, and count 4 moves on to the next photo.
        /// </summary>
        private const int RETRY_TIMES = 3;//失败时重试次数
        /// <summary>
        /// Reset to 0 after a success, when a photo is skipped, and when the run reports its end.
        /// </summary>
        private int retryCount = 0;//当前第多少次重试

        /// <summary>
        /// Advanced after a success, for photos already uploaded, for unreadable files and when
        /// retries run out; every callback reads it, so it must point at the photo being sent.
        /// </summary>
        public int CurrentUploadIndex = 0;//下一个待上传的图片的索引
        /// <summary>
        /// Per entry, ImageUrl is both the local file path read for upload and the key into
        /// App.CustomerPhotoUplaod, PHOTO_NAME is the name sent in the header, and ID is the row
        /// marked uploaded.
        /// </summary>
        public IList<VisitPhotoView> UploadImagesFilePath = new List<VisitPhotoView>();//待上传的图片路径列表

        /// <summary>
        /// 上传拍摄的拜访图片
        /// </summary>
        public void UploadImageFile()
        {
            // Starts one attempt for the photo at CurrentUploadIndex; everything after the request
            // stream opens happens in RequestCallback.
            try
            {
                // Counted before anything can throw, so a failure while reading the configuration
                // also uses up one attempt.
                retryCount++;
                var uploadUrl = "https://{0}{1}/FileService/AndroidFileService.svc/MobileUploadFile";
                //主机IP
                var serviceHost = new AppConfDAL().SelectByKey(serviceHostKey).VALUE;
                //获取端口号
                var portVal = new AppConfDAL().SelectByKey(servicePortKey).VALUE;
                // For host h and port 8080 the address part becomes h:8080; an empty port leaves
                // out both the colon and the number.
                uploadUrl = string.Format(uploadUrl,
                    serviceHost,
                       string.IsNullOrEmpty(portVal) ? string.Empty : ":" + portVal
                    );
                HttpWebRequest myHttpWebRequest = (HttpWebRequest)HttpWebRequest.Create(uploadUrl);
                myHttpWebRequest.Method = "post";
                myHttpWebRequest.ContentType = "binary/octet-stream";
                // Only starts the asynchronous call; the request travels as the state object to
                // RequestCallback, where the upload continues.
                myHttpWebRequest.BeginGetRequestStream(new AsyncCallback(RequestCallback), myHttpWebRequest);
            }
            catch (Exception ex)
            {
                // Covers failures such as a missing configuration row or a URL that can't be
                // parsed.
                AgainUploadImageFile();
            }
        }

        /// <summary>
        /// Runs when the request stream is ready: it picks the next photo that still needs sending,
        /// writes its bytes and asks for the response. It is async so it can await the file read;
        /// nothing awaits it, so its failures are all handled inside the try.
        /// </summary>
        private async void RequestCallback(IAsyncResult result)
        {
            HttpWebRequest myHttpWebRequest = null;
            Stream reqStream = null;
            try
            {
                myHttpWebRequest = result.AsyncState as HttpWebRequest;
                // Without a request in the state nothing can be written, so the current photo is
                // skipped and AgainUploadImageFile decides what runs next.
                if (myHttpWebRequest == null)
                {
                    CurrentUploadIndex++;
                    if (myHttpWebRequest != null)
                    {
                        myHttpWebRequest.Abort();
                        myHttpWebRequest = null;
                    }
                    AgainUploadImageFile();
                    return;
                }
                // Connection failures surface here and land in the catch below.
                reqStream = myHttpWebRequest.EndGetRequestStream(result);

                #region 判断上传的图片是否存在
                // Past the end of the list, no body is written and no response is requested; the
                // request is released and Completed gets (-1, 3).
                if (CurrentUploadIndex < UploadImagesFilePath.Count)
                {

                    bool b = true;
                    // Skips every photo whose entry in App.CustomerPhotoUplaod is 1 and stops at
                    // the first one with no entry or another value; with values 1, 1, 0 from index
                    // 0 the index ends at 2.
                    while (b && CurrentUploadIndex < UploadImagesFilePath.Count)
                    {
                        // Created on first use so the lookups below never run on a null
                        // dictionary.
                        if (App.CustomerPhotoUplaod == null)
                        {
                            App.CustomerPhotoUplaod = new Dictionary<string, int>();
                        }
                        if (App.CustomerPhotoUplaod.ContainsKey(UploadImagesFilePath[CurrentUploadIndex].ImageUrl))
                        {
                            var pictureStatus = App.CustomerPhotoUplaod[UploadImagesFilePath[CurrentUploadIndex].ImageUrl];
                            if (pictureStatus == 1)
                            {
                                CurrentUploadIndex++;
                            }
                            else
                            {
                                b = false;
                            }

                        }
                        else
                        {
                            b = false;
                        }
                    }
                    // Every remaining photo was already uploaded; the request is dropped without
                    // raising Completed or resetting retryCount, unlike the outer else branch.
                    if (CurrentUploadIndex >= UploadImagesFilePath.Count)
                    {
                        reqStream.Dispose();
                        myHttpWebRequest.Abort();
                        myHttpWebRequest = null;
                        return;
                    }
                    //如果拜访记录中有未上传的图片，则开始上传
                    var strFileName = UploadImagesFilePath[CurrentUploadIndex].ImageUrl;

                    // Returns null when the platform read throws.
                    var imageBuffer =
                        await ReadBytesFromIsoStore(strFileName);
                    //判断本地图片文件是否正常 
                    if (imageBuffer == null)
                    {
                        // A photo whose file can't be read is passed over and the chain goes on
                        // through AgainUploadImageFile.
                        CurrentUploadIndex++;
                        if (myHttpWebRequest != null)
                        {
                            myHttpWebRequest.Abort();
                            myHttpWebRequest = null;
                        }
                        if (reqStream != null)
                        {
                            reqStream.Dispose();
                        }
                        AgainUploadImageFile();
                        return;
                    }
                    UploadHeader postData = new UploadHeader();
                    postData.FileName = UploadImagesFilePath[CurrentUploadIndex].PHOTO_NAME;
                    postData.FileSize = imageBuffer.Length;
                    string sHeader = JsonConvert.SerializeObject(postData);

                    // The body is one byte holding the header length, then the JSON header, then
                    // the image. byte.Parse limits the header to 255 characters; a longer one
                    // throws OverflowException, which the catch treats as a failed attempt. For a
                    // 40-character header the first byte is 40.
                    byte[] lenBuff = new byte[1];
                    lenBuff[0] = byte.Parse(sHeader.Length.ToString());
                    byte[] textBuff = TypeConverter.StringToBytes(sHeader); //对文本进行编码    
                    // A 40-byte header and a 1000-byte image give 1041 bytes, with the header at
                    // offset 1 and the image at offset 41.
                    byte[] finalBuff = new byte[lenBuff.Length + textBuff.Length + imageBuffer.Length];
                    //拼接msg头数据    
                    lenBuff.CopyTo(finalBuff, 0);
                    textBuff.CopyTo(finalBuff, 1);
                    imageBuffer.CopyTo(finalBuff, textBuff.Length + 1);

                    // The body is written in one go and the stream closed before the response is
                    // requested.
                    reqStream.Write(finalBuff, 0, finalBuff.Length);
                    reqStream.Dispose();
                    myHttpWebRequest.BeginGetResponse(new AsyncCallback(ResponseCallback), myHttpWebRequest);
                }
                else
                {
                    // Resets retryCount, so the first attempt of a later run counts from zero.
                    reqStream.Dispose();
                    myHttpWebRequest.Abort();
                    myHttpWebRequest = null;
                    retryCount = 0;
                    if (Completed != null)
                    {
                        Completed(-1, 3);//上传图片失败
                    }
                }
                #endregion
            }
            catch (Exception)
            {
                // Releases what was opened, reports status 0 for the current index and retries
                // through AgainUploadImageFile.
                if (myHttpWebRequest != null)
                {
                    myHttpWebRequest.Abort();
                    myHttpWebRequest = null;
                }
                if (reqStream != null)
                {
                    reqStream.Dispose();
                }
                if (Completed != null)
                {
                    Completed(CurrentUploadIndex, 0);//上传图片失败
                }
                AgainUploadImageFile();
                return;

            }
        }

        /// <summary>
        /// Finishes one upload: reads the answer, marks the photo uploaded, raises Completed with
        /// status 2, advances the index and starts the next upload while photos remain. After the
        /// last photo succeeds no further call is started, so no (-1, 3) is raised on this path.
        /// </summary>
        private void ResponseCallback(IAsyncResult result)
        {
            HttpWebRequest myHttpWebRequest = null;
            HttpWebResponse response = null;
            try
            {

                myHttpWebRequest = result.AsyncState as HttpWebRequest;
                // A missing request or response advances the index without raising Completed or
                // starting another upload.
                if (myHttpWebRequest == null)
                {
                    CurrentUploadIndex++;
                    return;
                }
                // EndGetResponse throws WebException for error status codes, so those reach the
                // catch as failures.
                response = myHttpWebRequest.EndGetResponse(result) as HttpWebResponse;
                if (response == null)
                {
                    CurrentUploadIndex++;
                    return;
                }
                System.IO.Stream stream = response.GetResponseStream();
                using (System.IO.StreamReader sr = new System.IO.StreamReader(stream))
                {
                    // The answer is read to the end but its content is not checked; any response
                    // that arrives counts as success.
                    string str = sr.ReadToEnd();

                    //设置指定图片的上传状态为已上传
                    _photoDal.SetPhotoUploadStatus(UploadImagesFilePath[CurrentUploadIndex].ID);
                    // Raised after the row is marked uploaded, so a listener sees the database
                    // already changed.
                    if (Completed != null)
                    {
                        Completed(CurrentUploadIndex, 2);//上传图片成功
                    }
                    CurrentUploadIndex++;
                    retryCount = 0;
                    if (CurrentUploadIndex < UploadImagesFilePath.Count)
                    {
                        UploadImageFile();
                    }
                }
            }
            catch (Exception)
            {
                // Reports status 0 and retries the same index; the finally below still releases
                // the response and request.
                if (Completed != null)
                {
                    Completed(CurrentUploadIndex, 0);//上传图片失败
                }
                AgainUploadImageFile();
                return;

            }
            finally
            {

                // Runs on every path, early returns included, so each response is disposed and
                // each request aborted when this callback ends.
                if (response != null)
                {
                    response.Dispose();
                    response = null;
                }
                if (myHttpWebRequest != null)
                {
                    myHttpWebRequest.Abort();
                    myHttpWebRequest = null;
                }

            }

        }
        /// <summary>
        /// 从IsoStore中读取指定路径下的文件(以Buffer形式)
        /// </summary>
        /// <param name="strFileName"></param>
        public async Task<byte[]> ReadBytesFromIsoStore(string strFileName)
        {
            // Reads the file through the platform storage; if that throws, it starts
            // AgainUploadImageFile itself and returns null, which callers must check.
            try
            {
                return await SFAPlatform.Instance.PlatformStorage.ReadBytesFromIsoStore(strFileName);
            }
            catch (Exception ex)
            {
                AgainUploadImageFile();
            }
            return null;
        }
        //
        // 摘要:
        //     失败重试次数
        private void AgainUploadImageFile()
        {
            // While the current photo has attempts left it tries again; otherwise, if photos
            // remain, it resets the count and moves on; once the index equals the list length it
            // reports (-1, 3). Moving past the last photo starts one more UploadImageFile, whose
            // RequestCallback then finds nothing left.
            if (retryCount <= RETRY_TIMES)
            {
                UploadImageFile();
            }
            else if (CurrentUploadIndex < UploadImagesFilePath.Count)
            {
                retryCount = 0;
                CurrentUploadIndex++;
                UploadImageFile();

            }
            else if (CurrentUploadIndex == UploadImagesFilePath.Count)
            {
                if (Completed != null)
                {
                    // Reset only when a listener is attached.
                    retryCount = 0;
                    Completed(-1, 3);//上传图片失败
                }

            }
        }

        /// <summary>
        /// Receives (photo index, status): 0 for a failed attempt, 2 for a successful upload, and
        /// -1 with 3 when no photo is left. It can be raised from the web request callbacks rather
        /// than from the caller's thread.
        /// </summary>
        public Action<int, int> Completed;
    }

    /// <summary>
    /// Serialized to JSON with Newtonsoft.Json as the header that precedes the image bytes in each
    /// upload body.
    /// </summary>
    public class UploadHeader
    {
        //
        // 摘要:
        //     获取或设置文件名
        public string FileName { get; set; }
        //
        // 摘要:
        //     获取或设置文件大小
        public int FileSize { get; set; }
    }
}
