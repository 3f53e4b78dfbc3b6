/*
 * Builds a compound exit control: a RelativeLayout that inflates an image button and a caption,
 * then sizes and styles them. The size, text size, text and color come from the exit_view
 * styleable attributes when the view is declared in XML. Otherwise they come from dimension and
 * color resources.
 */
using Android.App;
using Android.Content;
using Android.Runtime;
using Android.Views;
using Android.Widget;
using Android.OS;
using Android.Provider;
using Android.Graphics;
using Android.Util;

namespace taldaLor.SFA.Android
{
    /// <summary>
    /// All three constructors send their context and attribute set to setAttribute. The code-only
    /// constructor passes null, so it takes the resource defaults.
    /// </summary>
    public class ExitView : RelativeLayout
    {
        /// <summary>
        /// These hold pixel values. GetDimension resolves the XML unit for the current screen, and
        /// the cast drops the fraction, so 24dp at density 1.5 gives 36.
        /// </summary>
        int textSize, exit_width, exit_height;
        string text;
        Color textColor;

        ImageButton exitButton;
        TextView exitText;

        public ExitView(Context context) : base(context)
        {
            setAttribute(context, null);
        }
        public ExitView(Context context, IAttributeSet attributeSet) : base(context, attributeSet)            
        {
            setAttribute(context, attributeSet);
        }
        public ExitView(Context context, IAttributeSet attributeSet, int defaultStyle) : base(context, attributeSet, defaultStyle)
        {
            setAttribute(context, attributeSet);
        }
        private void setAttribute(Context context, IAttributeSet attributeSet)
        {
            if (attributeSet != null)
            {
                // The indexes 0 to 4 below follow the attribute order in the exit_view styleable:
                // width, height, text size, text, color.
                global::Android.Content.Res.TypedArray mTypedArray = context.ObtainStyledAttributes(attributeSet, Resource.Styleable.exit_view);

                exit_width = (int)mTypedArray.GetDimension(0, this.Resources.GetDimension(Resource.Dimension.rl_imgbtn_width));
                exit_height = (int)mTypedArray.GetDimension(1, this.Resources.GetDimension(Resource.Dimension.rl_imgbtn_height));
                textSize = (int)mTypedArray.GetDimension(2, this.Resources.GetDimension(Resource.Dimension.Text_Size_Small));
                textColor = mTypedArray.GetColor(4, this.Resources.GetColor(Resource.Color.Black));
                // Unlike the other values, text has no default. It stays null when the attribute
                // is absent.
                text = mTypedArray.GetString(3);
            }
            else
            {
                exit_width = (int)this.Resources.GetDimension(Resource.Dimension.rl_imgbtn_width);
                exit_height = (int)this.Resources.GetDimension(Resource.Dimension.rl_imgbtn_height);
                textSize = (int)this.Resources.GetDimension(Resource.Dimension.Text_Size_Small);
                textColor = this.Resources.GetColor(Resource.Color.Black);
            }

            // Attaching to this view puts the inflated children inside the RelativeLayout, so the
            // FindViewById calls below can find them.
            LayoutInflater.From(context).Inflate(Resource.Layout.exit_view, this, true);
            exitButton = FindViewById<ImageButton>(Resource.Id.exit_img_button);
            exitText = FindViewById<TextView>(Resource.Id.exit_img_text);
            // This changes the LayoutParameters that the inflated layout already gave the button,
            // so it relies on that layout defining them.
            exitButton.LayoutParameters.Width = exit_width;
            exitButton.LayoutParameters.Height = exit_height;
            exitText.SetTextColor(textColor);
            // The size is passed in Px because textSize has already been converted to pixels. A
            // scaled unit would convert it a second time.
            exitText.SetTextSize(ComplexUnitType.Px, textSize);
            // A null text keeps the caption that the inflated layout defines.
            if (text != null)
                exitText.Text = text;
        }
    }
}
