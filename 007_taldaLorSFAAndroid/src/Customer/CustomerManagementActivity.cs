/*
 * Shows the off-route customers (ROUTE_NUMBER '0') in a list, filtered by a keyword typed into the
 * search box. OnCreate wires up the navigation bar, list clicks and search box, then calls
 * LoadData. LoadData runs again on every search submit or clear, and when the add-customer screen
 * returns Ok. Each load shows a blocking progress dialog, queries through DAL_CUSTOMER, replaces
 * the list field, updates the title count and sets a new adapter. Tapping a row stores that
 * customer in App's static fields and opens the visit screen.
 */
using System;
using System.Collections.Generic;
using System.Linq;

using Android.App;
using Android.Content;
using Android.OS;
using Android.Widget;

using taldaLor.SFA.Shared.Model;
using taldaLor.SFA.Shared.DAL;

using taldaLor.SFA.Android.Inject;
using taldaLor.SFA.Android.Utility;
using taldaLor.SFA.Android.Src.Common.Adapter;
using taldaLor.SFA.Shared.Utility;
using taldaLor.SFA.Android.UserControls;
using taldaLor.SFA.Android.Src.Common;
using Android.Views;
using Android.Graphics;
using Android.Content.Res;
namespace taldaLor.SFA.Android.Src.Customer
{
    [Activity(ScreenOrientation = global::Android.Content.PM.ScreenOrientation.Portrait,
        ConfigurationChanges = global::Android.Content.PM.ConfigChanges.KeyboardHidden | global::Android.Content.PM.ConfigChanges.Orientation
            | global::Android.Content.PM.ConfigChanges.ScreenSize | global::Android.Content.PM.ConfigChanges.LayoutDirection,
        MainLauncher = false)]
    [Inject(Layout = Resource.Layout.CustomerManagementView)]
    public class CustomerManagementActivity : SFABaseActivity
    {
        private ListView listView;
        private View viewSearch;

        /// <summary>
        /// Blocking progress dialog; LoadData shows it and dismisses it when the query finishes or
        /// fails.
        /// </summary>
        private SFADialog _progressDialog;
        [Inject]
        private SearchEditText search_edittext_nobtn;
        private int searchIndex = 0;
        /// <summary>
        /// Holds the latest query result; LoadData replaces it on each call rather than appending
        /// to it.
        /// </summary>
        private List<CUSTOMERINFOVIEW> list = new List<CUSTOMERINFOVIEW>();
        
        /// <summary>
        /// Navigation bar: back closes the screen, next opens the add-customer screen, and its item
        /// text shows the title with the row count.
        /// </summary>
        private SFANavigationBar button;    


       

        protected override void OnCreate(Bundle bundle)
        {
            try
            {

                base.OnCreate(bundle);

                listView = FindViewById<ListView>(Resource.Id.customer_listview);
                listView.ItemClick += listView_ItemClick;

                _progressDialog = new SFADialog(this, true);
                button = FindViewById<SFANavigationBar>(Resource.Id.sfaNavigationBar);

                button.BackClick += (sender, e) => { this.Finish(); };
                button.NextClick += (sender, e) => {

                    Intent aintent = new Intent();
                    aintent.SetClass(this, typeof(AddCustomerActivity));
                    // Request code 0 is what OnActivityResult checks to know the add-customer
                    // screen has returned.
                    StartActivityForResult(aintent, 0);
                
                };
                // The add button is visible only when the mobile config flag for adding customers
                // is enabled.
                button.NextButtonVisible = new DAL_CFGMOBILE().GetConfigEnabled("Add_Customer_Enabled");

                // The first load uses the box's current text; empty text lists every off-route
                // customer.
                LoadData();
                // Submitting and clearing the search both rerun the full query with the box's
                // current text.
                search_edittext_nobtn.inputAction = args =>
                {
                    searchButton_Click();
                };
                search_edittext_nobtn.clearAction = () =>
                {
                    searchButton_Click();
                };
                search_edittext_nobtn.Hint = "Name/Code/Address";

            }
            catch (Exception ex)
            {

                Log.Exception(ex, "N/A");

            }

        }

        protected override void OnActivityResult(int requestCode, global::Android.App.Result resultCode, global::Android.Content.Intent data)
        {
            try
            {

                // Reloads only when request 0 finished with Ok, so a cancelled add leaves the list
                // as it was.
                if (requestCode == 0 && (int)resultCode == ((int)global::Android.App.Result.Ok))
                {

                    LoadData();

                }


            }
            catch (Exception ex)
            {

                Log.Exception(ex, "N/A");

            }
        }

        /// <summary>
        /// Set the bound information
        /// </summary>
        /// <param name="itemsCount"></param>
        private void ShowTitle(int itemsCount)
        {
            // Does nothing if called before OnCreate has found the navigation bar.
            if (button == null)
                return;
            // Shows the label with the count in parentheses; 12 customers gives the label followed
            // by "(12)".
            string result = string.Format("{0}" + "({1})", GetString(Resource.String.customer_management_activity_label), itemsCount);
            button.ItemText = result;
        }

        /// <summary>
        /// Loading List Information
        /// </summary>
        private void LoadData()
        {
            _progressDialog.Show();
            _progressDialog.SetMessage(GetString(Resource.String.load_text));
            _progressDialog.SetCancelable(false);
            // The handler is bound to the current thread's looper, and SendEmptyMessage(0) only
            // queues the work. The query therefore runs after the current callback returns, on the
            // same thread, which lets the dialog appear first.
            var hd = new Handler(message =>
            {
                try
                {
                    string where = "";
                    // Single quotes are doubled so the keyword stays inside the SQL string
                    // literal; O'Neil becomes O''Neil.
                    string keyword = search_edittext_nobtn.Text.Trim().Replace("'", "''");
                    // With a keyword, an off-route customer matches if the keyword appears
                    // anywhere in its name, code or address. Without one, all off-route customers
                    // are listed.
                    if (!string.IsNullOrEmpty(keyword))
                    {
                        where = " AND ROUTE_NUMBER='0' ";
                        where = where + " AND (NAME LIKE '%" + keyword + "%'";
                        where = where + " OR T2.CODE LIKE '%" + keyword + "%'";
                        where = where + " OR ADDRESS_LINE LIKE '%" + keyword + "%')";
                        list = new DAL_CUSTOMER().SearchOffRoute(where).ToList();
                    }
                    else
                    {
                        where = " AND ROUTE_NUMBER='0'";
                        list = new DAL_CUSTOMER().SearchOffRoute(where).ToList();
                    }

                    ShowTitle(list.Count);
                    // A new adapter is built over the new list on each load instead of updating
                    // the old one.
                    listView.Adapter = new CustomerManagementAdapter(this, list);


                    if (_progressDialog.IsShowing)
                        _progressDialog.Dismiss();
                }
                catch (Exception ex)
                {
                    Log.Exception(ex, "N/A");

                    // The dialog is also dismissed on failure, because it is not cancelable and
                    // would otherwise stay up.
                    if (_progressDialog.IsShowing)
                        _progressDialog.Dismiss();
                }

            }
            );

            hd.SendEmptyMessage(0);

        }

        /// <summary>
        /// Search button click event, Load the bound data based on the search criteria
        /// </summary>
        private void searchButton_Click()
        {
            try
            {

                LoadData();

            }
            catch (Exception ex)
            {

                Log.Exception(ex, "N/A");
            }    
        }

        /// <summary>
        /// List item click event
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void listView_ItemClick(object sender, AdapterView.ItemClickEventArgs e)
        {
            try
            {

                // Rows are identified through the ViewHolder the adapter keeps in each row's Tag;
                // a row without one is ignored.
                if (e.View != null && e.View.Tag != null)
                {

                    var item = e.View.Tag as ViewHolder;
                    if (item != null)
                    {
                        // The visit screen receives the customer both through App's static fields
                        // and through the customer_id extra.
                        App.VisitCustomerInfo = item.model;
                        App.CustomerId = item.model.CUSTOMER_ID;
                        var intent = new Intent().SetClass(this, typeof(VisitCustomerInfoActivity));
                        intent.PutExtra("customer_id", item.model.CUSTOMER_ID);
                        intent.PutExtra("tag", "0");
                        StartActivity(intent);
                    }
                }

            }
            catch (Exception ex)
            {

                Log.Exception(ex, "N/A");
            }
        }
    }



 
   
}
