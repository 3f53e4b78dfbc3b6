/*
 * Supplies the product rows of the order detail list, one per OrderDetail, each showing the
 * description, ORD, CONF, unit, formatted price and a free-product icon. The activity creates it
 * with its row list. On a tap, the activity calls SetSelectItem and invalidates the list, and
 * GetView then paints the row at that position with the selected color and every other row
 * transparent. Row views are reused through a holder kept in each view's Tag.
 */
using System;
using System.Collections.Generic;
using System.Linq;

using Android.App;
using Android.Content;
using Android.Views;
using Android.Widget;
using Android.Graphics;
using Java.Lang;

using taldaLor.SFA.Shared;
using taldaLor.SFA.Shared.DAL;
using taldaLor.SFA.Shared.Utility;
using taldaLor.SFA.Android.UserControls;

namespace taldaLor.SFA.Android
{
    public class OrderStatusDetailDataAdapter : BaseAdapter
    {
        Activity activity;
        IList<OrderDetail> items;
        /// <summary>
        /// Position of the highlighted row; -1 matches no position, so nothing is highlighted until
        /// SetSelectItem is called.
        /// </summary>
        private int SelectItem = -1;

        public OrderStatusDetailDataAdapter(Activity context, IList<OrderDetail> items)
        {
            this.activity = context;
            this.items = items;
        }

        public override Java.Lang.Object GetItem(int position)
        {
            return null;
        }

        public override long GetItemId(int position)
        {
            return 0;
        }
        public void SetSelectItem(int selectItem)
        {
            this.SelectItem = selectItem;
        }

        public override global::Android.Views.View GetView(int position, global::Android.Views.View convertView, global::Android.Views.ViewGroup parent)
        {
            View view = convertView;
            
            try
            {
                OrderStatusDetailViewHolder holder = null;
                // A new row is inflated only when the list offers no recycled view; its child
                // views are looked up once and stored in the Tag, so recycled rows skip
                // FindViewById.
                if (view == null)
                {
                    view = activity.LayoutInflater.Inflate(Resource.Layout.OrderStatusDetailRowData, null);
                    holder = new OrderStatusDetailViewHolder();
                    holder.txbProduct = view.FindViewById<TextView>(Resource.Id.txbOrderProduct);
                    holder.txbORD = view.FindViewById<TextView>(Resource.Id.txbOrderORD);
                    holder.txbCONF = view.FindViewById<TextView>(Resource.Id.txbOrderCONF);
                    holder.txbUNIT = view.FindViewById<TextView>(Resource.Id.txbOrderUNIT);
                    holder.txbPRICE = view.FindViewById<TextView>(Resource.Id.txbOrderPRICE);
                    holder.imgFree = view.FindViewById<ImageView>(Resource.Id.imgfree);
                    view.Tag = holder;
                }
                else
                {

                    holder = (OrderStatusDetailViewHolder)view.Tag;
                }
                holder.txbProduct.Text = items[position].FORMATDESCRIPTION;
                holder.txbORD.Text = items[position].ORD;
                holder.txbCONF.Text = items[position].CONF;
                holder.txbUNIT.Text = items[position].UNIT;
                holder.txbPRICE.Text = Utils.FormatPrice(items[position].PRICE);
                // For a row that is not free the icon is Invisible rather than Gone, so it still
                // takes its space and the row layout stays the same.
                holder.imgFree.Visibility = items[position].FREE_PRODUCTS.Equals("1")?ViewStates.Visible : ViewStates.Invisible;
                // Both branches set the color because a recycled view still carries the background
                // of the row it last showed.
                if (position == this.SelectItem)
                {
                    view.SetBackgroundColor(this.activity.Resources.GetColor(Resource.Color.sfa_selectedGridRow));
                }
                else
                {
                    view.SetBackgroundColor(Color.Transparent);
                }
            }
            catch (System.Exception ex)
            {
                // An error on one row is logged and the view is still returned, possibly showing
                // old or empty values.
                Log.Exception(ex);
            }
            return view;
        }

        public override int Count
        {
            get
            {
                return items.Count();
            }
        }
    }

    /// <summary>
    /// Derives from Java.Lang.Object because View.Tag holds only Java objects.
    /// </summary>
    class OrderStatusDetailViewHolder : Java.Lang.Object
    {
        public TextView txbProduct;
        public TextView txbORD;
        public TextView txbCONF;
        public TextView txbUNIT;
        public TextView txbPRICE;
        public ImageView imgFree;
    }
}
