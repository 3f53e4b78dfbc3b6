/*
 * Presents a list of CUSTOMERINFOVIEW records in an Android list, and shows a single placeholder
 * row when the list is empty. Count and GetItemViewType test the same emptiness. An empty list
 * therefore yields one row of type 0, and a non-empty list yields one type-1 row per record.
 * GetView fills each type-1 row through GetItem, which wraps the record in a ViewHolder that is
 * then stored as the row's Tag. The generic ViewHolder<T> plays the same role for other adapters'
 * models.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;

using Android.Content;
using Android.Graphics;
using Android.Views;
using Android.Widget;

using Java.Lang;

using taldaLor.SFA.Shared.Model;
using taldaLor.SFA.Shared.Utility;

namespace taldaLor.SFA.Android.Src.Common.Adapter
{
    public class ViewHolder : Java.Lang.Object
    {
       public  CUSTOMERINFOVIEW model;
    }


    public class ViewHolder<T> : Java.Lang.Object
    {
        public T model;
    }
    public   class CustomerManagementAdapter : BaseAdapter
    {
        private readonly List<CUSTOMERINFOVIEW> _list;
        private readonly Context _context;


        public CustomerManagementAdapter(Context context, List<CUSTOMERINFOVIEW> data)
       {
           this._context = context;
           this._list = data;

       }

        public override int ViewTypeCount
        {
            get { return 2; }
        }
        public override int GetItemViewType(int positon)
        {
            // The position is not consulted. Every row shares one type, chosen only by whether the
            // list is empty, and it stays within the two types ViewTypeCount declares.
            return (this._list.Count() == 0) ? 0 : 1;
        }
        public override int Count
        {
            // Reports 1 for an empty list so the placeholder has a slot: 0 records give 1 row, 3
            // records give 3 rows.
            get { return (this._list.Count() == 0) ? 1 : this._list.Count(); }
        }
        public override Java.Lang.Object GetItem(int position)
        {
            // A new wrapper is built on each call. It indexes _list directly, so it is only valid
            // for type-1 positions.
            var itemData = new ViewHolder()
            {
                model = this._list[position]
            };

            return itemData;
        }
        public override long GetItemId(int position)
        {
            return position;
        }
        public override View GetView(int position, View convertView, ViewGroup parent)
        {
            try
            {
                if (GetItemViewType(position) == 0) //SECTIONTITLE
                {
                    if (convertView == null)
                    {
                        // Text and icon are set only when inflating, because a recycled type-0
                        // view already carries them.
                        convertView = LayoutInflater.From(_context).Inflate(Resource.Layout.Centralized_NoItem, null);

                        TextView txtMessage = convertView.FindViewById<TextView>(Resource.Id.txtMessage);
                        txtMessage.Text = _context.GetString(Resource.String.MESSAGE_NOITEM_FOUND);

                        ImageView imgIcon = convertView.FindViewById<ImageView>(Resource.Id.imgIcon);
                        imgIcon.SetImageResource(Resource.Drawable.NoDataIcon_v2);
                    }
                }
                else //WAREHOUSE
                {
                    if (convertView == null)
                    {
                        convertView = LayoutInflater.From(_context).Inflate(Resource.Layout.CustomerMenagement_WarehouseItem, null);
                    }

                    // The record is reached through GetItem, and the same wrapper becomes the
                    // row's Tag below.
                    ViewHolder vHolder = (ViewHolder) GetItem(position);
                    convertView.FindViewById<TextView>(Resource.Id.txtMT_CustomerName).SetText(vHolder.model.NAME + " (" + vHolder.model.CODE + ")", TextView.BufferType.Normal);

                    convertView.FindViewById<TextView>(Resource.Id.txtMT_CustomerCode)
                        .SetText(
                            vHolder.model.ADDRESS_LINE,
                            TextView.BufferType.Normal);
                    // The Tag is replaced on every bind so a recycled row points at the record it
                    // now shows.
                    convertView.Tag = vHolder;
                }
            }
            catch (System.Exception ex)
            {
                // Errors are logged, and convertView is returned in whatever state it reached.
                Log.Exception(ex);
            }

            return convertView;
        }
    }
}
