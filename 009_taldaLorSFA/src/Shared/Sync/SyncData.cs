using taldaLor.SFA.Shared.DAL;
using System;
using System.Collections.Generic;
using taldaLor.SFA.Shared.Model;
using taldaLor.SFA.Shared.Utility;

namespace taldaLor.SFA.Shared.Sync
{
    /// <summary>
    /// 同步类型枚举
    /// </summary>
    public enum DownloadTypeEnum
    {
        /// <summary>
        /// 全部数据
        /// </summary>
        All,
        /// <summary>
        /// 仅更新目标
        /// </summary>
        Objective,
        /// <summary>
        /// 仅更新订单状态等
        /// </summary>
        OrderStatus,
        /// <summary>
        /// 更新消息
        /// </summary>
        Messages,
        /// <summary>
        /// 更新特价活动
        /// </summary>
        PilotPromotion,
        /// <summary>
        /// 更新订单和特价状态
        /// </summary>
        OrderAndPromotionStatus,
        /// <summary>
        /// 更新客户资料
        /// </summary>
        Customers,

        /// <summary>
        /// 下载审批流
        /// </summary>
        WorkFlow
    }


    /// <summary>
    /// One upload unit for sync. Key and OtherKey identify the records, SyncType chooses the kind
    /// of data, and the script methods return the SQL to run, keyed by name.
    /// </summary>
    public interface ISyncData
    {
        /// <summary>
        /// 序列号可读
        /// </summary>
        string Key { get; set; }
        /// <summary>
        /// 另一个键
        /// </summary>
        string OtherKey { get; set; }

        /// <summary>
        /// 同步类型
        /// </summary>
        SyncDataTypeEnum SyncType { get; set; }
        /// <summary>
        /// 获取上载的SQL语句
        /// </summary>
        Dictionary<string, string> GetSelectScript();
        /// <summary>
        /// 获取大数据上载的SQL语句
        /// </summary>
        Dictionary<string, string> GetSelectBigScript();

        /// <summary>
        /// 清理数据(线用来删除STATUS=1的，然后更新为2的)
        /// </summary>
        List<string> CleanupData(ref string tempKey);

        /// <summary>
        /// 清理数据
        /// </summary>
        void CleanupBigData();
        /// <summary>
        /// 3.设置更新SQL脚本
        /// </summary>
        /// <param name="status"></param>
        /// <param name="updateSQLs"></param>
        bool SetSyncStatus(SyncDataStatus status, List<string> updateSQLs,string tempKey);

    }

    /// <summary>
    /// Internal hooks in the order a sync calls them: BeforeSync, then upload, then
    /// AfterUploadSuccess, then download, then AfterSyncSuccess. GetSyncUpdate and GetDownloadList
    /// provide what to send and what to fetch.
    /// </summary>
    internal interface ISyncProcess
    {
        /// <summary>
        /// 上载之前的操作
        /// </summary>
        void BeforeSync();
        /// <summary>
        /// 上载成功之后的操作
        /// </summary>
        void AfterUploadSuccess();
        /// <summary>
        /// 同步成功之后的操作
        /// </summary>
        void AfterSyncSuccess();
        /// <summary>
        /// 要下载的对象
        /// </summary>
        /// <returns></returns>
        List<DownloadInfo> GetDownloadList();

        /// <summary>
        /// 要上载的内容
        /// </summary>
        ISyncData GetSyncUpdate();
    }

    /// <summary>
    /// 上载数据类型
    /// </summary>
    public enum SyncDataTypeEnum
    {
        /// <summary>
        /// 用于统一更新某些数据时的标示
        /// </summary>
        All,
        /// <summary>
        /// 用于上载签到退签数据
        /// </summary>
        Visitor,
        /// <summary>
        /// 建议签到、地址修改以及新增客户等数据
        /// </summary>
        Customer,
        /// <summary>
        /// 订单
        /// </summary>
        Order,
        /// <summary>
        /// 消息
        /// </summary>
        Message,
        /// <summary>
        /// 日志信息
        /// </summary>
        Log,
        /// <summary>
        /// 三大柜信息
        /// </summary>
        ThreeCustomer,
        /// <summary>
        /// MDC存货信息
        /// </summary>
        MDCInventory,
        /// <summary>
        /// 客户联系人信息
        /// </summary>
        CustomerContact,
        /// <summary>
        /// 推荐客户信息
        /// </summary>
        RouteCustomer,
        /// <summary>
        /// GPS上传
        /// </summary>
        CustomerGPSTracking,
        /// <summary>
        /// 考勤数据
        /// </summary>
        Attendance,
        /// <summary>
        /// 工作流
        /// </summary>
        WorkFlow
    }


    /// <summary>
    /// 上载数据状态
    /// </summary>
    public enum SyncDataStatus
    {
        /// <summary>
        /// 未上载
        /// </summary>
        Unsubmitted,
        /// <summary>
        /// 已上载
        /// </summary>
        Submitted,
        /// <summary>
        /// 等待上载
        /// </summary>
        Pending,
        /// <summary>
        /// 暂停
        /// </summary>
        Hold
    }

    /// <summary>
    /// 上载方式
    /// </summary>
    public enum UploadTypeEnum
    {
        /// <summary>
        /// 单个
        /// </summary>
        Single,
        /// <summary>
        /// 多个
        /// </summary>
        Multi
    }
}
