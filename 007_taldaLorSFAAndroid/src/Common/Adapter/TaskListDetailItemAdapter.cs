/*
 * Shows each child activity as a row with its formatted name and a status image. The image is
 * chosen by comparing the activity's status with the in-progress string resource. Rows are reused
 * when Android supplies a convertView, and each bind attaches a ViewHolder<T> holding the current
 * item as the row's Tag. Unlike the customer adapters it has no placeholder row, so the base
 * ArrayAdapter's count of the list decides how many rows appear.
 */
using System;
using System.Collections.Generic;

using Android.Content;
using Android.Graphics;
using Android.Views;
using Android.Widget;


using taldaLor.SFA.Shared.Model;
using taldaLor.SFA.Shared.Utility;

namespace taldaLor.SFA.Android.Src.Common.Adapter
{
    public class TaskListDetailItemAdapter : ArrayAdapter<Cfg_MobileChildActivityVIEW>
    {
        List<Cfg_MobileChildActivityVIEW> customers;
        Context context;

        public TaskListDetailItemAdapter(Context context, List<Cfg_MobileChildActivityVIEW> customers)
            : base(context, Resource.Layout.CustomerMenagement_TaskListItem, customers)
        {
            this.context = context;
            this.customers = customers;
        }
        public override View GetView(int position, View convertView, ViewGroup parent)
        {
            ViewHolder<Cfg_MobileChildActivityVIEW> vHolder;
            View view = null;

            try
            {
                if (convertView == null)
                {
                    view = LayoutInflater.From(context).Inflate(Resource.Layout.CustomerMenagement_TaskListItem, null);
                }
                else
                {
                    view = convertView;
                }
                // Reads from the list passed at construction, the same list the base adapter
                // counts.
                Cfg_MobileChildActivityVIEW item = customers[position];
                vHolder = new ViewHolder<Cfg_MobileChildActivityVIEW>()
                {
                    model = item
                };

                TextView txtName = view.FindViewById<TextView>(Resource.Id.txtMTTL_Name);
                ImageView imgStatus = view.FindViewById<ImageView>(Resource.Id.imgMTTL_Status);
                ImageView imgIcon = view.FindViewById<ImageView>(Resource.Id.imgMTTL_Icon);

                txtName.SetText(item.ChildFormatParameter, TextView.BufferType.Normal);
                // Only an exact match with VISIT_STATUS_ONPROGRESS gives TaskYes; any other value,
                // null included, gives TaskNo.
                if (item.ChildActivityStatus != view.Resources.GetString(Resource.String.VISIT_STATUS_ONPROGRESS))
                {
                    imgStatus.SetBackgroundResource(Resource.Drawable.TaskNo);
                }
                else
                {
                    imgStatus.SetBackgroundResource(Resource.Drawable.TaskYes);
                }
                // The Tag is replaced each bind so a reused row points at its current item.
                view.Tag = vHolder;

            }
            catch (System.Exception ex)
            {
                // Errors are logged, and the view is returned even if binding stopped partway.
                Log.Exception(ex);
            }

            return view;
        }
    }
}
