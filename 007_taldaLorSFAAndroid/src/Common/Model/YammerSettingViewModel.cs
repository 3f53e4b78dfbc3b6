/*
 * Loads and saves a Yammer account and password, kept together as one pipe-separated setting under
 * the key "Yammer_Account_Info" through SettingsBLL. Init fills the two properties from the stored
 * value. SaveYammerData checks the input, writes the value back with the current user's ID in
 * front, and then invokes FinishedNotify. A rejected input shows a toast and returns without
 * saving.
 */
using System;
using System.Collections.Generic;

using Android.Content;
using Android.App;
using Android.Widget;

using taldaLor.SFA.Shared.BLL;
using taldaLor.SFA.Shared.Model;

namespace taldaLor.SFA.Android.Src.Common.Model
{
    public class YammerSettingViewModel
    {
        private Context _cxt;
        private SettingsBLL _settingBll = new SettingsBLL();

        private String _strYammerAccount;
        private String _strYammerPassword;

        public Action FinishedNotify;

        public YammerSettingViewModel(Context cxt)
        {
            this._cxt = cxt;
        }

        public String StrYammerAccount
        {
            get
            {
                return _strYammerAccount;
            }
            set
            {
                _strYammerAccount = value;
            }
        }

        public String StrYammerPassword
        {
            get
            {
                return _strYammerPassword;
            }
            set
            {
                _strYammerPassword = value;
            }
        }

        public String Init()
        {
            // The as cast gives null if the result is not a List<APPCONF>, and Init then returns
            // null.
            List<APPCONF> apps = _settingBll.SelectByKey("Yammer_Account_Info") as List<APPCONF>;
            if (apps != null && apps.Count > 0)
            {
                string value = apps[0].VALUE;
                // Field 0 holds the user ID written by SaveYammerData and is skipped, so
                // "42|me|pw" yields account "me" and password "pw".
                StrYammerAccount = value.Split('|')[1];
                StrYammerPassword = value.Split('|')[2];
                return value;
            }
            return null;
        }

        public void SaveYammerData()
        {
            try
            {
                // The login check runs only when the account or the password is non-empty.
                if (!String.IsNullOrEmpty(_strYammerAccount) || !String.IsNullOrEmpty(_strYammerPassword))
                {
                    if (Shared.Utility.App.User == null || String.IsNullOrEmpty(Shared.Utility.App.User.UserCode))
                    {
                        Toast.MakeText(_cxt, _cxt.Resources.GetString(Resource.String.login_first), ToastLength.Short).Show();
                        return;
                    }
                }
                // An account with no password is rejected with the passwd_must_input message.
                if (!string.IsNullOrEmpty(_strYammerAccount) || StrYammerAccount.Length > 0)
                {
                    if (string.IsNullOrEmpty(_strYammerPassword) || StrYammerPassword.Length == 0)
                    {
                        Toast.MakeText(_cxt, _cxt.Resources.GetString(Resource.String.passwd_must_input), ToastLength.Short).Show();
                        return;
                    }
                }
                // An empty account with a non-empty password is also rejected, with the same
                // message.
                if ((string.IsNullOrEmpty(StrYammerAccount)|| _strYammerAccount.Length == 0))
                {
                    if (!string.IsNullOrEmpty(StrYammerPassword) || StrYammerPassword.Length > 0)
                    {
                        Toast.MakeText(_cxt, _cxt.Resources.GetString(Resource.String.passwd_must_input), ToastLength.Short).Show();
                        return;
                    }
                }

                // The stored layout is UserID|account|password, which is the order Init splits on.
                _settingBll.UpdateByKey("Yammer_Account_Info", Shared.Utility.App.User.UserID + "|" + _strYammerAccount + "|" + _strYammerPassword);

                // FinishedNotify is reached only when the update call returns without throwing.
                if (this.FinishedNotify != null)
                {
                    this.FinishedNotify();
                }

            }
            catch (Exception)
            {

            }

        }

        /// <summary>
        /// These are set to empty strings, not null, so saving right after this passes every check
        /// and stores the user ID followed by two empty fields.
        /// </summary>
        public void ClearValues()
        {
            this._strYammerAccount = string.Empty;
            this._strYammerPassword = string.Empty;
        }
    }
}
