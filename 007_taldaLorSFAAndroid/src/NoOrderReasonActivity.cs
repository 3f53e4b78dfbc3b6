/*
 * Declares an Activity labelled NoOrderReasonActivity; creating it does nothing beyond the base
 * Activity setup.
 */
using Android.App;
using Android.Content;
using Android.OS;
using Android.Runtime;
using Android.Views;
using Android.Widget;
using Android.Graphics;

namespace taldaLor.SFA.Android
{
    [Activity(Label = "NoOrderReasonActivity")]
    public class NoOrderReasonActivity : Activity
    {
        protected override void OnCreate(Bundle bundle)
        {
            base.OnCreate(bundle);
        }
    }
}
