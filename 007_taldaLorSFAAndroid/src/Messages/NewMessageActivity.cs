/*
 * Lets the user write a message, pick a type from a spinner filled from DAL_MESSAGES, and send it
 * with the navigation bar's Next button. Sending stores the message in the local outbox and adds
 * it to the sync queue. When the network is up, it uploads just that message through SFASync. The
 * result comes back on SyncEndEvent, which may fire off the UI thread. The handler stores the
 * outcome in isSyncSuccess and posts actSyncEnd to the main looper, where syncEndDispatcher closes
 * the progress dialog and shows the result. inmessageview keeps the last message sent, so a second
 * send can remove its stored copy first.
 */
namespace taldaLor.SFA.Android.Src.Messages
{
    using System;
    using System.Linq;
    using System.Threading;
    using System.Collections.ObjectModel;
    using System.Diagnostics;

    using global::Android.App;
    using global::Android.Content;
    using global::Android.OS;
    using global::Android.Runtime;
    using global::Android.Views;
    using global::Android.Widget;
    using global::Android.Graphics.Drawables;



    using taldaLor.SFA.Android.UserControls;
    using taldaLor.SFA.Android.Utility;
    using taldaLor.SFA.Shared.DAL;
    using taldaLor.SFA.Shared.Model;
    using taldaLor.SFA.Shared.Sync;
    using static taldaLor.SFA.Shared.Sync.Common;
    using taldaLor.SFA.Shared.Utility;



    [Activity(Label = "NewMessageActivity")]
    public class NewMessageActivity : SFABaseActivity
    {
        /// <summary>
        /// This is built once in InitPage, so every sync-end post runs the same delegate that wraps
        /// syncEndDispatcher.
        /// </summary>
        private Action actSyncEnd;
        // The dialogs this screen shows: SFABaseActivity.OnCreateDialog takes the id as the message's string id.
        private const int DIALOG_CONTENT_REQUIRED = Resource.String.message_content_required;
        private const int DIALOG_SUBMIT_SUCCESS = Resource.String.message_submit_success;
        private const int DIALOG_SUBMIT_SUCCESS_NONET = Resource.String.message_submit_success_nonet;
        private const int DIALOG_SUBMIT_FAIL = Resource.String.message_submit_fail;
        private const int DIALOG_SUBMIT_FAIL_NONET = Resource.String.message_submit_fail_nonet;
        /// <summary>
        /// SFASync_SyncEndEvent writes this before posting, and syncEndDispatcher reads it
        /// afterwards on the main thread.
        /// </summary>
        private bool isSyncSuccess;
        /// <summary>
        /// Starts as null. It is replaced on each send and kept for the life of the activity.
        /// </summary>
        private INMESSAGEVIEW inmessageview;

        private SFADialog _progressDialog;

        private Spinner spMessageType;
        private EditText txbMessageContent;

        private SFANavigationBar navigationBar;

        /// <summary>
        /// Stays null until the spinner reports a selection. A null value makes the send store an
        /// empty MESSAGE_TYPE.
        /// </summary>
        private PRODUCTCONFIGVIEW currentSelectModel;
        private ObservableCollection<PRODUCTCONFIGVIEW> messageTypeItems;

        protected override void OnCreate(Bundle bundle)
        {
            try
            {
                base.OnCreate(bundle);
                SetContentView(Resource.Layout.MessagesNewMessagePage);
                InitPage();
            }
            catch (Exception e)
            {
                Log.Exception(e, CustomerFrom.N_A);
            }
        }

        protected override void OnPause()
        {
            try
            {
                base.OnPause();
                // Unsubscribing here means a sync that ends while the screen is paused never runs
                // the handler. Delegates built from the same instance method compare equal, so
                // this removes the one that RegisterSyncEvent added.
                SFASync.SyncEndEvent -= new EventHandler(SFASync_SyncEndEvent);
            }
            catch (Exception e)
            {
                Log.Exception(e, CustomerFrom.N_A);
            }
        }

        public void InitPage()
        {
            BuildLocalizedApplicationBar(true);

            actSyncEnd = new Action(this.syncEndDispatcher);

            // The dialog is created before any send can happen. Every send path reuses it and only
            // changes its message.
            _progressDialog = new SFADialog(this, true);
            // Not cancelable, so the user cannot close it while saving or syncing is in progress.
            _progressDialog.SetCancelable(false);

            spMessageType = FindViewById<Spinner>(Resource.Id.spMessageType);
            txbMessageContent = FindViewById<EditText>(Resource.Id.txbMessageContent);

            spMessageType = FindViewById<Spinner>(Resource.Id.spMessageType);
            LoadMessageType();

            navigationBar = FindViewById<SFANavigationBar>(Resource.Id.SFANavigationBar);
            navigationBar.BackClick += new EventHandler((sender, e) =>
            {
                try
                {
                    OnBackPressed();
                }
                catch (Exception ex)
                {
                    Log.Exception(ex, CustomerFrom.N_A);
                }
            });

            navigationBar.NextClick += new EventHandler((sender, e) =>
            {
                try
                {
                    btnSend_Click();
                }
                catch (Exception ex)
                {
                    Log.Exception(ex, CustomerFrom.N_A);
                }
            });
        }

        public void BuildLocalizedApplicationBar(bool type)
        {
        }

        public override void OnBackPressed()
        {
            try
            {
                base.OnBackPressed();
            }
            catch (Exception e)
            {
                Log.Exception(e, CustomerFrom.N_A);
            }
        }

        public void LoadMessageType()
        {
            messageTypeItems = new DAL_MESSAGES().SelectMessageType();
            // Items are added in the same order as messageTypeItems, so a spinner position is also
            // an index into that collection.
            ArrayAdapter<String> adapter = new ArrayAdapter<String>(this, Resource.Layout.SpinnerItem);
            foreach (PRODUCTCONFIGVIEW item in messageTypeItems) {
                adapter.Add(item.CodeDesc);
            }
            spMessageType.Adapter = adapter;
            spMessageType.ItemSelected += spMessageType_ItemSelected;
        }

        void spMessageType_ItemSelected(object sender, AdapterView.ItemSelectedEventArgs e)
        {
            try
            {
                // The bound check keeps a position beyond the loaded collection from causing an
                // index error.
                if (messageTypeItems != null && messageTypeItems.Count() > e.Position)
                {
                    currentSelectModel = messageTypeItems[e.Position];
                }
            }
            catch (Exception ex)
            {
                Log.Exception(ex, CustomerFrom.N_A);
            }
        }

        private void btnSend_Click()
        {
            try
            {
                // Resending after an earlier send removes the earlier outbox row and queue entry,
                // so the same content is not uploaded twice; an empty text keeps them.
                if (inmessageview != null && !string.IsNullOrEmpty(inmessageview.UUID) && !String.IsNullOrEmpty(txbMessageContent.Text))
                {
                    new DAL_MESSAGES().DeleteOutboxByUUID(inmessageview.UUID);
                    SyncDataQueue.Delete(inmessageview.UUID);
                }

                // A text of only spaces passes this check. It is then stored as an empty string,
                // because CONTENT is trimmed below.
                if (String.IsNullOrEmpty(txbMessageContent.Text))
                {
                    OnCreateDialog(DIALOG_CONTENT_REQUIRED).Show();
                    return;
                }

                _progressDialog.SetMessage(GetString(Resource.String.Post_Messages_WaitPost));
                _progressDialog.Show();

                // Each send builds a new record with a fresh GUID as UUID. That UUID links the
                // outbox row, the sync queue entry and the single upload.
                inmessageview = new INMESSAGEVIEW();
                inmessageview.USER_ID = App.User.UserID.ToString();
                var model = currentSelectModel;
                if (model != null)
                {
                    inmessageview.MESSAGE_TYPE = model.CodeValue;
                }
                else
                {
                    inmessageview.MESSAGE_TYPE = string.Empty;
                }
                inmessageview.CONTENT = txbMessageContent.Text.Trim();
                inmessageview.CREATION_DATE = DateTime.Now.ToString(Src.Common.DateUtil.FORMAT_DATE_WITH_SECOND_SQlite);
                inmessageview.UUID = Guid.NewGuid().ToString();

                // The new row is marked with DIRTY "1".
                inmessageview.DIRTY = "1";

                // The message is saved and queued before the network check. Offline, the queue
                // entry is still there for a later sync.
                new DAL_MESSAGES().NewMessage(inmessageview);
                SyncDataQueue.Save(SyncDataTypeEnum.Message, inmessageview.UUID, "");

                if (!this.IsNetworkAvailable())
                {
                    OnCreateDialog(DIALOG_SUBMIT_SUCCESS_NONET).Show();
                    BuildLocalizedApplicationBar(false);
                }
                else
                {
                    UploadToService(inmessageview.UUID);
                }

                // The syncEndDispatcher also dismisses this dialog. Checking IsShowing here and
                // there keeps a second dismiss from running.
                if (_progressDialog.IsShowing)
                {
                    _progressDialog.Dismiss();
                }

            }
            catch (Exception e)
            {
                Log.Exception(e, CustomerFrom.N_A);
                // inmessageview may already hold the new UUID when a later step fails. A retry
                // with text then deletes that row and queue entry first.
                OnCreateDialog(DIALOG_SUBMIT_FAIL).Show();
                BuildLocalizedApplicationBar(false);
            }
        }

        /// <summary>
        /// Returns true once the upload has been started and false if setting it up threw. The real
        /// result arrives later through SyncEndEvent.
        /// </summary>
        public bool UploadToService(string strUUID)
        {
            try
            {
                _progressDialog.SetMessage(GetString(Resource.String.common_syncing));
                _progressDialog.Show();

                // The handler is subscribed before SingleUpload starts, so an end event raised
                // during or soon after the call is not missed.
                this.RegisterSyncEvent();

                // A freshly loaded config replaces the shared static SFASync.Config on each
                // upload, and its SYNC_MODE is then overwritten.
                var config = new SyncConfig();
                config.LoadConfig();
                SFASync.Config = config;                
                SFASync.Config.SYNC_MODE = SyncMode.UploadDownload;
                SFASync.SingleUpload(strUUID, SyncDataTypeEnum.Message);

                return true;
            }
            catch (Exception ex)
            {
                if (_progressDialog.IsShowing)
                {
                    _progressDialog.Dismiss();
                }
                Log.Exception(ex, CustomerFrom.N_A);
                return false;
            }
        }


        void SFASync_SyncEndEvent(object sender, EventArgs e)
        {
            try
            {
                // The sender carries the sync result as a boxed bool. Any other sender makes the
                // cast throw, and then no result dialog is posted.
                isSyncSuccess = (bool)sender;

                // Posting to the main looper moves the dialog work onto the UI thread, whichever
                // thread raised the event.
                Handler mainHandler = new Handler(this.MainLooper);
                mainHandler.Post(actSyncEnd);
            }
            catch (Exception ex)
            {
                Log.Exception(ex, CustomerFrom.N_A);
            }
        }

        void syncEndDispatcher()
        {
            try
            {
                // Releasing first means a later sync elsewhere does not call back into this
                // screen.
                ReleaseSyncEvent();

                if (_progressDialog.IsShowing)
                {
                    _progressDialog.Dismiss();
                }

                if (isSyncSuccess)
                {
                    // App.MessagesType is set to "inbox" only after a successful upload.
                    App.MessagesType = "inbox";
                    SFADialog dialog = (SFADialog) OnCreateDialog(DIALOG_SUBMIT_SUCCESS);
                    dialog.SetPositiveButton(Resource.String._YES, (sender, e) =>
                    {
                        // The back navigation is posted rather than called directly, so it runs
                        // after the dialog's click handling returns.
                        Handler mainHandler = new Handler(this.MainLooper);
                        mainHandler.Post(() =>
                        {
                            try
                            {
                                OnBackPressed();
                            }
                            catch (Exception ex)
                            {
                                Log.Exception(ex, CustomerFrom.N_A);
                                // After a failure it waits 500 ms on the UI thread and calls
                                // OnBackPressed once more. An exception from that call is not
                                // caught here.
                                Thread.Sleep(500);
                                OnBackPressed(); // try one more time
                            }
                        });
                    });
                    dialog.Show();
                }
                else
                {
                    OnCreateDialog(DIALOG_SUBMIT_FAIL_NONET).Show();
                    BuildLocalizedApplicationBar(false);
                }
            }
            catch (Exception e)
            {
                Log.Exception(e, CustomerFrom.N_A);
            }

        }

        private void RegisterSyncEvent()
        {
            // Removing before adding keeps at most one subscription from this instance, even when
            // several sends each register.
            SFASync.SyncEndEvent -= new EventHandler(SFASync_SyncEndEvent);
            SFASync.SyncEndEvent += new EventHandler(SFASync_SyncEndEvent);
        }

        private void ReleaseSyncEvent()
        {
            SFASync.SyncEndEvent -= new EventHandler(SFASync_SyncEndEvent);
        }


    }
}
