/*
 * Inflates an item layout once, stores itself in the layout's Tag, and caches child views by id so
 * repeated lookups skip FindViewById.
 */
using Android.Content;
using Android.Util;
using Android.Views;
using System;

namespace taldaLor.SFA.Android.UserControls
{
    /// <summary>
    /// 提供非适配器类的ViewHolder
    /// </summary>
    public class CommonViewHolder : Java.Lang.Object
    {
        private SparseArray<View> views;
        private View mConvertView;

        private CommonViewHolder(Context context, ViewGroup parent, int layoutId)
        {
            views = new SparseArray<View>();
            mConvertView = LayoutInflater.From(context).Inflate(layoutId, null);
            mConvertView.Tag = this;
        }

        /// <summary>
        /// A non-null convertView must come from this class, because its Tag is cast back to a
        /// holder.
        /// </summary>
        public static CommonViewHolder get(Context context, View convertView, ViewGroup parent, int layoutId, int position)
        {
            if (convertView == null)
            {
                return new CommonViewHolder(context, parent, layoutId);
            }
            return (CommonViewHolder)convertView.Tag;
        }

        /// <summary>
        /// 通过viewId获取控件
        /// </summary>
        public T getView<T>(int resId) where T : View
        {
            // The first lookup for an id searches the layout and caches the result; the cast to T
            // throws if the view has another type.
            var view = views.Get(resId);
            if (view == null)
            {
                view = mConvertView.FindViewById(resId);
                views.Put(resId, view);
            }
            return (T)view;
        }

        /// <summary>
        /// 获取整个item布局
        /// </summary>
        public View getConvertView()
        {
            return mConvertView;
        }
    }
}
