/*
 * Serves a fixed list of prebuilt page views to a ViewPager. InstantiateItem adds the view at a
 * position to the container and returns that same view as the page key, which is why
 * IsViewFromObject can compare by reference. DestroyItem only detaches the view, so the list keeps
 * it for re-adding later.
 */
using System;
using Android.Views;
using Android.Widget;
using Android.Support.V4.View;
using taldaLor.SFA.Android;
using System.Collections.Generic;
using System.Linq;
using Android.Content;
using Java.Lang;

namespace taldaLor.SFA.Android
{
    public class VisitCustomerPageAdapter : PagerAdapter
    {
        IList<View> pageViews;

        public VisitCustomerPageAdapter(IList<View> pageViews)
        {
            this.pageViews = pageViews; 
        }

        public override int Count
        {
            // The page count follows the list passed to the constructor, which is held by
            // reference.
            get { return pageViews.Count(); }
        }

        public override bool IsViewFromObject(View view, Java.Lang.Object @object)
        {
            return view == @object;
        }

        public override ICharSequence GetPageTitleFormatted(int position)
        {
            // The page title is stored as a tag on each view under the Title id. If that
            // tag is missing, the result is null.
            return pageViews[position].GetTag(Resource.Id.Title) as ICharSequence;
        }

        public override Java.Lang.Object InstantiateItem(ViewGroup container, int position)
        {
            container.AddView(pageViews[position]);
            return pageViews[position];
        }

        public override void DestroyItem(ViewGroup container, int position, Java.Lang.Object @object)
        {
            container.RemoveView(pageViews[position]);
        }
    }
}
