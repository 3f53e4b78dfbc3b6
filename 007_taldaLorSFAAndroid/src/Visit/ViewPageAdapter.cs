/*
 * A ViewPager adapter whose pages are plain views, each view serving as its own page key. Page
 * titles come from each view's tag, as described on GetPageTitleFormatted.
 */
using Android.Content;
using Android.Runtime;
using Android.Support.V4.View;
using Android.Views;
using System.Collections.Generic;
using System.Linq;
using Android.Widget;
using Java.Lang;

namespace taldaLor.SFA.Android.Src.Visit
{
    public class ViewPageAdapter : PagerAdapter
    {
        /// <summary>
        /// The list is read live; after changing it, call NotifyDataSetChanged so Count and the
        /// pages follow it.
        /// </summary>
        public IList<global::Android.Views.View> pageViews { get; set; }

        public ViewPageAdapter(IList<global::Android.Views.View> pageViews)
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

        /// <summary>
        /// Each page view must carry its title as a tag under Resource.String.Tag (as VisitPhotoActivity sets it); a page
        /// without that tag has a null title.
        /// </summary>
        public override ICharSequence GetPageTitleFormatted(int position) {
            return (ICharSequence) pageViews[position].GetTag (Resource.String.Tag);
        }

        /// <summary>
        /// Removes the object the pager passes back, which is the view itself that InstantiateItem
        /// returned.
        /// </summary>
        public override void DestroyItem(ViewGroup container, int position, Java.Lang.Object @object)
        {
            container.RemoveView((global::Android.Views.View)@object);
        }

        public override int GetItemPosition(Java.Lang.Object @object)
        {
            // -2 is POSITION_NONE, so every page is recreated on NotifyDataSetChanged.
            return -2;
        }

        #endregion

      
    }
}
