/*
 * Checks the quantities and reasons entered on the order screen before moving on to the order
 * summary. There is one check per order template, plus a popup-menu handler that shows a product's
 * order history. Each check filters the product rows by which of CS, EA and ReasonCode are filled
 * and shows SFADialog prompts when rows are incomplete or nothing is ordered. When the user may
 * proceed, it calls SaveOrdersToMemory and ClearPromotionCurrentInfo and then starts
 * OrdersSummaryActivity, with VerifyPromotion first when orders exist. Dialog callbacks run after
 * the method has already returned, so each prompting branch returns right after Show and does its
 * saving inside the button callback. Shared state lives on App: VisitCustomerInfo, ListOOSProduct
 * and LastVisitId.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Android.App;
using Android.Content;
using Android.OS;
using Android.Runtime;
using Android.Views;
using Android.Widget;
using taldaLor.SFA.Shared.Model;
using taldaLor.SFA.Shared.DAL;
using taldaLor.SFA.Shared.Utility;
using Android.Graphics;
using Android.Content.PM;
using taldaLor.SFA.Android.Utility;

namespace taldaLor.SFA.Android.Src.Visit
{
    public partial class OrdersActivity : SFABaseActivity, PopupMenu.IOnMenuItemClickListener
    {
        /// <summary>
        /// Checks a regular order. It counts ordered rows and, if there are none, offers to
        /// continue with an empty order. Otherwise it warns about products shown as out of stock
        /// that have no quantity and about out-of-stock products left unordered, then saves with
        /// promotions. At most one dialog is open per step, and a "Yes" answer moves on to the next
        /// step.
        /// </summary>
        void VerifyOrder()
        {
            // ProductList is only null-checked and scanned for out-of-stock visibility at 136; the
            // ordered rows themselves are counted from _orderProducts.
            if (ProductList == null) {
                return;
            }
            // Both branches below replace this starting value with _orderProducts, so ProductList
            // never reaches the counts.
            var AllOrderProductList = ProductList;
            var _countProduct = 0;
            // Assigned in both branches, so it is definitely set for the PRODUCT_ID lookups at 159
            // and 215; it holds the rows that carry an order.
            List<PRODUCTVIEW> prolist;
            // Trim lets a padded value such as " DD " still match. Under this delivery type only a
            // case quantity (CS) counts as an order, so a row with only EA filled is treated as
            // not ordered.
            if (App.VisitCustomerInfo.DELIVERYTYPE.Trim().Equals("DD")) {
                AllOrderProductList = _orderProducts;
                // The count and the list run the same filter, so _countProduct always equals
                // prolist.Count.
                _countProduct = (from t in AllOrderProductList where !string.IsNullOrEmpty(t.CS) select t).Count();
                prolist = (from t in AllOrderProductList where !string.IsNullOrEmpty(t.CS) select t).ToList();
                // No row is ordered, so the user confirms going on with an empty order. Because
                // the method returns right after Show, nothing is saved unless "Yes" is tapped.
                if (_countProduct == 0) {
                    SFADialog dlg = new SFADialog(this);
                    dlg.SetTitle(Resource.String.error_dialog_title);
                    dlg.SetMessage(Resource.String.msg_no_orders);
                    dlg.SetCancelable(false);
                    dlg.SetNegativeButton(Resource.String.no_button_text, (sender1, e1) => { });
                    dlg.SetPositiveButton(Resource.String.yes_button_text, (sender, e) => {
                    // A null App.ListOOSProduct gives a count of zero, so the block below is
                    // skipped.
                    var OOSCount = App.ListOOSProduct == null ? 0 : App.ListOOSProduct.Where(p=>p.IsOOS).Count();
                    // OOSCount > 0 already requires a non-null, non-empty list; the first two
                    // tests only repeat that guarantee.
                    if(App.ListOOSProduct!=null && App.ListOOSProduct.Count>0 && OOSCount>0)
                    {
                        string _strMessageOOS =string.Empty;
                        // Builds a comma-separated list of out-of-stock product names. For
                        // example, flagged products "A" and "B" give "A,B,", which is trimmed to
                        // "A,B" and then followed by the no-reason message.
                        foreach(var item in App.ListOOSProduct.Where(p=>p.IsOOS))
                        {
                        _strMessageOOS = _strMessageOOS + item.FORMATDESCRIPTION + ",";
                        }
                        _strMessageOOS =  _strMessageOOS.TrimEnd(new char[] { ',' });
                        _strMessageOOS = _strMessageOOS + " " + GetString(Resource.String.msg_have_no_reason);
                        SFADialog OOSdlg = new SFADialog(this);
                        OOSdlg.SetTitle(Resource.String.error_dialog_title); 
                        OOSdlg.SetMessage(_strMessageOOS);                        
                        OOSdlg.SetCancelable(false);
                        OOSdlg.SetNegativeButton(Resource.String.No, (sender2, e2) => { });
                        // A second "Yes" saves with the false argument used on every no-order
                        // path. A false result stops before the summary opens.
                        OOSdlg.SetPositiveButton(Resource.String.Yes, (sender2, e2) =>
                            {
                                if (!SaveOrdersToMemory(false)) {
                                    return;
                                }
                                ClearPromotionCurrentInfo();
                                var oosIntent = new Intent();
                                oosIntent.SetClass(this, typeof(OrdersSummaryActivity));
                                StartActivity(oosIntent);
                            });
                        OOSdlg.Create().Show();
                        // This return keeps the save below from also running at once; otherwise
                        // the summary would open without waiting for the answer to this second
                        // prompt.
                        return;
                    }
                        // Reached only when no product in ListOOSProduct is flagged IsOOS, so the
                        // empty order is saved directly.
                        if (!SaveOrdersToMemory(false)) {
                            return;
                        }
                        ClearPromotionCurrentInfo();
                        var intent = new Intent();
                        intent.SetClass(this, typeof(OrdersSummaryActivity));
                        StartActivity(intent);
                    });
                    dlg.Show();
                    return;
                }
            }else{
                // For any other delivery type, a row counts as ordered when either CS or EA is
                // filled.
                AllOrderProductList = _orderProducts;
                _countProduct = (from t in AllOrderProductList where !string.IsNullOrEmpty(t.CS) || !string.IsNullOrEmpty(t.EA) select t).Count();
                prolist = (from t in AllOrderProductList where !string.IsNullOrEmpty(t.CS) || !string.IsNullOrEmpty(t.EA) select t).ToList();
                // Same empty-order flow as the DD branch, differing only in which rows counted as
                // ordered.
                if (_countProduct == 0) {
                    SFADialog dlg = new SFADialog(this);
                    dlg.SetTitle(Resource.String.error_dialog_title);
                    dlg.SetMessage(Resource.String.msg_no_orders);
                    dlg.SetCancelable(false);
                    dlg.SetNegativeButton(Resource.String.no_button_text, (sender1, e1) => { });
                    dlg.SetPositiveButton(Resource.String.yes_button_text, (sender, e) => {
                        // Same null handling as the DD branch: a null list gives a count of
                        // zero.
                        var OOSCount = App.ListOOSProduct == null ? 0 : App.ListOOSProduct.Where(p=>p.IsOOS).Count();
                        // The same out-of-stock prompt as the DD branch. Its return at 121
                        // likewise defers the save to the second dialog.
                        if(App.ListOOSProduct!=null && App.ListOOSProduct.Count>0 && OOSCount>0)
                        {
                            string _strMessageOOS =string.Empty;
                            foreach(var item in App.ListOOSProduct.Where(p=>p.IsOOS))
                            {
                            _strMessageOOS = _strMessageOOS + item.FORMATDESCRIPTION + ",";
                            }
                            _strMessageOOS =  _strMessageOOS.TrimEnd(new char[] { ',' });
                            _strMessageOOS = _strMessageOOS + " " + GetString(Resource.String.msg_have_no_reason);
                            SFADialog OOSdlg = new SFADialog(this);
                            OOSdlg.SetTitle(Resource.String.error_dialog_title);
                            OOSdlg.SetMessage(_strMessageOOS);
                            OOSdlg.SetCancelable(false);
                            OOSdlg.SetNegativeButton(Resource.String.No, (sender2, e2) => { });
                            OOSdlg.SetPositiveButton(Resource.String.Yes, (sender2, e2) =>
                            {
                                if (!SaveOrdersToMemory(false)) {
                                    return;
                                }
                                ClearPromotionCurrentInfo();
                                var oosIntent = new Intent();
                                oosIntent.SetClass(this, typeof(OrdersSummaryActivity));
                                StartActivity(oosIntent);
                            });
                            OOSdlg.Create().Show();
                            return;
                        }
                        // No flagged out-of-stock product exists, so the empty order is saved and
                        // the summary opened straight away.
                        if (!SaveOrdersToMemory(false)) {
                            return;
                        }
                        ClearPromotionCurrentInfo();
                        var intent = new Intent();
                        intent.SetClass(this, typeof(OrdersSummaryActivity));
                        StartActivity(intent);
                    });
                    dlg.Show();
                    return;
                }
            }
            // From here on at least one row is ordered.
            string _strMessage = string.Empty;
			// Collects products whose out-of-stock visibility is set but which have neither a case
			// nor an each quantity; these get a warning before the order is accepted.
			foreach (var item in ProductList) {
				if (item.OOSVISIBILITY && string.IsNullOrEmpty(item.CS) && string.IsNullOrEmpty(item.EA)) {
					_strMessage = _strMessage + item.FORMATDESCRIPTION + ",";
				}
			}
            //Remove last special character from string
            _strMessage = _strMessage.TrimEnd(new char[] { ',' });
            // If such products exist, the user must confirm going on without ordering them. All
            // later steps then run inside the "Yes" callback.
            if (!string.IsNullOrEmpty(_strMessage)) {
                _strMessage = _strMessage + " " + GetString(Resource.String.msg_oos_no_order);
                SFADialog dlg = new SFADialog(this);
                dlg.SetTitle(Resource.String.error_dialog_title);
                dlg.SetMessage(_strMessage);
                dlg.SetCancelable(false);
                dlg.SetNegativeButton(Resource.String.No, (sender2, e2) => { });
                dlg.SetPositiveButton(Resource.String.Yes, (sender, e) => {
                    // After that confirmation, the unordered out-of-stock check from 207 still
                    // runs, so both warnings can appear one after the other.
                    if(App.ListOOSProduct!=null && App.ListOOSProduct.Count>0)
                    {
                    var OOSCount = App.ListOOSProduct.Where(p=>p.IsOOS).Count();
                    if(OOSCount>0)
                    {
                        string _strMessageOOS =string.Empty;
                        foreach(var p in App.ListOOSProduct.Where(p=>p.IsOOS))
                        {
                        // List.Find returns null when no ordered row has this PRODUCT_ID, so only
                        // out-of-stock products that were not ordered are listed. For example, if
                        // P1 and P2 are flagged and only P1 is in prolist, the message names only
                        // P2.
                        if(prolist.Find(n=>n.PRODUCT_ID == p.PRODUCT_ID)==null)
                            {
                            _strMessageOOS = _strMessageOOS + p.FORMATDESCRIPTION + ",";
                        }
                        }
                        _strMessageOOS =  _strMessageOOS.TrimEnd(new char[] { ',' });
                        // The string is empty when every flagged product was ordered. No third
                        // dialog is shown then, and control falls through to the save at 192.
                        if(!string.IsNullOrEmpty(_strMessageOOS))
                        {
                        _strMessageOOS = _strMessageOOS + " " + GetString(Resource.String.msg_have_no_reason);
                        SFADialog OOSdlg = new SFADialog(this);
                        OOSdlg.SetTitle(Resource.String.error_dialog_title);
                        OOSdlg.SetMessage(_strMessageOOS);                        
                        OOSdlg.SetCancelable(false);
                        OOSdlg.SetNegativeButton(Resource.String.No, (sender3, e3) => { });
                        OOSdlg.SetPositiveButton(Resource.String.Yes, (sender3, e3) =>
                        {
                            // Promotions are verified before anything is saved, and
                            // SaveByOrderPromotions runs only after SaveOrdersToMemory(true)
                            // succeeds. A failure at either step leaves the user on this screen.
                            if (!VerifyPromotion()) {
                                return;
                            }
                            if (!SaveOrdersToMemory(true)) {
                                return;
                            }
                            SaveByOrderPromotions();
                            ClearPromotionCurrentInfo();
                            var oosIntent = new Intent();
                            oosIntent.SetClass(this, typeof(OrdersSummaryActivity));
                            StartActivity(oosIntent);
                        });
                        OOSdlg.Create().Show();
                        return;
                        }
                    }
                    }
				// Reached after the first "Yes" when no unordered out-of-stock product needs a
				// second prompt.
				if (!VerifyPromotion()) {
					return;
				}
				if (!SaveOrdersToMemory(true)) {
					return;
				}
                    SaveByOrderPromotions();
					ClearPromotionCurrentInfo();
					var intent = new Intent();
					intent.SetClass(this, typeof(OrdersSummaryActivity));
					StartActivity(intent);
                });
                dlg.Create().Show();
                return;
            }
            // No visibility warning was needed, so the unordered out-of-stock check runs directly
            // without the first dialog.
            if(App.ListOOSProduct!=null && App.ListOOSProduct.Count>0)
            {
                var OOSCount = App.ListOOSProduct.Where(p=>p.IsOOS).Count();
                if(OOSCount>0)
                {
                    string _strMessageOOS =string.Empty;
                    foreach(var p in App.ListOOSProduct.Where(q=>q.IsOOS))
                    {
                        if(prolist.Find(n=>n.PRODUCT_ID == p.PRODUCT_ID)==null)
                        {
                        _strMessageOOS = _strMessageOOS + p.FORMATDESCRIPTION + ",";
                    }
                    }
                    _strMessageOOS =  _strMessageOOS.TrimEnd(new char[] { ',' });
                    // Shown only if at least one flagged product has no order; otherwise execution
                    // continues to the save at 248.
                    if(!string.IsNullOrEmpty(_strMessageOOS))
                    {
                    _strMessageOOS = _strMessageOOS + " " + GetString(Resource.String.msg_have_no_reason);
                    SFADialog OOSdlg = new SFADialog(this);
                    OOSdlg.SetTitle(Resource.String.error_dialog_title);
                    OOSdlg.SetMessage(_strMessageOOS);
                    OOSdlg.SetCancelable(false);
                    OOSdlg.SetNegativeButton(Resource.String.No, (sender3, e3) => { });
                    OOSdlg.SetPositiveButton(Resource.String.Yes, (sender3, e3) =>
                    {
                        if (!VerifyPromotion()) {
                            return;
                        }
                        if (!SaveOrdersToMemory(true)) {
                            return;
                        }
                        SaveByOrderPromotions();
                        ClearPromotionCurrentInfo();
                        var intent = new Intent();
                        intent.SetClass(this, typeof(OrdersSummaryActivity));
                        StartActivity(intent);
                    });
                    OOSdlg.Create().Show();
                    return;
                }
            }
            }
			// No warning applied, so the order goes straight through promotion verification,
			// saving and summary navigation in that order.
			if (!VerifyPromotion()) {
				return;
			}
			if (!SaveOrdersToMemory(true)) {
				return;
			}
            SaveByOrderPromotions();
			ClearPromotionCurrentInfo();
			var intent2 = new Intent();
			intent2.SetClass(this, typeof(OrdersSummaryActivity));
			StartActivity(intent2);
        }

        /// <summary>
        /// Checks a sampling order. A row counts when it has a CS, EA or ReasonCode. Each such row
        /// must have both a quantity and a reason, and the first row that breaks this rule stops
        /// the check with a message naming its DESCRIPTION.
        /// </summary>
        void VerifySampling()
        {
            if (ProductList == null) {
                return;
            }
            // Rows with no quantity and no reason are left out, so they are never reported as
            // incomplete.
            var prolist = (from t in ProductList where !string.IsNullOrEmpty(t.CS) || !string.IsNullOrEmpty(t.EA) || !string.IsNullOrEmpty(t.ReasonCode) select t).ToList();
            if (prolist.Count == 0) {
                SFADialog dlg = new SFADialog(this);
                dlg.SetTitle(Resource.String.error_dialog_title);
                dlg.SetMessage(Resource.String.msg_no_orders);
                dlg.SetCancelable(false);
                // The empty sample is accepted here, and the summary is started after
                // SaveOrdersToMemory(false) whatever it returns.
                dlg.SetPositiveButton(Resource.String.Yes, (sender, e) => {
                    SaveOrdersToMemory(false);
                    ClearPromotionCurrentInfo();
                    var intent = new Intent();
                    intent.SetClass(this, typeof(OrdersSummaryActivity));
                    StartActivity(intent);
                });
                dlg.SetNegativeButton(Resource.String.No, (sender, e) => { });
                dlg.Create().Show();
                return;
            }

			foreach (var p in prolist) {
				// A quantity without a reason code is rejected.
				if (!string.IsNullOrEmpty(p.CS) || !string.IsNullOrEmpty(p.EA)) {
					if (string.IsNullOrEmpty(p.ReasonCode)) {
						var strMsg = string.Format(GetString(Resource.String.msg_product_not_reson), p.DESCRIPTION);

						SFADialog dlg = new SFADialog(this);
						dlg.SetTitle(Resource.String.error_dialog_title);
						dlg.SetMessage(strMsg);
						dlg.SetCancelable(false);
                        // The single button does nothing beyond closing the dialog, so the user
                        // stays on the screen to fill in the reason.
                        dlg.SetNegativeButton(Resource.String.Yes, (sender2, e2) => { });
						dlg.Create().Show();
						return;
					}
				}
				// A reason code without any quantity is rejected as well.
				if (string.IsNullOrEmpty(p.CS) && string.IsNullOrEmpty(p.EA)) {
					if (!string.IsNullOrEmpty(p.ReasonCode)) {
						var strMsg = string.Format(GetString(Resource.String.msg_product_not_input_reson), p.DESCRIPTION);
						SFADialog dlg = new SFADialog(this);
						dlg.SetTitle(Resource.String.error_dialog_title);
						dlg.SetMessage(strMsg);
						dlg.SetCancelable(false);
						dlg.SetNegativeButton(Resource.String.Yes, (sender2, e2) => { });
						dlg.Create().Show();
						return;
					}
				}
			}

			// All rows passed the pairing check, so promotions are verified before saving with
			// true. No by-order promotions are saved on this path.
			if (!VerifyPromotion()) {
				return;
			}
			if (!SaveOrdersToMemory(true)) {
				return;
			}
			ClearPromotionCurrentInfo();
			var intent2 = new Intent();
			intent2.SetClass(this, typeof(OrdersSummaryActivity));
			StartActivity(intent2);
        }

        /// <summary>
        /// Checks a trade return. Only EA counts as a quantity here, and each listed row needs both
        /// EA and a ReasonCode. The first row missing either one stops the check with a message.
        /// </summary>
        void VerifyTradeReturn()
        {
            if (ProductList == null) {
                return;
            }
            // A row with only CS filled is not listed, so it neither counts as a return nor
            // triggers a reason message.
            var prolist = (from t in ProductList where !string.IsNullOrEmpty(t.EA) || !string.IsNullOrEmpty(t.ReasonCode) select t).ToList();
            if (prolist.Count == 0) {
                SFADialog dlg = new SFADialog(this);
                dlg.SetTitle(Resource.String.error_dialog_title);
                dlg.SetMessage(Resource.String.msg_no_orders);
                dlg.SetCancelable(false);
                // The empty return is saved and the summary opened after a "Yes", without the save
                // result being consulted.
                dlg.SetPositiveButton(Resource.String.Yes, (sender, e) => {
                    SaveOrdersToMemory(false);
                    ClearPromotionCurrentInfo();
                    var intent = new Intent();
                    intent.SetClass(this, typeof(OrdersSummaryActivity));
                    StartActivity(intent);
                });
                dlg.SetNegativeButton(Resource.String.No, (sender, e) => { });
                dlg.Create().Show();
                return;
            }

			foreach (var p in prolist) {
				// An each quantity with no reason is reported by product description.
				if (!string.IsNullOrEmpty(p.EA) && string.IsNullOrEmpty(p.ReasonCode)) {
					var strMsg = string.Format(GetString(Resource.String.msg_product_not_reson), p.DESCRIPTION);

					SFADialog dlg = new SFADialog(this);
					dlg.SetTitle(Resource.String.error_dialog_title);
					dlg.SetMessage(strMsg);
					dlg.SetCancelable(false);
					dlg.SetNegativeButton(Resource.String.Yes, (sender2, e2) => { });
					dlg.Create().Show();
					return;
				}
				// A reason with no each quantity is reported too.
				if (string.IsNullOrEmpty(p.EA) && !string.IsNullOrEmpty(p.ReasonCode)) {
					var strMsg = string.Format(GetString(Resource.String.msg_product_not_input_reson), p.DESCRIPTION);
					SFADialog dlg = new SFADialog(this);
					dlg.SetTitle(Resource.String.error_dialog_title);
					dlg.SetMessage(strMsg);
					dlg.SetCancelable(false);
					dlg.SetNegativeButton(Resource.String.Yes, (sender2, e2) => { });
					dlg.Create().Show();
					return;
				}
			}

			// Reached only when every listed row has both EA and a reason.
			if (!VerifyPromotion()) {
				return;
			}
			if (!SaveOrdersToMemory(true)) {
				return;
			}
			ClearPromotionCurrentInfo();
			var intent2 = new Intent();
			intent2.SetClass(this, typeof(OrdersSummaryActivity));
			StartActivity(intent2);
        }

        /// <summary>
        /// Checks a conventional order. It only requires at least one row with EA or a ReasonCode;
        /// unlike sampling and trade return, there is no check that quantities and reasons come in
        /// pairs.
        /// </summary>
        void VerifyConventional()
        {
            if (ProductList == null) {
                return;
            }
            // CS is not part of this filter, so rows with only a case quantity count as nothing
            // entered.
            var prolist = (from t in ProductList where !string.IsNullOrEmpty(t.EA) || !string.IsNullOrEmpty(t.ReasonCode) select t).ToList();
            if (prolist.Count == 0) {
                SFADialog dlg = new SFADialog(this);
                dlg.SetTitle(Resource.String.error_dialog_title);
                dlg.SetMessage(Resource.String.msg_no_orders);
                dlg.SetCancelable(false);
                dlg.SetPositiveButton(Resource.String.Yes, (sender, e) => {
                    SaveOrdersToMemory(false);
                    ClearPromotionCurrentInfo();
                    var intent = new Intent();
                    intent.SetClass(this, typeof(OrdersSummaryActivity));
                    StartActivity(intent);
                });
                dlg.SetNegativeButton(Resource.String.No, (sender, e) => { });
                dlg.Create().Show();
                return;
            }

			// With at least one row present, the order goes straight to promotion checks and
			// saving.
			if (!VerifyPromotion()) {
				return;
			}
			if (!SaveOrdersToMemory(true)) {
				return;
			}
			ClearPromotionCurrentInfo();
			var intent2 = new Intent();
			intent2.SetClass(this, typeof(OrdersSummaryActivity));
			StartActivity(intent2);
        }

        /// <summary>
        /// Checks an empty return. Any row with CS, EA or a ReasonCode is enough to proceed, and no
        /// quantity/reason pairing check is made.
        /// </summary>
        void VerifyEmptyReturn()
        {
            if (ProductList == null) {
                return;
            }
            // If all three fields are empty on every row, the no-order prompt below is shown
            // instead.
            var prolist = (from t in ProductList where !string.IsNullOrEmpty(t.CS) || !string.IsNullOrEmpty(t.EA) || !string.IsNullOrEmpty(t.ReasonCode) select t).ToList();
            if (prolist.Count == 0) {
                SFADialog dlg = new SFADialog(this);
                dlg.SetTitle(Resource.String.error_dialog_title);
                dlg.SetMessage(Resource.String.msg_no_orders);
                dlg.SetCancelable(false);
                dlg.SetPositiveButton(Resource.String.Yes, (sender, e) => {
                    SaveOrdersToMemory(false);
                    ClearPromotionCurrentInfo();
                    var intent = new Intent();
                    intent.SetClass(this, typeof(OrdersSummaryActivity));
                    StartActivity(intent);
                });
                dlg.SetNegativeButton(Resource.String.No, (sender, e) => { });
                dlg.Create().Show();
                return;
            }

			// At least one row is filled, so promotions are verified and the data saved before the
			// summary opens.
			if (!VerifyPromotion()) {
				return;
			}
			if (!SaveOrdersToMemory(true)) {
				return;
			}
			ClearPromotionCurrentInfo();
			var intent2 = new Intent();
			intent2.SetClass(this, typeof(OrdersSummaryActivity));
			StartActivity(intent2);
        }

        /// <summary>
        /// Handles the product popup menu by showing an order-history dialog for _strProductId. It
        /// returns false, which under Android's PopupMenu listener contract marks the click as not
        /// consumed.
        /// </summary>
        public bool OnMenuItemClick(IMenuItem item)
        {
            SFADialog dlg = new SFADialog(this);

            dlg.SetTitle(Resource.String.order_tempalte_order_history);
            dlg.SetContentView(Resource.Layout.history_order_lay);

            ListView listview = dlg.FindViewById<ListView>(Resource.Id.listView_history_orders);

            // The last visit id is looked up once per customer and cached on App, so later menu
            // clicks skip this query while the cached value is non-empty.
            if (string.IsNullOrEmpty(App.LastVisitId)) {
                var lastVisitId = new DAL_PRODUCT().SearchLastVisitId(App.VisitCustomerInfo.CUSTOMER_ID);
                App.LastVisitId = lastVisitId;
            }

            // History is loaded only when a previous visit exists and a product is selected;
            // otherwise the list keeps no adapter and shows empty. The query filters by customer
            // and product, and LastVisitId only gates whether it runs.
            if (!string.IsNullOrEmpty(App.LastVisitId) && !string.IsNullOrEmpty(_strProductId)) {
                _historyOrderLists = new DAL_ORDER().SearchHistoryOrderList(App.VisitCustomerInfo.CUSTOMER_ID, _strProductId);

                var orderHistroyAdapter = new OrderHistoryAdapter(this, _historyOrderLists);
                listview.Adapter = orderHistroyAdapter;
            }

            TextView _tvNoProductInVisit = dlg.FindViewById<TextView>(Resource.Id.no_product_in_visit);
            // Under the sampling template, the no-product-in-visit text is hidden; every other
            // template leaves its visibility as the layout defines it.
            if(_orderTemlate == OrderTemplate.Sampling){
                _tvNoProductInVisit.Visibility = ViewStates.Gone;
            }
            dlg.Show();
            return false;
        }
    }
}
