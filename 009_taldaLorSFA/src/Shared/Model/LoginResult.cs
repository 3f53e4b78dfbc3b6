/*
 * Bundles a login outcome: the status, the server response and the sync mode. Status starts as
 * Nothing until something sets it.
 */
using taldaLor.SFA.Shared.Sync;

namespace taldaLor.SFA.Shared.Model
{
    public class LoginResult
    {
        /// <summary>
        /// 操作请求结果状态
        /// </summary>
        public LoginResultStatus Status { get; set; }
        /// <summary>
        /// 登陆成功返回信息
        /// </summary>
        public LoginResponseInfo ResponseInfo { get; set; }

        public SyncMode SyncMode { get; set; }

        public LoginResult()
        {
            Status = LoginResultStatus.Nothing;
        }
    }
}
