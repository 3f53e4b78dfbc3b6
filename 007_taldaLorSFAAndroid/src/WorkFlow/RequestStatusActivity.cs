/*
 * Shows one workflow task, either as an approval timeline of its steps or as the read-only values
 * of its latest submitted form, chosen by the "tag" intent extra. OnCreate calls InitPage, which
 * reads the extras, sets up the buttons and calls Start. Start's worker posts the database load
 * onto the UI thread, where form fields are rebuilt from JSON and the timeline from the step list.
 * Images come from a local folder or from the file service, which fills that folder. Refresh runs
 * a workflow sync whose end event calls Start again, and the progress dialog field `_pd` is shared
 * by loading and syncing.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.IO;
using System.Linq;
using System.Text;
using System.Threading.Tasks;

using Android.App;
using Android.Content;
using Android.Content.PM;
using Android.Graphics;
using Android.Graphics.Drawables;
using Android.OS;
using Android.Views;
using Android.Widget;
using taldaLor.SFA.Android.Src.Common;
using taldaLor.SFA.Android.Src.WorkFlow;
using taldaLor.SFA.Android.Utility;
using taldaLor.SFA.Shared.BLL;
using taldaLor.SFA.Shared.DAL;
using taldaLor.SFA.Shared.Model;
using taldaLor.SFA.Shared.Sync;
using static taldaLor.SFA.Shared.Sync.Common;
using taldaLor.SFA.Shared.Utility;


namespace taldaLor.SFA.Android.Src.WorkFlow
{
    /// <summary>
    /// Portrait only, a single task instance, and it handles keyboard, orientation, size and
    /// layout-direction changes itself, so those changes do not recreate the activity or repeat the
    /// load.
    /// </summary>
    [global::Android.App.Activity(Label = "RequestStatusActivity"
            , ScreenOrientation = ScreenOrientation.Portrait
            , LaunchMode = global::Android.Content.PM.LaunchMode.SingleTask
            , ConfigurationChanges = (global::Android.Content.PM.ConfigChanges.KeyboardHidden
                                | global::Android.Content.PM.ConfigChanges.Orientation
                                | global::Android.Content.PM.ConfigChanges.ScreenSize
                                | global::Android.Content.PM.ConfigChanges.LayoutDirection)
            , MainLauncher = false
            , HardwareAccelerated = false
            )]
    public class RequestStatusActivity : SFABaseActivity
    {
        /// <summary>
        /// Separator inside stored multi-value strings: option keys, option labels, selected keys
        /// and image file names are all joined with it.
        /// </summary>
        protected const char SSPLIT = ';';
        /// <summary>
        /// View IDs given to the five image slots built by CreateImage, so clickListener can tell
        /// an image tap from the two buttons.
        /// </summary>
        private const int CODE_PHOTO01 = 101;
        private const int CODE_PHOTO02 = 102;
        private const int CODE_PHOTO03 = 103;
        private const int CODE_PHOTO04 = 104;
        private const int CODE_PHOTO05 = 105;
        readonly DAL_WORKFLOW dal = new DAL_WORKFLOW();
        private LinearLayout _layoutContent;
        private LinearLayout _layoutDetail;
        /// <summary>
        /// Replaced by the step list from the database on every load, then read by
        /// LoadRequestStatusChart.
        /// </summary>
        private ObservableCollection<taldaLor.SFA.Shared.Model.WF_Step> _wpStep = new System.Collections.ObjectModel.ObservableCollection<taldaLor.SFA.Shared.Model.WF_Step>();
        /// <summary>
        /// Holds the first connector line of each timeline row in row order, so index i-1 is the
        /// row just above row i.
        /// </summary>
        private IList<View> _listRequestStatus = new List<View>();
        private Action actSyncEnd;
        /// <summary>
        /// Written by the sync end event handler before posting, then read by syncEndDispatcher on
        /// the UI thread.
        /// </summary>
        private bool isSyncSuccess = false;
        private BackgroundWorker SQLiteBackgroundWorker = null;

        private DAL_WORKFLOW wfManager;

        private WF_TaskDetail model;

        /// <summary>
        /// Set when the posted load throws, and checked by the worker's completion handler.
        /// </summary>
        private bool hasError;

        /// <summary>
        /// One progress dialog shared by the load and the sync, each dismissing the previous one
        /// through ProgressUtil before showing its own.
        /// </summary>
        private SFADialog _pd;

        protected override void OnCreate(Bundle bundle)
        {
            try
            {
                base.OnCreate(bundle);
                SetContentView(Resource.Layout.requeststatusview);
                // Adds this instance once to the shared list held by RequestDetailActivity, so a
                // repeated OnCreate on the same instance does not add it twice.
                if (!(RequestDetailActivity.list.Contains(this)))
                {
                    RequestDetailActivity.list.Add(this);
                }
                this.InitPage();
            }
            catch (Exception exception)
            {
                Log.Exception(exception);
            }
        }

        protected override void OnPause()
        {
            base.OnPause();
            // The handler stays attached while paused, so a sync that ends in the background still
            // updates this screen and releases its dialog.
        }

        protected override void OnDestroy()
        {
            // Unsubscribes from the sync end event so a sync that finishes later does not call
            // into a destroyed activity.
            ReleaseSyncEvent();
            base.OnDestroy();
        }

        private void RegisterSyncEvent()
        {
            // Removing first keeps at most one subscription, even when refresh is pressed many
            // times, because delegates for the same target and method compare equal.
            SFASync.SyncEndEvent -= new EventHandler(this.SFASync_SyncEndEvent);
            SFASync.SyncEndEvent += new EventHandler(this.SFASync_SyncEndEvent);
        }

        private void ReleaseSyncEvent()
        {
            SFASync.SyncEndEvent -= new EventHandler(this.SFASync_SyncEndEvent);
        }

        private void InitPage()
        {
            // The task id drives every query; the title is passed on to the screens opened from
            // here.
            _taskid = Intent.GetStringExtra("taskid");
            _title = Intent.GetStringExtra("title");
            string tag = Intent.GetStringExtra("tag");
            this._layoutContent = FindViewById<LinearLayout>(Resource.Id.requeststatus_layout_content);
            _layoutDetail = FindViewById<LinearLayout>(Resource.Id.requeststatus_layout_detail);
            Button refreshstatus = FindViewById<Button>(Resource.Id.requeststatus_btn_refresh);
            refreshstatus.Click += clickListener;
            // For a task still waiting on this user, the process and refresh buttons are shown and
            // the parent's next button is hidden. Otherwise refresh is hidden, the next button is
            // shown, and the process button keeps its layout visibility.
            if (dal.IsTodo(_taskid))
            {
                Button officemessagedetail_btn_process = FindViewById<Button>(Resource.Id.requeststatus_btn_process);
                officemessagedetail_btn_process.Click += clickListener;
                officemessagedetail_btn_process.Visibility = ViewStates.Visible;
                refreshstatus.Visibility = ViewStates.Visible;

                RequestDetailActivity.button.NextButtonVisible = false;
            }
            else
            {
                refreshstatus.Visibility = ViewStates.Gone;
                RequestDetailActivity.button.NextButtonVisible = true;
            }

            // Only the exact tag "Request Status" shows the timeline panel; any other tag,
            // including a missing one, shows the form detail panel.
            if ("Request Status".Equals(tag))
            {
                _layoutContent.Visibility = ViewStates.Visible;
                _layoutDetail.Visibility = ViewStates.Gone;
            }
            else
            {
                _layoutContent.Visibility = ViewStates.Gone;
                _layoutDetail.Visibility = ViewStates.Visible;
            }

            // Built before the first load, because the sync end handler posts this action and
            // Start can be run again from it.
            actSyncEnd = new Action(syncEndDispatcher);
            Start();
        }

        /// <summary>
        /// Starts this instance.
        /// </summary>
        private void Start()
        {
            // A new worker is built on each call, so a reload after sync does not reuse the
            // finished one.
            SQLiteBackgroundWorker = new BackgroundWorker();
            SQLiteBackgroundWorker.DoWork += new DoWorkEventHandler(this.SQLiteBackgroundWorker_DoWork);
            SQLiteBackgroundWorker.RunWorkerCompleted += new RunWorkerCompletedEventHandler(this.SQLiteBackgroundWorker_RunWorkerCompleted);
            SQLiteBackgroundWorker.RunWorkerAsync();
        }

        /// <summary>
        /// Handles the DoWork event of the SQLiteBackgroundWorker control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="DoWorkEventArgs"/> instance containing the event data.</param>
        private void SQLiteBackgroundWorker_DoWork(object sender, DoWorkEventArgs e)
        {
            // All the work is posted to the main looper because it creates views and a dialog, so
            // the database reads also run on the UI thread; the worker thread only queues the
            // post.
            new Handler(MainLooper).Post(() =>
            {
                try
                {
                    _pd = ProgressUtil.GetShowingProgressDialog(this, false, Resources.GetString(Resource.String.loading));

                    _wpStep = this.dal.GetTaskDetail(this._taskid);

                    wfManager = new DAL_WORKFLOW();

                    // The latest detail row holds the submitted values as JSON; its head and step
                    // ids select the form definition that describes the fields.
                    model = wfManager.GetLastTaskDetail(_taskid);

                    // The detail panel is cleared before rebuilding, so a reload after sync does
                    // not append a second copy of the fields.
                    this._layoutDetail.RemoveAllViews();

                    if (model != null)
                    {
                        var taskform = wfManager.GetTaskForm(model.TaskHeadID, model.StepID);

                        if (taskform != null && !string.IsNullOrEmpty(taskform.FieldJosn))
                        {

                            // Field JSON gives the ordered list of controls, each with a name, a
                            // type, option keys and labels, and a mandatory flag.
                            var list = JsonSerialization.ReadSerializationFromString<List<WF_ControlModel>>(taskform.FieldJosn);


                            List<WF_KeyValueModel> klist = null;
                            try
                            {
                                // A content string that fails to parse is logged and leaves klist
                                // null, so each field below falls back to an empty value.
                                klist = JsonSerialization.ReadSerializationFromString<List<WF_KeyValueModel>>(model.ContentJson);
                            }
                            catch (Exception exception)
                            {
                                Log.Exception(exception);
                            }

                            string svalue = "";
                            foreach (var item in list)
                            {
                                try
                                {
                                    // Matches the stored value by control name. A missing entry or
                                    // a null klist throws, and the catch turns that into "", so
                                    // the field still shows its title.
                                    svalue = klist.Find(d => d.ControlName == item.ControlName).ControlValue;
                                }
                                catch (Exception exception)
                                {
                                    Log.Exception(exception);

                                    svalue = "";
                                }

                                // Types 1, 2 and 7 show plain text; 4 and 5 show a single chosen
                                // label; 3 shows several chosen labels; 6 shows up to five photos;
                                // 8 shows a date; 9 shows a signature image. Any other type is
                                // skipped with no view at all.
                                switch (item.Type)
                                {
                                    case 1:// 1.textbox
                                    case 2:// 2.Multi-line Textbox
                                    case 7:
                                        CreateTextBlock(item.Name, svalue, item.MandetoryFlag);
                                        break;
                                    case 4:// 4.Radiobuttonlist
                                    case 5:// 5.dropdownlist
                                        CreateRedioBlock(item.Name, item.ControlItem, item.ControlItemValue, svalue, item.MandetoryFlag);
                                        break;
                                    case 3:// 3.checkboxlist
                                        CreateCheckBlock(item.Name, item.ControlItem, item.ControlItemValue, svalue, item.MandetoryFlag);
                                        break;
                                    case 6:// 6.Image
                                        CreateImage(item.Name, svalue, item.MandetoryFlag);
                                        break;
                                    case 8:
                                        CreateDateBlock(item.Name, svalue, item.MandetoryFlag);
                                        break;
                                    case 9:
                                        CreateSign(item.Name, svalue, item.MandetoryFlag);
                                        break;
                                    default:
                                        break;
                                }
                            }



                        }
                    }


                    // The timeline is rebuilt even when no latest detail exists, so the status
                    // panel still fills when the form panel stays empty.
                    LoadRequestStatusChart();

                    ProgressUtil.DismissProgressDialog(_pd);
                }
                catch (Exception exception)
                {
                    // Logged and flagged, and the dialog is dismissed here as well, so a failed
                    // load does not leave the spinner on screen.
                    hasError = true;
                    Log.Exception(exception);

                    ProgressUtil.DismissProgressDialog(_pd);
                }


            });

        }

        private void CreateTextBlock(string titleText, string svalue, string isreq)
        {
            CreateTextView(titleText, isreq);
            // Separators become spaces, so "a;b" is shown as "a b".
            CreateEditView(svalue.Replace(SSPLIT, ' '));
        }

        private void CreateDateBlock(string titleText, string svalue, string isreq)
        {
            CreateTextView(titleText, isreq);
            try
            {
                // Any parseable date is shown as year-month-day. An empty or bad value throws, and
                // the catch shows today's date in its place.
                CreateEditView(DateTime.Parse(svalue).ToString("yyyy-MM-dd"));
            }
            catch (Exception exception)
            {
                Log.Exception(exception);

                CreateEditView(DateTime.Now.ToString("yyyy-MM-dd"));
            }
        }

        private void CreateCheckBlock(string titleText, string controlitem, string controlitemvalue, string svalue, string isreq)
        {
            CreateTextView(titleText, isreq);
            // Keys and labels are matched by position, so the two option strings must hold the
            // same number of entries.
            string[] keys = controlitem.Split(SSPLIT), values = controlitemvalue.Split(SSPLIT);

            var vls = svalue.Split(SSPLIT);

            string temp = "";
            // Output follows the option order, not the selection order. For example, keys "A;B;C",
            // labels "Red;Green;Blue" and value "C;A" give "Red Blue ", each label followed by a
            // space.
            for (int j = 0; j < keys.Length; j++)
            {
                foreach (var vl in vls)
                {
                    if (vl == keys[j])
                    {
                        temp += values[j] + " ";
                        break;
                    }
                }
            }
            CreateEditView(temp);
        }

        private void CreateRedioBlock(string titleText, string controlitem, string controlitemvalue, string svalue, string isreq)
        {
            CreateTextView(titleText, isreq);
            string[] keys = controlitem.Split(SSPLIT), values = controlitemvalue.Split(SSPLIT);
            // Only the first key equal to the whole value is shown. With no match, the title is
            // added and no value line follows it.
            for (int j = 0; j < keys.Length; j++)
            {
                if (svalue == keys[j])
                {
                    CreateEditView(values[j]);
                    break;
                }
            }

        }

        private void CreateImage(string titleText, string svalue, string isreq)
        {
            CreateTextView(titleText, isreq);
            // Only the first five names are used. Slots past the end of the list get null, and
            // DownloadImage leaves them blank, but all five views are still added.
            string[] imges = svalue.Split(SSPLIT);

            LinearLayout images = new LinearLayout(this);
            images.Orientation = global::Android.Widget.Orientation.Horizontal;

            int scaleWidth = (int)Resources.GetDimension(Resource.Dimension.image_width);

            // The middle three slots share this margin on both sides; the first slot has only a
            // right margin and the last only a left one, so the outer edges line up with the
            // panel.
            LinearLayout.LayoutParams lp = new LinearLayout.LayoutParams(scaleWidth, scaleWidth);
            lp.LeftMargin = Convert.ToInt32(12);
            lp.RightMargin = Convert.ToInt32(12);
            lp.TopMargin = Convert.ToInt32(10);

            LinearLayout.LayoutParams lp2 = new LinearLayout.LayoutParams(scaleWidth, scaleWidth);
            lp2.TopMargin = Convert.ToInt32(10);
            lp2.RightMargin = Convert.ToInt32(12);

            LinearLayout.LayoutParams lp3 = new LinearLayout.LayoutParams(scaleWidth, scaleWidth);
            lp3.TopMargin = Convert.ToInt32(10);
            lp3.LeftMargin = Convert.ToInt32(12);

            ImageView image1 = new ImageView(this);
            image1.Id = CODE_PHOTO01;
            image1.LayoutParameters = lp2;
            image1.SetScaleType(ImageView.ScaleType.FitXy);
            image1.Click -= clickListener;
            image1.Click += clickListener;
            // Each slot's click is removed and added again so it has one handler. The handler only
            // acts once DownloadImage has set the view's Tag, so a blank slot does nothing when
            // tapped.
            DownloadImage(titleText, image1, imges.Length > 0 ? imges[0] : null);


            ImageView image2 = new ImageView(this);
            image2.Id = CODE_PHOTO02;
            image2.LayoutParameters = lp;
            image2.SetScaleType(ImageView.ScaleType.FitXy);
            image2.Click -= clickListener;
            image2.Click += clickListener;
            DownloadImage(titleText, image2, imges.Length > 1 ? imges[1] : null);


            ImageView image3 = new ImageView(this);
            image3.Id = CODE_PHOTO03;
            image3.LayoutParameters = lp;
            image3.SetScaleType(ImageView.ScaleType.FitXy);
            image3.Click -= clickListener;
            image3.Click += clickListener;
            DownloadImage(titleText, image3, imges.Length > 2 ? imges[2] : null);


            ImageView image4 = new ImageView(this);
            image4.Id = CODE_PHOTO04;
            image4.LayoutParameters = lp;
            image4.SetScaleType(ImageView.ScaleType.FitXy);
            image4.Click -= clickListener;
            image4.Click += clickListener;
            DownloadImage(titleText, image4, imges.Length > 3 ? imges[3] : null);


            ImageView image5 = new ImageView(this);
            image5.Id = CODE_PHOTO05;
            image5.LayoutParameters = lp3;
            image5.SetScaleType(ImageView.ScaleType.FitXy);
            image5.Click -= clickListener;
            image5.Click += clickListener;
            DownloadImage(titleText, image5, imges.Length > 4 ? imges[4] : null);
            images.AddView(image1); images.AddView(image2); images.AddView(image3); images.AddView(image4); images.AddView(image5);

            _layoutDetail.AddView(images);


        }

        private void CreateTextView(string titleText, string isreq)
        {
            LinearLayout layout_title = new LinearLayout(this);
            layout_title.Orientation = global::Android.Widget.Orientation.Horizontal;
            LinearLayout.LayoutParams layout_title_params = new LinearLayout.LayoutParams(
                global::Android.Widget.LinearLayout.LayoutParams.WrapContent,
                global::Android.Widget.LinearLayout.LayoutParams.WrapContent);
            layout_title.LayoutParameters = layout_title_params;
            layout_title_params.TopMargin = Convert.ToInt32(10);

            TextView text_title = new TextView(this);
            text_title.SetTextAppearance(this, Resource.Style.text_visit_request_part);
            text_title.Text = titleText;

            layout_title.AddView(text_title);
            // Only the exact flag "1" marks the field as mandatory with a coloured asterisk after
            // the title.
            if ("1".Equals(isreq))
            {
                TextView xTextView = new TextView(this);
                xTextView.TextSize = 20;
                xTextView.Text = "*";
                xTextView.SetTextColor(Resources.GetColor(Resource.Color.ViewLine));
                layout_title.AddView(xTextView);
            }

            _layoutDetail.AddView(layout_title);
        }

        private void CreateEditView(string valueText)
        {
            // A plain TextView with list styling, so every value line is read-only.
            TextView text_view = new TextView(this);
            text_view.SetTextAppearance(this, Resource.Style.text_visit_request_list);
            text_view.Text = valueText;

            _layoutDetail.AddView(text_view);
        }

        private void CreateSign(string titleText, string svalue, string isreq)
        {
            CreateTextView(titleText, isreq);
            // Full-width row 180 pixels high on white. The whole stored value is used as one file
            // name, and no click handler is attached, so the signature has no large view.
            LinearLayout.LayoutParams lparams = new LinearLayout.LayoutParams(
                              ViewGroup.LayoutParams.MatchParent, Convert.ToInt32(180));
            lparams.Gravity = GravityFlags.Left;
            ImageView imageView = new ImageView(this);
            imageView.LayoutParameters = lparams;
            imageView.SetBackgroundColor(this.Resources.GetColor(Resource.Color.White));
            DownloadImage(titleText, imageView, svalue);
            _layoutDetail.AddView(imageView);
        }

        private void CheckAndCreateDir(string sPath)
        {
            try
            {
                Java.IO.File dir = new Java.IO.File(sPath);
                if (!dir.Exists())
                {
                    // Mkdir makes only the last folder level, so the parent must already exist. A
                    // failure is logged and the caller goes on.
                    dir.Mkdir();
                }
            }
            catch (Exception exception)
            {
                Log.Exception(exception);
            }
        }

        /// <summary>
        /// Downloads the image.
        /// </summary>
        async void DownloadImage(string titleText, ImageView image, string fileName)
        {
            // Empty names return at once, which is how unused image slots stay blank.
            if (string.IsNullOrEmpty(fileName))
            {
                return;
            }

            // Host and port are read from app config on first use and then cached in fields for
            // every later image on this screen.
            if (string.IsNullOrEmpty(_ip))
                _ip = new AppConfDAL().SelectByKey("SERVICE_HOST").VALUE;

            if (string.IsNullOrEmpty(_port))
                _port = new AppConfDAL().SelectByKey("SERVICE_PORT").VALUE;

            // Combine with one argument returns the documents folder unchanged; the image cache
            // lives in TMP_VISIT_IMAGE beneath it.
            string dir = System.IO.Path.Combine(System.Environment.GetFolderPath(System.Environment.SpecialFolder.MyDocuments));
            // A name that resolves outside the cache folder, such as "../x.png", is dropped before
            // any file is read or requested.
            if (!IsInFolder(System.IO.Path.Combine(dir, "TMP_VISIT_IMAGE"), fileName))
            {
                return;
            }
            string path = System.IO.Path.Combine(dir, "TMP_VISIT_IMAGE", fileName);

            CheckAndCreateDir(dir + "/TMP_VISIT_IMAGE");

            // A cached copy is shown and the method ends with no request. If decoding the cached
            // file throws, the code falls through and downloads it again.
            if (File.Exists(path))
            {
                try
                {
                    // The Tag holds the file name so clickListener can open the large view for
                    // this image.
                    image.Tag = fileName;
                    image.SetImageBitmap(global::Android.Graphics.BitmapFactory.DecodeFile(path));
                    image.RefreshDrawableState();
                    return;
                }
                catch (Exception exception)
                {
                    Log.Exception(exception);
                }
            }

            // The file name is placed in the URL path and sent with a POST that carries no body.
            string url = string.Format("https://{0}:{1}/FileService/AndroidFileService.svc/GetFileByName/{2}"
                , _ip
                , _port
                , fileName);

            var command = new RequestCommand(url, result =>
            {
                // The reply is handled on the main looper because it sets a bitmap on a view.
                new Handler(MainLooper).Post(() =>
                {
                    try
                    {
                        if (result.Result && result.Message != null)
                        {
                            string body = result.Message.ToString();
                            // An empty body, or one holding only quote marks, means no file, and
                            // the view stays blank.
                            if (body == string.Empty || body.Replace("\"", "") == string.Empty)
                                return;

                            // The body is a base64 string that may still carry JSON quotes and
                            // escape backslashes, so both are stripped before decoding.
                            MemoryStream ms = new MemoryStream(System.Convert.FromBase64String(body.Replace("\"", "").Replace("\\", "")));
                            if (!string.IsNullOrEmpty(result.Param)
                                && ms != null)
                            {
                                // The bytes are written to the cache under the name echoed in
                                // Param, then decoded back from that file, so the next load finds
                                // it locally.
                                this.SaveFile(result.Param, ms.ToArray());

                                string pathTmp = string.Format("{0}/{1}/{2}", dir, "TMP_VISIT_IMAGE", result.Param);

                                image.Tag = fileName;
                                image.SetImageBitmap(global::Android.Graphics.BitmapFactory.DecodeFile(pathTmp));
                                image.RefreshDrawableState();

                            }
                        }

                    }
                    catch (Exception exception)
                    {
                        Log.Exception(exception);
                    }

                });


            });

            // Echoed back in the result, so the callback knows which file name to save.
            command.Param = fileName;

            var request = new ClrHttpClient(command);
            request.RequestHttp("post", null, null);
        }

        private static bool IsInFolder(string baseDir, string fileName)
        {
            try
            {
                // A trailing separator is forced on the root so that a sibling such as
                // TMP_VISIT_IMAGE2 does not pass the prefix test. For example, "a.jpg" resolves to
                // root plus "a.jpg" and passes, while "../a.jpg" resolves to the parent folder and
                // fails.
                string root = System.IO.Path.GetFullPath(baseDir).TrimEnd(System.IO.Path.DirectorySeparatorChar) + System.IO.Path.DirectorySeparatorChar;
                string full = System.IO.Path.GetFullPath(System.IO.Path.Combine(root, fileName));
                // Ordinal comparison checks the exact characters with no culture rules. Any
                // exception while resolving the path gives false, so the caller skips the file.
                return full.StartsWith(root, StringComparison.Ordinal);
            }
            catch (Exception exception)
            {
                Log.Exception(exception);
                return false;
            }
        }

        public void SaveFile(string fileName, byte[] content)
        {
            Java.IO.File path = null;
            Java.IO.FileOutputStream file = null;
            // The same containment test as DownloadImage guards the write, since this method is
            // public and takes any name.
            if (!IsInFolder(System.IO.Path.Combine(System.Environment.GetFolderPath(System.Environment.SpecialFolder.MyDocuments), "TMP_VISIT_IMAGE"), fileName))
            {
                return;
            }
            try
            {
                string dir = System.IO.Path.Combine(System.IO.Path.Combine(System.Environment.GetFolderPath(System.Environment.SpecialFolder.MyDocuments), "TMP_VISIT_IMAGE"), fileName);
                path = new Java.IO.File(dir);
                file = new Java.IO.FileOutputStream(path);

                file.Write(content);
                file.Close();
            }
            catch (Exception exception)
            {
                Log.Exception(exception);
            }
            finally
            {
                file.Close();
            }
        }

        /// <summary>
        /// Handles the RunWorkerCompleted event of the SQLiteBackgroundWorker control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="RunWorkerCompletedEventArgs"/> instance containing the event data.</param>
        private void SQLiteBackgroundWorker_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            new Handler(MainLooper).Post(() =>
            {
                try
                {
                    // Dismisses the shared dialog again on the UI thread after the worker reports
                    // completion.
                    ProgressUtil.DismissProgressDialog(_pd);

                    if (hasError)
                    {
                        return;
                    }


                }
                catch (Exception exception)
                {
                    Log.Exception(exception);
                }

            });
        }

        /// <summary>
        /// Async void lets the click handler start the sync, and any exception from it is logged
        /// here.
        /// </summary>
        async void btnRefresh_Click()
        {
            try
            {
                await StartSync();

            }
            catch (Exception exception)
            {
                Log.Exception(exception);
            }
        }

        public async Task<bool> StartSync()
        {
            try
            {
                // With no network, a dialog is shown and false is returned without subscribing or
                // starting anything.
                if (!IsNetworkAvailable())
                {
                    OnCreateDialog(Resource.String.NETWORK_NOT_AVAILABLE).Show();
                    return false;
                }

                ProgressUtil.DismissProgressDialog(_pd);
                _pd = ProgressUtil.GetShowingProgressDialog(this, false, Resources.GetString(Resource.String.Syncing));

                // Subscribes before the sync starts, so the end event cannot be raised before a
                // handler is attached.
                RegisterSyncEvent();
                SyncConfig syncConfig = new SyncConfig();
                syncConfig.LoadConfig();
                SFASync.Config = syncConfig;

                // Normal mode and the workflow download type limit this sync to workflow data.
                syncConfig.SYNC_MODE = SyncMode.Normal;
                syncConfig.DOWNLOAD_TYPE = DownloadTypeEnum.WorkFlow;

                SFASync.StartSync();
                // True only means the sync was started; success or failure arrives later through
                // the end event.
                return true;
            }
            catch (Exception exception)
            {
                Log.Exception(exception);
                return false;
            }
        }

        void SFASync_SyncEndEvent(object sender, EventArgs e)
        {
            // The sync passes its success flag as the event sender, so the sender must be a boxed
            // bool.
            this.isSyncSuccess = (bool)sender;
            // The event may be raised off the UI thread, so the result is stored in a field and
            // the dialogs and reload are posted to the main looper.
            new Handler(MainLooper).Post(this.actSyncEnd);
        }

        private async void syncEndDispatcher()
        {
            try
            {
                // Unsubscribes at once so the next refresh starts with a fresh single
                // subscription.
                ReleaseSyncEvent();
                ProgressUtil.DismissProgressDialog(_pd);
                if (isSyncSuccess)
                {
                    OnCreateDialog(Resource.String.SyncDataSuccess).Show();
                    // Reloads this screen from the freshly synced data, and the flag asks the
                    // request list to reload when it is shown again.
                    this.Start();
                    App.IsNeedReloadMyRequest = true;
                }
                else
                {
                    OnCreateDialog(Resource.String.SyncDataFailure).Show();

                }

            }
            catch (Exception exception)
            {
                Log.Exception(exception);
            }

        }


        private void LoadRequestStatusChart()
        {
            // Both the views and the stored lines are cleared, so row indexes in
            // _listRequestStatus match _wpStep on every rebuild.
            _layoutContent.RemoveAllViews();
            _listRequestStatus.Clear();

            if (_wpStep == null)
                return;

            for (int i = 0; i < _wpStep.Count; i++)
            {
                var statusWarning = _wpStep[i].CurrStatus;
                View view = LayoutInflater.From(this).Inflate(Resource.Layout.requeststatusitemview, null);
                View viewLine1 = view.FindViewById<View>(Resource.Id.requeststatus_line_1);
                View viewLine2 = view.FindViewById<View>(Resource.Id.requeststatus_line_2);
                ImageView imag = view.FindViewById<ImageView>(Resource.Id.requeststatus_imageiew);
                TextView textViewDate = view.FindViewById<TextView>(Resource.Id.requeststatus_textview_date);
                TextView textViewName = view.FindViewById<TextView>(Resource.Id.requeststatus_textview_name);
                TextView textViewStatus = view.FindViewById<TextView>(Resource.Id.requeststatus_textview_status);
                TextView textViewResult = view.FindViewById<TextView>(Resource.Id.requeststatus_textview_result);

                // Date, user, raw status and comment are filled first; the branches below may
                // replace the status text and colour and clear the date.
                textViewDate.Text = _wpStep[i].dCreateTime.ToString("MMM dd HH:mm").Trim();
                textViewName.Text = _wpStep[i].sUserName.Trim();
                textViewStatus.Text = _wpStep[i].CurrStatus.Trim();
                textViewResult.Text = _wpStep[i].Comment.Trim();

                // The last row hides both connector lines, so the timeline ends at the final dot.
                if (i == _wpStep.Count - 1)
                {
                    viewLine1.Visibility = ViewStates.Gone;
                    viewLine2.Visibility = ViewStates.Gone;
                }

                // A step with DetailNo 1 is shown as the starting step with the main colour. A
                // later step by the same user as the first row gets the process label.
                if (_wpStep[i].DetailNo == 1)//发起人
                {
                    textViewStatus.Text = this.Resources.GetString(Resource.String.request_status_step);

                    viewLine1.SetBackgroundColor(this.Resources.GetColor(Resource.Color.mainColor));

                    imag.SetBackgroundDrawable(this.Resources.GetDrawable(Resource.Drawable.point_visit));
                    textViewStatus.SetTextColor(this.Resources.GetColor(Resource.Color.Black));
                }
                else if(_wpStep[i].sUserName == _wpStep[0].sUserName){

                    textViewStatus.Text = Resources.GetString(Resource.String.request_status_process);
                    viewLine1.SetBackgroundColor(this.Resources.GetColor(Resource.Color.mainColor));

                    imag.SetBackgroundDrawable(this.Resources.GetDrawable(Resource.Drawable.point_visit));
                    textViewStatus.SetTextColor(this.Resources.GetColor(Resource.Color.Black));
                }
                else if (!statusWarning.Equals("0"))
                {
                    viewLine1.SetBackgroundColor(this.Resources.GetColor(Resource.Color.mainColor));

                    imag.SetBackgroundResource(Resource.Drawable.point_visit);
                    textViewStatus.SetTextColor(this.Resources.GetColor(Resource.Color.Black));
                    if (statusWarning.Equals("1"))
                    {
                        textViewStatus.Text = this.Resources.GetString(Resource.String.request_status_approved);
                    }
                    else if (statusWarning.Equals("2"))
                    {
                        textViewStatus.Text = this.Resources.GetString(Resource.String.request_status_rejected);
                        textViewStatus.SetTextColor(this.Resources.GetColor(Resource.Color.mainColor));
                    }
                }
                else
                {
                    // Status "0" marks the pending step, drawn with an empty dot, grey line and no
                    // date. The previous row's line is also turned grey, so the solid line stops
                    // at the last finished step. For example, [start, approved, pending] shows a
                    // solid line only between the first two rows.
                    textViewStatus.Text = this.Resources.GetString(Resource.String.request_status_ongoing);
                    textViewDate.Text = string.Empty;

                    viewLine1.SetBackgroundColor(this.Resources.GetColor(Resource.Color.VisitTimeLine));

                    imag.SetBackgroundResource(Resource.Drawable.pointbuleempty);
                    textViewStatus.SetTextColor(this.Resources.GetColor(Resource.Color.VisitTimeLine));
                    if ((i - 1) >= 0 && (i - 1) < _wpStep.Count)
                    {
                        _listRequestStatus[i - 1].SetBackgroundColor(this.Resources.GetColor(Resource.Color.VisitTimeLine));
                    }
                }

                // Stored after this row's colour is set, so the next pending row can recolour it.
                _listRequestStatus.Add(viewLine1);

                _layoutContent.AddView(view);
            }
        }

        #region EventListener
        private void clickListener(object sender, EventArgs e)
        {
            try
            {
                View btn = sender as View;
                // Dispatches on view ID: the five image slot IDs, the refresh button and the
                // process button.
                switch (btn.Id)
                {
                    case CODE_PHOTO01:
                    case CODE_PHOTO02:
                    case CODE_PHOTO03:
                    case CODE_PHOTO04:
                    case CODE_PHOTO05:
                        // A slot with no Tag has no loaded image and does nothing.
                        if (btn != null && btn.Tag != null)
                        {
                            string photoFileName = btn.Tag.ToString();
                            // The shared large-image list is reused and cleared, or created on
                            // first use, then holds just this one photo as item 1 of 1.
                            if (App.ListLargeImage == null)
                            {
                                App.ListLargeImage = new ObservableCollection<VisitLargePhotoView>();
                            }
                            else
                            {
                                App.ListLargeImage.Clear();
                                App.ListLargeImage = App.ListLargeImage;
                            }

                            var visit = new VisitLargePhotoView();
                            visit.Total = 1;
                            visit.Index = 1;
                            visit.PHOTO_NAME = photoFileName;
                            App.ListLargeImage.Add(visit);

                            App.ListLargeImage = App.ListLargeImage;

                            Intent intent = new Intent().SetClass(this,
                                     typeof(taldaLor.SFA.Android.Src.Visit.VisitLargeImageModeActivity));

                            intent.PutExtra("title", _title);
                            // These extras tell the viewer to show a single photo from a workflow
                            // screen.
                            intent.PutExtra("SinglePhoto", "1");
                            intent.PutExtra("Workflow", "1");
                            StartActivity(intent);
                        }
                        break;
                    case Resource.Id.requeststatus_btn_refresh:
                        btnRefresh_Click();
                        break;
                    case Resource.Id.requeststatus_btn_process:

                        // The task id is handed to the process screen through the shared App
                        // field, not through the intent.
                        App.CurrTaskNo = this._taskid;

                        var intent2 = new Intent(this, typeof(ProcessFormActivity));
                        intent2.PutExtra("title", _title);
                        StartActivity(intent2);
                        break;
                    default:
                        break;
                }
            }
            catch (Exception exception)
            {
                Log.Exception(exception);
            }
        }

        /// <summary>
        /// Called when [back pressed].
        /// </summary>
        public override void OnBackPressed()
        {
            base.OnBackPressed();
            // The shared message type is cleared after leaving this screen.
            Shared.Utility.App.MessagesType = string.Empty;
        }
        #endregion



        /// <summary>
        /// Task id and title read from the intent in InitPage; the title is also passed to the
        /// screens opened from clickListener.
        /// </summary>
        private string _taskid;
        private string _title;

        /// <summary>
        /// Service host and port, read from app config on the first image download and reused for
        /// later ones.
        /// </summary>
        private string _ip;

        private string _port;
    }
}
