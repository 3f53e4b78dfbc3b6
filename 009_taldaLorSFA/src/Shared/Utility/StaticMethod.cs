using System.Runtime.CompilerServices;


using taldaLor.SFA.Shared.DAL;

using taldaLor.SFA.Shared.Model;
using taldaLor.SFA.Shared.Platform;

using taldaLor.SFA.Shared.Sync;

namespace taldaLor.SFA.Shared.Utility
{
    /// <summary>
    /// 解析模式
    /// </summary>
    public enum LocationModelEnum
    {
        /// <summary>
        /// 自动
        /// </summary>
        Auto,
        /// <summary>
        /// 使用GS定位
        /// </summary>
        GPS,
        /// <summary>
        /// 使用网络定位
        /// </summary>
        Network,
        /// <summary>
        /// 精确 (network when available, else GPS)
        /// </summary>
        Precision,
        /// <summary>
        /// 速度 (GPS, high accuracy)
        /// </summary>
        Speed,
        /// <summary>
        /// 省电 (GPS, low power)
        /// </summary>
        Power
    }

    /// <summary>
    /// 扫描类型
    /// </summary>
    public enum ScanTypeEnum
    {
        /// <summary>
        /// 激光
        /// </summary>
        LaserScan = 1,
        /// <summary>
        /// 摄像头
        /// </summary>
        CameraScan,
        /// <summary>
        /// 都有
        /// </summary>
        BothScan,
        /// <summary>
        /// 都没有
        /// </summary>
        NonScan,
        /// <summary>
        /// 扫描设置 (barcode settings' values): off, the hand-held scan, at the store's entry, both; at the visit's end
        /// manual then scan (with or without the entry scan), scan then scan; on the route list the scanner or the camera.
        /// </summary>
        Manual,
        HandHeld,
        InStore,
        Both,
        ManualThenScan,
        ManualThenScanBoth,
        ScanThenScan,
        scanbarcode,
        camerascan
    }

    /// <summary>
    /// 路线操作
    /// </summary>
    public enum RouteOperateTypeEnum
    {
        /// <summary>
        /// 排序
        /// </summary>
        Sort = 1,

        /// <summary>
        /// 删除
        /// </summary>
        Delete = 2,
    }
    /// <summary>
    /// 拜访类型
    /// </summary>
    public enum VisitTypeEnum
    {
        /// <summary>
        /// 操作方式
        ///  
        /// </summary>
        OnRouteInStoreVisit = 1,

        /// <summary>
        /// On-route visit codes run from 1 to 6. Each off-route code is the matching on-route code
        /// plus 10, so PhoneOrder is 2 on route and 12 off route.
        /// </summary>
        OnRoutePhoneOrder = 2,

        OnRouteOthers = 3,

        OnRouteNoSignal = 4,

        OnRouteDeviation = 5,

        OnRouteCancelVisit = 6,
        /// <summary>
        /// 操作方式
        ///  
        /// </summary>
        OffRouteInStoreVisit = 11,

        /// <summary>
        /// 12 is 2 plus 10, matching OnRoutePhoneOrder. Keep that offset when adding pairs.
        /// </summary>
        OffRoutePhoneOrder = 12,

        OffRouteOthers = 13,

        OffRouteNoSignal = 14,

        OffRouteDeviation = 15,

        /// <summary>
        /// 16 pairs with OnRouteCancelVisit at 6.
        /// </summary>
        OffRouteCanceVisit = 16,

        /// <summary>
        /// 21 sits apart from both visit ranges and marks the end of the working day, not a
        /// customer visit.
        /// </summary>
        EndOfDay = 21,
        /// <summary>
        /// Telsales 电销
        /// </summary>
        Telsales = 32,
        /// <summary>
        /// iMentor 线上教练陪访
        /// </summary>
        iMentor = 30

    }
}
