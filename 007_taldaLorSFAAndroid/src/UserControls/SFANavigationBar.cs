/*
 * A title-bar view with a back image on the left, a title in the middle and a next image on the
 * right. The two-argument constructor, used when the view is inflated from XML, inflates
 * navigationbarlayout into itself and wires both image clicks. It then copies the styled XML
 * attributes into the properties, whose setters push each value to the child views. Taps surface
 * as the BackClick and NextClick events, and each tap disables its image for one second.
 */
using Android.Content;
using Android.Content.Res;
using Android.Graphics;
using Android.Graphics.Drawables;
using Android.OS;
using Android.Util;
using Android.Views;
using Android.Widget;
using System;
using taldaLor.SFA.Android.Utility;

namespace taldaLor.SFA.Android.UserControls
{
	public class SFANavigationBar : LinearLayout
	{
		private readonly int _defaultWidth=800;
		private readonly int _defaultHeight=80;
		Handler handle = new Handler ();

		/// <summary>
		/// The property setters need child views that only the attribute constructor inflates and
		/// looks up.
		/// </summary>
		public SFANavigationBar (Context context)
			: base (context, null, Resource.Attribute.defStyle)
		{
		}

		public SFANavigationBar (Context context, IAttributeSet attributeSet)
			: base (context, attributeSet, Resource.Attribute.defStyle)
		{
			LayoutInflater.From (context).Inflate (Resource.Layout.navigationbarlayout, this, true);
			leftImg = FindViewById (Resource.Id.left_imgbtn) as ImageView;
			// Removing the handler before adding it keeps a single subscription per image.
			leftImg.Click -= leftImg_Click;
			leftImg.Click+=leftImg_Click;
			tilte =FindViewById(Resource.Id.item_text) as TextView;

			rightImg = FindViewById (Resource.Id.right_imgbtn) as ImageView;
			rightImg.Click -= rightImg_Click;
			rightImg.Click+=rightImg_Click;

			TypedArray ty=context.ObtainStyledAttributes(attributeSet,Resource.Styleable.style_attr_sfanavigationbar);
			this.ItemText=ty.GetString(Resource.Styleable.style_attr_sfanavigationbar_item_text);
			// When an attribute is missing, the buttons default to visible, the colour to the
			// textcolor resource and the size to the Title_font_size dimension.
			this.BackButtonVisible=ty.GetBoolean(Resource.Styleable.style_attr_sfanavigationbar_back_button_visible,true);
			this.NextButtonVisible=ty.GetBoolean(Resource.Styleable.style_attr_sfanavigationbar_next_button_visible,true);
			this.ItemColor=ty.GetColor(Resource.Styleable.style_attr_sfanavigationbar_item_text_color,this.Resources.GetColor(Resource.Color.textcolor).ToArgb());	
			this.tilte.SetTextColor (this.ItemColor);
			this.ItemSize=ty.GetDimension(Resource.Styleable.style_attr_sfanavigationbar_item_text_size,this.Resources.GetDimension(Resource.Dimension.Title_font_size));
			// The ItemSize setter assigns TextSize, which Android reads in scaled pixels. This
			// call reapplies the same number in raw pixels, so it must come after that assignment.
			this.tilte.SetTextSize(global::Android.Util.ComplexUnitType.Px,this.ItemSize);
			this.NextImage=ty.GetDrawable(Resource.Styleable.style_attr_sfanavigationbar_next_image);

			// A TypedArray must be recycled once all attributes have been read.
			ty.Recycle ();
		}

		public SFANavigationBar (Context context, IAttributeSet attributeSet, int defaultStyle)
			: base (context, attributeSet, Resource.Attribute.defStyle)
		{
		}

		private bool _backButtonVisible = true;
		/// <summary>
		/// 视图左侧的返回按钮是否可见
		/// </summary>
		public bool BackButtonVisible {
			get{ return _backButtonVisible; }
			set{ 
				_backButtonVisible = value;
				// Invisible keeps the image's space in the layout, so the title does not shift
				// when a button hides.
				this.leftImg.Visibility = value ? ViewStates.Visible : ViewStates.Invisible;
			}
		}
		/// <summary>
		/// 视图右侧的“下一步”按钮是否可见
		/// </summary>
		private bool _nextButtonVisible = true;
		public bool NextButtonVisible {
			get{ return _nextButtonVisible; }
			set{ 
				_nextButtonVisible = value;
				this.rightImg.Visibility = value ? ViewStates.Visible : ViewStates.Invisible;
			}
		}
		private string _itemText="";
		/// <summary>
		/// 栏目名称
		/// </summary>
		public string ItemText {
			get{ return _itemText; }
			set {
				_itemText = value;
				this.tilte.Text = value;
			}
		}
		private Color _itemColor;
		/// <summary>
		/// 栏目名称颜色
		/// </summary>
		public Color ItemColor {
			get{ return _itemColor; }
			set {
				_itemColor = value;
				this.tilte.SetTextColor (value);
			}
		}
		private float _itemSize;
		/// <summary>
		/// 栏目名称字体大小
		/// </summary>
		public float ItemSize {
			get{ return _itemSize; }
			set {
				_itemSize = value;
				this.tilte.TextSize = value;
			}
		}

		private Drawable _nextImage;
		/// <summary>
		/// 视图右侧的“下一步”按钮时用的图片
		/// </summary>
		public Drawable NextImage {
			get{ return _nextImage; }
			set {
				_nextImage = value;
				// A null value keeps whatever image the layout already had.
				if (value != null) {
					this.rightImg.SetImageDrawable (value);
				}
			}
		}
		private ImageView leftImg;
		private TextView tilte;
		public ImageView rightImg;

		private int navi_height;

		public event EventHandler BackClick;

		public event EventHandler NextClick;


		void leftImg_Click (object sender, EventArgs e)
		{
			// With no BackClick subscriber, the tap is ignored and the image stays clickable.
			if (this.BackClick != null) {
				var view = sender as View;
				if (view != null) {
					// Clicks are turned off for 1000 ms so repeated taps are ignored; the Handler
					// posts the re-enable to the thread that created it.
					view.Clickable = false;

					handle.PostDelayed (() => {
						view.Clickable=true;
					}, 1000);
				}
				this.BackClick (this, e);
			}
		}

		void rightImg_Click (object sender, EventArgs e)
		{
			if (this.NextClick != null) {
				var view = sender as View;
				if (view != null) {
					view.Clickable=false;
					handle.PostDelayed (()=>{
						view.Clickable=true;
					},1000);
				}

				this.NextClick (this, e);
			}
		}
	}
}
