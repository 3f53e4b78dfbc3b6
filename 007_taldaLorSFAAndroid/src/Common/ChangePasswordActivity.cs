/*
 * Lets a user change their password. OnCreate binds the three password fields and the navigation
 * bar, and reads the user code and the initial-simple-password flag from the launching intent. The
 * Next button runs Ok_Click, which packs the raw field text into a request, shows a progress
 * dialog and hands the request to ChangePasswordBLL. The completion callback moves to the UI
 * thread, dismisses the progress dialog and maps the returned status to a dialog id.
 * OnCreateDialog turns each id into a dialog that cannot be dismissed with the back key; only the
 * success dialog closes the activity.
 */
namespace taldaLor.SFA.Android.Src.Common
{
    using System;

    using global::Android.App;
    using global::Android.Content.PM;
    using global::Android.OS;
    using global::Android.Views;
    using global::Android.Widget;

    using taldaLor.SFA.Android.UserControls;
    using taldaLor.SFA.Android.Utility;
    using taldaLor.SFA.Shared.BLL;
    using taldaLor.SFA.Shared.Model;
    using taldaLor.SFA.Shared.Utility;
    using Xamarin;

    [Activity(ScreenOrientation = ScreenOrientation.Portrait,ConfigurationChanges = global::Android.Content.PM.ConfigChanges.Orientation | global::Android.Content.PM.ConfigChanges.KeyboardHidden | global::Android.Content.PM.ConfigChanges.ScreenSize | global::Android.Content.PM.ConfigChanges.LayoutDirection)]
    public class ChangePasswordActivity : SFABaseActivity
    {
        /// <summary>
        /// One BLL instance is kept for the activity's lifetime and reused on every submit.
        /// </summary>
        private ChangePasswordBLL _changePasswordBll = new ChangePasswordBLL();

        /// <summary>
        /// These ids are passed to ShowDialog and matched in OnCreateDialog. Android's
        /// managed-dialog API builds a dialog once per id and then reuses it.
        /// </summary>
        private const int DialogOk = 1;
        private const int DialogError = 2;
        private const int DialogVerifyNullOldPwd = 10;
        private const int DialogVeriryNullNewPwd = 11;
        private const int DialogVerifyNullConfirmNewPwd = 12;
        private const int DialogVerifyErrorConfirmNewPwd = 13;
        private const int VerifyErrorNewPwd = 14;

        private EditText _txtOldPassword;
        private EditText _txtNewPassword;
        private EditText _txtConfirmNewPassword;

        /// <summary>
        /// Copied unchanged into every request. It defaults to false when the intent has no such
        /// extra.
        /// </summary>
        private bool _isInitSimplePassword;

        private string _userCode;
        private SFADialog _progressDialog;

        protected override void OnCreate(Bundle bundle)
        {
            try
            {
                base.OnCreate(bundle);

                RequestWindowFeature(WindowFeatures.NoTitle); //去除标题

                // This must come after RequestWindowFeature, because Android accepts window
                // features only before content is added.
                SetContentView(Resource.Layout.ChangePasswordView);


                //初始化控件
                _txtOldPassword = FindViewById<EditText>(Resource.Id.txtOldPassword);
                _txtNewPassword = FindViewById<EditText>(Resource.Id.txtNewPassword);
                _txtConfirmNewPassword = FindViewById<EditText>(Resource.Id.txtConfirmNewPassword);

                var navigationBar = FindViewById<SFANavigationBar>(Resource.Id.navigationBar);
                // Back closes the screen without sending anything.
                navigationBar.BackClick += (sender, e) => { Finish(); };
                navigationBar.NextClick += Ok_Click;

                // Created once and reused for every submit; its message is set a single time here.
                _progressDialog = new SFADialog(this, true);
                _progressDialog.SetMessage(GetString(Resource.String.ChangePasswordProgress));

                _isInitSimplePassword = Intent.GetBooleanExtra("IsInitSimplePassword", false);
                // GetStringExtra gives null when the extra is missing, and that null is then sent
                // as the user code.
                _userCode = Intent.GetStringExtra("UserCode");
            }
            catch (Exception ex) {Log.Exception(ex,"N/A");}
        }

        /// <summary>
        /// No checks are made here: empty or mismatched passwords come back from the BLL as Verify
        /// statuses, each shown with its own dialog.
        /// </summary>
        private void Ok_Click(object sender, EventArgs e)
        {
            try
            {
                var request = new ChangePasswordRequestInfo();

                request.UserCode = _userCode;
                request.OldPwd = _txtOldPassword.Text;
                request.NewPwd = _txtNewPassword.Text;
                request.ConfirmNewPwd = _txtConfirmNewPassword.Text;
                request.IsInitSimplePassword = _isInitSimplePassword;

                // Shown before the call starts and dismissed only inside the completion callback.
                _progressDialog.Show();

                _changePasswordBll.ChangePassword(request, changePasswordResult =>
                {

                    // The result is handled through RunOnUiThread so that the dialogs and views
                    // are touched on the UI thread.
                    RunOnUiThread(() =>
                    {

                        // The IsShowing check skips the dismiss if the dialog has already gone.
                        if (_progressDialog.IsShowing){ _progressDialog.Dismiss();}
                            // Each status maps to one dialog id. Any status not listed here shows
                            // no dialog, but the progress dialog has still been dismissed above.
                            switch (changePasswordResult.Status)
                            {
                                case ChangePasswordResultStatus.Ok:
                                    ShowDialog(DialogOk);
                                    break;

                                case ChangePasswordResultStatus.Error:
                                    ShowDialog(DialogError);
                                    break;

                                case ChangePasswordResultStatus.VerifyNullOldPwd:
                                    ShowDialog(DialogVerifyNullOldPwd);
                                    break;

                                case ChangePasswordResultStatus.VeriryNullNewPwd:
                                    ShowDialog(DialogVeriryNullNewPwd);
                                    break;

                                case ChangePasswordResultStatus.VerifyNullConfirmNewPwd:
                                    ShowDialog(DialogVerifyNullConfirmNewPwd);
                                    break;

                                case ChangePasswordResultStatus.VerifyErrorConfirmNewPwd:
                                    ShowDialog(DialogVerifyErrorConfirmNewPwd);
                                    break;

                                case ChangePasswordResultStatus.VerifyErrorNewPwd:
                                    ShowDialog(VerifyErrorNewPwd);
                                    break;
                            }
                       

                    });
                });
            }
            catch (Exception ex) { Log.Exception(ex,"N/A"); }
        }

        /// <summary>
        /// Empties all three password fields.
        /// </summary>
        private void Cancel_Click(object sender, EventArgs e)
        {
            _txtOldPassword.Text = string.Empty;
            _txtNewPassword.Text = string.Empty;
            _txtConfirmNewPassword.Text = string.Empty;
        }

        /// <summary>
        /// Every branch builds a dialog with a single OK button and SetCancelable(false), so the
        /// user must press OK. Only the success dialog's OK does anything more.
        /// </summary>
        protected override Dialog OnCreateDialog(int id)
        {

            try
            {
                switch (id)
                {
                    case DialogOk:
                        {

                            SFADialog dialog = new SFADialog(this);
                            dialog.SetTitle(Resource.String.dialog_information);
                            dialog.SetMessage(Resource.String.ChangePasswordResultSuccess);
                            dialog.SetCancelable(false);
                            // After a successful change, OK finishes the activity and returns to
                            // the previous screen.
                            dialog.SetPositiveButton(Resource.String.dialog_ok, (_sender, _e) => Finish());
                           
                            return dialog.Create();
                        }
                    case DialogError:
                        {
                            SFADialog dialog = new SFADialog(this);
                            dialog.SetTitle(Resource.String.dialog_error);
                            dialog.SetMessage(Resource.String.ChangePasswordResultError);

                            dialog.SetCancelable(false);
                            // An empty handler: OK only closes the dialog, so the typed passwords
                            // stay in place for correction.
                            dialog.SetPositiveButton(Resource.String.dialog_ok, (_sender, _e) => { });

                            return dialog.Create();
                        }

                    case DialogVerifyNullOldPwd:
                        {
                            SFADialog dialog = new SFADialog(this);
                            dialog.SetTitle(Resource.String.dialog_error);
                            dialog.SetMessage(Resource.String.VerifyNullOldPwd);

                            dialog.SetCancelable(false);
                            dialog.SetPositiveButton(Resource.String.dialog_ok, (_sender, _e) => { });

                            return dialog.Create();
                        }
                    case DialogVeriryNullNewPwd:
                        {
                            SFADialog dialog = new SFADialog(this);
                            dialog.SetTitle(Resource.String.dialog_error);
                            dialog.SetMessage(Resource.String.VeriryNullNewPwd);

                            dialog.SetCancelable(false);
                            dialog.SetPositiveButton(Resource.String.dialog_ok, (_sender, _e) => { });

                            return dialog.Create();
                        }
                    case DialogVerifyNullConfirmNewPwd:
                        {
                            SFADialog dialog = new SFADialog(this);
                            dialog.SetTitle(Resource.String.dialog_error);
                            dialog.SetMessage(Resource.String.VerifyNullConfirmNewPwd);

                            dialog.SetCancelable(false);
                            dialog.SetPositiveButton(Resource.String.dialog_ok, (_sender, _e) => { });

                            return dialog.Create();
                        }
                    case DialogVerifyErrorConfirmNewPwd:
                        {
                            SFADialog dialog = new SFADialog(this);
                            dialog.SetTitle(Resource.String.dialog_error);
                            dialog.SetMessage(Resource.String.VerifyErrorConfirmNewPwd);

                            dialog.SetCancelable(false);
                            dialog.SetPositiveButton(Resource.String.dialog_ok, (_sender, _e) => { });

                            return dialog.Create();
                        }

                    case VerifyErrorNewPwd:
                        {
                            SFADialog dialog = new SFADialog(this);
                            dialog.SetTitle(Resource.String.dialog_error);
                            dialog.SetMessage(Resource.String.VerifyErrorNewPwd);

                            dialog.SetCancelable(false);
                            dialog.SetPositiveButton(Resource.String.dialog_ok, (_sender, _e) => { });

                            return dialog.Create();
                        }
                }
            } catch (Exception ex) { Log.Exception(ex,"N/A"); }

            // Reached for an id not listed above, or after an exception was logged. Returning null
            // makes Android show nothing.
            return null;
        }
    }
}
