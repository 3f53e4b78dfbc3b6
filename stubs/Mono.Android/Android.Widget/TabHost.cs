// Stand-in for Mono.Android: android.widget.TabHost, tabs whose indicators are tapped to show one content view (found by id
// inside the host) and hide the others; a change of tab raises TabChanged with the tab's tag.
using System;
using System.Collections.Generic;
using Android.Content;
using Android.Views;

namespace Android.Widget
{
    public class TabHost : FrameLayout
    {
        readonly List<TabSpec> tabs = new List<TabSpec>();
        TabWidget strip;
        int current = -1;

        public TabHost(Context context) : base(context) { }

        public TabHost(Context context, Android.Util.IAttributeSet attrs) : base(context) { }

        public event EventHandler<TabChangeEventArgs> TabChanged;

        // The tab indicators go into a row before the host's own views.
        public void Setup()
        {
            if (strip != null)
                return;
            strip = new TabWidget(Context);
            var rest = new List<View>(Children);
            RemoveAllViews();
            AddView(strip);
            foreach (View v in rest)
                AddView(v);
        }

        public TabSpec NewTabSpec(string tag) { return new TabSpec(this, tag); }

        public void AddTab(TabSpec tabSpec)
        {
            if (strip == null)
                throw new InvalidOperationException("You must call setup() before adding tabs");
            int index = tabs.Count;
            tabs.Add(tabSpec);
            strip.AddView(tabSpec.Indicator);
            tabSpec.Indicator.Click += (s, e) => CurrentTab = index;
            View content = tabSpec.Content;
            if (content != null)
                content.Visibility = ViewStates.Gone;
            if (current == -1)
                CurrentTab = 0;
        }

        public int CurrentTab
        {
            get { return current; }
            set
            {
                if (value < 0 || value >= tabs.Count || value == current)
                    return;
                for (int i = 0; i < tabs.Count; i++)
                {
                    View content = tabs[i].Content;
                    if (content != null)
                        content.Visibility = i == value ? ViewStates.Visible : ViewStates.Gone;
                }
                current = value;
                TabChanged?.Invoke(this, new TabChangeEventArgs(tabs[value].Tag));
            }
        }

        public string CurrentTabTag { get { return current < 0 ? null : tabs[current].Tag; } }

        public void SetCurrentTabByTag(string tag) { CurrentTab = tabs.FindIndex(t => t.Tag == tag); }

        public class TabSpec : Java.Lang.Object
        {
            readonly TabHost host;
            int contentId;

            internal TabSpec(TabHost host, string tag) { this.host = host; Tag = tag; }

            public string Tag { get; private set; }

            internal View Indicator { get; private set; }

            internal View Content { get { return contentId == 0 ? null : host.FindViewById(contentId); } }

            public TabSpec SetIndicator(View view) { Indicator = view; return this; }

            public TabSpec SetIndicator(string label) { Indicator = new TextView(host.Context) { Text = label }; return this; }

            public TabSpec SetContent(int viewId) { contentId = viewId; return this; }
        }

        public class TabChangeEventArgs : EventArgs
        {
            public TabChangeEventArgs(string tabId) { TabId = tabId; }

            public string TabId { get; private set; }
        }

        // The row of the tab indicators.
        public TabWidget TabWidget { get { return strip; } }
    }
}
