/*
 * Supplies a fixed list of prebuilt views to an Android ViewPager. Each page's view is attached to
 * the container when the pager asks for it, removed when the pager destroys it, and also serves as
 * that page's key.
 */
using Android.Support.V4.View;
using Android.Views;
using Java.Lang;
using System.Collections.Generic;
using System.Linq;

namespace taldaLor.SFA.Android.Src.Visit
{
    public class GuidePageAdapter : PagerAdapter
    {
        private IList<View> pageViews;

        public GuidePageAdapter(IList<View> pageViews)
        {
            this.pageViews = pageViews;
        }

        public override int Count
        {
            get
            {
                return pageViews.Count();
            }
        }

        public override bool IsViewFromObject(View view, Java.Lang.Object @object)
        {
            // Identity comparison matches because InstantiateItem returns the view itself.
            return view == @object;
        }

        public override ICharSequence GetPageTitleFormatted(int position)
        {
            return (ICharSequence)pageViews[position].GetTag(2131492870);
        }

        public override Java.Lang.Object InstantiateItem(ViewGroup container, int position)
        {
            container.AddView(pageViews[position]);
            return pageViews[position];
        }

        public override void DestroyItem(ViewGroup container, int position, Java.Lang.Object @object)
        {
            // The view stays in the list, so the pager can add it again later.
            container.RemoveView(pageViews[position]);
        }
    }
}
