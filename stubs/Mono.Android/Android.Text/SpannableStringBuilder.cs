// Stand-in for Mono.Android: android.text.SpannableStringBuilder, text with the spans (colours, styles) set over its ranges.
using System.Collections.Generic;

namespace Android.Text
{
    /// <summary>
    /// Spans are only stored here and cannot be read back.
    /// </summary>
    public class SpannableStringBuilder : Java.Lang.Object, Java.Lang.ICharSequence
    {
        readonly string text;
        readonly List<(Java.Lang.Object What, int Start, int End)> spans = new List<(Java.Lang.Object, int, int)>();

        public SpannableStringBuilder(string text) { this.text = text ?? ""; }

        public void SetSpan(Java.Lang.Object what, int start, int end, SpanTypes flags)
        {
            if (start < 0 || end > text.Length || start > end)
                throw new Java.Lang.IndexOutOfBoundsException("setSpan (" + start + " ... " + end + ") ends beyond length " + text.Length);
            // The flags are dropped here; on Android they decide how the span meets inserted text.
            spans.Add((what, start, end));
        }

        public int Length() { return text.Length; }

        public override string ToString() { return text; }
    }
}
