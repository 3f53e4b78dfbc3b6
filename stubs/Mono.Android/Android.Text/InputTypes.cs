// Stand-in for Mono.Android: the kinds of text an EditText takes from the soft keyboard.
using System;

namespace Android.Text
{
    [Flags]
    public enum InputTypes
    {
        Null = 0,
        ClassText = 1,
        TextVariationPassword = 128,
        ClassNumber = 2,
    }
}
