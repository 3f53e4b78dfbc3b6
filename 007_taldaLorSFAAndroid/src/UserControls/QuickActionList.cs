/*
 * A PopupWindow that shows a list of strings below an anchor view, with an arrow pointing at the
 * anchor. setQuickActionList fills the inner ListView and measures the content. setAnchorView
 * hooks the anchor's Click so each tap stores the anchor's screen rectangle in mRect and calls
 * show, which sizes the window, pads the arrow image and places the window by arrowGravity. A list
 * tap reports its position to the registered listener and dismisses the popup unless
 * setDismissOnclick(false) was called. The list must be set before the anchor is tapped, because
 * show returns without showing while mContentStr is null or empty.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Android.App;
using Android.Content;
using Android.Graphics;
using Android.Graphics.Drawables;
using Android.Runtime;
using Android.Util;
using Android.Views;
using Android.Widget;

namespace taldaLor.SFA.Android.UserControls
{
	public class QuickActionList : PopupWindow
	{
		protected static readonly string TAG = "QuickActionList";
		private static readonly int DEFAULT_POP_WIDTH = 220;
		/// <summary>
		/// Pixels kept free between the popup's bottom and the screen's bottom edge; show subtracts
		/// this from the space below the anchor.
		/// </summary>
		private static readonly int DEFAULT_SCREEN_PRO_GAP = 5;
		private static readonly int DEFAULT_SCREEN_LAND_GAP = 5;

		public enum ArrowGravity
		{
			LEFT,MIDDLE,RIGHT
		}

		public interface OnQuickActionClickListener
		{
			/**
			 * The quick action item was clicked.
			 *
			 * @param widget   your quick action
			 * @param position the position in the widget
			 */
			void onQuickActionItemClicked (QuickActionList widget, int position);
		}

		private Context mContext;
		private View mContentView;
		private View mAnchorView;
		private int mScreenWidth;
		private int mScreenHeight;
		private int mPopHeight;
		private IList<string> mContentStr;
		private Rect mRect;
		private OnQuickActionClickListener mOnQuickActionClickListener;

		private bool mDismissOnclick = true;
		public void setDismissOnclick (bool mDismissOnclick)
		{
			this.mDismissOnclick = mDismissOnclick;
		}

		public bool getDismissOnclick ()
		{
			return mDismissOnclick;
		}
		private int mPopWidth = DEFAULT_POP_WIDTH;

		public void setPopWidth (int width)
		{
			mPopWidth = width;
		}

		ArrowGravity arrowGravity = ArrowGravity.MIDDLE;

		public void setArrowGravity (ArrowGravity arrowGravity)
		{
			this.arrowGravity = arrowGravity;
			switch (arrowGravity) {
			case ArrowGravity.RIGHT:
				animationStyle = Resource.Style.RightTopPopAnim;
				break;
			case ArrowGravity.LEFT:
				animationStyle = Resource.Style.LeftTopPopAnim;

				break;
			case ArrowGravity.MIDDLE:
				animationStyle = Resource.Style.CenterTopPopAnim;

				break;
			}
		}

		/// <summary>
		/// The window animation that show applies; setArrowGravity overwrites it with the style for
		/// the chosen arrow side.
		/// </summary>
		int animationStyle = Resource.Style.RightTopPopAnim;

		/// <summary>
		/// Divisor for the arrow's position. RIGHT puts the arrow at
		/// (arrowReference-1)/arrowReference of the popup width and LEFT at 1/arrowReference; with
		/// 4 these are three quarters and one quarter.
		/// </summary>
		int arrowReference = 4 ;

		/// <summary>
		/// Holds the up-arrow drawable softly, so show reuses it until the garbage collector clears
		/// it and then loads it again.
		/// </summary>
		Java.Lang.Ref.SoftReference drawableCache = new Java.Lang.Ref.SoftReference (null);

		public QuickActionList (Context context) : base (context)
		{
			mContext = context;
			Focusable = true;
			Touchable = true;
			OutsideTouchable = true;

			SetBackgroundDrawable (new ColorDrawable (Color.Transparent));
			SetBackgroundDrawable (new BitmapDrawable ());

			mScreenWidth = context.Resources.DisplayMetrics.WidthPixels;

			mScreenHeight = context.Resources.DisplayMetrics.HeightPixels ;

			mContentView = LayoutInflater.From (context).Inflate (Resource.Layout.popuplistbg, null);

			ContentView = mContentView;

			// The width comes from a dimension resource and replaces DEFAULT_POP_WIDTH;
			// setPopWidth can change it later.
			mPopWidth = (int)context.Resources.GetDimension ( Resource.Dimension.实际传入Pop高度);
		}

		public void setAnchorView (View anchor)
		{
			mAnchorView = anchor;

			// Each tap recomputes the anchor's on-screen rectangle, so an anchor that has moved or
			// scrolled is still tracked; show reads mRect for both the height limit and the
			// position.
			mAnchorView.Click += (object sender, EventArgs e) => {
				if (mAnchorView.Focusable) {
					mAnchorView.RequestFocusFromTouch ();
				}

				int[] location = new int[2];
				mAnchorView.GetLocationOnScreen (location);

				mRect = new Rect (location [0], location [1], location [0] + mAnchorView.Width,
					location [1] + mAnchorView.Height);

				Log.Debug (TAG, "loc[" + mRect.Left + "," + mRect.Top + "," + mRect.Right + "," + mRect.Bottom + "]");

				show ();
			};
		}

		public View getAnchorView ()
		{
			if (mAnchorView != null) {
				return mAnchorView;
			} else {
				return null;
			}
		}

		public void setQuickActionList (IList<string> strList)
		{
			// ToList copies the caller's list, and getItemAtPosition reads this snapshot, while
			// the adapter below is built on strList itself.
			mContentStr = strList.ToList();
			ListView listView = mContentView.FindViewById<ListView> (Resource.Id.quickitem);
			listView.Adapter = new ArrayAdapter<string> (mContext, Resource.Layout.iconicljstext, Resource.Id.ivselect, strList);
			// Removes any earlier handler first, so the listener fires once per tap.
			listView.ItemClick -= listView_ItemClick;
			listView.ItemClick += listView_ItemClick;

			mContentView.LayoutParameters = new FrameLayout.LayoutParams (ViewGroup.LayoutParams.WrapContent,
				ViewGroup.LayoutParams.WrapContent);
			// Measuring with UNSPECIFIED specs gives the content's natural size, and show reads
			// MeasuredHeight from this pass.
			mContentView.Measure (View.MeasureSpec.MakeMeasureSpec (0, MeasureSpecMode.Unspecified),
				View.MeasureSpec.MakeMeasureSpec (0, MeasureSpecMode.Unspecified));
		}

		void listView_ItemClick (object sender, AdapterView.ItemClickEventArgs e)
		{
			if (mOnQuickActionClickListener != null) {
				mOnQuickActionClickListener.onQuickActionItemClicked (this, e.Position);
			}
			if (mDismissOnclick) {
				Dismiss ();
			}
		}

		public void setQuickActionList (string[] strList)
		{
			IList<string> list = new List<string> ();
			foreach (string s in strList) {
				// Null entries become empty strings, so every row has text.
				list.Add (s == null ? "" : s.ToString ());
			}
			setQuickActionList (list);
		}

		/**
		 *
		 * @param position index of item 0 or 1 or 2 ...
		 * @return null or String itemText
		 */
		public string getItemAtPosition (int position)
		{
			// Gives null for a position past the end and for any call made before a list is set.
			if ((mContentStr != null) && (position < mContentStr.Count)) {
				return mContentStr [position];
			} else {
				return null;
			}
		}

		public void setOnQuickActionClickListener (OnQuickActionClickListener listener)
		{
			mOnQuickActionClickListener = listener;
		}

		/**
		 * popup the bubble widget.
		 */
		void show ()
		{
			if (mAnchorView == null) {
				throw new Java.Lang.IllegalArgumentException ("You need to set the anchor view using the setAnchorView method");
			}

			if ((mContentStr == null) || (mContentStr.Count == 0)) {
				return;
			}

			// Caps the height to the room below the anchor. With a 1920-pixel screen, an anchor
			// bottom of 1700 and the 5-pixel gap, the limit is 215, so a measured 300 becomes 215
			// and a measured 180 stays 180.
			int height = mContentView.MeasuredHeight;
			if (height > mScreenHeight - mRect.Bottom - DEFAULT_SCREEN_PRO_GAP) {
				mPopHeight = mScreenHeight - mRect.Bottom - DEFAULT_SCREEN_PRO_GAP ; 
			} else {
				mPopHeight = height;
			}

			Width = mPopWidth;
			Height = mPopHeight;

			Log.Info (TAG, "pop's size(" + Width + "," + Height + ")");

			Drawable upperArrow = (Drawable)drawableCache.Get ();

			if (upperArrow == null) {
				upperArrow = mContext.Resources.GetDrawable (Resource.Drawable.menu_arrow_up);
				drawableCache = new Java.Lang.Ref.SoftReference (upperArrow);
			}

			ImageView upArrowIv = mContentView.FindViewById <ImageView> (Resource.Id.quickaction_up_arrow_iv);

			AnimationStyle = animationStyle;

			switch (arrowGravity) {
			case ArrowGravity.RIGHT:
				// The arrow is padded to three quarters of the width minus half its own width, and
				// the window's left edge is three quarters of the width to the left of the
				// anchor's centre, which puts the arrow tip under that centre. With a width of
				// 220, both offsets are 165.
				upArrowIv.SetPadding (mPopWidth * (arrowReference - 1) / arrowReference - upperArrow.IntrinsicWidth / 2, 0, 0, 0); 
				ShowAtLocation (mAnchorView, GravityFlags.NoGravity, ((mRect.Left + mRect.Right) / 2 - mPopWidth * (arrowReference - 1) / arrowReference), mRect.Bottom);
				break;
			case ArrowGravity.MIDDLE:
				upArrowIv.SetPadding ((mPopWidth - upperArrow.IntrinsicWidth) / 2, 0, 0, 0);
				ShowAtLocation (mAnchorView, GravityFlags.NoGravity,
					mRect.Left + mAnchorView.Width / 2 - Width / 2, mRect.Bottom + 0);
				break;
			case ArrowGravity.LEFT:
				// Mirrors RIGHT with one quarter of the width: at a width of 220, the arrow sits
				// 55 pixels in and the window starts 55 pixels left of the anchor's centre.
				upArrowIv.SetPadding (mPopWidth / arrowReference - upperArrow.IntrinsicWidth / 2 , 0, 0, 0);
				ShowAtLocation (mAnchorView, GravityFlags.NoGravity, ((mRect.Left + mRect.Right) / 2 - mPopWidth / arrowReference), mRect.Bottom);
				break;
			}

		}
	}
}
