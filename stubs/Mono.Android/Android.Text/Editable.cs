// Stand-in for Mono.Android: the text an EditText hands its TextWatchers.
namespace Android.Text
{
    internal sealed class Editable : Java.Lang.Object, IEditable
    {
        readonly string text;

        public Editable(string text) { this.text = text; }

        public override string ToString() { return text; }
    }
}
