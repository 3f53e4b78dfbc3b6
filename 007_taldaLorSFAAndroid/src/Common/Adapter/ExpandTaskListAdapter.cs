/*
 * Feeds an Android expandable list in which each group row is a Cfg_MobileGroupActivityVIEW from
 * the customers list, and that group's children are looked up in itemList under the group's
 * GroupParameter. A group whose key is absent shows no children. The base adapter only deals in
 * Java objects, so groups and children are wrapped in ViewToObject on the way out and unwrapped
 * with Tag() when rows are drawn. Both row kinds reuse convertView and keep their child views in a
 * ViewHolder stored on the view's Tag. Drawing a group row also decides, from app-wide App state
 * and database queries, whether that task has data, and rewrites the group's title and status
 * fields as it goes.
 */
using System;
using System.Collections.Generic;
using System.Linq;



using Android.Content;
using Android.Telephony;
using Android.Views;
using Android.Widget;
using taldaLor.SFA.Shared.DAL;
using taldaLor.SFA.Shared.Model;
using taldaLor.SFA.Shared.Utility;


namespace taldaLor.SFA.Android.Src.Common.Adapter
{
    /// <summary>
    /// The adapter keeps the list and dictionary references it is given, so changes the caller
    /// makes to them are seen by later calls. Every position argument must lie within customers or
    /// within the matching child list.
    /// </summary>
    public class ExpandTaskListAdapter : global::Android.Widget.BaseExpandableListAdapter
    {
        
        /// <summary>
        /// Group rows in display order; groupPosition indexes straight into this list.
        /// </summary>
        private List<Cfg_MobileGroupActivityVIEW> customers;
        private Context context;

        /// <summary>
        /// Child rows keyed by the group's GroupParameter. Lookups here use the dictionary's own
        /// key comparer, not the upper-cased matching that GetGroupView applies to the same value.
        /// </summary>
        private Dictionary<string,List<Cfg_MobileChildActivityVIEW>> itemList;

        public ExpandTaskListAdapter(Context context, List<Cfg_MobileGroupActivityVIEW> customers, Dictionary<string,List<Cfg_MobileChildActivityVIEW>> itemList)
        {
            this.customers = customers;
            this.context = context;
            this.itemList = itemList;
        }
		public override int GroupCount
		{
            get { return customers.Count; }
        }
		/// <summary>
		/// Reports every row as enabled; IsChildSelectable below likewise accepts every child.
		/// </summary>
		public override bool AreAllItemsEnabled()
		{
			return true;
		}
		/// <summary>
		/// Returns the child wrapped for the Java side, or null when the group has no itemList
		/// entry. A childPosition past the end of an existing list throws instead of returning
		/// null.
		/// </summary>
		public override Java.Lang.Object GetChild(int groupPosition, int childPosition)
        {
            var group = customers[groupPosition];
            if (this.itemList.ContainsKey(group.GroupParameter)) { 
                var list = this.itemList[group.GroupParameter];
                return ViewToObject<Cfg_MobileChildActivityVIEW>.build(list[childPosition]);
            }
            return null;
        }
        /// <summary>
        /// The child's index within its group serves as its id, so children at the same index in
        /// different groups share an id.
        /// </summary>
        public override long GetChildId(int groupPosition, int childPosition)
        {
            return childPosition;
        }

        /// <summary>
        /// Zero for a group with no itemList entry. GetGroupView uses this count to choose between
        /// the arrow and the status icon, and GetChildView uses it to find the last child.
        /// </summary>
        public override int GetChildrenCount(int groupPosition)
        {
            var group = customers[groupPosition];
            if (this.itemList.ContainsKey(group.GroupParameter))
            {
                return this.itemList[group.GroupParameter].Count;
            }
            return 0;

        }
		/// <summary>
		/// Carries a managed value across the Java.Lang.Object boundary that GetChild and GetGroup
		/// must return. Callers cast the result back to ViewToObject&lt;T&gt; and call Tag() to get
		/// the value.
		/// </summary>
		public class ViewToObject<T>: Java.Lang.Object
		{
            

            T view;
            
            private ViewToObject() 
            {
            }

            private T View
            {
                get
                {
                    return this.view;
                }
                set
                {
                    this.view = value;
                }
            }
            /// <summary>
            /// The only way to create a wrapper, since the constructor is private. The value is set
            /// once here and has no public setter, so it never changes afterwards.
            /// </summary>
            public static ViewToObject<T> build(T o) {
                return new ViewToObject<T>
                {
                    View = o
                };
            }
            public T Tag()
            {
                return this.View;
            }
		}
		/// <summary>
		/// One holder type serves both group and child rows, so both layouts must contain
		/// textTitle, indicator and arrow. Child rows look up arrow but never change it.
		/// </summary>
		private class ViewHolder : Java.Lang.Object
		{
			public TextView title;
			public ImageView indicator;
			public ImageView arrow;
			
		}
        
        public override global::Android.Views.View GetChildView(int groupPosition, int childPosition, bool isLastChild, global::Android.Views.View convertView, ViewGroup parent)
       {
			ViewHolder holder = null ;
			// A new row is inflated and its views looked up once. A reused row gets them back from
			// its Tag, and that cast relies on every row built here carrying a ViewHolder.
			if(convertView == null){
                holder = new ViewHolder();
				convertView = LayoutInflater.From(this.context).Inflate(Resource.Layout.ListExpandActivitySubRow,null);
				holder.title = convertView.FindViewById<TextView>(Resource.Id.textTitle);
				holder.indicator = convertView.FindViewById<ImageView>(Resource.Id.indicator);
                holder.arrow = convertView.FindViewById<ImageView>(Resource.Id.arrow);

                // Stored so a reused row can skip the FindViewById lookups.
                convertView.Tag = holder;
                  
			}else{
			    holder = (ViewHolder) convertView.Tag;
			}


            var item = GetChild(groupPosition,childPosition) as ViewToObject<Cfg_MobileChildActivityVIEW>;
            var model = item.Tag();

            holder.title.SetText(model.ChildFormatParameter,TextView.BufferType.Normal);

            // Only a status exactly equal to the UncompleteTask resource string shows the task
            // icon. Any other status, including null, shows the dismiss icon.
            if (model.ChildActivityStatus != this.context.Resources.GetString(Resource.String.UncompleteTask))
            {
                holder.indicator.SetImageResource(Resource.Mipmap.ic_dismiss);
            }
            else
            {
                holder.indicator.SetImageResource(Resource.Mipmap.ic_tasklist_task);
            }

            var count = GetChildrenCount(groupPosition);

            // The first child gets the blue bottom selector and the last gets the down selector.
            // With a single child both tests pass and the second call wins, so that child ends up
            // with list_item_down_selector.
            if (childPosition == 0)
            {
                convertView.SetBackgroundResource(Resource.Drawable.list_selector_bottom_blue);
                    
            }
            if (childPosition == count - 1)
            {
                convertView.SetBackgroundResource(Resource.Drawable.list_item_down_selector);
            }
          return convertView;
       }

		public override Java.Lang.Object GetGroup(int groupPosition)
       {
            // Wraps the group the same way children are wrapped; a position outside customers
            // throws.
            return ViewToObject<Cfg_MobileGroupActivityVIEW>.build(this.customers[groupPosition]);
       }

		public override long GetGroupId (int groupPosition)
		{
			return groupPosition;
		}

       /// <summary>
       /// Besides drawing, this writes GroupFormatParameter on the shared group object each time
       /// the row is drawn. For some groups it also writes GroupActivityStatus or GroupIsDisplay,
       /// and the stock-count case sets App.IsStockCount. Anything that reads those fields depends
       /// on this row having been drawn first.
       /// </summary>
       public override View GetGroupView(int groupPosition, bool isExpanded, View convertView, ViewGroup parent)
       {
           ViewHolder holder = null;
           if (convertView == null)
           {
               convertView = LayoutInflater.From(this.context).Inflate(Resource.Layout.ListExpandActivityGroupRow, null);
			   holder = new ViewHolder();
               holder.title = convertView.FindViewById<TextView>(Resource.Id.textTitle);
			   holder.indicator = convertView.FindViewById<ImageView>(Resource.Id.indicator);
               holder.arrow = convertView.FindViewById<ImageView>(Resource.Id.arrow);
			   convertView.Tag = holder;
           }else{
               holder = (ViewHolder) convertView.Tag;

           }

            // Stays false for any group the switch does not set it for. Unknown parameters also
            // keep whatever GroupFormatParameter they already had.
            bool hasData = false;
          
            var model = this.customers[groupPosition];
            // Matching uses the upper-cased parameter, and every multi-word task name is accepted
            // with or without its space. A null GroupParameter throws here.
            switch (model.GroupParameter.ToUpper())
            {
                case "STOCK COUNT":
                case "STOCKCOUNT":
	                    App.IsStockCount = true;
                    model.GroupFormatParameter = this.context.Resources.GetString(Resource.String.my_stockcount );
                    // There is data when stock-count entries exist or at least one product is
                    // flagged IsOOS. For example, no stock entries and two OOS products give
                    // oosNumber 2, so the status becomes the UncompleteTask string and hasData is
                    // true; with neither, the status becomes CompleteTask.
                    int stockNumber = App.StockCountViewList != null ? App.StockCountViewList.Count() : 0;
                    int oosNumber = App.ListOOSProduct == null ? 0 : App.ListOOSProduct.Where<PRODUCTVIEW>(p => p.IsOOS == true).Count();
                    if (stockNumber > 0 || oosNumber > 0)
                    {
                        model.GroupActivityStatus = context.Resources.GetString(Resource.String.UncompleteTask);
                        hasData = true;
                    }
                    else
                    {
                        model.GroupActivityStatus = context.Resources.GetString(Resource.String.CompleteTask);
                        holder.indicator.SetImageResource(Resource.Mipmap.ic_dismiss);
                        hasData = false;
                    }
                    
                    break;
                case "ORDER":
                    model.GroupFormatParameter = this.context.Resources.GetString(Resource.String.my_order);
                    // Each order type configured in the database adds the number of
                    // App.OrderViewList entries whose header OrderType is that type's code, "0" to
                    // "4". With ORDERS and EMPTY RETURNS configured, two type-0 orders and one
                    // type-4 order give orderedItems 3 and hasData true. If no order types come
                    // back, hasData stays false however many orders exist.
                    var orderTypeList = new DAL_CFGMOBILE().SelectOrderType();
                    if (orderTypeList != null && orderTypeList.Count > 0)
                    {
                        int orderedItems = 0;
                        foreach (var item in orderTypeList)
                        {
                            // Type names are upper-cased and accepted with or without a space,
                            // except ORDERS, which has a single form. Names not listed here add
                            // nothing.
                            switch (item.CodeDesc.ToUpper())
                            {
                                case "ORDERS":
                                
                                    var orderList = App.OrderViewList.Where(t=>t.Orderheaderview.OrderType=="0").ToList();
                                    int totalOrder = orderList.Count();
                                    orderedItems += totalOrder;
                                    break;
                                case "TRADERETURNS":
                                case "TRADE RETURNS":
                                    var tradeReturnList = App.OrderViewList.Where(t=>t.Orderheaderview.OrderType=="1").ToList();
                                    int totalTradeReturn = tradeReturnList.Count();
                                    orderedItems += totalTradeReturn;
                                    break;
                                case "CONVENTIONAL":
                                case "CONVENTIONAL ORDER":
                                    var conventionalList = App.OrderViewList.Where(t=>t.Orderheaderview.OrderType=="2").ToList();
                                    int totalConventional = conventionalList.Count();
                                    orderedItems += totalConventional;
                                    break;
                                case "SAMPLING": 
                                case "SAMPLING ORDER": 
                                    var samplingList = App.OrderViewList.Where(t=>t.Orderheaderview.OrderType=="3").ToList();
                                    int totalSampling = samplingList.Count();
                                    orderedItems += totalSampling;
                                    break;
                                case "EMPTYRETURNS":
                                case "EMPTY RETURNS":
                                    var emptyReturnList = App.OrderViewList.Where(t=>t.Orderheaderview.OrderType=="4").ToList();
                                    int totalEmptyReturn= emptyReturnList.Count();
                                    orderedItems += totalEmptyReturn;
                                    break;
                                default:
                                    break;

                            }
                        }
                        if (orderedItems > 0)
                        {
                            hasData = true;
                        }

                    } 


                    break;
                case "SURVEY":
                    model.GroupFormatParameter = this.context.Resources.GetString(Resource.String.my_survey);
                    // Counts measure groups in which at least one item has a checked box,
                    // non-empty text or a selected radio answer. One such group is enough to mark
                    // the survey as having data.
                    var answeredGroupCount =  App.MeasureViewList.Where(x=>x.Any(y=>y.CHECK_RESULT==true || !string.IsNullOrEmpty(y.TEXT_RESULT) || y.RADIO_RESULT==true)).Count();

                    if (answeredGroupCount > 0)
                    {
                        hasData = true;
                    }


                    break;
            case "MARKET SURVEY":
			case "MARKETSURVEY":
                    model.GroupIsDisplay = true;
                    model.GroupFormatParameter = this.context.Resources.GetString(Resource.String.my_marketSurvey);
                    var biz = new Biz_MeasureProfileDAL();
                    int customerid;
                    // A CUSTOMER_ID that does not parse leaves customerid at 0, and that 0 is then
                    // used by both the profile query and the summary match.
                    int.TryParse(App.VisitCustomerInfo.CUSTOMER_ID, out customerid);
                    var lists2 = biz.GetCustomerGroupProfileList(customerid);
                    int markedSurveyCounter = 0;
                    if (lists2 != null && lists2.Count() > 0)
                    {
                        for (int i = 0; i < lists2.Count; i++)
                        {
                            
                            // A profile counts as answered when a summary exists for the current
                            // user, this profile and this customer. User and customer ids are
                            // compared as strings.
                            var surveySummary = App.SummaryInfo.Find( d => d.UserID == App.User.UserID.ToString() && d.MeasureProfileId == lists2[i].ID && d.CustomerID == customerid.ToString());
                            if (surveySummary != null)
                            {
                                markedSurveyCounter+=1;
                            }

                        }
                        if (markedSurveyCounter > 0)
                        {
                            hasData = true;
                        }
                    }


                    break;
                case "COOLER TRACKING":
			case "COOLERTRACKING":
                    model.GroupFormatParameter = this.context.Resources.GetString(Resource.String.cooler_tracking);
                    if (App.ListCtsResults != null)
                    {
                        // Any cooler tracking result in memory counts as data; null and empty
                        // lists both mean none.
                        hasData =  App.ListCtsResults.Count > 0;
                    }
                    else
                    {
                        hasData= false;
                    }

                    break;
                case "DOCUMENTS":
			
                    model.GroupFormatParameter = this.context.Resources.GetString(Resource.String.my_documents);


                    // A null document list counts as zero documents.
                    var documentList = new DAL_PMO().SelectCustomerDocuments();
                    var count = 0;
                    if (documentList != null )
                    {
						count = documentList.Count() ;
                    }
                    hasData = count > 0;
                    break;
                // Both red variants show the same Red_Name title, mark the group for display and
                // take hasData from separate visit flags.
                case "RED":
                    model.GroupFormatParameter = this.context.Resources.GetString(Resource.String.Red_Name);
					model.GroupIsDisplay = true;
                    hasData = App.IsVisitRedOperation ;
                    break;
			case "NEWRED":
			case "NEW RED":
                    model.GroupFormatParameter = this.context.Resources.GetString(Resource.String.Red_Name);
					model.GroupIsDisplay = true;
                    hasData = App.IsVisitNewRedOperation ;


                    break;
                case "WORKFLOW":
                case "WORK FLOW":

                    model.GroupFormatParameter = this.context.Resources.GetString(Resource.String.WorkFlow);
					var workflowCount = 0;
					// Request types are fetched with the string "1". A type counts when some task
					// head in App.MemoryTaskHead has a WorkFlowID whose string form equals the
					// type's ID; a null MemoryTaskHead counts none.
					var workflowList = new DAL_WORKFLOW().SelectRequestType(1 + "");
					foreach (MyRequestType d in workflowList) {
						if (App.MemoryTaskHead != null &&  App.MemoryTaskHead.Exists (delegate(WF_TaskHead d2) {
							return d2.WorkFlowID + "" == d.ID;
						})) {
							workflowCount++;

						}
					}
                    hasData = workflowCount > 0 ;
                    break;
                default:
                    break;
            }
            
            
            holder.title.SetText(model.GroupFormatParameter,TextView.BufferType.Normal);
            // The status icon follows hasData, but it stays visible only for groups without
            // children, because the branch below hides it otherwise.
            if (hasData)
            {
                holder.indicator.SetImageResource(Resource.Mipmap.ic_tasklist_task);
            }
            else
            {
                holder.indicator.SetImageResource(Resource.Mipmap.ic_dismiss);
            }
            // Invisible keeps the indicator's space in the layout, while Gone removes the arrow's
            // space, so rows with and without children lay out differently.
            if (GetChildrenCount(groupPosition) > 0)
            {
                holder.indicator.Visibility = ViewStates.Invisible;
                holder.arrow.Visibility = ViewStates.Visible;
                // The arrow image and the top background follow the expanded state, and the
                // background is applied to the inner row view, which the group layout must
                // contain.
                if (isExpanded) { 
                 
                    holder.arrow.SetImageResource(Resource.Mipmap.ic_group_down);
                    var group = convertView.FindViewById(Resource.Id.row);
                    group.SetBackgroundResource(Resource.Drawable.list_selector_top_blue);
                }
                else
                {
                    
                    holder.arrow.SetImageResource(Resource.Mipmap.ic_group_up);
                    var group = convertView.FindViewById(Resource.Id.row);
                    group.SetBackgroundResource(Resource.Drawable.list_item_top_selector);
                }

            }
            else
            {
                holder.indicator.Visibility = ViewStates.Visible;
                holder.arrow.Visibility = ViewStates.Gone;
            }
            return convertView;

        }

		/// <summary>
		/// Every child can be selected, so child clicks reach the list's child click listener.
		/// </summary>
		public override bool IsChildSelectable (int groupPosition, int childPosition)
		{
			return true ;
		}

		/// <summary>
		/// Declares the ids stable while they are the plain positions from GetGroupId and
		/// GetChildId, so any reordering of the lists changes which item an id refers to.
		/// </summary>
		public override bool HasStableIds
		{
			get
			{
				return true;
			}
		}
	
   }
}
