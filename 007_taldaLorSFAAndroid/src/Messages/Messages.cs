/*
 * Shows two tabs of messages read from the local database and lets the user open a message,
 * download new inbox messages or write a new one. InitPage wires up the tabs, the navigation bar,
 * the progress dialog and a BackgroundWorker, then LoadData starts the worker, and when it
 * completes both lists are bound through the generic DataAdapter. On the first tab the Next button
 * calls UploadToService, which subscribes to SFASync.SyncEndEvent before starting the sync; on the
 * second tab it opens NewMessageActivity. The sync end handler stores the success flag and posts
 * syncEndDispatcher to the UI thread, which unsubscribes, dismisses the dialog, shows a message
 * chosen by the current tab and reloads on success. Returning from any child started for a result
 * also reloads the lists.
 */
using System;
using System.Linq;
using Android.App;
using Android.Content;
using Android.OS;
using Android.Runtime;
using Android.Views;
using Android.Widget;
using System.ComponentModel;
using System.Net.NetworkInformation;

using taldaLor.SFA.Android.UserControls;
using taldaLor.SFA.Shared.Utility;
using taldaLor.SFA.Android.Utility;
using taldaLor.SFA.Shared.DAL;
using System.Collections.ObjectModel;
using taldaLor.SFA.Shared.Model;
using System.Collections.Generic;
using taldaLor.SFA.Shared.Sync;
using static taldaLor.SFA.Shared.Sync.Common;

namespace taldaLor.SFA.Android.Src.Messages
{
    /// <summary>
    /// The handlers share state through selectedTabKey, isSyncSuccess and the two message
    /// collections, and each reload replaces those collections.
    /// </summary>
    [Activity(Label = "Messages")]
    public class Messages : SFABaseActivity
    {
        /// <summary>
        /// Tab tags; selectedTabKey holds one of these and decides what the Next button and the sync
        /// result dialogs do.
        /// </summary>
        private const string TabKeyFirst = "tab1";
        private const string TabKeySecond = "tab2";
        /// <summary>
        /// Request code for ViewInboxMessageActivity. OnActivityResult ignores the code and reloads
        /// for every result, so the two codes only label the call.
        /// </summary>
        const int InboxResultCode = 1;
        const int OutboxResultCode = 2;
        /// <summary>
        /// Built once in InitPage from syncEndDispatcher, then posted again for each finished sync.
        /// </summary>
        private System.Action actSyncEnd = null;
        /// <summary>
        /// Set from the sync end event's sender and read by syncEndDispatcher once it runs on the
        /// UI thread.
        /// </summary>
        bool isSyncSuccess = false;

        /// <summary>
        /// Each background load replaces these, and the list click handlers index into these same
        /// collections by row position.
        /// </summary>
        ObservableCollection<OUTMESSAGEVIEW> outmessageviews;
        ObservableCollection<INMESSAGEVIEW> inmessageviews;

        BackgroundWorker SQLiteBackgroundWorker;
        /// <summary>
        /// Used for loading, downloading and sending. InitPage makes it non-cancelable, so only
        /// code can dismiss it.
        /// </summary>
        SFADialog _progressDialog;

        private ListView lstInbox;
        private ListView lstOutbox;

        SFANavigationBar navigationBar;
        TabHost tabhost;

        DataAdapter<INMESSAGEVIEW> adp;
        DataAdapter<OUTMESSAGEVIEW> adapter;

        /// <summary>
        /// Starts on the first tab, which is the tab TabHost shows first, and changes only when
        /// TabChanged reports another tag.
        /// </summary>
        private string selectedTabKey = TabKeyFirst;

        protected override void OnCreate(Bundle bundle)
        {
            try
            {
                base.OnCreate(bundle);
                SetContentView(Resource.Layout.Messages);
                InitPage();
            }
            catch (Exception e)
            {
                Log.Exception(e);
            }
        }

        protected override void OnDestroy()
        {
            try
            {
                base.OnDestroy();
                // Unhooked at destroy, not on pause, so a sync finishing while the screen is away
                // still dismisses the progress dialog and shows its result.
                SFASync.SyncEndEvent -= SFASync_SyncEndEvent;
            }
            catch (Exception e)
            {
                Log.Exception(e);
            }
            

        }

        private void InitPage() 
        {
            tabhost = FindViewById<TabHost>(Resource.Id.tabhost);
            // Setup must run before AddTab when the TabHost is found by id rather than hosted by a
            // TabActivity.
            tabhost.Setup();

            // Each tab gets its own inflated indicator, because one view can have only one parent.
            TextView inbox = (TextView)LayoutInflater.From(this).
                         Inflate(Resource.Layout.TabStyle, null);
            TextView outbox = (TextView)LayoutInflater.From(this).
                         Inflate(Resource.Layout.TabStyle, null);

            inbox.Text = GetString(Resource.String.message_inbox);
            outbox.Text = GetString(Resource.String.message_outbox);

            inbox.SetBackgroundResource(Resource.Drawable.indicator_left);
            outbox.SetBackgroundResource(Resource.Drawable.indicator_right);

            // The tab tags double as selectedTabKey values; the content ids point at the inbox and
            // outbox containers in the Messages layout.
            tabhost.AddTab(tabhost.NewTabSpec(TabKeyFirst)
                .SetIndicator(inbox)
                .SetContent(Resource.Id.inbox));

            tabhost.AddTab(tabhost.NewTabSpec(TabKeySecond)
                .SetIndicator(outbox)
                .SetContent(Resource.Id.outbox));

            tabhost.TabChanged += new EventHandler<TabHost.TabChangeEventArgs>(tabhost_TabChanged);

            navigationBar = FindViewById<SFANavigationBar>(Resource.Id.navigation_bar);
            navigationBar.BackClick += delegate
            {
                try
                {
                    OnBackPressed();
                }
                catch (Exception e)
                {
                    Log.Exception(e);
                }
                
            };

            // What Next does depends on the tab. On the first it downloads messages; on the second
            // it opens the composer, and returning from it triggers OnActivityResult and a reload.
            navigationBar.NextClick += delegate{
                try
                {
                    if (selectedTabKey.Equals(TabKeyFirst))
                    {
                        // An empty UUID is passed because the Inbox path only downloads and never
                        // reads it.
                        UploadToService("Inbox", "");
                    }
                    else if (selectedTabKey.Equals(TabKeySecond))
                    {
                        
                        Intent intent = new Intent();
                        intent.SetClass(this, typeof(NewMessageActivity));
                        StartActivityForResult(intent, OutboxResultCode);
                        
                    }
                }
                catch (Exception e)
                {
                    Log.Exception(e);
                }
            };


            tabhost.TabChanged += new EventHandler<TabHost.TabChangeEventArgs>(tabhost_TabChanged);

            _progressDialog = new SFADialog(this, true);
            _progressDialog.SetCancelable(false);

            BuildLocalizedApplicationBar();

            actSyncEnd = new System.Action(syncEndDispatcher);

            // The worker is created once and reused. Calling RunWorkerAsync while a load is still
            // running throws, and callers catch and log that.
            SQLiteBackgroundWorker = new BackgroundWorker();
            SQLiteBackgroundWorker.DoWork += SQLiteBackgroundWorker_DoWork;
            SQLiteBackgroundWorker.RunWorkerCompleted += SQLiteBackgroundWorker_RunWorkerCompleted;
            LoadData();

            
        }

        private void LoadData()
        {
            // The worker starts before the tab choice, and the lists fill in later when it
            // completes.
            SQLiteBackgroundWorker.RunWorkerAsync();
            if (string.IsNullOrEmpty(App.MessagesType))
            {
                switch (App.MessagesType)
                {
                    case "outbox":
                        tabhost.SetCurrentTabByTag(TabKeyFirst);
                        break;
                    case "inbox":
                        tabhost.SetCurrentTabByTag(TabKeySecond);
                        break;
                }
            }
        }

        /// <summary>
        /// Reloads both lists on return from any child started for a result, whatever the request
        /// or result code, so a message that was read or newly written shows up.
        /// </summary>
        protected override void OnActivityResult(int requestCode, Result resultCode, Intent data)
        {
            try
            {
                LoadData();
            }
            catch (Exception e)
            {
                Log.Exception(e);
            }
        }

        void tabhost_TabChanged(object sender, TabHost.TabChangeEventArgs e)
        {
            try
            {
                // TabId is one of the two tag constants, so later Next clicks and sync result
                // dialogs follow the tab chosen here.
                selectedTabKey = e.TabId;
                BuildLocalizedApplicationBar();

                // The Next icon is a sync image on the first tab and a new-message image on the
                // other.
                if (e.TabId.Equals(TabKeyFirst))
                {
                    navigationBar.NextImage = Resources.GetDrawable(Resource.Drawable.messages_inbox_sync);
                }
                else
                {
                    navigationBar.NextImage = Resources.GetDrawable(Resource.Drawable.messages_app_bar_new);
                }
            }
            catch (Exception ex)
            {
                Log.Exception(ex);
            }

        }

        void RegisterSyncEvent()
        {
            // Removing before adding keeps this activity subscribed at most once, so repeated Next
            // clicks don't make one sync end run the dispatcher several times.
            SFASync.SyncEndEvent -= SFASync_SyncEndEvent;
            SFASync.SyncEndEvent += SFASync_SyncEndEvent;
        }

        void ReleaseSyncEvent()
        {
            SFASync.SyncEndEvent -= SFASync_SyncEndEvent;
        }

        public void BuildLocalizedApplicationBar()
        {


        }

        //查詢Inbox、outbox
        void SQLiteBackgroundWorker_DoWork(object sender, DoWorkEventArgs e)
        {

            // The dialog and both queries run in a delegate posted to the main looper, so they
            // execute on the UI thread rather than the worker thread, and DoWork returns right
            // after posting.
            Handler handler = new Handler(this.MainLooper);

            handler.Post(
                delegate
                {
                    try
                    {
                        _progressDialog.SetMessage(GetString(Resource.String.downloading_data));
                        _progressDialog.Show();
                        outmessageviews = DAL_MESSAGES.SelectOutMessages();
                        inmessageviews = DAL_MESSAGES.SelectInMessages();
                    }
                    catch (Exception ex)
                    {
                        Log.Exception(ex);
                    }

                }
            );
       
        }

        /// <summary>
        /// Binds the collections filled by DoWork: lvOutbox gets the INMESSAGEVIEW list and lvInbox
        /// the OUTMESSAGEVIEW list, each with a new adapter on every reload.
        /// </summary>
        void SQLiteBackgroundWorker_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            try
            {
                lstOutbox = FindViewById<ListView>(Resource.Id.lvOutbox);
                adp = new DataAdapter<INMESSAGEVIEW>(this, inmessageviews, 0);
                lstOutbox.Adapter = adp;
                // The handler is removed before being added so reloads don't stack duplicate click
                // handlers on the same ListView.
                lstOutbox.ItemClick -= outBoxListView_ItemClick;
                lstOutbox.ItemClick += outBoxListView_ItemClick;



                lstInbox = FindViewById<ListView>(Resource.Id.lvInbox);
                adapter = new DataAdapter<OUTMESSAGEVIEW>(this, outmessageviews, 0);
                lstInbox.Adapter = adapter;
                lstInbox.ItemClick -= inBoxListView_ItemClick;
                lstInbox.ItemClick += inBoxListView_ItemClick;


                // Dismisses the loading dialog that DoWork showed.
                if (_progressDialog.IsShowing)
                {
                    _progressDialog.Dismiss();
                }


            }
            catch (Exception ex)
            {
                Log.Exception(ex);
            }

        }

        //Go to Message Edit To Show
        void inBoxListView_ItemClick(object sender, AdapterView.ItemClickEventArgs e)
        {
            try
            {
                // Position indexes the collection directly. When the list is empty the adapter
                // still shows one placeholder row, and a click on it indexes past the end; the
                // catch logs the exception.
                OUTMESSAGEVIEW values = outmessageviews[e.Position];
                if (values != null)
                {
                    // READED "0" marks an unread message. The flag and the selected row reach
                    // ViewInboxMessageActivity through App.
                    if (values.READED.Equals("0"))
                    {
                        App.IsReadMessage = true;
                    }
                    else
                    {
                        App.IsReadMessage = false;
                    }
                    App.OutMessageView = values;
                    Intent intent = new Intent();
                    intent.SetClass(this, typeof(ViewInboxMessageActivity));
                    // Started for a result, so returning reloads the lists and shows the updated
                    // read state.
                    StartActivityForResult(intent, InboxResultCode);
                }

            }
            catch (Exception ex)
            {
                Log.Exception(ex);
            }
        }

        void outBoxListView_ItemClick(object sender, AdapterView.ItemClickEventArgs e)
        {
            try
            {
                // The same position lookup as the other list, against the INMESSAGEVIEW
                // collection.
                INMESSAGEVIEW values = inmessageviews[e.Position];
                if (values != null)
                {
                    App.InMessageView = values;
                    // Started without a request code, so returning does not reload the lists.
                    this.StartActivity(new Intent().SetClass(this, typeof(ViewOutboxMessageActivity)));
                }
            }
            catch (Exception ex)
            {
                Log.Exception(ex);
            }
        }

        public override void OnBackPressed()
        {
            try
            {
                base.OnBackPressed();
                // Clears the tab request held in App after leaving, so LoadData on a later visit
                // doesn't reuse it.
                App.MessagesType = string.Empty;
            }
            catch (Exception e)
            {
                Log.Exception(e);
            }
            
        }


        void btnDelete_Click(object sender, EventArgs e)
        {

        }

        void btnReSend_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Returns true only when a sync was started; the outcome arrives later through
        /// SyncEndEvent. strType "Inbox" downloads messages and ignores strUUID, and any other
        /// value uploads the single message identified by strUUID.
        /// </summary>
        public bool UploadToService(string strType, string strUUID)
        {
            try
            {
                // With no network the progress dialog is not shown and no event is registered.
                if (!base.IsNetworkAvailable())
                {
                    OnCreateDialog(Resource.String.error_message_platform_exception1).Show();

                    return false;
                }


               
                if (strType.Equals("Inbox"))
                {
                    _progressDialog.SetMessage(GetString(Resource.String.sync_sync_start_download));
                    
                }
                else
                {
                    _progressDialog.SetMessage(GetString(Resource.String.message_sending));
                }
                _progressDialog.Show();

                SyncConfig config = new SyncConfig();
                config.LoadConfig();
                // Subscribing before the sync starts means an end event raised early is not
                // missed.
                RegisterSyncEvent();
                SFASync.Config = config;
                if (strType.Equals("Inbox"))
                {
                    config.SYNC_MODE = SyncMode.OnlyDownload;
                    config.DOWNLOAD_TYPE = DownloadTypeEnum.Messages;
                    SFASync.StartSync();
                }
                else
                {
                    config.SYNC_MODE = SyncMode.OnlyUpload;
                    SFASync.SingleUpload(strUUID, SyncDataTypeEnum.Message);

                }
                return true;
            }
            catch (Exception e)
            {
                // If starting fails, the dialog stays on screen unless it is closed here.
                if (_progressDialog.IsShowing)
                {
                    _progressDialog.Dismiss();
                }
                Log.Exception(e);
                return false;
            }
        }

        private void SFASync_SyncEndEvent(object sender, EventArgs e)
        {

            try
            {
                // The sync passes its success flag as the sender. Any other sender type makes the
                // cast throw, and then the dispatcher is never posted.
                isSyncSuccess = (bool)sender;
                // Posting to the main looper runs the dialog work on the UI thread, whatever
                // thread raised the event.
                Handler processing = new Handler(this.MainLooper);
                processing.Post(actSyncEnd);
            }
            catch (Exception ex)
            {
                Log.Exception(ex);
            }

        }

        private void syncEndDispatcher()
        {
            
            try
            {

                // Unsubscribes first so each UploadToService call handles only one result.
                ReleaseSyncEvent();
                if (_progressDialog.IsShowing)
                {
                    _progressDialog.Dismiss();
                }


                if (!isSyncSuccess)
                {
                    // The message is chosen by the tab selected now, which may differ from the tab
                    // the sync started on.
                    if (selectedTabKey.Equals(TabKeyFirst))
                    {
                        OnCreateDialog(Resource.String.sync_sync_fail_download).Show();
                    }
                    else
                    {
                        OnCreateDialog(Resource.String.message_send_fail).Show();
                    }
                }
                else
                {
                    if (selectedTabKey.Equals(TabKeyFirst))
                    {
                        OnCreateDialog(Resource.String.sync_sync_success_download).Show();
                    }
                    else
                    {
                        OnCreateDialog(Resource.String.message_send_success).Show();
                    }

                    // Reloads both lists from the database after a successful sync.
                    SQLiteBackgroundWorker.RunWorkerAsync();

                }
            }
            catch (Exception ex)
            {
                Log.Exception(ex);
            }
        }
    }
    /// <summary>
    /// Binds a message collection to a ListView and shows a placeholder row when the collection is
    /// empty. With zero items, Count is 1 and position 0 has view type 0, the NotExists layout.
    /// With three items, Count is 3 and every row is type 1, bound by the branch that matches T.
    /// </summary>
    public class DataAdapter<T> : BaseAdapter
    {
        Activity activity;

        IList<T> items;
        int flag;
        int SelectItem = -1;

        public DataAdapter(Activity context, IList<T> items, int flag)
        {
            this.activity = context;
            this.items = items;
            this.flag = flag;
        }


        /// <summary>
        /// Returns null, and GetItemId returns 0; the click handlers read rows from the activity's
        /// collections by position instead.
        /// </summary>
        public override Java.Lang.Object GetItem(int position)
        {
            return null;
        }

        public override long GetItemId(int position)
        {
            return 0;
        }

        public void SetSelectItem(int selectItem)
        {
            SelectItem = selectItem;
        }

        public override View GetView(int position, View convertView, ViewGroup parent)
        {
            View view = convertView;
            InMessageViewViewHolder holder1 = null;
            OutMessageViewViewHolder holder2 = null;

            try
            {
                // Type 0 is the empty placeholder. Its text and icon are set only when it is
                // inflated, so a recycled placeholder is returned as is.
                if (GetItemViewType(position) == 0)
                {
                    if (view == null)
                    {
                        view = activity.LayoutInflater.Inflate(Resource.Layout.NotExists, null);
                        view.FindViewById<TextView>(Resource.Id.txtTitle).Text = activity.GetString(Resource.String.messages_list_empty_table_text); ;
                        view.FindViewById<ImageView>(Resource.Id.imgIcon).SetImageResource(Resource.Drawable.warning);
                        view.Tag = "0";
                    }
                }

                else if (typeof(INMESSAGEVIEW).Equals(typeof(T)))
                {
                    if (view == null)
                    {
                        view = activity.LayoutInflater.Inflate(Resource.Layout.MessageInboxTableItem, null);
                        holder1 = new InMessageViewViewHolder();
                        holder1.txtContent = view.FindViewById<TextView>(Resource.Id.txtContent);
                        holder1.txtCreation_date = view.FindViewById<TextView>(Resource.Id.txtDate);
                        holder1.status = view.FindViewById<ImageView>(Resource.Id.image_status);
                        view.Tag = holder1;
                    }
                    else
                    {
                        // ViewTypeCount keeps placeholder and row views in separate recycle pools,
                        // so a recycled view here carries an InMessageViewViewHolder tag.
                        holder1 = (InMessageViewViewHolder)view.Tag;
                    }

                    holder1.txtContent.Text = (items[position] as INMESSAGEVIEW).CONTENT;

                    holder1.txtCreation_date.Text = (items[position] as INMESSAGEVIEW).CREATION_DATE;

                    // DIRTY "0" shows the sent icon, and any other value shows the upload icon.
                    if ((items[position] as INMESSAGEVIEW).DIRTY.Equals("0"))
                    {
                        holder1.status.SetImageResource(Resource.Drawable.messages_sent);
                    }
                    else
                    {
                        holder1.status.SetImageResource(Resource.Drawable.messages_upload);
                    }
                }
                else if (typeof(OUTMESSAGEVIEW).Equals(typeof(T)))
                {
                    if (view == null)
                    {
                        view = activity.LayoutInflater.Inflate(Resource.Layout.MessageOutboxTableItem, null);
                        holder2 = new OutMessageViewViewHolder();
                        holder2.txtName = view.FindViewById<TextView>(Resource.Id.txtName);
                        holder2.txtContent = view.FindViewById<TextView>(Resource.Id.txtContent);
                        view.Tag = holder2;
                    }
                    else
                    {
                        holder2 = (OutMessageViewViewHolder)view.Tag;
                    }
                    
                    TextView txtName = holder2.txtName;
                    TextView txtContent = holder2.txtContent;

                    string read = (items[position] as OUTMESSAGEVIEW).READED;

                    // Unread rows (READED "0") are red and the rest black. Both colors are always
                    // set because a recycled row keeps the last color it was given.
                    if (read.Equals("0"))
                    {
                        txtName.SetTextColor(global::Android.Graphics.Color.Red);
                        txtContent.SetTextColor(global::Android.Graphics.Color.Red);
                    }
                    else
                    {
                        txtName.SetTextColor(global::Android.Graphics.Color.Black);
                        txtContent.SetTextColor(global::Android.Graphics.Color.Black);
                    }
                   
                    holder2.txtName.Text = (items[position] as OUTMESSAGEVIEW).NAME;
                    holder2.txtContent.Text = (items[position] as OUTMESSAGEVIEW).CONTENT;
                }

            }
            catch (Exception e)
            {
                Log.Exception(e);
            }
            return view;
        }

        public override int Count
        {
            // Reports one row for an empty list so the placeholder can be drawn.
            get { return items.Count() == 0 ? 1 : items.Count(); }
        }

        /// <summary>
        /// Two view types: the placeholder and a message row.
        /// </summary>
        public override int ViewTypeCount
        {
            get
            {
                return 2;
            }
        }

        public override int GetItemViewType(int positon)
        {
            if (items.Count() == 0)
            {
                return 0;
            }
            else
            {
                return 1;
            }
        }

    }
    /// <summary>
    /// The holders derive from Java.Lang.Object because View.Tag only accepts Java objects.
    /// </summary>
    class InMessageViewViewHolder : Java.Lang.Object
    {
        public TextView txtContent;
        public TextView txtCreation_date;
        public ImageView status;
    }

    class OutMessageViewViewHolder : Java.Lang.Object
    {
        public TextView txtName;
        public TextView txtContent;
    }
}
