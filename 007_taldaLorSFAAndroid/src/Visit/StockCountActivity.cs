/*
 * Shows a stock-count screen with four tabbed product lists and brand, pack, flavor and text
 * filters. Products come from DAL_PRODUCT, chosen by user role and a filter condition kept on App.
 * Earlier counts and out-of-stock marks from App and from this activity's own list are laid over
 * them, and each page wraps a StockCountDataAdapter over the same product list. A filter change
 * first copies the counted products into App.SavedProductForStockCountList and then reloads. Next
 * checks that must-have products were counted and writes the lists back to App. Filter choices and
 * _listOOSProduct survive recreation through the saved instance state.
 */
using System;
using System.Threading.Tasks;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Collections.ObjectModel;
using Android.App;
using Android.Content;
using Android.OS;
using Android.Views;
using Android.Widget;
using Android.Support.V4.View;
using Android.Views.InputMethods;
using com.telvirel;
using taldaLor.SFA.Android.Utility;
using taldaLor.SFA.Android.UserControls;
using taldaLor.SFA.Shared.Model;
using taldaLor.SFA.Shared.DAL;
using taldaLor.SFA.Shared.Utility;
using taldaLor.SFA.Shared;

namespace taldaLor.SFA.Android.Src.Visit
{
    [Activity (Label = "StockCountActivity")]			
    public class StockCountActivity : SFABaseActivity
    {
        /// <summary>
        /// Number of pager tabs that LoadProducts builds. adps is sized with a literal 4 and
        /// indexed by page, so the two values must change together.
        /// </summary>
        private const int _pageCount = 4;
        public CONTACTINFOVIEW Contactinfoview = new CONTACTINFOVIEW();
        StringBuilder sbProductID = new StringBuilder();
        public string strNoOrderReason;

        SFADialog _progressDialog;

        public IList<View> pageViews;

        private ObservableCollection<PRODUCTVIEW> ProductList = new ObservableCollection<PRODUCTVIEW>();
        /// <summary>
        /// Product entries with counts and out-of-stock flags. It is filled from App.ListOOSProduct
        /// or restored from the bundle. LoadSavedData copies its values onto freshly loaded
        /// products, and NextClick assigns it back to App.ListOOSProduct.
        /// </summary>
        public ObservableCollection<PRODUCTVIEW> _listOOSProduct = new ObservableCollection<PRODUCTVIEW>();
        /// <summary>
        /// One adapter per page, stored by AddViewPager at the page's index and replaced on every
        /// reload.
        /// </summary>
        public StockCountDataAdapter[] adps = new StockCountDataAdapter[4];
        private StockCountPageAdapter adp;
        private PagerSlidingTabStrip indicator;
        public ViewPager viewPage;
        private SFANavigationBar navigationBar;
        private int selectPageIndex;
        /// <summary>
        /// True only while the first LoadProducts after InitPage runs. It gates the one-time
        /// collection of must-visibility products into mustToHaveList.
        /// </summary>
        bool firstLoad;
        private SearchEditText _viewSearchNoBtn;
        private string _searchtext;

        ObservableCollection<PRODUCTCONFIGVIEW> DataListForBrand;

        ObservableCollection<PRODUCTCONFIGVIEW> DataListForPark;

        ObservableCollection<PRODUCTCONFIGVIEW> DataListForFlavor;

        /// <summary>
        /// Must-have products gathered on the first load. They are kept across later filtered loads
        /// so they are added back to ProductList even when a filter would drop them. Its count is
        /// the target NextClick compares against.
        /// </summary>
        private ObservableCollection<PRODUCTVIEW> mustToHaveList = new ObservableCollection<PRODUCTVIEW>();

        private TextView dropdown_view_brand;

        private TextView dropdown_view_pack;

        private TextView dropdown_view_flavor;

        private LinearLayout dropdown_button_brand;

        private LinearLayout dropdown_button_pack;

        private LinearLayout dropdown_button_flavor;

        private EditText _viewEditSearch;
        private ImageButton _viewSearchOptionsidPanel;
        private ImageButton _viewSearchPanel;

        /// <summary>
        /// Selected filter codes. Null or "-1" means no filter on that field. OnSaveInstanceState
        /// writes "-1" for an empty value, so a restored empty choice still adds no clause.
        /// </summary>
        string _brand;
        string _pack;
        string _flavor;
        string _search;
        /// <summary>
        /// Re-entry guard. DoSearch sets it, and LoadProducts clears it after it finishes or fails,
        /// so a second search cannot start while a load is still pending.
        /// </summary>
        bool _isSearchClick;

        protected override void OnCreate (Bundle bundle)
        {
            try{
                base.OnCreate (bundle);

                this.Window.SetSoftInputMode (SoftInput.AdjustPan | SoftInput.StateHidden);

                SetContentView(Resource.Layout.StockCountPage);

                // Must run before InitPage, because LoadProducts reads the restored _brand, _pack
                // and _flavor through the condition. InitPage clears that condition only on a
                // fresh start, so a restored activity keeps the filter it had.
                InitSearchPanel(bundle);

                InitPage(bundle);
            }catch(Exception e){
                // Clearing the flag stops a later LoadProducts from treating itself as the first
                // load and collecting must-have items again.
                firstLoad = false;
                Shared.Utility.Log.Exception(e, "N/A");
            }
        }

        public void InitPage(Bundle bundle)
        {
            _progressDialog = new SFADialog(this, true);
            _progressDialog.SetCancelable(false);
            // Only a fresh start clears the shared filter condition. After recreation it is kept,
            // so the first load applies the filter the user had chosen before.
            if (bundle == null) {
                App.strConditionForStockCountList = string.Empty;
            }
            navigationBar = FindViewById<SFANavigationBar>(Resource.Id.navigationBar);
            navigationBar.BackClick += delegate {
                try{
                    OnBackPressed();
                }catch(Exception e){
                    Shared.Utility.Log.Exception(e, "N/A");
                }
            };

            navigationBar.NextClick += delegate {
                try{
                    NextClick();
                }catch(Exception e){
                    Shared.Utility.Log.Exception(e, "N/A");
                }
            };

            // Copies the entries into this activity's own collection. Adding to or removing from
            // it does not change App's list until NextClick assigns it back.
            foreach(var item in Shared.Utility.App.ListOOSProduct){
                _listOOSProduct.Add(item);
            }

            // After recreation the serialized list replaces the one just filled, because it holds
            // the edits made before the activity was destroyed.
            if(bundle != null && bundle.ContainsKey("_listOOSProduct")){
                var serializedData = bundle.GetString("_listOOSProduct");
                _listOOSProduct = Shared.Utility.JsonSerialization.ReadSerializationFromXmlString<ObservableCollection<PRODUCTVIEW>>(serializedData);
            }

            // Set just before the load so that must-have collection happens on this load only;
            // LoadProducts clears it at its end.
            firstLoad = true;
            LoadProducts();
        }

        protected override void OnSaveInstanceState (Bundle outState)
        {
            base.OnSaveInstanceState (outState);
            // The list and the filter keys are written only when _listOOSProduct is not null. An
            // empty filter is stored as "-1", for example a null _brand is saved as "-1", and
            // DoSearch then adds no BRAND_CODE clause.
            if (outState != null) {
                if (_listOOSProduct != null) {
                    var serializedData = Shared.Utility.JsonSerialization.WriteObjectToXmlString(_listOOSProduct);
                    outState.PutString("_listOOSProduct", serializedData);

                    outState.PutString("_brand", string.IsNullOrEmpty(_brand) ? "-1" : _brand);
                    if (dropdown_view_brand != null)
                    {
                        outState.PutString("dropdown_view_brand", dropdown_view_brand.Text);
                    }

                    outState.PutString("_pack", string.IsNullOrEmpty(_pack) ? "-1" : _pack);
                    if (dropdown_view_pack != null)
                    {
                        outState.PutString("dropdown_view_pack", dropdown_view_pack.Text);
                    }

                    outState.PutString("_flavor", string.IsNullOrEmpty(_flavor) ? "-1" : _flavor);
                    if (dropdown_view_flavor != null)
                    {
                        outState.PutString("dropdown_view_flavor", dropdown_view_flavor.Text);
                    }
                }
            }
        }
            
        private void InitSearchPanel(Bundle bundle)
        {
            // The three lookup lists fix the order of the dropdown rows. A click at position n
            // reads CodeValue from index n of the same list, so the shown text and the stored code
            // stay matched.
            DataListForBrand = new DAL_PRODUCT().SearchBrandList();
            DataListForPark = new DAL_PRODUCT().SearchPackList();
            DataListForFlavor = new DAL_PRODUCT().SearchFlavorList();
            dropdown_view_brand = FindViewById<TextView>(Resource.Id.dropdown_view_brand);
            dropdown_view_pack = FindViewById<TextView>(Resource.Id.dropdown_view_pack);
            dropdown_view_flavor = FindViewById<TextView>(Resource.Id.dropdown_view_flavor);
            dropdown_button_brand = FindViewById<LinearLayout>(Resource.Id.dropdown_button_brand);
            dropdown_button_pack = FindViewById<LinearLayout>(Resource.Id.dropdown_button_pack);
            dropdown_button_flavor = FindViewById<LinearLayout>(Resource.Id.dropdown_button_flavor);

            var searchLayout = FindViewById<View>(Resource.Id.viewSearchPanel);
            _viewEditSearch = FindViewById<EditText>(Resource.Id.viewEditSearch);
            _viewEditSearch.ClearFocus();
            _viewSearchOptionsidPanel = FindViewById<ImageButton>(Resource.Id.viewSearchOptionsidPanel);
            _viewSearchPanel = FindViewById<ImageButton>(Resource.Id.viewSearchPanel);
            // Removing the handler before adding it keeps exactly one subscription even if this
            // method runs again.
            _viewSearchPanel.Click -= _viewSearchPanel_Click;
            _viewSearchPanel.Click += _viewSearchPanel_Click;
            searchLayout.Visibility = ViewStates.Gone;
            _viewSearchNoBtn = FindViewById<SearchEditText>(Resource.Id.viewEditArticleNO);
            // Typing and clearing both rerun the search, together with whatever dropdown filters
            // are currently set.
            _viewSearchNoBtn.inputAction = delegate(SearchEditText.TextChangeArgs tc) {
                _searchtext = tc.Text;
                DoSearch();
            };
            _viewSearchNoBtn.clearAction = delegate {
                _searchtext = string.Empty;
                DoSearch();
            };

            //Product Brand
            var brandsDataList = new List<string>();
            for (int j = 0; j < DataListForBrand.Count; j++)
            {
                brandsDataList.Add(DataListForBrand[j].CodeDesc);
            }

            var brandsList = new QuickActionList(this);
            brandsList.setAnchorView(dropdown_button_brand);
            brandsList.setQuickActionList(brandsDataList);
            var brandsClickListener = new QuickActionClickListener();
            // For example, picking row 2 shows that row's description, sets _brand to
            // DataListForBrand[2].CodeValue and reloads with the new filter.
            brandsClickListener.OnItemClick = (widget, position) =>
            {
                var itemCode = widget.getItemAtPosition(position);
                dropdown_view_brand.SetText(itemCode, TextView.BufferType.Normal);
                _brand = DataListForBrand[position].CodeValue;
                brandsList.Dismiss();
                DoSearch();
            };
            brandsList.setOnQuickActionClickListener(brandsClickListener);

            //Product Park
            var parksDataList = new List<string>();
            for (int j = 0; j < DataListForPark.Count; j++)
            {
                parksDataList.Add(DataListForPark[j].CodeDesc);
            }

            var parksList = new QuickActionList(this);
            parksList.setAnchorView(dropdown_button_pack);
            parksList.setQuickActionList(parksDataList);
            var parksClickListener = new QuickActionClickListener();
            parksClickListener.OnItemClick = (widget, position) =>
            {
                var itemCode = widget.getItemAtPosition(position);
                dropdown_view_pack.SetText(itemCode, TextView.BufferType.Normal);
                _pack = DataListForPark[position].CodeValue;
                parksList.Dismiss();
                DoSearch();
            };
            parksList.setOnQuickActionClickListener(parksClickListener);

            //Product Flavor
            var flavorsDataList = new List<string>();
            for (int j = 0; j < DataListForFlavor.Count; j++)
            {
                flavorsDataList.Add(DataListForFlavor[j].CodeDesc);
            }

            var flavorsList = new QuickActionList(this);
            flavorsList.setAnchorView(dropdown_button_flavor);
            flavorsList.setQuickActionList(flavorsDataList);
            var flavorsClickListener = new QuickActionClickListener();
            flavorsClickListener.OnItemClick = (widget, position) =>
            {
                var itemCode = widget.getItemAtPosition(position);
                dropdown_view_flavor.SetText(itemCode, TextView.BufferType.Normal);
                _flavor = DataListForFlavor[position].CodeValue;
                flavorsList.Dismiss();
                DoSearch();
            };
            flavorsList.setOnQuickActionClickListener(flavorsClickListener);

            _search = GetString (Resource.String.viewStockCountListEditSearch);
            //Search Option
            var optionsDataList = new List<string>();
            optionsDataList.Add (GetString (Resource.String.viewStockCountListEditSearch));
            optionsDataList.Add (GetString (Resource.String.sSearchInBarcode));
            var searchList = new QuickActionList(this);
            searchList.setAnchorView(_viewSearchOptionsidPanel);
            searchList.setQuickActionList(optionsDataList);
            var searchClickListener = new QuickActionClickListener();
            // Choosing a search mode only changes the hint and _search. It does not reload the
            // list.
            searchClickListener.OnItemClick = (widget, position) =>
            {
                switch(position){
                case 0:
                    _viewEditSearch.SetHint(Resource.String.viewStockCountListEditSearch);
                    break;
                case 1:
                    _viewEditSearch.SetHint(Resource.String.sSearchInBarcode);
                    break;
                }
                _search = widget.getItemAtPosition(position);
                searchList.Dismiss();
            };
            searchList.setOnQuickActionClickListener(searchClickListener);

            // Restores the filter codes and dropdown labels saved by OnSaveInstanceState. This
            // must happen before InitPage's first load reads the condition.
            if (bundle != null && bundle.ContainsKey("_brand")) {
                _brand = bundle.GetString("_brand");
            }

            if(bundle != null && dropdown_view_brand != null && bundle.ContainsKey("dropdown_view_brand"))
            {
                dropdown_view_brand.Text = bundle.GetString("dropdown_view_brand");
            }

            if (bundle != null && bundle.ContainsKey("_pack")) {
                _pack = bundle.GetString("_pack");
            }

            if(bundle != null && dropdown_view_pack != null && bundle.ContainsKey("dropdown_view_pack"))
            {
                dropdown_view_pack.Text = bundle.GetString("dropdown_view_pack");
            }

            if (bundle != null && bundle.ContainsKey("_flavor")) {
                _flavor = bundle.GetString("_flavor");
            }

            if(bundle != null && dropdown_view_flavor != null && bundle.ContainsKey("dropdown_view_flavor"))
            {
                dropdown_view_flavor.Text = bundle.GetString("dropdown_view_flavor");
            }
        }

        void _viewSearchPanel_Click(object sender, EventArgs e)
        {
            DoSearch();
        }

        void DoSearch()
        {
            // While a search or load is in progress, further clicks and keystrokes are ignored
            // until LoadProducts clears the flag.
            if(_isSearchClick){
                return;
            }
            _isSearchClick = true;

            // Builds the SQL fragment passed to the DAL search. Single quotes in values are
            // doubled. For example, _brand "B1" and _searchtext "ab" give "AND BRAND_CODE='B1' AND
            // ( T2.CODE LIKE '%ab%' OR DESCRIPTION LIKE '%ab%')".
            var condition = string.Empty;
            if (_brand != null && !_brand.Equals("-1"))
            {
                condition = condition + "AND BRAND_CODE='" + _brand.Replace("'", "''") + "'";
            }

            if (_pack != null && !_pack.Equals("-1"))
            {
                condition = condition + "AND ProductGroupId='" + _pack.Replace("'", "''") + "'";
            }

            if (_flavor != null && !_flavor.Equals("-1"))
            {
                condition = condition + "AND Taste_ID='" + _flavor.Replace("'", "''") + "'";
            }

            if(!string.IsNullOrEmpty(_searchtext)){
                var searchText = _searchtext.Replace("'", "''");
                condition = condition + " AND ( T2.CODE LIKE '%" + searchText + "%'";
                condition = condition + " OR DESCRIPTION LIKE '%" + searchText + "%')";
            }
            // The condition is kept on App, so LoadProducts and a recreated activity read the same
            // filter.
            App.strConditionForStockCountList = condition;
            App.IsClickSearchForStockCount = true;
            SearchProducts();
        }

        /// <summary>
        /// The order is required. Counts must be captured from the current ProductList before
        /// LoadProducts replaces it with a newly queried collection.
        /// </summary>
        private void SearchProducts() {
            CatchStockCountInfo();
            LoadProducts();
        }

        /// <summary>
        /// Copies every product with at least one of the six stock fields filled into
        /// App.SavedProductForStockCountList. Products with no count at all are left out. The
        /// progress dialog is closed on success and on failure.
        /// </summary>
        void CatchStockCountInfo(){
            try{
                if (ProductList != null && ProductList != null) {
                    _progressDialog.SetMessage (GetString (Resource.String.sPleaseWait));
                    _progressDialog.Show ();

                    ObservableCollection<PRODUCTVIEW> productForStockCountList = new ObservableCollection<PRODUCTVIEW> ();

                    var saveProduct = from t in ProductList
                        where !string.IsNullOrEmpty(t.STOCK_FRONT_CS) || !string.IsNullOrEmpty(t.STOCK_BACK_CS) || !string.IsNullOrEmpty(t.STOCK_ROOM_CS) || !string.IsNullOrEmpty(t.STOCK_FRONT_EA) || !string.IsNullOrEmpty(t.STOCK_BACK_EA) || !string.IsNullOrEmpty(t.STOCK_ROOM_EA)
                        select t;
                    foreach (var item in saveProduct) {
                        productForStockCountList.Add (item);
                    }

                    App.SavedProductForStockCountList = productForStockCountList;

                    if (_progressDialog.IsShowing) {
                        _progressDialog.Dismiss ();
                    }
                }
            } catch(Exception error){
                Shared.Utility.Log.Exception(error, "N/A");
                if (_progressDialog.IsShowing) {
                    _progressDialog.Dismiss ();
                }
            }
        }

        /// <summary>
        /// Runs on the UI thread. The short await returns to the message loop so the progress
        /// dialog can appear before the DAL query runs. Both the success path and the catch path
        /// clear _isSearchClick and close the dialog.
        /// </summary>
        private async void LoadProducts()
        {
            List<PRODUCTVIEW> f_list;
            try {
                if (!_progressDialog.IsShowing) {
                    _progressDialog.SetMessage (GetString (Resource.String.sPleaseWait));
                    _progressDialog.Show ();
                }
                await Task.Delay(100);

                // Users with the role "SR" are queried by sales org ID. Every other role is
                // queried by chain ID. Both queries use the same stored condition.
                if ("SR".Equals (App.User.RoleName)) {
                    ProductList = LoadSavedData (new DAL_PRODUCT ().SearchStockCountProductForSR ("True", App.User.SalesOrgID, App.strConditionForStockCountList, false));
                } else {
                    ProductList = LoadSavedData (new DAL_PRODUCT ().SearchStockCountProductForDSR ("True", App.User.ChainID.ToString (), App.strConditionForStockCountList, false));
                }
                //must toHave list.
                ProductList =  new ObservableCollection<PRODUCTVIEW>(ProductList.OrderByDescending(p => p.MUSTVISIBILITY).ThenBy(p => p.Sequence));
                // On the first load every must-visibility product is made visible and remembered,
                // whatever filter applied.
                if(firstLoad){
                    var must = ProductList.Where(p => p.MUSTVISIBILITY);
                    if(must != null && must.Count() > 0){
                        foreach(var item in must){
                            item.ItemVisibility = true;
                            mustToHaveList.Add(item);
                        }
                    }
                }
                // Adds back remembered must-have products that the current filter excluded,
                // matching on PRODUCT_ID and CODE. If a brand filter leaves a must-have item out
                // of the query, it is appended and shown. If the item is present, it is forced
                // visible.
                foreach (var item in mustToHaveList) {
                    PRODUCTVIEW oldItem = ProductList.Where (p => p.PRODUCT_ID == item.PRODUCT_ID && p.CODE == item.CODE).FirstOrDefault ();
                    if (oldItem == null) {
                        item.ItemVisibility = true;
                        ProductList.Add (item);
                    } else {
                        oldItem.ItemVisibility = true;
                        oldItem.MUSTVISIBILITY = true;
                    }
                }

                // Keeps only visible products. If none are visible, the list is cleared rather
                // than replaced, leaving an empty collection.
                f_list = ProductList.Where (p => p.ItemVisibility).ToList();
                if (f_list.Any()) {
                    ProductList = new ObservableCollection<PRODUCTVIEW>(f_list);
                } else {
                    ProductList.Clear ();
                }

                // Sorts again because the items added back above were appended at the end.
                ProductList = new ObservableCollection<PRODUCTVIEW>(ProductList.OrderByDescending (p => p.MUSTVISIBILITY).ThenBy (p => p.Sequence));

                // Pages and adapters are rebuilt on every load, each adapter getting the new
                // ProductList. Every page's title receives the same total count.
                pageViews = new List<View>();
                adp = new StockCountPageAdapter(pageViews);
                viewPage = FindViewById<ViewPager>(Resource.Id.pager);
                viewPage.Adapter = adp;
                int pageCount = ProductList.Count;
                for (int i = 0; i < _pageCount; i++)
                {
                    AddViewPager(i, pageCount);
                }
                adp.NotifyDataSetChanged();
                indicator = FindViewById<PagerSlidingTabStrip>(Resource.Id.indicator);
                indicator.setViewPager(viewPage);

                // Detaching the handler before attaching it keeps a single handler, since this
                // runs on each reload.
                indicator.PageSelected -= indicator_PageSelected;
                indicator.PageSelected += indicator_PageSelected;

                indicator.notifyDataSetChanged();
                indicator.Visibility = ViewStates.Visible;
                // Returns to the tab the user last selected rather than the first one.
                viewPage.SetCurrentItem(selectPageIndex, false);
                _isSearchClick = false;
                if (_progressDialog.IsShowing) {
                    _progressDialog.Dismiss ();
                }
                firstLoad = false;
            } catch (Exception e) {
                _isSearchClick = false;
                Shared.Utility.Log.Exception (e, "N/A");
                if (_progressDialog.IsShowing) {
                    _progressDialog.Dismiss ();
                }
            }
        }

        /// <summary>
        /// Records the chosen tab so the next reload reopens it.
        /// </summary>
        void indicator_PageSelected(object sender, EventArgs e)
        {
            ViewPager.PageSelectedEventArgs sele = (ViewPager.PageSelectedEventArgs)e;
            selectPageIndex=sele.Position;
        }

        /// <summary>
        /// Builds one page. Index 0 uses the must-have layout, and indexes 1 to 3 use the list
        /// layout with different tags. The title is formatted with "0" and the count, so 25
        /// products gives string.Format(title, "0", 25).
        /// </summary>
        private void AddViewPager(int index, int count)
        {
            View pageView = null;

            var title = GetString (Resource.String.sStockKeepingHeader_Title_Text);
            title = string.Format(title, "0", count);

            StockCountDataAdapter curAdapter = new StockCountDataAdapter(this, ProductList, index);
            switch (index)
            {
                case 0:
                    {
                        pageView = LayoutInflater.Inflate(Resource.Layout.StockCountToHaveListPage, null);
                        pageView.SetTag(Resource.Id.pa, GetString(Resource.String.sStockCountListViewTag_ToHave));
                        pageView.FindViewById<TextView>(Resource.Id.tv3).Text = title;
                        break;
                    }
                case 1:
                    {
                        pageView = LayoutInflater.Inflate(Resource.Layout.StockCountListPage, null);
                        pageView.SetTag(Resource.Id.pa, GetString(Resource.String.sStockCountListViewTag_Brands));
                        pageView.FindViewById<TextView>(Resource.Id.tv3).Text = title;
                        break;
                    }
                case 2:
                    {
                        pageView = LayoutInflater.Inflate(Resource.Layout.StockCountListPage, null);
                        pageView.SetTag(Resource.Id.pa, GetString(Resource.String.sStockCountListViewTag_Segments));
                        pageView.FindViewById<TextView>(Resource.Id.tv3).Text = title;
                        break;
                    }
                case 3:
                    {
                        pageView = LayoutInflater.Inflate(Resource.Layout.StockCountListPage, null);
                        pageView.SetTag(Resource.Id.pa, GetString(Resource.String.sStockCountListViewTag_Packs));
                        pageView.FindViewById<TextView>(Resource.Id.tv3).Text = title;
                        break;
                    }
            }
            pageViews.Add(pageView);
            ListView listView = pageView.FindViewById<ListView>(Resource.Id.listview);
            listView.Adapter = curAdapter;
            adps[index] = curAdapter;
        }

        /// <summary>
        /// Lays stored values over the queried products in a fixed order. First the counts from
        /// App.StockCountViewList, matched by PRODUCT_ID and CODE. Then the App.ListOOSProduct
        /// marks, matched by PRODUCT_ID only. Then counts and IsOOS from _listOOSProduct, which
        /// override the earlier values. Finally any product with a count is set to not out of
        /// stock.
        /// </summary>
        public ObservableCollection<PRODUCTVIEW> LoadSavedData(ObservableCollection<PRODUCTVIEW> productviews){
            if(App.StockCountViewList != null && App.StockCountViewList.Count > 0){
                foreach (var item in productviews) {
                    foreach(var stockItem in App.StockCountViewList){
                        if (item.PRODUCT_ID == stockItem.PRODUCT_ID && item.CODE == stockItem.CODE) {
                            item.TOTAL = stockItem.TOTAL;
                            item.STOCK_FRONT_CS = stockItem.STOCK_FRONT_CS;
                            item.STOCK_BACK_CS = stockItem.STOCK_BACK_CS;
                            item.STOCK_ROOM_CS = stockItem.STOCK_ROOM_CS;
                            item.STOCK_FRONT_EA = stockItem.STOCK_FRONT_EA;
                            item.STOCK_BACK_EA = stockItem.STOCK_BACK_EA;
                            item.STOCK_ROOM_EA = stockItem.STOCK_ROOM_EA;
                        }
                    }
                }
            }

            if(App.ListOOSProduct != null)
            {
                foreach (var item in App.ListOOSProduct) {
                    foreach (var pv in productviews) {
                        // Matches on PRODUCT_ID alone, so every CODE row of that product is
                        // flagged.
                        if (item.PRODUCT_ID == pv.PRODUCT_ID) {
                            pv.IsOOS = true;
                        }
                    }
                }
            }

            if(_listOOSProduct != null){
                foreach(var item in _listOOSProduct){
                    PRODUCTVIEW productView = productviews.Where(p => p.PRODUCT_ID == item.PRODUCT_ID && p.CODE == item.CODE).FirstOrDefault();
                    if(productView != null){
                        productView.TOTAL = item.TOTAL;
                        productView.IsOOS = item.IsOOS;
                        productView.STOCK_FRONT_CS = item.STOCK_FRONT_CS;
                        productView.STOCK_BACK_CS = item.STOCK_BACK_CS;
                        productView.STOCK_ROOM_CS = item.STOCK_ROOM_CS;
                        productView.STOCK_FRONT_EA = item.STOCK_FRONT_EA;
                        productView.STOCK_BACK_EA = item.STOCK_BACK_EA;
                        productView.STOCK_ROOM_EA = item.STOCK_ROOM_EA;
                    }
                }
            }

            // A count wins over an out-of-stock mark. A product flagged OOS that has
            // STOCK_FRONT_CS "3" ends up with IsOOS false.
            foreach (var item in productviews) {
                if(!string.IsNullOrEmpty(item.STOCK_FRONT_CS) || !string.IsNullOrEmpty(item.STOCK_BACK_CS) || !string.IsNullOrEmpty(item.STOCK_ROOM_CS) || !string.IsNullOrEmpty(item.STOCK_FRONT_EA) || !string.IsNullOrEmpty(item.STOCK_BACK_EA) || !string.IsNullOrEmpty(item.STOCK_ROOM_EA)){
                    item.IsOOS = false;
                }
            }

            return productviews;
        }

        /// <summary>
        /// Counts must-visibility products in ProductList that have any stock field filled or are
        /// marked OOS, and compares that number with mustToHaveList. For example, 5 remembered and
        /// 4 counted opens a dialog. Confirming it saves and closes anyway, while Negative stays on
        /// the page. Equal counts save and close at once.
        /// </summary>
        private void NextClick(){
            try{
                if(ProductList != null){
                    var mustToHaveOrderList = mustToHaveList.Count();
                    var orders = (from t in ProductList
                                  where t.MUSTVISIBILITY == true
                                  select t);
                    var orderCount = 0;
                    foreach(var o in orders){
                        if(!string.IsNullOrEmpty(o.STOCK_FRONT_CS) || !string.IsNullOrEmpty(o.STOCK_BACK_CS) || !string.IsNullOrEmpty(o.STOCK_ROOM_CS) || !string.IsNullOrEmpty(o.STOCK_FRONT_EA) || !string.IsNullOrEmpty(o.STOCK_BACK_EA) || !string.IsNullOrEmpty(o.STOCK_ROOM_EA) || o.IsOOS){
                            orderCount++;
                        }
                    }
                    if(orderCount != mustToHaveOrderList){
                        //Alert Dialog.
                        SFADialog dlg = new SFADialog(this);
                        dlg.SetTitle(Resource.String.sDlgTitle_Info);
                        dlg.SetMessage(Resource.String.sMustToHaveNotCounted);
                        dlg.SetNegativeButton(Resource.String.sDlgBtn_Negative, delegate
                        {});
                        dlg.SetPositiveButton (Resource.String.sDlgBtn_Positive, delegate
                        {
                            // App.ListOOSProduct is set before SaveOrdersToMemory, which reads the
                            // same _listOOSProduct to build App.StockCountViewList.
                            App.ListOOSProduct = _listOOSProduct;
                            SaveOrdersToMemory(false);
                            this.Finish();
                        });
                        dlg.Show();
                    } else{
                        App.ListOOSProduct = _listOOSProduct;
                        SaveOrdersToMemory(true);
                        this.Finish ();
					}
				}
			}catch(Exception e){
				Shared.Utility.Log.Exception(e, "N/A");
				if (_progressDialog.IsShowing) {
					_progressDialog.Dismiss ();
				}
			}
		}

        /// <summary>
        /// Replaces App.StockCountViewList with the _listOOSProduct entries that have any stock
        /// field filled. LoadSavedData reads those counts back on the next load.
        /// </summary>
        public void SaveOrdersToMemory(bool hasOrders)
        {
            ObservableCollection<PRODUCTVIEW> stockCountViewList = new ObservableCollection<PRODUCTVIEW> ();

            var orderInList = from t in _listOOSProduct
                              where !string.IsNullOrEmpty(t.STOCK_FRONT_CS) || !string.IsNullOrEmpty(t.STOCK_BACK_CS) || !string.IsNullOrEmpty(t.STOCK_ROOM_CS) || !string.IsNullOrEmpty(t.STOCK_FRONT_EA) || !string.IsNullOrEmpty(t.STOCK_BACK_EA) || !string.IsNullOrEmpty(t.STOCK_ROOM_EA)
                              select t;
            foreach (var item in orderInList) {
                stockCountViewList.Add (item);
            }

            App.StockCountViewList = stockCountViewList;
        }

        /// <summary>
        /// On confirmation, clears the shared snapshot and the filter condition so the next open
        /// starts unfiltered, then closes. The negative button leaves the activity open.
        /// </summary>
        public override void OnBackPressed()
        {
            SFADialog dlg = new SFADialog(this);
            dlg.SetTitle(Resource.String.sDlgTitle_Info);
            dlg.SetMessage(Resource.String.sSaveBeforeLeave);
            dlg.SetNegativeButton(Resource.String.sDlgBtn_Negative, delegate
            {});
            dlg.SetPositiveButton (Resource.String.sDlgBtn_Positive, delegate
            {
                App.SavedProductForStockCountList.Clear ();
                App.SavedProductForStockCountList = App.SavedProductForStockCountList;

                App.strConditionForStockCountList = string.Empty;
                this.Finish();
            });
            dlg.Show();
        }

        /// <summary>
        /// Hides the keyboard for the focused view. Any exception is ignored, such as the one
        /// raised when no view has focus.
        /// </summary>
        public void HideSoftInput()
        {
            try{
                var inputMethodManager = (InputMethodManager)this.GetSystemService(Context.InputMethodService);
                inputMethodManager.HideSoftInputFromWindow(this.CurrentFocus.WindowToken, HideSoftInputFlags.NotAlways);
            }catch{}
        }
    }
}
