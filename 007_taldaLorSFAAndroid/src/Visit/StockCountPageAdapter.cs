/*
 * Serves a fixed list of prebuilt page views to a pager: InstantiateItem adds the view at a
 * position to the container and returns that view as the page key, and DestroyItem removes it
 * again. IsViewFromObject can therefore compare by reference.
 */
using System.Collections.Generic;
using System.Linq;

using Android.Runtime;
using Android.Views;
using Android.Support.V4.View;
using Activity = Android.App.Activity;
using Java.Lang;

namespace taldaLor.SFA.Android.Src.Visit
{
    public class StockCountPageAdapter: PagerAdapter
    {
        IList<View> pageViews;
        public StockCountPageAdapter(IList<View> pageViews){
            this.pageViews = pageViews;
        }
        public override int Count
        {
            get { return pageViews.Count(); }
        }
        public override bool IsViewFromObject(View view, Object @object)
        {
            return view == @object;
        }
        public override ICharSequence GetPageTitleFormatted(int position)
        {
            // Page titles come from each view's tag under Resource.Id.pa, which must hold an
            // ICharSequence or the cast throws.
            return (ICharSequence)pageViews [position].GetTag (Resource.Id.pa);
        }
        public override Object InstantiateItem(ViewGroup container, int position)
        {
            container.AddView(pageViews[position]);
            return pageViews[position];
        }
        public override void DestroyItem(ViewGroup container, int position, Object @object)
        {
            container.RemoveView(pageViews[position]);
        }
    }
}
