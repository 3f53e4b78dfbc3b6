/*
 * Validates a password-change request and, if it passes, sends it through ChangePasswordDAL and
 * reports the outcome through the completed callback. Verify writes a failure status into the
 * shared result, and ChangePassword contacts the server only while that status is still Nothing. A
 * server reply of "1" is the success case. On success, unless this is the initial simple-password
 * change, the new password is copied into the sync configuration and into the AppConf "Password"
 * key that LoginBLL checks. The cached App.User password is then cleared.
 */
using System;
using System.Text.RegularExpressions;
using taldaLor.SFA.Shared.Model;
using taldaLor.SFA.Shared.DAL;
using taldaLor.SFA.Shared.Utility;
using taldaLor.SFA.Shared.Sync;

namespace taldaLor.SFA.Shared.BLL
{
    public class ChangePasswordBLL
    {
        private ChangePasswordDAL _changePasswordDal = new ChangePasswordDAL();
        public const String UserCode = "UserCode";
        public const String IsInitSimplePassword = "IsInitSimplePassword";

        /// <summary>
        /// When completed is non-null it is called once per call: right away with the verification
        /// failure, or with Ok or Error after the DAL replies.
        /// </summary>
        public void ChangePassword(ChangePasswordRequestInfo request, Action<ChangePasswordResult> completed)
        {
            ChangePasswordResult result = new ChangePasswordResult();
            result.Status = ChangePasswordResultStatus.Nothing;
            Verify(request, result);
            if (result.Status != ChangePasswordResultStatus.Nothing && completed != null)
            {
                completed(result);
                return;
            }
            if (string.IsNullOrEmpty(request.Url))
            {
                request.Url = LoginBLL.GetLoginUrl();
            }

            _changePasswordDal.ChangePassword(request, (e) => 
            {             
                if (completed != null)
                {
                    if (string.IsNullOrEmpty(e.ChangePasswordResult))
                    {
                        UserInfoBLL.Instance.UpdateModifyPwd("True");
                        App.User.Password = string.Empty;
                    }
                    if (!string.IsNullOrEmpty(e.ChangePasswordResult) && e.ChangePasswordResult.Equals("1"))
                    {
                        // Keeping SYNC_PASSWORD and AppConf "Password" equal matters because
                        // LoginBLL.Login forces a full first download whenever the two differ, and
                        // offline login compares against the AppConf value.
                        if (!request.IsInitSimplePassword)
                        {
                            SyncConfig c = new SyncConfig();
                            c.LoadConfig();
                            c.SYNC_PASSWORD = request.NewPwd;
                            c.SubmitChanges();
                            new AppConfDAL().ModifyByKey("Password", request.NewPwd);
                        }
                        UserInfoBLL.Instance.UpdateModifyPwd("True");
                        App.User.Password = string.Empty;
                        result.Status = ChangePasswordResultStatus.Ok;
                        completed(result);
                    }
                    else
                    {
                        result.Status = ChangePasswordResultStatus.Error;
                        completed(result);
                    }
                }                
            });
        }

        /// <summary>
        /// Checks run in a fixed order and stop at the first failure, so only one status is
        /// reported. A request that passes every check leaves the status unchanged. Whitespace-only
        /// values count as empty.
        /// </summary>
        public void Verify(ChangePasswordRequestInfo request, ChangePasswordResult result)
        {

            if (string.IsNullOrEmpty(request.OldPwd) || string.IsNullOrEmpty(request.OldPwd.Trim()))
            {
                result.Status = ChangePasswordResultStatus.VerifyNullOldPwd;
                return;
            }
            if (string.IsNullOrEmpty(request.NewPwd) || string.IsNullOrEmpty(request.NewPwd.Trim()))
            {
                result.Status = ChangePasswordResultStatus.VeriryNullNewPwd;
                return;
            }

            // The lookaheads require at least one letter, one digit and one character that is
            // neither, plus eight or more characters. "abcd1234" fails for lacking a symbol, while
            // "abc1234!" passes.
            Regex pwdRegex = new Regex("^(?![^a-zA-Z]+$)(?!\\D+$)(?![a-zA-Z0-9]+$).{8,}$");
            Match pwdMatch = pwdRegex.Match(request.NewPwd);
            if (!pwdMatch.Success)
            {
                result.Status = ChangePasswordResultStatus.VerifyErrorNewPwd;
                return;
            }
            if (string.IsNullOrEmpty(request.ConfirmNewPwd) || string.IsNullOrEmpty(request.ConfirmNewPwd.Trim()))
            {
                result.Status = ChangePasswordResultStatus.VerifyNullConfirmNewPwd;
                return;
            }
            if (!request.NewPwd.Equals(request.ConfirmNewPwd))
            {
                result.Status = ChangePasswordResultStatus.VerifyErrorConfirmNewPwd;
            }
        }
    }
}
