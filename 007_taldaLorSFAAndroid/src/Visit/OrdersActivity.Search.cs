/*
 * Runs the product search panel of the orders screen. InitSearchPanel loads the brand, pack and
 * flavor lists, binds each to a dropdown and the text box, and restores earlier filter choices
 * from the activity's bundle. Any filter change calls DoSearch, which builds a SQL condition
 * fragment and stores it on App. SearchProducts then turns quantities already typed into
 * ProductList into order lines, so they survive the reload, and redraws the list. DoNext sends the
 * user to the verify step that matches App.OrderType.
 */
namespace taldaLor.SFA.Android.Src.Visit
{
    using global::Android.OS;
    using global::Android.Views;
    using global::Android.Widget;
    using taldaLor.SFA.Android.UserControls;
    using taldaLor.SFA.Android.Utility;
    using taldaLor.SFA.Shared.DAL;
    using taldaLor.SFA.Shared.Model;
    using taldaLor.SFA.Shared.Utility;
    using System;
    using System.Collections.Generic;
    using System.Collections.ObjectModel;
    using System.Linq;

    public partial class OrdersActivity : SFABaseActivity, PopupMenu.IOnMenuItemClickListener
    {
        /// <summary>
        /// Resolves views with FindViewById, so it must run after the activity's layout is set. It
        /// reads the three product code lists fresh on every call.
        /// </summary>
        private void InitSearchPanel()
        {
            DataListForBrand = new DAL_PRODUCT().SearchBrandList();
            DataListForPark = new DAL_PRODUCT().SearchPackList();
            DataListForFlavor = new DAL_PRODUCT().SearchFlavorList();

            dropdown_view_brand = FindViewById<TextView>(Resource.Id.dropdown_view_brand);
            dropdown_view_pack = FindViewById<TextView>(Resource.Id.dropdown_view_pack);
            dropdown_view_flavor = FindViewById<TextView>(Resource.Id.dropdown_view_flavor);

            dropdown_button_brand = FindViewById<LinearLayout>(Resource.Id.dropdown_button_brand);
            dropdown_button_pack = FindViewById<LinearLayout>(Resource.Id.dropdown_button_pack);
            dropdown_button_flavor = FindViewById<LinearLayout>(Resource.Id.dropdown_button_flavor);

            _viewSearchIncludeBtn = FindViewById<View>(Resource.Id.viewForSwitch);
            _viewSearchNoBtn = FindViewById<SearchEditText>(Resource.Id.searchClearTextNoBtn);
            // The view with the switch is hidden. Searching goes through the SearchEditText with
            // no button, whose callbacks follow.
            _viewSearchIncludeBtn.Visibility = ViewStates.Gone;
            // Each input event stores the current text and searches at once, so results follow
            // typing without a button press.
            _viewSearchNoBtn.inputAction = tc =>
            {
                _searchtext = tc.Text;
                DoSearch();
            };
            // Clearing the box empties the stored text and searches again, which drops the text
            // condition from the query.
            _viewSearchNoBtn.clearAction = () =>
            {
                _searchtext = string.Empty;
                DoSearch();
            };

            _viewEditSearch = FindViewById<EditText>(Resource.Id.txtSearch);
            _viewEditSearch.ClearFocus();

            _viewSearchOptionsidPanel = FindViewById<ImageButton>(Resource.Id.but_search_options);
            _viewSearchPanel = FindViewById<ImageButton>(Resource.Id.but_search);

            // Removing the handler before adding it keeps a single subscription if InitSearchPanel
            // runs more than once. Without the removal, one click would start several searches.
            _viewSearchPanel.Click -= _viewSearchPanel_Click;
            _viewSearchPanel.Click += _viewSearchPanel_Click;

            // Labels are added in the same order as DataListForBrand, so a tapped row's position
            // indexes straight back into that list.
            var brands = new List<string>();
            for (int i = 0; i < DataListForBrand.Count; i++)
            {
                brands.Add(DataListForBrand[i].CodeDesc);
            }
            var brandsList = new QuickActionList(this);
            brandsList.setAnchorView(dropdown_button_brand);
            brandsList.setQuickActionList(brands);
            var brandsClickListener = new QuickActionClickListener();
            brandsClickListener.OnItemClick = (widget, position) =>
            {
                var name = widget.getItemAtPosition(position);
                dropdown_view_brand.SetText(name, TextView.BufferType.Normal);
                // The filter keeps the row's CodeValue, while the dropdown shows CodeDesc. For
                // example, tapping the third row shows its description and sets _brand to
                // DataListForBrand[2].CodeValue.
                _brand = DataListForBrand[position].CodeValue;
                brandsList.Dismiss();
                DoSearch();
            };
            brandsList.setOnQuickActionClickListener(brandsClickListener);

            var parks = new List<string>();
            for (int i = 0; i < DataListForPark.Count; i++)
            {
                parks.Add(DataListForPark[i].CodeDesc);
            }
            var parksList = new QuickActionList(this);
            parksList.setAnchorView(dropdown_button_pack);
            parksList.setQuickActionList(parks);
            var parksClickListener = new QuickActionClickListener();
            parksClickListener.OnItemClick = (widget, position) =>
            {
                var name = widget.getItemAtPosition(position);
                dropdown_view_pack.SetText(name, TextView.BufferType.Normal);
                // Same position mapping as the brand dropdown, using DataListForPark. The pack
                // dropdown is backed by the list loaded with SearchPackList.
                _pack = DataListForPark[position].CodeValue;
                parksList.Dismiss();
                DoSearch();
            };
            parksList.setOnQuickActionClickListener(parksClickListener);

            var flavors = new List<string>();
            for (int i = 0; i < DataListForFlavor.Count; i++)
            {
                flavors.Add(DataListForFlavor[i].CodeDesc);
            }
            var flavorsList = new QuickActionList(this);
            flavorsList.setAnchorView(dropdown_button_flavor);
            flavorsList.setQuickActionList(flavors);
            var flavorsClickListener = new QuickActionClickListener();
            flavorsClickListener.OnItemClick = (widget, position) =>
            {
                var name = widget.getItemAtPosition(position);
                dropdown_view_flavor.SetText(name, TextView.BufferType.Normal);
                // Same position mapping again, using DataListForFlavor for the flavor filter.
                _flavor = DataListForFlavor[position].CodeValue;
                flavorsList.Dismiss();
                DoSearch();
            };
            flavorsList.setOnQuickActionClickListener(flavorsClickListener);

            // The search mode starts as product name, matching the first entry of the mode picker.
            _search = GetString(Resource.String.productname);
            var searchMethod = new List<string>();
            searchMethod.Add(GetString(Resource.String.productname));
            searchMethod.Add(GetString(Resource.String.productcode));

            var searchList = new QuickActionList(this);
            searchList.setAnchorView(_viewSearchOptionsidPanel);
            searchList.setQuickActionList(searchMethod);
            var searchClickListener = new QuickActionClickListener();
            searchClickListener.OnItemClick = (widget, position) =>
            {
                // Position 0 selects product name and position 1 selects product code. Only the
                // hint and _search change here; no search is triggered.
                switch (position)
                {
                    case 0:
                        _viewEditSearch.SetHint(Resource.String.productname);
                        break;

                    case 1:
                        _viewEditSearch.SetHint(Resource.String.productcode);
                        break;
                }
                _search = widget.getItemAtPosition(position);
                searchList.Dismiss();
            };
            searchList.setOnQuickActionClickListener(searchClickListener);

            // Restores each filter's code and its label text as separate bundle keys. Labels are
            // restored only when the view was found, so the codes can be restored even if a label
            // cannot be.
            if (bundle != null && bundle.ContainsKey("_brand"))
            {
                _brand = bundle.GetString("_brand"); ;
            }
            if (bundle != null && dropdown_view_brand != null && bundle.ContainsKey("dropdown_view_brand"))
            {
                dropdown_view_brand.Text = bundle.GetString("dropdown_view_brand");
            }
            if (bundle != null && bundle.ContainsKey("_pack"))
            {
                _pack = bundle.GetString("_pack"); ;
            }
            if (bundle != null && dropdown_view_pack != null && bundle.ContainsKey("dropdown_view_pack"))
            {
                dropdown_view_pack.Text = bundle.GetString("dropdown_view_pack");
            }
            if (bundle != null && bundle.ContainsKey("_flavor"))
            {
                _flavor = bundle.GetString("_flavor"); ;
            }
            if (bundle != null && dropdown_view_flavor != null && bundle.ContainsKey("dropdown_view_flavor"))
            {
                dropdown_view_flavor.Text = bundle.GetString("dropdown_view_flavor");
            }
        }

        private void _viewSearchPanel_Click(object sender, EventArgs e)
        {
            DoSearch();
        }

        /// <summary>
        /// Doubles single quotes so the value can sit inside a single-quoted SQL literal. For
        /// example, O'Neil becomes O''Neil. Without this, a quote would end the literal early.
        /// </summary>
        private static string EscapeSqlValue(string value)
        {
            return value.Replace("'", "''");
        }

        /// <summary>
        /// Returns at once while _isSearchClick is set. The flag is set before the condition is
        /// built.
        /// </summary>
        private void DoSearch()
        {
            if (_isSearchClick) return;
            _isSearchClick = true;

            // Every clause begins with AND, so the fragment can be appended to an existing WHERE
            // clause. A null filter, or the value "-1", adds no clause.
            string condition = string.Empty;
            if (_brand != null && !_brand.Equals("-1"))
            {
                condition += @"AND BRAND_CODE='" + EscapeSqlValue(_brand) + @"'";
            }
            if (_pack != null && !_pack.Equals("-1"))
            {
                condition += @"AND ProductGroupId='" + EscapeSqlValue(_pack) + @"'";
            }
            if (_flavor != null && !_flavor.Equals("-1"))
            {
                condition += @"AND Taste_ID='" + EscapeSqlValue(_flavor) + @"'";
            }
            // The text is matched against both code and description, whichever search mode is
            // chosen. For example, _brand "B1" with text "cola" produces AND BRAND_CODE='B1' AND (
            // T2.CODE LIKE '%cola%' OR DESCRIPTION LIKE '%cola%').
            if (!string.IsNullOrEmpty(_searchtext))
            {
                var searchtext = EscapeSqlValue(_searchtext);
                condition += @" AND ( T2.CODE LIKE '%" + searchtext + @"%'";
                condition += @" OR DESCRIPTION LIKE '%" + searchtext + @"%')";
            }
            // The condition and the four flags are left on App for the order and trade-return
            // screens to read.
            App.strConditionForOrderTakingList = condition;
            App.IsClickSearchForOrders = true;
            App.IsClickSearchForOrdersSQL = true;
            App.IsClickSearchForTradeReturns = true;

            SearchProducts();
        }

        /// <summary>
        /// Entered quantities are captured before the content is redrawn, so they are kept when the
        /// list reloads. ShowMainContent runs only while App.IsClickSearchForOrders is true, and
        /// DoSearch always sets it before calling here.
        /// </summary>
        private void SearchProducts()
        {
            CatchOrderInfo();
            if (App.IsClickSearchForOrders)
            {
                ShowMainContent();
            }
        }

        /// <summary>
        /// Does nothing when ProductList is null. An OrderType outside 0 to 4 leaves both saved
        /// lists as they were.
        /// </summary>
        private void CatchOrderInfo()
        {
            if (ProductList != null)
            {
                var arrOrders = new ObservableCollection<ORDERLINEVIEW>();
                var arrProducts = ProductList;
                switch (App.OrderType)
                {
                    case "0":
                    case "4":
                    case "3":
                        #region Catch order information from ProductList

                        // For order types 0, 3 and 4, a product qualifies if it has a CS or an EA
                        // quantity. Each product gives up to two lines, the CS line first and then
                        // the EA line. ItemNo rises by 10 across all lines. For example, product A
                        // with CS=2 and EA=5 gives items 10 and 20, and product B with only EA
                        // gives 30.
                        var products = arrProducts.Where(t => !string.IsNullOrEmpty(t.CS) || !string.IsNullOrEmpty(t.EA)).ToList();
                        int item = 0;
                        int indexCS = 0, indexEA = 0;
                        foreach (var p in products)
                        {
                            if (!string.IsNullOrEmpty(p.CS))
                            {
                                item = item + 10;
                                var o = new ORDERLINEVIEW();
                                o.ID = System.Guid.NewGuid().ToString();
                                o.Order_no = string.Empty;
                                o.Product_ID = p.PRODUCT_ID;
                                o.UOM_code = "CS";
                                o.Product_code = p.CODE;
                                o.Quantity_Ordered = p.CS;
                                o.Free_products = "0";
                                o.Own_pro_id = string.Empty;
                                o.Order_line_Status = "1";
                                o.Promotion_id = string.Empty;
                                o.Promotion_typeID = string.Empty;
                                o.Promotion_detail = string.Empty;
                                o.ItemNo = item;
                                o.ReasonCode = p.ReasonCode;
                                o.ReasonName = p.ReasonName;
                                o.Visit_id = string.Empty;
                                arrOrders.Add(o);
                                // The names are set after Add. This works because the collection
                                // holds the object itself, so the added line still receives them.
                                o.ProductName = p.DESCRIPTION;
                                o.FormatProductName = p.FORMATDESCRIPTION;
                            }
                            if (!string.IsNullOrEmpty(p.EA))
                            {
                                item = item + 10;
                                var o = new ORDERLINEVIEW();
                                o.ID = System.Guid.NewGuid().ToString();
                                o.Order_no = string.Empty;
                                o.Product_ID = p.PRODUCT_ID;
                                o.UOM_code = "EA";
                                o.Product_code = p.CODE;
                                o.Quantity_Ordered = p.EA;
                                o.Free_products = "0";
                                o.Own_pro_id = string.Empty;
                                o.Order_line_Status = "1";
                                o.Promotion_id = string.Empty;
                                o.Promotion_typeID = string.Empty;
                                o.Promotion_detail = string.Empty;
                                o.ItemNo = item;
                                o.ReasonCode = p.ReasonCode;
                                o.ReasonName = p.ReasonName;
                                o.Visit_id = string.Empty;
                                arrOrders.Add(o);
                                o.ProductName = p.DESCRIPTION;
                                o.FormatProductName = p.FORMATDESCRIPTION;
                            }

                            // int.Parse throws FormatException if CS or EA holds text that is not
                            // an integer, which stops the capture before the saved lists are
                            // assigned.
                            indexCS += string.IsNullOrEmpty(p.CS) ? 0 : int.Parse(p.CS);
                            indexEA += string.IsNullOrEmpty(p.EA) ? 0 : int.Parse(p.EA);
                        }
                        // Type 4 also publishes the lines as the trade-return list. Both App
                        // properties are then given the same collection instance.
                        if (App.OrderType == "4")
                        {
                            App.SavedProductForTradeReturnsList = arrOrders;
                        }
                        App.SavedProductForOrdersList = arrOrders;
                        return;

                        #endregion Catch order information from ProductList

                    case "1":
                    case "2":

                        #region Catch order information from ProductList

                        // For types 1 and 2, a product qualifies with an EA quantity or with only
                        // a reason code. Each qualifying product gives exactly one EA line, so a
                        // reason-only product's line carries its empty or null EA as
                        // Quantity_Ordered.
                        var products2 = arrProducts.Where(t => !string.IsNullOrEmpty(t.EA) || !string.IsNullOrEmpty(t.ReasonCode)).ToList();
                        int item2 = 0;
                        int indexCS2 = 0, indexEA2 = 0;
                        foreach (var p in products2)
                        {
                            item2 = item2 + 10;
                            var o = new ORDERLINEVIEW();
                            o.ID = System.Guid.NewGuid().ToString();
                            o.Order_no = string.Empty;
                            o.Product_ID = p.PRODUCT_ID;
                            o.UOM_code = "EA";
                            o.Product_code = p.CODE;
                            o.Quantity_Ordered = p.EA;
                            o.Free_products = "0";
                            o.Own_pro_id = string.Empty;
                            o.Order_line_Status = "1";
                            o.Promotion_id = string.Empty;
                            o.Promotion_typeID = string.Empty;
                            o.Promotion_detail = string.Empty;
                            o.ItemNo = item2;
                            o.ReasonCode = p.ReasonCode;
                            o.ReasonName = p.ReasonName;
                            o.Visit_id = string.Empty;
                            arrOrders.Add(o);

                            // As above, non-integer CS or EA text makes int.Parse throw.
                            indexCS2 += string.IsNullOrEmpty(p.CS) ? 0 : int.Parse(p.CS);
                            indexEA2 += string.IsNullOrEmpty(p.EA) ? 0 : int.Parse(p.EA);

                            o.ProductName = p.DESCRIPTION;
                            o.FormatProductName = p.FORMATDESCRIPTION;
                        }

                        // Both App lists point to the same collection, so a change made through
                        // one is seen through the other.
                        App.SavedProductForOrdersList = arrOrders;
                        App.SavedProductForTradeReturnsList = arrOrders;
                        return;

                        #endregion Catch order information from ProductList
                }
            }
        }

        /// <summary>
        /// Dispatches on App.OrderType to its verify method. Any other value does nothing.
        /// </summary>
        private void DoNext()
        {
            switch (App.OrderType)
            {
                case "3":
                    VerifySampling();
                    break;

                case "0":
                    // Only type 0 checks limits before verifying. Any validation result opens a
                    // dialog listing the items and returns without calling VerifyOrder. The dialog
                    // cannot be cancelled and its accept button only closes it.
                    List<ValidationResult> exceedResult = validateExclusion();
                    if (exceedResult != null && exceedResult.Count > 0)
                    {
                        SFADialog exceedDlg = new SFADialog(this);
                        exceedDlg.SetTitle("Out Of Max Count");
                        var v = LayoutInflater.From(this).Inflate(Resource.Layout.warn_dialog, null);
                        ListView Warn_listview = v.FindViewById<ListView>(Resource.Id.warnlistview);
                        Warn_listview.Adapter = new WarnAdapter(this, exceedResult, Resource.Layout.warn_cell);
                        exceedDlg.SetContentView(v);
                        exceedDlg.SetCancelable(false);
                        exceedDlg.SetNegativeButton(Resource.String.alert_accept_titile, (sender, e) => { return; });
                        exceedDlg.Show();
                        return;
                    }
                    VerifyOrder();
                    break;

                case "1":
                    VerifyTradeReturn();
                    break;

                case "2":
                    VerifyConventional();
                    break;

                case "4":
                    VerifyEmptyReturn();
                    break;
            }
        }
    }
}
