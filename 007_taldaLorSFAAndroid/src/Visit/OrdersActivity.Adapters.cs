/*
 * Binds the orders screen's lists: product rows with quantity fields and a reason picker, past
 * order lines, and validation warning rows. The product adapter writes each edit straight back
 * into its bound row object. It finds that row by the position stored in the edited view's Tag,
 * and it reads the order template and the selected row index from the owning activity. Which
 * fields a row shows depends first on the template and then on App.OrderType, whose branches can
 * hide what earlier steps showed. Long-press menu clicks go back to the activity as the popup's
 * listener. Reason dialogs reuse one dialog instance and a reason list that is loaded once.
 */
using System;
using System.Collections.Generic;
using System.Linq;

using Android.App;
using Android.Content;
using Android.Runtime;
using Android.Text;
using Android.Views;
using Android.Widget;

using taldaLor.SFA.Android.Utility;
using taldaLor.SFA.Shared.BLL;
using taldaLor.SFA.Shared.DAL;
using taldaLor.SFA.Shared.Model;
using taldaLor.SFA.Shared.Utility;

using taldaLor.SFA.Android.UserControls;

namespace taldaLor.SFA.Android.Src.Visit {
    public partial class OrdersActivity : SFABaseActivity, PopupMenu.IOnMenuItemClickListener {

        private partial class OrderProductAdapter : BaseAdapter, View.IOnFocusChangeListener {
            /// <summary>
            /// Caches the child views of one inflated row so later rebinds skip FindViewById; it
            /// extends Java.Lang.Object so it can be stored in View.Tag.
            /// </summary>
            private class ViewHolder : Java.Lang.Object {
                public TextView Name { get; set; }
                public TextView History { get; set; }
                public ImageView Star { get; set; }
                public TextView Ico { get; set; }
                public ImageView Promotion { get; set; }

                public EditText CS { get; set; }
                public EditText EA { get; set; }

                public EditText ReturnReason { get; set; }
            }

            /// <summary>
            /// Stores the new list and calls NotifyDataSetChanged, which makes the ListView call
            /// GetView again for its visible rows.
            /// </summary>
            public void UpdateListView(IList<PRODUCTVIEW> lists) {
                _lists = lists;
                NotifyDataSetChanged();
            }

            /// <summary>
            /// The row count comes from _bindingList, the same list that GetView, the text handlers
            /// and the reason dialog index by position.
            /// </summary>
            public override int Count => _bindingList.Count;

            /// <summary>
            /// Returning false here, with IsEnabled true for every position, tells the list to ask
            /// about each item, and each item then answers that it is clickable.
            /// </summary>
            public override bool AreAllItemsEnabled() {
                return false;
            }

            public override bool IsEnabled(int position) {
                return true;
            }

            /// <summary>
            /// Returns the boxed position rather than a product; code that needs the product reads
            /// _bindingList at that position.
            /// </summary>
            public override Java.Lang.Object GetItem(int position) {
                return position;
            }

            public override long GetItemId(int position) {
                return position;
            }

            /// <summary>
            /// Builds or reuses a row, then sets visibility in layers: template first, then per-row
            /// flags, then order type overrides. Because views are recycled, handlers are detached
            /// before new text is set and reattached afterwards.
            /// </summary>
            public override View GetView(int position, View convertView, ViewGroup parent) {
                ViewHolder holder;
                if (convertView == null) {
                    convertView = LayoutInflater.From(_context).Inflate(Resource.Layout.adapter_order_list, parent, false);

                    holder = new ViewHolder {
                        Name = convertView.FindViewById<TextView>(Resource.Id.tv_11),
                        History = convertView.FindViewById<TextView>(Resource.Id.tv_history),
                        Star = convertView.FindViewById<ImageView>(Resource.Id.iv_star),
                        Ico = convertView.FindViewById<TextView>(Resource.Id.tv_ico),
                        Promotion = convertView.FindViewById<ImageView>(Resource.Id.iv_promotion),
                        CS = convertView.FindViewById<EditText>(Resource.Id.et_cs),
                        EA = convertView.FindViewById<EditText>(Resource.Id.et_ea),
                        ReturnReason = convertView.FindViewById<EditText>(Resource.Id.et_returnreason)
                    };

                    // With no KeyListener the reason field cannot be typed into; its text changes
                    // only through the reason dialog, which opens on focus or click.
                    holder.ReturnReason.KeyListener = null;
                    convertView.Tag = holder;
                } else {
                    holder = convertView.Tag as ViewHolder;
                }
                if (holder != null) {
                    // Each template branch only hides views; none of them sets a view back to
                    // Visible.
                    switch (_orderTemlate) {
                        case OrderTemplate.SR:
                            holder.Promotion.Visibility = ViewStates.Gone;
                            holder.EA.Visibility = ViewStates.Gone;
                            break;
                        case OrderTemplate.DSRNoPromotion:
                            holder.Promotion.Visibility = ViewStates.Gone;
                            break;
                        case OrderTemplate.DSRHasPromotion:
                            if (!App.IsPromotionEnabled) {
                                holder.Promotion.Visibility = ViewStates.Gone;
                            }
                            break;
                    }

                    // These three per-row settings run before the order type switch, and every
                    // listed order type except "0" hides Ico, Star and History again.
                    holder.Ico.Visibility = App.IsStockCount ? ViewStates.Visible : ViewStates.Gone;
                    holder.Star.Visibility = _bindingList[position].OOSVISIBILITY ? ViewStates.Visible : ViewStates.Invisible;
                    holder.History.Visibility = _bindingList[position].ICOVisibility ? ViewStates.Visible : ViewStates.Gone;

                    // For example, OrderType "1" shows the reason and EA fields and hides CS.
                    // OrderType "0" hides the reason and shows CS, and leaves EA as the template
                    // set it.
                    switch (App.OrderType) {
                        case "0":
                            holder.ReturnReason.Visibility = ViewStates.Gone;
                            holder.CS.Visibility = ViewStates.Visible;
                            break;
                        case "3":
                            holder.ReturnReason.Visibility = ViewStates.Visible;
                            // Shows the row's stored reason marker; an empty marker leaves the
                            // field blank.
                            holder.ReturnReason.Text = !_bindingList[position].SelectedReasonIcon.Equals(string.Empty) ? _bindingList[position].SelectedReasonIcon : string.Empty;
                            holder.CS.Visibility = ViewStates.Visible;
                            holder.Ico.Visibility = ViewStates.Gone;
                            holder.Star.Visibility = ViewStates.Invisible;
                            holder.History.Visibility = ViewStates.Gone;
                            break;
                        case "1":
                            holder.ReturnReason.Visibility = ViewStates.Visible;
                            holder.ReturnReason.Text = !_bindingList[position].SelectedReasonIcon.Equals(string.Empty) ? _bindingList[position].SelectedReasonIcon : string.Empty;
                            holder.EA.Visibility = ViewStates.Visible;
                            holder.CS.Visibility = ViewStates.Gone;
                            holder.Ico.Visibility = ViewStates.Gone;
                            holder.Star.Visibility = ViewStates.Invisible;
                            holder.History.Visibility = ViewStates.Gone;
                            break;
                        case "2":
                            holder.ReturnReason.Visibility = ViewStates.Gone;
                            holder.EA.Visibility = ViewStates.Visible;
                            holder.CS.Visibility = ViewStates.Gone;
                            holder.Ico.Visibility = ViewStates.Gone;
                            holder.Star.Visibility = ViewStates.Invisible;
                            holder.History.Visibility = ViewStates.Gone;
                            break;
                        case "4":
                            holder.ReturnReason.Visibility = ViewStates.Gone;
                            holder.EA.Visibility = ViewStates.Visible;
                            holder.CS.Visibility = ViewStates.Visible;
                            holder.Ico.Visibility = ViewStates.Gone;
                            holder.Star.Visibility = ViewStates.Invisible;
                            holder.History.Visibility = ViewStates.Gone;
                            break;
                    }

                    // A recycled view's CS and EA Tags still hold the previous position. If
                    // TextChanged stayed attached, setting Text below would write this row's
                    // values into the previous row's item. Removing a handler that is not attached
                    // does nothing.
                    holder.Promotion.Click -= Promotion_Click;
                    holder.CS.TextChanged -= CS_TextChanged;
                    holder.EA.TextChanged -= EA_TextChanged;

                    // Clearing the focus listener first keeps a rebind from opening the reason
                    // dialog for the old position.
                    holder.ReturnReason.OnFocusChangeListener = null;
                    holder.ReturnReason.Click -= ReturnReason_Click;

                    holder.Name.Text = _bindingList[position].FORMATDESCRIPTION;
                    holder.History.Text = _bindingList[position].FORMATICO;
                    holder.Ico.Text = _bindingList[position].ICO;
                    holder.CS.Text = _bindingList[position].CS;
                    holder.EA.Text = _bindingList[position].EA;

                    // The position in Tag is how Promotion_Click finds the row whose promotion was
                    // tapped.
                    holder.Promotion.Click += Promotion_Click;
                    holder.Promotion.Tag = position;

                    // Maps the row's promotion image path to a drawable. Any other path clears the
                    // image, detaches the click handler and clears Tag, so the icon becomes inert.
                    switch (_bindingList[position].PRODUCT_PROMOTION_VIEW.ImagePath) {
                        case @"/Images/prom_gray.png":
                            holder.Promotion.SetImageResource(Resource.Drawable.prom_lightgray);
                            break;
                        case @"/Images/prom_green.png":
                            holder.Promotion.SetImageResource(Resource.Drawable.prom_lightgreen);
                            break;
                        case @"/Images/prom_red.png":
                            holder.Promotion.SetImageResource(Resource.Drawable.prom_red);
                            break;
                        default:
                            holder.Promotion.SetImageBitmap(null);
                            holder.Promotion.Click -= Promotion_Click;
                            holder.Promotion.Tag = null;
                            break;
                    }
                    // The handlers are attached only after Text was assigned, so the assignments
                    // above do not echo back into _bindingList.
                    holder.CS.TextChanged += CS_TextChanged;
                    holder.CS.Tag = position;
                    holder.EA.TextChanged += EA_TextChanged;
                    holder.EA.Tag = position;

                    // The adapter itself is the focus listener: OnFocusChange opens the reason
                    // dialog when the field gains focus.
                    holder.ReturnReason.OnFocusChangeListener = this;
                    holder.ReturnReason.Tag = position;
                    holder.ReturnReason.Click += ReturnReason_Click;

                    // convertView.Tag already holds the ViewHolder, so the position goes under a
                    // separate key for convertView_Click. The click handlers are removed and then
                    // added, which leaves exactly one of each on a recycled row.
                    convertView.SetTag(Resource.Id.order_et_cs, position);
                    convertView.Click -= convertView_Click;
                    convertView.Click += convertView_Click;
                    convertView.LongClick -= convertView_LongClick;
                    convertView.LongClick += convertView_LongClick;

                    // Highlights the row whose index the activity holds as selected. Every other
                    // row gets a null background, which clears any highlight left on a recycled
                    // view.
                    if (_context._selectProductIndex == position) {
                        convertView.SetBackgroundResource(Resource.Drawable.item_selected);
                    } else {
                        convertView.SetBackgroundDrawable(null);
                    }
                }
                return convertView;
            }

            /// <summary>
            /// Selects the field's whole text so that typing replaces the old value.
            /// </summary>
            private void EditTextClick(object sender, EventArgs e) {
                EditText editText = sender as EditText;
                int i = Convert.ToInt32(editText.Tag);

                editText.SetSelection(0, editText.Text.Length);
            }

            /// <summary>
            /// convertView.Tag holds the ViewHolder, so the row position is read from the CS
            /// field's Tag. Only order type "0" opens the popup. The activity handles the menu
            /// item, and _strProductId records which product the chosen item applies to.
            /// </summary>
            private void convertView_LongClick(object sender, View.LongClickEventArgs e) {
                View view = sender as View;
                if (view != null && view.Tag != null) {
                    ViewHolder viewHoder = view.Tag as OrderProductAdapter.ViewHolder;
                    int i = Convert.ToInt32(viewHoder.CS.Tag);

                    switch (App.OrderType) {
                        case "0":
                            PopupMenu popupMenu = new PopupMenu(_context, view);
                            MenuInflater menuInflater = popupMenu.MenuInflater;
                            menuInflater.Inflate(Resource.Menu.menu_ordermenu, popupMenu.Menu);

                            popupMenu.Show();
                            popupMenu.SetOnMenuItemClickListener(_context);

                            _context._strProductId = _bindingList[i].PRODUCT_ID;
                            break;
                    }
                }
            }
            /// <summary>
            /// Reads the position from the keyed tag and updates the title with a 1-based index; on
            /// the third of 12 rows, i is 2 and the format gets 3 and 12. It then stores the
            /// selection, redraws for the highlight and hides the keyboard.
            /// </summary>
            private void convertView_Click(object sender, EventArgs e) {
                View view = sender as View;
                if (view != null && view.Tag != null) {
                    int i = Convert.ToInt32(view.GetTag(Resource.Id.order_et_cs));
                    _context._viewOrderTitleName.Text = string.Format(_context.GetString(Resource.String.title_order_info), i + 1, _context._orderProducts.Count);
                    _context._selectProductIndex = i;

                    NotifyDataSetChanged();
                    _context.HideSoftInput();
                }
            }

            /// <summary>
            /// When _isRunTextChangedEA is false, this handler was entered by its own text
            /// assignment below and returns at once, which prevents endless recursion.
            /// </summary>
            private void EA_TextChanged(object sender, TextChangedEventArgs e) {
                if (!_isRunTextChangedEA) {
                    return;
                }

                EditText editText = sender as EditText;
                int i = Convert.ToInt32(editText.Tag);

                // The raw text is stored first, so an empty value, "0", or order types "1" and "2"
                // keep exactly what was typed.
                _bindingList[i].EA = editText.Text;
                editText.SetSelection(editText.Text.Length);

                //将EA转为CS和EA，如果EA是0，就不转换了
                if (string.IsNullOrEmpty(editText.Text) || editText.Text.Equals("0")) {
                    return;
                }
                if (App.OrderType.Equals("1") || App.OrderType.Equals("2")) {
                    return;
                }
                // Convert.ToInt32 throws on text that is not an integer. The helper receives the
                // product id and the typed count and returns a case part and a unit part through
                // ref.
                int count = Convert.ToInt32(editText.Text);
                int cs = 0;
                int ea = 0;

                UOMSCalculateHelper.ProductUOMS(_bindingList[i].PRODUCT_ID, count, ref cs, ref ea);

                // The returned case part is added to the existing CS. For example, with CS "2" and
                // a helper result of cs 1 and ea 3, CS becomes "3" and EA becomes "3".
                int _cs = string.IsNullOrEmpty(_bindingList[i].CS) ? 0 : Convert.ToInt32(_bindingList[i].CS);
                // A zero total becomes an empty string, so the field shows blank rather than 0.
                _bindingList[i].CS = _cs + cs == 0 ? string.Empty : (_cs + cs).ToString();
                _bindingList[i].EA = ea == 0 ? string.Empty : ea.ToString();

                // The visible fields are refreshed only when the resulting CS is non-empty.
                // Setting the sibling CS field fires CS_TextChanged, which stores the same value
                // again.
                View parentView = editText.Parent as View;
                if (parentView != null && !string.IsNullOrEmpty(_bindingList[i].CS)) {
                    EditText et_cs = parentView.FindViewById<EditText>(Resource.Id.et_cs);
                    if (et_cs != null) {
                        et_cs.Text = _bindingList[i].CS;
                    }

                    // The flag is turned off around the EA assignment so that the assignment does
                    // not re-enter this conversion; it is restored right after.
                    _isRunTextChangedEA = false;

                    editText.Text = _bindingList[i].EA;
                    editText.SetSelection(_bindingList[i].EA.Length);

                    _isRunTextChangedEA = true;
                }
            }

            /// <summary>
            /// Copies the typed text into the row found by the Tag position and keeps the cursor at
            /// the end. Unlike EA, no conversion or guard flag applies.
            /// </summary>
            private void CS_TextChanged(object sender, TextChangedEventArgs e) {
                EditText editText = sender as EditText;
                int i = Convert.ToInt32(editText.Tag);

                _bindingList[i].CS = editText.Text;
                editText.SetSelection(editText.Text.Length);
            }

            /// <summary>
            /// Calls CatchOrderInfo on the activity before leaving the screen. It then makes this
            /// row's promotion the current selection and adds it to App.PromotionViewSelectionList
            /// only when no entry has the same ProductID.
            /// </summary>
            private void Promotion_Click(object sender, EventArgs e) {
                ImageView imageView = sender as ImageView;
                int position = Convert.ToInt32(imageView.Tag);

                _context.CatchOrderInfo();
                App.PromotionViewSelection = _bindingList[position].PRODUCT_PROMOTION_VIEW;
                if (App.PromotionViewSelectionList.All(x => x.ProductID != _bindingList[position].PRODUCT_ID)) {
                    // The list is read, changed and assigned back to the App property rather than
                    // only changed in place.
                    var list = App.PromotionViewSelectionList;
                    list.Add(_bindingList[position].PRODUCT_PROMOTION_VIEW);
                    App.PromotionViewSelectionList = list;
                }

                // Opens the promotion chooser with the extras "append" = "1" and "type" =
                // "orders".
                Intent intent = new Intent();
                intent.SetClass(_context, typeof(OrderPromotionChooseActivity));
                intent.PutExtra("append", "1");
                intent.PutExtra("type", "orders");

                _context.StartActivity(intent);
            }

            /// <summary>
            /// A click opens the dialog only when the field already has focus; the first tap that
            /// gives focus opens it through OnFocusChange instead.
            /// </summary>
            private void ReturnReason_Click(object sender, EventArgs e) {
                EditText editText = sender as EditText;
                if (editText.HasFocus) {
                    DoReasonDialog(editText);
                }
            }

            public void OnFocusChange(View v, bool hasFocus) {
                if (hasFocus) {
                    EditText editText = (v as EditText);
                    this.DoReasonDialog(editText);
                }
            }

            /// <summary>
            /// Creates the dialog on first use and returns early while it is showing, so focus and
            /// click arriving together open it once.
            /// </summary>
            private void DoReasonDialog(EditText edittext) {
                if (dialog == null) {
                    dialog = new SFADialog(_context);
                } else if (dialog.IsShowing) {
                    return;
                }

                var self = edittext;
                int i = Convert.ToInt32(edittext.Tag);
                // The reason list is loaded on the first call, chosen by order type ("3" uses the
                // sample reason query), and cached for all later calls and rows.
                if (_reasonCodeList == null) {
                    switch (App.OrderType) {
                        case "0":
                            _reasonCodeList = new DAL_PRODUCT().SearchReasonCodeList();
                            break;
                        case "3":
                            _reasonCodeList = new DAL_PRODUCT().SearchSampleReasonCodeList();
                            break;
                        case "1":
                            _reasonCodeList = new DAL_PRODUCT().SearchReasonCodeList();
                            break;
                        case "2":
                            _reasonCodeList = new DAL_PRODUCT().SearchReasonCodeList();
                            break;
                        case "4":
                            _reasonCodeList = new DAL_PRODUCT().SearchReasonCodeList();
                            break;
                    }
                }

                string[] reasons = new string[_reasonCodeList.Count];
                int checkId = 0;
                // Matches the row's stored reason by CodeDesc; if several entries share a
                // description, the last one wins.
                for (int j = 0; j < _reasonCodeList.Count; j++) {
                    reasons[j] = _reasonCodeList[j].CodeDesc;
                    if (_bindingList[i].SelectedReason != null && _bindingList[i].SelectedReason.CodeDesc.Equals(_reasonCodeList[j].CodeDesc)) {
                        checkId = j;
                    }
                }

                switch (App.OrderType) {
                    case "0":
                        dialog.SetTitle(string.Empty);
                        break;
                    case "3":
                        dialog.SetTitle(_context.GetString(Resource.String.DIALOG_TITLE_Return));
                        break;
                    case "1":
                        dialog.SetTitle(_context.GetString(Resource.String.DIALOG_TITLE_COMPETITORACTIVITY));
                        break;
                    case "2":
                        dialog.SetTitle(string.Empty);
                        break;
                    case "4":
                        dialog.SetTitle(string.Empty);
                        break;
                }

                // With no stored reason, the first item is preselected; otherwise the matched
                // index is.
                if (_reasonCodeList != null && _reasonCodeList.Count > 0) {
                    if (_bindingList[i].SelectedReason == null) {
                        dialog.SetSingleChoiceItems(reasons, 0, null);
                    } else {
                        dialog.SetSingleChoiceItems(reasons, checkId, null);
                    }
                }

                // The dialog is reused, so both buttons are set again on each call, and their
                // lambdas capture this call's row index i and field self.
                dialog.SetNegativeButton(_context.GetString(Resource.String.cancel),((s, args) => {
                    dialog.Dismiss();
                }));
                dialog.SetPositiveButton(_context.GetString(Resource.String.confirm), ((s, args) => {
                    // Nothing is written unless the checked position is a valid index into the
                    // reason list.
                    if (dialog.SingleCheckedPosition > -1 && dialog.SingleCheckedPosition < _reasonCodeList.Count) {
                        PRODUCTCONFIGVIEW configView = _reasonCodeList[dialog.SingleCheckedPosition];
                        // Choosing index 0 clears the code, name, reason and marker. Any other
                        // index stores the entry's code value and description and the marker text
                        // that the field displays.
                        if (dialog.SingleCheckedPosition == 0) {
                            _bindingList[i].SelectedReason = null;
                            _bindingList[i].ReasonCode = string.Empty;
                            _bindingList[i].ReasonName = string.Empty;

                            _bindingList[i].SelectedReasonIcon = string.Empty;
                        } else {//检查第一项是否为空
                            _bindingList[i].SelectedReason = configView;
                            _bindingList[i].ReasonCode = configView.CodeValue;
                            _bindingList[i].ReasonName = configView.CodeDesc;
                            _bindingList[i].SelectedReasonIcon = "√";
                        }

                        self.Text = _bindingList[i].SelectedReasonIcon;
                    }
                    dialog.Dismiss();
                }), false);
                dialog.Show();
            }
        }

        /// <summary>
        /// Read-only history list: each row shows a visit date and two quantity texts from
        /// HISTORYORDEREVIEW. UpdateListView swaps the data and redraws.
        /// </summary>
        private class OrderHistoryAdapter : BaseAdapter {
            private class ViewHolder : Java.Lang.Object {
                public TextView VisitDate { get; set; }
                public TextView HCS { get; set; }
                public TextView HEA { get; set; }
            }

            private IList<HISTORYORDEREVIEW> _lists;
            private OrdersActivity _context;

            public OrderHistoryAdapter(OrdersActivity context, IList<HISTORYORDEREVIEW> data) {
                _context = context;
                _lists = data;
            }
            public void UpdateListView(IList<HISTORYORDEREVIEW> lists) {
                _lists = lists;
                NotifyDataSetChanged();
            }

            public override int Count => _lists.Count();

            public override bool AreAllItemsEnabled() {
                return false;
            }

            public override bool IsEnabled(int position) {
                return true;
            }

            public override Java.Lang.Object GetItem(int position) {
                return position;
            }

            public override long GetItemId(int position) {
                return position;
            }

            /// <summary>
            /// The holder is created once per inflated view and taken back from Tag on reuse.
            /// </summary>
            public override View GetView(int position, View convertView, ViewGroup parent) {
                ViewHolder holder;
                if (convertView == null) {
                    convertView = LayoutInflater.From(_context).Inflate(Resource.Layout.adapter_OrderHistory, parent, false);

                    holder = new ViewHolder {
                        VisitDate = convertView.FindViewById<TextView>(Resource.Id.tv_hd),
                        HCS = convertView.FindViewById<TextView>(Resource.Id.tv_hcs),
                        HEA = convertView.FindViewById<TextView>(Resource.Id.tv_hea)
                    };

                    convertView.Tag = holder;
                } else {
                    holder = convertView.Tag as OrderHistoryAdapter.ViewHolder;
                }

                if (holder != null) {
                    // The SR template hides the HEA column; the other templates leave it as
                    // inflated.
                    switch (_context._orderTemlate) {
                        case OrderTemplate.SR:
                            holder.HEA.Visibility = ViewStates.Gone;
                            break;
                        case OrderTemplate.DSRNoPromotion:
                            break;
                        case OrderTemplate.DSRHasPromotion:
                            break;
                    }

                    holder.VisitDate.Text = _lists[position].VisitDate;
                    holder.HCS.Text = _lists[position].HCS;
                    holder.HEA.Text = _lists[position].HEA;
                }

                return convertView;
            }
        }

        /// <summary>
        /// Carries one warning row's display strings: a name, a maximum, the ordered count and the
        /// remaining count.
        /// </summary>
        public class ValidationResult : Java.Lang.Object {
            public string Name { get; set; }
            public string MaxCount { get; set; }
            public string OrderedCount { get; set; }
            public string TheRestOfCount { get; set; }
        }
        /// <summary>
        /// The base class is given the context, data and layout id; convert fills the four text
        /// views of one row from its item.
        /// </summary>
        public class WarnAdapter : CommonAadpter<ValidationResult> {
            public WarnAdapter(Context context, List<ValidationResult> data, int layoutId) : base(context, data, layoutId) { }
            public override void convert(CommonViewHolder vh, ValidationResult item) {
                vh.getView<TextView>(Resource.Id.validation_name).Text = item.Name;
                vh.getView<TextView>(Resource.Id.validation_maxcount).Text = item.MaxCount;
                vh.getView<TextView>(Resource.Id.validation_orderedcount).Text = item.OrderedCount;
                vh.getView<TextView>(Resource.Id.validation_theremainingcount).Text = item.TheRestOfCount;
            }
        }
    }
}
