/*
 * Binds a list of ORDERSTATUSVIEW records to rows showing order number, customer name, date and a
 * status icon. An empty list yields one prompt row of type 0, tagged with the string "0" so that
 * OrderStatusActivity's click handler can recognise and ignore it. Otherwise each row is type 1
 * and keeps an OrderStatusViewHolder in its Tag.
 */
using System;
using System.Linq;
using System.Collections.Generic;
using Android.Views;
using Android.Widget;
using taldaLor.SFA.Shared.Model;
using taldaLor.SFA.Shared.Utility;

namespace taldaLor.SFA.Android
{
    /// <summary>
    /// 订单状态Adapter
    /// </summary>
    public class DataAdapter : BaseAdapter
    {
        global::Android.App.Activity activity;
        IList<ORDERSTATUSVIEW> items;
        int SelectItem = -1;

        public DataAdapter(global::Android.App.Activity context, IList<ORDERSTATUSVIEW> items)
        {
            activity = context;
            this.items = items;
        }
        /// <summary>
        /// The position is converted to a Java object and returned; the same index also serves as
        /// the row id.
        /// </summary>
        public override Java.Lang.Object GetItem(int position)
        {            
            return position;
        }

        public override long GetItemId(int position)
        {            
            return position;
        }

        public void SetSelectItem(int selectItem)
        {
            this.SelectItem = selectItem;
        }
        public override View GetView(int position, View convertView, ViewGroup parent)
        {
            View theView=convertView;
            try
            {
                OrderStatusViewHolder holder=null;

                //EmptyView
                if(GetItemViewType(position)==0)
                {
                    // Built only on first use; a recycled prompt row is returned as is, since its
                    // text, icon and "0" tag never change.
                    if (theView == null)
					{
                        theView = activity.LayoutInflater.Inflate(Resource.Layout.RightName_ListItem, null);
                        theView.FindViewById<TextView>(Resource.Id.view_TextView).Text = activity.GetString(Resource.String.new_order);
                        //set image
                        theView.FindViewById<ImageView>(Resource.Id.view_ImageView).SetImageResource(Resource.Drawable.right);

                        theView.Tag = "0";
                    }
                }
                else
                {
                    // Recycled type-1 views always carry an OrderStatusViewHolder in Tag, because
                    // ViewTypeCount keeps the prompt rows tagged "0" in their own recycle pool.
                    if (theView == null)
    				{
    					theView=activity.LayoutInflater.Inflate(Resource.Layout.OrderStatusList_Item, null);
    					holder=new OrderStatusViewHolder();		
    					holder.orderNo=theView.FindViewById<TextView>(Resource.Id.txt_OrderStatus_Orderno);
    					holder.customersName=theView.FindViewById<TextView>(Resource.Id.txt_OrderStatus_Orderno_CustomerName);						    
    					holder.time=theView.FindViewById<TextView>(Resource.Id.txt_OrderStatus_Time);										
    					holder.status=theView.FindViewById<ImageView>(Resource.Id.imge_orderStatus);
    					theView.Tag=holder;
    				}
    				else
    				{
    					holder = (OrderStatusViewHolder)theView.Tag;
    				}
    				//将数据填充到视图
    				holder.orderNo.Text=items[position].OrderNo;
    				holder.customersName.Text=items[position].FORMATNAMECODE;
    				holder.time.Text=items[position].FormatOrderDate;
    				var orderStatus = items[position].Status;
    				// Any status outside "1" to "9" sets no image, so a recycled row keeps the
    				// icon of the order it showed before.
    				switch(orderStatus)
    				{
                        case "1":
                        case "2":
                            holder.status.SetImageResource(Resource.Drawable.greenbig);
                            break;
                        case "3":
                        case "4":
                        case "8":
                        case "9":
                            holder.status.SetImageResource(Resource.Drawable.graybig);
                            break;
                        case "5":
                        case "6":
                        case "7":
                            holder.status.SetImageResource(Resource.Drawable.reddrop);
                            break;
    				}
                }
            }
			catch(Exception e)
			{
				Log.Exception(e);
			}
			return theView;
        }

        public override int Count
        {
            get {
                // Zero orders still count as one row so the prompt is shown, while the activity's
                // title uses DataList.Count and shows 0.
                if(items.Count()==0)
                {
                    return 1;
                }
                return items.Count(); 
            }
        }
		
		public override int ViewTypeCount
		{
			get { return 2;}
		}
		/// <summary>
		/// Every position gets the same answer: 0 while the list is empty, 1 otherwise.
		/// </summary>
		public override int GetItemViewType (int positon)
		{
			return items.Count()==0?0:1;
		}
    }

    class OrderStatusViewHolder : Java.Lang.Object
    {
        public TextView orderNo;
        public TextView customersName;
        public TextView time;
        public ImageView status;
    }
}
