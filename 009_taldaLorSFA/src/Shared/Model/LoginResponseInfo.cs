using System;

namespace taldaLor.SFA.Shared.Model
{
    /// <summary>
    /// Login reply; ids are numbers, while ServerTime and Expires come as strings and must be
    /// parsed by the caller.
    /// </summary>
    public class LoginResponseInfo
    {
        /// <summary>
        /// 操作请求结果状态
        /// </summary>
        public LoginResponseStatus Status { get; set; }
        /// <summary>
        /// 用户ID
        /// </summary>
        public decimal UserID { get; set; }
        /// <summary>
        /// 网络用户工号
        /// </summary>
        public string UserCode { get; set; }
        /// <summary>
        /// 组织ID
        /// </summary>
        public int Organization { get; set; }
        /// <summary>
        /// 域ID
        /// </summary>
        public int DomainID { get; set; }
        /// <summary>
        /// 个人ID
        /// </summary>
        public int PersonID { get; set; }
        /// <summary>
        /// 组ID
        /// </summary>
        public int GroupID { get; set; }
        /// <summary>
        /// 国家ID
        /// </summary>
        public int CountryID { get; set; }
        /// <summary>
        /// 国家编码
        /// </summary>
        public string CountryCode { get; set; }
        /// <summary>
        /// 销售机构ID
        /// </summary>
        public int SalesOrgID { get; set; }
        /// <summary>
        /// 销售机构编码
        /// </summary>
        public string SalesOfficeCode { get; set; }
        /// <summary>
        /// 客户ID
        /// </summary>
        public int ChainID { get; set; }
        /// <summary>
        /// 客户名称
        /// </summary>
        public string ChainName { get; set; }
        /// <summary>
        /// //客户代码
        /// </summary>
        public string ChainCode { get; set; }
        /// <summary>
        /// //角色
        /// </summary>
        public string Role { get; set; }
        /// <summary>
        /// Terminal设备IMEI
        /// </summary>
        public string IMEI { get; set; }
        /// <summary>
        /// IMEI状态
        /// </summary>
        public string IMEIStatus { get; set; }
        /// <summary>
        /// 设备唯一标识
        /// </summary>
        public string MDM { get; set; }
        /// <summary>
        /// MDM状态号
        /// </summary>
        public string MDMStatus { get; set; }
        /// <summary>
        /// 服务器时间
        /// </summary>
        public string ServerTime { get; set; }
        /// <summary>
        /// 版本号
        /// </summary>
        public string Version { get; set; }
        /// <summary>
        /// 安装文件URL
        /// </summary>
        public string CabFile { get; set; }
        /// <summary>
        /// 用户超期时间
        /// </summary>
        public string Expires { get; set; }
        /// <summary>
        /// 用户超期状态
        /// </summary>
        public bool IsLock{ get; set; }
    }
}
