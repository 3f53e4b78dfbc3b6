/*
 * Builds a screen of ten checkboxes, prefilled from the first survey in App.ListRedInfos, and on
 * Next replaces that list with one new survey built from the boxes. Every tick change calls the
 * virtual ItemsChanged hook, which also runs once after all boxes exist. Saved runs after the
 * shared state is set and before the screen closes. Subclasses hook in through these two methods.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Android.App;
using Android.Content.PM;
using Android.OS;
using Android.Widget;
using taldaLor.SFA.Android.UserControls;
using taldaLor.SFA.Shared.Model;
using taldaLor.SFA.Shared.Utility;

namespace taldaLor.SFA.Android.Src.Red
{
    /// <summary>
    /// The red measures of the visit: the ten action items of a red survey (Red_Transaction's ten slots), each ticked when
    /// done; next keeps them as the visit's red survey (App.ListRedInfos, App.IsVisitRedOperation), which the visit
    /// summary saves through DAL_Red.AddRedTransaction.
    /// </summary>
    [Activity(ScreenOrientation = ScreenOrientation.Portrait)]
    public class GenerateRedRep : Utility.SFABaseActivity
    {
        protected const int ItemCount = 10;
        protected List<CheckBox> checks = new List<CheckBox>();

        protected override void OnCreate(Bundle bundle)
        {
            base.OnCreate(bundle);
            SetContentView(Resource.Layout.GenerateRed);

            SFANavigationBar navigationBar = FindViewById<SFANavigationBar>(Resource.Id.red_navigation_bar);
            navigationBar.BackClick += (sender, e) => Finish();
            navigationBar.NextClick += (sender, e) => Save();

            // Only the first stored survey is read back. A null list or an empty list gives null,
            // so every box starts unticked.
            RedInfoView last = App.ListRedInfos != null ? App.ListRedInfos.FirstOrDefault() : null;
            LinearLayout items = FindViewById<LinearLayout>(Resource.Id.red_items);
            for (int i = 0; i < ItemCount; i++)
            {
                CheckBox check = new CheckBox(this);
                check.Text = string.Format(GetString(Resource.String.Red_ActionItem), i + 1);
                // A stored survey with fewer than ten items leaves the remaining boxes unticked,
                // and items past the tenth are ignored. Checked is set before the handler is
                // attached, so prefilling does not call ItemsChanged.
                check.Checked = last != null && last.Items != null && i < last.Items.Count && last.Items[i].Value;
                check.CheckedChange += (sender, e) => ItemsChanged();
                items.AddView(check);
                checks.Add(check);
            }
            // This call lets a subclass show the starting score before any tick changes.
            ItemsChanged();
        }

        protected virtual void ItemsChanged() { }

        // Ticked items out of the ten, as a percentage.
        protected int Percentage() { return checks.Count(c => c.Checked) * 100 / ItemCount; }

        private void Save()
        {
            // The whole list is replaced, so any earlier survey is dropped. For example, 7 ticked
            // boxes store TotalRealScore "7" and TotalPercentage 7 * 100 / 10 = 70.
            App.ListRedInfos = new List<RedInfoView>()
            {
                new RedInfoView()
                {
                    OutletNumber = App.VisitCustomerInfo.CODE,
                    SurveyID = Guid.NewGuid().ToString(),
                    SurveyDate = DateTime.Now.ToString("yyyy-MM-dd"),
                    Surveyor = App.User.UserCode,
                    TotalRealScore = checks.Count(c => c.Checked).ToString(),
                    TotalPercentage = Percentage().ToString(),
                    Items = checks.Select(c => new RedItemView() { Name = c.Text, Value = c.Checked, IsEnabled = true }).ToList()
                }
            };
            App.IsVisitRedOperation = true;
            // Saved runs before Finish, so a subclass's flags are already set when the screen
            // closes.
            Saved();
            Finish();
        }

        protected virtual void Saved() { }
    }
}
