/*
 * Builds a custom dialog from one inflated layout. Its title bar, content area and two-button bar
 * start hidden and appear as callers set a title, message, list or buttons. Both constructors run
 * initView, which captures every sub-view, so each setter only edits those views. Show then
 * installs the whole layout as the dialog's content and fixes the window width. Nested adapters
 * back the single- and multi-choice lists and write selections back into shared state: the
 * dialog's check array or its single checked position. The dialog is its own cancel and dismiss
 * listener: it forwards cancel to a stored action and resets the single-choice position on
 * dismiss.
 */
using System;
using Android.Content;
using Android.Widget;
using Android.App;
using Android.Util;
using Android.Views;

namespace taldaLor.SFA.Android
{
    public class SFADialog : Dialog, global::Android.Content.IDialogInterfaceOnCancelListener, global::Android.Content.IDialogInterfaceOnDismissListener
    {
        Context context;
        ImageView icon;
        TextView title;
        LinearLayout content;
        LinearLayout buttonBar;
        RelativeLayout title_layout;
        Button left_button;
        Button right_button;

        View dialogView;
        View layout_line;
        View button_line;
        ImageView backImage;

        /// <summary>
        /// Snapshot of the check states taken when the multi-choice list is set; the negative
        /// button copies it back into checks to undo any toggles.
        /// </summary>
        bool[] defaultChecks;
        /// <summary>
        /// The live multi-choice states; when the caller passed an array, this is that same array,
        /// so toggles are visible to the caller too.
        /// </summary>
        bool[] checks;

        /// <summary>
        /// When true, the content area holds the loading layout, and SetMessage writes into its
        /// message view instead of replacing the content.
        /// </summary>
        bool isProgressDialog = false;

        /// <summary>
        /// Index last chosen in the single-choice list; OnDismiss resets it to 0 every time the
        /// dialog closes.
        /// </summary>
        int singleCheckPosition = 0;


        public LinearLayout ButtonBar
        {
            get { return buttonBar; }
        }

        /// <summary>
        /// Returns the live array, not a copy; after a negative-button click it holds the restored
        /// snapshot.
        /// </summary>
        public bool[] CheckItem
        {
            get { return checks; }
        }

        public int SingleCheckedPosition
        {
            get { return singleCheckPosition; }
            set { singleCheckPosition = value; }
        }

        /// <summary>
        /// Setter only: true shows the back image in the title bar, false removes it from the
        /// layout.
        /// </summary>
        public bool TitleBackEnable
        {
            set
            {
                if (value)
                {
                    backImage.Visibility = global::Android.Views.ViewStates.Visible;
                }
                else
                {
                    backImage.Visibility = global::Android.Views.ViewStates.Gone;
                }
            }
        }

        /// <summary>
        /// Run when the back image is clicked; when null, the click just dismisses the dialog.
        /// </summary>
        Action<object, EventArgs> titleBackAction;
        public Action<object, EventArgs> TitleBackAction
        {
            set
            {
                titleBackAction = value;
            }
        }

        /// <summary>
        /// Both constructors apply the same dialog2 style and build the views through initView
        /// before anything else touches them.
        /// </summary>
        public SFADialog(Context context)
            : base(context, Resource.Style.dialog2)
        {
            this.context = context;
            initView();
        }

        public SFADialog(Context context, bool isProgressDialog)
            : base(context, Resource.Style.dialog2)
        {
            this.context = context;
            this.isProgressDialog = isProgressDialog;
            initView();
            // Inflated after initView so that it lands inside the content area; SetMessage later
            // finds its message view by id.
            View v = LayoutInflater.From(context).Inflate(Resource.Layout.common_loading, null);
            content.AddView(v);
        }

        public void initView()
        {
            // Inflated with no parent; it becomes the dialog's content only when Show runs.
            dialogView = LayoutInflater.From(context).Inflate(Resource.Layout.common_dialog_ui, null);
            icon = dialogView.FindViewById<ImageView>(Resource.Id.dialog_title_icon);
            backImage = dialogView.FindViewById<ImageView>(Resource.Id.dialog_title_back_image);
            title = dialogView.FindViewById<TextView>(Resource.Id.dialog_content_title);
            content = dialogView.FindViewById<LinearLayout>(Resource.Id.dialog_content);
            buttonBar = dialogView.FindViewById<LinearLayout>(Resource.Id.dialog_button_layout);
            title_layout = dialogView.FindViewById<RelativeLayout>(Resource.Id.dialog_title_layout);
            left_button = dialogView.FindViewById<Button>(Resource.Id.dialog_left_button);
            right_button = dialogView.FindViewById<Button>(Resource.Id.dialog_right_button);
            layout_line = dialogView.FindViewById(Resource.Id.dialog_title_line);
            button_line = dialogView.FindViewById(Resource.Id.dialog_button_line);


            // Every optional part starts gone, so a dialog with only a message shows no empty
            // title or button bar.
            buttonBar.Visibility = ViewStates.Gone;
            left_button.Visibility = ViewStates.Gone;
            right_button.Visibility = ViewStates.Gone;
            title_layout.Visibility = ViewStates.Gone;
            layout_line.Visibility = ViewStates.Gone;
            button_line.Visibility = ViewStates.Gone;

            // Registered once here; the handler reads titleBackAction at click time, so setting
            // TitleBackAction later still takes effect.
            backImage.Click += (object sender, EventArgs e) =>
            {
                if (titleBackAction != null)
                {
                    titleBackAction(sender, e);
                }
                else
                {
                    this.Dismiss();
                }
            };

            // The dialog listens to itself, so OnDismiss and OnCancel below run whenever it is
            // dismissed or cancelled.
            this.SetOnDismissListener(this);
            this.SetOnCancelListener(this);
        }


        public override void Dismiss()
        {
            try
            {
                // Dismisses only while showing and while the owning Activity is not finishing; a
                // context that is not an Activity leaves the dialog open.
                if (context != null && context is Activity && !((Activity)context).IsFinishing && this.IsShowing)
                {
                    base.Dismiss();
                }
            }
            catch { }
        }

        /// <summary>
        /// Replaces whatever the content area held with the inflated layout, sized to the
        /// common_dialog_right_button_width dimension in width and wrapping its height.
        /// </summary>
        public override void SetContentView(int res)
        {
            content.RemoveAllViews();
            View view = LayoutInflater.From(context).Inflate(res, null);
            LinearLayout.LayoutParams contentParams = new LinearLayout.LayoutParams((int)content.Resources.GetDimension(Resource.Dimension.common_dialog_right_button_width), LinearLayout.LayoutParams.WrapContent);
            content.AddView(view, contentParams);
        }

        public override void SetContentView(View view)
        {
            content.RemoveAllViews();
            // A null view leaves the content area empty.
            if (view != null)
            {
                LinearLayout.LayoutParams contentParams = new LinearLayout.LayoutParams((int)content.Resources.GetDimension(Resource.Dimension.common_dialog_right_button_width), LinearLayout.LayoutParams.WrapContent);
                content.AddView(view, contentParams);
            }
        }

        /// <summary>
        /// Reveals the button bar, title line and right button, stores the text and action on the
        /// button, and adjusts margins; with hold true the dialog stays open after the click.
        /// </summary>
        public void SetPositiveButton(string text, Action<object, EventArgs> o, bool hold = false)
        {
            if (buttonBar.Visibility != ViewStates.Visible)
            {
                buttonBar.Visibility = ViewStates.Visible;
                layout_line.Visibility = ViewStates.Visible;
            }
            if (right_button.Visibility != ViewStates.Visible)
            {
                right_button.Visibility = ViewStates.Visible;
            }
            // The divider between the buttons appears only once both are visible; for example,
            // calling SetNegativeButton first and then this method turns it on here.
            if (left_button.Visibility == ViewStates.Visible && right_button.Visibility == ViewStates.Visible)
            {
                button_line.Visibility = ViewStates.Visible;
            }

            right_button.Text = text;
            DialogButtonArgs arg = new DialogButtonArgs();
            arg.hold = hold;
            arg.ButtonClickAction = o;
            // The tag carries the action and hold flag, so the shared right_button_Click handler
            // always reads the latest settings.
            right_button.Tag = arg;
            // Unsubscribing before subscribing keeps exactly one handler attached, however many
            // times this method is called.
            right_button.Click -= right_button_Click;
            right_button.Click += right_button_Click;

            // The content gets a bottom margin of the common_dialog_bottom_margin dimension and
            // the bottom layout the same value negated, so the two offsets are equal and opposite;
            // both casts need RelativeLayout parameters.
            RelativeLayout.LayoutParams layoutParams = (RelativeLayout.LayoutParams)content.LayoutParameters;
            layoutParams.BottomMargin = (int)context.Resources.GetDimension(Resource.Dimension.common_dialog_bottom_margin);

            LinearLayout bottomLayout = dialogView.FindViewById<LinearLayout>(Resource.Id.dialog_bottom_layout);

            RelativeLayout.LayoutParams bottomLayoutParams = (RelativeLayout.LayoutParams)bottomLayout.LayoutParameters;
            bottomLayoutParams.BottomMargin = -(int)context.Resources.GetDimension(Resource.Dimension.common_dialog_bottom_margin);
        }

        /// <summary>
        /// Reads the action from the tag rather than a closure; a button without DialogButtonArgs
        /// in its tag does nothing.
        /// </summary>
        void right_button_Click(object sender, EventArgs e)
        {
            Button button = sender as Button;
            if (button != null)
            {
                var arg = button.Tag as DialogButtonArgs;
                if (arg == null) return;
                if (arg.ButtonClickAction != null)
                {
                    arg.ButtonClickAction(sender, e);
                }
                // With hold false, the default, the dialog dismisses after the action has run.
                if (!arg.hold)
                {
                    Dismiss();
                }
            }
        }

        public void SetPositiveButton(int res, Action<object, EventArgs> o)
        {
            SetPositiveButton(context.GetString(res), o);
        }


        /// <summary>
        /// Reveals the bar and left button; on click it restores the multi-choice snapshot, runs
        /// the action, then dismisses if showing.
        /// </summary>
        public void SetNegativeButton(string text, Action<object, EventArgs> o)
        {
            if (buttonBar.Visibility != ViewStates.Visible)
            {
                buttonBar.Visibility = ViewStates.Visible;
                layout_line.Visibility = ViewStates.Visible;
            }
            if (left_button.Visibility != ViewStates.Visible)
            {
                left_button.Visibility = ViewStates.Visible;
            }
            if (left_button.Visibility == ViewStates.Visible && right_button.Visibility == ViewStates.Visible)
            {
                button_line.Visibility = ViewStates.Visible;
            }

            left_button.Text = text;
            left_button.Click += (object sender, EventArgs e) =>
            {
                // Restores the states captured in SetMultiChoiceItems in place, e.g. a snapshot of
                // {true,false} toggled to {false,true} goes back to {true,false}, also in the
                // caller's array.
                if (defaultChecks != null)
                {
                    for (int i = 0; i < defaultChecks.Length; i++)
                    {
                        this.checks[i] = defaultChecks[i];
                    }
                }

                if (o != null)
                {
                    o(sender, e);
                }
                // The negative button always closes a showing dialog; it has no hold option.
                if (this.IsShowing)
                {
                    this.Dismiss();
                }
            };


            RelativeLayout.LayoutParams layoutParams = (RelativeLayout.LayoutParams)content.LayoutParameters;
            layoutParams.BottomMargin = (int)context.Resources.GetDimension(Resource.Dimension.common_dialog_bottom_margin);

            LinearLayout bottomLayout = dialogView.FindViewById<LinearLayout>(Resource.Id.dialog_bottom_layout);

            RelativeLayout.LayoutParams bottomLayoutParams = (RelativeLayout.LayoutParams)bottomLayout.LayoutParameters;
            bottomLayoutParams.BottomMargin = -(int)context.Resources.GetDimension(Resource.Dimension.common_dialog_bottom_margin);
        }

        public void SetNegativeButton(int res, Action<object, EventArgs> o)
        {
            SetNegativeButton(context.GetString(res), o);
        }

        /// <summary>
        /// The first call reveals the title bar; later calls only change the text.
        /// </summary>
        public void SetTitle(string title)
        {
            if (title_layout.Visibility != ViewStates.Visible)
            {
                title_layout.Visibility = ViewStates.Visible;
            }
            this.title.Text = title;
        }

        /// <summary>
        /// Resolves the string resource and goes through the string overload, so it also reveals
        /// the title bar.
        /// </summary>
        public override void SetTitle(int res)
        {
            SetTitle(context.GetString(res));
        }

        /// <summary>
        /// In progress mode the text goes into the loading layout's message view and the layout
        /// stays; otherwise the content area is cleared and replaced by a single text view.
        /// </summary>
        public void SetMessage(string message)
        {
            if (isProgressDialog)
            {
                TextView msgView = dialogView.FindViewById<TextView>(Resource.Id.popupwindow_proress_dialog_message);
                msgView.Text = message;
            }
            else
            {
                content.RemoveAllViews();
                TextView msgView = (TextView)LayoutInflater.From(context).Inflate(Resource.Layout.common_dialog_content_text, null);
                msgView.Text = message;
                content.AddView(msgView);
            }
        }

        public void SetMessage(int res)
        {
            SetMessage(context.GetString(res));
        }

        /// <summary>
        /// Builds a check-box list. A null checks gets a fresh all-false array of strs.Length, and
        /// the parameter is reassigned to it so the adapter and snapshot share the same array.
        /// </summary>
        public void SetMultiChoiceItems(string[] strs, bool[] checks, EventHandler<DialogMultiChoiceClickEventArgs> handler)
        {
            content.RemoveAllViews();
            if (checks != null)
            {
                this.checks = checks;
            }
            else
            {
                this.checks = new bool[strs.Length];
                checks = this.checks;
            }
            // Copy of the initial states, taken before any toggling, for SetNegativeButton to
            // restore.
            defaultChecks = new bool[checks.Length];
            for (int i = 0; i < checks.Length; i++)
            {
                defaultChecks[i] = checks[i];
            }

            ListView lv = new ListView(context);
            lv.SetBackgroundResource(Resource.Drawable.Transparent);
            // Blocking descendant focus lets row clicks reach ItemClick even though each row
            // contains a check box.
            lv.DescendantFocusability = global::Android.Views.DescendantFocusability.BlockDescendants;
            var ma = new MultiItemAdapter(context, strs, checks, handler);
            lv.Adapter = ma;
            // A row click flips the flag in the shared array and redraws. GetView sets the box
            // with its listener detached, so only a direct tap on the box raises the handler, not
            // a row click. The bounds check skips rows past the array, e.g. the third row when 3
            // titles come with a 2-element array.
            lv.ItemClick += (object sender, AdapterView.ItemClickEventArgs e) =>
            {
                if (e.Position >= ma.ItemChecks.Length) return;
                ma.ItemChecks[e.Position] = !ma.ItemChecks[e.Position];
                ma.NotifyDataSetChanged();
            };
            LinearLayout.LayoutParams contentParams = new LinearLayout.LayoutParams((int)content.Resources.GetDimension(Resource.Dimension.common_dialog_right_button_width), LinearLayout.LayoutParams.WrapContent);
            content.AddView(lv, contentParams);
        }

        /// <summary>
        /// Same structure as the multi-choice list but with radio buttons; the chosen index is kept
        /// both in the adapter and in singleCheckPosition.
        /// </summary>
        public void SetSingleChoiceItems(string[] strs, int checkedPosition, EventHandler<DialogClickEventArgs> handler)
        {
            content.RemoveAllViews();

            ListView lv = new ListView(context);
            lv.SetBackgroundResource(Resource.Drawable.Transparent);
            lv.DescendantFocusability = global::Android.Views.DescendantFocusability.BlockDescendants;
            SingleItemAdapter sia = new SingleItemAdapter(this, context, strs, checkedPosition, handler);
            lv.Adapter = sia;
            lv.ItemClick += (object sender, AdapterView.ItemClickEventArgs e) =>
            {
                // A row click updates both copies of the position and redraws without raising the
                // handler; only a direct radio tap raises it.
                singleCheckPosition = e.Position;
                sia.checkedPostion = e.Position;
                sia.NotifyDataSetChanged();
            };
            content.AddView(lv);
            // Seeds the dialog's position from the initial selection, so SingleCheckedPosition
            // returns checkedPosition before any click.
            SingleCheckedPosition = checkedPosition;
        }

        /// <summary>
        /// A second call while showing does nothing. Otherwise the full layout becomes the dialog
        /// content and the window width is set to the common_dialog_right_button_width dimension
        /// before showing.
        /// </summary>
        public override void Show()
        {
            if (this.IsShowing)
            {
                return;
            }


            base.SetContentView(dialogView);
            WindowManagerLayoutParams layoutParams = Window.Attributes;
            layoutParams.Width = (int)content.Resources.GetDimension(Resource.Dimension.common_dialog_right_button_width);
            OnWindowAttributesChanged(layoutParams);
            Window.Attributes = layoutParams;
            try
            {
                base.Show();
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Searches the inflated layout directly, so it works before Show has installed that layout
        /// as the dialog content.
        /// </summary>
        public new T FindViewById<T>(int id) where T : View
        {
            return dialogView.FindViewById<T>(id);
        }

        /// <summary>
        /// Shows at once and returns the same instance.
        /// </summary>
        public global::Android.App.Dialog Create()
        {
            Show();
            return this;
        }
        /// <summary>
        /// Called from OnCancel, which runs on cancel, not on a plain dismiss.
        /// </summary>
        private Action onCancal;
        public void SetOnCancalListener(Action handler)
        {
            onCancal = handler;
        }

        public void OnCancel(IDialogInterface dialog)
        {
            if (onCancal != null)
            {
                onCancal();
            }
        }

        /// <summary>
        /// Runs on every dismiss, so a reused dialog starts its single-choice position from 0
        /// again.
        /// </summary>
        public void OnDismiss(IDialogInterface dialog)
        {
            singleCheckPosition = 0;
        }

        /// <summary>
        /// Adapter for the radio-button list; it keeps its own checked position and writes
        /// selections back to the owning dialog.
        /// </summary>
        private class SingleItemAdapter : BaseAdapter
        {

            private string[] titles;
            public int checkedPostion;

            private Context context;
            EventHandler<DialogClickEventArgs> handler;
            SFADialog dialog;

            public SingleItemAdapter(SFADialog dialog, Context context, string[] titles, int checkedPostion, EventHandler<DialogClickEventArgs> handler)
            {
                this.dialog = dialog;
                this.titles = titles;
                this.context = context;
                this.handler = handler;
                this.checkedPostion = checkedPostion;
            }



            public override int Count
            {
                get { return titles.Length; }
            }

            public override Java.Lang.Object GetItem(int position)
            {
                return titles[position];
            }

            public override long GetItemId(int position)
            {
                return position;
            }

            /// <summary>
            /// Reuses recycled rows through the ViewHolder stored in the tag; each bind sets this
            /// position's title and radio state.
            /// </summary>
            public override global::Android.Views.View GetView(int position, global::Android.Views.View convertView, ViewGroup parent)
            {
                ViewHolder holder = null;
                if (convertView == null)
                {
                    convertView = LayoutInflater.From(context).Inflate(Resource.Layout.common_dialog_single_choice_item, null);
                    holder = new ViewHolder();
                    holder.title = convertView.FindViewById<TextView>(Resource.Id.common_item_check_title);
                    holder.check = convertView.FindViewById<RadioButton>(Resource.Id.common_item_check_check);
                    convertView.Tag = holder;
                }
                else
                {
                    holder = (ViewHolder)convertView.Tag;
                }
                holder.title.Text = titles[position];
                // The click handler is removed before Checked is set and re-added after, so a
                // recycled row holds one subscription; the tag is updated to the current position
                // for itemClick.
                holder.check.Click -= itemClick;
                if (position == checkedPostion)
                {
                    holder.check.Checked = true;
                }
                else
                {
                    holder.check.Checked = false;
                }
                holder.check.Click += itemClick;
                holder.check.Tag = position;
                return convertView;
            }

            /// <summary>
            /// A direct tap on a radio button makes the tagged position the checked one in both
            /// adapter and dialog. All rows then redraw so only one stays checked, and the handler
            /// gets that position.
            /// </summary>
            void itemClick(object sender, EventArgs e)
            {
                RadioButton check = (RadioButton)sender;
                checkedPostion = (int)check.Tag;
                dialog.SingleCheckedPosition = (int)check.Tag;
                this.NotifyDataSetChanged();
                if (handler != null)
                {
                    DialogClickEventArgs arg = new DialogClickEventArgs(checkedPostion);
                    handler(sender, arg);
                }
            }

            private class ViewHolder : Java.Lang.Object
            {
                public TextView title;
                public RadioButton check;
            }
        }

        /// <summary>
        /// Adapter for the check-box list; it writes into the array it was given, so changes go
        /// straight into the dialog's and caller's array.
        /// </summary>
        private class MultiItemAdapter : BaseAdapter
        {

            private string[] titles;
            private bool[] checks;
            public bool[] ItemChecks
            {
                get { return checks; }
            }

            Context context;
            EventHandler<DialogMultiChoiceClickEventArgs> handler;

            public MultiItemAdapter(Context context, string[] titles, bool[] checks, EventHandler<DialogMultiChoiceClickEventArgs> handler)
            {
                if (checks == null)
                {
                    this.checks = new bool[titles.Length];
                }
                else
                {
                    this.checks = checks;
                }

                this.titles = titles;
                this.handler = handler;
                this.context = context;
            }



            public override int Count
            {
                get { return titles.Length; }
            }

            public override Java.Lang.Object GetItem(int position)
            {
                return titles[position];
            }

            public override long GetItemId(int position)
            {
                return position;
            }

            public override global::Android.Views.View GetView(int position, global::Android.Views.View convertView, ViewGroup parent)
            {
                ViewHolder holder = null;
                if (convertView == null)
                {
                    convertView = LayoutInflater.From(context).Inflate(Resource.Layout.common_dialog_multi_choice_item, null);
                    holder = new ViewHolder();
                    holder.title = convertView.FindViewById<TextView>(Resource.Id.common_item_check_title);
                    holder.check = convertView.FindViewById<CheckBox>(Resource.Id.common_item_check_check);
                    convertView.Tag = holder;
                }
                else
                {
                    holder = (ViewHolder)convertView.Tag;
                }
                holder.title.Text = titles[position];
                // Detaching before setting Checked keeps the programmatic change from firing
                // CheckedChange and calling the handler; a row past the end of the array shows
                // unchecked.
                holder.check.CheckedChange -= CheckedChange;
                holder.check.Checked = checks.Length > position ? checks[position] : false;
                holder.check.Tag = position;
                holder.check.CheckedChange += CheckedChange;

                return convertView;
            }

            /// <summary>
            /// A direct tap on a check box stores the new state at the tagged index and reports
            /// index and state to the handler; an index past the array is ignored and raises no
            /// event.
            /// </summary>
            void CheckedChange(object sender, CompoundButton.CheckedChangeEventArgs e)
            {
                CheckBox check = (CheckBox)sender;
                if ((int)check.Tag >= checks.Length) return;
                checks[(int)check.Tag] = e.IsChecked;
                DialogMultiChoiceClickEventArgs arg = new DialogMultiChoiceClickEventArgs((int)check.Tag, e.IsChecked);
                if (handler != null)
                {
                    handler(sender, arg);
                }
            }

            private class ViewHolder : Java.Lang.Object
            {
                public TextView title;
                public CheckBox check;
            }
        }

        /// <summary>
        /// Carried in the positive button's tag; hold keeps the dialog open after the action runs.
        /// </summary>
        public class DialogButtonArgs : Java.Lang.Object
        {
            public bool hold { get; set; }
            public Action<object, EventArgs> ButtonClickAction { get; set; }
        }
    }
}
