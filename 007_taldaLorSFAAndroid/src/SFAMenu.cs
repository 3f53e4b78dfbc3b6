/*
 * Shows a list of icon-and-title items in a popup anchored below a view; each item runs its own
 * handler when chosen. The adapter holds the item list by reference, so adding or clearing items
 * needs no adapter rebuild. Show refreshes the adapter and creates a new focusable popup around
 * this view. Choosing an item closes the popup first and then invokes that item's handler.
 */
using System;
using System.Collections.Generic;
using Android.Content;
using Android.Views;
using Android.Widget;
using Android.App;

namespace taldaLor.SFA.Android
{
    public class SFAMenu : LinearLayout
    {
        private Context context;
        private IWindowManager manager;
        private MenuAdapter adapter;
        private ListView menu;
        private PopupWindow pw;
        private List<MenuItem> menuList = new List<MenuItem>();
        private int menuWidth;


        /// <summary>
        /// Read only when Show creates the popup, so set it before calling Show; until then the
        /// common_menu_default_width dimension applies.
        /// </summary>
        public int MenuWidth
        {
            set
            {
                menuWidth = value;
            }
        }

        public SFAMenu(Context context)
            : base(context)
        {
            this.context = context;
            // The cast needs an Activity context; any other context throws InvalidCastException
            // here.
            Activity activity = (Activity)context;
            manager = activity.WindowManager;
            LayoutInflater.From(context).Inflate(Resource.Layout.common_menu, this, true);
            menu = base.FindViewById<ListView>(Resource.Id.common_menu_list);
            adapter = new MenuAdapter(context, menuList);
            menu.Adapter = adapter;
            // Runs only while the popup is showing, so pw is set. The popup closes before the
            // handler runs, and the handler receives the list view as sender.
            menu.ItemClick += (object sender, AdapterView.ItemClickEventArgs e) =>
            {
                pw.Dismiss();
                menuList[e.Position].handler(sender, e);
            };

            menuWidth = (int)context.Resources.GetDimension(Resource.Dimension.common_menu_default_width);
        }

        public void addItem(int iconRes, string title, EventHandler handler)
        {
            MenuItem item = new MenuItem();
            item.iconRes = iconRes;
            item.title = title;
            item.handler = handler;
            // Items appear in the order added; the popup shows them at the next Show.
            menuList.Add(item);
        }

        /// <summary>
        /// Empties the shared list; the change reaches the rows at the next Show, which refreshes
        /// the adapter.
        /// </summary>
        public void ClearItems()
        {
            menuList.Clear();
        }

        public void Show(View view)
        {
            // A call while the popup is open is ignored; otherwise a new popup is built on every
            // call.
            if (pw != null && pw.IsShowing)
            {
                return;
            }
            adapter.NotifyDataSetChanged();
            // Width comes from MenuWidth or the default dimension; the height wraps the content,
            // and true makes the window focusable.
            pw = new PopupWindow(this, menuWidth, ViewGroup.LayoutParams.WrapContent, true);
            pw.SetBackgroundDrawable(context.Resources.GetDrawable(Resource.Drawable.Transparent));
            pw.ShowAsDropDown(view);
        }


        private class MenuItem : Java.Lang.Object
        {
            public int iconRes;
            public string title;
            public EventHandler handler;
        }

        private class MenuAdapter : BaseAdapter
        {
            private List<MenuItem> menuList;
            private Context ctx;

            public MenuAdapter(Context context, List<MenuItem> menuList)
            {
                this.ctx = context;
                this.menuList = menuList;
            }


            public override int Count
            {
                get { return menuList.Count; }
            }

            public override Java.Lang.Object GetItem(int position)
            {
                return menuList[position];
            }

            public override long GetItemId(int position)
            {
                return position;
            }

            public override View GetView(int position, View convertView, ViewGroup parent)
            {
                ViewHolder holder;
                if (convertView == null)
                {
                    convertView = LayoutInflater.From(ctx).Inflate(Resource.Layout.common_menu_item, null);
                    holder = new ViewHolder();
                    holder.icon = convertView.FindViewById<ImageView>(Resource.Id.common_menu_item_icon);
                    holder.title = convertView.FindViewById<TextView>(Resource.Id.common_menu_item_title);

                    convertView.Tag = holder;
                }
                else
                {
                    holder = (ViewHolder)convertView.Tag;
                }
                MenuItem item = menuList[position];
                // An icon resource of 0 means no icon is set for that item.
                if (item.iconRes != 0)
                {
                    holder.icon.SetImageResource(item.iconRes);
                }

                holder.title.Text = item.title;

                return convertView;

            }

            private class ViewHolder : Java.Lang.Object
            {
                public ImageView icon;
                public TextView title;
            }
        }
    }
}
