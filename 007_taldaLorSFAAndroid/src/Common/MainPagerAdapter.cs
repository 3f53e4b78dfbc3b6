using System;
using System.Collections.Generic;
using System.Linq;

using Android.Views;
using Android.Content;
using Android.Content.PM;
using Android.App;
using Android.Widget;
using Android.OS;
using Android.Util;
using Android.Provider;

using Android.Support.V4.View;

namespace taldaLor.SFA.Android.Src.Common
{
    class MainPagerAdapter : PagerAdapter
    {
        private List<View> res; //Resources to use
        private Context ctx;
        //Constructor
        public MainPagerAdapter(Context ctx, List<View> res)
        {
            this.ctx = ctx;
            this.res = res;
        }
        //Returns total number of pages
        public override int Count
        {
            get
            {
                return res.Count;
            }
        }

        //Returns true if a particular object is a page
        public override bool IsViewFromObject(View arg0, Java.Lang.Object arg1)
        {
            return arg0 == arg1;
        }
        //This method should create the page for a given position
        public override Java.Lang.Object InstantiateItem(ViewGroup container, int position)
        {
            container.AddView(res[position]);
            //Finally return the view
            return res[position];
        }
        //Removes the page from its parent
        public override void DestroyItem(ViewGroup container, int position, Java.Lang.Object o)
        {
            container.RemoveView(res[position]);
        }

    }
}
