namespace taldaLor.SFA.Shared.Model
{
    /// <summary>
    /// The result code arrives as a string, so it is compared as text, for example "1".
    /// </summary>
    public class ChangePasswordResponseInfo
    {
        /// <summary>
        /// -1:用户不存在。 -2:旧密码不匹配，原密码不正确。  -3:修改密码服务器内部错误。  1：修改密码成功。
        /// </summary>
        public string ChangePasswordResult { get; set; }
    }
}
