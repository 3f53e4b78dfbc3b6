/*
 * Carries only the status returned for a settings request.
 */
namespace taldaLor.SFA.Shared.Model
{
    public class SettngsResult
    {
        /// <summary>
        /// 操作请求结果状态
        /// </summary>
        public SettngsResultStatus Status { get; set; }
    }
}
