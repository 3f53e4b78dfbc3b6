/*
 * Sends one Xamarin Insights error report per sync attempt, built from the sync config, the
 * outcome and network state that other code stores in the static properties before calling
 * DoSyncLog.
 */
using System;
using System.Collections.Generic;
using taldaLor.SFA.Shared.Sync;

namespace taldaLor.SFA.Shared.Utility
{
    public class SyncLogHelper
    {
        public static string NetType { get; set; }

        public static int Signal { get; set; }

        public static string CurrentPage { get; set; }

        public static bool IsAirModeOn { get; set; }

        public static void DoSyncLog(bool success, string errorString, SyncConfig config, string visitId)
        {
            // A successful download-only sync is not reported. Every other mode, and every
            // failure, produces a report.
            if (config.SYNC_MODE == SyncMode.OnlyDownload)
            {
                if (success)
                {
                    return;
                }
            }
            string visitIdString = string.Empty;
            if (!string.IsNullOrEmpty(visitId))
            {
                visitIdString =(string.Format(" || 拜访ID：{0}", visitId));
            }
            string keyMsg = "SFA同步日志";
            // OnlyUpload gets the upload label. The three download modes, and any other mode
            // through the default branch, keep the sync label.
            switch (config.SYNC_MODE)
            {
                case SyncMode.OnlyDownload:
                case SyncMode.UploadDownload:
                case SyncMode.FirstDownload:
                    keyMsg = "SFA同步日志";
                    break;
                case SyncMode.OnlyUpload:
                    keyMsg = "SFA上传日志";
                    break;
                default:
                    break;
            }

            var paramsDict = new Dictionary<string, string>();

            // Placeholder {9} holds the visit ID and sits right after the user number. It is empty
            // when visitId is null or empty, so the text then runs straight on to the next field.
            string keyValues = string.Format("【用户编号：{0} {9}|| SFA同步时间：{1} || SFA同步入口：{2}-{3}模块 || SFA同步状态：{4}{5} || 当前网络制式：{6} || 当前网络强度： {7}mbz || 是否飞行模式：{8}】",
                config.SYNC_USER,
                DateTime.Now,
                config.SYNC_MODE.ToString(),
                CurrentPage,
                success ? "成功" : "失败",
                string.IsNullOrEmpty(errorString) ? string.Empty : "(" + errorString + ")",
                NetType,
                Signal,
                IsAirModeOn ? "是" : "否",
                string.IsNullOrEmpty(visitIdString) ? string.Empty : visitIdString);
            paramsDict.Add(keyMsg, keyValues);

            // The exception is created only as a carrier for the report and is never thrown. Its
            // message matches the dictionary key.
            var ex = new Exception(keyMsg);
            Xamarin.Insights.Report(ex, paramsDict, Xamarin.Insights.Severity.Error);
        }
    }
}
