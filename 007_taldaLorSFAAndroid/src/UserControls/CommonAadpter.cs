/*
 * Binds a list of items to a list view for any item type, so a subclass only has to fill one row.
 * Count, GetItem and GetItemId answer from the stored list by position. GetView gets a
 * CommonViewHolder for the position from CommonViewHolder.get, using the stored context, the
 * recycled view, the parent and the layout id. It then passes that holder and the item to the
 * subclass's convert, and returns the holder's view.
 */
using Android.Content;
using Android.Views;
using Android.Widget;
using System;
using System.Collections.Generic;

namespace taldaLor.SFA.Android.UserControls
{
    public abstract class CommonAadpter<T> : BaseAdapter where T:Java.Lang.Object
    {
        protected LayoutInflater inflater;
        protected Context mContext;
        protected List<T> data;
        protected int mLayoutId;

        public CommonAadpter(Context context, List<T> data, int layoutId)
        {
            inflater = LayoutInflater.From(context);

            mContext = context;
            this.data = data;
            mLayoutId = layoutId;
        }

        public override int Count
        {
            get { return data.Count; }
        }

        public override Java.Lang.Object GetItem(int position)
        {
            return data[position];
        }

        public override long GetItemId(int position)
        {
            // The id is just the position, so an item's id changes whenever items are inserted or
            // removed before it.
            return position;
        }

        public abstract void convert(CommonViewHolder vh, T item);

        public override View GetView(int position, View convertView, ViewGroup parent)
        {
            CommonViewHolder vh = CommonViewHolder.get(mContext, convertView, parent, mLayoutId, position);
            
            // convert is the only hook a subclass must implement: it fills the holder's views from
            // this row's item.
            convert(vh, data[position]);

            return vh.getConvertView();
        }
    }
}
