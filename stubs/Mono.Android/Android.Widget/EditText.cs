// Stand-in for Mono.Android: android.widget.EditText, a text view the user types into; setting its text raises TextChanged.
using System;
using Android.Content;

namespace Android.Widget
{
    public class EditText : TextView
    {
        string text = "";

        public EditText(Context context) : base(context) { }

        public Android.Text.InputTypes InputType { get; set; }

        public EditText(Context context, Android.Util.IAttributeSet attrs) : base(context) { }

        public override string Text
        {
            get { return text; }
            set
            {
                string before = text;
                text = value ?? "";
                SelectionStart = text.Length;
                TextChanged?.Invoke(this, new Android.Text.TextChangedEventArgs(text, 0, before.Length, text.Length));
            }
        }

        public int SelectionStart { get; private set; }

        public event EventHandler<Android.Text.TextChangedEventArgs> TextChanged;

        public void SetSelection(int index)
        {
            if (index < 0 || index > text.Length)
                throw new Java.Lang.IndexOutOfBoundsException("setSelection(" + index + ") out of range");
            SelectionStart = index;
        }

        public void SelectAll() { SelectionStart = 0; }

        public int SelectionEnd { get; private set; }

        public void SetSelection(int start, int stop)
        {
            if (start < 0 || stop > text.Length || start > stop)
                throw new Java.Lang.IndexOutOfBoundsException("setSelection(" + start + ", " + stop + ") out of range");
            SelectionStart = start;
            SelectionEnd = stop;
        }

        // Null: the keyboard does not edit the field.
        public Android.Text.Method.IKeyListener KeyListener { get; set; }
    }
}
