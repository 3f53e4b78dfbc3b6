/*
 * Shows customer documents as one swipeable page per document type, each page listing that type's
 * files, and opens a tapped file in another app. InitData groups the rows from DAL_PMO by DocType
 * into DataList and builds one page per group through AddViewPager, so page index and DataList
 * index match. A tap stores the file path and the selected row in fields that LoadFile,
 * GetLocalFile and LaunchFile read, then opens a cached copy under external storage or downloads
 * it first. Also defined here: the pager adapter, the row adapter with its holder, and a layout
 * that draws a bordered box with an arrow on top.
 */
using Android.App;
using Android.Content;
using Android.OS;
using Android.Support.V4.View;
using Android.Views;
using Android.Widget;
using com.telvirel;
using taldaLor.SFA.Android.Utility;
using taldaLor.SFA.Android.UserControls;
using taldaLor.SFA.Shared;
using taldaLor.SFA.Shared.DAL;
using taldaLor.SFA.Shared.Model;
using taldaLor.SFA.Shared.Utility;
using Geolocator.Plugin;
using Geolocator.Plugin.Abstractions;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.IO;
using System.Linq;
using System.Net;
using Android.Webkit;
using Java.IO;
using Android.Net;
using System.Text;
using Square.Picasso;
using Android.Runtime;
using Android.Util;
using Android.Graphics;
using Log = taldaLor.SFA.Shared.Utility.Log;

namespace taldaLor.SFA.Android
{
    [Activity (Label = "PMOManagementPivotActivity")]			
	public class PMOManagementPivotActivity : SFABaseActivity
	{
		/// <summary>
		/// Path of the selected document relative to the local document folder, with backslashes
		/// removed; GetLocalFile builds the local file from this field, so it must be set before
		/// Download or LoadLocalFile run.
		/// </summary>
		public string strLocalFilePath;

        /// <summary>
        /// Every document row from the data layer, before grouping by DocType.
        /// </summary>
        ObservableCollection<DocumentPathVIEW> TempDataList;
        /// <summary>
        /// One folder entry per DocType, in the order the groups were found; each entry's
        /// DocumentDataList holds that type's rows, and its index equals the matching page's index
        /// in the pager.
        /// </summary>
        List<DocumentPathVIEW> DataList;

        /// <summary>
        /// Non-cancelable progress dialog shared by loading, downloading and opening; the steps
        /// check IsShowing before dismissing it.
        /// </summary>
        SFADialog _progressDialog;

        public ViewPager viewPage;

        private PagerSlidingTabStrip indicator;
        /// <summary>
        /// The same list instance is handed to vAdp, which reads it directly, so pages appended
        /// here change the adapter's count once it is notified.
        /// </summary>
        private IList<View> pageViews;
        private DocumentPageAdapter vAdp;

        /// <summary>
        /// The row last tapped; LaunchFile reads its FileType to choose the viewer, so it must be
        /// set before the file is opened.
        /// </summary>
        private DocumentPathVIEW currentSelectModel;

        protected override void OnCreate (Bundle bundle)
		{
			base.OnCreate (bundle);				
			SetContentView (Resource.Layout.PMOManagementPivotView);

            // Init needs the content view set first, because it looks up the navigation bar, pager
            // and tab strip by id.
            Init();    

        }

        public void Init()
        {
            _progressDialog = new SFADialog(this, true);
            _progressDialog.SetCancelable(false);

            SFANavigationBar navigationBar = FindViewById<SFANavigationBar>(Resource.Id.navitagionBar);
            navigationBar.BackClick += ((object sender, EventArgs e) =>
            {
                Finish();
            });
            navigationBar.NextClick += ((object sender, EventArgs e) =>
            {

            });

            // The adapter gets the list that AddViewPager fills later, so the pager has no pages
            // until InitData runs.
            pageViews = new List<View>();
            vAdp = new DocumentPageAdapter(pageViews);


            viewPage = FindViewById<ViewPager>(Resource.Id.viewPage);
            // Set the ViewPagerAdapter into ViewPager
            viewPage.Adapter = vAdp;



            indicator = FindViewById<PagerSlidingTabStrip>(Resource.Id.indicator);


            InitData();
        }

        /// <summary>
        /// Loads every customer document, groups the rows by DocType and builds one pager page per
        /// group. The dialog is shown and dismissed within this one synchronous call. With no
        /// documents there are no groups and no pages.
        /// </summary>
        private void InitData()
        {

            _progressDialog.SetMessage(GetString(Resource.String.prize_item_loading_text));
            _progressDialog.Show();

            TempDataList = new DAL_PMO().SelectCustomerDocuments();

            // One group per distinct DocType in first-seen order, with its row count; for example,
            // rows typed A, B, A give (A, 2) and then (B, 1).
            var query = TempDataList.GroupBy(p => p.DocType)
               .Select(g => new
               {
                   DocType = g.Key,
                   Num = g.Count()
               }).ToList();



            DataList = new List<DocumentPathVIEW>();

            foreach (var item in query)
            {

                DocumentPathVIEW viewPath = new DocumentPathVIEW();
                viewPath.DocType = item.DocType;
                // The label is the count, a space and a string resource, so a group of 3 files
                // gets "3 " followed by that text.
                viewPath.Value = string.Format("{0} " + GetString(Resource.String.customer_individual_customer_document_files), item.Num.ToString());
                viewPath.ImageURL = "/Images/PMO/ic_mm_folder_blue.png";



                // Picks this group's rows out of the full list again, keeping their original
                // order.
                viewPath.DocumentDataList = TempDataList.Where(t => t.DocType == item.DocType).ToList();

                if (viewPath.DocumentDataList != null && viewPath.DocumentDataList.Count > 0)
                {
                    viewPath.NoDataVisibility = false;
                }
                else
                {
                    viewPath.NoDataVisibility = true;
                }

                DataList.Add(viewPath);
            }

            // Pages are appended in DataList order, which keeps pager position and DataList index
            // aligned for the click handler.
            foreach (DocumentPathVIEW model in DataList)
            {
                AddViewPager(model);
            }

            // Bound only after every page exists, so the strip builds a tab for each one.
            indicator.setViewPager(viewPage);


            if (_progressDialog.IsShowing)
                _progressDialog.Dismiss();
        }


        /// <summary>
        /// Inflates one page for a document group, tags it with the group's DocType for the tab
        /// title, and gives its list a DocumentDataAdapter over that group's rows.
        /// </summary>
        private void AddViewPager(DocumentPathVIEW model)
        {
            View page = LayoutInflater.Inflate(Resource.Layout.ToggleContentView, null);

            // DocumentPageAdapter.GetPageTitleFormatted reads this tag back as the tab title.
            page.SetTag(Resource.Id.viewtag_DocType, model.DocType);

            pageViews.Add(page);

            if (DataList != null && DataList.Count > 0)
            {
                var listView = page.FindViewById<ListView>(Resource.Id.CommonListView);
                DocumentDataAdapter<DocumentPathVIEW> dataAdapter = new DocumentDataAdapter<DocumentPathVIEW>(this, model.DocumentDataList);
                // Removing the handler before adding it keeps exactly one subscription on this
                // list.
                listView.ItemClick -= listView_ItemClick;
                listView.ItemClick += listView_ItemClick;
                listView.Adapter = dataAdapter;
            }
            // Tells the pager that pageViews has grown, because the adapter's Count is read from
            // that list.
            vAdp.NotifyDataSetChanged();

        }


        /// <summary>
        /// Every page's list shares this handler, so it finds the group from the tab strip's
        /// current position rather than from the sender, then finds the row from the click position
        /// within that group.
        /// </summary>
        void listView_ItemClick(object sender, AdapterView.ItemClickEventArgs e)
        {
            // With pages 0 and 1 for types A and B, a tap on row 2 while page 1 is current selects
            // DataList[1].DocumentDataList[2].
            DocumentPathVIEW documentPathView = DataList[indicator.currentPosition].DocumentDataList[e.Position];
            currentSelectModel = documentPathView;

            if (documentPathView != null && !string.IsNullOrEmpty(documentPathView.DocumentPath))
            {

                // Strips every backslash, so a stored path like "x\y.pdf" becomes "xy.pdf" before
                // it is used for the local file and the download URL.
                strLocalFilePath = documentPathView.DocumentPath.Replace(@"\", "");

                LoadFile(strLocalFilePath);
            }
            else
            {
                // A row without a path only shows a message dialog.
                OnCreateDialog(Resource.String.customer_individual_customer_document_dialog).Show();
            }
        }


        /// <summary>
        /// 打开文档文件
        /// </summary>
        public void LoadFile(string strFilePath)
        {
            // Opens the cached copy when it exists and otherwise downloads it; an error here,
            // including a path that resolves outside the document folder, is logged.
            try
            {

                string server = string.Empty;

                // The server base comes from the first "DocumentPath" configuration row; with no
                // such row, server stays empty and the URL begins with "/".
                ObservableCollection<PRODUCTCONFIGVIEW> configlist = new DAL_CFGMOBILE().GetConfigParameterByCategory("DocumentPath");

                if (configlist != null && configlist.Count > 0)
                {
                    server = configlist[0].CodeValue;
                }


                // For a server value S and path "a/b.pdf" this gives S followed by "/a/b.pdf".
                string strWebFilePath = server + "/" + strFilePath;

                // Kept in the field because GetLocalFile reads the path from there rather than
                // from a parameter.
                strLocalFilePath = strFilePath;

                Java.IO.File localPath = GetLocalFile();

                // Any error while checking the cached copy falls back to downloading.
                try
                {
                    if (localPath.Exists())
                    {
                        LoadLocalFile();
                    }
                    else
                    {
                        Download(strWebFilePath);
                    }

                }
                catch
                {
                    Download(strWebFilePath);
                }


            }
            catch (Exception ex)
            {
                OnCreateDialog(Resource.String.customer_individual_customer_document_filenotfound);
                Log.Exception(ex, "N/A");
            }



        }

        /// <summary>
        /// Returns the local document folder on external storage, creating it and any missing
        /// parent folders when they are absent.
        /// </summary>
        private string GetDir()
        {
            string directory = global::Android.OS.Environment.ExternalStorageDirectory + "/sfa/pic";

            Java.IO.File outputDir = new Java.IO.File(directory);
            if (!outputDir.Exists())
            {
                outputDir.Mkdirs();

            }

            return directory;
        }

        private Java.IO.File GetLocalFile()
        {
            string directory = this.GetDir();

            Java.IO.File localFile = new Java.IO.File(string.Format("{0}/{1}", directory, strLocalFilePath));

            // Canonical paths resolve ".." and links, so a relative path such as "../x" that
            // leaves the folder raises IOException instead of returning a file; the trailing slash
            // stops a sibling folder whose name merely starts with the same text from passing.
            string basePath = new Java.IO.File(directory).CanonicalPath + "/";
            if (!localFile.CanonicalPath.StartsWith(basePath, StringComparison.Ordinal))
            {
                throw new System.IO.IOException("Document path is outside the document folder.");
            }

            return localFile;
        }

        /// <summary>
        /// 下载文件
        /// </summary>
        public void Download(string strWebFilePath)
        {

            try
            {
                // Resolving the local target first means a path outside the document folder throws
                // here, before any request is made.
                string fileName = GetLocalFile().Path;

                // The dialog stays up until LoadLocalFile, called from the completion handler,
                // dismisses it.
                _progressDialog.Show();

                WebClient webClient = new WebClient();

                var webFilePath = new System.Uri(strWebFilePath);

                //下载进度
                webClient.DownloadProgressChanged += webClient_DownloadProgressChanged;

                //下载完成
                webClient.DownloadFileCompleted += webClient_DownloadFileCompleted;



                // Runs in the background; progress and completion arrive through the two handlers
                // attached above, so they must be attached before this call.
                webClient.DownloadFileAsync(webFilePath, fileName);

            }
            catch (Exception ex)
            {
                Log.Exception(ex, "N/A");
                if (_progressDialog.IsShowing)
                    _progressDialog.Dismiss();
            }


        }

        /// <summary>
        /// WebClient raises this event whatever the outcome; LoadLocalFile opens the file only if
        /// it now exists locally.
        /// </summary>
        void webClient_DownloadFileCompleted(object sender, AsyncCompletedEventArgs e)
        {
            LoadLocalFile();
        }

        void webClient_DownloadProgressChanged(object sender, DownloadProgressChangedEventArgs e)
        {
            // Passes the percentage and the total size in kilobytes; the division is on whole
            // numbers, so 1,536,000 bytes gives 1500 and 1,500 bytes gives 1. The trailing 0 goes
            // in as a further format argument.
            string downloadProgress = string.Format(GetString(Resource.String.DownloadFile_Progress),
                e.ProgressPercentage, Math.Round((decimal)(e.TotalBytesToReceive / 1024)),0);

            _progressDialog.SetMessage(downloadProgress);

        }

        /// <summary>
        /// Opens the cached file through LaunchFile if it exists; an exception is logged and
        /// reported in a dialog, and the progress dialog is dismissed on both paths.
        /// </summary>
        private async void LoadLocalFile()
        {
            try
            {
                _progressDialog.SetMessage(Resource.String.prize_item_loading_text);
                _progressDialog.Show();

                Java.IO.File localPath = GetLocalFile();

                if (localPath.Exists())
                {

                    this.LaunchFile(localPath);
                }


                if (_progressDialog.IsShowing)
                    _progressDialog.Dismiss();

            }
            catch (Exception ex)
            {
                Log.Exception(ex, "N/A");
                OnCreateDialog(Resource.String.customer_individual_customer_document_file_dialog).Show();
                if (_progressDialog.IsShowing)
                    _progressDialog.Dismiss();
            }
        }

        private void LaunchFile(Java.IO.File file)
        {
            // Chooses a MIME type from the selected row's extension, compared in upper case, and
            // asks Android for an app that can view the file. Extensions not listed, including
            // .HTML and .HTM, which do get a list icon, reach the default and open nothing.
            switch (currentSelectModel.FileType.ToUpper())
            {
                case ".XLS":
                case ".XLSX":
                    {
                        Intent intent = new Intent(Intent.ActionView);
                        intent.AddCategory("android.intent.category.DEFAULT");
                        intent.AddFlags(ActivityFlags.NewTask);
                        global::Android.Net.Uri uri = global::Android.Net.Uri.FromFile(file);

                        intent.SetDataAndType(uri, "application/vnd.ms-excel");
                        this.StartActivity(intent);
                    }
                    break;
                case ".PDF":
                    {
                        Intent intent = new Intent(Intent.ActionView);
                        intent.AddCategory("android.intent.category.DEFAULT");
                        intent.AddFlags(ActivityFlags.NewTask);
                        global::Android.Net.Uri uri = global::Android.Net.Uri.FromFile(file);

                        intent.SetDataAndType(uri, "application/pdf");
                        this.StartActivity(intent);
                    }
                    break;
                case ".PPT":
                case ".PPTX":
                    {
                        Intent intent = new Intent(Intent.ActionView);
                        intent.AddCategory("android.intent.category.DEFAULT");
                        intent.AddFlags(ActivityFlags.NewTask);
                        global::Android.Net.Uri uri = global::Android.Net.Uri.FromFile(file);

                        intent.SetDataAndType(uri, "application/vnd.ms-powerpoint");
                        this.StartActivity(intent);
                    }
                    break;
                case ".DOC":
                case ".DOCX":
                    {
                        Intent intent = new Intent(Intent.ActionView);
                        intent.AddCategory("android.intent.category.DEFAULT");
                        intent.AddFlags(ActivityFlags.NewTask);
                        global::Android.Net.Uri uri = global::Android.Net.Uri.FromFile(file);

                        intent.SetDataAndType(uri, "application/msword");
                        this.StartActivity(intent);
                    }
                    break;
                case ".AAC":
                case ".AMR":
                case ".OGG":
                case ".M4A":
                case ".MID":
                case ".MP3":
                case ".WAV":
                case ".WMA":
                    {
                        // The audio and video branches add two integer extras and omit the DEFAULT
                        // category that the other branches add.
                        Intent share = new Intent(Intent.ActionView);
                        share.AddFlags(ActivityFlags.NewTask);
                        share.PutExtra("oneshot", 0);
                        share.PutExtra("configchange", 0);
                        global::Android.Net.Uri uri = global::Android.Net.Uri.FromFile(file);

                        share.SetDataAndType(uri, "audio/*");
                        this.StartActivity(share);
                    }
                    break;
                case ".JPG":
                case ".JPEG":
                case ".PNG":
                case ".TIFF":
                case ".GIF":
                case ".BMP":
                case ".EXIF":
                case ".ICO":
                    {
                        Intent intent = new Intent(Intent.ActionView);
                        intent.AddCategory("android.intent.category.DEFAULT");
                        intent.AddFlags(ActivityFlags.NewTask);
                        global::Android.Net.Uri uri = global::Android.Net.Uri.FromFile(file);

                        intent.SetDataAndType(uri, "image/*");
                        this.StartActivity(intent);
                    }
                    break;
                case ".TXT":
                    {
                        Intent intent = new Intent(Intent.ActionView);
                        intent.AddCategory("android.intent.category.DEFAULT");
                        intent.AddFlags(ActivityFlags.NewTask);
                        global::Android.Net.Uri uri = global::Android.Net.Uri.FromFile(file);

                        intent.SetDataAndType(uri, "text/plain");
                        this.StartActivity(intent);
                       
                    }
                    break;
                
                case ".3GP":
                case ".3G2":
                case ".MP4":
                case ".WMV":
                case ".AVI":
                        {
                            Intent share = new Intent(Intent.ActionView);
                            share.AddFlags(ActivityFlags.NewTask);
                            share.PutExtra("oneshot", 0);
                            share.PutExtra("configchange", 0);
                            global::Android.Net.Uri uri = global::Android.Net.Uri.FromFile(file);

                            share.SetDataAndType(uri, "video/*");
                            this.StartActivity(share);
                        }
                    break;
                default:
                    {
                        
                    }
                    break;
            }

        }
    }

    /// <summary>
    /// Supplies the document pages to the ViewPager from a list shared with the activity; each page
    /// view also serves as its own key object.
    /// </summary>
    public class DocumentPageAdapter : PagerAdapter
    {

        IList<View> pageViews;
        public DocumentPageAdapter(IList<View> pageViews)
        {
            this.pageViews = pageViews;
        }

        public override int Count
        {
            get
            {
                // Read live from the shared list, so pages appended later are counted once the
                // pager is notified.
                return pageViews.Count();
            }
        }
        public override bool IsViewFromObject(View view, Java.Lang.Object @object)
        {
            // InstantiateItem returns the page view itself, so a key matches only the identical
            // view.
            return view == @object;
        }
        public override Java.Lang.ICharSequence GetPageTitleFormatted(int position)
        {
            // The title is the DocType tag set in AddViewPager; a tag that is not a char sequence
            // gives a null title.
            return pageViews[position].GetTag(Resource.Id.viewtag_DocType) as Java.Lang.ICharSequence;
        }
        public override Java.Lang.Object InstantiateItem(ViewGroup container, int position)
        {
            container.AddView(pageViews[position]);
            return pageViews[position];
        }
        public override void DestroyItem(ViewGroup container, int position, Java.Lang.Object @object)
        {
            // Removes by position from the same list that InstantiateItem used.
            container.RemoveView(pageViews[position]);
        }
    }


    /// <summary>
    /// Row adapter for one group's documents. An empty list still yields one row of view type 0,
    /// drawn as a placeholder; otherwise each row uses view type 1 and a DocumentViewHolder.
    /// GetView treats each item as DocumentPathVIEW, so T must be that type.
    /// </summary>
    public class DocumentDataAdapter<T> : BaseAdapter
    {
#region Fileds

        private Activity activity;
        private IList<T> items;
        private int SelectItem = -1;

#endregion




#region Constructors
        public DocumentDataAdapter(Activity context, IList<T> items)
        {
            activity = context;
            this.items = items;
        }
#endregion


        /// <summary>
        /// GetView reads items straight from the list, so these two overrides return fixed
        /// placeholders.
        /// </summary>
        public override Java.Lang.Object GetItem(int position) { return null; }
        public override long GetItemId(int position) { return 0; }

        public void SetSelectItem(int selectItem)
        {
            SelectItem = selectItem;
        }

        public override View GetView(int position, View convertView, ViewGroup parent)
        {
            View view = convertView;
            try
            {
                DocumentViewHolder viewHolder = null;
                // Type 0 means the list is empty, so the only row is the placeholder.
                if (GetItemViewType(position) == 0)
                {

                    // With two view types, a recycled view here is a placeholder that is already
                    // filled in, so it is reused unchanged.
                    if (view == null)
                    {

                        view = activity.LayoutInflater.Inflate(Resource.Layout.nodataitem, null);

                        view.FindViewById<TextView>(Resource.Id.nomessage).Text = activity.GetString(Resource.String.customer_individual_customer_noData);
                        view.FindViewById<ImageView>(Resource.Id.noimagedata).SetImageResource(Resource.Drawable.img_exception);


                    }
                }
                else
                {
                    if (view == null)
                    {
                        // Storing the holder in Tag saves the four FindViewById calls when the row
                        // is recycled.
                        view = activity.LayoutInflater.Inflate(Resource.Layout.CustomerDocumentItem, null);

                        viewHolder = new DocumentViewHolder();
                        viewHolder.img = view.FindViewById<ImageView>(Resource.Id.img);
                        viewHolder.name = view.FindViewById<TextView>(Resource.Id.name);
                        viewHolder.time = view.FindViewById<TextView>(Resource.Id.time);
                        viewHolder.size = view.FindViewById<TextView>(Resource.Id.size);

                        view.Tag = viewHolder;

                    }
                    else
                    {

                        // Recycled type 1 views carry a holder, because only this branch inflates
                        // that layout and it always sets Tag.
                        viewHolder = (DocumentViewHolder)view.Tag;

                    }

                    // "as" gives null for any other T, and the resulting error is caught and
                    // logged below.
                    DocumentPathVIEW documentPathView = items[position] as DocumentPathVIEW;

                    // An unknown FileType yields -1, which leaves the row without an icon.
                    int imageId = GetFolderIconId(documentPathView);
                    viewHolder.img.SetImageDrawable(imageId == -1 ? null : activity.Resources.GetDrawable(imageId));
                    viewHolder.name.Text = documentPathView.DocumentDesc.ToString();
                    viewHolder.time.Text = documentPathView.Rec_Time_Stamp;
                    viewHolder.size.Text = documentPathView.FileSize;

                }
            }
            catch (Exception e)
            {
                // Errors are logged and the view is still returned, which may be null if inflating
                // failed.
                Log.Exception(e, "N/A");
            }

            return view;
        }

        /// <summary>
        /// Maps the row's extension, compared in upper case, to a folder icon; it covers the same
        /// groups as LaunchFile plus .HTML and .HTM.
        /// </summary>
        private int GetFolderIconId(DocumentPathVIEW documentPathView)
        {
            int iconId = -1;

            switch (documentPathView.FileType.ToUpper())
            {
                case ".XLS":
                case ".XLSX":
                    iconId = Resource.Drawable.ic_mm_folder_xls;
                    break;
                case ".PDF":
                    iconId = Resource.Drawable.ic_mm_folder_pdf;
                    break;
                case ".PPT":
                case ".PPTX":
                    iconId = Resource.Drawable.ic_mm_folder_ppt;
                    break;
                case ".DOC":
                case ".DOCX":
                    iconId = Resource.Drawable.ic_mm_folder_doc;
                    break;
                case ".AAC":
                case ".AMR":
                case ".OGG":
                case ".M4A":
                case ".MID":
                case ".MP3":
                case ".WAV":
                case ".WMA":
                    iconId = Resource.Drawable.ic_mm_folder_audio;
                    break;
                case ".JPG":
                case ".JPEG":
                case ".PNG":
                case ".TIFF":
                case ".GIF":
                case ".BMP":
                case ".EXIF":
                case ".ICO":
                    iconId = Resource.Drawable.ic_mm_folder_img;
                    break;
                case ".TXT":
                    iconId = Resource.Drawable.ic_mm_folder_txt;
                    break;
                case ".HTML":
                case ".HTM":
                    iconId = Resource.Drawable.ic_mm_folder_html;
                    break;
                case ".3GP":
                case ".3G2":
                case ".MP4":
                case ".WMV":
                case ".AVI":
                    iconId = Resource.Drawable.ic_mm_folder_video;
                    break;
                default:
                    break;
            }

            return iconId;
        }


#region Properites
        public override int Count
        {
            // Returns 1 for an empty list so the placeholder row appears; 0 items give 1 row, and
            // 4 items give 4.
            get { return (items.Count() > 0) ? items.Count() : 1; }
        }

        public override int ViewTypeCount
        {
            // Two view types let the list recycle placeholder rows and document rows separately.
            get { return 2; }
        }

        public override int GetItemViewType(int position)
        {
            return (items.Count() > 0) ? 1 : 0;
        }
#endregion
    }

    /// <summary>
    /// Holds a document row's four views; deriving from Java.Lang.Object lets it be stored in a
    /// view's Tag.
    /// </summary>
    class DocumentViewHolder : Java.Lang.Object
    {

        public ImageView img;
        public TextView name;
        public TextView time;
        public TextView size;


        public DocumentViewHolder() { }
    }


    /// <summary>
    /// A LinearLayout that paints a rounded, bordered box with a triangular arrow above its top
    /// edge and pads its content below the arrow.
    /// </summary>
    public class ArrowView : LinearLayout
    {
        private Paint paint;
        private Color bgColor = Color.White;
        private int radius = 20;
        private int strokeWidth = 3;
        private Color strokeColor = Color.Gray;

        /// <summary>
        /// "Right", "Left" or "Center"; any other value, including null from an absent attribute,
        /// keeps the right-hand position.
        /// </summary>
        private string arrowPosition = "Right";

        public ArrowView(Context context) : base(context)
        {
            init(context, null);
        }

        public ArrowView(Context context, IAttributeSet attrs) : base(context, attrs)
        {
            init(context, attrs);
        }


        public void init(global::Android.Content.Context context, IAttributeSet attrs)
        {
            paint = new Paint();
            paint.AntiAlias = true;
            paint.SetStyle(Paint.Style.Stroke);
            paint.StrokeWidth = 2;

            // A transparent background leaves only the painted shape visible; setting a background
            // also lets Android call OnDraw for this layout.
            global::Android.Graphics.Drawables.ColorDrawable backgroud = new global::Android.Graphics.Drawables.ColorDrawable(
                context.Resources.GetColor(Resource.Color.transparent)
                );
            this.Background = backgroud;

            if (attrs != null)
            {
                // Indexes 0 to 4 fill the background colour, corner radius, stroke width, stroke
                // colour and arrow position, in that order.
                global::Android.Content.Res.TypedArray typedArray = context.ObtainStyledAttributes(attrs, Resource.Styleable.ArrowLayout);
                bgColor = typedArray.GetColor(0, Resource.Color.white);
                radius = (int)typedArray.GetDimension(1, 20);
                strokeWidth = (int)typedArray.GetDimension(2, 3);
                strokeColor = typedArray.GetColor(3, (int)Color.Gray);

                arrowPosition = typedArray.GetString(4);

                // Recycle is called only after all five values have been read.
                typedArray.Recycle();
            }
        }

        protected override void OnDraw(Canvas canvas)
        {
            base.OnDraw(canvas);
            paint.Color = bgColor;
            paint.SetStyle(Paint.Style.Fill);
            // The arrow height is one fifteenth of the width; a view 300 pixels wide gives 20.
            int arrowSize = Width / 15;

            // Top padding of arrowSize keeps child views below the arrow band.
            SetPadding(0, arrowSize, 0, 0);
            // The box starts below the arrow and is inset 3 pixels on the other sides.
            global::Android.Graphics.RectF rectF = new global::Android.Graphics.RectF(3, arrowSize, Width - 3, Height - 3);
            canvas.DrawRoundRect(rectF, radius, radius, paint);

            // With width 300 and arrowSize 20, the arrow's left corner is at 200 for Right, 100
            // for Left and 140 for Center; the arrow spans twice arrowSize from there.
            float left = Width * 2 / 3;
            switch (arrowPosition)
            {
                case "Right":
                    break;
                case "Left":
                    left = Width / 3;
                    break;
                case "Center":
                    left = (Width - arrowSize) / 2;
                    break;
            }


            global::Android.Graphics.Path path = new global::Android.Graphics.Path();
            // Triangle with its base on the box's top edge and its apex at the view's top, filled
            // with the background colour.
            path.MoveTo(left, arrowSize);
            path.LineTo(left + arrowSize, 0);
            path.LineTo(left + arrowSize * 2, arrowSize);
            path.Close();

            canvas.DrawPath(path, paint);

            // The second pass outlines the box and the arrow in the stroke colour.
            paint.SetStyle(Paint.Style.Stroke);
            paint.Color = strokeColor;
            paint.StrokeWidth = strokeWidth;

            canvas.DrawRoundRect(rectF, radius, radius, paint);

            global::Android.Graphics.Path path1 = new global::Android.Graphics.Path();
            path1.MoveTo(left, arrowSize);
            path1.LineTo(left + arrowSize, 0);
            path1.LineTo(left + arrowSize * 2, arrowSize);
            path1.Close();

            canvas.DrawPath(path1, paint);


            // The third triangle is moved down by strokeWidth and filled with the background
            // colour; it paints over the box's border along the arrow's base, so arrow and box
            // read as one outline.
            paint.SetStyle(Paint.Style.Fill);
            paint.Color = bgColor;

            global::Android.Graphics.Path path2 = new global::Android.Graphics.Path();
            path2.MoveTo(left, arrowSize + strokeWidth);
            path2.LineTo(left + arrowSize, strokeWidth);
            path2.LineTo(left + arrowSize * 2, arrowSize + strokeWidth);
            path2.Close();

            canvas.DrawPath(path2, paint);


        }

        protected override void OnMeasure(int widthMeasureSpec, int heightMeasureSpec)
        {
            base.OnMeasure(widthMeasureSpec, heightMeasureSpec);
        }
    }
}
