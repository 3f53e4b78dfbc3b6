/*
 * Shows the current-step form of one workflow task and submits it. The form is built at runtime
 * from the step's JSON control list, filled with the task's saved JSON values. InitPage takes the
 * task number from App and starts loading, and each builder tags its views so btnSave_Click can
 * find them again by the same tag. Camera photos arrive through OnActivityResult, and signatures
 * come from a hand-writing dialog through static fields and a static Handler; both become
 * VisitPhotoView records. Saving checks mandatory fields, writes the task head and detail rows,
 * queues the task, and runs an upload-only sync, then a full sync, before opening
 * MyRequestActivity.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Collections.ObjectModel;
using Android.Views;
using Android.Widget;
using taldaLor.SFA.Android.Src.Common;
using taldaLor.SFA.Android.UserControls;
using taldaLor.SFA.Android.Utility;
using taldaLor.SFA.Shared.DAL;
using taldaLor.SFA.Shared.Model;
using taldaLor.SFA.Shared.Utility;
using System.IO;
using Android;
using Android.Graphics;
using static taldaLor.SFA.Shared.Sync.Common;
using System.ComponentModel;
using System.Collections.Generic;
using taldaLor.SFA.Android.Src.Visit;
using Java.IO;
using taldaLor.SFA.Shared.Sync;
using taldaLor.SFA.Android.Src.Common.DateTimeWidget;
using Android.App;
using taldaLor.SFA.Android.Src.WorkFlow;
using Android.Content.PM;
using Android.Content;
using Java.Lang;
using Android.OS;
using Android.Provider;
using Java.Text;


namespace taldaLor.SFA.Android.Src.WorkFlow
{/// <summary>
    /// 流程表单填写
    /// </summary>
    [Activity(Label = "ProcessFormActivity", HardwareAccelerated = false)]
    public class ProcessFormActivity : SFABaseActivity, OnDateChoiseListener
    {
        /// <summary>
        /// Separator for multi-part strings: option codes, option labels, checked checkbox codes
        /// and photo file names are all joined with it, e.g. "A;C".
        /// </summary>
        protected const char SSPLIT = ';';
        private const double textWidth = 750.0;
        LinearLayout _layoutContent;
        /// <summary>
        /// Date text of the most recently built or picked date control; all date controls share
        /// this one field.
        /// </summary>
        string _dateTime = "";
        /// <summary>
        /// Tag of the last tapped image or signature view, e.g. "img02-Receipt". It is static so
        /// the static signature code can read it, and OnActivityResult relies on it still naming
        /// the tapped view when the camera returns.
        /// </summary>
        private static string _tagImage = "";
        private static bool _isSignPanel = false;
        /// <summary>
        /// Drawing surface of the open signature dialog; static because the static mSaveImage reads
        /// it.
        /// </summary>
        private static HandWritingView handWritingView = null;

        private DAL_WORKFLOW wfManager;
        /// <summary>
        /// Values 101 to 105 serve both as the view Ids of the five photo slots and as the camera
        /// request codes, so clickListener and OnActivityResult agree on the slot. The signature
        /// view uses Id 6, outside this range.
        /// </summary>
        private const int CODE_PHOTO01 = 101;
        private const int CODE_PHOTO02 = CODE_PHOTO01 + 1;
        private const int CODE_PHOTO03 = CODE_PHOTO01 + 2;
        private const int CODE_PHOTO04 = CODE_PHOTO01 + 3;
        private const int CODE_PHOTO05 = CODE_PHOTO01 + 4;

        /// <summary>
        /// Full path of the last signature file written by StoreSign; the static _handler and
        /// SaveSignData read it afterwards.
        /// </summary>
        public static string signPath = null;

        public static string PATH;
        public static string OutPdfFilePath;

        /// <summary>
        /// Timestamp format used for PHOTO_DATE and REC_TIME_STAMP on every photo and signature
        /// record.
        /// </summary>
        protected const string VISITDATETIME = "yyyy-MM-dd HH:mm:ss";

        /// <summary>
        /// Photo records for this form: each picture shown from saved values (added by
        /// DownloadImage) and each new capture (added by SetBitmapImage). On save, btnSave_Click
        /// joins the PHOTO_NAME of the records whose Title matches an image control's name.
        /// </summary>
        private IList<VisitPhotoView> _uploadPhotos = new List<VisitPhotoView>();
        /// <summary>
        /// Merge of photos and signatures built at save time; UploadPhotos sends these files after
        /// a successful sync.
        /// </summary>
        private IList<VisitPhotoView> _uploadAllImages = new List<VisitPhotoView>();
        /// <summary>
        /// Signature records; static because the static Handler callback adds to them. InitPage
        /// clears the list so that entries from an earlier form instance are not carried in.
        /// </summary>
        private static IList<VisitPhotoView> _uploadSigns = new List<VisitPhotoView>();

        /// <summary>
        /// Extension used in the generated photo and signature file names.
        /// </summary>
        public const string FILE_TYPE = "png";

        BackgroundWorker SQLiteBackgroundWorker;

        /// <summary>
        /// Outcome reported by the last SyncEndEvent, read later by syncEndDispatcher on the UI
        /// thread.
        /// </summary>
        bool isSyncSuccess = false;
        Action actSyncEnd;
        /// <summary>
        /// False for the first sync after saving, which only uploads. It is set to true once that
        /// pass succeeds, so the next UploadToService call runs a full sync.
        /// </summary>
        bool HasSyncData = false;

        string _taskid;
        string _title;

        /// <summary>
        /// Progress dialog currently on screen. Several methods replace it and dismiss it, so the
        /// field only tracks the most recent dialog.
        /// </summary>
        SFADialog _pd = null;

        /// <summary>
        /// Service host and port, read from the app configuration on first use by DownloadImage and
        /// reused for later downloads.
        /// </summary>
        string _ip;
        string _port;

        /// <summary>
        /// Inflates the form layout and builds the page. Any failure is logged rather than
        /// propagated, which can leave the page partly built.
        /// </summary>
        protected override void OnCreate(Bundle bundle)
        {
            try
            {
                base.OnCreate(bundle);
                SetContentView(Resource.Layout.WorkFlow_ProcessForm);
                InitPage();
            }
            catch (System.Exception ex)
            {
                Log.Exception(ex, "N/A");
            }
        }

        /// <summary>
        /// Unsubscribes from the static SFASync event so that a sync ending after this activity is
        /// gone does not call into it.
        /// </summary>
        protected override void OnDestroy()
        {
            base.OnDestroy();
            SFASync.SyncEndEvent -= new EventHandler(SFASync_SyncEndEvent);
        }

        /// <summary>
        /// Sets up navigation and starts the first load. The task number is read from
        /// App.CurrTaskNo and then cleared, so this page consumes it; later loads and saves use the
        /// copy kept in _taskid.
        /// </summary>
        private void InitPage()
        {
            _taskid = App.CurrTaskNo;
            _title = Intent.GetStringExtra("title");
            _uploadSigns.Clear();
            App.CurrTaskNo = "";
            this.PageName = "Process Form";

            wfManager = new DAL_WORKFLOW();

            actSyncEnd = new Action(syncEndDispatcher);

            _layoutContent = FindViewById<LinearLayout>(Resource.Id.processFormLayout);

            SFANavigationBar navigationBar = FindViewById<SFANavigationBar>(Resource.Id.barProcessForm);
            navigationBar.ItemText = _title;

            // Back opens MyRequestActivity and finishes this page; input that has not been saved
            // is dropped.
            navigationBar.BackClick += new EventHandler((sender, e) =>
            {
                this.StartActivity(new Intent().SetClass(this, typeof(MyRequestActivity)));
                Finish();
            });

            // Next submits the form, and any exception escaping btnSave_Click is logged here.
            navigationBar.NextClick += new EventHandler((sender, e) =>
            {
                try
                {
                    btnSave_Click();
                }
                catch (System.Exception ex)
                {
                    Log.Exception(ex, "N/A");
                }

            });

            Start();
        }

        /// <summary>
        /// Reloads the form only when App.IsNeedReloadProcessForm has been set elsewhere;
        /// OrderStatus_Loaded clears the flag after it starts the reload.
        /// </summary>
        protected override void OnResume()
        {
            try
            {
                base.OnResume();
                OrderStatus_Loaded();
            }
            catch (System.Exception ex)
            {
                Log.Exception(ex, "N/A");
            }
        }


        /// <summary>
        /// Load form data
        /// </summary>
        public void Start()
        {
            // Each call creates a new worker, so every load rebuilds the whole form from the
            // database.
            SQLiteBackgroundWorker = new BackgroundWorker();
            SQLiteBackgroundWorker.DoWork += new DoWorkEventHandler(SQLiteBackgroundWorker_DoWork);
            SQLiteBackgroundWorker.RunWorkerCompleted += new RunWorkerCompletedEventHandler(SQLiteBackgroundWorker_RunWorkerCompleted);
            SQLiteBackgroundWorker.RunWorkerAsync();
        }

        /// <summary>
        /// Builds no views on the worker thread: it posts all of the work to the main looper,
        /// because Android views may only be touched there. The posted code shows a progress
        /// dialog, clears the old controls, reads the processing task and its step form, then
        /// builds the controls in definition order.
        /// </summary>
        void SQLiteBackgroundWorker_DoWork(object sender, DoWorkEventArgs e)
        {
            new Handler(MainLooper).Post(() =>
                {
                    try
                    {
                         _pd = ProgressUtil.GetShowingProgressDialog(this, false, Resources.GetString(Resource.String.progress_task_list_progress_querying_data));
                         _layoutContent.RemoveAllViews();
                        this.wfManager = new DAL_WORKFLOW();

                        WF_TaskDetail item = this.wfManager.GetProcessingTask(_taskid, 0);
                        if (item != null)
                        {
                            WF_TaskForm form = this.wfManager.GetTaskForm(item.TaskHeadID, item.StepID);
                            // Nothing is drawn when there is no processing task, no form for its
                            // step, or an empty field definition.
                            if (form != null && !string.IsNullOrEmpty(form.FieldJosn))
                            {
                                var lstCtrl = JsonSerialization.ReadSerializationFromString<List<WF_ControlModel>>(form.FieldJosn);

                                //生成form Json对象
                                List<WF_KeyValueModel> list = null;
                                // A missing or unparsable ContentJson leaves list null; the
                                // per-control lookup below then fails, and every control starts
                                // empty.
                                try
                                {
                                    list = JsonSerialization.ReadSerializationFromString<List<WF_KeyValueModel>>(item.ContentJson);
                                }
                                catch (System.Exception ex)
                                {
                                    Log.Exception(ex, "N/A");
                                }

                                foreach (var item1 in lstCtrl)
                                {
                                    string value;
                                    // Find returns null when a control has no saved entry, and
                                    // reading ControlValue then throws. The catch turns that case,
                                    // or a null list, into an empty value, so each control is
                                    // still built. A null ControlValue also becomes empty.
                                    try
                                    {
                                        value = list.Find(d => d.ControlName == item1.ControlName).ControlValue ?? "";
                                    }
                                    catch (System.Exception ex)
                                    {
                                        Log.Exception(ex, "N/A");
                                        value = "";
                                    }

                                    // Type codes map to builders: 1 text, 2 text shown disabled
                                    // without the required mark, 3 check boxes, 4 radio buttons, 5
                                    // drop-down, 6 five photo slots, 7 five-line text, 8
                                    // date-time, 9 signature. Other codes draw nothing.
                                    switch (item1.Type)
                                    {
                                        case 1:
                                            CreateTextBox(item1.ControlName, value, item1.EditbaleFlag, item1.MandetoryFlag, 0, item1.ID);
                                            break;
                                        case 4:
                                            CreateRadioButton(item1.ControlName, item1.ControlItem, item1.ControlItemValue, value, item1.EditbaleFlag, item1.MandetoryFlag, item1.ID);
                                            break;
                                        case 3:
                                            CreateCheckBox(item1.ControlName, item1.ControlItem, item1.ControlItemValue, value, item1.EditbaleFlag, item1.MandetoryFlag, item1.ID);
                                            break;
                                        case 5:
                                            CreateDownList(item1.ControlName, item1.ControlItem, item1.ControlItemValue, value, item1.EditbaleFlag, item1.MandetoryFlag, item1.ID);
                                            break;
                                        case 2:
                                            CreateTextBox(item1.ControlName, value, "0", "0", 0, item1.ID);
                                            break;
                                        case 7:
                                            CreateTextBox(item1.ControlName, value, item1.EditbaleFlag, item1.MandetoryFlag, 200, item1.ID);
                                            break;
                                        case 6:
                                            CreateImage(item1.ControlName, value, item1.EditbaleFlag, item1.MandetoryFlag, item1.ID);
                                            break;
                                        case 8:
                                            CreateDateTime(item1.ControlName, value, item1.EditbaleFlag, item1.MandetoryFlag, item1.ID);
                                            break;
                                        case 9:
                                            CreateSign(item1.ControlName, value, item1.EditbaleFlag, item1.MandetoryFlag, item1.ID);
                                            break;
                                        default:
                                            break;
                                    }
                                }
                            }
                        }
                        // Dismissed here and in RunWorkerCompleted, because the posted build and
                        // the worker's completion can run in either order.
                        ProgressUtil.DismissProgressDialog(_pd);
                    }
                    catch (System.Exception ex)
                    {
                        Log.Exception(ex, "N/A");
                        ProgressUtil.DismissProgressDialog(_pd);
                    }
                });
        }


        /// <summary>
        /// DoWork returns right after posting, so this can run before the posted build has
        /// finished. Both places dismiss the same _pd.
        /// </summary>
        private void SQLiteBackgroundWorker_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            new Handler(MainLooper).Post(() =>
                {
                    try
                    {
                        ProgressUtil.DismissProgressDialog(_pd);
                    }
                    catch (System.Exception ex)
                    {
                        Log.Exception(ex, "N/A");
                    }
                });
        }

        /// <summary>
        /// 动态生成图片控件
        /// </summary>
        /// <param name="titleText"> 图片标题 </param>
        /// <param name="svalue">图片内容</param>
        /// <param name="sreadonly">是否可编辑 0：不可编辑，1：可编辑</param>
        /// <param name="isreq">是否必填 0：非必填，1：必填</param>
        private void CreateImage(string titleText, string svalue, string sreadonly, string isreq, int detailNo)
        {
            CreateTextView(titleText, isreq, true);

            // The saved value is a ;-separated list of file names, one per slot. For example,
            // "a.png;b.png" fills slots 1 and 2 and leaves slots 3 to 5 with the placeholder icon.
            // Split always returns at least one element, so imgs[0] exists.
            string[] imgs = svalue.Split(SSPLIT);

            LinearLayout layoutContent = new LinearLayout(this);
            layoutContent.Orientation = Orientation.Horizontal;

            // Every slot is a square, TakePhotoWidth on each side. The first slot has only a right
            // margin, the last only a left margin, and the middle slots have both.
            int imgWidth = (int)this.Resources.GetDimension(Resource.Dimension.TakePhotoWidth);

            LinearLayout.LayoutParams layoutParams = new LinearLayout.LayoutParams(imgWidth, imgWidth);
            layoutParams.LeftMargin = 12;
            layoutParams.RightMargin = 12;
            layoutParams.TopMargin = 10;
            layoutParams.BottomMargin = 10;

            LinearLayout.LayoutParams parameters01 = new LinearLayout.LayoutParams(imgWidth, imgWidth);
            parameters01.TopMargin = 10;
            parameters01.BottomMargin = 10;
            parameters01.RightMargin = 12;

            LinearLayout.LayoutParams parameters02 = new LinearLayout.LayoutParams(imgWidth, imgWidth);
            parameters02.TopMargin = 10;
            parameters02.BottomMargin = 10;
            parameters02.LeftMargin = 12;
            //Image01 照片1
            ImageView imgPhoto01 = new ImageView(this);
            // The Id tells clickListener which slot was tapped. The tag "img01-" plus the control
            // title names this exact view, so SetBitmapImage can find it again even when several
            // image controls share the same five Ids.
            imgPhoto01.Id = CODE_PHOTO01;
            imgPhoto01.Tag = ("img01-" + titleText);
            imgPhoto01.LayoutParameters = (parameters01);
            imgPhoto01.SetScaleType(ImageView.ScaleType.FitXy);
            // Removing the handler before adding it keeps a single subscription. A read-only
            // control ("0") gets no click handler, so its photos can be neither replaced nor
            // enlarged.
            imgPhoto01.Click -= new EventHandler(clickListener);
            if (sreadonly != "0")
            {
                imgPhoto01.Click += new EventHandler(clickListener);
            }
            // DownloadImage returns at once for an empty name. Otherwise it shows a cached or
            // downloaded file and retags the view with the file name.
            DownloadImage(titleText, imgPhoto01, imgs.Length > 0 ? imgs[0] : null);
            if (imgs[0].Length == 0)
                imgPhoto01.SetImageResource(Resource.Drawable.icon_photo);

            //Image02 照片2
            ImageView imgPhoto02 = new ImageView(this);
            imgPhoto02.Id = CODE_PHOTO02;
            imgPhoto02.Tag = ("img02-" + titleText);
            imgPhoto02.LayoutParameters = (layoutParams);
            imgPhoto02.SetScaleType(ImageView.ScaleType.FitXy);
            imgPhoto02.Click -= new EventHandler(clickListener);
            if (sreadonly != "0")
            {
                imgPhoto02.Click += new EventHandler(clickListener);
            }
            DownloadImage(titleText, imgPhoto02, imgs.Length > 1 ? imgs[1] : null);
            if (imgs.Length <= 1 || imgs[1].Length == 0)
                imgPhoto02.SetImageResource(Resource.Drawable.icon_photo);

            //Image03 照片3
            ImageView imgPhoto03 = new ImageView(this);
            imgPhoto03.Id = CODE_PHOTO03;
            imgPhoto03.Tag = ("img03-" + titleText);
            imgPhoto03.LayoutParameters = (layoutParams);
            imgPhoto03.SetScaleType(ImageView.ScaleType.FitXy);
            imgPhoto03.Click -= new EventHandler(clickListener);
            if (sreadonly != "0")
            {
                imgPhoto03.Click += new EventHandler(clickListener);
            }
            DownloadImage(titleText, imgPhoto03, imgs.Length > 2 ? imgs[2] : null);
            if (imgs.Length <= 2 || imgs[2].Length == 0)
                imgPhoto03.SetImageResource(Resource.Drawable.icon_photo);

            //Image04 照片4
            ImageView imgPhoto04 = new ImageView(this);
            imgPhoto04.Id = CODE_PHOTO04;
            imgPhoto04.Tag = ("img04-" + titleText);
            imgPhoto04.LayoutParameters = (layoutParams);
            imgPhoto04.SetScaleType(ImageView.ScaleType.FitXy);
            imgPhoto04.Click -= new EventHandler(clickListener);
            if (sreadonly != "0")
            {
                imgPhoto04.Click += new EventHandler(clickListener);
            }
            DownloadImage(titleText, imgPhoto04, imgs.Length > 3 ? imgs[3] : null);
            if (imgs.Length <= 3 || imgs[3].Length == 0)
                imgPhoto04.SetImageResource(Resource.Drawable.icon_photo);

            //Image05 照片5
            ImageView imgPhoto05 = new ImageView(this);
            imgPhoto05.Id = CODE_PHOTO05;
            imgPhoto05.Tag = ("img05-" + titleText);
            imgPhoto05.LayoutParameters = (parameters02);
            imgPhoto05.SetScaleType(ImageView.ScaleType.FitXy);
            imgPhoto05.Click -= new EventHandler(clickListener);
            if (sreadonly != "0")
            {
                imgPhoto05.Click += new EventHandler(clickListener);
            }
            DownloadImage(titleText, imgPhoto05, imgs.Length > 4 ? imgs[4] : null);
            if (imgs.Length <= 4 || imgs[4].Length == 0)
                imgPhoto05.SetImageResource(Resource.Drawable.icon_photo);

            // Slots are added left to right in order 1 to 5, and the row goes below the title row
            // added by CreateTextView.
            layoutContent.AddView(imgPhoto01);
            layoutContent.AddView(imgPhoto02);
            layoutContent.AddView(imgPhoto03);
            layoutContent.AddView(imgPhoto04);
            layoutContent.AddView(imgPhoto05);

            _layoutContent.AddView(layoutContent);
        }


        /// <summary>
        /// 动态生成文本框
        /// </summary>
        /// <param name="titleText"> 文本框标题 </param>
        /// <param name="sreadonly">是否可编辑 0：不可编辑，1：可编辑</param>
        /// <param name="height">是否调整控件高度 0：默认高度，非0：显示5行</param>
        private void CreateTextBox(string titleText, string sValue, string sreadonly, string isreq, int height, int detailNo)
        {

            //新增需求要求标题为显示文本，而不是TextEdit 控件
            CreateTextView(titleText, isreq, false);

            // Inflated from a layout so the edit box gets its styling. The tag is the title plus
            // the control's ID (e.g. "Remark" and 12 give "Remark12"), and btnSave_Click looks it
            // up with ControlName + ID, so the title passed here must be the control name.
            EditText editText = (EditText)LayoutInflater.From(this).Inflate(Resource.Layout.WorkFlow_ProcessForm_TextEdit, null);
            editText.Text = (sValue);
            editText.Tag = titleText + detailNo;
            // Any flag other than "0" makes the box editable, including null. A disabled box loses
            // its background so that it reads as plain text.
            editText.Enabled = sreadonly == "0" ? false : true;
            if (!editText.Enabled)
            {
                editText.SetBackgroundDrawable(null);
            }
            else
            {
                editText.SetBackgroundDrawable(Resources.GetDrawable(Resource.Drawable.visitpresentbg));
            }

            // Any non-zero height gives a fixed five lines: type 7 passes 200, and the other text
            // types pass 0.
            if (height != 0)
            {//备注行特殊处理
                editText.SetLines(5);
            }

            _layoutContent.AddView(editText);
        }



        /// <summary>
        /// 动态生成单选按钮组
        /// </summary>
        /// <param name="titleText">按钮标题</param>
        /// <param name="controlitem">单选按钮项目 用;分割</param>
        /// <param name="controlitemvalue">单选按钮项目的内容 用;分割</param>
        /// <param name="svalue">已保存的值</param>
        /// <param name="sreadonly">是否可编辑 0：不可编辑，1：可编辑</param>
        /// <param name="isreq">是否必填 0：非必填，1：必填</param>
        private void CreateRadioButton(string titleText, string controlitem, string controlitemvalue, string svalue, string sreadonly, string isreq, int detailNo)
        {
            CreateTextView(titleText, isreq, false);

            // ControlItem holds the stored codes and ControlItemValue the labels shown, matched by
            // index. Codes "A;B" with labels "Yes;No" show Yes and No, and a saved "B" checks the
            // second button. ControlItemValue needs at least as many entries as ControlItem,
            // because labels are read by the same index.
            string[] items = controlitem.Split(SSPLIT);
            string[] itemvalues = controlitemvalue.Split(SSPLIT);

            // The buttons sit in a RadioGroup, so only one of them can be checked.
            RadioGroup radioGroup = new RadioGroup(this);

            for (int i = 0; i < items.Length; i++)
            {
                RadioButton rButton = new RadioButton(this);
                rButton.Text = (itemvalues[i]);
                //如果保存的值相同，则将值设为默认值 
                if (svalue == items[i])
                    rButton.Checked = true;
                else
                    rButton.Checked = false;
                rButton.Enabled = sreadonly == "0" ? false : true;
                rButton.SetTextAppearance(this, Resource.Style.ProcessTextViewStyle);
                // The tag is the code plus the control ID, e.g. "B12", and btnSave_Click searches
                // the whole form for that same string.
                rButton.Tag = items[i] + detailNo;

                radioGroup.AddView(rButton);
            }

            _layoutContent.AddView(radioGroup);
        }


        /// <summary>
        /// 动态生成多选按钮组
        /// </summary>
        /// <param name="titleText">按钮标题</param>
        /// <param name="controlitem">多选按钮项目 用;分割</param>
        /// <param name="controlitemvalue">多选按钮项目的内容 用;分割</param>
        /// <param name="svalue">已保存的值 用;分割</param>
        /// <param name="sreadonly">是否可编辑 0：不可编辑，1：可编辑</param>
        /// <param name="isreq">是否必填 0：非必填，1：必填</param>
        private void CreateCheckBox(string titleText, string controlitem, string controlitemvalue, string svalue, string sreadonly, string isreq, int detailNo)
        {
            CreateTextView(titleText, isreq, false);

            string[] items = controlitem.Split(SSPLIT);
            string[] itemvalues = controlitemvalue.Split(SSPLIT);
            // The saved value lists the checked codes: "A;C" with items A, B and C checks the
            // first and third boxes.
            string[] strValues = svalue.Split(SSPLIT);

            bool isCheck = false;

            for (int i = 0; i < items.Length; i++)
            {
                //如果保存的值相同，则按钮设为默认值
                foreach (string s in strValues)
                {
                    if (s == items[i])
                    {
                        isCheck = true;
                        break;
                    }
                }
                CheckBox cButton = new CheckBox(this);
                // The tag is "c_" plus the code plus the ID, e.g. "c_A12", matching the lookup in
                // btnSave_Click. Unlike radio buttons, check boxes are added straight into the
                // form layout, not into a group.
                cButton.Tag = "c_" + items[i] + detailNo;
                cButton.Text = itemvalues[i];
                cButton.Enabled = sreadonly == "0" ? false : true;
                cButton.Checked = isCheck;
                cButton.SetTextAppearance(this, Resource.Style.ProcessTextViewStyle);
                _layoutContent.AddView(cButton);
                // Reset for the next item so that one match does not carry over to the following
                // box.
                isCheck = false;
            }

        }

        /// <summary>
        /// 动态生成下拉列表
        /// </summary>
        /// <param name="titleText">下拉列表标题</param>
        /// <param name="controlitem">下拉列表项目  用;分割</param>
        /// <param name="controlitemvalue">下拉列表内容  用;分割</param>
        /// <param name="svalue">已保存的值</param>
        /// <param name="sreadonly">是否可编辑 0：不可编辑，1：可编辑</param>
        /// <param name="isreq">是否必填 0：非必填，1：必填</param>
        private void CreateDownList(string titleText, string controlitem, string controlitemvalue, string svalue, string sreadonly, string isreq, int detailNo)
        {

            CreateTextView(titleText, isreq, false);

            // The spinner shows the labels from ControlItemValue, while matching uses the codes
            // from ControlItem; btnSave_Click maps the selected label back to its code by index.
            string[] values = controlitemvalue.Split(SSPLIT);
            string[] items = controlitem.Split(SSPLIT);

            // With no saved value, the first entry is selected. Otherwise selection is the index
            // of the first code equal to the saved value: items "A;B;C" with saved "B" give 1.
            int selection = 0;
            if (svalue != "")
            {
                for (; selection < items.Length; selection++)
                {
                    if (items[selection] == svalue)
                    {
                        break;
                    }
                }
            }

            View layoutView = LayoutInflater.From(this).Inflate(Resource.Layout.WorkFlow_ProcessForm_Spinner, null);

            Spinner spinner = layoutView.FindViewById<Spinner>(Resource.Id.workFlowSpinner);
            // btnSave_Click finds this spinner by its title-plus-ID tag and then reads
            // SelectedItem.
            spinner.Tag = titleText + detailNo;

            ArrayAdapter<string> adapter = new ArrayAdapter<string>(this,
                                                                                                                Resource.Layout.WorkFlow_ProcessForm_Spinner_Text,
                                                                                                                values);
            spinner.Adapter = adapter;
            spinner.Enabled = sreadonly == "0" ? false : true;
            spinner.SetSelection(selection);

            _layoutContent.AddView(layoutView);

        }

        /// <summary>
        /// Adds a date-time widget. Its initial text is the saved value converted from "yyyy/MM/dd
        /// HH:mm:ss" to "yyyy-MM-dd hh:mm a", or the current time in that display format when
        /// nothing was saved.
        /// </summary>
        private void CreateDateTime(string titleText, string listcontrolitem, string sreadonly, string isreq, int detailNo)
        {
            CreateTextView(titleText, isreq, false);
            var tmpValue = DateUtil.GetFormatTimeByDateStr(DateTime.Now.ToString(), "yyyy/MM/dd HH:mm:ss", "yyyy-MM-dd hh:mm a");
            // Each date control keeps its own value and is tagged like the text boxes, so save
            // reads each one back from its widget.
            _dateTime = "".Equals(listcontrolitem) ? tmpValue : DateUtil.GetFormatTimeByDateStr(listcontrolitem, "yyyy/MM/dd HH:mm:ss", "yyyy-MM-dd hh:mm a");
            var dateView = new DateTimeWidget(this, true, _dateTime);
            dateView.setDefineDateTime(_dateTime);
            dateView.Tag = titleText + detailNo;
            // Registers this activity as the listener, so OnDateChoiseClick receives picks from
            // every date control on the form.
            dateView.SetItemClickListener(this);
            _layoutContent.AddView(dateView);

        }

        /// <summary>
        /// 动态生成签名
        /// </summary>
        /// <param name="titleText"> 签名标题 </param>
        /// <param name="svalue">签名</param>
        /// <param name="sreadonly">是否可编辑 0：不可编辑，1：可编辑</param>
        /// <param name="isreq">是否必填 0：非必填，1：必填</param>
        private void CreateSign(string titleText, string svalue, string sreadonly, string isreq, int detailNo)
        {
            CreateTextView(titleText, isreq, false);

            // Full-width strip 180 high. It has a grey background until a signature exists and a
            // white one once a stored signature is loaded.
            LinearLayout.LayoutParams layoutParams = new LinearLayout.LayoutParams(
                        LinearLayout.LayoutParams.FillParent, 180);
            layoutParams.Gravity = GravityFlags.Left;
            layoutParams.BottomMargin = 10;

            // The static field always points at the last signature view created, and the static
            // _handler draws new signatures onto that view. Id 6 and the "img06-" tag route taps
            // to the hand-writing dialog in clickListener.
            sign = new ImageView(this);
            sign.Id = 6;
            sign.Tag = "img06-" + titleText;
            sign.LayoutParameters = (layoutParams);
            sign.SetPadding(10, 10, 10, 10);

            // An empty saved value means the form is unsigned. Otherwise the stored file is shown
            // through DownloadImage.
            if (svalue.Length == 0)
            {
                sign.SetBackgroundDrawable(this.Resources.GetDrawable(Resource.Drawable.graycontrol));
            }
            else
            {
                sign.SetBackgroundColor(this.Resources.GetColor(Resource.Color.white));
                DownloadImage(titleText, sign, svalue);
            }
            if (sreadonly != "0")
            {
                sign.Click += new EventHandler(clickListener);
            }
            _layoutContent.AddView(sign);
        }

        /// <summary>
        /// Called by DateTimeWidget with the date chosen in one of the form's date controls; the
        /// isStart flag is ignored. Save reads each control's own value.
        /// </summary>
        public void OnDateChoiseClick(string dateTime, bool isStart)
        {
            // Keeps the last chosen text, which btnSave_Click uses only when a date widget cannot
            // be found by its tag.
            _dateTime = (dateTime);
        }


        /// <summary>
        /// Adds the title row used by every control builder: the title, a yellow "*" when isreq is
        /// exactly "1", and a camera icon for photo controls. A width and height of -2 mean
        /// wrap-content.
        /// </summary>
        private void CreateTextView(string titleText, string isreq, bool isImage)
        {
            LinearLayout elementLayoutTitle = new LinearLayout(this);
            elementLayoutTitle.Orientation = Orientation.Horizontal;
            LinearLayout.LayoutParams layoutParams = new LinearLayout.LayoutParams(-2, -2);
            elementLayoutTitle.LayoutParameters = layoutParams;
            layoutParams.TopMargin = 10;

            TextView element_titleLable = new TextView(this);
            element_titleLable.SetTextAppearance(this, Resource.Style.ProcessTextViewStyle);

            element_titleLable.Text = titleText;
            elementLayoutTitle.AddView(element_titleLable);

            if ("1".Equals(isreq))
            {
                TextView element_titleMark = new TextView(this);
                element_titleMark.TextSize = 20;
                element_titleMark.Text = "*";
                element_titleMark.SetTextColor(this.Resources.GetColor(Resource.Color.sfa_alert_yellow));

                elementLayoutTitle.AddView(element_titleMark);
            }
            if (isImage == true)
            {
                LinearLayout.LayoutParams paraPhoto = new LinearLayout.LayoutParams(
                    (int)this.Resources.GetDimension(Resource.Dimension.takePhotoIcon),
                        (int)this.Resources.GetDimension(Resource.Dimension.takePhotoIcon));

                paraPhoto.LeftMargin = 8;
                paraPhoto.Gravity = GravityFlags.CenterVertical;
                ImageView element_camera = new ImageView(this);
                element_camera.SetImageResource(Resource.Drawable.icon_camera);
                element_camera.LayoutParameters = (paraPhoto);

                elementLayoutTitle.AddView(element_camera);
            }

            _layoutContent.AddView(elementLayoutTitle);

        }

        /// <summary>
        /// Called from OnResume. The flag is cleared after Start, so each request triggers one
        /// reload.
        /// </summary>
        private void OrderStatus_Loaded()
        {
            if (App.IsNeedReloadProcessForm)
            {
                Start();
                App.IsNeedReloadProcessForm = false;
            }
        }

        /// <summary>
        /// Collects each control's value by the tag its builder gave it and rejects the save if a
        /// mandatory field is empty. It then advances the task: the head moves to the next step,
        /// the current detail is closed with the values, and unless this is the last step a new
        /// detail row is added. Finally photos are saved, the task is queued, and an upload starts
        /// if the network is available.
        /// </summary>
        private async void btnSave_Click()
        {
            bool isvaild = true;
            try
            {
                WF_Design curDesignModel = new WF_Design();
                WF_Design nextDesignModel = new WF_Design();
                int stepID;
                int nextStepID;
                string lastStep;
                string nextStepName;
                // Returns silently, with no message, when there is no task, no head, no design for
                // the current step, or (before the last step) no design for the next step.
                if (_taskid == "")
                    return;

                WF_TaskHead head = this.wfManager.GetEntityByPK(_taskid);
                if (head == null)
                    return;

                stepID = head.CurrentStepID;
                int senderUserId = head.CurrentReceiveUserID;
                string senderUserName = head.CurrentReceiveUserName;

                // The detail row being processed supplies the previous step ID and, later, the
                // DetailNo that the new row continues from.
                WF_TaskDetail curDetailModel = this.wfManager.GetProcessingTask(_taskid, 0);
                int prevStepID = curDetailModel.PrevStepID;

                curDesignModel = this.wfManager.GetDesignModel(head.WorkFlowID.ToString(), stepID);
                if (curDesignModel == null)
                    return;

                string subTitle = curDesignModel.StepName;//Current Step Title
                string formID = curDesignModel.FormID;//Current Form ID
                lastStep = curDesignModel.IsLastStep;
                nextStepID = curDesignModel.NextStepID;
                // IsLastStep "1" ends the flow: no next design is loaded and no new detail row is
                // created.
                if (lastStep != "1")
                {
                    nextDesignModel = this.wfManager.GetDesignModel(head.WorkFlowID.ToString(), nextStepID);
                    if (nextDesignModel == null)
                        return;

                    nextStepName = nextDesignModel.StepName;
                    string nextFormID = nextDesignModel.FormID;//NEXT Form ID
                    string nextLastStep = nextDesignModel.IsLastStep;
                }
                else
                    nextStepName = "";


                // The form is fetched with _taskid and the head's current step, while loading used
                // the detail's TaskHeadID and StepID. Both must name the same form definition for
                // the tag lookups below to find their views.
                var form = this.wfManager.GetTaskForm(this._taskid, stepID);

                var lstCtrl = JsonSerialization.ReadSerializationFromString<List<WF_ControlModel>>(form.FieldJosn);

                var lstValue = new List<WF_KeyValueModel>();

                //验证是否已填写必填项
                foreach (var item1 in lstCtrl)
                {
                    // Every definition yields exactly one entry, starting empty, so the saved JSON
                    // holds one pair per control in definition order; unknown types stay empty.
                    WF_KeyValueModel wf = new WF_KeyValueModel();
                    wf.ControlName = item1.ControlName;
                    wf.ControlValue = "";
                    switch (item1.Type)
                    {
                        // Checked codes are joined in ControlItem order: boxes A and C checked
                        // give "A;C;", which is trimmed to "A;C".
                        case 3:
                            //将checkbox中所有选中的选择项目拼接成以;分割的string
                            string[] controlItems = item1.ControlItem.Split(SSPLIT);
                            foreach (string s in controlItems)
                            {
                                CheckBox checkBox = _layoutContent.FindViewWithTag("c_" + s + item1.ID) as CheckBox;
                                if (checkBox != null && checkBox.Checked)
                                {
                                    wf.ControlValue += s + SSPLIT;
                                }
                            }
                            wf.ControlValue = wf.ControlValue.TrimEnd(SSPLIT);

                            if (wf.ControlValue == "")
                                if ((item1.MandetoryFlag ?? "") == "1")
                                    isvaild = false;
                            break;
                        case 8:
                            // Reads the widget tagged with control name plus ID; _dateTime is used
                            // only when no such widget is found.
                            var dateView = _layoutContent.FindViewWithTag(item1.ControlName + item1.ID) as DateTimeWidget;
                            wf.ControlValue = (dateView != null ? dateView.getText() : _dateTime) ?? "";
                            if (wf.ControlValue == "")
                                if ((item1.MandetoryFlag ?? "") == "1")
                                    isvaild = false;
                            break;
                        case 1:
                        case 2:
                        case 7:
                            // Types 1, 2 and 7 all use an EditText tagged with control name plus
                            // ID; if the view is missing, the value stays empty.
                            EditText editText = _layoutContent.FindViewWithTag(item1.ControlName + item1.ID) as EditText;
                            if (editText != null)
                            {
                                wf.ControlValue = editText.Text;
                            }
                            if (wf.ControlValue == "")
                                if ((item1.MandetoryFlag ?? "") == "1")
                                    isvaild = false;
                            break;
                        case 5:
                            string[] controlItems1 = item1.ControlItem.Split(SSPLIT);
                            string[] controlItemValues = item1.ControlItemValue.Split(SSPLIT);
                            Spinner spinner = _layoutContent.FindViewWithTag(item1.ControlName + item1.ID) as Spinner;

                            // Maps the selected label back to its code by position. Labels
                            // "Yes;No", codes "A;B" and a selection of "No" give k = 1 and the
                            // value "B". If the label is not found, the value stays empty.
                            for (int k = 0; k < controlItemValues.Length; k++)
                            {
                                if (controlItemValues[k] == spinner.SelectedItem.ToString())
                                {
                                    wf.ControlValue = controlItems1[k];
                                    break;
                                }
                            }

                            if (wf.ControlValue == "")
                                if ((item1.MandetoryFlag ?? "") == "1")
                                    isvaild = false;
                            break;
                        case 6:
                            // Joins the file names of every photo record whose Title is this
                            // control's name, including pictures loaded from earlier saves, e.g.
                            // "x.png;y.png".
                            wf.ControlValue = "";
                            foreach (var item2 in _uploadPhotos)
                            {
                                if (item2.Title == item1.ControlName)
                                    wf.ControlValue += item2.PHOTO_NAME + SSPLIT;
                            }

                            wf.ControlValue = wf.ControlValue.TrimEnd(SSPLIT);
                            if (wf.ControlValue == "")
                                if ((item1.MandetoryFlag ?? "") == "1")
                                    isvaild = false;
                            break;
                        case 4:
                            // The first checked button in ControlItem order supplies the value,
                            // which is its code rather than its label.
                            string[] radioItems = item1.ControlItem.Split(SSPLIT);

                            foreach (string s in radioItems)
                            {
                                RadioButton radioBtn = _layoutContent.FindViewWithTag(s + Convert.ToString(item1.ID)) as RadioButton;
                                if (radioBtn != null && radioBtn.Checked)
                                {
                                    wf.ControlValue = s;
                                    break;
                                }
                            }
                            if (wf.ControlValue == "")
                                if ((item1.MandetoryFlag ?? "") == "1")
                                    isvaild = false;
                            break;
                        case 9:
                            //手写签名
                            wf.ControlValue = "";
                            // _uploadSigns is static but is cleared when the page is initialised,
                            // so only signatures captured on this screen are joined here.
                            foreach (var item2 in _uploadSigns)
                            {
                                if (item2.Title == item1.ControlName)
                                    wf.ControlValue += item2.PHOTO_NAME + SSPLIT;
                            }
                            wf.ControlValue = wf.ControlValue.TrimEnd(SSPLIT);
                            if (wf.ControlValue == "")
                                if ((item1.MandetoryFlag ?? "") == "1")
                                    isvaild = false;
                            break;
                    }

                    lstValue.Add(wf);
                }

                // One flag covers all controls: any empty mandatory field shows the required-field
                // alert, and nothing is written.
                if (!isvaild)
                {
                    OnCreateDialog(Resource.String.alert_dialog_required_field).Show();
                    return;
                }

                // These keep their initial values when the head is written: receive user ID 0 and
                // empty names. Status becomes -1 only later, for the new detail row.
                string wfuserid = "";
                int LoginID = App.User.UserID;
                string username = "";
                int Status = 0;
                int taskID;

                // Shifts the previous-step ID by the step distance of the current design. With
                // prevStepID 1, StepID 2 and NextStepID 3, the result is 1 + 3 - 2 = 2, which
                // becomes the PrevStepID of the new detail row.
                prevStepID = prevStepID + curDesignModel.NextStepID - curDesignModel.StepID;

                // The head is rebuilt with the task number as both UUID and ID, and with the next
                // step as its current step. DIRTY "1" marks it for sync.
                WF_TaskHead taskModel = new WF_TaskHead();
                taskModel.UUID = _taskid;
                taskModel.ID = _taskid;
                taskModel.CurrentStepID = (nextStepID);
                taskModel.CurrentSenderUserID = LoginID;
                taskModel.CurrentSenderUserName = username;
                taskModel.CurrentReceiveUserID = Status;
                taskModel.CurrentReceiveUserName = wfuserid;
                taskModel.CurrentReceiveTime = DateTime.Now.ToString();
                taskModel.StartTime = DateTime.Now.ToString();//Last Saving Time
                taskModel.UpdateUser = App.User.UserID.ToString();//Last Saving User ID
                taskModel.UpdateDate = DateTime.Now.ToString();
                taskModel.DIRTY = "1";
                wfManager.UpdateTaskHead(taskModel);


                //保存当前步骤的表单内容
                curDetailModel.Status = (1);
                // Status 1 on the current detail, together with the collected values as JSON,
                // closes this step.
                curDetailModel.ContentJson = JsonSerialization.WriteObjectToString(lstValue);
                curDetailModel.UpdateDate = DateTime.Now.ToString();
                curDetailModel.UpdateUser = App.User.UserID.ToString();
                curDetailModel.DIRTY = "1";
                wfManager.UpdateTaskDetail(curDetailModel);

                // The new detail for the next step gets a DetailNo one higher, status 0, receive
                // user -1 and the same values JSON, so the next step starts with this step's
                // answers.
                if (lastStep != "1")
                {
                    stepID = nextStepID;
                    // The new row's NextStepID comes from the next step's design, one step further
                    // on.
                    nextStepID = nextDesignModel.NextStepID;
                    Status = -1;
                    wfuserid = "";

                    WF_TaskDetail detailModel = new WF_TaskDetail();
                    detailModel.UUID = _taskid;
                    detailModel.TaskHeadID = _taskid;
                    detailModel.DetailNo = curDetailModel.DetailNo + 1;
                    detailModel.PrevStepID = prevStepID;
                    detailModel.StepID = stepID;
                    detailModel.NextStepID = nextStepID;
                    detailModel.StepName = nextStepName;
                    detailModel.FormID = nextDesignModel.FormID;

                    detailModel.Status = (0);
                    detailModel.ContentJson = JsonSerialization.WriteObjectToString(lstValue);
                    detailModel.SenderUserID = LoginID;
                    detailModel.ReceiveUserID = Status;
                    detailModel.SenderUserName = username;
                    detailModel.ReceiveUserName = wfuserid;
                    detailModel.SenderTime = DateTime.Now.ToString();
                    detailModel.ReceiveTime = DateTime.Now.ToString();

                    detailModel.Comment = "";
                    detailModel.RejectReason = "";
                    detailModel.CreateDate = DateTime.Now.ToString();
                    detailModel.CreateUser = App.User.UserID.ToString();
                    detailModel.UpdateDate = DateTime.Now.ToString();
                    detailModel.DIRTY = ("1");
                    wfManager.AddTaskDetail(detailModel);
                }

                // Photos and signatures are merged into one list. It is written to the photo table
                // here and uploaded after a successful sync.
                _uploadAllImages = _uploadPhotos.Union(_uploadSigns).ToList();
                //照片数据插入数据库
                DAL_VisitPhoto visitPhotoDal = new DAL_VisitPhoto();
                visitPhotoDal.SaveVisitPhotos(_uploadAllImages);

                //删除之前的记录
                if (!string.IsNullOrEmpty(_taskid))
                {
                    taldaLor.SFA.Shared.Sync.SyncDataQueue.Delete(_taskid);
                }

                _pd = ProgressUtil.GetShowingProgressDialog(this, false, Resources.GetString(Resource.String.progress_task_list_progress_querying_data));

                taldaLor.SFA.Shared.Sync.SyncDataQueue.Save(SyncDataTypeEnum.WorkFlow, _taskid, string.Empty);

                // Without a network the data stays local and queued; only a message is shown.
                if (!IsNetworkAvailable())
                {
                    //网络不可用
                    OnCreateDialog(Resource.String.alert_dialog_network_disable).Show();
                }
                else
                {
                    UploadToService(_taskid);
                }

               ProgressUtil.DismissProgressDialog(_pd);
            }
            catch(System.Exception ex)
            {
                ProgressUtil.DismissProgressDialog(_pd);
                OnCreateDialog(Resource.String.alert_dialog_save_error).Show();
                taldaLor.SFA.Shared.Utility.Log.Exception(ex, "N/A");
            }

        }

        /// <summary>
        /// Runs one of two sync passes, chosen by HasSyncData. The first uploads just this task
        /// (OnlyUpload). After syncEndDispatcher sets the flag, the second is a normal sync that
        /// also downloads workflow data and does not use the UUID argument. Returns false only if
        /// setting up the sync throws.
        /// </summary>
        public bool UploadToService(string strUUID)
        {
            try
            {
                // Subscribing before the sync starts ensures the end event is not missed.
                RegisterSyncEvent();

                ProgressUtil.DismissProgressDialog(_pd);
                _pd = ProgressUtil.GetShowingProgressDialog(this, false, Resources.GetString(Resource.String.progress_workflow_uploading));

                SyncConfig config = new SyncConfig();
                config.LoadConfig();
                SFASync.Config = config;

                if (!HasSyncData)
                {
                    config.SYNC_MODE = SyncMode.OnlyUpload;
                    SFASync.SingleUpload(strUUID, SyncDataTypeEnum.WorkFlow);
                }
                else
                {                    
                    config.SYNC_MODE = SyncMode.Normal;
                    config.DOWNLOAD_TYPE = DownloadTypeEnum.WorkFlow;
                    SFASync.StartSync();
                }

                return true;
            }
            catch (System.Exception ex)
            {
                ProgressUtil.DismissProgressDialog(_pd);
                Log.Exception(ex, "N/A");
                return false;
            }
        }

        /// <summary>
        /// Signature view that the static _handler draws on; CreateSign sets it.
        /// </summary>
        private static ImageView sign;

        private static Bitmap storeInSDBitmap;
        private SFADialog signDialog;
        /// <summary>
        /// Path given to the camera in DoCameraCapture; it stays empty when external storage was
        /// not mounted.
        /// </summary>
        private string photoFilePath;
        /// <summary>
        /// Only successful results are handled, so a cancelled capture leaves the slot as it was.
        /// The picture is saved again as a new file under TMP_VISIT_IMAGE before it is shown and
        /// recorded.
        /// </summary>
        protected override void OnActivityResult(int requestCode, global::Android.App.Result resultCode, global::Android.Content.Intent data)
        {
            try
            {
                if (resultCode == Result.Ok)
                {
                    Bitmap bmp1 = null;
                    // Some cameras return a thumbnail in the "data" extra; when no thumbnail is
                    // returned the full image was written to photoFilePath by the EXTRA_OUTPUT request.
                    if ((data) != null)
                    {
                        bmp1 = (Bitmap)(data.GetParcelableExtra("data"));

                    }
                    if (bmp1 == null)
                    {
                        using (var streamReader = new FileStream(this.photoFilePath, FileMode.Open)) //获取相片 
                        {
                            // Decodes with RGB_565 and a sample size of 6, so a full camera
                            // picture loads as a much smaller bitmap and uses less memory.
                            var onlyBoundsOptions = new BitmapFactory.Options();
                            //byte检测分配器
                            //允许分配给内存无法容纳的位图
                            onlyBoundsOptions.InTempStorage = new byte[1024 * 10];
                            //收存一种色彩的样式
                            onlyBoundsOptions.InPreferredConfig = Bitmap.Config.Rgb565;
                            //清除 char
                            onlyBoundsOptions.InPurgeable = true;
                            //设置一个ininsamplesize，能够让解析器对图像下采样和加载的内存更小
                            onlyBoundsOptions.InSampleSize = 6;
                            //解码器试图返回能够分享的位图，如果无法返回则会构建新的位图
                            onlyBoundsOptions.InInputShareable = true;

                            bmp1 = BitmapFactory.DecodeStream(streamReader, null, onlyBoundsOptions);
                        }
                    }

                    // SavePictureToStorage returns an empty string if writing fails.
                    string file = SavePictureToStorage(bmp1);

                    // Each of the request codes 101 to 105 calls SetBitmapImage, which finds the
                    // view through _tagImage, the tag of the slot tapped before the camera opened.
                    if (requestCode == CODE_PHOTO01 && resultCode.Equals(Result.Ok))//判断是不是我们所发的更改请求
                    {
                        SetBitmapImage(file, CODE_PHOTO01);
                    }
                    else if (requestCode == CODE_PHOTO02 && resultCode.Equals(Result.Ok))//判断是不是我们所发的更改请求
                    {
                        SetBitmapImage(file, CODE_PHOTO02);
                    }
                    else if (requestCode == CODE_PHOTO03 && resultCode.Equals(Result.Ok))//判断是不是我们所发的更改请求
                    {
                        SetBitmapImage(file, CODE_PHOTO03);
                    }
                    else if (requestCode == CODE_PHOTO04 && resultCode.Equals(Result.Ok))//判断是不是我们所发的更改请求
                    {
                        SetBitmapImage(file, CODE_PHOTO04);
                    }
                    else if (requestCode == CODE_PHOTO05 && resultCode.Equals(Result.Ok))//判断是不是我们所发的更改请求
                    {
                        SetBitmapImage(file, CODE_PHOTO05);
                    }
                }
            }
            catch (System.Exception ex)
            {
                Log.Exception(ex, "N/A");
            }
        }

        /// <summary>
        /// Shows the saved file in the view whose tag equals _tagImage and records it as a new
        /// photo. It then retags the view with the bare file name, so a later tap opens the
        /// full-size viewer instead of the camera.
        /// </summary>
        private void SetBitmapImage(string filePath, int imgID)
        {
            ImageView imageView1 = _layoutContent.FindViewWithTag(_tagImage) as ImageView;
            imageView1.SetImageBitmap(BitmapFactory.DecodeFile(filePath));

            VisitPhotoView _visitPhotoView = new VisitPhotoView();
            int istart = filePath.LastIndexOf("/");
            int iend = filePath.LastIndexOf(".");
            // Keeps everything after the last "/": ".../TMP_VISIT_IMAGE/x.png" gives "x.png".
            string filename = filePath.Substring(istart + 1, filePath.Length - istart - 1);

            // The title is the part after the first "-" of the tag, so "img02-Receipt" gives
            // "Receipt". A title that itself contains "-" keeps only its first segment and then
            // does not match the control name at save time.
            string[] titleText = _tagImage.Split('-');
            _visitPhotoView.Title = titleText != null && titleText.Length > 0 ? titleText[1] : string.Empty;
            _visitPhotoView.ID = System.Guid.NewGuid().ToString();
            _visitPhotoView.USER_ID = taldaLor.SFA.Shared.Utility.App.User.UserID.ToString();

            _visitPhotoView.CUSTOMER_ID = "999";//未选客户
            _visitPhotoView.VISIT_ID = "999";//未开始拜访
            _visitPhotoView.PHOTO_TYPE = "999";//拍照为360
            _visitPhotoView.ImageUrl = filePath;//路径
            _visitPhotoView.PHOTO_NAME = filename;//名称
            _visitPhotoView.PHOTO_DATE = System.DateTime.Now.ToString(VISITDATETIME);//拍照时间
            _visitPhotoView.VALID = "1";//有效　（0 ：无效，　1 ：有效）
            _visitPhotoView.REC_USER_CODE = taldaLor.SFA.Shared.Utility.App.User.UserCode;//建立人
            _visitPhotoView.REC_TIME_STAMP = System.DateTime.Now.ToString(VISITDATETIME);//建立日　＝　系统当前日
            _visitPhotoView.NEEDTOUPLOAD = "1";//　（　0 ： 不需要，UPLOAD　1 ：需要 UPLOAD　）
            _visitPhotoView.DIRTY = "1";//数据状态 =>插入 (I)

            _visitPhotoView.Exist = true; //存在

            // Added to _uploadPhotos, which btnSave_Click joins by Title for image controls.
            _uploadPhotos.Add(_visitPhotoView);
            imageView1.Tag = filename;
        }

        /// <summary>
        /// Handles the two buttons of the signature dialog: Clear wipes the drawing, and Save
        /// closes the dialog and then writes the drawing to a file.
        /// </summary>
        private void btnClickListener(object sender, EventArgs e)
        {
            var clickView = sender as View;
            switch (clickView.Id)
            {
                case Resource.Id.processForm_Clear:
                    handWritingView.Clear();
                    break;
                case Resource.Id.processForm_Save:
                    signDialog.Dismiss();
                    mSaveImage();
                    break;
            }
        }

        /// <summary>
        /// Routes taps on photo slots and the signature strip. A tag containing "img" opens the
        /// camera for slots 101 to 105, or the signature dialog for Id 6. Any other non-empty tag
        /// is a file name set after a capture or load, and it opens that single photo full size.
        /// </summary>
        private void clickListener(object sender, EventArgs e)
        {
            try
            {
                var eClick = sender as View;
                // Stored in the static field so that OnActivityResult and SaveSignData know which
                // view the result belongs to.
                _tagImage = eClick.Tag == null ? "" : eClick.Tag.ToString();

                if (_tagImage.Contains("img"))
                {
                    switch (eClick.Id)
                    {
                        case CODE_PHOTO01:
                            DoCameraCapture(CODE_PHOTO01);
                            break;
                        case CODE_PHOTO02:
                            DoCameraCapture(CODE_PHOTO02);
                            break;
                        case CODE_PHOTO03:
                            DoCameraCapture(CODE_PHOTO03);
                            break;
                        case CODE_PHOTO04:
                            DoCameraCapture(CODE_PHOTO04);
                            break;
                        case CODE_PHOTO05:
                            DoCameraCapture(CODE_PHOTO05);
                            break;
                        case 6:
                            ShowHandWriterDialog();
                            break;
                    }
                }
                else if (!string.IsNullOrEmpty(_tagImage))
                {
                    // The viewer reads its photos from App.ListLargeImage, so the list is reset to
                    // hold only this one photo, Index 1 of Total 1.
                    if (App.ListLargeImage == null)
                    {
                        App.ListLargeImage = new ObservableCollection<VisitLargePhotoView>();
                    }
                    else
                    {
                        App.ListLargeImage.Clear();
                        App.ListLargeImage = App.ListLargeImage;
                    }
                    var largVisitlPhotoView = new VisitLargePhotoView();
                    largVisitlPhotoView.Total = 1;
                    largVisitlPhotoView.Index = 1;
                    largVisitlPhotoView.PHOTO_NAME = _tagImage;
                    App.ListLargeImage.Add(largVisitlPhotoView);
                    App.ListLargeImage = App.ListLargeImage;

                    var intent = new Intent();
                    intent.SetClass(this, typeof(VisitLargeImageModeActivity));
                    intent.PutExtra("title", App.CurrRequestTypeName);
                    intent.PutExtra("SinglePhoto", "1");
                    this.StartActivity(intent);

                }
            }
            catch (System.Exception ex)
            {
                Log.Exception(ex, "N/A");
            }
        }


        /// <summary>
        /// Builds the signature record from the static signPath and _tagImage and adds it to
        /// _uploadSigns; the static _handler calls it after the file is written. Unlike photo
        /// records, it takes the customer and visit IDs from the current visit when one exists and
        /// otherwise uses the same "999".
        /// </summary>
        private static void SaveSignData()
        {
            VisitPhotoView visitPhotoView = new VisitPhotoView();
            int istart = signPath.LastIndexOf("/");
            int iend = signPath.LastIndexOf(".");
                string filename = signPath.Substring(istart + 1, signPath.Length - istart - 1);

                string[] titleText = _tagImage.Split('-');
                // The title is the text after the first "-" of the signature tag, e.g.
                // "img06-Approver" gives "Approver", which btnSave_Click matches against the
                // control name.
                visitPhotoView.Title = titleText != null && titleText.Length > 0 ? titleText[1] : string.Empty;
                visitPhotoView.ID = System.Guid.NewGuid().ToString();
                visitPhotoView.USER_ID = taldaLor.SFA.Shared.Utility.App.User.UserID.ToString();

                if (App.VisitCustomerInfo != null && !string.IsNullOrEmpty(App.VisitCustomerInfo.CUSTOMER_ID))
                {
                    visitPhotoView.CUSTOMER_ID = App.VisitCustomerInfo.CUSTOMER_ID;
                }
                else
                {
                    visitPhotoView.CUSTOMER_ID = "999";//未选客户
                }

                visitPhotoView.ImageUrl = signPath;//路径

                visitPhotoView.VISIT_ID = (App.VisitInfo == null || string.IsNullOrEmpty(App.VisitInfo.VISIT_ID)) ? "999" : App.VisitInfo.VISIT_ID;//未开始拜访
                visitPhotoView.PHOTO_TYPE = "999";//拍照为360
                visitPhotoView.PHOTO_NAME = filename;//名称
                visitPhotoView.PHOTO_DATE = System.DateTime.Now.ToString(VISITDATETIME);//拍照时间
                visitPhotoView.VALID = "1";//有效　（0 ：无效，　1 ：有效）
                visitPhotoView.REC_USER_CODE = taldaLor.SFA.Shared.Utility.App.User.UserCode;//建立人
                visitPhotoView.REC_TIME_STAMP = System.DateTime.Now.ToString(VISITDATETIME);//建立日　＝　系统当前日
                visitPhotoView.NEEDTOUPLOAD = "1";//　（　0 ： 不需要，UPLOAD　1 ：需要 UPLOAD　）
                visitPhotoView.DIRTY = "1";//数据状态 =>插入 (I)

                _uploadSigns.Add(visitPhotoView);
        }

        /// <summary>
        /// Opens the signature dialog and wires its Clear and Save buttons. Each tap creates a new
        /// dialog and HandWritingView, and the static handWritingView is pointed at the new one for
        /// mSaveImage. The title back action just closes the dialog without saving.
        /// </summary>
        private void ShowHandWriterDialog()
        {
            signDialog = new SFADialog(this);
            signDialog.TitleBackEnable = true;
            signDialog.SetTitle(App.CurrRequestTypeName);
            signDialog.SetContentView(Resource.Layout.WorkFlow_ProcessForm_Sign);



            LayoutInflater.From(this).Inflate(Resource.Layout.WorkFlow_ProcessForm_Sign, null);


            handWritingView = signDialog.FindViewById<HandWritingView>(Resource.Id.processHwview);

            Button btnClear = signDialog.FindViewById<Button>(Resource.Id.processForm_Clear);
            Button btnSave = signDialog.FindViewById<Button>(Resource.Id.processForm_Save);
            btnClear.Click += new EventHandler(btnClickListener);
            btnSave.Click += new EventHandler(btnClickListener);

            signDialog.TitleBackAction = new Action<object, EventArgs>((object sender, EventArgs agrs) =>
           {
         signDialog.Dismiss();
           });
            signDialog.Show();
        }
        

        /// <summary>
        /// The bitmap is recycled after StoreSign has written it to disk; the display later decodes
        /// the saved file instead.
        /// </summary>
        public static void mSaveImage()
        {
            //获取生成的图片
            Bitmap bmp = handWritingView.getCachebBitmap();
            // StoreSign writes the file and posts a message to _handler, which later decodes the
            // saved file, so the display does not depend on this bitmap.
            StoreSign(bmp);

            bmp.Recycle();
            bmp = null;
        }

        /// <summary>
        /// 保存签名图片
        /// </summary>
        public static void StoreSign(Bitmap bitmap)
        {
            // The name is the date, the user code, two fixed words and a GUID with .png, as in
            // "yyyyMMdd-<UserCode>-WorkFolwCustomer-Sign-<guid>.png". The first assignment only
            // supplies the GUID part.
            string filename = string.Empty;
            filename = string.Format("{0}.{1}", Guid.NewGuid().ToString(), FILE_TYPE);
            filename = string.Format("{0}-{1}-{2}-{3}-{4}",
                                    System.DateTime.Today.ToString("yyyyMMdd"),
                                    App.User.UserCode,
                                    "WorkFolwCustomer",
                                    "Sign",
                                    filename);
            string dir = System.Environment.GetFolderPath(System.Environment.SpecialFolder.Personal);
            //保存路径
            signPath = string.Format("{0}/{1}/{2}",
                                    dir,
                                    "TMP_VISIT_IMAGE",
                                    filename);
            // The folder must exist before the file is created in it.
            CheckAndCreateDir(string.Format("{0}/{1}", dir, "TMP_VISIT_IMAGE"));
            //保存文件
            Java.IO.File file = new Java.IO.File(signPath);
            try
            {
                file.CreateNewFile();
                System.IO.FileStream fos;
                fos = new System.IO.FileStream(signPath, System.IO.FileMode.OpenOrCreate);
                bitmap.Compress(Bitmap.CompressFormat.Png, 100, fos);
                fos.Flush();
                fos.Close();

                // Message 1 with isSuccess true tells _handler to show and record the signature.
                // If an exception occurs, no message is sent, so the signature is neither shown
                // nor recorded.
                var message = _handler.ObtainMessage(1);
                var data = new Bundle();
                data.PutBoolean("isSuccess", true);
                message.Data = data;
                message.SendToTarget();
            }
            catch (System.Exception ex)
            {
                taldaLor.SFA.Shared.Utility.Log.Exception(ex, "N/A");
            }
        }

        /// <summary>
        /// Starts the system camera with the slot's request code. When external storage is mounted,
        /// the camera is asked to write the full picture to a new file. Otherwise photoFilePath
        /// stays empty, and OnActivityResult can only use a thumbnail returned in the result data.
        /// </summary>
        private void DoCameraCapture(int actionCode)
        {
            photoFilePath = string.Empty;
            // 获取当前SD卡的存储状态
            string Sdcard_state = global::Android.OS.Environment.ExternalStorageState;
            // SD已经加载，可以使用
            if (Sdcard_state.Equals("mounted"))
            {
                // 准备打开拍照的意图
                var intent = new Intent("android.media.action.IMAGE_CAPTURE");
                // 创建图片的File对象,这两行代码是创建图片的File对象
                photoFilePath = GetCameraFilePath();
                intent.PutExtra(MediaStore.ExtraOutput, global::Android.Net.Uri.FromFile(new Java.IO.File(photoFilePath)));
                // 启动Intent
                StartActivityForResult(intent, actionCode);
            }
            else
            {
                // 准备打开拍照的意图
                var intent = new Intent("android.media.action.IMAGE_CAPTURE");
                // 启动Intent
                StartActivityForResult(intent, actionCode);
            }
        }

        /// <summary>
        /// Builds "&lt;external storage&gt;/sfa/pic/yyyy-MM-dd_HH-mm-ss.PNG" and creates the folder
        /// if needed. Two captures within the same second get the same path.
        /// </summary>
        private string GetCameraFilePath()
        {
            string picDir = global::Android.OS.Environment.ExternalStorageDirectory + "/sfa/pic";
            var dirFile = new Java.IO.File(picDir);
            if (!dirFile.Exists())
            {
                dirFile.Mkdirs();
            }
            var now = new Java.Util.Date();
            var dateFormat = new SimpleDateFormat("yyyy-MM-dd_HH-mm-ss");
            return picDir + "/" + dateFormat.Format(now) + ".PNG";
        }

        /// <summary>
        /// Writes the bitmap into TMP_VISIT_IMAGE under the app's personal folder, named
        /// "yyyyMMdd-&lt;UserCode&gt;-WorkFolwCustomer-WorkFlow-&lt;guid&gt;.png". CompressFile
        /// encodes the content as JPEG at quality 100. Returns the full path, or an empty string
        /// when writing fails.
        /// </summary>
        public string SavePictureToStorage(Bitmap stream)
        {
            string filename = string.Empty;
            filename = string.Format("{0}.{1}", Guid.NewGuid().ToString(), FILE_TYPE);
            filename = string.Format("{0}-{1}-{2}-{3}-{4}",
                                    System.DateTime.Today.ToString("yyyyMMdd"),
                                    App.User.UserCode,
                                    "WorkFolwCustomer",
                                    "WorkFlow",
                                    filename);
            string dir = System.Environment.GetFolderPath(System.Environment.SpecialFolder.Personal);
            //保存路径
            string savePath = string.Format("{0}/{1}/{2}",
                                            dir,
                                            "TMP_VISIT_IMAGE",
                                            filename);
            CheckAndCreateDir(string.Format("{0}/{1}", dir, "TMP_VISIT_IMAGE"));
            if (CompressFile(stream, savePath))
                return savePath;
            else
                return string.Empty;
        }

        /// <summary>
        /// Creates only the last folder of the path (Mkdir, not Mkdirs), so its parent must already
        /// exist; errors are logged.
        /// </summary>
        private static void CheckAndCreateDir(string sPath)
        {
            try
            {
                var file = new Java.IO.File(sPath);
                if (!file.Exists())
                {
                    file.Mkdir();
                }
            }
            catch (System.Exception ex)
            {
                taldaLor.SFA.Shared.Utility.Log.Exception(ex, "N/A");
            }
        }

        /// <summary>
        /// Returns true only if the stream opened and Compress ran without throwing; the using
        /// block closes the stream either way.
        /// </summary>
        private bool CompressFile(Bitmap bitmap, string fileName)
        {
            bool isSuccess = false;
            try
            {
                //压缩图片
                using (var stream = new FileStream(fileName, FileMode.OpenOrCreate))
                {
                    bitmap.Compress(Bitmap.CompressFormat.Jpeg, 100, stream);
                }

                isSuccess = true;
            }
            catch (System.Exception ex)
            {
                taldaLor.SFA.Shared.Utility.Log.Exception(ex, "N/A");
            }

            return isSuccess;
        }

        public override void OnBackPressed()
        {
            base.OnBackPressed();
        }

        /// <summary>
        /// Removing before adding leaves at most one subscription of this handler, even across
        /// repeated uploads.
        /// </summary>
        private void RegisterSyncEvent()
        {
            SFASync.SyncEndEvent -= new EventHandler(SFASync_SyncEndEvent);
            SFASync.SyncEndEvent += new EventHandler(SFASync_SyncEndEvent);
        }

        private void ReleaseSyncEvent()
        {
            SFASync.SyncEndEvent -= new EventHandler(SFASync_SyncEndEvent);
        }

        /// <summary>
        /// The sync reports success as a boolean passed in sender. The result is stored, and
        /// handling moves to the UI thread through actSyncEnd.
        /// </summary>
        private void SFASync_SyncEndEvent(object sender, EventArgs e)
        {

            isSyncSuccess = (bool)sender;

            new Handler(MainLooper).Post(actSyncEnd);
        }

        /// <summary>
        /// Runs once for each finished pass and unsubscribes first. On failure it shows an alert.
        /// On success it queues the photo upload, then either starts the full pass (when the
        /// upload-only pass just finished) or, after the full pass, shows success, flags My Request
        /// for reload and opens it.
        /// </summary>
        private async void syncEndDispatcher()
        {
            try
            {
                ReleaseSyncEvent();

                ProgressUtil.DismissProgressDialog(_pd);

                if (!isSyncSuccess)
                {
                    OnCreateDialog(Resource.String.alert_dialog_sync_failed).Show();
                }
                else
                {
                    // Posted instead of being called directly, so the photo upload runs after this
                    // dispatcher returns.
                    new Handler(MainLooper).Post(new Action(UploadPhotos));
                    //每次上传完成后进行下载同步
                    if (!HasSyncData)
                    {
                        HasSyncData = true;
                        UploadToService("");

                    }
                    else
                    {

                        //显示上传成功
                        OnCreateDialog(Resource.String.alert_dialog_syncBoth_success).Show();
                        new Handler(MainLooper).Post(new Action(() =>
                            {
                                try
                                {
                                    App.IsNeedReloadMyRequest = true;
                                    this.StartActivity(new Intent(this, typeof(MyRequestActivity)));
                                }
                                catch (System.Exception ex)
                                {
                                    taldaLor.SFA.Shared.Utility.Log.Exception(ex, "N/A");
                                    this.StartActivity(new Intent(this, typeof(MyRequestActivity)));
                                }
                            }));
                    }
                }
            }
            catch (System.Exception ex)
            {
                taldaLor.SFA.Shared.Utility.Log.Exception(ex, "N/A");
            }
        }

        /// <summary>
        /// Static handler created with the class; it handles the message StoreSign sends. On
        /// success it decodes the file at signPath onto the static sign view and records it with
        /// SaveSignData. Because it and its fields are static, it acts on whichever form instance
        /// set them last.
        /// </summary>
        private static Handler _handler = new Handler((message =>
            {
                try
                {
                    bool isSuccess = message.Data.GetBoolean("isSuccess");
                    if (isSuccess)
                    {
                        _isSignPanel = true;

                        Bitmap img = BitmapFactory.DecodeFile(signPath);
                        sign.SetImageBitmap(img);

                        SaveSignData();
                    }
                }
                catch (System.Exception ex)
                {
                    taldaLor.SFA.Shared.Utility.Log.Exception(ex, "N/A");
                }
            }));

        /// <summary>
        /// Sends every file in _uploadAllImages through UploadImageHelper. The list is filled in
        /// btnSave_Click; before any save it is an empty list, not null.
        /// </summary>
        public void UploadPhotos()
        {
            if (_uploadAllImages == null)
            {
                return;
            }
            var uploadImageHelper = new UploadImageHelper
            {
                UploadImagesFilePath = _uploadAllImages
            };
            uploadImageHelper.UploadImageFile();
        }

        /// <summary>
        /// 加载图片
        /// </summary>
        /// <param name="fileName"></param>
        /// <param name="image"></param>
        private async void DownloadImage(string titleText, ImageView image, string fileName)
        {
            // Empty names, including slots beyond the saved list, leave the view untouched and add
            // no record.
            if (string.IsNullOrEmpty(fileName))
            {
                return;
            }

            // Host and port come from the configuration keys SERVICE_HOST and SERVICE_PORT on
            // first use and are then kept in fields.
            _ip = string.IsNullOrEmpty(_ip) ? new AppConfDAL().SelectByKey("SERVICE_HOST").VALUE : _ip;
            _port = string.IsNullOrEmpty(_port) ? new AppConfDAL().SelectByKey("SERVICE_PORT").VALUE : _port;

            string dir = System.Environment.GetFolderPath(System.Environment.SpecialFolder.Personal);//路径
            string finalDir = string.Format("{0}/{1}/{2}", dir, "TMP_VISIT_IMAGE", fileName);
            CheckAndCreateDir(dir + "/TMP_VISIT_IMAGE");
            // The picture is recorded in _uploadPhotos before it is found or fetched, titled with
            // the control title. This way btnSave_Click includes already saved file names in the
            // value even when no new picture is taken.
            VisitPhotoView uploadPhotoView = new VisitPhotoView();
            uploadPhotoView.Title = titleText != null && titleText.Length > 0 ? titleText : string.Empty;
            uploadPhotoView.ID = System.Guid.NewGuid().ToString();
            uploadPhotoView.USER_ID = taldaLor.SFA.Shared.Utility.App.User.UserID.ToString();
            uploadPhotoView.CUSTOMER_ID = "999";//未选客户
            uploadPhotoView.VISIT_ID = "999";//未开始拜访
            uploadPhotoView.PHOTO_TYPE = "999";//拍照为360
            uploadPhotoView.ImageUrl = finalDir;//路径
            uploadPhotoView.PHOTO_NAME = fileName;//名称
            uploadPhotoView.PHOTO_DATE = System.DateTime.Now.ToString(VISITDATETIME);//拍照时间
            uploadPhotoView.VALID = "1";//有效　（0 ：无效，　1 ：有效）
            uploadPhotoView.REC_USER_CODE = taldaLor.SFA.Shared.Utility.App.User.UserCode;//建立人
            uploadPhotoView.REC_TIME_STAMP = System.DateTime.Now.ToString(VISITDATETIME);//建立日　＝　系统当前日
            uploadPhotoView.NEEDTOUPLOAD = "1";//　（　0 ： 不需要，UPLOAD　1 ：需要 UPLOAD　）
            uploadPhotoView.DIRTY = "1";//数据状态 =>插入 (I)
            uploadPhotoView.Exist = true;//存在
            _uploadPhotos.Add(uploadPhotoView);
            // A copy already in TMP_VISIT_IMAGE is shown without a network call; if decoding it
            // throws, the method falls through to downloading.
            if (System.IO.File.Exists(finalDir))
            {
                try
                {
                    image.Tag = fileName;
                    image.SetImageBitmap(BitmapFactory.DecodeFile(finalDir));
                    image.RefreshDrawableState();
                    return;
                }
                catch (System.Exception ex)
                {
                    Log.Exception(ex, "N/A");
                }
            }

            // Requests the file by name from the file service on the configured host and port. The
            // callback posts the view update to the main looper, because views may only be touched
            // on the UI thread.
            string commandUrl = string.Format("https://{0}:{1}/FileService/AndroidFileService.svc/GetFileByName/{2}", _ip, _port, fileName);
            IRequestCommand command = new RequestCommand(commandUrl, (HResult result) =>
            {
                new Handler(this.MainLooper).Post(new Action(() =>
                {
                    try
                    {
                        if (result.Result && result.Message != null)
                        {
                            // The body is a JSON string, so quotes and backslashes are stripped to
                            // get plain Base64. The decoded bytes are written to TMP_VISIT_IMAGE
                            // under the name sent as command.Param and then drawn on the view. An
                            // empty body leaves the view as it was.
                            string picStr = result.Message.ToString();
                            if (picStr == string.Empty || picStr.Replace("\"", "") == string.Empty)
                            {
                                return;
                            }
                            MemoryStream ms = new MemoryStream(System.Convert.FromBase64String(picStr.Replace("\"", "").Replace(@"\", "")));
                            if (!string.IsNullOrEmpty(result.Param))
                            {
                                SaveFile(result.Param, ms.ToArray());
                                string outFilePath = string.Format("{0}/{1}/{2}", dir, "TMP_VISIT_IMAGE", fileName);
                                image.Tag = fileName;
                                image.SetImageBitmap(BitmapFactory.DecodeFile(outFilePath));
                                image.RefreshDrawableState();
                            }
                        }
                    }
                    catch (System.Exception ex)
                    {
                        Log.Exception(ex, "N/A");
                    }
                }));
            });

            command.Param = fileName;
            ClrHttpClient httpClient = new ClrHttpClient(command);
            httpClient.RequestHttp("post", null, null);
        }

        /// <summary>
        /// 从服务端下载图片到本地储存
        /// </summary>
        /// <param name="fileName"></param>
        /// <param name="content"></param>
        public void SaveFile(string fileName, byte[] content)
        {
            // Writes the bytes into TMP_VISIT_IMAGE under the given name, replacing any earlier
            // file. Failures are logged, and the caller then decodes whatever is at that path.
            Java.IO.File file = null;
            Java.IO.FileOutputStream fos = null;
            try
            {
                string dic = System.Environment.GetFolderPath(System.Environment.SpecialFolder.Personal);/**根目录路径 **/
                string filePath = System.IO.Path.Combine(System.IO.Path.Combine(dic, "TMP_VISIT_IMAGE"), fileName);
                file = new Java.IO.File(filePath);
                fos = new Java.IO.FileOutputStream(file);
                fos.Write(content);
                fos.Close();
            }
            catch (System.Exception ex)
            {
                Log.Exception(ex, "N/A");
            }
        }
    }
}
