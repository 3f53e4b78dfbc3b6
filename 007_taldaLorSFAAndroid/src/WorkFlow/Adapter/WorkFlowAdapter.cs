/*
 * Binds a list of MyRequestVIEW records to ListView rows, showing each record's date, name and a
 * status icon. The owner passes the collection to the constructor or to UpdateListView, which
 * swaps the reference and asks the list to redraw. GetView inflates a row once, then reuses it
 * through a ViewHolder kept in the row's Tag.
 */
using System;
using System.Collections.ObjectModel;
using Android.App;
using Android.Content;
using Android.OS;
using Android.Runtime;
using Android.Views;
using Android.Widget;
using taldaLor.SFA.Shared.Model;

namespace taldaLor.SFA.Android.Src.WorkFlow.Adapter
{
    class WorkFlowAdapter : BaseAdapter
    {
        Context _cxt;
        ObservableCollection<MyRequestVIEW> _workFlowList;
        LayoutInflater _inflater;

        public WorkFlowAdapter(Context context, ObservableCollection<MyRequestVIEW> workFlowList)
        {
            this._cxt = context;
            this._workFlowList = workFlowList;
            _inflater = LayoutInflater.From(context);
        }

        public void UpdateListView(ObservableCollection<MyRequestVIEW> workFlowList)
        {
            this._workFlowList = workFlowList;
            NotifyDataSetChanged();
        }

        /// <summary>
        /// A null list counts as zero rows, so the adapter can be attached before any data has
        /// loaded.
        /// </summary>
        public override int Count
        {
            get
            {
                if (null != _workFlowList)
                {
                    return _workFlowList.Count;
                }

                return 0;
            }
        }

        /// <summary>
        /// Returns no item, so callers read the clicked record from their own collection by
        /// position.
        /// </summary>
        public override Java.Lang.Object GetItem(int position)
        {
            return null;
        }

        /// <summary>
        /// The row position doubles as the row id.
        /// </summary>
        public override long GetItemId(int position)
        {
            return position;
        }

        public override View GetView(int position, View convertView, ViewGroup parent)
        {
            ViewHolder holder;
            // A recycled row already carries its ViewHolder in Tag, so the FindViewById lookups
            // run only when a row is first inflated.
            if (convertView == null)
            {
                convertView = _inflater.Inflate(Resource.Layout.list_item_workflow, null);
                holder = new ViewHolder();
                holder.tvDate = convertView.FindViewById<TextView>(Resource.Id.workflow_item_date);
                holder.tvName = convertView.FindViewById<TextView>(Resource.Id.workflow_item_name);
                holder.imgStatus = convertView.FindViewById<ImageView>(Resource.Id.workflow_item_status);
                convertView.Tag = holder;
            }
            else
            {
                holder = convertView.Tag as ViewHolder;
            }
            MyRequestVIEW reqeuse = _workFlowList[position];
            // The date is parsed with the current culture and shown as abbreviated month,
            // two-digit day and 24-hour time; a value that cannot be parsed throws here.
            holder.tvDate.Text = DateTime.Parse(reqeuse.Date).ToString("MMM dd HH:mm");
            holder.tvName.Text = reqeuse.Name;
            // Status codes "0", "1" and "2" pick the in-progress, done and failed icons; any other
            // value leaves the image as it already is.
            if (reqeuse.Status.Equals("0"))
            {
                holder.imgStatus.SetImageResource(Resource.Drawable.img_status_doing);
            }
            else if (reqeuse.Status.Equals("1"))
            {
                holder.imgStatus.SetImageResource(Resource.Drawable.img_status_done);
            }
            else if (reqeuse.Status.Equals("2"))
            {
                holder.imgStatus.SetImageResource(Resource.Drawable.img_status_fail);
            }


            return convertView;
        }

        /// <summary>
        /// Derives from Java.Lang.Object so it can be stored in View.Tag.
        /// </summary>
        private class ViewHolder : Java.Lang.Object
        {
            public TextView tvDate;
            public TextView tvName;
            public ImageView imgStatus;
        }

    }
}
