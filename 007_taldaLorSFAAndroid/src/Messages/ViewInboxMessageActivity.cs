/*
 * Shows one message taken from App.OutMessageView: its name, type description and content. The
 * navigation bar's Back returns to the previous screen.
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

    [Activity(Label = "ViewInboxMessageActivity")]
    public class ViewInboxMessageActivity : SFABaseActivity
    {
        private TextView txtName;
        private TextView txtMessage_type_desc;
        private TextView txtContent;

        private SFANavigationBar navigationBar;

        protected override void OnCreate(Bundle bundle)
        {
            try
            {
                base.OnCreate(bundle);
                SetContentView(Resource.Layout.ViewInboxMessagePage);

                this.InitPage();
            }
            catch (Exception e)
            {
                Log.Exception(e, CustomerFrom.N_A);
            }
        }

        private void InitPage()
        {           
            this.txtName = FindViewById<TextView>(Resource.Id.txtName);
            this.txtMessage_type_desc = FindViewById<TextView>(Resource.Id.txtMessage_type_desc);
            this.txtContent = FindViewById<TextView>(Resource.Id.txtContent);

            this.navigationBar = FindViewById<SFANavigationBar>(Resource.Id.SFANavigationBar);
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

            // When App.OutMessageView is null, the three fields keep the text from the layout, and
            // no update is made.
            if (App.OutMessageView != null)
            {
                this.txtName.Text = App.OutMessageView.NAME;
                this.txtMessage_type_desc.Text = App.OutMessageView.MESSAGE_TYPE_DESC;
                this.txtContent.Text = App.OutMessageView.CONTENT;

                // Each time the page opens with a message, this calls UpdateOutMessageStatus with
                // "1" and the message's ID. Reopening the same message repeats the call.
                new DAL_MESSAGES().UpdateOutMessageStatus("1", App.OutMessageView.ID);
            }
        }
    }
}
