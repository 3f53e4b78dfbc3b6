/*
 * A ViewPager adapter over a list of views, each view used as its own page key. The list is the
 * one VisitLargeImageModeActivity keeps appending to, so new pages appear after
 * NotifyDataSetChanged.
 */
using Android.Runtime;
using Android.Support.V4.View;
using Android.Views;
using System.Collections.Generic;
using System.Linq;



namespace taldaLor.SFA.Android.Src.Visit
{
    public class VisitLargeImageModePageAdapter : PagerAdapter
    {
        /// <summary>
        /// Holds the caller's list rather than a copy, so Count reads whatever the caller has
        /// added.
        /// </summary>
        IList<global::Android.Views.View> pageViews { get; set; }

        public VisitLargeImageModePageAdapter(IList<global::Android.Views.View> pageViews)
            : base()
        {
            this.pageViews = pageViews;
        }

        #region implemented abstract members of PagerAdapter

        public override int Count
        {
            get
            {
                return pageViews.Count();
            }
        }

        public override bool IsViewFromObject(global::Android.Views.View view, Java.Lang.Object @object)
        {
            return view == @object;
        }

        public override Java.Lang.Object InstantiateItem(ViewGroup container, int position)
        {
            container.AddView(pageViews[position]);
            return pageViews[position];
        }

        public override void DestroyItem(ViewGroup container, int position, Java.Lang.Object @object)
        {
            container.RemoveView((global::Android.Views.View)@object);
        }

        public override int GetItemPosition(Java.Lang.Object @object)
        {
            // -2 is POSITION_NONE, so every page is rebuilt on NotifyDataSetChanged.
            return -2;
        }

        #endregion
    }
}
