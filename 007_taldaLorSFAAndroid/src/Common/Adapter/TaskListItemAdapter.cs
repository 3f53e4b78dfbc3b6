/*
 * Shows one row per group activity of a visit, with a localized title and a done or not-done image
 * derived from app-wide visit state. GetView switches on the upper-cased GroupParameter. Each
 * named case writes a title into GroupFormatParameter and sets status from data held on App or
 * read through DAL classes. Some cases also write GroupActivityStatus, GroupIsDisplay or
 * App.IsStockCount, so binding a row changes the shared item and App, not only the view. After the
 * switch, status picks the TaskYes or TaskNo image, and the row's Tag gets a ViewHolder<T> with
 * the item.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;

using Android.Content;
using Android.Graphics;
using Android.Views;
using Android.Widget;


using taldaLor.SFA.Shared.DAL;
using taldaLor.SFA.Shared.Model;
using taldaLor.SFA.Shared.Utility;

namespace taldaLor.SFA.Android.Src.Common.Adapter
{
    public class TaskListItemAdapter : ArrayAdapter<Cfg_MobileGroupActivityVIEW>
    {
        List<Cfg_MobileGroupActivityVIEW> customers;
        Context context;

        public TaskListItemAdapter(Context context, List<Cfg_MobileGroupActivityVIEW> customers)
            : base(context, Resource.Layout.CustomerMenagement_TaskListItem, customers)
        {
            this.context = context;
            this.customers = customers;
        }
        public override View GetView(int position, View convertView, ViewGroup parent)
        {
            ViewHolder<Cfg_MobileGroupActivityVIEW> vHolder;
            View view = null;

            try
            {
                if (convertView == null)
                {
                    view = LayoutInflater.From(context).Inflate(Resource.Layout.CustomerMenagement_TaskListItem, null);
                }
                else
                {
                    view = convertView;
                }

                Cfg_MobileGroupActivityVIEW item = customers[position];
                vHolder = new ViewHolder<Cfg_MobileGroupActivityVIEW>()
                {
                    model = item
                };


                TextView txtName = view.FindViewById<TextView>(Resource.Id.txtMTTL_Name);
                ImageView imgStatus = view.FindViewById<ImageView>(Resource.Id.imgMTTL_Status);
                ImageView imgIcon = view.FindViewById<ImageView>(Resource.Id.imgMTTL_Icon);

                // Starts false, so unknown groups and the empty branches of each case show TaskNo.
                bool status = false;

                // ToUpper makes matching case-insensitive. GroupParameter must be non-null, or the
                // row falls to the catch. Unknown groups keep their existing GroupFormatParameter.
                switch (item.GroupParameter.ToUpper())
                {
                    case "STOCK COUNT":
                    case "STOCKCOUNT":
                        // Set on every bind of this row, whatever the progress.
                        App.IsStockCount = true;
                        item.GroupFormatParameter = view.Resources.GetString(Resource.String.TASK_LIST_STOCKCOUNT);
                        // A null list counts as zero. For example, no stock-count entries and 2
                        // products with IsOOS give 0 and 2, which marks the task in progress.
                        var stockOut = App.StockCountViewList == null ? 0 : App.StockCountViewList.Count();

                        var oosProduct = App.ListOOSProduct == null
                            ? 0
                            : App.ListOOSProduct.Where(p => p.IsOOS).Count();
                        if (stockOut > 0 || oosProduct > 0) //En cours
                        {
                            item.GroupActivityStatus = view.Resources.GetString(Resource.String.VISIT_STATUS_ONPROGRESS);
                            status = true;
                            // This break leaves the switch and skips the not-started assignments
                            // below.
                            break;
                        }

                        item.GroupActivityStatus = view.Resources.GetString(Resource.String.VISIT_STATUS_NEW);
                        // Overwritten after the switch, where status false selects the same TaskNo
                        // image.
                        imgStatus.SetBackgroundResource(Resource.Drawable.TaskNo);
                        status = false; // Not started
                        break;

                    case "ORDER":

                        item.GroupFormatParameter = view.Resources.GetString(Resource.String.TASK_LIST_ORDERS);

                        // Order types are queried from the DAL each time this row binds.
                        var _lstOrderType = new DAL_CFGMOBILE().SelectOrderType();
                        var _orderactivitys = new ObservableCollection<Cfg_MobileChildActivityVIEW>();

                        if (_lstOrderType != null && _lstOrderType.Count > 0)
                        {
                            var cnt = 0;

                            // Sums orders across the configured types. Each recognized description
                            // adds the App.OrderViewList entries whose header OrderType equals the
                            // code its case compares; other descriptions add nothing. For example,
                            // types ORDERS and SAMPLING with 2 orders of type "0" and 1 of type
                            // "3" give cnt 3.
                            foreach (var orderType in _lstOrderType)
                            {
                                var item1 = new Cfg_MobileChildActivityVIEW();
                                switch (orderType.CodeDesc.ToUpper())
                                {
                                    case "ORDERS":
                                        #region [Count Orders]

                                        // App.OrderViewList must be non-null here, because it is
                                        // queried without a check.
                                        cnt += App.OrderViewList.Where(t => t.Orderheaderview.OrderType == "0").Count();

                                        #endregion
                                        break;

                                    case "TRADERETURNS":
                                    case "TRADE RETURNS":
                                        #region [Count Trade Return Orders]

                                        cnt += App.OrderViewList.Where(t => t.Orderheaderview.OrderType == "1").Count();

                                        #endregion
                                        break;

                                    case "CONVENTIONAL":
                                    case "CONVENTIONAL ORDER":
                                        #region [Count Conventional Orders]

                                        cnt += App.OrderViewList.Where(t => t.Orderheaderview.OrderType == "2").Count();

                                        #endregion
                                        break;

                                    case "SAMPLING":
                                    case "SAMPLING ORDER":
                                        #region [Count Sampling Order]

                                        cnt += App.OrderViewList.Where(t => t.Orderheaderview.OrderType == "3").Count();

                                        #endregion

                                        break;
                                    case "EMPTYRETURNS":
                                    case "EMPTY RETURNS":
                                        #region [Count Empty Return Orders]

                                        cnt += App.OrderViewList.Where(t => t.Orderheaderview.OrderType == "4").Count();

                                        #endregion
                                        break;

                                    default:
                                        break;
                                }
                            }


                            // Any counted order of any configured type marks the group done. No
                            // order types, or a zero count, leaves status false.
                            if (cnt > 0)
                            {
                                status = true;
                                break;
                            }
                        }

                        break;

                    case "SURVEY":
                        item.GroupFormatParameter = view.Resources.GetString(Resource.String.TASK_LIST_MARKET_SURVEY);
                        // Counts measure groups in which at least one answer is filled: a checked
                        // box, non-empty text or a selected radio. One such group is enough for
                        // TaskYes. MeasureViewList must be non-null.
                        var result = App.MeasureViewList.Where(x => x.Any(y => (y.CHECK_RESULT || !string.IsNullOrEmpty(y.TEXT_RESULT) || y.RADIO_RESULT))).Count();
                        
                        if (result > 0)
                        {
                            status = true;
                            break;
                        }

                        break;

                    case "MARKET SURVEY":
                    case "MARKETSURVEY":
                        item.GroupIsDisplay = true;
                        item.GroupFormatParameter = view.Resources.GetString(Resource.String.TASK_LIST_GROUPWORK_SURVEY);

                        var repmst = new Biz_MeasureProfileDAL();
                        int intCustomerId;
                        // A CUSTOMER_ID that does not parse leaves intCustomerId at 0. That 0 is
                        // then used for both the profile lookup and the summary match.
                        int.TryParse(App.VisitCustomerInfo.CUSTOMER_ID, out intCustomerId);

                        var lists = repmst.GetCustomerGroupProfileList(intCustomerId);
                        var summary = 0;
                        IEnumerable<Trans_MeasureTransactionSummary> list = new List<Trans_MeasureTransactionSummary>();

                        if (lists != null && lists.Count() > 0)
                        {
                            // Counts profiles that have an entry in App.SummaryInfo for this user,
                            // profile and customer, with user and customer matched as strings. One
                            // match marks the group done.
                            for (int i = 0; i < lists.Count; i++)
                            {
                                var repId = App.User.UserID;
                                var _summary = App.SummaryInfo.Find(d => d.UserID == repId.ToString()
                                && d.MeasureProfileId == lists[i].ID && d.CustomerID == intCustomerId.ToString());
                                if (_summary != null)
                                    summary++;
                            }

                            if (summary > 0)
                            {
                                status = true;
                                break;
                            }
                        }

                        break;

                    case "COOLER TRACKING":
                    case "COOLERTRACKING":

                        item.GroupFormatParameter = view.Resources.GetString(Resource.String.TASK_LIST_GROUPWORK_COOLER);

                        // Any cooler-tracking result in memory marks the group done; a null list
                        // counts as none.
                        if (App.ListCtsResults != null && App.ListCtsResults.Count > 0)
                        {
                            status = true;  // Completed
                            break;
                        }
                        
                        status = false;  // Not started
                        break;

                    case "DOCUMENTS":
                        item.GroupFormatParameter = view.Resources.GetString(Resource.String.TASK_LIST_GROUPWORK_DOCUMENT);
                        // Any customer document returned marks the group done; a null result
                        // counts as zero.
                        var vDocument = new DAL_PMO().SelectCustomerDocuments();

                        var total = 0;
                        if (vDocument != null)
                            total = vDocument.Count();
                        if (total > 0)
                        {
                            status = true;  // Completed
                            break;
                        }

                        status = false;  // Not started
                        break;

                    case "RED":
                        item.GroupFormatParameter = view.Resources.GetString(Resource.String.MODULE_VISITRED);
                        item.GroupIsDisplay = true;
                        // RED and NEWRED share one title but read separate App flags for their
                        // status.
                        status = App.IsVisitRedOperation;
                        break;

                    case "NEWRED":
                    case "NEW RED":
                        item.GroupFormatParameter = view.Resources.GetString(Resource.String.MODULE_VISITRED);
                        item.GroupIsDisplay = true;
                        status = App.IsVisitNewRedOperation;
                        break;

                    case "WORKFLOW":
                    case "WORK FLOW":
                        item.GroupFormatParameter = view.Resources.GetString(Resource.String.WORKFLOW_TITLE);
                        var Summary = 0;
                        var requestType = new DAL_WORKFLOW().SelectRequestType(1 + "");
                        // requestType must be non-null for this loop to run.
                        foreach (var requestTypeItem in requestType)
                        {
                            var item1 = new Cfg_MobileChildActivityVIEW();
                            item1.ChildFormatParameter = requestTypeItem.FORMATNAMECODE;
                            item1.ChildID = requestTypeItem.ID;
                            if (App.MemoryTaskHead != null)
                            {
                                // IDs are compared as strings, since WorkFlowID becomes text by
                                // concatenation with an empty string. Exists counts each request
                                // type at most once, however many task heads match it.
                                if (App.MemoryTaskHead.Exists(d => d.WorkFlowID + "" == requestTypeItem.ID))
                                    Summary++;
                            }
                        }

                        // For example, three request types of which one has a task head give
                        // Summary 1 and TaskYes.
                        status = Summary > 0;
                        break;

                    default:
                        break;
                }

                // Every named case has set the title by now; the default case leaves the item's
                // previous text.
                txtName.SetText(item.GroupFormatParameter, TextView.BufferType.Normal);
                if (status)
                {
                    imgStatus.SetBackgroundResource(Resource.Drawable.TaskYes);
                }
                else
                {
                    imgStatus.SetBackgroundResource(Resource.Drawable.TaskNo);
                }

                // The Tag is replaced each bind so a recycled row holds its current item.
                view.Tag = vHolder;
            }
            catch (System.Exception ex)
            {
                // Any error, such as a null App list, is logged, and the view is returned with
                // whatever was bound before it.
                Log.Exception(ex);
            }

            return view;
        }
    }
}
