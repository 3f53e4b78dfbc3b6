/*
 * Lists each promotion in App.PromotionVerifys as a heading followed by one checkbox per product.
 * Each checkbox writes its state straight into the product object it was built from. Next assigns
 * the list back to App.PromotionVerifys and sets App.IsPromotionVerifysBack before closing. Back
 * only closes and leaves that flag untouched.
 */
using Android.App;
using Android.Content.PM;
using Android.OS;
using Android.Widget;
using taldaLor.SFA.Android.UserControls;
using taldaLor.SFA.Android.Utility;
using taldaLor.SFA.Shared.Model;
using taldaLor.SFA.Shared.Utility;

namespace taldaLor.SFA.Android.Src.Visit
{
    /// <summary>
    /// Shows the order's multi-product promotions (App.PromotionVerifys), each with its products
    /// ticked as chosen. Next confirms the choices for the order (OrdersActivity applies them on
    /// its return); Back returns to the order without them.
    /// </summary>
    [Activity(ScreenOrientation = ScreenOrientation.Portrait, ConfigurationChanges = ConfigChanges.Orientation | ConfigChanges.ScreenSize)]
    public class OrderPromotionVerifyActivity : SFABaseActivity
    {
        protected override void OnCreate(Bundle bundle)
        {
            base.OnCreate(bundle);
            SetContentView(Resource.Layout.OrderPromotionVerify);

            var verifys = App.PromotionVerifys;
            var list = FindViewById<LinearLayout>(Resource.Id.promotion_verify_list);
            // A null list leaves the screen empty, but both navigation buttons still work.
            if (verifys != null)
            {
                foreach (PromotionVerify verify in verifys)
                {
                    list.AddView(new TextView(this) { Text = verify.PROMOTION_NAME });
                    foreach (PromotionProductVerify product in verify.PRODUCTS)
                    {
                        // Checked is set in the initializer before the handler is attached, so the
                        // initial value is not written back.
                        var check = new CheckBox(this) { Text = product.PRODUCT_NAME, Checked = product.SELECTED };
                        check.CheckedChange += (sender, e) => product.SELECTED = e.IsChecked;
                        list.AddView(check);
                    }
                }
            }

            SFANavigationBar navBar = FindViewById<SFANavigationBar>(Resource.Id.SFANavigationBar);
            navBar.BackClick += (sender, e) => Finish();
            navBar.NextClick += (sender, e) =>
            {
                // The list is assigned back so the App.PromotionVerifys setter sees the ticked
                // choices.
                App.PromotionVerifys = verifys;
                App.IsPromotionVerifysBack = true;
                Finish();
            };
        }
    }
}
