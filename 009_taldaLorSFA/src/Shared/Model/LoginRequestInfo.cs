using System;

namespace taldaLor.SFA.Shared.Model
{
    /// <summary>
    /// Login payload; Type tells the registration whether the device is production or test.
    /// </summary>
    public class LoginRequestInfo
    {
        /// <summary>
        /// 网络用户工号
        /// </summary>
        public string UserCode { get; set; }
        /// <summary>
        /// 网络用户密码
        /// </summary>
        public string UserPwd { get; set; }
        /// <summary>
        /// Terminal设备IMEI
        /// </summary>
        public string IMEI { get; set; }
        /// <summary>
        /// 设备唯一标示
        /// </summary>
        public string MDM { get; set; }
        /// <summary>
        /// Model
        /// </summary>
        public string Model { get; set; }
        /// <summary>
        /// Platform
        /// </summary>
        public string Platform { get; set; }
        /// <summary>
        /// 是否超出登陆次数限制
        /// </summary>
        public bool IsOnLineErrorLimit { get; set; }

        /// <summary>
        /// 终端类型ID区分正式机与测试机的注册。 1:正式机，2：测试机
        /// </summary>
        public int Type { get; set; }

        /// <summary>
        /// Web服务URL
        /// </summary>
        public string Url { get; set; }
    }
}
