// Stand-in for Xamarin.Android.Support.v4: android.support.v4.view.PagerAdapter, which makes a ViewPager's pages.
using Android.Views;

namespace Android.Support.V4.View
{
    public abstract class PagerAdapter : Java.Lang.Object
    {
        internal System.Action Changed;

        public abstract int Count { get; }

        public abstract bool IsViewFromObject(global::Android.Views.View view, Java.Lang.Object @object);

        /// <summary>
        /// Returns null where Android's default throws UnsupportedOperationException if not
        /// overridden; DestroyItem below likewise does nothing instead of throwing.
        /// </summary>
        public virtual Java.Lang.Object InstantiateItem(ViewGroup container, int position) { return null; }

        public virtual void DestroyItem(ViewGroup container, int position, Java.Lang.Object @object) { }

        public virtual void DestroyItem(global::Android.Views.View container, int position, Java.Lang.Object @object) { }

        public virtual void NotifyDataSetChanged() { Changed?.Invoke(); }

        /// <summary>The title of a page, shown by a tab strip; none by default.</summary>
        public virtual Java.Lang.ICharSequence GetPageTitleFormatted(int position) { return null; }

        public const int PositionUnchanged = -1;

        public const int PositionNone = -2;

        public virtual int GetItemPosition(Java.Lang.Object @object) { return PositionUnchanged; }
    }
}
