namespace taldaLor.SFA.Shared.Model
{
    /// <summary>
    /// Password change payload sent through SettingsDAL.ChangePassword.
    /// </summary>
    public class ChangePasswordRequestInfo
    {
        /// <summary>
        /// 用户工号
        /// </summary>
        public string UserCode { get; set; }
        /// <summary>
        /// 旧密码
        /// </summary>
        public string OldPwd { get; set; }
        /// <summary>
        /// 新密码
        /// </summary>
        public string NewPwd { get; set; }
        /// <summary>
        /// 确认新密码
        /// </summary>
        public string ConfirmNewPwd { get; set; }

        /// <summary>
        /// Web服务URL
        /// </summary>
        public string Url { get; set; }

        /// <summary>
        /// A flag sent with the request; its use is decided by the receiving service.
        /// </summary>
        public bool IsInitSimplePassword { get; set; }

    }
}
