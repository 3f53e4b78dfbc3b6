/*
 * An activity that lists route summary rows and prints them on a Bluetooth printer. OnCreate loads
 * the layout, Init wires the navigation bar and finds the list, and InitData fills the date, route
 * code and sales rep, loads the rows, binds them and stretches the list to fit. Next opens a
 * device list. On connect, OnBluetoothDeviceConnected picks a printer type from the device name
 * and fills PrintDataRouteSummary from the rows and route that InitData loaded. It then sets
 * App-wide print layout values from service.printType and prints, so InitData must have run before
 * any print.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using Android.App;
using Android.Content.PM;
using Android.OS;
using Android.Runtime;
using Android.Views;
using Android.Widget;
using taldaLor.SFA.Android.UserControls;
using taldaLor.SFA.Shared.DAL;
using taldaLor.SFA.Shared.Model;
using taldaLor.SFA.Android.Src.Common;
using taldaLor.SFA.Shared.Utility;
using taldaLor.SFA.Android.Src.Printer;
using taldaLor.SFA.Android.Printer;
using System.Linq;
using Android.Bluetooth;
using taldaLor.SFA.Android.Bluetooch;

namespace taldaLor.SFA.Android
{
    /// <summary>
    /// The activity is portrait-only and handles the listed configuration changes itself instead of
    /// being recreated, so the loaded rows and list survive keyboard and size changes.
    /// </summary>
    [Activity(ScreenOrientation=ScreenOrientation.Portrait, ConfigurationChanges=ConfigChanges.KeyboardHidden | ConfigChanges.Orientation | ConfigChanges.ScreenSize | ConfigChanges.LayoutDirection)]
    public class RouteSummary : Activity,BluetoothConnectHandler
    {
        /// <summary>
        /// These rows are shown in the list and reused as print data. The adapter is given this
        /// same collection.
        /// </summary>
        private ObservableCollection<ROUTESUMMARYVIEW> _Items;
        private RouteSummaryDataAdapter _adapter;
        private ScrollListView _listView;
        private HorizontalScrollView _horizontalScrollView;
        private String _salesRoute;
        protected override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);
            SetContentView(Resource.Layout.RouteSummary);

            Init();
            InitData();
        }

        public void Init()
        {
            SFANavigationBar sfaNavigationBar = FindViewById<SFANavigationBar>(Resource.Id.sfaNavigationBar);
            sfaNavigationBar.BackClick += (sender, e) =>
            {
                Finish();
            };
            sfaNavigationBar.NextClick += (sender, e) =>
            {
                // This activity is passed as the BluetoothConnectHandler, the interface that
                // OnBluetoothDeviceConnected implements. The Key string is passed as given.
                new BluetoochUtils(this, this) { Key = "RouteSummaryPrintNumber" }.showList();
            };

            _listView = FindViewById<ScrollListView>(Resource.Id.scrollListView);
        }

        public void InitData()
        {
            TextView txtPrintDate = FindViewById<TextView>(Resource.Id.txtPrintDate);
            txtPrintDate.Text = System.DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");

            TextView txtRouteCode = FindViewById<TextView>(Resource.Id.txtRouteCode);
            _salesRoute = new DAL_CUSTOMER().SearchSales();
            txtRouteCode.Text = _salesRoute;

            TextView txtSalesRep = FindViewById<TextView>(Resource.Id.txtSalesRep);
            txtSalesRep.Text = App.User.UserCode;

            _Items = new OrderManager().QueryDailyRouteSummary(CalculateOrderEnum.Order);

            _adapter = new RouteSummaryDataAdapter(this, _Items);
            _listView.Adapter = _adapter;

            // This must run after the adapter is set, because the height is measured from the
            // adapter's rows.
            setListViewHeightBasedOnChildren(_listView);
        }

        #region ListView
        /// <summary>
        /// Sets the list to the summed height of all its rows plus the dividers between them. Each
        /// row is built with GetView and measured with spec 0, an unspecified measure in Android,
        /// so each row takes its natural height. For example, 3 rows of 60 px with a 2 px divider
        /// give 180 + 2×2 = 184 px. With no rows, the height becomes minus the divider height.
        /// Every row is inflated anew, so the cost grows with the row count.
        /// </summary>
        public void setListViewHeightBasedOnChildren(ListView listView)
        {
            IListAdapter listAdapter = listView.Adapter;
            if (listAdapter == null)
            {
                // pre-condition
                return;
            }

            int totalHeight = 0;
            for (int i = 0; i < listAdapter.Count; i++)
            {
                View listItem = listAdapter.GetView(i, null, listView);
                listItem.Measure(0, 0);
                totalHeight += listItem.MeasuredHeight;
            }

            listView.LayoutParameters.Height = totalHeight + (listView.DividerHeight * (listAdapter.Count - 1));
            listView.RequestLayout();
        }
        #endregion

        /// <summary>
        /// The printer type starts as PB21 and is chosen by a case-insensitive substring match on
        /// the device name, checked in the order PB21, PB31, PB42, so the first match wins. For
        /// example, "pb42-a" gives PB42, and an unmatched name keeps PB21.
        /// </summary>
        public void OnBluetoothDeviceConnected(BluetoothService service, string deviceName, int printCopy = 1)
        {
            PrinterFactory.PrinterType type = PrinterFactory.PrinterType.PB21;
            if (deviceName.ToUpper().Contains("PB21"))
            {
                type = PrinterFactory.PrinterType.PB21;
            }
            else if (deviceName.ToUpper().Contains("PB31"))
            {
                type = PrinterFactory.PrinterType.PB31;
            }
            else if (deviceName.ToUpper().Contains("PB42"))
            {
                type = PrinterFactory.PrinterType.PB42;
            }
            IPrinter printer = PrinterFactory.getPrinterRouteSummaryInstance(type);

            PrintDataRouteSummary printData = new PrintDataRouteSummary();
            printer.PD_RouteSummary = printData;
            // The rows are copied into a new List at print time.
            printData.DataList = _Items.ToList();
            printData.DateTime = System.DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
            printData.SalesRoute = _salesRoute;
            printData.NumberOfCopies = printCopy;

            // These App settings are static and shared, and they are set here before
            // GetPrinterComment runs so the printout is built with them. "v1" and "v2" differ only
            // in the bold font, and any other value, including null, takes the default branch.
            switch (service.printType)
            {
                case "v1":
                    App.Default_Font = "PE203";
                    App.Bold_Font = "HBRWB";
                    App.Header_Height = 48;
                    App.Footer_Height = 48;
                    App.OffSet_X = 5;
                    App.OffSet_Y = 8;
                    App.Total_NextLine_Height = 24;
                    break;
                case "v2":
                    App.Default_Font = "PE203";
                    App.Bold_Font = "PB107";
                    App.Header_Height = 48;
                    App.Footer_Height = 48;
                    App.OffSet_X = 5;
                    App.OffSet_Y = 8;
                    App.Total_NextLine_Height = 24;
                    break;
                default:
                    App.Default_Font = "HBRWS";
                    App.Bold_Font = "HBRWB";
                    App.Header_Height = 40;
                    App.Footer_Height = 80;
                    App.OffSet_X = 0;
                    App.OffSet_Y = 0;
                    App.Total_NextLine_Height = 30;
                    break;
            }

            printer.GetPrinterComment(service);
            printer.PrintComplete();
        }

        public void OnReceiveBluetoothData(string value, BluetoothService service)
        {
        }
    }

    /// <summary>
    /// A list adapter over ROUTESUMMARYVIEW rows. Each inflated row view keeps a view holder in its
    /// Tag, so recycled rows skip the FindViewById lookups.
    /// </summary>
    public class RouteSummaryDataAdapter : BaseAdapter
    {
        private Activity activity;
        private IList<ROUTESUMMARYVIEW> items;

        public RouteSummaryDataAdapter(Activity context, IList<ROUTESUMMARYVIEW> items)
        {
            this.activity = context;
            this.items = items;
        }

        public override View GetView(int position, View convertView, ViewGroup parent)
        {
            try
            {
                RouteSummaryViewHolder holder = null;
                if (convertView == null)
                {
                    convertView = activity.LayoutInflater.Inflate(Resource.Layout.RouteSummaryItem, null);
                    holder = new RouteSummaryViewHolder();
                    holder.txtCustomerName = convertView.FindViewById<TextView>(Resource.Id.txtCustomerName);
                    holder.txtCustomerCode = convertView.FindViewById<TextView>(Resource.Id.txtCustomerCode);
                    holder.txtOrderDate = convertView.FindViewById<TextView>(Resource.Id.txtOrderDate);
                    holder.txtDeliveryDate = convertView.FindViewById<TextView>(Resource.Id.txtDeliveryDate);
                    holder.txtCases = convertView.FindViewById<TextView>(Resource.Id.txtCases);
                    holder.txtAmount = convertView.FindViewById<TextView>(Resource.Id.txtAmount);

                    convertView.Tag = holder;
                }
                else
                {
                    holder = (RouteSummaryViewHolder)convertView.Tag;
                }
                string o_date = items[position].ORDER_DATE;
                string rdate = items[position].REQ_DELIVERY_DATE;
                holder.txtCustomerName.Text = items[position].NAME;
                holder.txtCustomerCode.Text = items[position].CODE;
                // The order date is shown as stored. A non-empty delivery date is parsed with
                // Convert.ToDateTime under the current culture and shown as yyyy-MM-dd, and a
                // value that fails to parse throws.
                holder.txtOrderDate.Text = String.IsNullOrEmpty(o_date) ? String.Empty : o_date;
                holder.txtDeliveryDate.Text = String.IsNullOrEmpty(rdate) ? String.Empty : Convert.ToDateTime(rdate).ToString("yyyy-MM-dd");
                holder.txtCases.Text = items[position].CS;
                holder.txtAmount.Text = items[position].AMOUNT;
            }
            catch (Exception ex)
            {
                // Any exception, such as a failed date parse, is logged, and the row view is still
                // returned. It may have only some fields filled, or still show a recycled row's
                // values.
                Log.Exception(ex, "N/A");
            }
            return convertView;
        }

        public override int Count
        {
            get { return items.Count; }
        }

        /// <summary>
        /// Returns the position itself, converted to a Java object, not the row.
        /// </summary>
        public override Java.Lang.Object GetItem(int position)
        {
            return position;
        }

        public override long GetItemId(int position)
        {
            return position;
        }

        class ItemObject : Java.Lang.Object
        {
            public object Item { get; set; }
        }
    }
}
