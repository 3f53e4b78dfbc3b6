// Stand-in for Mono.Android: android.text.style.ClickableSpan, a span of text that takes a tap (OnClick).
namespace Android.Text.Style
{
    public abstract class ClickableSpan : Java.Lang.Object
    {
        public abstract void OnClick(Android.Views.View widget);

        public virtual void UpdateDrawState(TextPaint ds) { }
    }
}
