/*
 * Builds a menu tile made of an image and a title label from an inflated layout, styled from XML
 * attributes or resource defaults. Both constructors route through setAttribute, which reads the
 * settings, inflates the child views and wires the image's click to the stored listener. Pressing
 * Enter clicks the image, so keyboard and touch reach the same listener.
 */
using System;
using Android.Content;
using Android.Util;
using Android.Views;
using Android.Widget;
using taldaLor.SFA.Shared.Utility;
using Android.Graphics;
using Log = taldaLor.SFA.Shared.Utility.Log;

namespace taldaLor.SFA.Android
{
	/// <summary>
	/// Menu icon view.
	/// </summary>
	public class MenuIconView: LinearLayout
	{
		/// <summary>
		/// Set once in setAttribute, from the XML attributes or from resource defaults when none
		/// are given.
		/// </summary>
		string title;
		int titleSize;
		global::Android.Graphics.Color titleColor;
		/// <summary>
		/// -1 means no image; setAttribute then leaves the image view empty.
		/// </summary>
		int iconRes;
		int iconWidth;
		int iconHeight;


		ImageView img;
		TextView titleView;
		/// <summary>
		/// Fired only by the image's Click handler, which both taps and the Enter key reach.
		/// </summary>
		IOnClickListener clickListener;

		public MenuIconView(Context context) : base(context)
		{
			try{
				setAttribute(context, null);
			}catch(Exception e){
				Log.Exception(e);
			}
		}

		public MenuIconView(Context context, IAttributeSet attributeSet) : base(context, attributeSet)
		{
			try{
				setAttribute(context, attributeSet);
			}catch(Exception e){
				Log.Exception(e);
			}
		}

		public string Title{
			set{
				title = value;
				titleView.Text = value;
			}
		}

		public int IconRes{
			set{
				iconRes = value;
				img.SetImageResource(value);
			}
		}

		public override ViewStates Visibility {
			get {
				return base.Visibility;
			}
			// Only a visible tile can take focus, so key navigation skips hidden ones.
			set {
				
				if (value == ViewStates.Visible) {
					this.Focusable = true;
				} else {
					this.Focusable = false;
				}
				base.Visibility = value;
			}
		}

		/// <summary>
		/// The base listener is never set, so taps elsewhere on the tile do not fire this listener.
		/// </summary>
		public override void SetOnClickListener(IOnClickListener l)
		{
			clickListener = l;
		}

		public void setAttribute(Context context, IAttributeSet attributeSet){
			if (attributeSet != null) {
				global::Android.Content.Res.TypedArray a = context.ObtainStyledAttributes(
					attributeSet, 
					Resource.Styleable.MenuIconView
				);

				title = a.GetString (Resource.Styleable.MenuIconView_MenuIconTitle);
				titleSize = (int)a.GetDimension (Resource.Styleable.MenuIconView_MenuIconTitleSize, Resources.GetDimension (Resource.Dimension.MenuIconTitleSize));
				titleColor = a.GetColor (Resource.Styleable.MenuIconView_MenuIconTitleColor, (int)Resources.GetColor (Resource.Color.colorAccent));
				iconRes = a.GetResourceId (Resource.Styleable.MenuIconView_MenuIconSrc, -1);
				iconWidth = (int)a.GetDimension (Resource.Styleable.MenuIconView_MenuIconWidth, Resources.GetDimension (Resource.Dimension.MenuIconWidth));
				iconHeight =(int) a.GetDimension (Resource.Styleable.MenuIconView_MenuIconHeight, Resources.GetDimension (Resource.Dimension.MenuIconHeight));
			} else {
				title = "";
				titleSize = (int)Resources.GetDimension (Resource.Dimension.MenuIconTitleSize);
				titleColor = Resources.GetColor (Resource.Color.colorAccent);
				iconRes = -1;
				iconWidth = (int)Resources.GetDimension (Resource.Dimension.MenuIconWidth);
				iconHeight = (int)Resources.GetDimension (Resource.Dimension.MenuIconHeight);
			}


			// Attaching to this must come before the FindViewById calls below, which would
			// otherwise find nothing.
			LayoutInflater.From(context).Inflate(Resource.Layout.MenuIconView, this, true);


			img = FindViewById<ImageView> (Resource.Id.img);
			titleView = FindViewById<TextView> (Resource.Id.title);


			if (iconRes != -1) {
				img.SetImageResource (iconRes);
			}
			img.LayoutParameters.Width = iconWidth;
			img.LayoutParameters.Height = iconHeight;
				
			// Px because titleSize is already in pixels from GetDimension, so it is not scaled
			// again.
			titleView.SetTextSize (ComplexUnitType.Px, titleSize);
			titleView.Text = title;
			titleView.SetTextColor (titleColor);

			this.Clickable = true;
			img.Click += (sender, e) => {
				if (clickListener != null) {
					clickListener.OnClick (this);
				}
			};
		}

		public override bool DispatchKeyEvent(KeyEvent e)
		{
			if(e.Action == KeyEventActions.Down)
			{
				if(e.KeyCode == Keycode.Enter)
				{
					img.PerformClick();
					// Returning false after the click keeps Enter presses from reaching the base
					// handling.
					return false;
				}
			}
			return base.DispatchKeyEvent(e);
		}
	}
}
