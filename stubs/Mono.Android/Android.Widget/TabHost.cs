// Stand-in for Mono.Android: android.widget.TabHost, tabs whose indicators (in its TabWidget) are tapped to show one
// content and hide the others: a view found by id inside the host, or the view of an activity an intent starts (through
// the LocalActivityManager given to Setup, when the tab is first shown). A change of tab raises TabChanged with its tag.
using System;
using System.Collections.Generic;
using Android.App;
using Android.Content;
using Android.Views;

namespace Android.Widget
{
    public class TabHost : FrameLayout
    {
        readonly List<TabSpec> tabs = new List<TabSpec>();
        LocalActivityManager activities;
        int current = -1;

        public TabHost(Context context) : base(context) { }

        public TabHost(Context context, Android.Util.IAttributeSet attrs) : base(context) { }

        public event EventHandler<TabChangeEventArgs> TabChanged;

        public TabWidget TabWidget { get; private set; }

        internal bool IsSetUp { get { return TabWidget != null; } }

        // The tab indicators go into a row before the host's own views.
        public void Setup()
        {
            if (TabWidget != null)
                return;
            TabWidget = new TabWidget(Context);
            var rest = new List<View>(Children);
            RemoveAllViews();
            AddView(TabWidget);
            foreach (View v in rest)
                AddView(v);
        }

        public void Setup(LocalActivityManager activityGroup)
        {
            Setup();
            activities = activityGroup;
        }

        public TabSpec NewTabSpec(string tag) { return new TabSpec(this, tag); }

        public void AddTab(TabSpec tabSpec)
        {
            if (TabWidget == null)
                throw new InvalidOperationException("You must call setup() before adding tabs");
            if (tabSpec.ContentIntent != null && activities == null)
                throw new InvalidOperationException("Did you forget to call 'public void setup(LocalActivityManager activityGroup)'?");
            tabs.Add(tabSpec);
            TabWidget.AddView(tabSpec.Indicator);
            tabSpec.Indicator.Click += (s, e) => CurrentTab = tabs.IndexOf(tabSpec);
            View content = tabSpec.Content;
            if (content != null)
                content.Visibility = ViewStates.Gone;
            if (current == -1)
                CurrentTab = 0;
        }

        public void ClearAllTabs()
        {
            foreach (TabSpec tab in tabs)
            {
                if (tab.ContentIntent != null && tab.Content != null)
                    RemoveView(tab.Content);
            }
            TabWidget.RemoveAllViews();
            tabs.Clear();
            current = -1;
        }

        public int CurrentTab
        {
            get { return current; }
            set
            {
                if (value < 0 || value >= tabs.Count || value == current)
                    return;
                TabSpec tab = tabs[value];
                if (tab.ContentIntent != null && tab.Content == null)
                {
                    tab.Content = activities.StartEmbedded(tab.ContentIntent);
                    AddView(tab.Content);
                }
                for (int i = 0; i < tabs.Count; i++)
                {
                    View content = tabs[i].Content;
                    if (content != null)
                        content.Visibility = i == value ? ViewStates.Visible : ViewStates.Gone;
                }
                current = value;
                TabChanged?.Invoke(this, new TabChangeEventArgs(tab.Tag));
            }
        }

        public string CurrentTabTag { get { return current < 0 ? null : tabs[current].Tag; } }

        public void SetCurrentTabByTag(string tag) { CurrentTab = tabs.FindIndex(t => t.Tag == tag); }

        public class TabSpec : Java.Lang.Object
        {
            readonly TabHost host;
            int contentId;
            View intentContent;

            internal TabSpec(TabHost host, string tag) { this.host = host; Tag = tag; }

            public string Tag { get; private set; }

            internal View Indicator { get; private set; }

            internal Intent ContentIntent { get; private set; }

            internal View Content
            {
                get { return ContentIntent != null ? intentContent : contentId == 0 ? null : host.FindViewById(contentId); }
                set { intentContent = value; }
            }

            public TabSpec SetIndicator(View view) { Indicator = view; return this; }

            public TabSpec SetIndicator(string label) { Indicator = new TextView(host.Context) { Text = label }; return this; }

            public TabSpec SetContent(int viewId) { contentId = viewId; return this; }

            public TabSpec SetContent(Intent intent) { ContentIntent = intent; return this; }
        }

        public class TabChangeEventArgs : EventArgs
        {
            public TabChangeEventArgs(string tabId) { TabId = tabId; }

            public string TabId { get; private set; }
        }
    }
}
