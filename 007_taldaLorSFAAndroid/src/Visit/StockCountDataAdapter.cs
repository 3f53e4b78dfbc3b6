/*
 * Binds products to the rows of one stock-count page, and the flag picks the page kind: flag 0
 * shows totals with an out-of-stock checkbox, and flags 1 to 3 show case and each editors for
 * front, back and room stock. Edits write straight into the shared PRODUCTVIEW objects, recompute
 * TOTAL and update the host StockCountActivity's _listOOSProduct, while checkbox state is kept per
 * position in isSelected. The host must be a StockCountActivity, because the adapter reaches into
 * its adps array and pageViews and calls NotifyDataSetChanged on the other pages. An empty list
 * shows a single placeholder row.
 */
using Android.App;
using Android.Content;
using Android.Graphics;
using Android.Runtime;
using Android.Text;
using Android.Views;
using Android.Widget;
using taldaLor.SFA.Shared.Model;
using taldaLor.SFA.Shared.Utility;
using System;
using System.Collections.Generic;
using System.Linq;

namespace taldaLor.SFA.Android.Src.Visit
{
    public class StockCountDataAdapter : BaseAdapter
    {
        /// <summary>
        /// Host activity; the handlers cast it to StockCountActivity, so passing any other activity
        /// type makes those casts throw.
        /// </summary>
        Activity activity;
        /// <summary>
        /// Checkbox state keyed by row position, seeded from IsOOS in the constructor and toggled
        /// by chkOos_CheckedChange; ClearOOS run by another adapter also writes into the copy held
        /// by adps[0].
        /// </summary>
        Dictionary<int, bool> isSelected;
        private IList<PRODUCTVIEW> items;
        /// <summary>
        /// Position of the highlighted row; -1 matches no position, so no row is highlighted until
        /// a tap.
        /// </summary>
        int SelectItem = -1;
        /// <summary>
        /// 0 selects the checkbox page; 1, 2 and 3 select which STOCK_*_CS/EA pair the editors read
        /// and write. It is set once in the constructor.
        /// </summary>
        int flag;

        public StockCountDataAdapter(Activity context, IList<PRODUCTVIEW> items, int flag)
        {
            activity = context;
            this.items = items;
            this.flag = flag;
            isSelected = new Dictionary<Int32, Boolean>();
            // We need to build the checkbox state for each product. 
            for (int i = 0; i < items.Count; i++)
            {
                // Keys are positions 0 to Count-1 in items order, so isSelected and items must
                // keep the same order.
                isSelected[i] = items[i].IsOOS;
            }
        }
        public override Java.Lang.Object GetItem(int position)
        {
            return null;
        }
        public override long GetItemId(int position)
        {
            return 0;
        }

        /// <summary>
        /// Only stores the position; the caller must call NotifyDataSetChanged for the highlight to
        /// move, as convertView_Click does.
        /// </summary>
        public void SetSelectItem(int selectItem)
        {
            SelectItem = selectItem;
        }

        /// <summary>
        /// Re-entrancy guard for EaTextChanged: it is false while that method writes back into the
        /// EA editor, so the TextChanged raised by its own assignment is ignored.
        /// </summary>
        private bool _isRunTextChangedEA = true;
        /// <summary>
        /// Rows are recycled, so each branch either inflates a layout and caches its child views in
        /// a holder stored in Tag, or reuses the holder from convertView.Tag. Any exception is
        /// logged and the view is returned as it stands.
        /// </summary>
        public override View GetView(int position, View convertView, ViewGroup parent)
        {
            StockCountCollectViewHolder viewHolder1 = null;
            StockCountViewHolder viewHolder2 = null;
            try
            {
                // Type 0 only occurs when items is empty and Count reports 1, so this is the
                // single placeholder row; its text and icon are set once when it is inflated.
                if (GetItemViewType(position) == 0)
                {
                    if (convertView == null)
                    {
                        convertView = LayoutInflater.From(activity).Inflate(Resource.Layout.CustomerListRow, null);
                        convertView.FindViewById<TextView>(Resource.Id.txtName).Text = activity.GetString(Resource.String.NoDataAvailable);
                        convertView.FindViewById<ImageView>(Resource.Id.imgStar).SetImageResource(Resource.Drawable.thumb_up);
                        convertView.Tag = "0";
                    }
                }
                else
                {

                    if (this.flag == 0)
                    {
                        if (convertView == null)
                        {
                            convertView = activity.LayoutInflater.Inflate(Resource.Layout.StockCountActivityCollectRow, null);
                            viewHolder1 = new StockCountCollectViewHolder();
                            viewHolder1.txtName = convertView.FindViewById<TextView>(Resource.Id.txtName);
                            viewHolder1.imgStar = convertView.FindViewById<ImageView>(Resource.Id.imgStar);
                            viewHolder1.txtTotal = convertView.FindViewById<TextView>(Resource.Id.txtTotal);
                            viewHolder1.chkOos = convertView.FindViewById<CheckBox>(Resource.Id.chkOos);
                            convertView.Tag = viewHolder1;
                        }
                        else
                        {
                            viewHolder1 = (StockCountCollectViewHolder)convertView.Tag;
                        }

                        viewHolder1.txtName.Text = items[position].FORMATDESCRIPTION;
                        viewHolder1.imgStar.Visibility = items[position].MUSTVISIBILITY ? ViewStates.Visible : ViewStates.Gone;
                        viewHolder1.txtTotal.Text = items[position].TOTAL;
                        // The handler is removed before Checked is set, because a recycled row
                        // would otherwise fire chkOos_CheckedChange for the previous product's
                        // position and flip its state; it is attached again afterwards.
                        viewHolder1.chkOos.CheckedChange -= chkOos_CheckedChange;
                        // Position and product id travel together as "position,id", which
                        // chkOos_CheckedChange splits on the comma.
                        viewHolder1.chkOos.Tag = position + "," + items[position].PRODUCT_ID;
                        viewHolder1.chkOos.Checked = isSelected[position];
                        viewHolder1.chkOos.CheckedChange += chkOos_CheckedChange;
                    }
                    else
                    {
                        if (convertView == null)
                        {
                            convertView = activity.LayoutInflater.Inflate(Resource.Layout.StockCountActivityRow, null);
                            viewHolder2 = new StockCountViewHolder();
                            viewHolder2.txtName = convertView.FindViewById<TextView>(Resource.Id.tv3);
                            viewHolder2.imgStar = convertView.FindViewById<ImageView>(Resource.Id.imgStar);
                            viewHolder2.editCS = convertView.FindViewById<EditText>(Resource.Id.editCS);
                            viewHolder2.editEA = convertView.FindViewById<EditText>(Resource.Id.editEA);
                            convertView.Tag = viewHolder2;
                        }
                        else
                        {
                            viewHolder2 = (StockCountViewHolder)convertView.Tag;
                        }

                        viewHolder2.txtName.Text = items[position].FORMATDESCRIPTION;
                        viewHolder2.imgStar.Visibility = items[position].MUSTVISIBILITY ? ViewStates.Visible : ViewStates.Gone;
                        // Both TextChanged handlers are detached while the editors are filled, so
                        // loading a row's saved counts does not write them back or run ClearOOS
                        // for the wrong product.
                        viewHolder2.editCS.TextChanged -= editCS_TextChanged;
                        viewHolder2.editEA.TextChanged -= editEA_TextChanged;

                        // Any flag other than 1, 2 or 3 matches no case, and recycled editors keep
                        // their previous text.
                        switch (flag)
                        {
                            case 1:
                                viewHolder2.editCS.Text = items[position].STOCK_FRONT_CS;
                                viewHolder2.editEA.Text = items[position].STOCK_FRONT_EA;
                                break;
                            case 2:
                                viewHolder2.editCS.Text = items[position].STOCK_BACK_CS;
                                viewHolder2.editEA.Text = items[position].STOCK_BACK_EA;
                                break;
                            case 3:
                                viewHolder2.editCS.Text = items[position].STOCK_ROOM_CS;
                                viewHolder2.editEA.Text = items[position].STOCK_ROOM_EA;
                                break;
                        }
                        // Both editors carry only the product id; the text handlers look the
                        // product up by id rather than by position.
                        viewHolder2.editCS.Tag = viewHolder2.editEA.Tag = items [position].PRODUCT_ID;
                        viewHolder2.editCS.TextChanged += editCS_TextChanged;
                        viewHolder2.editEA.TextChanged += editEA_TextChanged;
                        viewHolder2.editCS.ClearFocus();
                        viewHolder2.editEA.ClearFocus();
                    }

                    // The row position is stored under this fixed key so that convertView_Click
                    // can read back which row was tapped; both places must use the same key.
                    convertView.SetTag(2131492872, position);
                    // Removing before adding keeps a recycled row from gaining one more Click
                    // handler on each bind.
                    convertView.Click -= convertView_Click;
                    convertView.Click += convertView_Click;
                    if (position == SelectItem)
                    {
                        convertView.SetBackgroundColor(activity.Resources.GetColor(Resource.Color.selected_background));
                    }
                    else
                    {
                        convertView.SetBackgroundColor(Color.Transparent);
                    }
                }
            }catch(Exception e){
                Log.Exception(e, "N/A");
            }

            return convertView;
        }

        /// <summary>
        /// Turns a row tap into a selection. The position read from the row's tag goes into the
        /// STOCK_COUNT_TITLE format as a 1-based index together with the item count: tapping
        /// position 4 of 10 items passes 5 and "10". The result is written into the tv3 text view
        /// of the page the pager currently shows, then the row is highlighted through SetSelectItem
        /// and NotifyDataSetChanged, and the soft keyboard is hidden.
        /// </summary>
        void convertView_Click (object sender, EventArgs e)
        {
            View vRoot = sender as View;
            var iclickPosition = int.Parse (vRoot.GetTag(2131492872).ToString());
            string titleSecondLine = string.Format(activity.GetString(Resource.String.STOCK_COUNT_TITLE),(iclickPosition+1),items.Count.ToString());
            StockCountActivity stockCountActivity = (StockCountActivity)this.activity;
            View pageView = stockCountActivity.pageViews[stockCountActivity.viewPage.CurrentItem];
            TextView title = pageView.FindViewById<TextView>(Resource.Id.tv3);
            title.Text = titleSecondLine;
            SetSelectItem(iclickPosition);
            NotifyDataSetChanged ();
            stockCountActivity.HideSoftInput();
        }

        /// <summary>
        /// Runs on every keystroke in a case editor; errors from the lookup or the calculation are
        /// logged rather than passed out of the event.
        /// </summary>
        void editCS_TextChanged (object sender, TextChangedEventArgs e)
        {
            try
            {
                var tag = sender as EditText;
                if (tag != null)
                {
                    CsTextChanged(tag.Text, tag.Tag.ToString());
                }
            }catch(Exception ex){
                Log.Exception(ex, "N/A");
            }
        }

        /// <summary>
        /// Stores the raw case text into the field chosen by flag without parsing it, then
        /// recomputes TOTAL from the product via UOMSCalculate and updates the out-of-stock state.
        /// SingleOrDefault throws when two items share a PRODUCT_ID, and the calling handler's
        /// catch logs that.
        /// </summary>
        void CsTextChanged(string text, string strPRODUCT_ID)
        {
            var product = items.Where(t => t.PRODUCT_ID == strPRODUCT_ID).SingleOrDefault();
            if (product != null)
            {
                switch (flag)
                {
                    case 1:
                        product.STOCK_FRONT_CS = text;
                        break;
                    case 2:
                        product.STOCK_BACK_CS = text;
                        break;
                    case 3:
                        product.STOCK_ROOM_CS = text;
                        break;
                }
                product.TOTAL = UOMSCalculateHelper.UOMSCalculate(product);
                ClearOOS(product, strPRODUCT_ID);
            }
        }

        void editEA_TextChanged (object sender, TextChangedEventArgs e)
        {
            try
            {
                var tag = sender as EditText;
                if (tag != null)
                {
                    string strPRODUCT_ID = tag.Tag.ToString();
                    EaTextChanged(tag.Text, strPRODUCT_ID, tag);
                }
            }catch(Exception ex){
                Log.Exception(ex, "N/A");
            }
        }

        /// <summary>
        /// Folds an each quantity into cases: ProductUOMS splits the typed count into orderCS and
        /// orderEA, orderCS is added to the cases already stored for this flag, and both editors
        /// are rewritten. If ProductUOMS returns 2 and 1 for a typed 25 while STOCK_FRONT_CS holds
        /// "3", STOCK_FRONT_CS becomes "5" and STOCK_FRONT_EA becomes "1". A zero result is stored
        /// as an empty string.
        /// </summary>
        void EaTextChanged(string text, string strPRODUCT_ID, EditText self)
        {
            if (!_isRunTextChangedEA) return;

            // The case editor is looked up under the EA editor's parent; without a parent View,
            // preEditTextCS stays null and only the model changes.
            var parent = self.Parent as View;
            EditText preEditTextCS = parent != null ? parent.FindViewById<EditText>(Resource.Id.editCS) : null;
            var product = items.Where(t => t.PRODUCT_ID == strPRODUCT_ID).SingleOrDefault();
            if (product != null)
            {
                // An empty editor counts as 0; any other non-numeric text makes Convert.ToInt32
                // throw, and editEA_TextChanged logs it.
                if (string.IsNullOrEmpty(text) || text.Equals("0"))
                {
                    text = "0";
                }
                int orderQty = Convert.ToInt32(text);
                int orderCS = 0;
                int orderEA = 0;
                UOMSCalculateHelper.ProductUOMS(strPRODUCT_ID, orderQty, ref orderCS, ref orderEA);
                int intCS = 0;
                switch (flag)
                {
                    case 1:
                        intCS = string.IsNullOrEmpty(product.STOCK_FRONT_CS) ? 0 : Convert.ToInt32(product.STOCK_FRONT_CS);
                        product.STOCK_FRONT_CS = (intCS + orderCS) == 0 ? string.Empty : (intCS + orderCS).ToString();
                        product.STOCK_FRONT_EA = orderEA == 0 ? string.Empty : orderEA.ToString();
                        // The guard is lowered before writing back, because setting self.Text
                        // would otherwise run this method again on the reduced value. Setting
                        // preEditTextCS.Text is not covered by the guard, so it still fires
                        // editCS_TextChanged and CsTextChanged for the same product.
                        _isRunTextChangedEA = false;
                        // An empty case result leaves the case editor untouched rather than
                        // clearing it.
                        if (preEditTextCS != null && !string.IsNullOrEmpty(product.STOCK_FRONT_CS))
                        {
                            preEditTextCS.Text = product.STOCK_FRONT_CS;
                        }
                        self.Text = product.STOCK_FRONT_EA;
                        // Moves the cursor to the end of the rewritten text; for an empty value
                        // this is position 0.
                        self.SetSelection(product.STOCK_FRONT_EA.Length);
                        _isRunTextChangedEA = true;
                        break;
                    case 2:
                        intCS = string.IsNullOrEmpty(product.STOCK_BACK_CS) ? 0 : Convert.ToInt32(product.STOCK_BACK_CS);
                        product.STOCK_BACK_CS = (intCS + orderCS) == 0 ? string.Empty : (intCS + orderCS).ToString();
                        product.STOCK_BACK_EA = orderEA == 0 ? string.Empty : orderEA.ToString();
                        _isRunTextChangedEA = false;
                        if (preEditTextCS != null && !string.IsNullOrEmpty(product.STOCK_BACK_CS))
                        {
                            preEditTextCS.Text = product.STOCK_BACK_CS;
                        }
                        self.Text = product.STOCK_BACK_EA;
                        self.SetSelection(product.STOCK_BACK_EA.Length);
                        _isRunTextChangedEA = true;
                        break;
                    case 3:
                        intCS = string.IsNullOrEmpty(product.STOCK_ROOM_CS) ? 0 : Convert.ToInt32(product.STOCK_ROOM_CS);
                        product.STOCK_ROOM_CS = (intCS + orderCS) == 0 ? string.Empty : (intCS + orderCS).ToString();
                        product.STOCK_ROOM_EA = orderEA == 0 ? string.Empty : orderEA.ToString();
                        _isRunTextChangedEA = false;
                        if (preEditTextCS != null && !string.IsNullOrEmpty(product.STOCK_ROOM_CS))
                        {
                            preEditTextCS.Text = product.STOCK_ROOM_CS;
                        }
                        self.Text = product.STOCK_ROOM_EA;
                        self.SetSelection(product.STOCK_ROOM_EA.Length);
                        _isRunTextChangedEA = true;
                        break;
                }
                product.TOTAL = UOMSCalculateHelper.UOMSCalculate(product);
                ClearOOS(product, strPRODUCT_ID);
            }
        }

        /// <summary>
        /// Keeps _listOOSProduct in step with the counts across all three locations. With all six
        /// fields empty, or with any field equal to "0", the product's entry is removed from the
        /// list. Otherwise the product is unmarked as out of stock, its checkbox on adps[0] is
        /// cleared, and it is added to the list in place of the first entry with the same id.
        /// </summary>
        void ClearOOS (PRODUCTVIEW productview, string strPRODUCT_ID) {
            if (!(string.IsNullOrEmpty(productview.STOCK_FRONT_CS) && string.IsNullOrEmpty(productview.STOCK_FRONT_EA)
                && string.IsNullOrEmpty(productview.STOCK_BACK_CS) && string.IsNullOrEmpty(productview.STOCK_BACK_EA)
                && string.IsNullOrEmpty(productview.STOCK_ROOM_CS) && string.IsNullOrEmpty(productview.STOCK_ROOM_EA)))
            {
                // Only exact "0" strings match; EaTextChanged turns zero results into empty
                // strings, while CsTextChanged stores case text as typed, so a typed "0" case
                // count stays "0".
                if (productview.STOCK_FRONT_CS == "0" || productview.STOCK_FRONT_EA == "0" ||
                    productview.STOCK_BACK_CS == "0" || productview.STOCK_BACK_EA == "0" ||
                    productview.STOCK_ROOM_CS == "0" || productview.STOCK_ROOM_EA == "0")
                {
                    var m = ((StockCountActivity)activity)._listOOSProduct.FirstOrDefault(n => n.PRODUCT_ID == productview.PRODUCT_ID);
                    if (m != null)
                    {
                        ((StockCountActivity)activity)._listOOSProduct.Remove(m);
                        ((StockCountActivity)activity)._listOOSProduct = ((StockCountActivity)activity)._listOOSProduct;
                    }
                }
                else
                {
                    productview.IsOOS = false;
                    // The index is found in this adapter's items but applied to the isSelected of
                    // adps[0], so both adapters must list products in the same order for the right
                    // checkbox to clear.
                    StockCountDataAdapter ad = ((StockCountActivity)activity).adps[0];
                    for (int i = 0; i < items.Count; i++)
                    {
                        if (items[i].PRODUCT_ID.Equals(strPRODUCT_ID))
                        {
                            ad.isSelected[i] = false;
                            ad.NotifyDataSetChanged();
                            break;
                        }
                    }
                    var m = ((StockCountActivity)activity)._listOOSProduct.FirstOrDefault(n => n.PRODUCT_ID == productview.PRODUCT_ID);
                    if (m != null)
                    {
                        ((StockCountActivity)activity)._listOOSProduct.Remove(m);
                        ((StockCountActivity)activity)._listOOSProduct.Add(productview);
                        ((StockCountActivity)activity)._listOOSProduct = ((StockCountActivity)activity)._listOOSProduct;
                    }
                    else
                    {
                        ((StockCountActivity)activity)._listOOSProduct.Add(productview);
                        ((StockCountActivity)activity)._listOOSProduct = ((StockCountActivity)activity)._listOOSProduct;
                    }
                    ((StockCountActivity)activity)._listOOSProduct = ((StockCountActivity)activity)._listOOSProduct;
                }
            }
            else
            {
                var m = ((StockCountActivity)activity)._listOOSProduct.FirstOrDefault(n => n.PRODUCT_ID == productview.PRODUCT_ID);
                if (m != null)
                {
                    ((StockCountActivity)activity)._listOOSProduct.Remove(m);
                    ((StockCountActivity)activity)._listOOSProduct = ((StockCountActivity)activity)._listOOSProduct;
                }
            }
        }

        /// <summary>
        /// Toggles the stored state instead of reading the event's checked value, so each change
        /// event flips isSelected and IsOOS for the tagged position. Checking clears every count
        /// field of the product, sets TOTAL to "0.0", redraws the adapters in adps from index 1,
        /// and adds the product to _listOOSProduct in place of the first entry with its id;
        /// unchecking removes that entry.
        /// </summary>
        void chkOos_CheckedChange (object sender, CompoundButton.CheckedChangeEventArgs e)
        {
            var button = sender as CheckBox;
            if (button != null)
            {
                string[] tags = button.Tag.ToString().Split(',');
                var position = int.Parse(tags[0]);
                // The toggle stays in step with the real checkbox only because GetView detaches
                // this handler whenever it sets Checked.
                var isChecked = !isSelected[position];
                isSelected[position] = isChecked;
                items[position].IsOOS = isChecked;
                NotifyDataSetChanged();
                string strPRODUCT_ID = tags[1];
                var productview = items.Where(t => t.PRODUCT_ID == strPRODUCT_ID).SingleOrDefault();
                if(button.Checked)
                {
                    if (items != null)
                    {
                        
                        var product = items.Where(n => n.PRODUCT_ID == strPRODUCT_ID).FirstOrDefault();
                        if (product != null)
                        {
                            product.TOTAL = "0.0";
                            product.STOCK_FRONT_CS = "";
                            product.STOCK_FRONT_EA = "";
                            product.STOCK_BACK_CS = "";
                            product.STOCK_BACK_EA = "";
                            product.STOCK_ROOM_CS = "";
                            product.STOCK_ROOM_EA = "";

                            StockCountDataAdapter[] ads = ((StockCountActivity)activity).adps;
                            // Index 0 is skipped; that is the adapter whose checkboxes ClearOOS
                            // updates, and the others redraw so their editors show the cleared
                            // fields.
                            for (int i = 1; i < ads.Count(); i++)
                            {
                                ads[i].NotifyDataSetChanged();
                            }
                        }
                    }

                    if (productview != null && ((StockCountActivity)activity)._listOOSProduct != null)
                    {
                        var m = ((StockCountActivity)activity)._listOOSProduct.FirstOrDefault(n => n.PRODUCT_ID == productview.PRODUCT_ID);
                        if (m != null)
                        {
                            ((StockCountActivity)activity)._listOOSProduct.Remove(m);
                            ((StockCountActivity)activity)._listOOSProduct.Add(productview);
                        }
                        else
                        {
                            ((StockCountActivity)activity)._listOOSProduct.Add(productview);
                        }
                        ((StockCountActivity)activity)._listOOSProduct = ((StockCountActivity)activity)._listOOSProduct;
                    }
                }
                else
                {
                    var m = ((StockCountActivity)activity)._listOOSProduct.FirstOrDefault(n => n.PRODUCT_ID == productview.PRODUCT_ID);
                    if (m != null)
                    {
                        ((StockCountActivity)activity)._listOOSProduct.Remove(m);
                        ((StockCountActivity)activity)._listOOSProduct = ((StockCountActivity)activity)._listOOSProduct;
                    }
                }
            }
        }

        /// <summary>
        /// Reports one row for an empty list so that the placeholder from GetView appears;
        /// otherwise reports the item count.
        /// </summary>
        public override int Count
        {
            get
            {
                if (items.Count() == 0) return 1;
                return items.Count();
            }
        }

        /// <summary>
        /// Two types keep recycled placeholder rows and product rows in separate pools, so GetView
        /// never gets a view of the wrong layout.
        /// </summary>
        public override int ViewTypeCount
        {
            get
            {
                return 2;
            }
        }

        /// <summary>
        /// The type depends only on whether items is empty, so at any moment every position has the
        /// same type.
        /// </summary>
        public override int GetItemViewType(int positon)
        {
            if (items.Count() == 0) return 0;
            return 1;
        }
    }

    /// <summary>
    /// Caches the children of a checkbox row; it derives from Java.Lang.Object so that it can be
    /// stored in View.Tag.
    /// </summary>
    class StockCountCollectViewHolder : Java.Lang.Object
    {
        public TextView txtName;
        public ImageView imgStar;
        public TextView txtTotal;
        public CheckBox chkOos;
    }

    /// <summary>
    /// Caches the children of a case and each editor row, stored in View.Tag the same way.
    /// </summary>
    class StockCountViewHolder : Java.Lang.Object
    {
        public TextView txtName;
        public ImageView imgStar;
        public EditText editCS;
        public EditText editEA;
    }
}
