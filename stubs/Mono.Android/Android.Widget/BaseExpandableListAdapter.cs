// Stand-in for Mono.Android: android.widget.BaseExpandableListAdapter, the groups and their children an ExpandableListView shows.
using Android.Views;

namespace Android.Widget
{
    /// <summary>
    /// Only one listener hears NotifyDataSetChanged: the Changed action that
    /// ExpandableListView.SetAdapter installs. Android instead keeps a list of registered data set
    /// observers.
    /// </summary>
    public abstract class BaseExpandableListAdapter : Java.Lang.Object
    {
        internal System.Action Changed;

        public abstract int GroupCount { get; }

        public abstract int GetChildrenCount(int groupPosition);

        public abstract Java.Lang.Object GetGroup(int groupPosition);

        public abstract Java.Lang.Object GetChild(int groupPosition, int childPosition);

        public abstract long GetGroupId(int groupPosition);

        public abstract long GetChildId(int groupPosition, int childPosition);

        public abstract bool HasStableIds { get; }

        public abstract View GetGroupView(int groupPosition, bool isExpanded, View convertView, ViewGroup parent);

        public abstract View GetChildView(int groupPosition, int childPosition, bool isLastChild, View convertView, ViewGroup parent);

        public abstract bool IsChildSelectable(int groupPosition, int childPosition);

        public virtual bool AreAllItemsEnabled() { return true; }

        public virtual void NotifyDataSetChanged() { Changed?.Invoke(); }
    }
}
