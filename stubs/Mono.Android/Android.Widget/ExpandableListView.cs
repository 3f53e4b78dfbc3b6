// Stand-in for Mono.Android: android.widget.ExpandableListView, a list of groups, each showing its children while expanded;
// its rows are the groups and the children of the expanded ones, a tapped row raises GroupClick or ChildClick.
using System;
using System.Collections.Generic;
using Android.Content;
using Android.Views;

namespace Android.Widget
{
    public class ExpandableListView : ListView
    {
        sealed class Rows : BaseAdapter
        {
            readonly ExpandableListView list;
            public Rows(ExpandableListView list) { this.list = list; }
            public override int Count { get { return list.Flat().Count; } }
            public override Java.Lang.Object GetItem(int position) { var r = list.Flat()[position]; return r.Child < 0 ? list.adapter.GetGroup(r.Group) : list.adapter.GetChild(r.Group, r.Child); }
            public override long GetItemId(int position) { var r = list.Flat()[position]; return r.Child < 0 ? list.adapter.GetGroupId(r.Group) : list.adapter.GetChildId(r.Group, r.Child); }
            public override int ViewTypeCount { get { return 2; } }
            public override int GetItemViewType(int position) { return list.Flat()[position].Child < 0 ? 0 : 1; }
            public override View GetView(int position, View convertView, ViewGroup parent)
            {
                var r = list.Flat()[position];
                return r.Child < 0 ? list.adapter.GetGroupView(r.Group, list.expanded.Contains(r.Group), convertView, parent)
                    : list.adapter.GetChildView(r.Group, r.Child, r.Child == list.adapter.GetChildrenCount(r.Group) - 1, convertView, parent);
            }
        }

        BaseExpandableListAdapter adapter;
        readonly HashSet<int> expanded = new HashSet<int>();
        Rows rows;

        public ExpandableListView(Context context) : base(context) { }

        public ExpandableListView(Context context, Android.Util.IAttributeSet attrs) : base(context) { }

        public event EventHandler<GroupClickEventArgs> GroupClick;

        public event EventHandler<ChildClickEventArgs> ChildClick;

        public void SetAdapter(BaseExpandableListAdapter adapter)
        {
            this.adapter = adapter;
            expanded.Clear();
            adapter.Changed = () => rows.NotifyDataSetChanged();
            Adapter = rows = new Rows(this);
        }

        public bool ExpandGroup(int groupPosition) { return ExpandGroup(groupPosition, false); }

        public bool ExpandGroup(int groupPosition, bool animate)
        {
            bool added = expanded.Add(groupPosition);
            rows?.NotifyDataSetChanged();
            return added;
        }

        public bool CollapseGroup(int groupPosition)
        {
            bool removed = expanded.Remove(groupPosition);
            rows?.NotifyDataSetChanged();
            return removed;
        }

        public bool IsGroupExpanded(int groupPosition) { return expanded.Contains(groupPosition); }

        // Each row: its group, and its child (-1 for the group's own row).
        List<(int Group, int Child)> Flat()
        {
            var flat = new List<(int, int)>();
            for (int g = 0; adapter != null && g < adapter.GroupCount; g++)
            {
                flat.Add((g, -1));
                if (expanded.Contains(g))
                    for (int c = 0; c < adapter.GetChildrenCount(g); c++)
                        flat.Add((g, c));
            }
            return flat;
        }

        public override bool PerformItemClick(View view, int position, long id)
        {
            var r = Flat()[position];
            if (r.Child < 0)
            {
                var e = new GroupClickEventArgs(this, view, r.Group, id);
                GroupClick?.Invoke(this, e);
                if (GroupClick == null)
                {
                    if (!CollapseGroup(r.Group))
                        ExpandGroup(r.Group);
                }
                return true;
            }
            ChildClick?.Invoke(this, new ChildClickEventArgs(this, view, r.Group, r.Child, id));
            return ChildClick != null;
        }

        public class GroupClickEventArgs : EventArgs
        {
            public GroupClickEventArgs(ExpandableListView parent, View clickedView, int groupPosition, long id) { Parent = parent; ClickedView = clickedView; GroupPosition = groupPosition; Id = id; }
            public ExpandableListView Parent { get; private set; }
            public View ClickedView { get; private set; }
            public int GroupPosition { get; private set; }
            public long Id { get; private set; }
            public bool Handled { get; set; }
        }

        public class ChildClickEventArgs : EventArgs
        {
            public ChildClickEventArgs(ExpandableListView parent, View clickedView, int groupPosition, int childPosition, long id) { Parent = parent; ClickedView = clickedView; GroupPosition = groupPosition; ChildPosition = childPosition; Id = id; }
            public ExpandableListView Parent { get; private set; }
            public View ClickedView { get; private set; }
            public int GroupPosition { get; private set; }
            public int ChildPosition { get; private set; }
            public long Id { get; private set; }
            public bool Handled { get; set; }
        }
    }
}
