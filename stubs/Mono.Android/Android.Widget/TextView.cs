// Stand-in for Mono.Android: android.widget.TextView, a view showing text.
using Android.Content;
using Android.Views;

namespace Android.Widget
{
    public class TextView : View
    {
        public TextView(Context context) : base(context) { }

        // As Android's getText(): never null, empty until set (setText(null) shows nothing).
        string text = "";

        public virtual string Text { get { return text; } set { text = value ?? ""; } }

        public Android.Graphics.Color CurrentTextColor { get; private set; }

        public void SetTextColor(Android.Graphics.Color color) { CurrentTextColor = color; }

        // What the view shows while its text is empty.
        public virtual string Hint { get; set; }

        public void SetHint(int resid) { Hint = Context.GetString(resid); }

        // No styles are drawn here: the appearance is only kept.
        public void SetTextAppearance(Context context, int resid) { TextAppearance = resid; }

        internal int TextAppearance { get; private set; }

        // In pixels (density 1 here, so every unit is a pixel).
        public float TextSize { get; set; }

        public void SetTextSize(Android.Util.ComplexUnitType unit, float size) { TextSize = size; }

        public void SetCompoundDrawables(Android.Graphics.Drawables.Drawable left, Android.Graphics.Drawables.Drawable top, Android.Graphics.Drawables.Drawable right, Android.Graphics.Drawables.Drawable bottom) { }

        public interface IOnEditorActionListener : Android.Runtime.IJavaObject
        {
            bool OnEditorAction(TextView v, Android.Views.InputMethods.ImeAction actionId, KeyEvent e);
        }

        IOnEditorActionListener editorActionListener;

        public void SetOnEditorActionListener(IOnEditorActionListener l) { editorActionListener = l; }

        // The soft keyboard's enter key with this action, as the IME sends it.
        internal bool OnEditorAction(Android.Views.InputMethods.ImeAction actionCode) { return editorActionListener != null && editorActionListener.OnEditorAction(this, actionCode, null); }

        public enum BufferType
        {
            Normal = 0,
            Spannable = 1,
            Editable = 2,
        }

        public void SetText(Java.Lang.ICharSequence text, BufferType type) { Text = text == null ? null : text.ToString(); }

        public void SetText(string text, BufferType type) { Text = text; }

        public int Lines { get; private set; }

        public virtual void SetLines(int lines) { Lines = lines; }

        public bool SingleLine { get; private set; }

        public void SetSingleLine(bool singleLine) { SingleLine = singleLine; }

        public GravityFlags Gravity { get; set; }

        public Android.Text.Method.IMovementMethod MovementMethod { get; set; }

        // The paint its text is drawn with.
        public Android.Text.TextPaint Paint { get; } = new Android.Text.TextPaint();

        public int MinHeight { get; private set; }

        public void SetMinHeight(int minHeight) { MinHeight = minHeight; }

        public void SetText(int resid) { Text = Context.Resources.GetString(resid); }
    }
}
