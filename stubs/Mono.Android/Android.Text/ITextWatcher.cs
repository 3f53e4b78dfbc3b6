// Stand-in for Mono.Android: android.text.TextWatcher, told before, on and after each change of an EditText's text.
namespace Android.Text
{
    public interface ITextWatcher : Android.Runtime.IJavaObject
    {
        void AfterTextChanged(IEditable s);

        void BeforeTextChanged(Java.Lang.ICharSequence s, int start, int count, int after);

        void OnTextChanged(Java.Lang.ICharSequence s, int start, int before, int count);
    }
}
