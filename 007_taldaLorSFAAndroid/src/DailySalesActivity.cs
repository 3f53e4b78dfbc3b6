/*
 * Registers an Android activity whose creation only runs the base Activity step; it sets no layout
 * and builds no views of its own.
 */
using Android.App;
using Android.Content;
using Android.Runtime;
using Android.Views;
using Android.Widget;
using Android.OS;
using taldaLor.SFA.Android.UserControls;
using taldaLor.SFA.Shared.Utility;

namespace taldaLor.SFA.Android
{
    [Activity(Label = "DailySalesActivity")]
	public class DailySalesActivity : Activity
	{
        protected override void OnCreate(Bundle bundle)
        {
            base.OnCreate(bundle);
        }
	}
}
