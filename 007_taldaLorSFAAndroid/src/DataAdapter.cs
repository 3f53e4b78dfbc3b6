/*
 * Renders list rows for either visit notes or customer coolers, choosing the layout by comparing
 * the generic type argument with VisitNoteVIEW; any other type is bound as CtsCustomerCoolerView.
 * When the list is empty, Count reports one row and GetItemViewType reports type 0, so GetView
 * shows a single prompt row instead of data. For real rows a layout is inflated once, its child
 * views are cached in a holder stored in the view's Tag, and on reuse only the text and image are
 * rebound from items.
 */
using Android.App;
using Android.Widget;
using Android.Views;
using taldaLor.SFA.Shared.Model;
using System.Collections.Generic;
using Android.Graphics;
using taldaLor.SFA.Shared.Utility;
using Square.Picasso;
using System.Linq;
using System;
using Java.IO;
using taldaLor.SFA.Android.Inject;

namespace taldaLor.SFA.Android
{
    public class DataAdapter<T> : BaseAdapter
    {
        Activity activity;
		IList<T> items;
		int flag;
		int SelectItem = -1;

        public DataAdapter(Activity context, IList<T> items, int flag)
        {
            activity = context;
			this.items=items;
			this.flag=flag;
        }
		/// <summary>
		/// Returns null for every position; GetView reads row data straight from items rather than
		/// through this method.
		/// </summary>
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
            this.SelectItem = selectItem;
        }
        /// <summary>
        /// Exceptions while building or binding a row are logged and swallowed; the method then
        /// returns whatever view it had at that point, which is null if inflation itself failed.
        /// </summary>
        public override View GetView(int position, View convertView, ViewGroup parent)
        {
            View theView= convertView;
            try
            {
                VisitNoteVIEWHolder VisitNoteVIEW_holder = null;
                CtsCustomerCoolerViewHolder CtsCustomerCoolerView_holder = null;

                // Type 0 means the list is empty. Because ViewTypeCount is 2, ListView only passes
                // a recycled prompt row back into this branch, so an existing convertView is
                // returned unchanged.
                if (GetItemViewType(position) == 0)
                {
                    // The prompt row is built only when no recycled view exists; its text and icon
                    // depend on T and never on position, so a recycled copy needs no rebinding.
                    if (theView == null)
                    {
                        //VisitNote
                        if (typeof(VisitNoteVIEW).Equals(typeof(T)))
                        {
                            theView = activity.LayoutInflater.Inflate(Resource.Layout.RightNamePdd_ListItem, null);
                                                     
                            theView.FindViewById<TextView>(Resource.Id.view_TextView).Text = activity.GetString(Resource.String.new_visit_note);
                            //set image
                            theView.FindViewById<ImageView>(Resource.Id.view_ImageView).SetImageResource(Resource.Drawable.right);   
                            

                        }
                        //cooler
                        else
                        {
                            theView = activity.LayoutInflater.Inflate(Resource.Layout.RightNamePdd_ListItem, null);
                                                     
                            theView.FindViewById<TextView>(Resource.Id.view_TextView).Text = activity.GetString(Resource.String.visit_customer_cooler_add);
                            //set image
                            theView.FindViewById<ImageView>(Resource.Id.view_ImageView).SetImageResource(Resource.Drawable.pdd);
                                                                           
                          
                        }


                    }

                }
                else
                {
                    //VisitNote
                    if (typeof(VisitNoteVIEW).Equals(typeof(T)))
                    {
                        // The holder created here limits FindViewById lookups to once per inflated
                        // view, and recycled views recover it from Tag. The cast on Tag holds
                        // because type-1 views for a given T always come from this same branch.
                        if (theView == null)
                        {
                            theView = activity.LayoutInflater.Inflate(Resource.Layout.VisitNote_ListItem, null);

                            VisitNoteVIEW_holder = new VisitNoteVIEWHolder();
                            VisitNoteVIEW_holder.notes = theView.FindViewById<TextView>(Resource.Id.notes);
                            VisitNoteVIEW_holder.rec_time_stamp = theView.FindViewById<TextView>(Resource.Id.rec_time_stamp);
                            VisitNoteVIEW_holder.rec_user_name = theView.FindViewById<TextView>(Resource.Id.rec_user_name);                            
                            theView.Tag = VisitNoteVIEW_holder;
                        }
                        else
                        {
                            VisitNoteVIEW_holder = (VisitNoteVIEWHolder)theView.Tag;
                        }

                        // items[position] is already a VisitNoteVIEW here, so the as-cast only
                        // changes the static type. SetSingleLine(false) lets long notes wrap over
                        // several lines instead of being cut to one.
                        VisitNoteVIEW_holder.notes.Text = (items[position] as VisitNoteVIEW).notes;
                        VisitNoteVIEW_holder.notes.SetSingleLine(false);
                        VisitNoteVIEW_holder.notes.SetTextColor(Color.Black);

                        VisitNoteVIEW_holder.rec_time_stamp.Text = (items[position] as VisitNoteVIEW).REC_TIME_STAMP.ToString();
                        VisitNoteVIEW_holder.rec_user_name.Text = (items[position] as VisitNoteVIEW).REC_USER_NAME;
                    }
                    //cooler
                    else
                    {
    					if (theView == null)
    					{
    						theView=activity.LayoutInflater.Inflate(Resource.Layout.VisitCustomerCooler_ListItem, null);
    						CtsCustomerCoolerView_holder=new CtsCustomerCoolerViewHolder();		
    						CtsCustomerCoolerView_holder.image=theView.FindViewById<ImageView>(Resource.Id.ImageView1);
    						CtsCustomerCoolerView_holder.coolerType=theView.FindViewById<TextView>(Resource.Id.txtCoolerType);						    
    						CtsCustomerCoolerView_holder.rfid=theView.FindViewById<TextView>(Resource.Id.txtRfid);						    
    						CtsCustomerCoolerView_holder.lastScanDafe=theView.FindViewById<TextView>(Resource.Id.txtLastScanDafe);						    
    						CtsCustomerCoolerView_holder.coolerStatus=theView.FindViewById<TextView>(Resource.Id.txtCoolerStatus);
    						theView.Tag=CtsCustomerCoolerView_holder;
    					}
					    else
					    {
						    CtsCustomerCoolerView_holder = (CtsCustomerCoolerViewHolder)theView.Tag;
					    }
    							
					    // CoolerPhoto is read as a file path. If it is null or the file is missing,
					    // the image is cleared.
					    var pPathData=(items[position] as CtsCustomerCoolerView).CoolerPhoto;
					
					    // The marker check runs before the file check, so any path containing
					    // Cooler_Scan_Finished shows the bundled drawable even if a file exists at
					    // that path. Every branch sets the image, which matters because a recycled
					    // row would otherwise still show the previous cooler's picture.
					    if(pPathData != null && pPathData.Contains("Cooler_Scan_Finished"))
					    {
					        CtsCustomerCoolerView_holder.image.SetImageResource(Resource.Drawable.Cooler_Scan_Finished);
					    }
					    else if (System.IO.File.Exists(pPathData))
                        {

                            Picasso.With(CtsCustomerCoolerView_holder.image.Context).Load(new Java.IO.File(pPathData)).Into(CtsCustomerCoolerView_holder.image);
					    }
					    else
					    {
					        CtsCustomerCoolerView_holder.image.SetImageDrawable(null);
					    }
					
					    CtsCustomerCoolerView_holder.coolerType.Text=(items[position] as CtsCustomerCoolerView).CoolerType;
					    CtsCustomerCoolerView_holder.rfid.Text=(items[position] as CtsCustomerCoolerView).RFID;
					    CtsCustomerCoolerView_holder.lastScanDafe.Text=(items[position] as CtsCustomerCoolerView).LastScanDafe;
					    CtsCustomerCoolerView_holder.coolerStatus.Text=(items[position] as CtsCustomerCoolerView).CoolerStatus;
                    }
                }
            }
            catch (Exception e)
            {
                Log.Exception(e);
            }
            return theView;
        }

        public override int Count
        {
            get {
                // An empty list still reports one row so the prompt appears; zero items gives
                // Count 1, three items gives 3.
                if(items.Count()==0)
                {
                    return 1;                    
                }
                return items.Count(); 
            }
        }

		/// <summary>
		/// Two view types keep separate recycle pools for the prompt layout and the data layout, so
		/// GetView never receives a convertView of the other kind.
		/// </summary>
		public override int ViewTypeCount
		{
			get { return 2;}
		}
		/// <summary>
		/// The type depends only on whether items is empty, not on the position, so all rows share
		/// one type at a time.
		/// </summary>
		public override int GetItemViewType (int positon)
		{
			return items.Count()==0?0:1;
		}
    }

    /// <summary>
    /// Holders derive from Java.Lang.Object because View.Tag only holds Java objects; the fields
    /// are the child views found once at inflation.
    /// </summary>
    class VisitNoteVIEWHolder : Java.Lang.Object
    {
        public TextView notes;
        public TextView rec_time_stamp;
        public TextView rec_user_name;
    }
    class CtsCustomerCoolerViewHolder : Java.Lang.Object
    {
    	public ImageView image;
    	public TextView coolerType;
    	public TextView rfid;
    	public TextView lastScanDafe;
    	public TextView coolerStatus;
    }
}
