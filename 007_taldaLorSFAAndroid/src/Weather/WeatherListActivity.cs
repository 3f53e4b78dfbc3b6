/*
 * Shows the weather entries in App.WeatherListData as a list, titled with the city name from
 * App.WeatherApiData, with a back button that closes the screen. This namespace has its own
 * non-generic DataAdapter, which binds each WeatherView's weekday, temperature and an icon looked
 * up by drawable name.
 */
using System;
using System.Collections.Generic;
using System.Linq;

using Android.App;
using Android.Content;
using Android.Runtime;
using Android.Views;
using Android.Widget;
using Android.OS;

using taldaLor.SFA.Shared.Utility;
using taldaLor.SFA.Shared.Sync;
using static taldaLor.SFA.Shared.Sync.Common;
using taldaLor.SFA.Shared.DAL;
using taldaLor.SFA.Android.UserControls;
using taldaLor.SFA.Android.Utility;
using taldaLor.SFA.Shared.Model;

namespace taldaLor.SFA.Android.Src.Weather
{
    [Activity(Label = "WeatherListActivity")]
	public class WeatherListActivity : SFABaseActivity
    {
        protected override void OnCreate(Bundle bundle)
        {
            try
            {
                base.OnCreate(bundle);
                SetContentView(Resource.Layout.WeatherListView);

                SFANavigationBar navigation = FindViewById<SFANavigationBar>(Resource.Id.navigation_bar);
                // A null anywhere along App.WeatherApiData.city throws here; the catch logs it and
                // the list is never bound.
                navigation.ItemText = App.WeatherApiData.city.name;
                ListView lvWeather = FindViewById<ListView>(Resource.Id.listView);
                    

                DataAdapter adapter = new DataAdapter(this, App.WeatherListData);
                lvWeather.Adapter = adapter;

                navigation.BackClick += (object sender, EventArgs e) =>
                    {
                        this.OnBackPressed();
                    };

            }
            catch (Exception e)
            {
                Log.Exception(e);
            }
        }
    }

    public class DataAdapter : BaseAdapter
    {
        Activity activity;

        IList<WeatherView> items;
        int flag;
        int SelectItem = -1;

        public DataAdapter(Activity context, IList<WeatherView> items)
        {
            this.activity = context;
            this.items = items;
            this.flag = flag;
        }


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
            try
            {
                // Recycled rows carry no holder, so the child views are looked up again on every
                // bind.
                if (view == null)
                {
                    view = activity.LayoutInflater.Inflate(Resource.Layout.WeatherTableItem, null);
                }
                view.FindViewById<TextView>(Resource.Id.TextView_Title).Text = items[position].WeekDay;
                view.FindViewById<TextView>(Resource.Id.TextView_Temp).Text = items[position].Temp;
                ImageView icon = view.FindViewById<ImageView>(Resource.Id.ImageView_Logo);

                string iconName = items[position].WeatherIcon;
                // The icon is looked up by resource name among the drawables of the
                // taldaLor.SFA.Android package; GetIdentifier returns 0 when no drawable has that
                // name.
                int id = activity.Resources.GetIdentifier(iconName, "drawable", "taldaLor.SFA.Android");
               
                icon.SetImageResource(id);       
            }
            catch (Exception e)
            {
                Log.Exception(e);
            }
            return view;
        }

        public override int Count
        {
            // There is no placeholder row, so an empty list shows nothing.
            get { return items.Count(); }
        }

    }
}
