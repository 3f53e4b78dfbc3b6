/*
 * A ViewPager adapter over PageObject items, each pairing a title with a content view.
 * InstantiateItem adds the page's view to the container and returns the PageObject itself as the
 * page key. That is why IsViewFromObject compares the view with that object's ContentView.
 */
using Android.App;
using Android.Content;
using Android.OS;
using Android.Support.V4.View;
using Android.Views;
using Android.Widget;
using Java.Lang;
using System.Collections.Generic;

namespace taldaLor.SFA.Android.Src.Survey
{
    public class SurveyQuestionPageAdapter : PagerAdapter
    {
        private IList<PageObject> pages;
        /// <summary>
        /// The property is write-only; after replacing the list, call NotifyDataSetChanged so Count
        /// and the pages follow it.
        /// </summary>
        public IList<PageObject> Pages { set { pages = value; } }

        public SurveyQuestionPageAdapter(IList<PageObject> pages)
            : base()
        {
            this.pages = pages;
        }

        public override int Count
        {
            get
            {
                return pages.Count;
            }
        }

        public override bool IsViewFromObject(global::Android.Views.View arg0, Java.Lang.Object arg1)
        {
            PageObject p = (PageObject)arg1;
            return arg0 == p.ContentView;
        }

        public override Java.Lang.Object InstantiateItem(ViewGroup container, int position)
        {
            
            container.AddView(pages[position].ContentView);
            return pages[position];
        }

        public override void DestroyItem(ViewGroup container, int position, Java.Lang.Object o)
        {
            container.RemoveView(pages[position].ContentView);
        }

        /// <summary>
        /// This older View-based overload removes the page only when more than one page exists, so
        /// a lone page stays in the pager.
        /// </summary>
        public override void DestroyItem(global::Android.Views.View content, int position, Java.Lang.Object o)
        {
            if (Count > 1)
            {
                global::Android.Support.V4.View.ViewPager pager = (global::Android.Support.V4.View.ViewPager)content;
                pager.RemoveView(pages[position].ContentView);
            }
        }

        public override ICharSequence GetPageTitleFormatted(int position)
        {
            return new Java.Lang.String(pages[position].Title);
        }

        public override int GetItemPosition(Java.Lang.Object o)
        {
            // -2 is PagerAdapter.POSITION_NONE, so each NotifyDataSetChanged destroys and
            // recreates every page.
            return -2;
        }

        public class PageObject : Java.Lang.Object
        {
            private string title;
            private global::Android.Views.View contentView;

            public string Title { get { return title; } set { title = value; } }
            public global::Android.Views.View ContentView { get { return contentView; } set { contentView = value; } }
        }

    }
}
