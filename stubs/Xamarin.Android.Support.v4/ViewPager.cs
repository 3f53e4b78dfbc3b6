// Stand-in for Xamarin.Android.Support.v4: android.support.v4.view.ViewPager. It holds the current page only: the adapter
// makes it, and selecting another page destroys the old one, makes the new one and raises PageSelected.
using System;
using Android.Content;
using Android.Util;
using Android.Views;

namespace Android.Support.V4.View
{
    public class ViewPager : ViewGroup
    {
        PagerAdapter adapter;
        Java.Lang.Object page;
        int currentItem;

        public ViewPager(Context context) : base(context) { }

        public ViewPager(Context context, IAttributeSet attrs) : base(context, attrs) { }

        public event EventHandler<PageSelectedEventArgs> PageSelected;

        public PagerAdapter Adapter
        {
            get { return adapter; }
            set
            {
                ClearPage();
                adapter = value;
                currentItem = 0;
                if (adapter != null)
                    adapter.Changed = () => { ClearPage(); ShowPage(); };
                ShowPage();
            }
        }

        public int CurrentItem
        {
            get { return currentItem; }
            set
            {
                if (adapter == null || value < 0 || value >= adapter.Count || value == currentItem)
                    return;
                ClearPage();
                currentItem = value;
                ShowPage();
                PageSelected?.Invoke(this, new PageSelectedEventArgs(value));
            }
        }

        void ClearPage()
        {
            if (page != null)
                adapter.DestroyItem(this, currentItem, page);
            page = null;
        }

        void ShowPage()
        {
            if (adapter != null && currentItem < adapter.Count)
                page = adapter.InstantiateItem(this, currentItem);
        }

        public class PageSelectedEventArgs : EventArgs
        {
            public PageSelectedEventArgs(int position) { Position = position; }

            public int Position { get; private set; }
        }

        public void SetCurrentItem(int item, bool smoothScroll) { CurrentItem = item; }
    }
}
