#region


#endregion

namespace taldaLor.Pricing.DataSync.Sync
{
    /// <summary>
    /// Kinds of download a sync can request; All fetches everything, the other members each name a
    /// single data area.
    /// </summary>
    public enum DownloadTypeEnum
    {
        // 全部下载
        All,
                
        Objective,

        OrderStatus,

        Messages,
        /// <summary>
        /// Pilot Plan 
        /// </summary>
        PilotPromotion,
        /// <summary>
        /// Order & Plan Status
        /// </summary>
        OrderAndPromotionStatus,

        Customers,

        WorkFlow,

        DataAndProduct,

    }
}
