/*
 * Shows one message taken from App.InMessageView: its type description, creation date and content.
 * The navigation bar's Back returns to the previous screen.
 */
namespace taldaLor.SFA.Android.Src.Messages
{
    using System;
    using global::Android.App;
    using global::Android.OS;
    using global::Android.Views;
    using global::Android.Widget;

    using taldaLor.SFA.Android.Utility;
    using taldaLor.SFA.Android.UserControls;
    using taldaLor.SFA.Shared.DAL;
    using static taldaLor.SFA.Shared.Sync.Common;
    using taldaLor.SFA.Shared.Utility;

    [Activity(Label = "ViewOutboxMessageActivity")]
    public class ViewOutboxMessageActivity : SFABaseActivity
    {
        private TextView txtMessage_type_desc;
        private TextView txtCreation_date;
        private TextView txtContent;

        private SFANavigationBar navigationBar;

        protected override void OnCreate(Bundle bundle)
        {
            try
            {
                base.OnCreate(bundle);
                SetContentView(Resource.Layout.ViewOutboxMessagePage);

                this.InitPage();
            }
            catch (Exception e)
            {
                Log.Exception(e, CustomerFrom.N_A);
            }
        }

		private void InitPage ()
		{
            this.txtMessage_type_desc = FindViewById<TextView>(Resource.Id.txtMessage_type_desc);
            this.txtCreation_date = FindViewById<TextView>(Resource.Id.txtCreation_date);
            this.txtContent = FindViewById<TextView>(Resource.Id.txtContent);

            // When App.InMessageView is null, the fields keep the layout's text. The page changes
            // no stored data.
            if (App.InMessageView != null)
            {
                this.txtMessage_type_desc.Text = App.InMessageView.MESSAGE_TYPE_DESC;
                // CREATION_DATE is displayed as the stored string, without any date parsing or
                // reformatting.
                this.txtCreation_date.Text = App.InMessageView.CREATION_DATE;
                this.txtContent.Text = App.InMessageView.CONTENT;
            }

            this.navigationBar = FindViewById<SFANavigationBar>(Resource.Id.SFANavigationBar);
            // Exceptions raised while going back are logged, so they do not escape the click
            // handler.
            this.navigationBar.BackClick += new EventHandler((sender, e) =>
            {
                try
                {
                    this.OnBackPressed();
                }
                catch (Exception ex)
                {
                    Log.Exception(ex, CustomerFrom.N_A);
                }
            });
		}
    }
}
