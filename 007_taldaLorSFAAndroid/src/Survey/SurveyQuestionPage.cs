/*
 * Runs one survey profile for the current customer visit. It loads the profile's groups, their
 * items and any unfinished transaction, then shows one swipeable page per group with radio,
 * checkbox or text answers and running scores. On Next it stores the answers in App's in-memory
 * lists and opens a summary chart. OnCreate wires the controls and starts a BackgroundWorker whose
 * DoWork posts the loading to the main looper; that loading ends in InitializeMemory, and the
 * completion handler then restores any saved state and builds pages through CreateTabContent and
 * setMenuContent. Click handlers edit DetailList, groupScore and totalScore in place, recording
 * each item's first-seen value in tampGroupScore so that leaving through the confirm dialog can
 * roll DetailList back. Page index i matches _lists[i] throughout, and that index travels in each
 * control's tag.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Android.App;
using Android.OS;
using Android.Text;
using Android.Widget;
using taldaLor.SFA.Android.UserControls;
using taldaLor.SFA.Android.Utility;
using taldaLor.SFA.Shared.DAL;
using taldaLor.SFA.Shared.Model;
using taldaLor.SFA.Shared.Utility;
using Android.Views;
using taldaLor.SFA.Android.Src;
using Android.Text.Style;
using Android.Graphics;
using Android.Content;
using Android.Net;
using System.Text;
using System.ComponentModel;
using taldaLor.SFA.Android.Src.Visit;
using Android.Graphics.Drawables;
using Android.Runtime;
using System.Collections.ObjectModel;
using Android.Support.V4.View;
using Android.Content.Res;
using com.telvirel;

namespace taldaLor.SFA.Android.Src.Survey
{
    [Activity(Label = "SurveyQuestionPage")]
    public class SurveyQuestionPage : SFABaseActivity
    {
        private const Char _DECOLLATOR = ';';
        private SFANavigationBar navigationBar;
        private TabHost tabHost;
        private const String RADIOGROUP_TAG = "rodiogroup";
        private const Single _TitleTextSize = 16f;
        private const string _ISREQUIRED = "*";
        /// <summary>
        /// 頁面布局TagID
        /// </summary>
        private const string PIVOTITEM_TAG = "pivotitem";
        /// <summary>
        /// 问题文本标识
        /// </summary>
        private const string TEXTBALCK_TAG = "text_";
        //universal controls
        private IList<Button> tabButtonList;
        /// <summary>
        /// Every view built by CreateTabContent is appended here and never replaced. After a
        /// clear-and-rebuild, the first _lists.Count entries therefore still hold each page's
        /// original view. Each view's Tag is its group id, which btnCamera_Click and
        /// TextClickableSpan read by page index.
        /// </summary>
        private IList<View> tabLayoutList;
        /// <summary>
        /// Score, progress bar and percent controls, indexed by page. CreateTabContent overwrites
        /// the slot at index i when it already exists, so a rebuilt page's controls replace the old
        /// ones and the click handlers update what is actually on screen.
        /// </summary>
        private IList<TextView> currentSorceList;
        private IList<ProgressBar> progressBarList;
        private IList<TextView> progressList;
        private Button cameraImageView;
        private Button cleanImageView;
        /// <summary>
        /// Group id to the formatted average score text computed by ShowAvgGroupScore.
        /// </summary>
        private Dictionary<int, string> groupAvgScore = new Dictionary<int, string>();
        private Bundle bundle;
        /// <summary>
        /// 当前选择Index
        /// </summary>
        private int selectedIndex;
        /// <summary>
        /// DoWork only queues the loading onto the main looper; see SQLiteBackgroundWorker_DoWork
        /// for the order this gives.
        /// </summary>
        private BackgroundWorker SQLiteBackgroundWorker;
        //model
        private Biz_MeasureProfile _profileModel;
        /// <summary>
        /// Latest summary for this rep, profile and customer, taken from App.SummaryInfo or else
        /// from the database. InitializeMemory resumes it only when its iStatus is 0.
        /// </summary>
        private Trans_MeasureTransactionSummary _modelTMTS;
        /// <summary>
        /// Summary being edited. Its TransactionId links it to every row in DetailList, and on Next
        /// it is the key used to replace an earlier entry in App.SummaryInfo.
        /// </summary>
        private Trans_MeasureTransactionSummary Summary = new Trans_MeasureTransactionSummary();
        /// <summary>
        /// One answer row per item of every group. ItemValue holds an option id for radio items, a
        /// ';'-terminated list of option ids for checkbox items, or the typed text for text items.
        /// Score holds the points the item currently earns. Its initial empty list is what
        /// InitializeMemory tests to decide on a database load.
        /// </summary>
        private List<Trans_MeasureTransactionDetail> DetailList = new List<Trans_MeasureTransactionDetail>();
        /// <summary>
        /// Group id to snapshots of each item's value and score as they were before the user first
        /// changed that item. Only the first change of an item adds a snapshot. The back dialog
        /// writes these snapshots back into DetailList.
        /// </summary>
        private Dictionary<int, List<TampScore>> tampGroupScore = new Dictionary<int, List<TampScore>>();
        private IList<Biz_MeasureGroup> _lists;
        /// <summary>
        /// Group id to whether setMenuContent should set controls from DetailList rows. Every group
        /// id in _lists must be a key, because setMenuContent indexes it directly.
        /// </summary>
        private Dictionary<int, bool> saveGroup = new Dictionary<int, bool>();
        /// <summary>
        /// Running score per group id. Together with totalScore it is adjusted by differences in
        /// the click handlers rather than recomputed from DetailList.
        /// </summary>
        private Dictionary<int, decimal> groupScore = new Dictionary<int, decimal>();
        private Dictionary<int, String> _groupTargetScore;
        //variables
        private int _profileID;
        private int _repID;
        private int _customerID;
        private int _targettype;
        /// <summary>
        /// Number of customers returned by GetCountCustomers, used as the divisor in
        /// ShowAvgGroupScore.
        /// </summary>
        private int _countnum;
        private string _target;
        private string _avgscore;
        private string _transactionid;
        /// <summary>
        /// Transaction id for this run: either the resumed transaction's id or a freshly generated
        /// GUID. Every new detail row and the new summary carry it.
        /// </summary>
        private string _guid;
        /// <summary>
        /// Sum of all group scores for the transaction. It is saved as text in the instance state,
        /// shown on every page and written to Summary.Score on Next.
        /// </summary>
        private decimal totalScore;
        private bool _resume;
        /// <summary>
        /// Copy of App.ListVisitPhotos taken while loading. The back dialog assigns it back, so the
        /// shared list returns to the entries it had at load time.
        /// </summary>
        private ObservableCollection<VisitPhotoView> tempPhotos;
        /// <summary>
        /// Working references for App.SummaryInfo and App.DetailListInfo, used when storing the
        /// finished transaction in navigationBar_NextClick.
        /// </summary>
        private List<Trans_MeasureTransactionSummary> _SummaryInfo = new List<Trans_MeasureTransactionSummary>();
        private List<List<Trans_MeasureTransactionDetail>> _DetailListInfo = new List<List<Trans_MeasureTransactionDetail>>();

        private string CoachingScore;
        private string CoachingName;
        private string CoachingDescription;
        private string CoachingDate;
        private ViewStates ShowHistory;
        private int _currGroupID;
        private List<SurveySummaryView> SurveySummaryInfo;

        /// <summary>
        /// One page object per group, in _lists order. The adapter is created on this same list, so
        /// adding to it and then calling NotifyDataSetChanged is enough to show the pages.
        /// </summary>
        private IList<SurveyQuestionPageAdapter.PageObject> pages = new List<SurveyQuestionPageAdapter.PageObject>();
        private List<TampCamera> photos = new List<TampCamera>();
        private ViewPager viewPager;
        private PagerSlidingTabStrip indicator;
        private SurveyQuestionPageAdapter adapter;

        /// <summary>
        /// 异常表示
        /// </summary>
        private bool hasError = false;
        protected override void OnCreate(Bundle bundle)
        {
            try
            {
                base.OnCreate(bundle);
                SetContentView(Resource.Layout.Survey_Question);
                // Create your application here
                this.bundle = bundle;

                // The adapter is bound while pages is still empty; pages are added only after
                // loading completes.
                this.viewPager = FindViewById<ViewPager>(Resource.Id.viewpager);
                this.indicator = FindViewById<PagerSlidingTabStrip>(Resource.Id.indicator);
                this.adapter = new SurveyQuestionPageAdapter(pages);
                viewPager.Adapter = adapter;
                indicator.setViewPager(viewPager);

                // The worker's DoWork and RunWorkerCompleted handlers carry the whole
                // load-then-build sequence; no other code starts it.
                SQLiteBackgroundWorker = new BackgroundWorker();
                SQLiteBackgroundWorker.DoWork += new DoWorkEventHandler(SQLiteBackgroundWorker_DoWork);
                SQLiteBackgroundWorker.RunWorkerCompleted
                       += new RunWorkerCompletedEventHandler(SQLiteBackgroundWorker_RunWorkerCompleted);


                //Control Event
                navigationBar = FindViewById<SFANavigationBar>(Resource.Id.navigationBar);
                // Removing each handler before adding it keeps exactly one subscription even if
                // this code runs again on the same controls.
                navigationBar.NextClick -= new EventHandler(navigationBar_NextClick);
                navigationBar.NextClick += new EventHandler(navigationBar_NextClick);
                navigationBar.BackClick -= new EventHandler(navigationBar_BackClick);
                navigationBar.BackClick += new EventHandler(navigationBar_BackClick);

                cameraImageView = FindViewById<Button>(Resource.Id.cameraImageView);
                cameraImageView.Click -= new EventHandler(btnCamera_Click);
                cameraImageView.Click += new EventHandler(btnCamera_Click);
                cleanImageView = FindViewById<Button>(Resource.Id.cleanImageView);
                cleanImageView.Click -= new EventHandler(btnClear_Click);
                cleanImageView.Click += new EventHandler(btnClear_Click);


                // Clears the shared group summaries left by an earlier survey. InitializeMemory
                // later assigns a new list that the click handlers update.
                _profileID = App.ProfileID;
                if (App.GroupSummary != null)
                {
                    App.GroupSummary.Clear();
                }

                // Loading runs only for a profile id of 1 or more. Otherwise no pages are ever
                // built and the page stays empty.
                if (this._profileID >= 1)
                {
                    SQLiteBackgroundWorker.RunWorkerAsync();
                }
            }
            catch (Exception ex)
            {
                Log.Exception(ex);
            }
        }

        /// <summary>
        /// Serializes the editable state into the bundle under the keys saveGroup, DetailList,
        /// groupScore and totalScore. SQLiteBackgroundWorker_RunWorkerCompleted reads these keys
        /// back when the activity is recreated with that bundle. The total is stored as its decimal
        /// string.
        /// </summary>
        protected override void OnSaveInstanceState(Bundle outState)
        {
            base.OnSaveInstanceState(outState);
            if (outState != null)
            {
                if (saveGroup != null)
                {
                    string saveGroupXML = JsonSerialization.WriteObjectToXmlString<Dictionary<int, bool>>(saveGroup);
                    outState.PutString("saveGroup", saveGroupXML);
                }
                if (DetailList != null)
                {
                    string DetailListXML = JsonSerialization.WriteObjectToXmlString<List<Trans_MeasureTransactionDetail>>(DetailList);
                    outState.PutString("DetailList", DetailListXML);
                }
                if (groupScore != null)
                {
                    string groupScoreXML = JsonSerialization.WriteObjectToXmlString<Dictionary<int, decimal>>(groupScore);
                    outState.PutString("groupScore", groupScoreXML);
                }
                outState.PutString("totalScore", totalScore.ToString());
            }
        }

        protected override void OnRestoreInstanceState(Bundle savedInstanceState)
        {
            base.OnRestoreInstanceState(savedInstanceState);

        }

        private void navigationBar_BackClick(object sender, EventArgs e)
        {
            showAlertDialog();
        }

        /// <summary>
        /// 显示提示信息
        /// </summary>
        private void showAlertDialog()
        {
            // Asks before leaving without saving. SetCancelable(false) means the dialog can only
            // be closed through one of its buttons.
            SFADialog builder = new SFADialog(this);
            builder.SetTitle(Resource.String.idToastPrompt);
            builder.SetMessage(Resource.String.idNoCommitData);
            builder.SetCancelable(false);
            // This button's handler is empty, so choosing it keeps the user on the page with all
            // edits intact.
            builder.SetNegativeButton(Resource.String.idOk, (object builder_sender, EventArgs builder_e) =>
            {
            });
            // Leaving writes each snapshotted value and score back into the matching DetailList
            // rows. When DetailList was taken by reference from App.DetailListInfo, this undoes
            // the in-place edits there too. It then puts back the photo list copy and finishes the
            // activity.
            builder.SetPositiveButton(Resource.String.idCancel, (object builder_sender, EventArgs builder_e) =>
            {
                foreach (List<TampScore> item in tampGroupScore.Values)
                {
                    foreach (TampScore tamp in item)
                    {
                        IEnumerable<Trans_MeasureTransactionDetail> detailVar = from d in DetailList
                                                                                where d.MeasureGroupId == tamp.MeasureGroupId && d.ItemId == tamp.ItemId
                                                                                select d;
                        foreach (Trans_MeasureTransactionDetail detailitem in detailVar)
                        {
                            detailitem.ItemValue = tamp.ItemValue;
                            detailitem.Score = tamp.Score;
                        }
                    }
                }
                if (tempPhotos != null)
                {
                    App.ListVisitPhotos = tempPhotos;
                }
                builder.Dismiss();
                this.Finish();
            });
            builder.Show();
        }

        /// <summary>
        /// The hardware back key goes through the same confirmation as the navigation bar's back
        /// button.
        /// </summary>
        public override void OnBackPressed()
        {
            showAlertDialog();
        }

        protected override void OnDestroy()
        {
            // progressDialog is shown while loading, so it is dismissed here when the activity is
            // destroyed.
            if (progressDialog != null)
            {
                progressDialog.Dismiss();
            }

            base.OnDestroy();
        }


        /// <summary>
        /// Creates a button styled as a large tab and records it in tabButtonList, creating that
        /// list on first use.
        /// </summary>
        private Button CreateTabButton(String text)
        {
            if (tabButtonList == null)
            {
                tabButtonList = new List<Button>();
            }
            Button btn = new Button(this);
            btn.Text = text;
            btn.SetBackgroundResource(Resource.Drawable.custom_bigbtn_selector);
            btn.SetTextAppearance(this, Resource.Style.TextAppBase);
            tabButtonList.Add(btn);
            return btn;
        }

        /// <summary>
        /// Inflates one page for a group and fills its percent, progress bar, score and total
        /// controls from groupScore, _groupTargetScore and totalScore. It then adds the questions
        /// via setMenuContent and registers the controls at page index i. Both dictionaries must
        /// contain group.Id. Example: score 15 and target "20" show 75% and 15/20.
        /// </summary>
        private View CreateTabContent(Biz_MeasureGroup group, int i)
        {
            View view = LayoutInflater.From(this).Inflate(Resource.Layout.Survey_Question_Layout, null);
            view.Tag = group.Id;

            TextView progress = view.FindViewById<TextView>(Resource.Id.progress_text);
            decimal targetScore = Convert.ToDecimal(_groupTargetScore[group.Id]);
            // With a zero target, the percent is 100 times the raw score instead of a ratio; for
            // example, score 2 shows 200%.
            if (targetScore != 0)
            {
                progress.Text = string.Format("{0}%", Math.Round((new decimal(100)) * groupScore[group.Id] / targetScore, 0));
            }
            else
            {
                progress.Text = string.Format("{0}%", Math.Round(new decimal(100) * groupScore[group.Id]));
            }
            ProgressBar progressBar = view.FindViewById<ProgressBar>(Resource.Id.progressBar);
            // The bar's maximum is the target truncated to an int, and its progress is the score
            // truncated. For example, target "19.5" with score 7.8 gives max 19 and progress 7.
            progressBar.Max = (int)Convert.ToDouble(_groupTargetScore[group.Id]);
            progressBar.Progress = (int)groupScore[group.Id];
            TextView scoreText = view.FindViewById<TextView>(Resource.Id.Score_text);
            scoreText.Text = groupScore[group.Id].ToString() + @"/" + _groupTargetScore[group.Id].ToString();
            TextView totalText = view.FindViewById<TextView>(Resource.Id.total_text);
            totalText.Text = totalScore.ToString();
            setMenuContent(view, group.Id, i);


            if (tabLayoutList == null)
            {
                tabLayoutList = new List<View>();
            }
            tabLayoutList.Add(view);

            // On the first build, pages are created in index order, so each list grows by one. A
            // rebuild from btnClear_Click finds the slot already present and replaces it.
            if (currentSorceList.Count > i)
            {
                currentSorceList[i] = scoreText;
            }
            else
            {
                currentSorceList.Add(scoreText);
            }
            if (progressBarList.Count > i)
            {
                progressBarList[i] = progressBar;
            }
            else
            {
                progressBarList.Add(progressBar);
            }
            if (progressList.Count > i)
            {
                progressList[i] = progress;
            }
            else
            {
                progressList.Add(progress);
            }

            return view;
        }

        /// <summary>
        /// Builds one block per item of the group, in the order the DAL returns them: a numbered
        /// title with a tappable camera image, then the answer controls for the item's type.
        /// Controls are checked or filled from DetailList when saveGroup marks the group. Finally
        /// the group is marked so later rebuilds restore values too.
        /// </summary>
        private void setMenuContent(View content, int groupID, int i)
        {
            IList<Biz_MeasureItem> itemList = new Biz_MeasureItemDAL().GetListByGroupID(groupID);
            IList<Biz_MeasureItemOption> optionList = null;
            LinearLayout itemlinear = content.FindViewById<LinearLayout>(Resource.Id.lin_item);
            //根据Item创建相应的控件
            int idx = 0;
            string title = string.Empty;
            foreach (Biz_MeasureItem item in itemList)
            {
                LinearLayout itemQuestionLayout = new LinearLayout(this);
                itemQuestionLayout.LayoutParameters = new ViewGroup.LayoutParams(ViewGroup.LayoutParams.MatchParent, ViewGroup.LayoutParams.WrapContent);
                itemQuestionLayout.Orientation = Orientation.Vertical;
                idx++;
                Biz_MeasureItemOption filterOption = new Biz_MeasureItemOption();
                filterOption.ItemId = item.ID;
                // Options are fetched per item with a filter model whose ItemId is set; the Where
                // clauses below filter again on the same id.
                optionList = new Biz_MeasureItemOptionDAL().GetList(filterOption);

                TextView titleTV = new TextView(this);
                titleTV.SetTextAppearance(this, Resource.Style.TextAppItemName);
                titleTV.SetSingleLine(false);
                titleTV.Gravity = GravityFlags.CenterVertical;
                // Example: the 7th item with content Stock gives "007. Stock". A required item
                // then becomes "007. Stock*p", and an optional one "007. Stockp". The trailing p
                // is the placeholder later covered by the camera image.
                title = idx.ToString().PadLeft(3, '0') + ". " + item.ItemContent;
                SpannableStringBuilder ssb = new SpannableStringBuilder(title);
                if (item.IsRequired == 1)
                {
                    title += @"*p";
                    ssb = new SpannableStringBuilder(title);
                    ForegroundColorSpan fcsRed = new ForegroundColorSpan(this.Resources.GetColor(Resource.Color.font_red));
                    RelativeSizeSpan fcsLarge = new RelativeSizeSpan(1.5f);
                    StyleSpan bss = new StyleSpan(TypefaceStyle.Bold);
                    // All three spans cover [Length-2, Length-1), which is the star, making it
                    // red, bold and 1.5 times larger.
                    ssb.SetSpan(fcsRed, title.Length - 2, title.Length - 1, SpanTypes.ExclusiveExclusive);
                    ssb.SetSpan(fcsLarge, title.Length - 2, title.Length - 1, SpanTypes.ExclusiveExclusive);
                    ssb.SetSpan(bss, title.Length - 2, title.Length - 1, SpanTypes.ExclusiveExclusive);
                }
                else
                {
                    title += "p";
                    ssb = new SpannableStringBuilder(title);
                }
                //添加图片链接，跳转页面
                Drawable image = this.Resources.GetDrawable(Resource.Drawable.image_camera);
                int iW = (int)this.Resources.GetDimension(Resource.Dimension.global_big_icon_height);
                // The image width is the icon dimension and its height is 34/55 of that; a width
                // of 55 px gives a height of 34 px.
                image.SetBounds(0, 0, iW, iW * 34 / 55);
                ImageSpan span = new ImageSpan(image);
                // The final character carries both the image and the click span.
                // LinkMovementMethod is what lets a TextView deliver taps to a ClickableSpan.
                ssb.SetSpan(span, title.Length - 1, title.Length, SpanTypes.ExclusiveExclusive);
                Biz_MeasureItem_Java Biz_MeasureItemJava = new Biz_MeasureItem_Java();
                Biz_MeasureItemJava.model = item;
                Biz_MeasureItemJava.groupID = groupID;
                TextClickableSpan textClick = new TextClickableSpan(Biz_MeasureItemJava, this);
                ssb.SetSpan(textClick, title.Length - 1, title.Length, SpanTypes.ExclusiveExclusive);
                titleTV.MovementMethod = global::Android.Text.Method.LinkMovementMethod.Instance;
                titleTV.SetText(ssb, TextView.BufferType.Normal);
                itemQuestionLayout.AddView(titleTV);
                // ItemType "0" is single choice. With two or fewer options, the buttons are laid
                // out in a row using the horizontal layout; otherwise they are stacked using the
                // vertical one.
                if (item.ItemType == "0")
                {
                    bool isHorType = optionList.Where(d => d.ItemId == item.ID).Count() <= 2;
                    RadioGroup layout_control = new RadioGroup(this);
                    layout_control.Orientation = isHorType ? Orientation.Horizontal : Orientation.Vertical;
                    foreach (Biz_MeasureItemOption option in optionList.Where(d => d.ItemId == item.ID))
                    {
                        RadioButton radiobtn = null;
                        //根据是否水平排版创建不同的控件
                        if (isHorType)
                        {
                            radiobtn = (RadioButton)LayoutInflater.From(this).Inflate(Resource.Layout.Survey_RadioButton_Hor, null);
                        }
                        else
                        {
                            radiobtn = (RadioButton)LayoutInflater.From(this).Inflate(Resource.Layout.Survey_RadioButton_Ver, null);
                        }
                        radiobtn.Text = " " + option.OptionValue;
                        radiobtn.Click += new EventHandler(radio_Click);

                        string scoreStr = option.Score != null ? option.Score.Value.ToString() : "0";
                        // Tag layout is score|page index|item id|option text|group id|option id.
                        // radio_Click and checkbox_Click split it on '|' and read fields by
                        // position. Example: score 5, page 1, item 12, text Yes, group 3, option
                        // 40 gives "5|1|12|Yes|3|40". A null option score is written as 0.
                        radiobtn.Tag = scoreStr + "|" + i + "|" + item.ID + "|" + option.OptionValue + "|" + groupID + "|" + option.ID;
                        ViewGroup.LayoutParams layoutParamsChk = new RadioGroup.LayoutParams(
                            RadioGroup.LayoutParams.WrapContent, RadioGroup.LayoutParams.WrapContent);
                        ((RadioGroup.LayoutParams)layoutParamsChk).TopMargin = (int)this.Resources.GetDimension(Resource.Dimension.global_medium_distance);
                        ((RadioGroup.LayoutParams)layoutParamsChk).RightMargin = (int)this.Resources.GetDimension(Resource.Dimension.global_medium_distance);
                        layout_control.AddView(radiobtn, layoutParamsChk);

                        // When the group is marked, the button whose option id equals the row's
                        // stored ItemValue is checked, restoring the earlier choice.
                        if (saveGroup[groupID])
                        {
                            foreach (Trans_MeasureTransactionDetail tamp in DetailList.Where(d => d.MeasureGroupId == groupID && d.ItemId == item.ID))
                            {
                                if (tamp.ItemValue == option.ID.ToString())
                                {
                                    layout_control.Check(radiobtn.Id);
                                }
                            }
                        }
                    }
                    itemQuestionLayout.AddView(layout_control);
                }
                else if (item.ItemType == "1")
                {
                    // ItemType "1" is multiple choice, shown as a vertical list of checkboxes.
                    // Each checkbox carries the same tag layout as the radio buttons.
                    LinearLayout layout_checkbox = new LinearLayout(this);
                    layout_checkbox.Orientation = Orientation.Vertical;
                    foreach (Biz_MeasureItemOption option in optionList.Where(d => d.ItemId == item.ID))
                    {
                        CheckBox chkbs = (CheckBox)LayoutInflater.From(this).Inflate(Resource.Layout.Survey_Checkbox, null);
                        chkbs.Text = " " + option.OptionValue;
                        string optionScore = option.Score != null ? option.Score.Value.ToString() : "0";
                        string tagContent = optionScore + "|" + i + "|" + item.ID + "|" + option.OptionValue + "|" + groupID + "|" + option.ID;
                        chkbs.Tag = tagContent;
                        if (saveGroup[groupID])
                        {
                            foreach (Trans_MeasureTransactionDetail tamp in DetailList.Where(d => d.MeasureGroupId == groupID && d.ItemId == item.ID))
                            {
                                // Stored checkbox values are option ids, each followed by ';', for
                                // example "40;41;". Splitting also yields a trailing empty string,
                                // which never equals an option id.
                                string[] itemValues = tamp.ItemValue.Split(';');
                                foreach (string itemValue in itemValues)
                                {
                                    if (itemValue == option.ID.ToString())
                                    {
                                        chkbs.Checked = true;
                                    }
                                }
                            }
                        }
                        chkbs.Click += new EventHandler(checkbox_Click);
                        ViewGroup.LayoutParams layoutParamsChk = new LinearLayout.LayoutParams(
                           LinearLayout.LayoutParams.WrapContent, LinearLayout.LayoutParams.WrapContent);
                        ((LinearLayout.LayoutParams)layoutParamsChk).TopMargin = (int)this.Resources.GetDimension(Resource.Dimension.global_medium_distance);
                        ((LinearLayout.LayoutParams)layoutParamsChk).RightMargin = (int)this.Resources.GetDimension(Resource.Dimension.global_medium_distance);
                        layout_checkbox.AddView(chkbs, layoutParamsChk);
                    }
                    itemQuestionLayout.AddView(layout_checkbox);
                }
                else if (item.ItemType == "2" || item.ItemType == "3")
                {
                    // ItemType "2" is free text and "3" restricts input to numbers. The item and
                    // group ids are stored as keyed tags so that et_TextChanged can find the row.
                    EditText edtxt = new EditText(this);
                    if (item.ItemType == "3")
                    {
                        edtxt.InputType = global::Android.Text.InputTypes.ClassNumber;
                    }
                    ViewGroup.LayoutParams layoutParams = new LinearLayout.LayoutParams(
                        LinearLayout.LayoutParams.MatchParent, LinearLayout.LayoutParams.MatchParent);
                    ((LinearLayout.LayoutParams)layoutParams).TopMargin = (int)this.Resources.GetDimension(Resource.Dimension.global_medium_distance);
                    edtxt.SetTag(Resource.Id.item_id_txt, item.ID);
                    edtxt.SetTag(Resource.Id.group_id_txt, groupID);
                    layoutParams.Height = (int)this.Resources.GetDimension(Resource.Dimension.global_edittext_width);
                    //最大值
                    if (!string.IsNullOrEmpty(item.ItemMaxValue))
                    {
                        edtxt.SetTag(Resource.Id.maxvalue_text, item.ItemMaxValue);
                    }
                    else
                    {
                        //内容不限制
                        edtxt.SetTag(Resource.Id.maxvalue_text, int.MaxValue);
                    }

                    itemQuestionLayout.AddView(edtxt, layoutParams);

                    if (saveGroup[groupID])
                    {
                        // Only the first row for the item is read; setting Text here happens
                        // before the change handler is attached.
                        Trans_MeasureTransactionDetail detailitem = DetailList.FirstOrDefault(d => d.MeasureGroupId == groupID && d.ItemId == item.ID);
                        if (detailitem != null)
                        {
                            edtxt.Text = detailitem.ItemValue;
                        }
                    }
                    // Attaching the handler after the stored text is set means restoring a value
                    // neither records a snapshot nor rewrites DetailList.
                    edtxt.TextChanged += new EventHandler<TextChangedEventArgs>(et_TextChanged);
                }

                itemlinear.SetPadding((int)this.Resources.GetDimension(Resource.Dimension.global_medium_distance),
                      (int)this.Resources.GetDimension(Resource.Dimension.global_medium_distance),
                      (int)this.Resources.GetDimension(Resource.Dimension.global_medium_distance),
                      (int)this.Resources.GetDimension(Resource.Dimension.global_medium_distance));
                itemlinear.AddView(itemQuestionLayout);
            }
            // After the first build the group is marked. A rebuild after clearing therefore reads
            // the now-blank rows from DetailList and shows empty controls.
            if (saveGroup[groupID] == false)
            {
                saveGroup[groupID] = true;
            }
        }

        /// <summary>
        /// Copies the typed text into the item's DetailList row. Text answers never change item,
        /// group or total scores.
        /// </summary>
        private void et_TextChanged(object sender, global::Android.Text.TextChangedEventArgs e)
        {
            EditText et = sender as EditText;
            int itemId = int.Parse(et.GetTag(Resource.Id.item_id_txt).ToString());
            _currGroupID = int.Parse(et.GetTag(Resource.Id.group_id_txt).ToString());
            int maxvalue = int.Parse(et.GetTag(Resource.Id.maxvalue_text).ToString());
            int textLength = et.Text.Length;
            // Text longer than the limit is cut to the limit and the cursor is moved to the end.
            // The handler is detached meanwhile because setting Text raises TextChanged again.
            // Example: limit 5 and input "abcdefg" leave "abcde", and this call returns without
            // touching DetailList.
            if (textLength > maxvalue)
            {
                et.TextChanged -= new EventHandler<TextChangedEventArgs>(et_TextChanged);
                string strTemp = et.Text.ToString();
                string newText = strTemp.Substring(0, maxvalue);
                et.Text = newText;
                int newLength = et.Text.Length;
                et.SetSelection(newLength);
                et.TextChanged += new EventHandler<TextChangedEventArgs>(et_TextChanged);
                return;
            }
            // Before the first edit of an item, a snapshot of its stored value and score is added
            // under its group. Later edits find the existing snapshot and leave it unchanged.
            Trans_MeasureTransactionDetail detailitem = DetailList.FirstOrDefault(d => d.MeasureGroupId == _currGroupID && d.ItemId == itemId);
            if (detailitem != null)
            {
                TampScore tampData = null;
                bool isTamp = false;
                if (tampGroupScore.ContainsKey(_currGroupID))
                {
                    List<TampScore> tamscores = tampGroupScore[_currGroupID];
                    tampData = tamscores.FirstOrDefault(d => d.ItemId == detailitem.ItemId);
                    if (tampData == null)
                    {
                        tampData = new TampScore();
                        tamscores.Add(tampData);
                    }
                    else
                    {
                        isTamp = true;
                    }
                }
                else
                {
                    List<TampScore> tamscores = new List<TampScore>();
                    tampData = new TampScore();
                    tamscores.Add(tampData);
                    tampGroupScore.Add(_currGroupID, tamscores);
                }
                if (!isTamp)
                {
                    tampData.ItemId = detailitem.ItemId;
                    tampData.MeasureGroupId = detailitem.MeasureGroupId;
                    tampData.ItemValue = detailitem.ItemValue;
                    tampData.Score = detailitem.Score;
                }
                // The stored value is trimmed, while the box keeps exactly what was typed;
                // whitespace-only input is therefore stored as empty.
                detailitem.ItemValue = et.Text.Trim();
            }
            
        }

        /// <summary>
        /// Divides the rep's total for the group by the customer count and formats it with two
        /// decimals, storing the text in groupAvgScore. Example: "45" with 3 customers gives
        /// "15.00". An empty total or a zero count gives "0".
        /// </summary>
        private void ShowAvgGroupScore(int groupid)
        {
            _avgscore = new Trans_MeasureTransactionDetailDAL().GetTotalScore(_repID, _profileID, groupid);
            _avgscore = _avgscore == string.Empty || _countnum == 0 ? "0" : (decimal.Parse(_avgscore) / _countnum).ToString(@"0.00");
            groupAvgScore[groupid] = _avgscore;
        }

        /// <summary>
        /// Decides between resuming and starting a transaction, then loads or creates Summary and
        /// DetailList. It rebuilds saveGroup, groupScore and App.GroupSummary with one entry per
        /// group and copies the photo list. It needs _lists, _modelTMTS and the ids set by DoWork
        /// first.
        /// </summary>
        private void InitializeMemory()
        {
            if (_modelTMTS != null)
            {
                // An iStatus of 0 continues that transaction. Any other status starts a new one
                // and only keeps the old score as CoachingScore.
                if (_modelTMTS.iStatus == 0)
                {
                    _transactionid = _modelTMTS.TransactionId;
                    CoachingScore = "";
                }
                else
                {
                    _transactionid = "";
                    CoachingScore = _modelTMTS.Score.ToString();
                }

                // Needs MeasureProfileId to have a value, because .Value on an empty nullable
                // throws; any exception is caught in DoWork.
                var ModelProfile = new Biz_MeasureProfileDAL().GetModel(_modelTMTS.MeasureProfileId.Value);
                CoachingName = ModelProfile.Name;
                CoachingDescription = ModelProfile.Description;
                CoachingDate = _modelTMTS.LastUpdate.ToString(@"yyyy-MM-dd");
                ShowHistory = ViewStates.Visible;
            }
            else
            {
                _transactionid = "";
                ShowHistory = ViewStates.Gone;
            }

            if (string.IsNullOrEmpty(this._transactionid))
            {
                _guid = Guid.NewGuid().ToString();
                _resume = false;
            }
            else
            {
                _guid = this._transactionid;
                _resume = true;
            }
            if (_resume)
            {
                // The summary is looked up in memory first and then in the database.
                Summary = App.SummaryInfo.Find(d => d.TransactionId == _guid);  //刷新界面丢失App.Summary
                if (Summary == null)
                {
                    Summary = new Trans_MeasureTransactionSummaryDAL().GetModel(_guid);
                }
                // Each stored detail list is identified by its first row's TransactionId. A match
                // is used by reference, so later edits change App.DetailListInfo in place.
                foreach (List<Trans_MeasureTransactionDetail> _Detaillist in App.DetailListInfo)
                {
                    if (_Detaillist[0].TransactionId == _guid)
                    {
                        DetailList = _Detaillist;
                        break;
                    }
                }
                // DetailList still holds the field's initial empty list when nothing matched, so
                // Count < 1 triggers the database load.
                if (DetailList.Count < 1)
                {
                    DetailList = new Trans_MeasureTransactionDetailDAL().GetList(_guid);    //刷新界面丢失App.DetailList
                }
                // The score goes through its string form; a failed parse leaves totalScore at 0.
                decimal.TryParse(this.Summary.Score.ToString(), out totalScore);
            }
            else
            {
                // A new summary starts dirty, scored 0 with status 0, and is linked to the current
                // user, customer, profile, assignment target and visit.
                Summary = new Trans_MeasureTransactionSummary();
                DetailList = new List<Trans_MeasureTransactionDetail>();
                this.Summary.DomainCode = App.User.DomainID.ToString();
                this.Summary.LastUpdate = DateTime.Now;
                this.Summary.LastUpdateBy = App.User.UserCode.ToString();
                Summary.MeasureProfileId = _profileID;
                this.Summary.Score = new decimal(0);
                this.Summary.Target = _target;
                this.Summary.TargetType = _targettype;
                this.Summary.TransactionId = _guid;
                this.Summary.UserID = _repID.ToString();
                this.Summary.Dirty = 1;
                Summary.iStatus = 0;
                Summary.CustomerID = _customerID.ToString();
                //VISIT_ID 拜访信息
                Summary.VISIT_ID = App.VisitInfo.VISIT_ID;
            }

            // Both dictionaries are rebuilt with one entry per group in _lists. setMenuContent,
            // CreateTabContent and the click handlers all index into them by group id.
            saveGroup = new Dictionary<int, bool>();
            groupScore = new Dictionary<int, decimal>();

            SurveySummaryInfo = new List<SurveySummaryView>();
            {
                var measureGroupDAL = new Biz_MeasureGroupDAL();
                {
                    for (int i = 0; i < _lists.Count; i++)
                    {
                        ShowAvgGroupScore(_lists[i].Id);

                        if (_resume)
                        {
                            // On resume, a group's score is the sum of its rows' scores; for
                            // example, rows scored 2, 0 and 5 give 7.
                            decimal count = DetailList.Where(d => d.MeasureGroupId == _lists[i].Id).Sum(x => x.Score);
                            saveGroup.Add(_lists[i].Id, true);
                            groupScore.Add(_lists[i].Id, count);
                            SurveySummaryInfo.Add(new SurveySummaryView(_lists[i].Id, _lists[i].Description, count, measureGroupDAL.GetTotalSocreByID(_lists[i].Id)));
                        }
                        else
                        {
                            saveGroup.Add(_lists[i].Id, false);
                            groupScore.Add(_lists[i].Id, new decimal(0));
                            SurveySummaryInfo.Add(new SurveySummaryView(_lists[i].Id, _lists[i].Description, new decimal(0), measureGroupDAL.GetTotalSocreByID(_lists[i].Id)));
                            //如果保存的list没有，而Biz_MeasureGroup中有，则需要生成一个空的List，供运算
                            IList<Biz_MeasureItem> itemList = new Biz_MeasureItemDAL().GetListByGroupID(_lists[i].Id);
                            foreach (Biz_MeasureItem item in itemList)
                            {
                                // Each blank row copies the item's type and required flag and
                                // starts with an empty value. This lets the required check on Next
                                // see every unanswered required item, and lets the handlers find a
                                // row to update.
                                Trans_MeasureTransactionDetail detailitem = new Trans_MeasureTransactionDetail();
                                detailitem.AnswerType = item.ItemType;
                                detailitem.ItemId = item.ID;
                                detailitem.ItemValue = "";
                                detailitem.LastUpdate = DateTime.Now;
                                detailitem.LastUpdateBy = App.User.UserCode;
                                detailitem.MeasureGroupId = _lists[i].Id;
                                detailitem.Remark = "";
                                detailitem.TransactionId = _guid;
                                detailitem.Dirty = 1;
                                detailitem.IsRequired = item.IsRequired;
                                detailitem.ID = Guid.NewGuid().ToString();
                                //VISIT_ID 拜访信息
                                detailitem.VISIT_ID = App.VisitInfo.VISIT_ID;
                                DetailList.Add(detailitem);
                            }
                        }
                    }
                    // App.GroupSummary is the list whose GroupScore entries the click handlers
                    // keep in step with groupScore; the local reference is then dropped.
                    App.GroupSummary = SurveySummaryInfo;
                    SurveySummaryInfo = null;
                }

                if (App.ListVisitPhotos != null)
                {
                    // The copy is a new collection holding the same entries, so later additions to
                    // App.ListVisitPhotos do not appear in it.
                    tempPhotos = new ObservableCollection<VisitPhotoView>();
                    foreach (VisitPhotoView m in App.ListVisitPhotos)
                    {
                        tempPhotos.Add(m);
                    }
                }
            }
        }

        private void ShowHistoryInfo()
        {
        }

        /// <summary>
        /// Posts the whole load to the main looper, so the database calls and InitializeMemory run
        /// on the UI thread behind the progress dialog. The post happens before DoWork returns, so
        /// it is queued ahead of the completion handler's own post to the same looper.
        /// </summary>
        private void SQLiteBackgroundWorker_DoWork(object sender, DoWorkEventArgs e)
        {
            try
            {
                new Handler(Looper.MainLooper).Post(() =>
                {
                    try
                    {
                    progressDialog.Show();
                    progressDialog.SetMessage(GetString(Resource.String.idLoading));
                    progressDialog.SetCancelable(false);

                    this._repID = App.User.UserID;
                    // A customer id that does not parse as an int leaves _customerID at 0.
                    int.TryParse(App.VisitCustomerInfo.CUSTOMER_ID, out _customerID);
                    // An in-memory summary for this rep, profile and customer is preferred over
                    // the last one in the database.
                    this._modelTMTS = App.SummaryInfo.Find(d => (d.UserID == _repID.ToString()) && (d.MeasureProfileId == _profileID) && (d.CustomerID == _customerID.ToString()));
                    if (_modelTMTS == null)
                    {
                        _modelTMTS = new Trans_MeasureTransactionSummaryDAL().GetLastProfileModel(_repID, _profileID, _customerID);
                    }
                    // Returns the profile's groups and fills _groupTargetScore through the out
                    // parameter.
                    this._lists = new Biz_MeasureGroupDAL().GetListByProfileID(_profileID, out _groupTargetScore);

                    Biz_MeasureAssign Modelassign = new Biz_MeasureAssignDAL().GetModelByCustomerID(_customerID, _profileID);

                    this._profileModel = new Biz_MeasureProfileDAL().GetModel(_profileID);

                    // A missing assignment, or a TargetType rejected by int.Parse, gives target
                    // type 1.
                    try
                    {
                        if (Modelassign != null)
                        {
                            this._target = Modelassign.Target;
                            this._targettype = int.Parse(Modelassign.TargetType);
                        }
                        else
                        {
                            _targettype = 1;
                        }
                    }
                    catch (Exception ex)
                    {
                        Log.Exception(ex);
                        _targettype = 1;
                    }

                    //counting users amount
                    _countnum = new Trans_MeasureTransactionSummaryDAL().GetCountCustomers(_repID, _profileID);

                    InitializeMemory();
                    }
                    catch (Exception ex)
                    {
                        // Setting hasError makes the completion handler stop right after hiding
                        // the dialog, so no pages are built from partial data.
                        hasError = true;
                        Log.Exception(ex);
                        progressDialog.Hide();
                    }
                }
                );
            }
            catch (Exception ex)
            {
                hasError = true;
                Log.Exception(ex);
                progressDialog.Hide();
            }
        }

        /// <summary>
        /// Runs on the main looper after the load. It resets the per-page control lists, overlays
        /// any saved instance state, builds one page per group and refreshes the pager.
        /// </summary>
        private void SQLiteBackgroundWorker_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            new Handler(Looper.MainLooper).Post(() =>
            {
                try
                {
                    progressDialog.Hide();
                    if (hasError)
                    {
                        return;
                    }
                    navigationBar.ItemText = _profileModel.Description;
                    ShowHistoryInfo();
                    if (currentSorceList == null)
                    {
                        currentSorceList = new List<TextView>();
                    }
                    // The control lists are cleared so that CreateTabContent fills them again from
                    // index 0.
                    currentSorceList.Clear();
                    if (progressBarList == null)
                    {
                        progressBarList = new List<ProgressBar>();
                    }
                    progressBarList.Clear();
                    if (progressList == null)
                    {
                        progressList = new List<TextView>();
                    }
                    progressList.Clear();
                    // bundle is the saved state passed to OnCreate. When present, the values
                    // written by OnSaveInstanceState replace those from InitializeMemory before
                    // any page is built from them.
                    if (bundle != null)
                    {
                        if (bundle.ContainsKey("DetailList"))
                        {
                            string DetailListXML = bundle.GetString("DetailList");
                            DetailList = JsonSerialization.ReadSerializationFromXmlString<List<Trans_MeasureTransactionDetail>>(DetailListXML);
                        }
                        if (bundle.ContainsKey("saveGroup"))
                        {
                            string saveGroupXML = bundle.GetString("saveGroup");
                            saveGroup = JsonSerialization.ReadSerializationFromXmlString<Dictionary<int, bool>>(saveGroupXML);
                        }

                        if (bundle.ContainsKey("groupScore"))
                        {
                            string groupScoreXML = bundle.GetString("groupScore");
                            groupScore = JsonSerialization.ReadSerializationFromXmlString<Dictionary<int, decimal>>(groupScoreXML);
                        }

                        // An empty saved total is skipped, keeping the total from
                        // InitializeMemory.
                        if (bundle.ContainsKey("totalScore") && !string.IsNullOrEmpty(bundle.GetString("totalScore")))
                        {
                            totalScore = decimal.Parse(bundle.GetString("totalScore"));
                        }
                    }

                    // Pages are built in _lists order, so page index i, the index in each
                    // control's tag and viewPager.CurrentItem all refer to _lists[i].
                    for (int i = 0; i < _lists.Count; i++)
                    {
                        SurveyQuestionPageAdapter.PageObject po = new SurveyQuestionPageAdapter.PageObject();
                        po.Title = _lists[i].Title;
                        View pivotItem = CreateTabContent(_lists[i], i);
                        po.ContentView = pivotItem;
                        pages.Add(po);
                    }
                    // The indicator is bound again after the pages were added, so its tabs reflect
                    // them.
                    indicator.setViewPager(viewPager);
                    adapter.NotifyDataSetChanged();
                    selectedIndex = 0;
                }
                catch (Exception ex)
                {
                    Log.Exception(ex);
                }
            }
            );
        }

        /// <summary>
        /// Expects the button's Tag to be a page index. It hides every layout in tabLayoutList,
        /// shows the chosen one and records it in selectedIndex.
        /// </summary>
        private void btn_Click(object sender, EventArgs e)
        {
            try
            {
                Button btn = sender as Button;
                if (btn != null)
                {
                    int i = (int)btn.Tag;
                    btn.Selected = true;
                    if (tabLayoutList != null)
                    {
                        foreach (LinearLayout layout in tabLayoutList)
                        {
                            layout.Visibility = ViewStates.Gone;
                        }
                        tabLayoutList[i].Visibility = ViewStates.Visible;
                        selectedIndex = i;
                    }
                }
            }
            catch (Exception ex)
            {
                Log.Exception(ex);
            }
        }

        /// <summary>
        /// Applies a radio choice. It snapshots the item on first change, stores the option id as
        /// the row's value and replaces the item's old score with the option's score in the group
        /// and total. It then refreshes the page's score text, percent and bar, plus the total on
        /// every page.
        /// </summary>
        private void radio_Click(object sender, EventArgs e)
        {
            try
            {
                RadioButton radioItem = sender as RadioButton;
                string[] tags = radioItem.Tag.ToString().Split('|');
                int measureId = int.Parse(tags[5]);
                _currGroupID = int.Parse(tags[4]);
                int itemID = int.Parse(tags[2]);
                int currentControlID = int.Parse(tags[1]);
                string score = tags[0];
                IEnumerable<Trans_MeasureTransactionDetail> detailVar = from d in DetailList
                                                                        where d.MeasureGroupId == _currGroupID && d.ItemId == itemID
                                                                        select d;
                foreach (Trans_MeasureTransactionDetail detailitem in detailVar)
                {
                    TampScore tampData = null;
                    bool isTamp = false;
                    if (tampGroupScore.ContainsKey(_currGroupID))
                    {
                        List<TampScore> tamscores = tampGroupScore[_currGroupID];
                        tampData = tamscores.FirstOrDefault(d => d.ItemId == detailitem.ItemId);
                        if (tampData == null)
                        {
                            tampData = new TampScore();
                            tamscores.Add(tampData);
                        }
                        else
                        {
                            isTamp = true;
                        }
                    }
                    else
                    {
                        List<TampScore> tamscores = new List<TampScore>();
                        tampData = new TampScore();
                        tamscores.Add(tampData);
                        tampGroupScore.Add(_currGroupID, tamscores);
                    }

                    decimal decopscore = 0;
                    // A score that fails to parse counts as 0.
                    decimal.TryParse(score, out decopscore);

                    if (!isTamp)
                    {
                        tampData.ItemId = detailitem.ItemId;
                        tampData.MeasureGroupId = detailitem.MeasureGroupId;
                        tampData.ItemValue = detailitem.ItemValue;
                        tampData.Score = detailitem.Score;
                    }
                    detailitem.ItemValue = tags[5];
                    // The old item score is swapped for the new one. Example: group 10 with the
                    // item at 2, choosing an option worth 5, gives 13; the total moves by the same
                    // +3.
                    groupScore[_currGroupID] = groupScore[_currGroupID] - detailitem.Score + decopscore;
                    // The shared group summary for this group must exist, since Find returning
                    // null makes this assignment throw.
                    App.GroupSummary.Find(d => d.ID == _currGroupID).GroupScore = groupScore[_currGroupID];
                    totalScore = totalScore - detailitem.Score + decopscore;
                    detailitem.Score = decopscore;
                }
                // tags[1] is the page index, so the controls updated are the ones registered for
                // that page.
                TextView currentSorce = currentSorceList[currentControlID];
                currentSorce.Text = groupScore[_currGroupID].ToString() + @"/" + _groupTargetScore[_currGroupID];
                TextView progress = progressList[currentControlID];
                decimal targetScore = Convert.ToDecimal(_groupTargetScore[_currGroupID]);
                if (targetScore != 0)
                {
                    progress.Text = string.Format("{0}%", Math.Round((new decimal(100)) * groupScore[_currGroupID] / targetScore, 0));
                }
                else
                {
                    progress.Text = string.Format("{0}%", Math.Round(new decimal(100) * groupScore[_currGroupID]));
                }
                ProgressBar progressBar = progressBarList[currentControlID];
                progressBar.Progress = (int)groupScore[_currGroupID];
                // The total appears on every page, so all page views are refreshed.
                foreach (SurveyQuestionPageAdapter.PageObject po in pages)
                {
                    po.ContentView.FindViewById<TextView>(Resource.Id.total_text).Text = totalScore.ToString();
                }
            }
            catch (Exception ex)
            {
                Log.Exception(ex);
            }
        }

        /// <summary>
        /// Toggles one option in a multiple-choice item. It snapshots the item on first change,
        /// then adds or removes the option id in the row's ';'-terminated list. The option's score
        /// is moved into or out of the item, group and total, and the page's controls are refreshed
        /// the same way as for radio buttons.
        /// </summary>
        private void checkbox_Click(object sender, EventArgs e)
        {
            try
            {
                CheckBox chkboxItem = sender as CheckBox;
                string[] tags = chkboxItem.Tag.ToString().Split('|');
                //optionID
                int measureId = int.Parse(tags[5]);
                //groupID
                _currGroupID = int.Parse(tags[4]);
                //itemID
                int itemID = int.Parse(tags[2]);
                //groupIndex
                int currentControlID = int.Parse(tags[1]);
                string score = tags[0];
                IEnumerable<Trans_MeasureTransactionDetail> detailVar = from d in DetailList
                                                                        where d.MeasureGroupId == _currGroupID && d.ItemId == itemID
                                                                        select d;
                foreach (Trans_MeasureTransactionDetail detailitem in detailVar)
                {
                    TampScore tampData = null;
                    bool isTamp = false;
                    if (tampGroupScore.ContainsKey(_currGroupID))
                    {
                        List<TampScore> tamscores = tampGroupScore[_currGroupID];
                        tampData = tamscores.FirstOrDefault(d => d.ItemId == detailitem.ItemId);
                        if (tampData == null)
                        {
                            tampData = new TampScore();
                            tamscores.Add(tampData);
                        }
                        else
                        {
                            isTamp = true;
                        }
                    }
                    else
                    {
                        List<TampScore> tamscores = new List<TampScore>();
                        tampData = new TampScore();
                        tamscores.Add(tampData);
                        tampGroupScore.Add(_currGroupID, tamscores);
                    }

                    if (!isTamp)
                    {
                        tampData.ItemId = detailitem.ItemId;
                        tampData.MeasureGroupId = detailitem.MeasureGroupId;
                        tampData.Score = detailitem.Score;
                        tampData.ItemValue = detailitem.ItemValue;
                    }
                    // A non-empty value already lists some option ids; this branch checks whether
                    // this option is among them.
                    if (detailitem.ItemValue != "")
                    {
                        StringBuilder values = new StringBuilder();
                        bool IsExist = false;
                        string[] strValue = detailitem.ItemValue.Split(';');
                        foreach (string value in strValue)
                        {
                            if (value == measureId.ToString())
                            {
                                IsExist = true;
                                break;
                            }
                        }
                        // An id already in the list is removed only when the box is now unchecked.
                        // Example: "40;41;" with 40 unchecked becomes "41;", and the item, group
                        // and total each lose option 40's score.
                        if (IsExist)
                        {
                            if (chkboxItem.Checked == false)
                            {
                                decimal score1 = 0;
                                decimal.TryParse(score, out score1);
                                detailitem.Score -= score1;
                                groupScore[_currGroupID] -= score1;
                                App.GroupSummary.Find(d => d.ID == _currGroupID).GroupScore = groupScore[_currGroupID];
                                totalScore -= score1;
                                string[] _itemValue = detailitem.ItemValue.Split(';');
                                foreach (string stritem in _itemValue)
                                {
                                    //拜访分组itemValue删除值
                                    if (stritem != measureId.ToString() && stritem != "")
                                    {
                                        values.Append(stritem + ';');
                                    }
                                }
                                detailitem.ItemValue = values.ToString();
                            }
                        }
                        else
                        {
                            // A new id is appended and its score is added; for example, "40;" plus
                            // option 41 gives "40;41;".
                            detailitem.ItemValue += measureId.ToString() + ';';
                            decimal score2 = 0;
                            decimal.TryParse(score, out score2);
                            detailitem.Score += score2;
                            groupScore[_currGroupID] += score2;
                            App.GroupSummary.Find(d => d.ID == _currGroupID).GroupScore = groupScore[_currGroupID];
                            totalScore += score2;
                        }
                    }
                    else
                    {
                        // An empty value means nothing was selected yet, so this id starts the
                        // list and the item score becomes this option's score.
                        detailitem.ItemValue = measureId.ToString() + ';';
                        decimal score1 = 0;
                        decimal.TryParse(score, out score1);
                        detailitem.Score = score1;
                        groupScore[_currGroupID] += score1;
                        App.GroupSummary.Find(d => d.ID == _currGroupID).GroupScore = groupScore[_currGroupID];
                        totalScore += score1;
                    }
                }
                TextView currentSorce = currentSorceList[currentControlID];
                currentSorce.Text = groupScore[_currGroupID].ToString() + @"/" + _groupTargetScore[_currGroupID];
                TextView progress = progressList[currentControlID];
                decimal targetScore = Convert.ToDecimal(_groupTargetScore[_currGroupID]);
                if (targetScore != 0)
                {
                    progress.Text = string.Format("{0}%", Math.Round((new decimal(100)) * groupScore[_currGroupID] / targetScore, 0));
                }
                else
                {
                    progress.Text = string.Format("{0}%", Math.Round(new decimal(100) * groupScore[_currGroupID]));
                }
                ProgressBar progressBar = progressBarList[currentControlID];
                progressBar.Progress = (int)groupScore[_currGroupID];
                foreach (SurveyQuestionPageAdapter.PageObject po in pages)
                {
                    po.ContentView.FindViewById<TextView>(Resource.Id.total_text).Text = totalScore.ToString();
                }
            }
            catch (Exception ex)
            {
                Log.Exception(ex);
            }
        }

        /// <summary>
        /// Opens the photo screen for the group on the current page. The title comes from the page
        /// object, and the group id from the Tag that CreateTabContent set on the view at this
        /// index.
        /// </summary>
        private void btnCamera_Click(object sender, EventArgs e)
        {
            try
            {
                string title = string.Empty;
                if (pages != null && pages.Count > 0)
                {
                    title = pages[viewPager.CurrentItem].Title;
                }
                Intent intent = new Intent();
                intent.SetClass(this, typeof(VisitPhotoActivity));
                intent.PutExtra("VisitPhotoModule", "Market Survey");
                intent.PutExtra("VisitPhotoType", title);
                intent.PutExtra("MarketSurveyProfileID", _profileID.ToString());
                string _groupid = tabLayoutList[viewPager.CurrentItem].Tag.ToString();
                intent.PutExtra("MarketSurveyGroupID", _groupid);
                StartActivity(intent);
            }
            catch (Exception ex)
            {
                Log.Exception(ex);
            }
        }
        /// <summary>
        /// Blanks every answer of the current page's group. It snapshots each item first when not
        /// already snapshotted, then removes the group score from the total and rebuilds the page
        /// so its controls come up empty.
        /// </summary>
        private void btnClear_Click(object sender, EventArgs e)
        {
            try
            {
                //totalScore清0
                //groupScore[groupID]清0
                //DetailList的ItemValue清0
                _currGroupID = _lists[viewPager.CurrentItem].Id;

                // The old view is removed from the pager before its replacement is built and
                // assigned below.
                viewPager.RemoveView(pages[viewPager.CurrentItem].ContentView);
                IEnumerable<Trans_MeasureTransactionDetail> detailVar = from d in DetailList
                                                                        where d.MeasureGroupId == _currGroupID
                                                                        select d;
                foreach (Trans_MeasureTransactionDetail detailitem in detailVar)
                {
                    if (!tampGroupScore.ContainsKey(_currGroupID))
                    {
                        tampGroupScore.Add(_currGroupID, new List<TampScore>());
                    }
                    if (tampGroupScore[_currGroupID].FirstOrDefault(d => d.ItemId == detailitem.ItemId) == null)
                    {
                        tampGroupScore[_currGroupID].Add(new TampScore { ItemId = detailitem.ItemId, MeasureGroupId = detailitem.MeasureGroupId, ItemValue = detailitem.ItemValue, Score = detailitem.Score });
                    }
                    detailitem.ItemValue = "";
                    detailitem.Score = 0;
                }
                // Example: a total of 40 with this group at 15 becomes 25, and the group becomes
                // 0.
                totalScore -= groupScore[_currGroupID];
                groupScore[_currGroupID] = 0;
                App.GroupSummary.Find(s => s.ID == _currGroupID).GroupScore = groupScore[_currGroupID];
                foreach (SurveyQuestionPageAdapter.PageObject po in pages)
                {
                    po.ContentView.FindViewById<TextView>(Resource.Id.total_text).Text = totalScore.ToString();
                }
                currentSorceList[viewPager.CurrentItem].Text = groupScore[_currGroupID].ToString() + @"/" + _groupTargetScore[_currGroupID];
                decimal progressValues = Convert.ToDecimal(_groupTargetScore[_currGroupID]);
                if (progressValues != 0)
                {
                    progressList[viewPager.CurrentItem].Text = string.Format("{0}%", Math.Round((new decimal(100)) * groupScore[_currGroupID] / Convert.ToDecimal(_groupTargetScore[_currGroupID]), 0));
                }
                else
                {
                    progressList[viewPager.CurrentItem].Text = string.Format("{0}%", Math.Round(new decimal(100) * groupScore[_currGroupID]));
                }

                progressBarList[viewPager.CurrentItem].Progress = (int)groupScore[_currGroupID];

                // The group is already marked in saveGroup, so the rebuilt view reads the blanked
                // rows. CreateTabContent also overwrites this page's slots in the control lists,
                // and the adapter is told to redraw.
                View view = CreateTabContent(_lists[viewPager.CurrentItem], viewPager.CurrentItem);
                pages[viewPager.CurrentItem].ContentView = view;
                adapter.Pages = pages;
                indicator.setViewPager(viewPager);
                adapter.NotifyDataSetChanged();
            }
            catch (Exception ex)
            {
                Log.Exception(ex);
            }
        }
        /// <summary>
        /// Validates required items, then stores Summary and DetailList in App's lists, updates the
        /// finished profile count and opens the summary chart.
        /// </summary>
        private void navigationBar_NextClick(object sender, EventArgs e)
        {
            try
            {
                Summary.Score = totalScore;
                bool isNotInput = false;
                string Warning = "";
                // Finds the first required row whose value is empty and shows a warning naming
                // that row's group, then stops. A checkbox item left with every box unchecked, or
                // a text item holding only spaces, also ends up with an empty value.
                foreach (Trans_MeasureTransactionDetail tamtran in DetailList.Where(d => d.IsRequired == 1))
                {
                    if (tamtran.ItemValue == "")
                    {
                        foreach (Biz_MeasureGroup group in _lists)
                        {
                            if (group.Id == tamtran.MeasureGroupId)
                            {
                                Warning = string.Format(Resources.GetString(Resource.String.idGrid_MRReportMetroResult_1), group.Description);
                                SFADialog builder = new SFADialog(this);
                                builder.SetTitle(Resource.String.idToastWarning);
                                builder.SetMessage(Warning);
                                builder.SetPositiveButton(Resource.String.idOk, (object builder_sender, EventArgs builder_e) =>
                                {
                                });
                                builder.Show();
                                break;
                            }
                        }
                        isNotInput = true;
                        break;
                    }
                }

                // When valid, this transaction replaces any entry with the same TransactionId in
                // the App lists; otherwise it is appended.
                if (!isNotInput)
                {
                    Summary.iStatus = 0;
                    if (App.SummaryInfo != null)
                    {
                        if (App.SummaryInfo.Find(d => d.TransactionId == Summary.TransactionId) != null)
                        {
                            App.SummaryInfo.Remove(App.SummaryInfo.Find(d => d.TransactionId == Summary.TransactionId));
                            App.SummaryInfo = App.SummaryInfo;

                            // Detail lists are matched by their first row's TransactionId, the
                            // same way InitializeMemory finds them.
                            foreach (List<Trans_MeasureTransactionDetail> _detailList in App.DetailListInfo)
                            {
                                if (_detailList[0].TransactionId == Summary.TransactionId)
                                {
                                    App.DetailListInfo.Remove(_detailList);
                                    App.DetailListInfo = App.DetailListInfo;
                                    break;
                                }
                            }
                        }
                        _SummaryInfo = App.SummaryInfo;
                        _SummaryInfo.Add(Summary);
                        App.SummaryInfo = _SummaryInfo;
                        _DetailListInfo = App.DetailListInfo;
                        _DetailListInfo.Add(DetailList);
                        App.DetailListInfo = _DetailListInfo;
                    }
                    else
                    {
                        // With no App summary list yet, this activity's own lists become
                        // App.SummaryInfo and App.DetailListInfo.
                        _SummaryInfo.Add(Summary);
                        App.SummaryInfo = _SummaryInfo;
                        _DetailListInfo.Add(DetailList);
                        App.DetailListInfo = _DetailListInfo;
                    }
                    // The finished count is the number of distinct profile ids among the stored
                    // summaries.
                    App.ProfileFinishNum = App.SummaryInfo.GroupBy(d => d.MeasureProfileId).Count();
                    LoadMarketSurveySummaryData();
                }
            }
            catch (Exception ex)
            {
                Log.Exception(ex);
            }
        }

        /// <summary>
        /// Builds pie-chart data per group and a comparison with the last stored score, then opens
        /// SurveySummaryActivity with both as extras.
        /// </summary>
        private void LoadMarketSurveySummaryData()
        {
            IList<global::Android.OS.IParcelable> listFans = new List<global::Android.OS.IParcelable>();
            var GroupSum = new decimal(0);
            decimal val;
            // Sum of all group targets; each group's slice size is its share of 360 degrees of
            // this sum.
            foreach (var item in _groupTargetScore)
            {
                val = Convert.ToDecimal(item.Value);
                GroupSum += val;
            }
            //填充扇型图所使用的数据
            for (var j = 0; j < _lists.Count; j++)
            {
                var group = _lists[j];
                var score = groupScore[group.Id];

                var target = Convert.ToDecimal(_groupTargetScore[group.Id]);

                MyTerritorySummaryScore martScore = new MyTerritorySummaryScore();
                martScore.Name = group.Title;
                martScore.Score = score.ToString();
                // Example: targets 30 and 70 sum to 100. A group with target 30 gets MaxAngle 108,
                // and with score 15 it shows 50% and Angle 54. A zero target gives 0% and angle 0.
                martScore.Description = string.Format(@"{0}%", target == 0 ? 0M : Math.Floor(score * 100 / target));
                martScore.MaxAngle = GroupSum == 0M ? 0M : Convert.ToDecimal(360M * target / GroupSum);
                martScore.Angle = target == 0M ? 0M : martScore.MaxAngle * Convert.ToDecimal(score / target);
                listFans.Add(martScore);
            }
            // The last summary for this user and profile comes from the database, and its score is
            // used as the baseline; a missing summary or score gives 0.
            Trans_MeasureTransactionSummary LastTran = new Trans_MeasureTransactionSummaryDAL().GetLastProfileModel(App.User.UserID, App.ProfileID);
            decimal LastScore = (LastTran != null && LastTran.Score != null) ? LastTran.Score.Value : 0.00M;
            string LastScore_Str = string.Format(@" {0}%", LastScore);
            var spanVal = totalScore - LastScore;
            // Percent change relative to the last score, to two decimals. Example: last 80 and
            // total 90 give a difference of 10, a change of 12.5, sign + and an up arrow. A zero
            // baseline gives 0.
            decimal tiaocheng = LastScore == 0 ? 0 : Math.Round(100 * Math.Abs(spanVal) / LastScore, 2);
            string upDown = string.Empty;
            string averg = string.Empty;
            if (spanVal > 0)
            {
                averg = "+";
                upDown = "▲";
            }
            else if (spanVal < 0)
            {
                averg = "-";
                upDown = "▼";
            }
            Intent i = new Intent();
            i.SetClass(this, typeof(SurveySummaryActivity));
            i.PutExtra("LastScore", LastScore_Str);
            // The text holds sign, absolute difference, percent change and arrow. With no
            // difference, the sign and arrow stay empty.
            i.PutExtra("LastTime", string.Format(@" {0} {1} ({2}%) {3}", averg, Math.Abs(spanVal), tiaocheng, upDown));
            i.PutParcelableArrayListExtra("ListFans", listFans);
            // The centre text is the total rounded to a whole number.
            i.PutExtra("CenterLeftDescription", Math.Round(totalScore, 0).ToString());
            StartActivity(i);
        }

        /// <summary>
        /// 拜访打分对象
        /// 主要存放每次跳转页面暂存的临时分数对象
        /// 退出时需要保存到系统内
        /// </summary>
        public class TampScore
        {
            /// <summary>
            /// 拜访名称值(Biz_MeasureItemOption.ItemValue)
            /// </summary>
            public string ItemValue { get; set; }

            /// <summary>
            /// 分数
            /// </summary>
            public Decimal Score { get; set; }

            /// <summary>
            /// 群组ID
            /// </summary>
            public int MeasureGroupId { get; set; }

            /// <summary>
            /// 项目ID
            /// </summary>
            public int ItemId { get; set; }
        }

        public class TampCamera
        {
            /// <summary>
            /// 拜访群组ID
            /// </summary>
            public int CurrGroupID { get; set; }
            /// <summary>
            /// 拜访模版ID
            /// </summary>
            public int profileID { get; set; }
            /// <summary>
            /// 拜访问题ID
            /// </summary>
            public int ItemID { get; set; }
            /// <summary>
            /// 图片名
            /// </summary>
            private string PhotoName { get; set; }
        }


        /// <summary>
        /// Click target placed on the camera image of each question title. It opens the photo
        /// screen with the same extras as the camera button, plus the item id from its own model.
        /// </summary>
        class TextClickableSpan : ClickableSpan
        {
            Biz_MeasureItem_Java item;
            SurveyQuestionPage activity;

            public TextClickableSpan(Biz_MeasureItem_Java item, SurveyQuestionPage activity)
            {
                this.item = item;
                this.activity = activity;
            }

            public override void OnClick(View widget)
            {
                try
                {
                    if (item == null)
                        return;

                    string title = string.Empty;
                    string _groupid = item.groupID.ToString();
                    // The title and group id are read from the page currently shown in the pager,
                    // not from the span's own model.
                    if (activity.pages != null && activity.pages.Count > 0)
                    {
                        title = activity.pages[activity.viewPager.CurrentItem].Title;
                    }
                    Intent intent = new Intent();
                    intent.SetClass(activity, typeof(VisitPhotoActivity));
                    intent.PutExtra("VisitPhotoModule", "Market Survey");
                    intent.PutExtra("VisitPhotoType", title);
                    intent.PutExtra("MarketSurveyProfileID", activity._profileID.ToString());
                    string _groupIDs = activity.tabLayoutList[activity.viewPager.CurrentItem].Tag.ToString();
                    intent.PutExtra("MarketSurveyGroupID", _groupIDs);
                    intent.PutExtra("MarketSurveyItemID", item.model.ID.ToString());
                    activity.StartActivity(intent);
                }
                catch (Exception ex)
                {
                    Log.Exception(ex);
                }
            }

            /// <summary>
            /// ClickableSpan underlines its text by default; this turns the underline off while
            /// keeping the rest of the base drawing state.
            /// </summary>
            public override void UpdateDrawState(TextPaint ds)
            {
                base.UpdateDrawState(ds);
                ds.UnderlineText = false;
            }
        }
    }
}
