/*
 * Lets the user capture, annotate and delete the photos of one survey type for the current visit,
 * with one pager page per photo, and then writes the edits back into the shared
 * App.ListVisitPhotos list. On start, the visit's photos are loaded (from the DAL the first time
 * only), filtered by the type and optional item ID from the intent, copied into ListPhotos and
 * turned into pages. If there are none, the camera opens at once. Each camera result is shrunk,
 * saved under the app's documents folder, turned into a new VisitPhotoView by the DAL and appended
 * as a page. Widgets on a page find their photo through the photo ID stored in their Tag.
 * ListPhotos and pageViews must stay index-aligned, because saving and deleting address both by
 * the same position.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using System.Linq;
using Android.App;
using Android.Content;
using Android.Graphics;
using Android.OS;
using Android.Provider;
using Android.Runtime;
using Android.Support.V4.View;
using Android.Views;
using Android.Widget;
using com.telvirel;
using taldaLor.SFA.Android.UserControls;
using taldaLor.SFA.Android.Utility;
using taldaLor.SFA.Shared.DAL;
using taldaLor.SFA.Shared.Model;
using taldaLor.SFA.Shared.Utility;
using System.Collections.ObjectModel;
using Square.Picasso;
namespace taldaLor.SFA.Android.Src.Visit
{
    [Activity(Label = "VisitPhotoActivity")]
    public class VisitPhotoActivity : SFABaseActivity
    {
        /// <summary>
        /// Intent extra keys read in InitPage. VISIT_PHOTO_TYPE picks which photos, by their Survey
        /// value, this screen edits. VISIT_PHOTO_MODULE decides the photo category and whether the
        /// survey profile and group pickers appear.
        /// </summary>
        public const string VISIT_PHOTO_TYPE = "VisitPhotoType";
        public const string VISIT_PHOTO_MODULE = "VisitPhotoModule";
        /// <summary>
        /// Values compared against the module and type extras. CoolerTracking as a type also
        /// switches the navigation title to a localized string.
        /// </summary>
        public const string MarketSurvey = "Market Survey";
        public const string CoolerTracking = "Cooler Tracking";
        /// <summary>
        /// Intent extra keys for the survey profile, group and item IDs. The item ID narrows which
        /// stored photos are shown. The profile and group IDs preselect the pickers of newly
        /// captured photos.
        /// </summary>
        public const string MarketSurveyProfileID = "MarketSurveyProfileID";
        public const string MarketSurveyGroupID = "MarketSurveyGroupID";
        public const string MarketSurveyItemID = "MarketSurveyItemID";
        /// <summary>
        /// These start empty but are overwritten in InitPage only when a photo type was passed.
        /// GetStringExtra returns null for a missing extra, and the later IsNullOrEmpty and string
        /// equality checks accept null.
        /// </summary>
        private string _marketSurveyProfileID = string.Empty;
        private string _marketSurveyGroupID = string.Empty;
        private string _marketSurveyItemID = string.Empty;
        /// <summary>
        /// Data access used both to load a visit's stored photos and to create the VisitPhotoView
        /// for each new capture.
        /// </summary>
        DAL_VisitPhoto dal = new DAL_VisitPhoto();
        /// <summary>
        /// Look up a customer's measure profiles and a profile's groups, which fill the two survey
        /// pickers on each page.
        /// </summary>
        private Biz_MeasureProfileDAL bllProfile = new Biz_MeasureProfileDAL();
        private Biz_MeasureGroupDAL bllGroup = new Biz_MeasureGroupDAL();
        /// <summary>
        /// Title format for page N: the third photo in the list gets "Photo # 3". Titles are
        /// renumbered after each delete.
        /// </summary>
        public const string PHOTO_TITLE = "Photo # {0}";
        /// <summary>
        /// Extension appended to the names built by SavePictureToStorage.
        /// </summary>
        public const string FILE_TYPE = "png";
        private string _currentVisitPhotoType;
        private string _currentVisitPhotoModule;

        /// <summary>
        /// Working copies of the photos shown on this screen, one per page. Edits reach
        /// App.ListVisitPhotos only through SaveVisitPhotosOperation. Deletes are the exception and
        /// act on the shared list at once.
        /// </summary>
        ObservableCollection<VisitPhotoView> _listPhotos = new ObservableCollection<VisitPhotoView>();
        /// <summary>
        /// 照片列表
        /// </summary>
        public ObservableCollection<VisitPhotoView> ListPhotos
        {
            // The setter replaces the whole collection, as restoring saved state does. Handlers
            // look photos up by ID in whichever collection is current.
            get { return _listPhotos; }
            set { _listPhotos = value; }
        }
        /// <summary>
        /// Page views, one per ListPhotos entry and in the same order. The adapter holds this same
        /// list, so adding or removing here and then calling NotifyDataSetChanged changes the
        /// pager.
        /// </summary>
        List<View> pageViews;
        ViewPager vPager;
        /// <summary>
        /// Full path the camera was told to write the next capture to. OnActivityResult reads it
        /// back, so it is kept in saved state in case the activity is recreated while the camera is
        /// open.
        /// </summary>
        string photoFilePath;
        ViewPageAdapter adp;
        PagerSlidingTabStrip indicator;
        /// <summary>
        /// Index of the last page whose image was loaded, or -1 before any.
        /// </summary>
        int currentSelectIndex = -1;
        /// <summary>
        /// Set while the large-image screen is being opened, so a second tap in that time is
        /// ignored.
        /// </summary>
        bool isImageClick;
        private bool _isRunChanged;


        /// <summary>
        /// Inflates the layout and builds the screen. Any exception is logged, and the activity
        /// stays open with whatever had been built by then.
        /// </summary>
        protected override void OnCreate(Bundle bundle)
        {
            try
            {
                base.OnCreate(bundle);
                SetContentView(Resource.Layout.VisitPhoto);

                InitPage(bundle);
            }
            catch (Exception ex)
            {
                Log.Exception(ex);
            }
        }

        /// <summary>
        /// Serializes the working list and the pending camera path. A recreated activity then keeps
        /// unsaved edits and can still find the captured file.
        /// </summary>
        protected override void OnSaveInstanceState(Bundle outState)
        {
            base.OnSaveInstanceState(outState);

            if (outState != null)
            {
                var value = JsonSerialization.WriteObjectToXmlString(ListPhotos);
                outState.PutString("ListPhotos", value);
                outState.PutString("PhotoFilePath", photoFilePath);
            }
        }

        /// <summary>
        /// Runs after OnCreate and replaces ListPhotos with a newly deserialized collection. Page
        /// handlers search by ID, so from then on they update these restored objects.
        /// </summary>
        protected override void OnRestoreInstanceState(Bundle savedInstanceState)
        {
            base.OnRestoreInstanceState(savedInstanceState);

            if (savedInstanceState != null && savedInstanceState.ContainsKey("PhotoFilePath"))
            {
                photoFilePath = savedInstanceState.GetString("PhotoFilePath");
            }

            if (savedInstanceState != null && savedInstanceState.ContainsKey("ListPhotos"))
            {
                string value = savedInstanceState.GetString("ListPhotos");
                ListPhotos = JsonSerialization.ReadSerializationFromXmlString<ObservableCollection<VisitPhotoView>>(value);
            }
        }

        /// <summary>
        /// Wires the buttons and pager, reads the intent extras, then loads photos unless a
        /// navigatFlag extra is present. It must run after SetContentView, because every widget is
        /// looked up by resource ID.
        /// </summary>
        private void InitPage(Bundle bundle)
        {
            pageViews = new List<View>();

            SFANavigationBar btnNavigation = FindViewById<SFANavigationBar>(Resource.Id.layout_navigation);
            // Back goes through the confirmation dialog in OnBackPressed. Next saves and closes;
            // if saving fails, the exception is logged and the screen stays open.
            btnNavigation.BackClick += (sender, e) =>
            {
                this.OnBackPressed();
            };
            btnNavigation.NextClick += (sender, e) =>
            {
                try
                {
                    SaveVisitPhotosOperation();
                }
                catch (Exception ex)
                {
                    Log.Exception(ex);
                }
            };

            Button btnCamera = FindViewById<Button>(Resource.Id.btnCapture);
            btnCamera.Click += btnCamera_Click;

            Button btnDelete = FindViewById<Button>(Resource.Id.btnDelete);
            btnDelete.Click += btnDelete_Click;


            // The adapter and pager share pageViews by reference, so later AddViewPage calls only
            // need to notify the adapter.
            if (adp == null)
            {
                adp = new ViewPageAdapter(pageViews);
            }

            indicator = FindViewById<PagerSlidingTabStrip>(Resource.Id.indicator);
            if (vPager == null)
            {
                vPager = FindViewById<ViewPager>(Resource.Id.pager);
                vPager.Adapter = adp;
            }

            // Page changes are observed on the tab strip. Images are loaded only by ShowImage,
            // which this handler, InitVisitPhotos and OnActivityResult call.
            indicator.PageSelected += indicator_PageSelected;


            _currentVisitPhotoType = Intent.GetStringExtra(VISIT_PHOTO_TYPE);
            // The module and the survey IDs are read only when a type was passed. Otherwise they
            // keep their initial values, and the module stays null.
            if (!string.IsNullOrEmpty(_currentVisitPhotoType))
            {
                if (_currentVisitPhotoType.Equals(CoolerTracking))
                    btnNavigation.ItemText = GetString(Resource.String.COOLER_TRACKING);
                else
                    btnNavigation.ItemText = _currentVisitPhotoType;


                _currentVisitPhotoModule = Intent.GetStringExtra(VISIT_PHOTO_MODULE);

                _marketSurveyProfileID = Intent.GetStringExtra(MarketSurveyProfileID);
                _marketSurveyGroupID = Intent.GetStringExtra(MarketSurveyGroupID);
                _marketSurveyItemID = Intent.GetStringExtra(MarketSurveyItemID);
            }

            // Without navigatFlag, the photos are loaded. With it, ListPhotos is still the empty
            // collection from the field initializer at this point, so the activity finishes.
            string navigatFlag = Intent.GetStringExtra("navigatFlag");
            if (string.IsNullOrEmpty(navigatFlag))
            {
                InitVisitPhotos(bundle);
            }
            else
            {
                if (ListPhotos!=null&&ListPhotos.Count < 1)
                {
                    Finish();
                }
            }
            _isRunChanged = true;

        }

        /// <summary>
        /// Casts the event args to the pager's page-selected args and loads that page's image. Any
        /// exception here is ignored.
        /// </summary>
        void indicator_PageSelected(object sender, EventArgs e)
        {
            try
            {
                ViewPager.PageSelectedEventArgs pageEvt = (ViewPager.PageSelectedEventArgs)e;
                int index = pageEvt.Position;
                ShowImage(index);
            }
            catch (Exception ex)
            {

            }
        }

        /// <summary>
        /// Loads the photo file for a page into its ImageView through Picasso, resized to 300x400,
        /// and records the page as selected. A missing file leaves the view empty but still updates
        /// currentSelectIndex.
        /// </summary>
        private void ShowImage(int index)
        {
            if (index >= 0 && index <= ListPhotos.Count)
            {
                var view = pageViews[index];
                ImageView imageView = view.FindViewById<ImageView>(Resource.Id.image);
                if (File.Exists(ListPhotos[index].ImageUrl))
                {
                    Picasso.With(imageView.Context).Load(new Java.IO.File(ListPhotos[index].ImageUrl)).Resize(300, 400).Into(imageView);
                }
                currentSelectIndex = index;
            }
        }


        /// <summary>
        /// Builds ListPhotos and the pages for the current visit. Nothing happens when no visit ID
        /// is set.
        /// </summary>
        private void InitVisitPhotos(Bundle bundle)
        {
            if (!string.IsNullOrEmpty(App.VisitInfo.VISIT_ID))
            {

                // The shared list is fetched from the DAL only while it is null. Later openings
                // reuse it, including edits merged in by earlier saves.
                if (App.ListVisitPhotos == null)
                {
                    //根据VisitID获取所有的拍照
                    App.ListVisitPhotos = dal.GetVisitPhoto(App.VisitInfo.VISIT_ID);
                }

                int i = 0;

                //View title
                ListPhotos.Clear();

                foreach (var m in App.ListVisitPhotos)
                {
                    // Keeps only photos of this screen's type and, when an item ID was passed,
                    // only photos of that item. The kept photos are numbered 1, 2, 3 in list
                    // order.
                    if (m.Survey.Equals(_currentVisitPhotoType))
                    {
                        if (!string.IsNullOrEmpty(_marketSurveyItemID) && !m.PhotoMeasureItemID.Equals(_marketSurveyItemID))
                        {
                            continue;
                        }

                        i += 1;
                        m.Title = string.Format(PHOTO_TITLE, i);
                        // Market survey photos get their picker lists reloaded, and the stored
                        // profile and group IDs are turned back into list positions. When no ID
                        // matches, the index keeps its prior value.
                        if (_currentVisitPhotoModule.Equals(MarketSurvey))
                        {
                            //得到类型以及grouop列表
                            m.PhotoMeasureProfile = bllProfile.GetCustomerGroupProfileList(Convert.ToInt32(m.CUSTOMER_ID));
                            //匹配
                            for (int k = 0; k < m.PhotoMeasureProfile.Count; k++)
                            {
                                var id = m.PhotoMeasureProfile[k].ID;
                                if (id.ToString() == m.PhotoMeasureProfileID)
                                {
                                    m.PhotoMeasureProfileIndex = k;
                                    break;
                                }
                            }

                            Dictionary<int, string> result = new Dictionary<int, string>();
                            // Groups are fetched for the stored profile ID, not for the matched
                            // index. The out dictionary is not used afterwards.
                            var groupList = bllGroup.GetListByProfileID(Convert.ToInt32(m.PhotoMeasureProfileID), out result);
                            //获取到分组，匹配
                            m.PhotoMeasureProfileGroup = new ObservableCollection<Biz_MeasureGroup>(groupList);
                            for (int k = 0; k < m.PhotoMeasureProfileGroup.Count; k++)
                            {
                                if (m.PhotoMeasureProfileGroup[k].Id.ToString() == m.PhotoMeasureProfileGroupID)
                                {
                                    m.PhotoMeasureProfileGroupIndex = k;
                                    break;
                                }
                            }

                        }
                        m.MarketSurveyVisibility = _currentVisitPhotoModule.Equals(MarketSurvey);
                        // A copy is added, so picker and remark edits stay off the shared list
                        // until the user saves.
                        ListPhotos.Add(Copy(m));
                    }
                }

                {


                    // Saved state takes precedence over the freshly built list, which restores
                    // unsaved edits after recreation. The filtering and numbering done above are
                    // then discarded.
                    if (bundle != null && bundle.ContainsKey("ListPhotos"))
                    {
                        string value = bundle.GetString("ListPhotos");
                        ListPhotos = JsonSerialization.ReadSerializationFromXmlString<ObservableCollection<VisitPhotoView>>(value);

                    }

                    // Pages are created in list order to keep pageViews aligned with ListPhotos.
                    // The first image is loaded here, since ShowImage is otherwise reached only on
                    // page selection or a new capture.
                    if (ListPhotos.Count > 0)
                    {
                        foreach (var m in ListPhotos)
                        {
                            AddViewPage(m);
                        }

                        ShowImage(0);
                        indicator.setViewPager(vPager);
                    }
                    // With no photos, the camera opens immediately.
                    InitPhotoNavigate();
                }
            }
        }

        /// <summary>
        /// Copies each page's spinner and remark values into the ListPhotos entry at the same
        /// position. It then merges the entries into App.ListVisitPhotos by ID and closes the
        /// screen.
        /// </summary>
        private void SaveVisitPhotosOperation()
        {
            for (int i = 0; i < ListPhotos.Count; i++)
            {
                VisitPhotoView z = ListPhotos[i];
                var view = pageViews[i];
                var sppPhotoTypes = view.FindViewById<Spinner>(Resource.Id.sppPhotoTypes);
                // SelectedItemPosition is -1 when nothing is selected, and PHOTO_TYPE then keeps
                // its earlier code.
                z.PhotoTypeIndex = sppPhotoTypes.SelectedItemPosition;
                if (z.PhotoTypeIndex > -1)
                {
                    // Spinner positions index PhotoTypes directly, because AddViewPage built the
                    // spinner from that list in order.
                    z.PHOTO_TYPE = z.PhotoTypes[z.PhotoTypeIndex].CodeValue;
                }

                // Profile and group IDs are rebuilt from the spinner positions. Outside market
                // survey, all three survey IDs are cleared so that no survey link is kept.
                if (z.MarketSurveyVisibility)
                {
                    var sppPhotoMeasureProfile = view.FindViewById<Spinner>(Resource.Id.sppPhotoMeasureProfile);
                    z.PhotoMeasureProfileIndex = sppPhotoMeasureProfile.SelectedItemPosition;
                    if (z.PhotoMeasureProfileIndex > -1)
                    {
                        z.PhotoMeasureProfileID = z.PhotoMeasureProfile[z.PhotoMeasureProfileIndex].ID.ToString();
                    }

                    var sppPhotoMeasureProfileGroup = view.FindViewById<Spinner>(Resource.Id.sppPhotoMeasureProfileGroup);
                    z.PhotoMeasureProfileGroupIndex = sppPhotoMeasureProfileGroup.SelectedItemPosition;
                    if (z.PhotoMeasureProfileGroupIndex > -1)
                    {
                        z.PhotoMeasureProfileGroupID = z.PhotoMeasureProfileGroup[z.PhotoMeasureProfileGroupIndex].Id.ToString();
                    }
                }
                else
                {
                    z.PhotoMeasureProfileID = string.Empty;
                    z.PhotoMeasureProfileGroupID = string.Empty;
                    z.PhotoMeasureItemID = string.Empty;
                }

                var txbPhotoRemark = view.FindViewById<EditText>(Resource.Id.txbPhotoRemark);
                // The remark is trimmed here. The TextChanged handler stores it untrimmed while
                // the user types.
                z.PHOTO_REMARK = txbPhotoRemark.Text.Trim();

            }

            // The shared list can still be null if InitVisitPhotos did not run, for example when
            // no visit ID was set.
            if (App.ListVisitPhotos == null)
            {
                App.ListVisitPhotos = new ObservableCollection<VisitPhotoView>();
            }
            foreach (var item in ListPhotos)
            {
                // Photos are matched by ID. A photo not yet in the shared list is added as a copy.
                // An existing one gets only its type, remark and survey fields overwritten, so its
                // other fields stay as they were. Nothing is removed from the shared list here.
                var currentItem = App.ListVisitPhotos.FirstOrDefault(p => p.ID == item.ID);
                if (currentItem == null)
                {
                    App.ListVisitPhotos.Add(Copy(item));
                    App.ListVisitPhotos = App.ListVisitPhotos;//应该要触发PropertyChanged

                }
                else
                {
                    currentItem.PhotoTypeIndex = item.PhotoTypeIndex;
                    currentItem.PHOTO_TYPE = item.PHOTO_TYPE;

                    currentItem.PHOTO_REMARK = item.PHOTO_REMARK;


                    currentItem.PhotoMeasureProfileIndex = item.PhotoMeasureProfileIndex;
                    currentItem.PhotoMeasureProfileID = item.PhotoMeasureProfileID;

                    currentItem.PhotoMeasureProfileGroupIndex = item.PhotoMeasureProfileGroupIndex;
                    currentItem.PhotoMeasureProfileGroupID = item.PhotoMeasureProfileGroupID;

                    currentItem.PhotoMeasureItemID = item.PhotoMeasureItemID;
                }
            }
            Finish();
        }
        /// <summary>
        /// Returns a new VisitPhotoView whose listed properties are taken from source, or null for
        /// null input. It keeps the working list and the shared list as separate objects.
        /// </summary>
        private VisitPhotoView Copy(VisitPhotoView source)
        {
            if (source == null)
            {
                return null;
            }
            else
            {
                return new VisitPhotoView()
                {
                    ID = source.ID,
                    USER_ID = source.USER_ID,
                    CUSTOMER_ID = source.CUSTOMER_ID,
                    VISIT_ID = source.VISIT_ID,
                    PHOTO_NAME = source.PHOTO_NAME,
                    PHOTO_TYPE = source.PHOTO_TYPE,
                    PHOTO_REMARK = source.PHOTO_REMARK,
                    PHOTO_DATE = source.PHOTO_DATE,
                    VALID = source.VALID,
                    REC_USER_CODE = source.REC_USER_CODE,
                    REC_TIME_STAMP = source.REC_TIME_STAMP,
                    NEEDTOUPLOAD = source.NEEDTOUPLOAD,
                    DIRTY = source.DIRTY,

                    Title = source.Title,
                    ImageUrl = source.ImageUrl,

                    PhotoTypes = source.PhotoTypes,
                    PhotoTypeIndex = source.PhotoTypeIndex,

                    Survey = source.Survey,
                    PhotoMeasureProfile = source.PhotoMeasureProfile,
                    PhotoMeasureProfileGroup = source.PhotoMeasureProfileGroup,

                    PhotoMeasureProfileIndex = source.PhotoMeasureProfileIndex,
                    PhotoMeasureProfileID = source.PhotoMeasureProfileID,

                    PhotoMeasureProfileGroupIndex = source.PhotoMeasureProfileGroupIndex,
                    PhotoMeasureProfileGroupID = source.PhotoMeasureProfileGroupID,

                    PhotoMeasureItemID = source.PhotoMeasureItemID,
                    MarketSurveyVisibility = source.MarketSurveyVisibility

                };
            }
        }

        /// <summary>
        /// Opens the camera when the list is empty, so the screen does not sit open with no photo.
        /// </summary>
        private void InitPhotoNavigate()
        {
            if (ListPhotos == null || ListPhotos.Count < 1)
            {
                DoCameraCapture();
            }
        }

        void btnCamera_Click(object sender, EventArgs e)
        {

            DoCameraCapture();
        }

        private string getFileName()
        {
            return string.Empty;
        }

        /// <summary>
        /// Camera
        /// </summary>
        private void DoCameraCapture()
        {
            // With external storage mounted, the camera is told to write the full image to a new
            // path stored in photoFilePath. Otherwise no output path is given, photoFilePath keeps
            // its previous value, and OnActivityResult checks that value.
            string SDState = global::Android.OS.Environment.ExternalStorageState;
            if (SDState.Equals(global::Android.OS.Environment.MediaMounted))
            {
                Intent intent = new Intent(MediaStore.ActionImageCapture);

                photoFilePath = GetCameraFilePath();
                intent.PutExtra(MediaStore.ExtraOutput,
                    global::Android.Net.Uri.FromFile(new Java.IO.File(photoFilePath)));
                // The result comes back through OnActivityResult with this request code.
                StartActivityForResult(intent, (int)ActivityRequestCode.CAPTURE_IMAGE);
            }
            else
            {
                Intent intent = new Intent(MediaStore.ActionImageCapture);
                StartActivityForResult(intent, (int)ActivityRequestCode.CAPTURE_IMAGE);
            }
        }

        /// <summary>
        /// Builds "&lt;external storage&gt;/sfa/pic/&lt;yyyy-MM-dd_HH-mm-ss&gt;.PNG", creating the
        /// folder tree if needed. Names have one-second resolution, so two captures within the same
        /// second map to the same path.
        /// </summary>
        private string GetCameraFilePath()
        {
            string path = global::Android.OS.Environment.ExternalStorageDirectory + "/sfa/pic";
            Java.IO.File file = new Java.IO.File(path);
            if (!file.Exists())
            {
                file.Mkdirs();
            }
            Java.Util.Date dt = new Java.Util.Date();
            Java.Text.SimpleDateFormat simpleDateFormat = new Java.Text.SimpleDateFormat("yyyy-MM-dd_HH-mm-ss");
            string dtDname = simpleDateFormat.Format(dt);

            return path + "/" + dtDname + ".PNG";
        }

        /// <summary>
        /// Handles the camera result. Any outcome that leaves no photo at all finishes the
        /// activity. Failures when photos already exist leave the screen as it was.
        /// </summary>
        protected override void OnActivityResult(int requestCode, Result resultCode, Intent data)
        {
            try
            {
                if (resultCode == Result.Ok)
                {
                    // Checks for the file the camera was told to write. If it is absent, a toast
                    // shows the path.
                    if (!File.Exists(photoFilePath))
                    {
                        var error = string.Format(GetString(Resource.String.CAMERA_ERROR), photoFilePath);
                        Toast.MakeText(this, error, ToastLength.Long).Show();
                        if (ListPhotos != null && ListPhotos.Count < 1)
                        {
                            Finish();
                        }
                        return;
                    }

                    Bitmap bitmap = null;
                    // When the camera returns a "data" extra, it is used. Otherwise the file
                    // is decoded at 1/8 scale, so a 3264x2448 shot becomes 408x306.
                    if (data != null)
                    {
                        bitmap = (Bitmap)data.GetParcelableExtra("data");
                    }
                    if (bitmap == null)
                    {
                        using (var fs = new FileStream(photoFilePath, FileMode.Open))
                        {
                            BitmapFactory.Options options = new BitmapFactory.Options();

                            options.InTempStorage = new byte[1024];
                            // ARGB_8888 uses 4 bytes per pixel, so a 408x306 decode takes about
                            // 490 KB.
                            options.InPreferredConfig = Bitmap.Config.Argb8888;
                            options.InPurgeable = true;
                            options.InSampleSize = 8;
                            options.InInputShareable = true;

                            bitmap = BitmapFactory.DecodeStream(fs, null, options);
                        }
                    }

                    if (bitmap == null)
                    {
                        if (ListPhotos != null && ListPhotos.Count < 1)
                        {
                            Finish();
                        }
                    }
                    else
                    {
                        // The bitmap is re-encoded into the documents folder, and only the bare
                        // file name is returned. On success, the camera's original file is
                        // deleted, so only the re-encoded copy remains.
                        string photoFileName1 = SavePictureToStorage(bitmap);
                        if (!string.IsNullOrEmpty(photoFileName1))
                        {
                            FileInfo info = new FileInfo(photoFilePath);
                            info.Delete();

                            var photoCount = ListPhotos.Count;
                            int photoCategory = 0;
                            // The category code passed to the DAL follows the module. Any other
                            // module gives 0.
                            switch (_currentVisitPhotoModule)
                            {

                                case MarketSurvey:
                                    photoCategory = (int)PhotoCategory.MarketSurvey;
                                    break;

                                case CoolerTracking:
                                    photoCategory = (int)PhotoCategory.CoolerTracking;
                                    break;

                                default:
                                    break;
                            }

                            // "photoCount += 1" passes the count after adding: with 2 photos
                            // already shown, the new one gets 3.
                            VisitPhotoView photo = dal.AddVisitPhotoView(photoCount += 1, photoFileName1, photoCategory);
                            string localPath = System.Environment.GetFolderPath(System.Environment.SpecialFolder.MyDocuments);
                            //filePath这个变量放图片的完整路径，可以用于显示相应的图片
                            string filePath = string.Format("{0}/{1}/{2}", localPath, "TMP_VISIT_IMAGE", photoFileName1);
                            // ImageUrl is rebuilt from the same documents folder and subfolder
                            // that SavePictureToStorage used, so it points at the saved copy.
                            photo.ImageUrl = filePath;
                            photo.Survey = _currentVisitPhotoType;

                            _isRunChanged = false;
                            //设置每张图片的类型
                            //得到类型以及grouop列表
                            photo.PhotoMeasureProfile = bllProfile.GetCustomerGroupProfileList(Convert.ToInt32(photo.CUSTOMER_ID));
                            // Profiles are looked up for every capture, whatever the module. The
                            // passed profile and group IDs pick the preselected entries. Groups
                            // are loaded for the profile at PhotoMeasureProfileIndex, which keeps
                            // the DAL's initial value when no ID matched.
                            if (photo.PhotoMeasureProfile != null && photo.PhotoMeasureProfile.Count > 0)
                            {
                                //匹配
                                for (int k = 0; k < photo.PhotoMeasureProfile.Count; k++)
                                {
                                    if (photo.PhotoMeasureProfile[k].ID.ToString() == _marketSurveyProfileID)
                                    {
                                        photo.PhotoMeasureProfileIndex = k;
                                        break;
                                    }
                                }

                                Dictionary<int, string> result = new Dictionary<int, string>();
                                var groupList = bllGroup.GetListByProfileID(Convert.ToInt32(photo.PhotoMeasureProfile[photo.PhotoMeasureProfileIndex].ID), out result);
                                //获取到分组，匹配
                                photo.PhotoMeasureProfileGroup = new ObservableCollection<Biz_MeasureGroup>(groupList);
                                if (photo.PhotoMeasureProfileGroup != null && photo.PhotoMeasureProfileGroup.Count > 0)
                                {
                                    for (int k = 0; k < photo.PhotoMeasureProfileGroup.Count; k++)
                                    {
                                        if (photo.PhotoMeasureProfileGroup[k].Id.ToString() == _marketSurveyGroupID)
                                        {
                                            photo.PhotoMeasureProfileGroupIndex = k;
                                            break;
                                        }
                                    }
                                }
                            }
                            // A null or empty item ID is stored as an empty string.
                            photo.PhotoMeasureItemID = string.IsNullOrEmpty(_marketSurveyItemID) ? string.Empty : _marketSurveyItemID;

                            photo.MarketSurveyVisibility = _currentVisitPhotoModule.Equals(MarketSurvey);
                            ListPhotos.Add(photo);

                            // A new page is appended and the tab strip is rebound to the changed
                            // pages. When this is the only page, its image is loaded directly.
                            AddViewPage(ListPhotos.Last());

                            indicator.setViewPager(vPager);
                            indicator.notifyDataSetChanged();
                            if (pageViews != null && pageViews.Count == 1)
                            {
                                ShowImage(0);
                            }
                            if (currentSelectIndex == -1)
                            {
                                currentSelectIndex = 0;
                            }

                            // Jumps to the new last page without animation: with 3 photos, this
                            // selects index 2.
                            vPager.SetCurrentItem(ListPhotos.Count - 1, false);
                            vPager.Adapter.NotifyDataSetChanged();
                            _isRunChanged = true;
                        }
                        else
                        {
                            Toast.MakeText(this, "Error:系统错误，请重新拍照！", ToastLength.Long).Show();
                            if (ListPhotos != null && ListPhotos.Count < 1)
                            {
                                Finish();
                            }
                        }
                    }
                }
                else
                {
                    // A cancelled or failed capture closes the screen only when it holds no
                    // photos.
                    if (ListPhotos != null && ListPhotos.Count < 1)
                    {
                        Finish();
                    }
                }
            }
            catch (Exception ex)
            {
                // Errors show their message and are logged. The screen closes only if it has no
                // photos.
                Toast.MakeText(this, ex.Message, ToastLength.Long).Show();
                Log.Exception(ex);
                if (ListPhotos != null && ListPhotos.Count < 1)
                {
                    Finish();
                }
            }
        }

        /// <summary>
        /// Inflates one page for a photo, fills its widgets from the model and appends it to
        /// pageViews. Callers must add pages in ListPhotos order.
        /// </summary>
        private void AddViewPage(VisitPhotoView model)
        {
            if (pageViews == null)
            {
                pageViews = new List<View>();
            }

            View view = LayoutInflater.Inflate(Resource.Layout.VisitPhotoItem, null);
            pageViews.Add(view);
            // The page keeps its title under the Resource.String.Tag key. The delete handler
            // rewrites it after renumbering.
            view.SetTag(Resource.String.Tag, model.Title);

            ImageView imageView = view.FindViewById<ImageView>(Resource.Id.image);
            imageView.Click += imageView_Click;
            // The photo ID in Tag lets the click, spinner and text handlers find their photo in
            // ListPhotos.
            imageView.Tag = model.ID;

            TextView tinPhotoDate = view.FindViewById<TextView>(Resource.Id.tinPhotoDate);
            tinPhotoDate.Text = model.PHOTO_DATE;

            //照片类型
            Spinner sppPhotoTypes = view.FindViewById<Spinner>(Resource.Id.sppPhotoTypes);
            // Spinner entries follow the PhotoTypes order, so a selected position is directly an
            // index into PhotoTypes.
            ArrayAdapter<string> adapter = new ArrayAdapter<string>(this, Resource.Layout.CustomSpinnerItem);
            foreach (var m in model.PhotoTypes)
            {
                adapter.Add(m.CodeDesc);
            }
            sppPhotoTypes.Adapter = adapter;
            sppPhotoTypes.Tag = model.ID;
            sppPhotoTypes.ItemSelected += SpinnerPhotoTypes_ItemSelected;
            sppPhotoTypes.SetSelection(model.PhotoTypeIndex, false);

            var tinPhotoMeasureProfile = view.FindViewById<TextView>(Resource.Id.tinPhotoMeasureProfile);
            var sppPhotoMeasureProfile = view.FindViewById<Spinner>(Resource.Id.sppPhotoMeasureProfile);
            FrameLayout sppPhotoMeasureProfileLayout = view.FindViewById<FrameLayout>(Resource.Id.sppPhotoMeasureProfileLayout);
            // The survey pickers are filled and shown only for market survey photos. Profile
            // entries use Name and follow the PhotoMeasureProfile order, and their selection is
            // read back only on save.
            if (model.MarketSurveyVisibility)
            {
                tinPhotoMeasureProfile.Visibility = ViewStates.Visible;
                sppPhotoMeasureProfile.Visibility = ViewStates.Visible;
                sppPhotoMeasureProfileLayout.Visibility = ViewStates.Visible;

                adapter = new ArrayAdapter<string>(this, Resource.Layout.CustomSpinnerItem);
                foreach (var m in model.PhotoMeasureProfile)
                {
                    adapter.Add(m.Name);
                }
                sppPhotoMeasureProfile.Adapter = adapter;
                sppPhotoMeasureProfile.SetSelection(model.PhotoMeasureProfileIndex, false);
            }
            else
            {
                tinPhotoMeasureProfile.Visibility = ViewStates.Gone;
                sppPhotoMeasureProfile.Visibility = ViewStates.Gone;
                sppPhotoMeasureProfileLayout.Visibility = ViewStates.Gone;
            }

            // Group entries use Description and follow the PhotoMeasureProfileGroup order, which
            // matches the index lookup in SaveVisitPhotosOperation.
            var tinPhotoMeasureProfileGroup = view.FindViewById<TextView>(Resource.Id.tinPhotoMeasureProfileGroup);
            var sppPhotoMeasureProfileGroup = view.FindViewById<Spinner>(Resource.Id.sppPhotoMeasureProfileGroup);
            FrameLayout sppPhotoMeasureProfileGroupLayout = view.FindViewById<FrameLayout>(Resource.Id.sppPhotoMeasureProfileGroupLayout);
            if (model.MarketSurveyVisibility)
            {
                tinPhotoMeasureProfileGroup.Visibility = ViewStates.Visible;
                sppPhotoMeasureProfileGroup.Visibility = ViewStates.Visible;
                sppPhotoMeasureProfileGroupLayout.Visibility = ViewStates.Visible;

                adapter = new ArrayAdapter<string>(this, Resource.Layout.CustomSpinnerItem);
                foreach (var m in model.PhotoMeasureProfileGroup)
                {
                    adapter.Add(m.Description);
                }
                sppPhotoMeasureProfileGroup.Adapter = adapter;
                sppPhotoMeasureProfileGroup.SetSelection(model.PhotoMeasureProfileGroupIndex, false);
            }
            else
            {
                tinPhotoMeasureProfileGroup.Visibility = ViewStates.Gone;
                sppPhotoMeasureProfileGroup.Visibility = ViewStates.Gone;
                sppPhotoMeasureProfileGroupLayout.Visibility = ViewStates.Gone;
            }

            //照片描述
            EditText textView = view.FindViewById<EditText>(Resource.Id.txbPhotoRemark);
            textView.Tag = model.ID;
            // The handler is attached before the text is set, so filling the field also writes the
            // same remark back to the model.
            textView.TextChanged += txbPhotoRemark_TextChanged;
            textView.Text = model.PHOTO_REMARK;

            // Tells the pager adapter that pageViews grew.
            adp.NotifyDataSetChanged();
        }

        /// <summary>
        /// Keeps the remark of the photo whose ID is in the field's Tag in sync while the user
        /// types. Fields without a tag are ignored.
        /// </summary>
        void txbPhotoRemark_TextChanged(object sender, global::Android.Text.TextChangedEventArgs e)
        {
            EditText textView = sender as EditText;
            if (textView.Tag == null)
            {
                return;
            }
            foreach (var m in ListPhotos)
            {
                if (m.ID != null && m.ID.Equals(textView.Tag.ToString()))
                {
                    m.PHOTO_REMARK = textView.Text;
                }
            }
        }

        /// <summary>
        /// Stores only the chosen position. The type code is resolved from it in
        /// SaveVisitPhotosOperation.
        /// </summary>
        void SpinnerPhotoTypes_ItemSelected(object sender, AdapterView.ItemSelectedEventArgs e)
        {
            Spinner spinner = sender as Spinner;
            if (spinner.Tag == null)
            {
                return;
            }
            foreach (var m in ListPhotos)
            {
                if (m.ID != null && m.ID.Equals(spinner.Tag.ToString()))
                {
                    m.PhotoTypeIndex = e.Position;
                }
            }
        }

        /// <summary>
        /// Opens the large-image screen for the tapped photo, found by the ID in the ImageView's
        /// Tag.
        /// </summary>
        void imageView_Click(object sender, EventArgs e)
        {
            try
            {
                if (isImageClick)
                {
                    return;
                }
                isImageClick = true;

                ImageView myself = sender as ImageView;

                if (myself != null && myself.Tag != null)
                {
                    var item = ListPhotos.FirstOrDefault(p => p.ID.Equals(myself.Tag.ToString()));
                    if (item != null)
                    {

                        // The shared App.ListLargeImage is emptied, or created if null, and then
                        // refilled with just this photo as entry 1 of 1.
                        if (App.ListLargeImage == null)
                        {
                            App.ListLargeImage = new ObservableCollection<VisitLargePhotoView>();
                        }
                        else
                        {
                            App.ListLargeImage.Clear();
                            App.ListLargeImage = App.ListLargeImage;
                        }

                        var m = new VisitLargePhotoView();
                        m.Total = 1;
                        m.Index = 1;
                        m.PHOTO_NAME = item.PHOTO_NAME;
                        // Uses the type description at the photo's current spinner position.
                        m.PHOTO_TYPE = item.PhotoTypes[item.PhotoTypeIndex].CodeDesc;
                        m.PHOTO_REMARK = item.PHOTO_REMARK;

                        App.ListLargeImage.Add(m);
                        App.ListLargeImage = App.ListLargeImage;//应该要触发PropertyChanged

                        Intent _intent = new global::Android.Content.Intent().SetClass(this, typeof(VisitLargeImageModeActivity));
                        _intent.PutExtra("title", item.Title);
                        _intent.PutExtra("SinglePhoto", "1");
                        this.StartActivity(_intent);
                    }
                }
                // Cleared once the screen has been started, so later taps work again.
                isImageClick = false;
            }
            catch (Exception ex)
            {
                Log.Exception(ex);
            }
        }

        /// <summary>
        /// Writes the bitmap to "&lt;documents&gt;/TMP_VISIT_IMAGE/&lt;yyyyMMdd&gt;-&lt;user
        /// code&gt;-&lt;customer ID&gt;-&lt;module&gt;-&lt;GUID&gt;.png". Returns only the file
        /// name, or an empty string when writing fails. The GUID keeps names unique within a day.
        /// </summary>
        public string SavePictureToStorage(Bitmap stream)
        {
            string fileName1 = "{0}.{1}";
            //图片元素
            fileName1 = string.Format(fileName1, Guid.NewGuid().ToString(), FILE_TYPE);
            //图片名称
            fileName1 = string.Format("{0}-{1}-{2}-{3}-{4}", DateTime.Today.ToString("yyyyMMdd"), App.User.UserCode, App.VisitCustomerInfo.CUSTOMER_ID, _currentVisitPhotoModule, fileName1);
            //图片名称
            string localPath = System.Environment.GetFolderPath(System.Environment.SpecialFolder.MyDocuments);

            //1.图片存放的路径
            string filePath = string.Format("{0}/{1}/{2}", localPath, "TMP_VISIT_IMAGE", fileName1);
            //2.检查存放图片的文件夹是否存在，不存在则创建
            string sPath = string.Format("{0}/{1}", localPath, "TMP_VISIT_IMAGE");
            // The folder is created first, because a FileStream cannot create a missing directory.
            CheckAndCreateDir(sPath);
            //3.压缩图片文件并保存
            if (CompressFile(stream, filePath))
            {
                return fileName1;
            }
            return string.Empty;
        }

        /// <summary>
        /// 检查保存图片的文件夹是否存在，不存在则创建
        /// </summary>
        /// <param name="sPath">文件路径</param>
        private  void CheckAndCreateDir(string sPath)
        {
            // Creates only the last folder level. The documents folder itself is expected to
            // exist.
            Java.IO.File file = new Java.IO.File(sPath);
            if (!file.Exists())
            {
                file.Mkdir();
            }
        }

        /// <summary>
        /// 压缩图片
        /// </summary>
        /// <param name="bitmap">位图</param>
        /// <param name="fileName">文件名</param>
        private  bool CompressFile(Bitmap bitmap, string fileName)
        {
            // Encodes as JPEG at quality 100, then recycles the bitmap, so callers must not use it
            // afterwards. Any exception is logged and false is returned, and the bitmap is left
            // unrecycled.
            bool result = false;
            try
            {
                using (FileStream stream = new FileStream(fileName, FileMode.OpenOrCreate))
                {
                    bitmap.Compress(Bitmap.CompressFormat.Jpeg, 100, stream);
                }
                if (!bitmap.IsRecycled)
                {
                    bitmap.Recycle();
                    bitmap.Dispose();
                }
                result = true;
            }
            catch (Exception ex)
            {
                Log.Exception(ex);
                return false;
            }
            return result;
        }

        /// <summary>
        /// Asks for confirmation before leaving. Yes closes without SaveVisitPhotosOperation, so
        /// type and remark edits are not merged, while captured files stay on disk.
        /// </summary>
        public override void OnBackPressed()
        {
            SFADialog builder = new SFADialog(this);
            builder.SetTitle(Resource.String.ALERT);
            builder.SetMessage(Resource.String.CANCEL_MSG);
            builder.SetCancelable(false);
            builder.SetNegativeButton(Resource.String.NO, (sender, e) => { });
            builder.SetPositiveButton(Resource.String.YES, (sender, e) =>
            {
                this.Finish();
            });
            builder.Create().Show();
        }

        /// <summary>
        /// After confirmation, deletes the photo on the current page: its file, every shared entry
        /// with the same PHOTO_NAME, its ListPhotos entry and its page. Titles are then renumbered.
        /// Removal from the shared list happens at once, not on save.
        /// </summary>
        void btnDelete_Click(object sender, EventArgs e)
        {
            try
            {
                SFADialog builder = new SFADialog(this);
                builder.SetTitle(Resource.String.ALERT);
                builder.SetMessage(Resource.String.TR_DELETE_CONFIRM);
                builder.SetCancelable(false);
                builder.SetNegativeButton(Resource.String.NO, (s, param) => { });
                builder.SetPositiveButton(Resource.String.YES, (s, param) =>
                {
                    try
                    {
                        int selectIndex = vPager.CurrentItem;

                        if (selectIndex > ListPhotos.Count)
                        {
                            return;
                        }
                        var selectItem = ListPhotos[selectIndex];

                        if (selectItem == null)
                        {
                            return;
                        }
                        Java.IO.File file = new Java.IO.File(selectItem.ImageUrl);
                        if (file.Exists())
                        {
                            file.Delete();
                        }
                        // Walks backwards, so RemoveAt does not shift entries that are still to be
                        // checked.
                        for (int i = App.ListVisitPhotos.Count - 1; i > -1; i--)
                        {
                            if (App.ListVisitPhotos[i].PHOTO_NAME == selectItem.PHOTO_NAME)
                            {
                                App.ListVisitPhotos.RemoveAt(i);
                                App.ListVisitPhotos = App.ListVisitPhotos;//应该要触发PropertyChanged
                            }
                        }
                        // ListPhotos and pageViews are removed at the same index to stay aligned.
                        // Deleting the second of three photos leaves the titles "Photo # 1" and
                        // "Photo # 2".
                        ListPhotos.RemoveAt(selectIndex);
                        for (int i = 0; i < ListPhotos.Count; ++i)
                        {
                            ListPhotos[i].Title = string.Format(PHOTO_TITLE, i + 1);
                        }

                        pageViews.RemoveAt(selectIndex);
                        for (int i = 0; i < pageViews.Count; ++i)
                        {
                            pageViews[i].SetTag(Resource.String.Tag, ListPhotos[i].Title);
                            adp.NotifyDataSetChanged();
                        }

                        // With no photos left, the screen closes. Otherwise the tab strip is
                        // rebound to the changed pages.
                        if (ListPhotos.Count <= 0)
                        {
                            Finish();
                        }
                        else
                        {
                            indicator.setViewPager(vPager);
                            indicator.notifyDataSetChanged();
                        }
                    }
                    catch (Exception ex)
                    {
                        Log.Exception(ex);
                    }

                });
                builder.Create().Show();
            }
            catch (Exception ex)
            {
                Log.Exception(ex);
            }
        }

        public void ChangedTitle(VisitPhotoView model)
        {

        }
    }

    /// <summary>
    /// Request codes of the screens this one starts for a result.
    /// </summary>
    public enum ActivityRequestCode
    {
        /// <summary>
        /// Request code for the camera capture started in DoCameraCapture.
        /// </summary>
        CAPTURE_IMAGE = 1
    }
}
