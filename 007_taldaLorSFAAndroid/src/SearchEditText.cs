/*
 * A search box built from an inflated layout that holds an edit field, a search view and a clear
 * button. Input is debounced: each text change cancels the pending message and schedules a new one
 * 1500 ms later, and only when that message arrives is inputAction called with the current text.
 * The clear button empties the field and sets a flag in the field's Tag, so the text change caused
 * by clearing does not schedule a search.
 */
using System;

using Android.Content;
using Android.App;
using Android.Util;
using Android.OS;
using Android.Text;
using Android.Views;
using Android.Widget;

namespace taldaLor.SFA.Android
{
    public class SearchEditText : RelativeLayout, ITextWatcher
    {

        public class TextChangeArgs
        {
            public SearchEditText View { get; set; }
            public string Text { get; set; }
        }
        /// <summary>
        /// Message code for the debounced search, sent through handler.
        /// </summary>
        private const int SEND = 1001;
        private Context context;
        /// <summary>
        /// These fields are filled by InjectUtil from resource ids that match their names; clear
        /// also routes its clicks to the click method.
        /// </summary>
        [Inject.Inject]
        private EditText search_edittext;
        [Inject.Inject]
        private View search;
        [Inject.Inject(OnClick = "click")]
        private View clear;

        public EditText SearchText { get { return search_edittext; } }

        public Action clearAction;
        public Action<SearchEditText.TextChangeArgs> inputAction;
        public string Hint
        {
            get
            {
                if (search_edittext != null)
                {
                    return search_edittext.Hint;
                }
                return string.Empty;
            }
            set
            {
                if (search_edittext != null)
                {
                    search_edittext.Hint = value;
                }
            }
        }

        public string Text
        {
            get
            {
                if (search_edittext != null)
                {
                    return search_edittext.Text;
                }
                else
                {
                    return string.Empty;
                }
            }
            set
            {
                if (search_edittext != null)
                {
                    search_edittext.Text = value;
                }
            }
        }
        
        private Handler handler;
        public EventHandler<string> InputHandler { get; set; }

        public SearchEditText(Context context) : base(context)
        {
            setAttribute(context);
        }

        public SearchEditText(Context context, IAttributeSet attributeSet) : base(context, attributeSet)
        {
            setAttribute(context);
        }

        /// <summary>
        /// The order matters: the layout must be inflated before InjectUtil can find views, and
        /// search_edittext must be set before the text watcher is added.
        /// </summary>
        public void setAttribute(Context context)
        {
            this.context = context;
            LayoutInflater.From(context).Inflate(Resource.Layout.SearchEditText, this, true);
            InjectUtil.InjectToView(this, context);
            search_edittext.AddTextChangedListener(this);
            // Runs on the message queue; the text is read when the delayed message arrives, not
            // when the change happened.
            handler = new Handler((msg) =>
            {
                if (msg.What == SEND)
                {
                    SearchEditText.TextChangeArgs args = new SearchEditText.TextChangeArgs();
                    args.View = this;
                    args.Text = search_edittext.Text;
                    if (inputAction != null)
                    {
                        inputAction(args);
                    }
                }
            });
        }

        /// <summary>
        /// Reached through reflection from the InjectAttribute OnClick binding, with the clicked
        /// view as sender.
        /// </summary>
        public void click(object sender)
        {
            if (sender == clear)
            {
                // Marks the next text change as caused by clearing, so OnTextChanged resets the
                // flag instead of scheduling a search.
                search_edittext.Tag = true;
                search_edittext.Text = "";
                if (clearAction != null)
                {
                    clearAction();
                }
            }
        }

        public void AfterTextChanged(IEditable s)
        {
        }

        public void BeforeTextChanged(Java.Lang.ICharSequence s, int start, int count, int after)
        {
        }

        /// <summary>
        /// The clear button is shown only while there is text.
        /// </summary>
        public void OnTextChanged(Java.Lang.ICharSequence s, int start, int before, int count)
        {
            if (search_edittext.Text != string.Empty)
            {
                clear.Visibility = ViewStates.Visible;
            }
            else
            {
                clear.Visibility = ViewStates.Gone;
            }
            // Dropping the pending message means fast typing restarts the 1500 ms delay, e.g. keys
            // at 0 ms and 500 ms lead to one callback at about 2000 ms.
            if (handler.HasMessages(SEND))
            {
                handler.RemoveMessages(SEND);
            }
            bool tag = (bool)search_edittext.Tag;
            if (!tag)
            {
                handler.SendEmptyMessageDelayed(SEND, 1500);
            }
            else
            {
                search_edittext.Tag = false;
            }
        }
    }
}
