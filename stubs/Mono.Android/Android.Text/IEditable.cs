// Stand-in for Mono.Android: android.text.Editable, an EditText's text as handed to a TextWatcher (its ToString is the text).
namespace Android.Text
{
    public interface IEditable : Java.Lang.ICharSequence
    {
    }
}
