using System;
using Android.Content;
using Android.Support.V4.View;
using Android.Util;
using Android.Views;
using Android.Widget;

namespace com.telvirel {
	/// <summary>
	/// A row of tabs over a ViewPager, one a page, showing the page's title (its icon when the adapter is an
	/// IconTabProvider). A tap on a tab shows its page; each page the pager selects becomes currentPosition and is passed
	/// on through PageSelected (its arguments are the pager's PageSelectedEventArgs).
	/// </summary>
	public class PagerSlidingTabStrip : LinearLayout {

		private ViewPager pager;

		public int currentPosition;

		public event EventHandler PageSelected;

		public PagerSlidingTabStrip (Context context) : this (context, null) { }

		public PagerSlidingTabStrip (Context context, IAttributeSet attrs) : base (context, attrs) {
			Orientation = Orientation.Horizontal;
		}

		public void setViewPager (ViewPager pager) {
			if (pager.Adapter == null)
				throw new InvalidOperationException ("ViewPager does not have adapter instance.");
			if (this.pager != null)
				this.pager.PageSelected -= OnPageSelected;
			this.pager = pager;
			pager.PageSelected += OnPageSelected;
			notifyDataSetChanged ();
		}

		/// <summary>
		/// Makes the tabs again from the pager's adapter (after pages were added or removed).
		/// </summary>
		public void notifyDataSetChanged () {
			RemoveAllViews ();
			PagerAdapter adapter = pager.Adapter;
			for (int i = 0; i < adapter.Count; i++) {
				int position = i;
				View tab;
				if (adapter is IconTabProvider) {
					ImageButton icon = new ImageButton (Context);
					icon.SetImageResource (((IconTabProvider)adapter).getPageIconResId (i));
					tab = icon;
				} else {
					Java.Lang.ICharSequence title = adapter.GetPageTitleFormatted (i);
					tab = new TextView (Context) { Text = title == null ? string.Empty : title.ToString () };
				}
				tab.Click += (sender, e) => pager.CurrentItem = position;
				AddView (tab);
			}
			currentPosition = pager.CurrentItem;
		}

		private void OnPageSelected (object sender, ViewPager.PageSelectedEventArgs e) {
			currentPosition = e.Position;
			if (PageSelected != null)
				PageSelected (this, e);
		}
	}
}
