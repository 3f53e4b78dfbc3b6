/*
 * Builds a request form at runtime from the first step of the current workflow type, collects the
 * values the user enters, and saves them as a new workflow task. A BackgroundWorker posts the form
 * build to the UI thread. There, each form detail row's FieldType picks a Create* method that adds
 * tagged views to _layoutContent. On save, btnSave_Click finds those views again by the same tags
 * and turns them into key/value content. It then writes a task head, one form per workflow step
 * and one or two step details, either into the App memory lists (when App.WF_OnlySaveMemory is
 * set) or into the database followed by an upload. Camera and signature results pass through
 * OnActivityResult, SetBitmapImage, StoreSign and the static _handler, which fill _uploadPhotos
 * and _uploadSigns for that save, while SFASync.SyncEndEvent drives the two-phase upload in
 * syncEndDispatcher.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Collections.ObjectModel;
using System.Linq;
using System.Text;
using System.ComponentModel;
using Android.App;
using Android.Content;
using Android.Content.PM;
using Android.Graphics;
using Android.OS;
using Android.Provider;
using Android.Runtime;
using Android.Views;
using Android.Widget;
using taldaLor.SFA.Android.Src.Common;
using taldaLor.SFA.Android.Utility;
using taldaLor.SFA.Shared.DAL;
using taldaLor.SFA.Shared.Model;
using taldaLor.SFA.Shared.Sync;
using taldaLor.SFA.Shared.Utility;
using taldaLor.SFA.Android.Src.Visit;
using static taldaLor.SFA.Shared.Sync.Common;
using taldaLor.SFA.Android.UserControls;
using taldaLor.SFA.Android.Src.Common.DateTimeWidget;

namespace taldaLor.SFA.Android.Src.WorkFlow
{
    /// <summary>
    /// Locked to portrait, and declares keyboard, orientation and screen-size changes as handled,
    /// so these changes do not recreate the activity and rebuild the form. It implements
    /// OnDateChoiseListener so that each DateTimeWidget it creates reports picks back through
    /// OnDateChoiseClick.
    /// </summary>
    [Activity(Label = "RequestFormActivity", ScreenOrientation = ScreenOrientation.Portrait, ConfigurationChanges = (ConfigChanges.Keyboard | ConfigChanges.KeyboardHidden | ConfigChanges.Orientation | ConfigChanges.ScreenSize), MainLauncher = false, HardwareAccelerated = false)]
    public class RequestFormActivity : SFABaseActivity, OnDateChoiseListener
    {
        /// <summary>
        /// Joins multi-valued answers (checked checkbox keys, photo names, signature names) into
        /// one ControlValue, with the trailing separator trimmed. For example, keys "01" and "03"
        /// become "01;03".
        /// </summary>
        protected const char SSPLIT = ';';
        /// <summary>
        /// Request codes 1–5 match the ImageView Ids that CreateImage gives the five photo slots.
        /// clickListener maps a slot Id to its code, and OnActivityResult uses the code to pick the
        /// slot result 101–105.
        /// </summary>
        private const int CODE_PHOTO01_DIALOG = 1;
        private const int CODE_PHOTO02_DIALOG = 2;
        private const int CODE_PHOTO03_DIALOG = 3;
        private const int CODE_PHOTO04_DIALOG = 4;
        private const int CODE_PHOTO05_DIALOG = 5;
        /// <summary>
        /// Format used for PHOTO_DATE and REC_TIME_STAMP on every photo and signature record.
        /// </summary>
        protected const string VISITDATETIME = "yyyy-MM-dd HH:mm:ss";

        /// <summary>
        /// Extension placed in the generated file names built by SavePictureToStorage and
        /// StoreSign.
        /// </summary>
        public const string FILE_TYPE = "png";

        /// <summary>
        /// Tag of the image or signature view the user tapped last, shaped "imgNN-&lt;field
        /// name&gt;". It is static so that the static SaveSignData can read it. Splitting on '-'
        /// gives the field title at index 1: "img03-Receipt" gives "Receipt".
        /// </summary>
        private static string _tagImage = "";
        /// <summary>
        /// Set to true by _handler once a signature file has been written and shown.
        /// </summary>
        private static bool _isSignPanel = false;
        /// <summary>
        /// Default text of the most recently created date field, overwritten by every pick in any
        /// date widget. The save step falls back to it when it cannot find a date widget by tag.
        /// </summary>
        private string _dateTime = "";

        /// <summary>
        /// One record per captured photo, appended by SetBitmapImage. Entries are only added, so
        /// capturing the same slot twice keeps both. The save step matches entries to form rows by
        /// Title.
        /// </summary>
        IList<VisitPhotoView> _uploadPhotos = new List<VisitPhotoView>();
        /// <summary>
        /// Built at save time as the union of photos and signatures. It is then handed to
        /// App.ListWorkFlowPhotos, or saved to the database and later uploaded by UploadPhotos.
        /// </summary>
        IList<VisitPhotoView> _uploadAllImages = new List<VisitPhotoView>();

        /// <summary>
        /// Container for every generated field view. Save, photo and signature handling all look
        /// views up inside it by Tag.
        /// </summary>
        private LinearLayout _layoutContent;
        /// <summary>
        /// Workflow data access. It is created in OnCreate and created again on each form build.
        /// </summary>
        private taldaLor.SFA.Shared.DAL.DAL_WORKFLOW wfManager;

        /// <summary>
        /// Static reference to the signature view built by CreateSign, so the static _handler can
        /// display the saved file in it. Only the most recently created signature view is tracked.
        /// </summary>
        private static ImageView sign;

        /// <summary>
        /// The single progress dialog reference shared by loading, saving and uploading.
        /// UploadToService dismisses whatever it points to before it shows its own dialog.
        /// </summary>
        private SFADialog _pd;
        private BackgroundWorker SQLiteBackgroundWorker;

        /// <summary>
        /// Copied from the sync event sender before syncEndDispatcher is posted. It decides between
        /// the failure dialog and the success path.
        /// </summary>
        private bool isSyncSuccess = false;
        /// <summary>
        /// False until the first successful sync after saving. It switches UploadToService from
        /// uploading this single task to running a full sync, and it switches syncEndDispatcher
        /// from the photo-upload step to the final confirmation.
        /// </summary>
        private bool HasSyncData = false;
        /// <summary>
        /// Delegate posted to the main looper each time a sync ends. It is assigned in OnCreate
        /// before any sync can be started.
        /// </summary>
        Action actSyncEnd = null;

        /// <summary>
        /// Static so that the static mSaveImage can read the pad's bitmap. It is set each time
        /// ShowHandWriterDialog opens the pad.
        /// </summary>
        private static HandWritingView handWritingView = null;
        private static Bitmap storeInSDBitmap;
        /// <summary>
        /// Path of the signature file. While it is null, StoreSign generates a new name. Once set,
        /// later signatures overwrite the same path until OnPause clears it.
        /// </summary>
        public static string signPath = null;
        /// <summary>
        /// Holds at most one signature record, because SaveSignData clears the list before adding.
        /// </summary>
        private static IList<taldaLor.SFA.Shared.Model.VisitPhotoView> _uploadSigns = new List<taldaLor.SFA.Shared.Model.VisitPhotoView>();

        public static string PATH;
        public static string OutPdfFilePath;

        SFADialog signDialog;
        /// <summary>
        /// Output path given to the camera. DoCameraCapture sets it, and OnActivityResult reads it
        /// when no thumbnail comes back. It stays empty when external storage is not mounted.
        /// </summary>
        string photoFilePath;

        /// <summary>
        /// Receives the message StoreSign sends after writing the signature file. On success it
        /// shows the file in the signature view and records it through SaveSignData. Any exception
        /// is logged, which leaves the signature unrecorded.
        /// </summary>
        static Handler _handler = new Handler(delegate(Message message)
        {
            // GetBoolean returns false when the key is absent, so a message without the flag does
            // nothing.
            var isSuccess = message.Data.GetBoolean("isSuccess");
            if (isSuccess)
            {
                try
                {
                    // The signature is only registered after the file is written. StoreSign sends
                    // this message with isSuccess true only after writing succeeds.
                    _isSignPanel = true;
                    var bitmap = BitmapFactory.DecodeFile(signPath);
                    sign.SetImageBitmap(bitmap);

                    // Replaces the contents of _uploadSigns with a record for the file just shown.
                    SaveSignData();
                }
                catch (Exception ex)
                {
                    Log.Exception(ex);
                }
            }
        });

        /// <summary>
        /// Shows the scroll-view form instead of the list, wires the navigation bar, and starts the
        /// asynchronous form build. An exception here is only logged, so the screen can stay partly
        /// set up.
        /// </summary>
        protected override void OnCreate(Bundle bundle)
        {
            try
            {
                base.OnCreate(bundle);
                SetContentView(Resource.Layout.requestForm);
                var list = FindViewById<ListView>(Resource.Id.listView1);
                var scrollViw = FindViewById<ScrollView>(Resource.Id.svContent);
                _layoutContent = FindViewById<LinearLayout>(Resource.Id.layoutContent);
                // The layout carries both a list and a scroll view. This form only uses the scroll
                // view's _layoutContent.
                list.Visibility = ViewStates.Gone;
                scrollViw.Visibility = ViewStates.Visible;

                var navigationBar = FindViewById<SFANavigationBar>(Resource.Id.navigationBar);
                // Back goes to TaskList in memory-only mode and to MyRequestActivity otherwise.
                // Finish then removes this form from the stack.
                navigationBar.BackClick += (sender, e) =>
                {
                    //返回重新生成菜单
                    if (App.WF_OnlySaveMemory)
                    {
                        this.StartActivity(new Intent().SetClass(this, typeof(TaskList)));
                    }
                    else
                    {
                        this.StartActivity(new Intent().SetClass(this, typeof(MyRequestActivity)));
                    }
                    this.Finish();
                };

                // The Next button saves the form; exceptions that escape btnSave_Click are logged
                // here.
                navigationBar.NextClick += (sender, e) =>
                {
                    try
                    {
                        btnSave_Click();
                    }
                    catch (Exception ex)
                    {
                        Log.Exception(ex);
                    }
                };

                navigationBar.ItemText = App.CurrRequestTypeName;

                // The icon follows the save mode: a confirm icon when the request only goes into
                // memory, and a submit icon when it will be uploaded.
                if (App.WF_OnlySaveMemory)
                {
                    navigationBar.NextImage = this.Resources.GetDrawable(Resource.Mipmap.icon_ok_b);
                }
                else
                {
                    navigationBar.NextImage = this.Resources.GetDrawable(Resource.Mipmap.icon_summit);
                }
                wfManager = new taldaLor.SFA.Shared.DAL.DAL_WORKFLOW();
                // Cached so that SFASync_SyncEndEvent can post the same delegate each time a sync
                // ends.
                actSyncEnd = () => syncEndDispatcher();
                Start();
            }
            catch (Exception ex)
            {
                Log.Exception(ex);
            }
        }

        protected override void OnPause()
        {
            base.OnPause();

            // The signature path is dropped when the screen pauses.
            signPath = null;
        }

        /// <summary>
        /// Unsubscribes from the static SFASync event so that a sync ending later does not call
        /// into this destroyed activity.
        /// </summary>
        protected override void OnDestroy()
        {
            base.OnDestroy();
            SFASync.SyncEndEvent -= SFASync_SyncEndEvent;
        }

        /// <summary>
        /// Removing before adding keeps exactly one subscription even when UploadToService runs
        /// twice. In C#, removing a handler that is not attached does nothing.
        /// </summary>
        private void RegisterSyncEvent()
        {
            SFASync.SyncEndEvent -= SFASync_SyncEndEvent;
            SFASync.SyncEndEvent += SFASync_SyncEndEvent;
        }

        /// <summary>
        /// Called first in syncEndDispatcher, so each registration handles one sync end. The second
        /// phase subscribes again through UploadToService.
        /// </summary>
        private void ReleaseSyncEvent()
        {
            SFASync.SyncEndEvent -= SFASync_SyncEndEvent;
        }

        /// <summary>
        /// A new worker is created on every call, so a rebuild never reuses a worker that has
        /// already completed.
        /// </summary>
        private void Start()
        {
            SQLiteBackgroundWorker = new BackgroundWorker();
            SQLiteBackgroundWorker.DoWork += SQLiteBackgroundWorker_DoWork;
            SQLiteBackgroundWorker.RunWorkerCompleted += SQLiteBackgroundWorker_RunWorkerCompleted;
            SQLiteBackgroundWorker.RunWorkerAsync();

        }

        /// <summary>
        /// Dismisses the loading dialog on the main looper. The build posted by DoWork also
        /// dismisses it itself.
        /// </summary>
        private void SQLiteBackgroundWorker_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            new Handler(this.MainLooper).Post(() => {
                try
                {
                    ProgressUtil.DismissProgressDialog(_pd);
                }
                catch (Exception ex)
                {
                    Log.Exception(ex);
                }
            });
        }

        /// <summary>
        /// The worker thread only posts the build to the main looper, because every step creates or
        /// touches views. RemoveAllViews comes first so that a rebuild does not duplicate fields.
        /// </summary>
        private void SQLiteBackgroundWorker_DoWork(object sender, DoWorkEventArgs e)
        {
            new Handler(this.MainLooper).Post(() =>
            {
                try
                {
                    _pd = ProgressUtil.GetShowingProgressDialog(this, false, Resources.GetString(Resource.String.loadingdata));

                    _layoutContent.RemoveAllViews();
                    wfManager = new taldaLor.SFA.Shared.DAL.DAL_WORKFLOW();
                    WF_Design model = wfManager.GetDesignModel(App.CurrRequestType, 1);  //读取第1步的FormID

                    if (model != null)
                    {
                        // Fields are added in the order GetFormDetailList returns the rows. The
                        // save step reads the rows in the same order.
                        var modelList = wfManager.GetFormDetailList(model.FormID);
                        foreach (WF_FormDetail item in modelList)
                        {
                            // FieldType chooses the control. 1 is a text box; 2 is a text box
                            // forced read-only and not mandatory; 7 is a text box given height
                            // 200, which CreateTextBox turns into five lines; 3 is checkboxes; 4
                            // is radio buttons; 5 is a dropdown; 6 is a five-photo row; 8 is a
                            // date; 9 is a signature; other types are skipped. A non-numeric type
                            // throws, which stops the build at that row.
                            switch (System.Int32.Parse(item.FieldType))
                            {
                                case 1:
                                    CreateTextBox(item.FieldName, item.Script, item.EditbaleFlag, item.MandetoryFlag, 0, item.DetailNo);
                                    break;
                                case 4:
                                    CreateRadioButton(item.FieldName, item.Script, item.EditbaleFlag, item.MandetoryFlag, item.DetailNo);
                                    break;
                                case 3:
                                    CreateCheckBox(item.FieldName, item.Script, item.EditbaleFlag, item.MandetoryFlag, item.DetailNo);
                                    break;
                                case 5:
                                    CreateDownList(item.FieldName, item.Script, item.EditbaleFlag, item.MandetoryFlag, item.DetailNo);
                                    break;
                                case 2:
                                    CreateTextBox(item.FieldName, item.Script, "0", "0", 0, item.DetailNo);
                                    break;
                                case 7:
                                    CreateTextBox(item.FieldName, item.Script, item.EditbaleFlag, item.MandetoryFlag, 200, item.DetailNo);
                                    break;
                                case 6:
                                    CreateImage(item.FieldName, item.Script, item.EditbaleFlag, item.MandetoryFlag);
                                    break;
                                case 8:
                                    // Date fields are seeded with the current time as text instead
                                    // of Script. Because that text is not empty, CreateDateTime
                                    // reformats it.
                                    CreateDateTime(item.FieldName, System.DateTime.Now.ToString(), item.EditbaleFlag, item.MandetoryFlag, item.DetailNo);
                                    break;
                                case 9:
                                    CreateSign(item.FieldName, item.Script, item.EditbaleFlag, item.MandetoryFlag, item.DetailNo);
                                    break;
                                default:
                                    break;
                            }
                        }
                    }
                    ProgressUtil.DismissProgressDialog(_pd);
                }
                catch (Exception ex)
                {
                    ProgressUtil.DismissProgressDialog(_pd);
                    Log.Exception(ex);
                }
            });
        }

        /// <summary>
        /// The sync layer passes the success flag as the event sender. The dispatcher shows
        /// dialogs, so it is posted to the main looper.
        /// </summary>
        private void SFASync_SyncEndEvent(object sender, EventArgs e)
        {
            isSyncSuccess = (bool)sender;
            new Handler(this.MainLooper).Post(actSyncEnd);
        }

        /// <summary>
        /// Runs once per sync end. A failure shows the sync-failed dialog. The first success (the
        /// single-task upload) uploads the photos and then starts a full sync. The second success
        /// confirms the request and opens My Requests with a reload flag set.
        /// </summary>
        private async void syncEndDispatcher()
        {
            try
            {
                this.ReleaseSyncEvent();

                ProgressUtil.DismissProgressDialog(this._pd);
                if (!isSyncSuccess)
                {
                    OnCreateDialog(Resource.String.msg_sync_fail).Show();
                }
                else
                {
                    //同步成功

                    if (!HasSyncData)   //判断是否已经上传过获取下载数据
                    {
                        // Posted, so the photo upload runs after this method returns and after the
                        // full sync has been requested.
                        new Handler(this.MainLooper).Post(() => UploadPhotos());
                        // Set before UploadToService so that the call takes the full-sync branch.
                        // That branch ignores the empty UUID.
                        HasSyncData = true;
                        UploadToService("");
                    }
                    else
                    {
                        var builder = (SFADialog)OnCreateDialog(Resource.String.requestSent);
                        builder.SetPositiveButton(Resource.String.ok, (sender, args) =>
                        {
                            new Handler(this.MainLooper).Post(() =>
                            {
                                try
                                {
                                    App.IsNeedReloadMyRequest = true;    //要求我的申请要重新加载数据
                                    this.StartActivity(new Intent(this, typeof(MyRequestActivity)));
                                }
                                catch (Exception ex)
                                {
                                    Log.Exception(ex);
                                    // Navigation to My Requests still happens when setting the
                                    // reload flag or the first start attempt throws.
                                    this.StartActivity(new Intent(this, typeof(MyRequestActivity)));
                                }
                            });
                        });
                        builder.Show();
                    }

                }
            }
            catch (Exception ex)
            {
                Log.Exception(ex);
            }
        }

        /// <summary>
        /// 保存申请表并上传
        /// </summary>
        private async void btnSave_Click()
        {
            try
            {
                // One GUID ties together everything saved: it is the head's UUID and ID, every
                // form's and detail's UUID and TaskHeadID, and the sync-queue key.
                var uuid = Guid.NewGuid().ToString();

                // Step 1 supplies the fields the user filled in. The step at its NextStepID
                // becomes the task's current step and, unless step 1 is last, the second detail.
                WF_Design headModel = wfManager.GetDesignModel(App.CurrRequestType, 1);
                WF_Design detailModel = wfManager.GetDesignModel(App.CurrRequestType, headModel.NextStepID);

                if (headModel != null)
                {
                    // Stays 0 if reading the user ID throws. A 0 sender also leaves the first
                    // detail's SenderUserName empty.
                    int currSenderUserID = 0;
                    try
                    {
                        currSenderUserID = App.User.UserID;
                    }
                    catch (OverflowException ex)
                    {
                        Log.Exception(ex);
                    }

                    //保存第一步 申请内容，写到TaskDetail里
                    bool isEditPass = true;  //判断是否是编辑过的
                    // Never changes in this method, so the head and the first detail both get
                    // receiver 0.
                    int currReceiveID = 0;

                    //保存FromJson到WF_TaskDetail
                    var headModelList = wfManager.GetFormDetailList(headModel.FormID);
                    var keyModelList = new List<WF_KeyValueModel>();
                    foreach (WF_FormDetail item in headModelList)
                    {
                        WF_KeyValueModel model = new WF_KeyValueModel();
                        model.ControlName = item.FieldName;
                        model.ControlValue = "";
                        switch (System.Int32.Parse(item.FieldType))
                        {
                            case 3:  //chechbox
                                // Runs the Script query again to get the option keys, then checks
                                // the checkbox tagged "c_"+key+DetailNo. For keys "01" and "02" on
                                // detail 3, the tags are "c_013" and "c_023", and if both are
                                // checked the value is "01;02".
                                var cbDic = wfManager.GetKeyValueBySQL(item.Script);
                                StringBuilder cbkeySB = new StringBuilder();
                                foreach (KeyValuePair<string, string> kv in cbDic)
                                {
                                    CheckBox cbEditTextView = _layoutContent.FindViewWithTag("c_" + kv.Key + item.DetailNo) as CheckBox;
                                    if (cbEditTextView != null && cbEditTextView.Checked)
                                    {
                                        cbkeySB.Append(kv.Key);
                                        cbkeySB.Append(SSPLIT);
                                    }
                                }
                                model.ControlValue = cbkeySB.ToString().TrimEnd(SSPLIT);
                                if (model.ControlValue == "")
                                {
                                    if ((item.MandetoryFlag ?? "") == "1")
                                    {
                                        isEditPass = false;
                                    }
                                }
                                break;
                            case 8:  //date
                                // Date tags are the field name + DetailNo, matching CreateDateTime;
                                // each date field gives its own value.
                                var dateWiget = _layoutContent.FindViewWithTag(item.FieldName + item.DetailNo) as DateTimeWidget;
                                // If the widget is not found, the last created or picked date in
                                // _dateTime is used, and null becomes an empty string.
                                model.ControlValue = (dateWiget != null ? dateWiget.getText() : _dateTime) ?? "";
                                if (model.ControlValue == "")
                                {
                                    if ((item.MandetoryFlag ?? "") == "1")
                                    {
                                        isEditPass = false;
                                    }
                                }
                                break;
                            case 1:  //textview
                            case 2:
                            case 7:
                                // Types 1, 2 and 7 share the tag FieldName+DetailNo. Read-only
                                // type 2 is read as well, so its query result is saved.
                                EditText txtEditTextView = _layoutContent.FindViewWithTag(item.FieldName + item.DetailNo) as EditText;
                                if (txtEditTextView != null) model.ControlValue = txtEditTextView.Text;
                                if (model.ControlValue == "")
                                {
                                    if ((item.MandetoryFlag ?? "") == "1")
                                    {
                                        isEditPass = false;
                                    }
                                }
                                break;
                            case 5:  //downlist
                                // Stores the key whose display value equals the spinner's selected
                                // text. If two keys share a label, the first in dictionary order
                                // wins. No match leaves the value empty.
                                var dlDic = wfManager.GetKeyValueBySQL(item.Script);
                                Spinner spinEditTextView = _layoutContent.FindViewWithTag(item.FieldName + item.DetailNo) as Spinner;
                                foreach (KeyValuePair<string, string> kv in dlDic)
                                {
                                    if (kv.Value == spinEditTextView.SelectedItem.ToString())
                                    {
                                        model.ControlValue = kv.Key.ToString();
                                        break;
                                    }
                                }
                                if (model.ControlValue == "")
                                {
                                    if ((item.MandetoryFlag ?? "") == "1")
                                    {
                                        isEditPass = false;
                                    }
                                }
                                break;
                            case 6:  //image
                                // Photos carry the field title taken from their slot tag, so every
                                // photo taken in this field's row is joined, in capture order.
                                model.ControlValue = "";
                                foreach (VisitPhotoView image in _uploadPhotos)
                                {
                                    if (image.Title == item.FieldName)
                                    {
                                        model.ControlValue += image.PHOTO_NAME + SSPLIT;
                                    }
                                }
                                model.ControlValue = model.ControlValue.TrimEnd(SSPLIT);
                                if (model.ControlValue == "")
                                {
                                    if ((item.MandetoryFlag ?? "") == "1")
                                    {
                                        isEditPass = false;
                                    }
                                }
                                break;
                            case 4:  //radiobutton
                                // Radio buttons are tagged key+DetailNo without a prefix. The
                                // first checked key found is stored, and the RadioGroup lets at
                                // most one be checked.
                                var rbDic = wfManager.GetKeyValueBySQL(item.Script);
                                foreach (KeyValuePair<string, string> kv in rbDic)
                                {
                                    RadioButton rbEditTextView = _layoutContent.FindViewWithTag(kv.Key + item.DetailNo) as RadioButton;
                                    if (rbEditTextView != null && rbEditTextView.Checked)
                                    {
                                        model.ControlValue = kv.Key;
                                        break;
                                    }
                                }
                                if (model.ControlValue == "")
                                {
                                    if ((item.MandetoryFlag ?? "") == "1")
                                    {
                                        isEditPass = false;
                                    }
                                }
                                break;
                            case 9:  //sign
                                model.ControlValue = "";
                                // _uploadSigns holds at most one record, so this yields one file
                                // name or empty.
                                foreach (VisitPhotoView image in _uploadSigns)
                                {
                                    if (image.Title == item.FieldName)
                                    {
                                        model.ControlValue += image.PHOTO_NAME + SSPLIT;
                                    }
                                }
                                model.ControlValue = model.ControlValue.TrimEnd(SSPLIT);
                                if (model.ControlValue == "")
                                {
                                    if ((item.MandetoryFlag ?? "") == "1")
                                    {
                                        isEditPass = false;
                                    }
                                }
                                break;
                            default:
                                break;
                        }
                        keyModelList.Add(model);
                    }

                    // Every row is checked before the message appears, and the return comes before
                    // any record is written, so a failed check leaves nothing behind.
                    if (!isEditPass)
                    {
                        this.OnCreateDialog(Resource.String.msg_please_edit_value).Show();
                        return;
                    }

                    //***********************
                    //加入workflow流程
                    //***********************

                    //建立一个head
                    WF_TaskHead aTaskHead = new WF_TaskHead();
                    // The head starts on the next step (detailModel.StepID) with status "0". Head
                    // and ID share the one GUID.
                    aTaskHead.UUID = uuid;
                    aTaskHead.ID = uuid;
                    // A non-numeric request type throws here. That is before anything is written,
                    // and it ends in the save-error dialog.
                    aTaskHead.WorkFlowID = System.Int64.Parse(App.CurrRequestType);
                    aTaskHead.CurrentStepID = detailModel.StepID;              //设置为下一步

                    aTaskHead.CurrentSenderUserID = currSenderUserID;
                    aTaskHead.CurrentSenderUserName = App.User.PersonName;
                    aTaskHead.CurrentReceiveUserID = currReceiveID;
                    aTaskHead.CurrentReceiveUserName = "";
                    aTaskHead.CurrentReceiveTime = System.DateTime.Now.ToString();

                    aTaskHead.FirstSenderUserID = currSenderUserID;
                    aTaskHead.StartTime = System.DateTime.Now.ToString();

                    aTaskHead.Status = "0";
                    aTaskHead.CreateDate = System.DateTime.Now.ToString();
                    aTaskHead.CreateUser = App.User.UserID.ToString();
                    aTaskHead.UpdateDate = System.DateTime.Now.ToString();
                    aTaskHead.DIRTY = "1";

                    // In memory mode the task is tied to the visit's customer code and VISIT_ID.
                    // The App list is replaced with a new list that copies the earlier heads and
                    // adds this one, so requests saved earlier in the visit are kept.
                    if (App.WF_OnlySaveMemory)
                    {
                        aTaskHead.ParameterType = 1.ToString();
                        aTaskHead.ParameterValue = App.VisitCustomerInfo.CODE;
                        aTaskHead.VISIT_ID = App.VisitInfo.VISIT_ID;

                        List<WF_TaskHead> taskHeads = new List<WF_TaskHead>();
                        if(App.MemoryTaskHead != null) {
                            foreach (WF_TaskHead head in App.MemoryTaskHead)
                            {
                                taskHeads.Add(head);
                            }
                        }
                        taskHeads.Add(aTaskHead);
                        App.MemoryTaskHead = taskHeads;

                    }
                    else
                    {
                        wfManager.AddTaskHead(aTaskHead);
                    }

                    //建立一个form，建立后userio中就有了表单
                    var formCollection = wfManager.GetAllForm(App.CurrRequestType);
                    WF_TaskForm aTaskForm = null;
                    foreach (WF_Design formModel in formCollection)
                    {
                        aTaskForm = new WF_TaskForm();
                        aTaskForm.UUID = uuid;
                        aTaskForm.TaskHeadID = uuid;
                        aTaskForm.StepID = formModel.StepID;
                        aTaskForm.FormID = formModel.FormID;
                        aTaskForm.FieldJosn = JsonSerialization.WriteObjectToString(wfManager.GetJsonList(aTaskForm.FormID));
                        aTaskForm.CreateDate = System.DateTime.Now.ToString();
                        aTaskForm.CreateUser = App.User.UserID.ToString();
                        aTaskForm.UpdateDate = System.DateTime.Now.ToString();
                        aTaskForm.DIRTY = "1";

                        if (App.WF_OnlySaveMemory)
                        {
                            aTaskForm.VISIT_ID = App.VisitInfo.VISIT_ID;

                            List<WF_TaskForm> taskForms = new List<WF_TaskForm>();
                            if (App.MemoryTaskForm != null)
                            {
                                foreach (WF_TaskForm form in App.MemoryTaskForm)
                                {
                                    taskForms.Add(form);
                                }
                            }
                            taskForms.Add(aTaskForm);
                            App.MemoryTaskForm = taskForms;
                        }
                        else
                        {
                            wfManager.AddTaskForm(aTaskForm);
                        }

                    }


                    //设置第一步的detail：申请，userio
                    WF_TaskDetail firstStepDetail = new WF_TaskDetail();
                    firstStepDetail.UUID = uuid;
                    firstStepDetail.TaskHeadID = uuid;
                    firstStepDetail.DetailNo = 1;
                    if (headModel.NextStepID != 0)
                    {
                        firstStepDetail.NextStepID = headModel.NextStepID;
                    }
                    firstStepDetail.PrevStepID = 0;
                    firstStepDetail.StepID = headModel.StepID;
                    firstStepDetail.StepName = headModel.StepName;
                    firstStepDetail.FormID = headModel.FormID;
                    firstStepDetail.ContentJson = JsonSerialization.WriteObjectToString(keyModelList);

                    firstStepDetail.SenderUserID = currSenderUserID;
                    firstStepDetail.SenderUserName = currSenderUserID == 0 ? "" : App.User.PersonName;
                    firstStepDetail.SenderTime = System.DateTime.Now.ToString();
                    firstStepDetail.ReceiveUserID = currReceiveID;
                    firstStepDetail.ReceiveUserName = "";
                    firstStepDetail.ReceiveTime = System.DateTime.Now.ToString();
                    firstStepDetail.Comment = "";
                    firstStepDetail.Status = 1;
                    firstStepDetail.RejectReason = "";
                    firstStepDetail.CreateDate = System.DateTime.Now.ToString();
                    firstStepDetail.CreateUser = App.User.UserID.ToString();
                    firstStepDetail.UpdateDate = System.DateTime.Now.ToString();
                    firstStepDetail.DIRTY = "1";
                    firstStepDetail.ScriptSqlLog = headModel.Script;

                    if (App.WF_OnlySaveMemory)
                    {
                        firstStepDetail.VISIT_ID = App.VisitInfo.VISIT_ID;

                        List<WF_TaskDetail> taskDetails = new List<WF_TaskDetail>();
                        if(App.MemoryTaskDetail != null) {
                            foreach (WF_TaskDetail head in App.MemoryTaskDetail)
                            {
                                taskDetails.Add(head);
                            }
                        }
                        taskDetails.Add(firstStepDetail);
                        App.MemoryTaskDetail = taskDetails;
                    }
                    else
                    {
                        wfManager.AddTaskDetail(firstStepDetail);
                    }
                    //取下一步节点的名称
                    if (headModel.IsLastStep != "1")
                    {
                        WF_TaskDetail lastTaskDetail = new WF_TaskDetail();
                        lastTaskDetail.UUID = uuid;
                        lastTaskDetail.TaskHeadID = uuid;
                        lastTaskDetail.DetailNo = 2;
                        if (detailModel.NextStepID != 0)
                        {
                            lastTaskDetail.NextStepID = detailModel.NextStepID;
                        }

                        // PrevStepID is 1 when the next step is the last one. Otherwise it is 0
                        // plus the next step's gap: StepID 2 with NextStepID 3 gives 1, and StepID
                        // 2 with NextStepID 5 gives 3.
                        if (detailModel.IsLastStep == "1")
                        {
                            lastTaskDetail.PrevStepID = 1;  //下一步是最后一步
                        }
                        else
                        {
                            lastTaskDetail.PrevStepID =
                                (firstStepDetail.PrevStepID +
                                (detailModel.NextStepID - detailModel.StepID));
                        }

                        lastTaskDetail.StepID = detailModel.StepID;
                        lastTaskDetail.StepName = detailModel.StepName;
                        lastTaskDetail.FormID = detailModel.FormID;
                        lastTaskDetail.ContentJson = JsonSerialization.WriteObjectToString(keyModelList);

                        lastTaskDetail.SenderUserID = aTaskHead.CurrentSenderUserID;
                        lastTaskDetail.SenderUserName = "";
                        lastTaskDetail.SenderTime = System.DateTime.Now.ToString();
                        lastTaskDetail.ReceiveUserID = -1;
                        lastTaskDetail.ReceiveUserName = "";
                        lastTaskDetail.ReceiveTime = System.DateTime.Now.ToString();
                        lastTaskDetail.Comment = "";
                        lastTaskDetail.Status = 0;
                        lastTaskDetail.RejectReason = "";
                        lastTaskDetail.CreateDate = System.DateTime.Now.ToString();
                        lastTaskDetail.CreateUser = App.User.UserID.ToString();
                        lastTaskDetail.UpdateDate = System.DateTime.Now.ToString();
                        lastTaskDetail.DIRTY = "1";
                        lastTaskDetail.ScriptSqlLog = detailModel.Script;

                        if (App.WF_OnlySaveMemory)
                        {
                            lastTaskDetail.VISIT_ID = App.VisitInfo.VISIT_ID;

                            List<WF_TaskDetail> taskDetails = new List<WF_TaskDetail>();
                            if(App.MemoryTaskDetail != null) {
                                foreach (WF_TaskDetail head in App.MemoryTaskDetail)
                                {
                                    taskDetails.Add(head);
                                }
                            }
                            taskDetails.Add(lastTaskDetail);
                            App.MemoryTaskDetail = taskDetails;
                        }
                        else
                        {
                            wfManager.AddTaskDetail(lastTaskDetail);
                        }
                    }

                    //组合图片,返回系统拍摄的照片和手写的图片用于重新命名处理
                    _uploadAllImages = _uploadPhotos.Union(_uploadSigns).ToList();
                    // In memory mode the flag is cleared, so the next form saves normally. The
                    // images travel through App.ListWorkFlowPhotos, and the user returns to
                    // TaskList without any upload.
                    if (App.WF_OnlySaveMemory)
                    {
                        App.WF_OnlySaveMemory = false;

                        App.ListWorkFlowPhotos = _uploadAllImages;
                        this.StartActivity(new Intent(this, typeof(TaskList)));
                        return;
                    }
                    else
                    {
                        //批量保存上传的照片记录到本地数据库，在照片上传时使用	
                        DAL_VisitPhoto visitPhoto = new DAL_VisitPhoto();
                        visitPhoto.SaveVisitPhotos(this._uploadAllImages);
                        // A GUID string is never empty, so any earlier queue entry for this key is
                        // removed before the new one is saved.
                        if (!string.IsNullOrEmpty(uuid))
                        {
                            SyncDataQueue.Delete(uuid);
                        }

                        _pd = ProgressUtil.GetShowingProgressDialog(this, false, Resources.GetString(Resource.String.loadingdata));

                        SyncDataQueue.Save(SyncDataTypeEnum.WorkFlow, uuid, string.Empty);

                        // Without a network only a message is shown. The task stays in the sync
                        // queue under its GUID.
                        if (!IsNetworkAvailable())
                        {
                            OnCreateDialog(Resource.String.msg_bad_network).Show();
                        }
                        else
                        {
                            UploadToService(uuid);
                        }
                    }

                    ProgressUtil.DismissProgressDialog(this._pd);

                }
            }
            catch (Exception ex)
            {
                ProgressUtil.DismissProgressDialog(this._pd);
                OnCreateDialog(Resource.String.msg_save_error).Show();
                Log.Exception(ex);
            }
        }

        /// <summary>
        /// Subscribes to the sync end first so that the result reaches syncEndDispatcher. Before
        /// the first success it uploads only this task as WorkFlow data; afterwards it runs a
        /// normal sync with WorkFlow downloads. True means the sync was started, not that it
        /// finished.
        /// </summary>
        public bool UploadToService(string strUUID)
        {
            try
            {
                RegisterSyncEvent();

                ProgressUtil.DismissProgressDialog(this._pd);
                _pd = ProgressUtil.GetShowingProgressDialog(this, false, Resources.GetString(Resource.String.progress_uploading_data));

                var config = new SyncConfig();
                config.LoadConfig();
                SFASync.Config = config;
                if (!HasSyncData)  //单个上传
                {
                    config.SYNC_MODE = SyncMode.OnlyUpload;
                    SFASync.SingleUpload(strUUID, SyncDataTypeEnum.WorkFlow);
                }
                else //全部上传
                {
                    config.SYNC_MODE = SyncMode.Normal;
                    config.DOWNLOAD_TYPE = DownloadTypeEnum.WorkFlow;
                    SFASync.StartSync();
                }
                return true;
            }
            catch (Exception ex)
            {
                ProgressUtil.DismissProgressDialog(this._pd);
                Log.Exception(ex);
                return false;
            }
        }


        /// <summary>
        /// Rebuilds the form once when App.IsNeedReloadRequestForm is set, then clears the flag so
        /// the rebuild does not repeat.
        /// </summary>
        private void RequestForm_Loaded()
        {
            if (App.IsNeedReloadRequestForm == true)
            {
                Start();
                App.IsNeedReloadRequestForm = false;
            }
        }



        /// <summary>
        /// Adds a title with a picture hint, then a horizontal row of five fixed-size photo slots
        /// with Ids 1–5 and tags "img0N-"+title. The tags do not include DetailNo, so the title
        /// alone links photos to their field. When sreadonly is "0", the slots get no click
        /// handler.
        /// </summary>
        private void CreateImage(string titleText, string listcontrolitem, string sreadonly, string isreq)
        {
            //创建文本标题
            CreateTextView(titleText, isreq, true);

            LinearLayout imgList = new LinearLayout(this);

            imgList.Orientation = global::Android.Widget.Orientation.Horizontal;

            var imgWidth = (int)Resources.GetDimension(Resource.Dimension.photosize_small);
            var imgLayoutParams = new LinearLayout.LayoutParams(imgWidth, imgWidth)
            {
                LeftMargin = 12,
                RightMargin = 12,
                TopMargin = 10
            };


            // The first slot drops its left margin and the last slot its right margin, so the row
            // lines up with the form edges.
            var imgLayoutParams1 = new LinearLayout.LayoutParams(imgWidth, imgWidth)
            {
                RightMargin = 12,
                TopMargin = 10
            };

            var imgLayoutParams2 = new LinearLayout.LayoutParams(imgWidth, imgWidth)
            {
                LeftMargin = 12,
                TopMargin = 10
            };

            ImageView iv1 = new ImageView(this);
            iv1.Id = 1;
            iv1.Tag = "img01-" + titleText;
            iv1.SetImageResource(Resource.Mipmap.icon_add_photo);
            iv1.LayoutParameters = imgLayoutParams1;

            iv1.SetScaleType(ImageView.ScaleType.FitXy);
            // Removing before adding keeps a single click subscription per slot.
            iv1.Click -= clickListener;
            if (sreadonly != "0")
            {
                iv1.Click += clickListener;
            }

            ImageView iv2 = new ImageView(this);
            iv2.Id = 2;
            iv2.Tag = "img02-" + titleText;
            iv2.SetImageResource(Resource.Mipmap.icon_add_photo);
            iv2.LayoutParameters = imgLayoutParams;
            iv2.SetScaleType(ImageView.ScaleType.FitXy);
            iv2.Click -= clickListener;
            if (sreadonly != "0")
            {
                iv2.Click += clickListener;
            }

            ImageView iv3 = new ImageView(this);
            iv3.Id = 3;
            iv3.Tag = "img03-" + titleText;
            iv3.SetImageResource(Resource.Mipmap.icon_add_photo);
            iv3.LayoutParameters = imgLayoutParams;
            iv3.SetScaleType(ImageView.ScaleType.FitXy);
            iv3.Click -= clickListener;
            if (sreadonly != "0")
            {
                iv3.Click += clickListener;
            }

            ImageView iv4 = new ImageView(this);
            iv4.Id = 4;
            iv4.Tag = "img04-" + titleText;
            iv4.SetImageResource(Resource.Mipmap.icon_add_photo);
            iv4.LayoutParameters = imgLayoutParams;
            iv4.SetScaleType(ImageView.ScaleType.FitXy);
            iv4.Click -= clickListener;
            if (sreadonly != "0")
            {
                iv4.Click += clickListener;
            }

            ImageView iv5 = new ImageView(this);
            iv5.Id = 5;
            iv5.Tag = "img05-" + titleText;
            iv5.SetImageResource(Resource.Mipmap.icon_add_photo);
            iv5.LayoutParameters = imgLayoutParams2;
            iv5.SetScaleType(ImageView.ScaleType.FitXy);
            iv5.Click -= clickListener;
            if (sreadonly != "0")
            {
                iv5.Click += clickListener;
            }

            imgList.AddView(iv1);
            imgList.AddView(iv2);
            imgList.AddView(iv3);
            imgList.AddView(iv4);
            imgList.AddView(iv5);

            _layoutContent.AddView(imgList);
        }

        /// <summary>
        /// Adds a title and a text box. The box's initial text comes from running Script after
        /// placeholder replacement, and the box is tagged title+DetailNo for the save step. A
        /// non-zero height turns it into a five-line box.
        /// </summary>
        private void CreateTextBox(string titleText, string listcontrolitem, string sreadonly, string isreq, int height, int detailNo)
        {
            //创建文本标题
            CreateTextView(titleText, isreq, false);

            string objValue = "";

            // Each "{...}" placeholder in the script is replaced with the current customer code (the visit's
            // customer; empty outside a visit).
            // Single quotes are doubled so the value fits inside an SQL string literal.
            if (listcontrolitem != null && listcontrolitem != "")
            {//通过特定SQL语句用控件唯一标示取值
                // The count of '{' bounds the loop. Each pass replaces every occurrence of the
                // first remaining placeholder. For "{a} {a} {b}" the count is 3: the first pass
                // replaces both {a}, the second replaces {b}, and the third finds no '{' and does
                // nothing.
                int placeholderCount = 0;
                for (int i = 0; i < listcontrolitem.Length; i++)
                {
                    if (listcontrolitem[i] == '{')
                    {
                        placeholderCount++;
                    }
                }

                string idTag = "";
                for (int jj = 0; jj < placeholderCount; jj++)
                {
                    if (listcontrolitem.IndexOf("{") >= 0)
                    {
                        int idStart = listcontrolitem.IndexOf("{") + 1;
                        // Pairs the first '{' with the first '}' in the current text. A code of
                        // A'B becomes A''B in the query.
                        int idLength = listcontrolitem.IndexOf("}") - idStart;
                        idTag = listcontrolitem.Substring(idStart, idLength);

                        listcontrolitem = listcontrolitem.Replace("{" + idTag + "}", (App.WF_OnlySaveMemory ? App.VisitCustomerInfo.CODE : "").Replace("'", "''"));
                    }
                }

                objValue = wfManager.GetValueBySQL(listcontrolitem);
            }
            EditText edtText = (EditText)LayoutInflater.From(this).Inflate(Resource.Layout.controlTextBox, null);
            edtText.Text = objValue;
            // Only "0" disables the field; any other value, including null, leaves it editable.
            edtText.Enabled = (sreadonly == "0" ? false : true);
            edtText.Tag = titleText + detailNo;
            edtText.SetSingleLine(false);
            var paddingtop = this.Resources.GetDimension(Resource.Dimension.textboxtoppadding);
            var param = new LinearLayout.LayoutParams(ViewGroup.LayoutParams.MatchParent, ViewGroup.LayoutParams.WrapContent);
            // The pixel dimension is converted through its text form, so int.Parse needs it to be
            // a whole number.
            param.SetMargins(0, int.Parse(paddingtop.ToString()), 0, 0);
            edtText.LayoutParameters = param;
            if (height != 0)
            {
                edtText.SetLines(5);
            }
            _layoutContent.AddView(edtText);
        }


        /// <summary>
        /// Options come from Script as key to label. Each button is tagged key+DetailNo so that the
        /// save step can find the checked key. A null result leaves only the title; an empty one
        /// adds an empty group.
        /// </summary>
        private void CreateRadioButton(string titleText, string listcontrolitem, string sreadonly, string isreq, int detailNo)
        {
            //创建文本标题
            CreateTextView(titleText, isreq, false);

            Dictionary<string, string> dic = wfManager.GetKeyValueBySQL(listcontrolitem);

            RadioGroup rg = new RadioGroup(this);

            if (dic == null)
            {
                return;
            }

            foreach (KeyValuePair<string, string> kv in dic)
            {
                RadioButton rb = null;
                rb = new RadioButton(this);

                rb.Text = kv.Value;
                rb.Enabled = (sreadonly == "0" ? false : true);
                rb.Tag = kv.Key + detailNo;
                rb.SetTextAppearance(this, Resource.Style.controlBlackStyle);
                rb.SetPadding(0, 0, 0, 0);
                rg.AddView(rb);
            }

            _layoutContent.AddView(rg);
        }

        /// <summary>
        /// Checkboxes go straight into _layoutContent, each tagged "c_"+key+DetailNo. A null option
        /// set leaves only the title.
        /// </summary>
        private void CreateCheckBox(string titleText, string listcontrolitem, string sreadonly, string isreq, int detailNo)
        {
            //创建文本标题
            CreateTextView(titleText, isreq, false);

            Dictionary<string, string> dic = wfManager.GetKeyValueBySQL(listcontrolitem);

            if (dic == null)
            {
                return;
            }

            foreach (KeyValuePair<string, string> kv in dic)
            {
                CheckBox cb = null;
                cb = new CheckBox(this);

                cb.Tag = "c_" + kv.Key + detailNo;
                cb.Text = kv.Value;
                cb.Enabled = (sreadonly == "0" ? false : true);
                cb.SetTextAppearance(this, Resource.Style.controlBlackStyle);

                _layoutContent.AddView(cb);
            }
        }

        /// <summary>
        /// A null or empty option set leaves only the title, with no spinner added. The spinner
        /// lists the labels in dictionary order, and the save step maps the selected label back to
        /// its key.
        /// </summary>
        private void CreateDownList(string titleText, string listcontrolitem, string sreadonly, string isreq, int detailNo)
        {
            //创建文本标题
            CreateTextView(titleText, isreq, false);
            if (wfManager == null)
            {
                return;
            }
            Dictionary<string, string> dicSource = wfManager.GetKeyValueBySQL(listcontrolitem);
            if (dicSource == null)
            {
                return;
            }
            var dataCount = dicSource.Values.Count;
            if (dataCount == 0) return;
            string[] adapterData = new string[dataCount];
            for (int i = 0; i < dataCount; i++)
            {
                adapterData[i] = dicSource.Values.ToList()[i];
            }

            var rootView = LayoutInflater.From(this).Inflate(Resource.Layout.controlDownList, null);
            var paddingtop = this.Resources.GetDimension(Resource.Dimension.textboxtoppadding);
            var param = new LinearLayout.LayoutParams(ViewGroup.LayoutParams.MatchParent, ViewGroup.LayoutParams.WrapContent);
            param.SetMargins(0, int.Parse(paddingtop.ToString()), 0, 0);
            rootView.LayoutParameters = param;
            var spiItem = rootView.FindViewById<Spinner>(Resource.Id.spi_item);
            // Tagged title+DetailNo, the tag the save step uses to find it.
            spiItem.Tag = titleText + detailNo;
            //新建适配器
            ArrayAdapter<string> arrAdapter = new ArrayAdapter<string>(this, Resource.Layout.customSpinnerItem, adapterData);
            spiItem.Adapter = arrAdapter;
            spiItem.Enabled = (sreadonly == "0" ? false : true);
            _layoutContent.AddView(rootView);
        }

        /// <summary>
        /// Converts text in "MM/dd/yyyy HH:mm:ss" form to "yyyy-MM-dd hh:mm a" for display; empty
        /// input falls back to the current time. The result also becomes the _dateTime fallback,
        /// and this activity listens for picks.
        /// </summary>
        private void CreateDateTime(string titleText, string listcontrolitem, string sreadonly, string isreq, int detailNo)
        {
            CreateTextView(titleText, isreq, false);

            var nowText = DateUtil.GetFormatTimeByDateStr(System.DateTime.Now.ToString(), "MM/dd/yyyy HH:mm:ss", "yyyy-MM-dd hh:mm a");
            _dateTime = "".Equals(listcontrolitem) ? nowText : DateUtil.GetFormatTimeByDateStr(listcontrolitem, "MM/dd/yyyy HH:mm:ss", "yyyy-MM-dd hh:mm a");

            var dateWiget = new DateTimeWidget(this, true, _dateTime);
            dateWiget.setDefineDateTime(_dateTime);
            dateWiget.Tag = titleText + detailNo;
            dateWiget.SetItemClickListener(this);
            _layoutContent.AddView(dateWiget);
        }

        /// <summary>
        /// Builds a row with the field title, a red star when isreq is "1", and a hint icon for
        /// photo fields, and appends it to the form.
        /// </summary>
        private void CreateTextView(string titleText, string isreq, bool isImage)
        {
            LinearLayout imgList = new LinearLayout(this);
            imgList.SetGravity(GravityFlags.CenterVertical);
            imgList.Orientation = global::Android.Widget.Orientation.Horizontal;
            LinearLayout.LayoutParams titLayoutParams = new LinearLayout.LayoutParams(ViewGroup.LayoutParams.WrapContent, ViewGroup.LayoutParams.WrapContent);

            imgList.LayoutParameters = titLayoutParams;

            titLayoutParams.TopMargin = 10;

            TextView txtTitle = new TextView(this);
            txtTitle.SetTextAppearance(this, Resource.Style.controlHintStyle);
            txtTitle.Text = titleText;

            imgList.AddView(txtTitle);

            if (isreq == "1")
            {
                var textStar = new TextView(this);
                textStar.TextSize = 20f;
                textStar.Text = "*";
                textStar.SetTextColor(Resources.GetColor(Resource.Color.lightred));

                imgList.AddView(textStar);
            }

            if (isImage)
            {
                var width = (int)Resources.GetDimension(Resource.Dimension.selectImageWidth);
                var layoutParam = new LinearLayout.LayoutParams(width, width)
                {
                    LeftMargin = 8,
                    Gravity = GravityFlags.CenterVertical
                };

                var imageTips = new ImageView(this);
                imageTips.SetImageResource(Resource.Mipmap.headline_icon);
                imageTips.LayoutParameters = layoutParam;

                imgList.AddView(imageTips);
            }

            _layoutContent.AddView(imgList);
        }


        /// <summary>
        /// Adds a full-width, 180-pixel-high signature area with Id 6 and tag "img06-"+title.
        /// Tapping it opens the handwriting pad through clickListener. It is stored in the static
        /// sign so that _handler can show the result.
        /// </summary>
        private void CreateSign(string titleText, string listcontrolitem, string sreadonly, string isreq, int detailNo)
        {
            CreateTextView(titleText, isreq, false);

            var paddingtop = this.Resources.GetDimension(Resource.Dimension.textboxtoppadding);
            LinearLayout.LayoutParams param = new LinearLayout.LayoutParams(ViewGroup.LayoutParams.MatchParent, 180);
            param.SetMargins(0, int.Parse(paddingtop.ToString()), 0, 0);
            param.Gravity = GravityFlags.Left;

            sign = new ImageView(this);
            sign.Id = 6;
            sign.Tag = "img06-" + titleText;
            sign.SetPadding(10, 10, 10, 10);

            sign.SetBackgroundDrawable(this.Resources.GetDrawable(Resource.Mipmap.bg_signature));
            sign.LayoutParameters = param;
            if (sreadonly != "0")
            {
                sign.Click += clickListener;
            }
            _layoutContent.AddView(sign);
        }

        /// <summary>
        /// Static because _handler calls it. It turns signPath and the tapped tag into the single
        /// signature record. CUSTOMER_ID and VISIT_ID fall back to "999" when there is no visit
        /// customer or visit.
        /// </summary>
        private static void SaveSignData()
        {
            _uploadSigns.Clear();
            VisitPhotoView photoSign = new VisitPhotoView();

            int pos = signPath.LastIndexOf("/");
            int extPos = signPath.LastIndexOf(".");
            // Keeps the text after the last '/': ".../TMP_VISIT_IMAGE/x.png" gives "x.png".
            string fileName = signPath.Substring(pos + 1, signPath.Length - pos - 1);

            var tAry = _tagImage.Split('-');
            photoSign.Title = (tAry != null && tAry.Length > 0) ? tAry[1] : string.Empty;
            photoSign.ID = Guid.NewGuid().ToString();
            photoSign.USER_ID = taldaLor.SFA.Shared.Utility.App.User.UserID.ToString();
            if (taldaLor.SFA.Shared.Utility.App.VisitCustomerInfo != null && !string.IsNullOrEmpty(taldaLor.SFA.Shared.Utility.App.VisitCustomerInfo.CUSTOMER_ID))
            {
                photoSign.CUSTOMER_ID = taldaLor.SFA.Shared.Utility.App.VisitCustomerInfo.CUSTOMER_ID;
            }
            else
            {
                photoSign.CUSTOMER_ID = "999";
            }

            photoSign.ImageUrl = signPath;

            photoSign.VISIT_ID = (taldaLor.SFA.Shared.Utility.App.VisitInfo == null) || string.IsNullOrEmpty(taldaLor.SFA.Shared.Utility.App.VisitInfo.VISIT_ID) ? "999" : taldaLor.SFA.Shared.Utility.App.VisitInfo.VISIT_ID;
            photoSign.PHOTO_TYPE = "999";
            photoSign.PHOTO_NAME = fileName;
            photoSign.PHOTO_DATE = System.DateTime.Now.ToString(VISITDATETIME);
            photoSign.VALID = "1";
            photoSign.REC_USER_CODE = taldaLor.SFA.Shared.Utility.App.User.UserCode;
            photoSign.REC_TIME_STAMP = System.DateTime.Now.ToString(VISITDATETIME);
            photoSign.NEEDTOUPLOAD = "1";
            photoSign.DIRTY = "1";

            _uploadSigns.Add(photoSign);
        }

        //签收图片
        private void ShowHandWriterDialog()
        {
            LayoutInflater.From(this).Inflate(Resource.Layout.handwriting_panel, null);
            signDialog = new SFADialog(this);
            signDialog.TitleBackEnable = true;
            signDialog.SetTitle(App.CurrRequestTypeName);
            signDialog.SetContentView(Resource.Layout.handwriting_panel);
            handWritingView = signDialog.FindViewById<HandWritingView>(Resource.Id.hand_writting);
            var btnHandWrittingClear = signDialog.FindViewById<Button>(Resource.Id.btnHandWrittingClear);
            var btnHandWrittingSure = signDialog.FindViewById<Button>(Resource.Id.btnHandWrittingSure);
            btnHandWrittingClear.Click += new EventHandler(btnClickListener);
            btnHandWrittingSure.Click += new EventHandler(btnClickListener);

            signDialog.TitleBackAction = (sender, agrs) =>
            {
                signDialog.Dismiss();
            };

            signDialog.Show();
        }

        /// <summary>
        /// Sure closes the dialog before saving, so the result is shown in the form's signature
        /// view.
        /// </summary>
        private void btnClickListener(object sender, EventArgs e)
        {
            try
            {
                var control = sender as View;
                switch (control.Id)
                {
                    case Resource.Id.btnHandWrittingClear:
                        handWritingView.Clear();
                        break;
                    case Resource.Id.btnHandWrittingSure:
                        signDialog.Dismiss();
                        mSaveImage();
                        break;
                    default:
                        break;
                }
            }
            catch (Exception ex)
            {
                Log.Exception(ex);
            }
        }

        /// <summary>
        /// A tag containing "img" means an empty slot or the signature area: Ids 1–5 start the
        /// camera with the matching request code, and Id 6 opens the pad. After a capture,
        /// SetBitmapImage retags the slot with its file name, so tapping it again opens the
        /// large-image viewer instead. The signature tag never changes, so tapping it always
        /// reopens the pad.
        /// </summary>
        private void clickListener(object sender, EventArgs e)
        {
            try
            {
                View clickedView = sender as View;
                _tagImage = clickedView.Tag == null ? "" : clickedView.Tag.ToString();
                if (_tagImage.Contains("img"))
                {
                    switch (clickedView.Id)
                    {
                        case 1:
                            DoCameraCapture(CODE_PHOTO01_DIALOG);
                            break;
                        case 2:
                            DoCameraCapture(CODE_PHOTO02_DIALOG);
                            break;
                        case 3:
                            DoCameraCapture(CODE_PHOTO03_DIALOG);
                            break;
                        case 4:
                            DoCameraCapture(CODE_PHOTO04_DIALOG);
                            break;
                        case 5:
                            DoCameraCapture(CODE_PHOTO05_DIALOG);
                            break;
                        case 6:
                            ShowHandWriterDialog();
                            break;
                        default:
                            break;
                    }
                }
                else
                {
                    if (_tagImage != null && _tagImage.Length > 0)
                    {
                        if (App.ListLargeImage == null)
                        {
                            App.ListLargeImage = new ObservableCollection<VisitLargePhotoView>();
                        }
                        else
                        {
                            App.ListLargeImage.Clear();
                            App.ListLargeImage = App.ListLargeImage;
                        }
                        VisitLargePhotoView largePhoto = new VisitLargePhotoView();
                        largePhoto.Total = 1;
                        largePhoto.Index = 1;
                        largePhoto.PHOTO_NAME = _tagImage;
                        App.ListLargeImage.Add(largePhoto);
                        App.ListLargeImage = App.ListLargeImage;

                        // The viewer reads the one-entry App.ListLargeImage built above, shown in
                        // single-photo mode.
                        Intent intent = new Intent().SetClass(this, typeof(VisitLargeImageModeActivity));
                        intent.PutExtra("title", App.CurrRequestTypeName);
                        intent.PutExtra("SinglePhoto", "1");
                        this.StartActivity(intent);
                    }
                }
            }
            catch(Exception ex) {
                Log.Exception(ex);
            }
        }

        /// <summary>
        /// Clears photoFilePath so that an old path is not reused. With storage mounted, the camera
        /// writes a full image to a new file; otherwise only the thumbnail returned in the result
        /// extras is available.
        /// </summary>
        private void DoCameraCapture(int actionCode)
        {
            photoFilePath = string.Empty;

            //设备有外存储
            string state = global::Android.OS.Environment.ExternalStorageState;
            if (state.Equals(global::Android.OS.Environment.MediaMounted))
            {
                //使用Sdcard方式进行图片保存
                var intent = new Intent(MediaStore.ActionImageCapture);
                photoFilePath = GetCameraFilePath();
                intent.PutExtra(MediaStore.ExtraOutput, global::Android.Net.Uri.FromFile(new Java.IO.File(photoFilePath)));
                StartActivityForResult(intent, actionCode);
            }
            else
            {
                //只能获取缩略图可转换成Bitmap图片保存
                Intent intent = new Intent(MediaStore.ActionImageCapture);
                StartActivityForResult(intent, actionCode);
            }
        }

        /// <summary>
        /// Creates &lt;external storage&gt;/sfa/pic when missing and names the file by timestamp to
        /// the second, so two captures in the same second share a name.
        /// </summary>
        private string GetCameraFilePath()
        {
            var picturesPath = global::Android.OS.Environment.ExternalStorageDirectory + "/sfa/pic";
            Java.IO.File file = new Java.IO.File(picturesPath);

            //文件夹不存在进行创建
            if (!file.Exists())
            {
                file.Mkdirs();
            }

            //处理文件名
            Java.Util.Date date = new Java.Util.Date();
            Java.Text.SimpleDateFormat sdf = new Java.Text.SimpleDateFormat("yyyy-MM-dd_HH-mm-ss");
            return picturesPath + "/"+ sdf.Format(date) + ".PNG";   //暂时固定png格式
        }

        /// <summary>
        /// Mkdir creates only the last folder level. Failures are logged, and the write that
        /// follows reports the problem.
        /// </summary>
        private static void CheckAndCreateDir(string sPath)
        {
            try
            {
                Java.IO.File dir = new Java.IO.File(sPath);
                if (!dir.Exists())
                {
                    dir.Mkdir();
                }
            }
            catch (Exception ex)
            {
                Log.Exception(ex);
            }
        }

        /// <summary>
        /// Writes the bitmap as JPEG at quality 100. It returns false when opening or compressing
        /// throws.
        /// </summary>
        private static bool CompressFile(Bitmap bitmap, string fileName)
        {
            var success = false;
            try
            {
                using (var fs = new FileStream(fileName, FileMode.OpenOrCreate))
                {
                    bitmap.Compress(Bitmap.CompressFormat.Jpeg, 100, fs);
                }
                success = true;
            }
            catch (Exception ex)
            {
                Log.Exception(ex);
            }

            return success;
        }

        //保存图片至手机指定目录
        //需要去AndroidManifest文件里面添加权限<uses-permission android:name="android.permission.WRITE_EXTERNAL_STORAGE"/>
        public static string SavePictureToStorage(Bitmap stream)
        {
            var tag = "{0}.{1}";
            //文件命名规则:【日期_用户工号_客户编码_类型(Visit/Views/WorkFlow)_唯一id.扩展名】
            var guid = Guid.NewGuid();
            string fileName = string.Format(tag, guid.ToString(), FILE_TYPE);
            fileName = string.Format("{0}-{1}-{2}-{3}-{4}", System.DateTime.Today.ToString("yyyyMMdd"), App.User.UserCode,
                                     "WorkFolwCustomer", "WorkFlow", fileName);
            string personalPath = System.Environment.GetFolderPath(System.Environment.SpecialFolder.Personal);
            string filePath = string.Format("{0}/{1}/{2}", personalPath, "TMP_VISIT_IMAGE", fileName);

            string dirPath = string.Format("{0}/{1}", personalPath, "TMP_VISIT_IMAGE");
            CheckAndCreateDir(dirPath);
            if (RequestFormActivity.CompressFile(stream, filePath))
            {
                return filePath;
            }

            return string.Empty;
        }

        //处理拍完图片保存事件
        protected override void OnActivityResult(int requestCode, [GeneratedEnum] Result resultCode, Intent data)
        {
            // Only Ok results are handled. A thumbnail in the "data" extra is used first;
            // otherwise the full file at photoFilePath is decoded, downscaled and in RGB565.
            // Either way the picture is re-saved to app storage and shown in the slot whose code
            // matches.
            try
            {
                if (resultCode == Result.Ok)
                {
                    Bitmap photo = null;
                    if (data != null)
                    {
                        photo = (Bitmap)data.GetParcelableExtra("data");
                    }
                    if (photo == null)
                    {
                        //尝试采用photoFilePath获取
                        using (var fs = new FileStream(photoFilePath, FileMode.Open))
                        {
                            BitmapFactory.Options options = new BitmapFactory.Options();
                            options.InTempStorage = new byte[1024 * 10];
                            options.InPreferredConfig = Bitmap.Config.Rgb565;
                            options.InPurgeable = true;
                            // Asks the decoder for roughly a sixth of each side, which keeps
                            // memory low; a 4032-pixel-wide capture comes out a few hundred pixels
                            // wide.
                            options.InSampleSize = 6;//必须是大于1的整数
                            options.InInputShareable = true;
                            photo = BitmapFactory.DecodeStream(fs, null, options);
                        }
                    }

                    // If saving fails, this is empty and SetBitmapImage receives an empty path.
                    var fileName = RequestFormActivity.SavePictureToStorage(photo);
                    if (requestCode == CODE_PHOTO01_DIALOG && resultCode == Result.Ok)
                    {
                        SetBitmapImage(fileName, 101);
                    }
                    else if (requestCode == CODE_PHOTO02_DIALOG && resultCode == Result.Ok)
                    {
                        SetBitmapImage(fileName, 102);
                    }
                    else if (requestCode == CODE_PHOTO03_DIALOG && resultCode == Result.Ok)
                    {
                        SetBitmapImage(fileName, 103);

                    }
                    else if (requestCode == CODE_PHOTO04_DIALOG && resultCode == Result.Ok)
                    {
                        SetBitmapImage(fileName, 104);
                    }
                    else if (requestCode == CODE_PHOTO05_DIALOG && resultCode == Result.Ok)
                    {
                        SetBitmapImage(fileName, 105);
                    }
                }
            }
            catch(Exception ex) {
                Log.Exception(ex);
            }
        }

        /// <summary>
        /// Finds the tapped slot through _tagImage, shows the saved file, and appends a photo
        /// record titled from the tag. Retagging the slot with the file name last means the record
        /// keeps the field title while later taps open the large image.
        /// </summary>
        private void SetBitmapImage(string filePath, int imgID)
        {
            var imgView = _layoutContent.FindViewWithTag(_tagImage) as ImageView;

            imgView.SetImageBitmap(BitmapFactory.DecodeFile(filePath));

            VisitPhotoView photo = new VisitPhotoView();

            int pos = filePath.LastIndexOf("/");
            int extPos = filePath.LastIndexOf(".");
            string fileName = filePath.Substring(pos + 1, filePath.Length - pos - 1);

            var tAry = _tagImage.Split('-');
            photo.Title = (tAry != null && tAry.Length > 0) ? tAry[1] : string.Empty;
            photo.ID = Guid.NewGuid().ToString();
            photo.USER_ID = taldaLor.SFA.Shared.Utility.App.User.UserID.ToString();
            if (taldaLor.SFA.Shared.Utility.App.VisitCustomerInfo != null && !string.IsNullOrEmpty(taldaLor.SFA.Shared.Utility.App.VisitCustomerInfo.CUSTOMER_ID))
            {
                photo.CUSTOMER_ID = taldaLor.SFA.Shared.Utility.App.VisitCustomerInfo.CUSTOMER_ID;

            }
            else
            {
                photo.CUSTOMER_ID = "999";
            }

            VISITVIEW tvView = taldaLor.SFA.Shared.Utility.App.VisitInfo;

            if ((tvView != null) && !string.IsNullOrEmpty(tvView.VISIT_ID))
            {
                photo.VISIT_ID = tvView.VISIT_ID;
            }
            else
            {
                photo.VISIT_ID = "999";
            }
            photo.PHOTO_TYPE = "999";
            photo.ImageUrl = filePath;
            photo.PHOTO_NAME = fileName;
            photo.PHOTO_DATE = System.DateTime.Now.ToString(VISITDATETIME);
            photo.VALID = "1";
            photo.REC_USER_CODE = taldaLor.SFA.Shared.Utility.App.User.UserCode;
            photo.REC_TIME_STAMP = System.DateTime.Now.ToString(VISITDATETIME);
            photo.NEEDTOUPLOAD = "1";
            photo.DIRTY = "1";
            _uploadPhotos.Add(photo);
            imgView.Tag = fileName;  //tag标示文件名称，处理显示大图时
        }

        /// <summary>
        /// Hands the combined photo and signature records to UploadImageHelper. It does nothing
        /// before a save has built the list.
        /// </summary>
        public void UploadPhotos()
        {
            try
            {
                if (_uploadAllImages == null)
                {
                    return;
                }
                UploadImageHelper helper = new UploadImageHelper();
                helper.UploadImagesFilePath = _uploadAllImages;
                helper.UploadImageFile();
            }
            catch (Exception ex)
            {
                Log.Exception(ex);
            }
        }

        /// <summary>
        /// Depends on ShowHandWriterDialog having set the static handWritingView.
        /// </summary>
        public static void mSaveImage()
        {
            // The captured bitmap is recycled inside StoreSign on success and again here. The
            // handler reads the saved file, not this bitmap.
            var bitmap = handWritingView.getCachebBitmap();
            RequestFormActivity.StoreSign(bitmap);

            if (bitmap != null)
            {
                bitmap.Recycle();
                bitmap = null;
            }
        }

        /// <summary>
        /// Generates the file path only while signPath is null, naming it "yyyyMMdd-&lt;user
        /// code&gt;-WorkFolwCustomer-Sign-&lt;guid&gt;.png". It writes a PNG and then messages
        /// _handler, which shows and records the file later on its looper. An exception is logged
        /// and sends no message, so no signature is recorded.
        /// </summary>
        public static void StoreSign(Bitmap bitmap)
        {
            if (signPath == null)
            {
                var tag = "{0}.{1}";
                //文件命名规则:【日期_用户工号_客户编码_类型(Visit/Views/WorkFlow)_唯一id.扩展名】
                var guid = Guid.NewGuid();
                string fileName = string.Format(tag, guid.ToString(), FILE_TYPE);
                fileName = string.Format("{0}-{1}-{2}-{3}-{4}", System.DateTime.Today.ToString("yyyyMMdd"), App.User.UserCode, "WorkFolwCustomer", "Sign", fileName);

                string personalPath = System.Environment.GetFolderPath(System.Environment.SpecialFolder.Personal);
                signPath = string.Format("{0}/{1}/{2}", personalPath, "TMP_VISIT_IMAGE", fileName);

                string dirPath = string.Format("{0}/{1}", personalPath, "TMP_VISIT_IMAGE");
                CheckAndCreateDir(dirPath);
            }

            Java.IO.File file = new Java.IO.File(signPath);

            try
            {
                file.CreateNewFile();
                FileStream fOut = new FileStream(signPath, FileMode.OpenOrCreate);
                bitmap.Compress(Bitmap.CompressFormat.Png, 100, fOut);
                fOut.Flush();
                fOut.Close();

                // Only the isSuccess flag in the bundle matters to _handler; the message code is
                // not checked.
                var message = _handler.ObtainMessage(1);
                var bundle = new Bundle();
                bundle.PutBoolean("isSuccess", true);
                message.Data = bundle;
                message.SendToTarget();

                bitmap.Recycle();
                bitmap = null;

            }
            catch (Exception ex)
            {
                Log.Exception(ex);
            }
        }

        /// <summary>
        /// The picker callback keeps the last date chosen in any date field; save reads each field's
        /// own widget. isStart is ignored.
        /// </summary>
        public void OnDateChoiseClick(string dateTime, bool isStart)
        {
            _dateTime = dateTime;
        }

        /// <summary>
        /// Prepares the one-entry list the large-image viewer reads, without starting the viewer.
        /// </summary>
        private void OpenLargeImage(string photoName)
        {
            if (App.ListLargeImage == null)
            {
                App.ListLargeImage = new ObservableCollection<VisitLargePhotoView>();
            }
            else
            {
                App.ListLargeImage.Clear();
                App.ListLargeImage = App.ListLargeImage;
            }
            VisitLargePhotoView largePhoto = new VisitLargePhotoView();
            largePhoto.Total = 1;
            largePhoto.Index = 1;
            largePhoto.PHOTO_NAME = photoName;
            App.ListLargeImage.Add(largePhoto);
            App.ListLargeImage = App.ListLargeImage;
        }

        /// <summary>
        /// The hardware back button uses the default behavior and finishes the form, skipping the
        /// navigation bar's redirect to TaskList or My Requests.
        /// </summary>
        public override void OnBackPressed()
        {
            base.OnBackPressed();
        }
    }
}
