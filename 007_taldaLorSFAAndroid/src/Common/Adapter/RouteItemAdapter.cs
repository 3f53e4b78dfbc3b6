/*
 * Binds CUSTOMERINFOVIEW records to rows that show the formatted name and the address, coloring
 * the name by visit state, with a single placeholder row when the list is empty. The onRoute flag
 * is set only by the three-argument constructor and is otherwise false; it chooses between
 * route-based coloring and one fixed color. The CustomerList setter swaps the list that Count and
 * GetView read, while the base ArrayAdapter still holds the list given at construction. Each row
 * caches its two TextViews in a VHolder under a keyed tag, and its plain Tag holds a ViewHolder
 * with the current record.
 */
using System;
using System.Collections.Generic;
using System.Text;

using Android.Content;
using Android.Views;
using Android.Widget;

using Java.Lang;


using taldaLor.SFA.Shared.Model;
using taldaLor.SFA.Shared.Utility;

namespace taldaLor.SFA.Android.Src.Common.Adapter
{
    public class RouteItemAdapter : ArrayAdapter<CUSTOMERINFOVIEW>
    {
        List<CUSTOMERINFOVIEW> customers;
        Context context;
        /// <summary>
        /// False unless the three-argument constructor sets it; it switches the name coloring in
        /// GetView.
        /// </summary>
        bool onRoute;



        public List<CUSTOMERINFOVIEW> CustomerList
        {
            // Replaces only this field; the base ArrayAdapter keeps the list passed to its
            // constructor.
            set { customers = value; }
        }


        public RouteItemAdapter(Context context, List<CUSTOMERINFOVIEW> customers)
            : base(context, Resource.Layout.CustomerMenagement_WarehouseItem, customers)
        {
            this.context = context;
            this.customers = customers;
        }

        public RouteItemAdapter(Context context, List<CUSTOMERINFOVIEW> customers, bool onRoute)
            : base(context, Resource.Layout.CustomerMenagement_WarehouseItem, customers)
        {
            this.context = context;
            this.customers = customers;
            this.onRoute = onRoute;
        }



        public override int Count
        {
            get
            {
                // Uses the same emptiness rule as GetItemViewType: 0 customers give 1 placeholder
                // row, 4 customers give 4 rows.
                return (customers.Count == 0) ? 1 : customers.Count;
            }
        }

        public override int GetItemViewType(int position)
        {
            return (customers.Count == 0) ? 0 : 1; // SECTION, WAREHOUSE LIST //  0,1
        }

        public override int ViewTypeCount
        {
            get
            {
                return 2; // WAREHOUSE TITLE , WAREHOUSE LIST
            }
        }




        /// <summary>
        /// Holds the two TextViews found in a row, so a recycled row skips FindViewById.
        /// </summary>
        private class VHolder : Java.Lang.Object
        {
            public TextView nameView;
            public TextView addressView;
        }



        public override View GetView(int position, View convertView, ViewGroup parent)
        {
            View view = null;
            try
            {
                if (GetItemViewType(position) == 0) //SECTIONTITLE
                {

                    // The placeholder is inflated fresh each time and convertView is ignored.
                    view = LayoutInflater.From(context).Inflate(Resource.Layout.Centralized_NoItem, null);
                    view.FindViewById<TextView>(Resource.Id.txtMessage).Text = context.GetString(Resource.String.MESSAGE_NOITEM_FOUND);
                    view.FindViewById<ImageView>(Resource.Id.imgIcon).SetImageResource(Resource.Drawable.NoDataIcon_v2);

                }
                else  //WAREHOUSE
                {
                    ViewHolder itemData;
                    VHolder viewHolder = null;
                    // Only type-1 views are recycled into this branch, so a non-null convertView
                    // was inflated here and carries a VHolder.
                    if (convertView == null)
                    {
                        convertView = LayoutInflater.From(context).Inflate(Resource.Layout.CustomerMenagement_WarehouseItem, null);

                        viewHolder = new VHolder();
                        viewHolder.nameView = convertView.FindViewById<TextView>(Resource.Id.txtMT_CustomerName);
                        viewHolder.addressView = convertView.FindViewById<TextView>(Resource.Id.txtMT_CustomerCode);
                        // Stored under a keyed tag because the plain Tag is overwritten with the
                        // record wrapper below. The resource id serves only as a unique key.
                        convertView.SetTag(Resource.Drawable.ic_action_new, viewHolder);
                    }
                    else
                    {
                        viewHolder = (VHolder)convertView.GetTag(Resource.Drawable.ic_action_new);
                    }

                    CUSTOMERINFOVIEW item = customers[position];
                    itemData = new ViewHolder()
                    {
                        model = item
                    };
                    string visitd = item.VISITED;


                    // Name color rules: on route with VISITED "0" gives Old_Cyan. On route with
                    // VISITTYPE "06" or "16" gives Old_Blue. Off route always gives Old_Cyan. Any
                    // other on-route row gives Old_Gray.
                    if (visitd == "0" && onRoute)
                    {
                        viewHolder.nameView.SetTextColor(context.Resources.GetColor(Resource.Color.Old_Cyan));
                    }
                    else
                    {
                        // On route, VISITTYPE must be non-null here, or Equals throws and the row
                        // is lost to the catch.
                        if (onRoute && (item.VISITTYPE.Equals("06") || item.VISITTYPE.Equals("16")))
                        {
                            viewHolder.nameView.SetTextColor(context.Resources.GetColor(Resource.Color.Old_Blue));
                        }
                        else if (!onRoute)
                        {
                            viewHolder.nameView.SetTextColor(context.Resources.GetColor(Resource.Color.Old_Cyan));
                        }
                        else
                        {
                            viewHolder.nameView.SetTextColor(context.Resources.GetColor(Resource.Color.Old_Gray));
                        }
                    }

                    // Text and Tag are rebound on every call so a recycled row matches its
                    // position.
                    viewHolder.nameView.SetText(item.FORMATNAMECODE, TextView.BufferType.Normal);
                    viewHolder.addressView.SetText(item.ADDRESS_LINE, TextView.BufferType.Normal);
                    convertView.Tag = itemData;

                    // view is assigned only after binding succeeds, so an error earlier in this
                    // branch leaves it null.
                    view= convertView;
                }
            }
            catch (System.Exception ex)
            {
                // Errors are logged, and the value of view at that point is returned.
                Log.Exception(ex);
            }

            return view;
        }
    }

}
