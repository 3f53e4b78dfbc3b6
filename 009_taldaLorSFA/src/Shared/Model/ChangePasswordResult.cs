/*
 * Carries only the status of a password change request.
 */
namespace taldaLor.SFA.Shared.Model
{
    public class ChangePasswordResult
    {
        /// <summary>
        /// 操作请求结果状态
        /// </summary>
        public ChangePasswordResultStatus Status { get; set; }
    }
}
