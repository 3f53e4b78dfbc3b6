/*
 * Shows the photos in App.ListLargeImage full size in a ViewPager, one inflated page per photo.
 * OnCreate reads the SINGLE_PHOTO and WORKFLOW extras and the title, then SetImageSource passes
 * each item to AddViewPage. On its first call AddViewPage creates the page list, the adapter and
 * the pager, with the adapter sharing the same list. Each call then appends a page, points the
 * item at its file, fills the labels, loads the image and notifies the adapter.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using Android.App;
using Android.Content;
using Android.Content.PM;
using Android.OS;
using Android.Runtime;
using Android.Support.V4.View;
using Android.Views;
using Android.Widget;
using taldaLor.SFA.Android.Src.Visit;
using taldaLor.SFA.Android.UserControls;
using taldaLor.SFA.Android.Utility;
using taldaLor.SFA.Shared.Model;
using taldaLor.SFA.Shared.Utility;



namespace taldaLor.SFA.Android.Src.Visit
{
    [Activity(Label = "VisitLargeImageModeActivity")]
    public class VisitLargeImageModeActivity : SFABaseActivity
    {
        /// <summary>
        /// These are the extra keys; for SINGLE_PHOTO and WORKFLOW any non-empty string value turns
        /// the mode on, whatever its text.
        /// </summary>
        public const string LARGE_IMAGE = "LargeImage";
        public const string SINGLE_PHOTO = "SinglePhoto";
        public const string WORKFLOW = "Workflow";
        private bool _isSingle = false;
        private bool _isWorkflow = false;

        private bool flag;
        IList<View> pageViews;
        VisitLargeImageModePageAdapter adp;//新图片类型适配器
        ViewPager vPager;

        protected override void OnCreate(Bundle bundle)
        {
            try
            {
                base.OnCreate(bundle);
                SetContentView(Resource.Layout.VisitLargeImageModeView);

                var bIsSingle = this.Intent.GetStringExtra(SINGLE_PHOTO);
                if(!string.IsNullOrEmpty(bIsSingle)){
                    this._isSingle = true;
                }

                var isWorkflow = this.Intent.GetStringExtra(WORKFLOW);
                if (!string.IsNullOrEmpty(isWorkflow))
                {
                    this._isWorkflow = true;
                }

                var navigationBar = FindViewById<SFANavigationBar>(Resource.Id.dayView_navigationBar);
                //title返回事件
                navigationBar.BackClick += (object sender, EventArgs e) =>
                {
                    OnBackPressed();
                };
                var title = this.Intent.GetStringExtra("title");
                // Without a non-empty title the bar keeps its existing text.
                if (title != null && title.Length>0)
                {
                    //title
                    navigationBar.ItemText = title;
                }
                
                //title下一步事件
                navigationBar.NextClick += (object sender, EventArgs e) =>
                {
                };
                SetImageSource();
            }
            catch (System.Exception ex)
            {

                Log.Exception(ex, "N/A");
            }
        }

        private void SetImageSource()
        {
            flag = true;
            
            // If the list is null, AddViewPage never runs, so no adapter is set and the pager
            // stays empty.
            if (App.ListLargeImage != null)
            {
                foreach (VisitLargePhotoView item in App.ListLargeImage)
                {
                    // Each item's SinglePhoto flag is overwritten with this activity's mode before
                    // its page is built.
                    item.SinglePhoto = _isSingle;
                    AddViewPage(item);
                }
            }
            flag = false;
        }

        //添加多个内容
        void AddViewPage(VisitLargePhotoView model)
        {

            // The list is created lazily on the first page; the adapter keeps this same list, so
            // later Add calls show up after NotifyDataSetChanged.
            if (pageViews == null)
            {
                pageViews = new List<View>();
            }

            if (adp == null)
            {
                adp = new VisitLargeImageModePageAdapter(pageViews);
            }

            if (vPager == null)
            {
                vPager = FindViewById<ViewPager>(Resource.Id.big_photo_view_page);
                vPager.Adapter = adp;
            }

            // The page is inflated without a parent, so the root layout parameters of the page
            // layout are not applied; the adapter adds the view to the pager in InstantiateItem.
            var item1 = LayoutInflater.Inflate(Resource.Layout.VisitLargeImageModePageView, null);
            pageViews.Add(item1);
            

            var pageIndex = item1.FindViewById<TextView>(Resource.Id.txtPhotoIndex);


            if (this._isSingle)
            {
                // Single mode reads from a TMP_VISIT_IMAGE subfolder of the personal folder, such
                // as Personal/TMP_VISIT_IMAGE/PHOTO_NAME. The other mode reads straight from the
                // personal folder, and only that mode shows the index label.
                model.ImageUrl = string.Format("{0}/{1}/{2}", System.Environment.GetFolderPath(System.Environment.SpecialFolder.Personal), "TMP_VISIT_IMAGE", model.PHOTO_NAME);
                pageIndex.Visibility = ViewStates.Gone;
            }
            else {
                model.ImageUrl = string.Format("{0}/{1}", System.Environment.GetFolderPath(System.Environment.SpecialFolder.Personal), model.PHOTO_NAME);
                pageIndex.Visibility = ViewStates.Visible;
            }

            // A freshly inflated label is normally empty, which gives text such as "2 out of 5"
            // from Index and Total. If the layout gives the label default text, that text is kept.
            if (pageIndex.Text.Equals(string.Empty))
            {
                string index = string.Format("{0} out of {1}", model.Index, model.Total);
                pageIndex.Text = index;
            }
            var txtType = item1.FindViewById<TextView>(Resource.Id.textType2);
            txtType.Text = model.PHOTO_TYPE;
            var txtRemark = item1.FindViewById<TextView>(Resource.Id.textRemark2);
            txtRemark.Text = model.PHOTO_REMARK;

            // Workflow mode hides the type and remark labels and their values, leaving only the
            // photo and the index.
            if (_isWorkflow) {
                item1.FindViewById<TextView>(Resource.Id.textType1).Visibility = ViewStates.Gone;
                item1.FindViewById<TextView>(Resource.Id.textType2).Visibility = ViewStates.Gone;
                item1.FindViewById<TextView>(Resource.Id.textRemark2).Visibility = ViewStates.Gone;
                item1.FindViewById<TextView>(Resource.Id.textRemark1).Visibility = ViewStates.Gone;
            }

            var customerImage = item1.FindViewById<ImageView>(Resource.Id.imageView1);

            // If the file is missing, the ImageView keeps whatever the layout shows.
            if (System.IO.File.Exists(model.ImageUrl))
            {
                Square.Picasso.Picasso
                .With(customerImage.Context)
                .Load(new Java.IO.File(model.ImageUrl))
                .Into(customerImage);
            }

            // This runs after every page, so the pager rebuilds as each photo is added.
            adp.NotifyDataSetChanged();
        }
    }
}
