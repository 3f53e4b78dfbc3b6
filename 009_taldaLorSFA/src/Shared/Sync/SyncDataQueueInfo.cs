/*
 * One SYNC_DATA_QUEUE entry as SyncDataQueue's queries read it, their column aliases matching
 * these property names, plus display fields those queries fill in afterwards. Save writes the
 * entry from KeyValue, Type, SyncStatus, RecTimeStamp and Other_Key.
 */
using System;

namespace taldaLor.SFA.Shared.Sync
{
    public class SyncDataQueueInfo
    {
        public string NAME
        {
            get;
            set;
        }
        public string CODE
        {
            get;
            set;
        }
        /// <summary>
        /// Search fills this with NAME.
        /// </summary>
        public string FORMATNAMECODE
        {
            get;
            set;
        }
        /// <summary>
        /// KeyValue
        /// </summary>
        public String KeyValue
        {
            get;
            set;
        }
        /// <summary>
        /// 同步队列类型
        /// </summary>
        public SyncDataTypeEnum Type
        {
            get;
            set;
        }
        /// <summary>
        /// The stored text timestamp as the queries return it; RecTimeStamp is the value Save
        /// formats on insert.
        /// </summary>
        public String REC_TIME_STAMP
        {
            get;
            set;
        }
        /// <summary>
        /// 同步队列状态
        /// </summary>
        public SyncDataStatus SyncStatus
        {
            get;
            set;
        }
        /// <summary>
        /// 同步队列状态格式化
        /// </summary>
        public String FormatSyncStatus
        {
            get;
            set;
        }
        /// <summary>
        /// key = KeyValue + SyncStatus
        /// </summary>
        public String KeyValueAndSyncStatus
        {
            get;
            set;
        }
        /// <summary>
        /// Derived from SyncStatus and true only for Submitted; the setter discards any value
        /// given.
        /// </summary>
        public bool IsUpload
        {
            get
            {
                if (this.SyncStatus == SyncDataStatus.Submitted)
                {
                    return true;
                }
                else
                {
                    return false;
                }
            }
            set
            {
             
            }
        }

        /// <summary>
        /// 同步队列记录时间
        /// </summary>
        public DateTime RecTimeStamp
        {
            get;
            set;
        }
        /// <summary>
        /// SyncDataQueue中其他关键字
        /// </summary>
        public String Other_Key
        {
            get;
            set;
        }


    }
}
