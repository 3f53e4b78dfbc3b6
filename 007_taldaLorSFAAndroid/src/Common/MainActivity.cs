namespace taldaLor.SFA.Android.Src.Common
{
    using System;
    using System.Collections.Generic;
    using System.Linq;

    using global::Android.App;
    using global::Android.Content;
    using global::Android.Content.PM;
    using global::Android.OS;
    using global::Android.Support.V4.View;
    using global::Android.Views;
    using global::Android.Widget;

    using taldaLor.SFA.Android.Src.Common.Model;
    using taldaLor.SFA.Android.Utility;
    using taldaLor.SFA.Shared.SQLite;
    using taldaLor.SFA.Shared.Utility;

    /// <summary>
    /// Home screen: one icon for each module of Cfg_MobileModuleVIEW that is valid and whose screen is in this app,
    /// nine to a page with the page dots below, and the exit button, which goes back to login.
    /// </summary>
    [Activity(ScreenOrientation = ScreenOrientation.Portrait)]
    public class MainActivity : SFABaseActivity, View.IOnClickListener
    {
        private const int IconsPerPage = 9;

        /// <summary>
        /// The screen each module opens, by its SFAParameter (upper case); an entry is added as its screen comes into
        /// the build.
        /// </summary>
        private static readonly Dictionary<string, Type> ModuleScreens = new Dictionary<string, Type>
        {
            { "DAILYSALES", typeof(DailySalesActivity) },
            { "NOORDERREASON", typeof(NoOrderReasonActivity) },
            { "MESSAGES", typeof(Messages.Messages) },
            { "TIMETRACKING", typeof(TimeTrackingActivity) },
            { "OBJECTIVE", typeof(ObjectiveActivity) },
        };

        private List<MobileModuleView> _modules;
        private ViewPager _pager;
        private IndicatorView _indicator;

        protected override void OnCreate(Bundle bundle)
        {
            try
            {
                base.OnCreate(bundle);
                SetContentView(Resource.Layout.Main);

                _pager = FindViewById<ViewPager>(Resource.Id.main_pager);
                _indicator = FindViewById<IndicatorView>(Resource.Id.main_indicator);
                FindViewById(Resource.Id.exit_img_button).Click += (sender, e) => Finish();

                _modules = SQLiteAdapter.Instance.Query<MobileModuleView>(
                    "SELECT ID, ModuleName, SFAParameter, FormatParameter, Valid FROM Cfg_MobileModuleVIEW WHERE Valid = ? ORDER BY ID",
                    new object[] { "1" }, false)
                    .Where(m => m.SFAParameter != null && ModuleScreens.ContainsKey(m.SFAParameter.ToUpper())).ToList();

                var pages = new List<View>();
                for (int i = 0; i < _modules.Count; i++)
                {
                    if (i % IconsPerPage == 0)
                    {
                        pages.Add(new LinearLayout(this) { Orientation = Orientation.Vertical });
                    }
                    var icon = new MenuIconView(this);
                    icon.Title = _modules[i].ModuleName;
                    icon.Tag = i;
                    icon.SetOnClickListener(this);
                    ((LinearLayout)pages[pages.Count - 1]).AddView(icon);
                }
                _pager.Adapter = new MainPagerAdapter(this, pages);
                _indicator.pager = _pager;
                _indicator.Visibility = pages.Count > 1 ? ViewStates.Visible : ViewStates.Gone;
                _pager.PageSelected += (sender, e) => _indicator.select(e.Position);
            }
            catch (Exception ex)
            {
                Log.Exception(ex, "N/A");
            }
        }

        public void OnClick(View v)
        {
            MobileModuleView module = _modules[(int)v.Tag];
            StartActivity(new Intent().SetClass(this, ModuleScreens[module.SFAParameter.ToUpper()]));
        }
    }
}
