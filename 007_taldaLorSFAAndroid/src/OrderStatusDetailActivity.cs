/*
 * Shows one order's status detail in two tabs: a header with customer, order and amount fields,
 * and a product list. OnCreate loads the layout and takes the current order from
 * App.OrderStatusCurrentInfo. It then calls InitPage to bind the views and build the tabs before
 * LoadData fills them; this order matters because LoadData writes to the fields InitPage sets.
 * LoadData reads the header totals and detail rows through OrderManager, looks up a ship-to
 * address through DAL_ORDER for "DD" delivery, and hands the rows to OrderStatusDetailDataAdapter,
 * whose selected row follows list taps.
 */
using System;
using System.Collections.ObjectModel;
using System.Globalization;
using System.Linq;

using Android.App;
using Android.Content;
using Android.Content.PM;
using Android.Graphics;
using Android.OS;
using Android.Runtime;
using Android.Views;
using Android.Widget;

using taldaLor.SFA.Android.UserControls;
using taldaLor.SFA.Android.Utility;
using taldaLor.SFA.Shared;
using taldaLor.SFA.Shared.DAL;
using taldaLor.SFA.Shared.Model;
using taldaLor.SFA.Shared.Utility;

namespace taldaLor.SFA.Android
{
    [Activity(Label = "OrderStatusDetailActIvity")]
    public class OrderStatusDetailActIvity : SFABaseActivity
    {
        /// <summary>
        /// The order shown on this page, read from App.OrderStatusCurrentInfo in OnCreate; every
        /// value LoadData displays starts from it.
        /// </summary>
        ORDERSTATUSVIEW orderInfo;
        ORDERSTATUSHEADERVIEW orderstatusheaderview;
        /// <summary>
        /// Detail rows for the order, shared with the adapter and with the item-click handler,
        /// which uses its Count for the product number label.
        /// </summary>
        ObservableCollection<OrderDetail> DataList;
        /// <summary>
        /// Ship-to record, set only for "DD" delivery when PURCHASE_ORDER splits into exactly two
        /// parts; otherwise it stays null and the address text is left empty.
        /// </summary>
        CUSTOMERSHIPTOVIEW customershiptoview;
        private SFADialog _progressDialog;
        private TextView txbProduct;
        private ListView listView;
        // thong tin customer
        private TextView txtCustomerName;
        private TextView txtCustomerCode;
        private TextView txtTradeChannel;

        private TextView txtOrderNo;
        private TextView txtOrderType;
        private TextView txtDeliveryDate;
        private TextView txbShipToAddress;
        private TextView txtShipToAddress;

        private TextView txtContentAmount;
        private TextView txtContainerDeposit;
        private TextView txtVAT;
        private TextView txtTotalAmount;
        private TextView txtTotalDiscount;
        protected override void OnCreate(Bundle bundle)
        {
            // Any exception during setup is logged rather than rethrown, so the activity stays
            // open with whatever views were already filled.
            try
            {
                base.OnCreate(bundle);
                SetContentView(Resource.Layout.OrderStatusDetailLayout);
                orderInfo = App.OrderStatusCurrentInfo;

                InitPage();
                this.LoadData();
            }
            catch (Exception ex)
            {
                Log.Exception(ex);
            }
        }

        private void LoadData()
        {
            try
            {
                // The dialog is dismissed in the finally block, so it closes whether the load
                // succeeds or throws.
                _progressDialog = new SFADialog(this, true);
                _progressDialog.Show();
                _progressDialog.SetMessage(GetString(Resource.String.common_loadding_data));
                _progressDialog.SetCancelable(false);

                txtCustomerCode.Text = orderInfo.CODE;
                txtCustomerName.Text = orderInfo.CustomerName;
                // A null or empty trade channel is shown as two spaces instead of a blank.
                txtTradeChannel.Text = string.IsNullOrEmpty(orderInfo.TRADECHANNEL)?"  ":orderInfo.TRADECHANNEL;
                txtOrderNo.Text = orderInfo.OrderNo;
                txtOrderType.Text = orderInfo.ORDERTYPE;
                txtDeliveryDate.Text = orderInfo.DELIVERY_DATE;

                orderstatusheaderview = new OrderManager().CalculateOrderStatusHeader(orderInfo.CUSTOMER_ID, orderInfo.OrderNo);
                DataList = new OrderManager().QueryOrderDetail(orderInfo.OrderNo);
                // Example: PURCHASE_ORDER "A;S01" splits into two parts, so "S01" is used as the
                // ship-to code; "A" or "A;B;C" gives a part count other than two and no lookup is
                // made.
                if (orderInfo.DELIVERYTYPE.Trim().Equals("DD") && !string.IsNullOrEmpty(orderInfo.PURCHASE_ORDER))
                {
                    string[] parrams = orderInfo.PURCHASE_ORDER.Split(';');
                    if (parrams.Count() == 2)
                    {
                        string shipToCode = parrams[1];
                        customershiptoview = new DAL_ORDER().SelectCustomerShipToByShipToCode(shipToCode);
                    }
                }
                // With no rows the adapter is never set and the product label keeps its layout
                // text.
                if (DataList != null && DataList.Count > 0)
                {
                    OrderStatusDetailDataAdapter adp = new OrderStatusDetailDataAdapter(this, DataList);
                    listView.Adapter = adp;
                    // Tapping the third of five rows formats the label with position 2 plus one
                    // and "5", records the row in the adapter, then invalidates the list so
                    // GetView redraws the highlight.
                    listView.ItemClick += (sender, e) =>
                    {
                        txbProduct.Text = string.Format(GetString(Resource.String.Order_Detail_Product_Number), e.Position + 1, DataList.Count.ToString());
                        adp.SetSelectItem(e.Position);
                        adp.NotifyDataSetInvalidated();
                    };

                    // Before any tap the label shows "0" as the selected product number.
                    string number = string.Format(GetString(Resource.String.Order_Detail_Product_Number), "0", DataList.Count.ToString());
                    txbProduct.Text = number;
                }
                if (orderstatusheaderview != null)
                {
                    txtContentAmount.Text = Utils.FormatPrice(orderstatusheaderview.ContentAmount);
                    txtContainerDeposit.Text = Utils.FormatPrice(orderstatusheaderview.ContainerDeposit);
                    txtVAT.Text = Utils.FormatPrice(orderstatusheaderview.VAT);
                    txtTotalAmount.Text = Utils.FormatPrice(orderstatusheaderview.TotalAmount);
                    txtTotalAmount.Text = Utils.FormatPrice(orderstatusheaderview.TotalAmount);
                    // If formatting the discount throws, only this label falls back to "0.00"; the
                    // rest of the load carries on instead of jumping to the outer catch.
                    try
                    {

                        // DISC_Amount is first turned into a whole-number string with thousands
                        // separators under the invariant culture, so 12345.6 becomes "12,346"
                        // before FormatPrice sees it.
                        txtTotalDiscount.Text = Utils.FormatPrice(orderstatusheaderview.DISC_Amount.ToString("#,##0", CultureInfo.InvariantCulture.NumberFormat));
                    }
                    catch
                    {
                        txtTotalDiscount.Text = "0.00";
                    }
                }
                // The ship-to label and value are shown only for "DD" delivery; for any other type
                // both are set to Gone, so they take no space in the layout.
                if (orderInfo.DELIVERYTYPE.Trim().Equals("DD"))
                {
                    if (customershiptoview != null)
                    {
                        txtShipToAddress.Text = customershiptoview.SHIP_TO_ADDRESS;
                    }
                    else
                    {
                        txtShipToAddress.Text = string.Empty;
                    }

                    txbShipToAddress.Visibility = ViewStates.Visible;
                    txtShipToAddress.Visibility = ViewStates.Visible;
                }
                else
                {
                    txbShipToAddress.Visibility = ViewStates.Gone;
                    txtShipToAddress.Visibility = ViewStates.Gone;
                }
            }
            catch (Exception ex)
            {
                Log.Exception(ex);
            }
            finally
            {
                _progressDialog.Dismiss();
            }
        }

        /// <summary>
        /// Looks up every view that LoadData writes to and builds the two tabs; it must run after
        /// SetContentView, or FindViewById has no layout to search.
        /// </summary>
        private void InitPage()
        {
            this.txbProduct = FindViewById<TextView>(Resource.Id.txbOrderProduct);
            this.listView = FindViewById<ListView>(Resource.Id.listProduct);

            this.txtCustomerName = FindViewById<TextView>(Resource.Id.txtCustomerName);
            this.txtCustomerCode = FindViewById<TextView>(Resource.Id.txtCustomerCode);
            this.txtTradeChannel = FindViewById<TextView>(Resource.Id.txtCustomerTradeChannel);
            this.txtOrderNo = FindViewById<TextView>(Resource.Id.txtOrderNo);
            this.txtOrderType = FindViewById<TextView>(Resource.Id.txtOrderType);
            this.txtDeliveryDate = FindViewById<TextView>(Resource.Id.txtDeliveryDate);
            this.txtShipToAddress = FindViewById<TextView>(Resource.Id.txtOrderShipToAddress);
            this.txbShipToAddress = FindViewById<TextView>(Resource.Id.txbOrderShipToAddress);

            this.txtContentAmount = FindViewById<TextView>(Resource.Id.txtContentAmount);
            this.txtContainerDeposit = FindViewById<TextView>(Resource.Id.txtContainerDeposit);
            this.txtVAT = FindViewById<TextView>(Resource.Id.txtVAT);
            this.txtTotalAmount = FindViewById<TextView>(Resource.Id.txtTotalAmount);
            this.txtTotalDiscount = FindViewById<TextView>(Resource.Id.txtTotalDiscount);

            TabHost tab = FindViewById<TabHost>(Resource.Id.tabhost);
            // TabHost.Setup must be called before AddTab when the host comes from a layout rather
            // than from a TabActivity.
            tab.Setup();
            // Each tab indicator is its own TextView inflated from TabLayout; the second uses the
            // tabbackgroundright drawable, and each tab's content is the view with id tab1 or tab2
            // in the page layout.
            TextView tab1 = (TextView)LayoutInflater.From(this).Inflate(Resource.Layout.TabLayout, null);
            TextView tab2 = (TextView)LayoutInflater.From(this).Inflate(Resource.Layout.TabLayout, null);
            tab1.Text = GetString(Resource.String.Order_Deatail_TabHeader);
            tab2.Text = GetString(Resource.String.Order_Deatail_TabDetail);
            tab1.SetBackgroundResource(Resource.Drawable.tabbackground);
            tab2.SetBackgroundResource(Resource.Drawable.tabbackgroundright);
            tab.AddTab(tab.NewTabSpec("tab1").SetIndicator(tab1).SetContent(Resource.Id.tab1));
            tab.AddTab(tab.NewTabSpec("tab2").SetIndicator(tab2).SetContent(Resource.Id.tab2));

            // thanh menu bar cua ung dung
            SFANavigationBar footer = FindViewById<SFANavigationBar>(Resource.Id.genFooter);
            // Command back button
            footer.BackClick += (sender, e) =>
            {
                // The footer's back button behaves the same as the device back key.
                OnBackPressed();
            };
            // Command next button
            footer.NextClick += (sender, e) =>
            {

            };
        }
    }
}
