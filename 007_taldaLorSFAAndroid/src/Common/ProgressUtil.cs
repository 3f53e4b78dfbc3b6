/*
 * Static helpers that create and show an SFADialog with a message, change its message, and dismiss
 * it. Callers keep the dialog that is returned and pass it back to the other two methods.
 */
using System;
using Android.App;
using Android.Content;

namespace taldaLor.SFA.Android.Src.Common
{
    class ProgressUtil
    {
        public static SFADialog GetShowingProgressDialog(Context context, Boolean cancleable, string msg)
        {
            SFADialog dialog = new SFADialog(context, true);

            dialog.SetMessage(msg);

            dialog.SetCancelable(cancleable);
            dialog.Show();
            return dialog;
        }


        public static void DismissProgressDialog(SFADialog pd)
        {
            if (pd != null && pd.IsShowing)
            {
                pd.Dismiss();
                // This clears only the local parameter, so the caller's variable still refers to
                // the dismissed dialog.
                pd = null;
            }
        }

        public static void SetProgressMessage(SFADialog pd, string msg)
        {
            if (pd != null)
            {
                pd.SetMessage(msg);
            }
        }
    }
}
