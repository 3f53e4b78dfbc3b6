/*
 * Starts a sync or upload run through the static SFASync and relays its end and progress events to
 * the caller's delegates. SyncData raises SyncStart, subscribes the two handlers, installs a
 * freshly loaded SyncConfig with the requested mode and download type, and then picks
 * SingleUpload, MultiUpload or StartSync. When SFASync raises its end event, the handler reports
 * the bool result to SyncCompleted and SyncLogCompleted and then detaches both handlers, so each
 * SyncData call listens to a single run. GetSyncLogSource reads the sync queue, passing an empty
 * string as the search term.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using static taldaLor.SFA.Shared.Sync.Common;
using taldaLor.SFA.Shared.Sync;

namespace taldaLor.SFA.Shared.BLL
{
    public class SynclogBLL
    {
        public Action SyncStart;//开始同步
        public Action<bool> SyncCompleted;//同步完成
        public Action<string> SyncProgress;//进度跳转
        public Action<bool, EventArgs> SyncLogCompleted;

        /// <summary>
        /// 获取日志信息
        /// </summary>
        /// <returns></returns>
        public IList<SyncDataQueueInfo> GetSyncLogSource()
        {
            return SyncDataQueue.Search(string.Empty);
        }

        /// <summary>
        /// Sync/Upload Data
        /// </summary>
        /// <param name="syncMode"></param>
        /// <param name="downloadType"></param>
        /// <param name="syncDataType"></param>
        /// <param name="uploadType"></param>
        /// <param name="uploadValuePair">当是上传时,Key：VisitID,Value:新建访问</param>
        /// <returns></returns>
        public void SyncData(SyncMode syncMode, DownloadTypeEnum downloadType = DownloadTypeEnum.All, SyncDataTypeEnum syncDataType = SyncDataTypeEnum.All, UploadTypeEnum uploadType = UploadTypeEnum.Multi, KeyValuePair<string,bool> uploadValuePair = new KeyValuePair<string,bool>())
        {
            if (SyncStart != null)
            {
                SyncStart();
            }
            // Removing before adding keeps a repeated SyncData call from registering the same
            // handler twice. Removing a handler that was never added does nothing.
            SFASync.SyncEndEvent -= SFASync_SyncEndEvent;
            SFASync.NotifyEvent -= SFASync_NotifyEvent;
            SFASync.SyncEndEvent += SFASync_SyncEndEvent;
            SFASync.NotifyEvent += SFASync_NotifyEvent;
            // The configuration is rebuilt and replaced on every call, so mode and download type
            // set by an earlier run do not carry over.
            SyncConfig syncConfig = new SyncConfig();
            syncConfig.LoadConfig();
            SFASync.Config = syncConfig;
            SFASync.Config.SYNC_MODE = syncMode;
            SFASync.Config.DOWNLOAD_TYPE = downloadType;
            // Normal mode uploads and the two download modes start a sync. Any other mode only
            // subscribes the handlers, and they stay attached until some later end event.
            if (syncMode == SyncMode.Normal)
            {
                if (uploadType == UploadTypeEnum.Single)
                {
                    SFASync.SingleUpload(uploadValuePair.Key, syncDataType);
                }
                else
                {
                    // A defaulted pair has a null key, and an empty key may carry true. Either way
                    // it becomes an empty key with false.
                    if (string.IsNullOrEmpty(uploadValuePair.Key))
                        uploadValuePair = new KeyValuePair<string, bool>(string.Empty, false);
                    SFASync.MultiUpload(syncDataType, uploadValuePair);
                }
            }
            else
                if (syncMode == SyncMode.OnlyDownload || syncMode == SyncMode.FirstDownload)
                {
                    SFASync.StartSync();
                }
            
        }

        /// <summary>
        /// 监听完成和登录完成
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void SFASync_SyncEndEvent(object sender, EventArgs e)
        {
            // The run's success flag arrives as the sender. A sender that is not a boxed bool
            // makes this cast throw.
            bool result = (bool)sender;
            if (SyncCompleted != null)
            {
                SyncCompleted(result);
            }
            if (SyncLogCompleted != null)
            {
                SyncLogCompleted(result, e);
            }
            // Detaching here, after both callbacks have run, ends this listener's run; the next
            // SyncData call subscribes again.
            SFASync.SyncEndEvent -= SFASync_SyncEndEvent;
            SFASync.NotifyEvent -= SFASync_NotifyEvent;
        }

        /// <summary>
        /// 监听进度条
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void SFASync_NotifyEvent(object sender, EventArgs e)
        {
            if (SyncProgress != null)
            {
                // A null sender is skipped rather than reported. Otherwise the progress text is
                // sender.ToString().
                if (sender != null)
                {
                    SyncProgress(sender.ToString());
                }
            }
        }

    }
}
