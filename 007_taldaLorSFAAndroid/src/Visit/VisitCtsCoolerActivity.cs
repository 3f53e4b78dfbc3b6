/*
 * Lists the visit customer's coolers and records, per cooler, whether it was found normal or with
 * issues. OnCreate fills the shared App.ListCtsCoolers from DAL_Cooler only when it is still null,
 * so it is read from the database once and reused on later opens. A tap on a row opens a
 * two-choice dialog. Confirming rebuilds App.ListCtsResults with the new answer and redraws the
 * list, and each row then shows that cooler's state.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using Android.App;
using Android.Content.PM;
using Android.OS;
using Android.Widget;
using taldaLor.SFA.Android.UserControls;
using taldaLor.SFA.Shared.DAL;
using taldaLor.SFA.Shared.Model;
using taldaLor.SFA.Shared.Utility;

namespace taldaLor.SFA.Android.Src.Visit
{
    /// <summary>
    /// Cooler tracking: the customer's coolers (App.ListCtsCoolers, read from its CTS coolers when the visit has none yet);
    /// a tap on a cooler takes its result, normal or with issues, into App.ListCtsResults, which the visit summary saves.
    /// </summary>
    [Activity(ScreenOrientation = ScreenOrientation.Portrait)]
    public class VisitCtsCoolerActivity : Utility.SFABaseActivity
    {
        private ListView listview;

        protected override void OnCreate(Bundle bundle)
        {
            base.OnCreate(bundle);
            SetContentView(Resource.Layout.VisitCtsCooler);

            FindViewById<SFANavigationBar>(Resource.Id.cts_navigation_bar).BackClick += (sender, e) => Finish();

            // A list already held in App is kept as is, with any results linked to it by equipment
            // number.
            if (App.ListCtsCoolers == null)
            {
                App.ListCtsCoolers = new ObservableCollection<CtsCoolerView>(new DAL_Cooler().GetCustomerCoolers(App.VisitCustomerInfo.CUSTOMER_ID).Select(c => new CtsCoolerView()
                {
                    EquipmentNo = c.Equipment_No,
                    RFID = c.RFID,
                    CoolerSummary = c.CoolerSummary,
                    CustomerName = c.CustomerName,
                    CustomerCode = c.CustomerCode,
                    LastScanDafe = c.LastScanDafe
                }));
            }

            listview = FindViewById<ListView>(Resource.Id.cts_cooler_list);
            // e.Position indexes App.ListCtsCoolers directly, which holds because ShowCoolers
            // builds the rows from that collection in the same order.
            listview.ItemClick += (sender, e) => TakeResult(App.ListCtsCoolers[e.Position]);
            ShowCoolers();
        }

        private void ShowCoolers()
        {
            // No answer has been given yet while App.ListCtsResults is null, so each row is shown
            // without a state.
            IList<CtsResultView> results = App.ListCtsResults ?? new List<CtsResultView>();
            listview.Adapter = new ArrayAdapter<string>(this, Resource.Layout.VisitCtsCoolerItem, App.ListCtsCoolers.Select(c =>
            {
                CtsResultView result = results.FirstOrDefault(r => r.EquipmentNo == c.EquipmentNo);
                // IsNormal "1" gives the normal label and any other value the issues label, so a
                // row reads as the equipment number, the summary, then " - " and the label.
                string state = result == null ? string.Empty : " - " + GetString(result.IsNormal == "1" ? Resource.String.Cts_Normal : Resource.String.Cts_HasIssues);
                return c.EquipmentNo + " " + c.CoolerSummary + state;
            }).ToList());
        }

        private void TakeResult(CtsCoolerView cooler)
        {
            SFADialog dialog = new SFADialog(this);
            dialog.SetTitle(cooler.EquipmentNo);
            // Position 0 (normal) is preselected, so confirming without a tap records the cooler
            // as normal.
            dialog.SetSingleChoiceItems(new string[] { GetString(Resource.String.Cts_Normal), GetString(Resource.String.Cts_HasIssues) }, 0, null);
            dialog.SetNegativeButton(GetString(Resource.String.CommonMessage_Back), (s, args) => dialog.Dismiss());
            dialog.SetPositiveButton(GetString(Resource.String.CommonMessage_Confirm), (s, args) =>
            {
                // One result a cooler: a new answer replaces the earlier one.
                List<CtsResultView> results = (App.ListCtsResults ?? new List<CtsResultView>()).Where(r => r.EquipmentNo != cooler.EquipmentNo).ToList();
                // IsNormal is "1" when position 0 is checked and "0" otherwise. ScanTime is local
                // time as text.
                results.Add(new CtsResultView()
                {
                    CustomerId = App.VisitCustomerInfo.CUSTOMER_ID,
                    UserId = App.User.UserID.ToString(),
                    VisitId = App.VisitInfo.VISIT_ID,
                    RFID = cooler.RFID,
                    EquipmentNo = cooler.EquipmentNo,
                    EquipmentModel = cooler.CoolerSummary,
                    ScanTime = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss"),
                    IsNormal = dialog.SingleCheckedPosition == 0 ? "1" : "0"
                });
                // The list is assigned as a new instance rather than changed in place.
                App.ListCtsResults = results;
                dialog.Dismiss();
                // Rebuilds the adapter so the tapped row shows its new state.
                ShowCoolers();
            });
            dialog.Show();
        }
    }
}
