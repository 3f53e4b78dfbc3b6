/*
 * Android screen that edits one customer stored in the local database and then syncs the change.
 * OnCreate wires the views first, then loads the customer and its lookup lists on the calling
 * thread into Modificationcustomerview, which is the shared record the whole screen reads and
 * writes. The spinners, the call-date dialog and the text fields update that record, and saving
 * copies the fields back, writes them through DAL_CUSTOMER and resets the sync queue entry. When
 * online, sync runs in two phases driven by syncIndex: a single-record upload, then a customer
 * download, after which the activity returns Result.Ok.
 */
namespace taldaLor.SFA.Android.Src.Customer
{
    using System;
    using global::Android.App;
    using global::Android.Content.PM;
    using global::Android.Graphics.Drawables;
    using global::Android.OS;
    using global::Android.Widget;
    using System.Collections.Generic;
    using taldaLor.SFA.Shared.Model;
    using taldaLor.SFA.Shared.DAL;
    using System.Linq;
    using global::Android.Views;
    using taldaLor.SFA.Shared.Utility;
    using taldaLor.SFA.Android.Utility;
    using System.Collections.ObjectModel;
    using taldaLor.SFA.Android.UserControls;
    using taldaLor.SFA.Android.Src.Common;
    using taldaLor.SFA.Shared.Sync;
    using static taldaLor.SFA.Shared.Sync.Common;
    using System.Threading.Tasks;    

    [Activity(Label = "EditCustomerActivity", MainLauncher = false, ScreenOrientation = ScreenOrientation.Portrait,
          ConfigurationChanges = ConfigChanges.Orientation | ConfigChanges.KeyboardHidden | ConfigChanges.ScreenSize | ConfigChanges.LayoutDirection)]
    public class EditCustomerActivity : SFABaseActivity
    {
        /// <summary>
        /// Record being edited. The loader replaces it with the first search result; if the search
        /// finds nothing, this empty instance stays and is what SetData and the layout switch read.
        /// </summary>
        private CUSTOMERSVIEW Modificationcustomerview = new CUSTOMERSVIEW();
        /// <summary>
        /// Customer id taken from App.CustomerId when the activity object is constructed, so it
        /// must be set before this activity starts.
        /// </summary>
        private string strCustomerId = App.CustomerId;
        private LinearLayout layoutSR;
        private LinearLayout layoutDSR1;
        private LinearLayout layoutDSR2;
        private LinearLayout layoutLipVisitDate;
        private EditText etName;
        private EditText etFirstName;
        private EditText etLastName;
        private EditText etTelephone;
        private EditText etMobile;
        private Spinner spTrade;
        private Spinner spSub;
        private TextView tvCode;
        private TextView tvCallDate;
        private TextView etAddress;
        private TextView tvName;
        private ObservableCollection<PRODUCTCONFIGVIEW> TradeChannelList;
        private ObservableCollection<PRODUCTCONFIGVIEW> SubTradeChannelList;
        private List<string> tradeList = new List<string>();
        private List<string> subList = new List<string>();
        private CustomerUtil _customerUtil;
        private string[] dateStrs;
        private bool[] dateBoolean;
        private SFADialog _pd;
        private Task SQLiteBackgroundWorker;

        protected override void OnCreate(Bundle bundle)
        {
            try
            {
                base.OnCreate(bundle);
                Window.SetSoftInputMode(SoftInput.StateHidden | SoftInput.AdjustPan);
                SetContentView(Resource.Layout.EditCustomer);
                _customerUtil = new CustomerUtil(this);
                // Entry 1, "edit", is read after a successful sync to choose which App search flag
                // to raise.
                strParameters = new string[] { strCustomerId, "edit" };
                // Runs on the UI thread each time a sync ends; see SFASync_SyncEndEvent.
                actSyncEnd = syncEndDispatcher;
                // Views must be found before loading, because the loader writes tvCallDate
                // directly and SetData fills the other views.
                InitView();
                SQLiteBackgroundWorker_DoWork();

            }
            catch (Exception ex)
            {
                Shared.Utility.Log.Exception(ex, "N/A");
            }
        }
        protected override void OnPause()
        {
            // Handlers are removed here, so a paused activity gets no sync callbacks;
            // RegisterSyncEvent adds them back on the next upload or download.
            base.OnPause();
            // Handle Sync
            SFASync.NotifyEvent -= SFASync_NotifyEvent;
            SFASync.SyncEndEvent -= SFASync_SyncEndEvent;
        }
        private void InitView()
        {
            Drawable downArrow = Resources.GetDrawable(Resource.Drawable.arrow_down);
            var height = Resources.GetDimension(Resource.Dimension.newOrderTextSize);
            // The cast applies to height before the arithmetic, so the math is integer: a height
            // of 18.7 becomes 18, then 36 / 5 = 7 pixels.
            int width = (int)height * 2 / 5;
            downArrow.SetBounds(0, 0, width, width);

            layoutSR = FindViewById<LinearLayout>(Resource.Id.layoutSR);
            layoutDSR1 = FindViewById<LinearLayout>(Resource.Id.layoutDSR1);
            layoutDSR2 = FindViewById<LinearLayout>(Resource.Id.layoutDSR2);
            layoutLipVisitDate = FindViewById<LinearLayout>(Resource.Id.layoutLipVisitDate);
            tvCode = FindViewById<TextView>(Resource.Id.tvCode);
            etName = FindViewById<EditText>(Resource.Id.editName);
            spTrade = FindViewById<Spinner>(Resource.Id.spTrade);
            spSub = FindViewById<Spinner>(Resource.Id.spSub);
            etFirstName = FindViewById<EditText>(Resource.Id.etFirstName);
            etLastName = FindViewById<EditText>(Resource.Id.etLastName);
            etTelephone = FindViewById<EditText>(Resource.Id.etTelephone);
            etMobile = FindViewById<EditText>(Resource.Id.etMobile);
            etAddress = FindViewById<TextView>(Resource.Id.editAddress);
            tvCallDate = FindViewById<TextView>(Resource.Id.tvdate);
            // The arrow is drawn on the right of the call-date text to show that it opens a
            // picker.
            tvCallDate.SetCompoundDrawables(null, null, downArrow, null);
            tvName = FindViewById<TextView>(Resource.Id.name);
            tvCallDate.Click += clickListener;
            var navigationbar = FindViewById<SFANavigationBar>(Resource.Id.navigationbarDetail);
            // Back leaves without saving and reports Canceled to the caller.
            navigationbar.BackClick += (sender, e) =>
            {
                SetResult(Result.Canceled);
                Finish();
            };
            // Next is the save action; any error from it is only logged.
            navigationbar.NextClick += (sender, e) =>
            {
                try
                {
                    btnSave_Click();
                }
                catch (Exception ex)
                {
                    Shared.Utility.Log.Exception(ex, "N/A");
                }
            };
            // The trade channel cannot be picked by hand; LipSubTradeChannel_SelectionChanged sets
            // it from the chosen sub-trade channel.
            spTrade.Enabled = false;
        }
        /// <summary>
        /// Copies the loaded record into the views and builds both spinner adapters from the label
        /// lists the loader filled, so it must run after loading.
        /// </summary>
        private void SetData()
        {
            tvCode.Text = Modificationcustomerview.CODE;
            // The header name and the editable name start with the same text; only the editable
            // one is saved.
            tvName.Text = etName.Text = Modificationcustomerview.NAME;
            etFirstName.Text = Modificationcustomerview.CONTACTFIRSTNAME;
            etLastName.Text = Modificationcustomerview.CONTACTLASTNAME;
            etTelephone.Text = Modificationcustomerview.CONTACTTEL;
            etMobile.Text = Modificationcustomerview.CONTACTMOBILE;
            etAddress.Text = Modificationcustomerview.ADDRESS_LINE;
            ArrayAdapter<string> tradeAdapter = new ArrayAdapter<string>(this, Resource.Layout.spinner_selected_item, tradeList);
            spTrade.Adapter = (tradeAdapter);
            ArrayAdapter<string> subAdapter = new ArrayAdapter<string>(this, Resource.Layout.spinner_selected_item, subList);
            spSub.Adapter = (subAdapter);
            // The handler is attached before the initial selection is set below, and the change is
            // also applied directly with the found position.
            spSub.ItemSelected += spSub_ItemSelected;
            if (Modificationcustomerview.SelectedSubTradeChannel != null)
            {                
                var ind = _customerUtil.GetTradePosition(Modificationcustomerview.SelectedSubTradeChannel.CodeDesc, subList);
                spSub.SetSelection(ind);
                LipSubTradeChannel_SelectionChanged(ind);
            }
        }
        public override void OnBackPressed()
        {
            base.OnBackPressed();
        }
        /// <summary>
        /// Builds two arrays aligned by index with the call-day list: dateStrs holds each label and
        /// dateBoolean says whether that day is already selected. For days A, B, C with only B
        /// selected, the result is {false, true, false}. The selected entries come from the same
        /// list objects, so Contains matches them even by reference.
        /// </summary>
        private void ParseAppConfToString(ObservableCollection<APPCONF> list)
        {
            int length = list.Count;
            dateBoolean = new bool[length];
            dateStrs = new string[length];

            for (int i = 0; i < length; i++)
            {
                dateStrs[i] = list[i].VALUE;
                if (Modificationcustomerview.SelectedVisitDateList.Contains(list[i]))
                {
                    dateBoolean[i] = true;
                }
                else
                {
                    dateBoolean[i] = false;
                }
            }
        }
        /// <summary>
        /// Loads the customer, the trade and sub-trade channel lists, the call days and the
        /// customer's visit days, then fills the views. It runs on the calling thread. If no
        /// customer is found, the lists stay empty but SetData and the layout switch still run.
        /// </summary>
        private void SQLiteBackgroundWorker_DoWork()
        {
            try
            {
                ObservableCollection<CUSTOMERSVIEW> customer = new DAL_CUSTOMER().SearchEditCustomerInfo(this.strCustomerId);
                if (customer != null && customer.Count > 0)
                {
                    Modificationcustomerview = customer[0];
                    TradeChannelList = new DAL_CUSTOMER().SearchTradeChannelList();
                    Modificationcustomerview.TradeChannelList = TradeChannelList;
                    // SingleOrDefault throws when two entries share the code; the catch below then
                    // logs it and SetData is skipped.
                    PRODUCTCONFIGVIEW selTradeChannel = TradeChannelList.Where(t => t.CodeValue == Modificationcustomerview.TRADECHANNEL).SingleOrDefault();
                    tradeList.AddRange(_customerUtil.ParseProToString(TradeChannelList));
                    if (selTradeChannel != null)
                    {
                        Modificationcustomerview.SelectedTradeChannel = selTradeChannel;
                    }
                    else if (TradeChannelList != null && TradeChannelList.Count > 0)
                    {
                        // A code that matches no entry falls back to the first channel; with an
                        // empty list nothing is selected.
                        Modificationcustomerview.SelectedTradeChannel = (TradeChannelList[0]);
                    }
                    SubTradeChannelList = new DAL_CUSTOMER().SearchSubTradeChannelList();
                    Modificationcustomerview.SubTradeChannelList = SubTradeChannelList;
                    PRODUCTCONFIGVIEW selSubTradeChannel = SubTradeChannelList.Where(t => t.CodeValue == Modificationcustomerview.SUBTRADECHANNEL).SingleOrDefault();
                    subList.AddRange(_customerUtil.ParseProToString(SubTradeChannelList));
                    if (selSubTradeChannel != null)
                    {
                        Modificationcustomerview.SelectedSubTradeChannel = selSubTradeChannel;
                    }
                    else if (SubTradeChannelList != null && SubTradeChannelList.Count > 0)
                    {
                        Modificationcustomerview.SelectedSubTradeChannel = (SubTradeChannelList[0]);
                    }
                    ObservableCollection<APPCONF> lstVT = new AppConfDAL().SelectCallDay();
                    Modificationcustomerview.VisitDateList = lstVT;
                    // Collects the call-day entries matching the customer's stored visit route
                    // numbers.
                    IList<APPCONF> dates = new List<APPCONF>();

                    ObservableCollection<VisitDateVIEW> visitDates = new DAL_VISIT().GetVisitDateByCustomerID(Modificationcustomerview.CUSTOMER_ID);

                    if (visitDates != null && visitDates.Count > 0)
                    {
                        foreach (VisitDateVIEW visitDateView in visitDates)
                        {
                            // Visits whose route number has no call-day entry are dropped.
                            APPCONF appconf = lstVT.Where(t => t.ROUTE_NUMBER.Equals(visitDateView.RouteNumber)).SingleOrDefault();

                            if (appconf != null)
                            {
                                dates.Add(appconf);
                            }
                        }
                    }

                    Modificationcustomerview.SelectedVisitDateList = dates;
                    if (Modificationcustomerview.SelectedVisitDateList != null)
                    {
                        // Rebuilds VISITDATE from the selection. Entries "Mon"/"1" and "Wed"/"3"
                        // give the label text "Mon,Wed" and VISITDATE "1,3" once the trailing
                        // comma is cut below.
                        Modificationcustomerview.VISITDATE = string.Empty;
                        foreach (var entry in Modificationcustomerview.SelectedVisitDateList)
                        {
                            // Appends to whatever text the view already holds.
                            tvCallDate.Text += entry.VALUE + ",";
                            Modificationcustomerview.VISITDATE += entry.ROUTE_NUMBER + ",";
                        }
                        if (!tvCallDate.Text.Trim().Equals(string.Empty))
                        {
                            tvCallDate.Text = tvCallDate.Text.Substring(0, tvCallDate.Text.Length - 1);
                        }
                        if (!Modificationcustomerview.VISITDATE.Trim().Equals(string.Empty))
                        {
                            Modificationcustomerview.VISITDATE = Modificationcustomerview.VISITDATE.Substring(0, Modificationcustomerview.VISITDATE.Length - 1);
                        }
                    }
                    // Builds the arrays the call-date dialog needs.
                    ParseAppConfToString(lstVT);
                }
                SetData();
                SQLiteBackgroundWorker_RunWorkerCompleted();
            }
            catch (Exception ex)
            {
                Shared.Utility.Log.Exception(ex, "N/A");
            }
        }
        /// <summary>
        /// Switches the layout by delivery type: 3D and ID show both DSR sections and the
        /// visit-date row, and any other type shows the SR section. It reads DELIVERYTYPE directly,
        /// so an exception from a missing value is only logged and the layout stays as inflated.
        /// </summary>
        private void SQLiteBackgroundWorker_RunWorkerCompleted()
        {
            try
            {
                if (Modificationcustomerview != null)
                {
                    if (!Modificationcustomerview.DELIVERYTYPE.Trim().Equals("3D") && !Modificationcustomerview.DELIVERYTYPE.Trim().Equals("ID"))
                    {
                        layoutSR.Visibility = ViewStates.Visible;
                        layoutDSR1.Visibility = ViewStates.Gone;
                        layoutDSR2.Visibility = ViewStates.Gone;
                    }
                    else
                    {
                        layoutSR.Visibility = ViewStates.Gone;
                        layoutDSR1.Visibility = ViewStates.Visible;
                        layoutDSR2.Visibility = ViewStates.Visible;
                    }
                    if (Modificationcustomerview.DELIVERYTYPE.Trim().Equals("3D") || Modificationcustomerview.DELIVERYTYPE.Trim().Equals("ID"))
                    {
                        layoutLipVisitDate.Visibility = ViewStates.Visible;
                    }
                    else
                    {
                        layoutLipVisitDate.Visibility = ViewStates.Gone;
                    }

                }
            }
            catch (Exception ex)
            {
                Shared.Utility.Log.Exception(ex, "N/A");
            }
        }
        /// <summary>
        /// Maps a sub-trade spinner position to its code and stores it, then asks the database
        /// which trade channel belongs to that code and selects it in the disabled trade spinner.
        /// If no known trade channel matches, the first one is used, and if the list is empty the
        /// indexing throws and is only logged.
        /// </summary>
        private void LipSubTradeChannel_SelectionChanged(int position)
        {
            try
            {
                string selectText = (string)spSub.GetItemAtPosition(position);
                // A label with no code leaves both channels as they were.
                string selectCode = _customerUtil.GetCode(selectText, SubTradeChannelList);
                string tempTradeChannel = "";
                if (selectCode != null)
                {
                    Modificationcustomerview.SUBTRADECHANNEL = selectCode;
                    PRODUCTCONFIGVIEW autoTradeChannel = new DAL_CUSTOMER().SearchTradeChannelBySubTradeChannelCode(selectCode);
                    if (autoTradeChannel != null)
                    {
                        // The looked-up channel's CodeDesc is compared against CodeValue in the
                        // loaded list.
                        PRODUCTCONFIGVIEW selTradeChannel = TradeChannelList.Where(t => t.CodeValue == autoTradeChannel.CodeDesc).SingleOrDefault();
                        if (selTradeChannel != null)
                        {
                            Modificationcustomerview.SelectedTradeChannel = selTradeChannel;
                            Modificationcustomerview.TRADECHANNEL = selTradeChannel.CodeValue;
                            tempTradeChannel = selTradeChannel.CodeDesc;
                        }
                        else
                        {
                            Modificationcustomerview.SelectedTradeChannel = (TradeChannelList[0]);
                            Modificationcustomerview.TRADECHANNEL = TradeChannelList[0].CodeValue;
                            tempTradeChannel = TradeChannelList[0].CodeValue;
                        }
                        // GetTradePosition finds tempTradeChannel in the label list so the
                        // disabled spinner shows the chosen channel.
                        spTrade.SetSelection(_customerUtil.GetTradePosition(tempTradeChannel, tradeList));
                    }
                }
            }
            catch (Exception ex)
            {
                Shared.Utility.Log.Exception(ex, "N/A");
            }
        }
        private void SetCustomerViewData()
        {
            // Copies the editable fields back into the record right before it is saved.
            Modificationcustomerview.NAME = etName.Text;
            Modificationcustomerview.ADDRESS_LINE = etAddress.Text;
            // The Tag holds the call-date value set through the call-date dialog. A null Tag
            // keeps the VISITDATE loaded at startup, or an empty string if none was loaded.
            Modificationcustomerview.VISITDATE = (string)tvCallDate.Tag ?? Modificationcustomerview.VISITDATE;
            if (Modificationcustomerview.VISITDATE == null)
            {
                Modificationcustomerview.VISITDATE = "";
            }
            Modificationcustomerview.CONTACTFIRSTNAME = etFirstName.Text;
            Modificationcustomerview.CONTACTLASTNAME = etLastName.Text;
            Modificationcustomerview.CONTACTMOBILE = etMobile.Text;
            Modificationcustomerview.CONTACTTEL = etTelephone.Text;
        }

        /// <summary>
        /// Saves the record locally, resets its sync queue entry and, when online, starts the
        /// upload. Types 3D and ID are saved with ModificationCustomerInfoFor3D and queued by
        /// CUSTOMER_ID as ThreeCustomer; all other types use the other DAL method and are queued by
        /// CONTACTID as Customer.
        /// </summary>
        private async void btnSave_Click()
        {
            try
            {
                SetCustomerViewData();

                _pd = ProgressUtil.GetShowingProgressDialog(this, false, Resources.GetString(Resource.String.progSaving));
                string syncContactId = string.Empty;
                if (Modificationcustomerview.DELIVERYTYPE.Trim().Equals("3D") || Modificationcustomerview.DELIVERYTYPE.Trim().Equals("ID"))
                {
                    // Removes trailing commas, so "1,3," becomes "1,3"; other types get "N/A"
                    // because they have no visit days.
                    Modificationcustomerview.VISITDATE = Modificationcustomerview.VISITDATE.TrimEnd(',');
                }
                else
                {
                    Modificationcustomerview.VISITDATE = "N/A";
                }
                if (!Modificationcustomerview.DELIVERYTYPE.Trim().Equals("3D") &&
                    !Modificationcustomerview.DELIVERYTYPE.Trim().Equals("ID"))
                {
                    new DAL_CUSTOMER().ModificationCustomerInfoForBut3D(Modificationcustomerview);
                    // Reset sync data queue
                    SyncDataQueue.Delete(Modificationcustomerview.CONTACTID);
                    SyncDataQueue.Save(SyncDataTypeEnum.Customer, Modificationcustomerview.CONTACTID, string.Empty);
                    syncContactId = Modificationcustomerview.CONTACTID;
                }
                else
                {
                    new DAL_CUSTOMER().ModificationCustomerInfoFor3D(Modificationcustomerview);
                    // Reset sync data queue
                    SyncDataQueue.Delete(Modificationcustomerview.CUSTOMER_ID);
                    SyncDataQueue.Save(SyncDataTypeEnum.ThreeCustomer, Modificationcustomerview.CUSTOMER_ID, string.Empty);
                    syncContactId = Modificationcustomerview.CUSTOMER_ID;
                }

				// Closed before the upload because UploadToService shows its own sync progress
				// dialog.
				ProgressUtil.DismissProgressDialog(_pd);
                if (!IsNetworkAvailable())
                {
                    // Offline, the local save and queue entry stay in place; only the upload is
                    // skipped.
                    OnCreateDialog(Resource.String.error_message_offline).Show();
                }
                else
                {
                    UploadToService(syncContactId);
                }

            }
            catch (Exception ex)
            {
                // Any error, including one from the local save, shows the update-failed message.
                OnCreateDialog(Resource.String.messageUpdateCustomerFail).Show();
                ProgressUtil.DismissProgressDialog(_pd);
                Shared.Utility.Log.Exception(ex, "N/A");
            }
        }

        /// <summary>
        /// A non-empty key uploads only that record, with the sync type chosen by delivery type the
        /// same way as in btnSave_Click. An empty key starts a download of customers. It returns
        /// true once the sync has been started, and false after it logs any error raised while
        /// starting it.
        /// </summary>
        public bool UploadToService(string keyvalue)
        {
            try
            {
				// Handlers must be attached before the sync starts so its end event reaches this
				// activity.
				RegisterSyncEvent();

				ProgressUtil.DismissProgressDialog(_pd);
				_pd = ProgressUtil.GetShowingProgressDialog(this, false, this.Resources.GetString(Resource.String.progSyncMsg));

                // Upload
                var config = new SyncConfig();
                config.LoadConfig();

                SFASync.Config = config;
                config.SYNC_MODE = SyncMode.OnlyUpload;
                if (!string.IsNullOrEmpty(keyvalue))
                {
                    if (!Modificationcustomerview.DELIVERYTYPE.Trim().Equals("3D") && !Modificationcustomerview.DELIVERYTYPE.Trim().Equals("ID"))
                    {
                        SFASync.SingleUpload(keyvalue, SyncDataTypeEnum.Customer);
                    }
                    else
                    {
                        SFASync.SingleUpload(keyvalue, SyncDataTypeEnum.ThreeCustomer);
                    }
                }
                else
                {// Download
                    // The download phase is started from syncEndDispatcher after a successful
                    // upload.
                    config.SYNC_MODE = SyncMode.OnlyDownload;
                    config.DOWNLOAD_TYPE = DownloadTypeEnum.Customers;
                    SFASync.StartSync();
                    
                }
                return true;
            }
            catch (Exception ex)
            {
                ProgressUtil.DismissProgressDialog(_pd);
                Shared.Utility.Log.Exception(ex, "N/A");
                return false;
            }
        }       

        #region Sync Code
		/// <summary>
		/// Set from the sender of the sync-end event.
		/// </summary>
		bool isSyncSuccess = false;
		string[] strParameters;
		/// <summary>
		/// Sync phase: 0 waits for the upload result, 1 waits for the download result.
		/// </summary>
		int syncIndex = 0;

		Action actSyncEnd;

		/// <summary>
		/// The sender carries the success flag. The dispatcher is posted to the main looper so it
		/// can show dialogs and touch views.
		/// </summary>
		private void SFASync_SyncEndEvent(object sender, EventArgs e)
		{
			isSyncSuccess = (Boolean)sender;

			new global::Android.OS.Handler(this.MainLooper).Post(actSyncEnd);
		}

		private void SFASync_NotifyEvent(object sender, EventArgs e)
		{
			new global::Android.OS.Handler(this.MainLooper).Post(() =>
				{
					// The sender's text becomes the progress dialog message.
					ProgressUtil.SetProgressMessage(_pd, sender.ToString());
				});
		}

		/// <summary>
		/// Handles the end of each sync phase. Handlers are released first, because the download
		/// phase registers them again. A failed upload leaves syncIndex at 0, so the next save
		/// starts with an upload again.
		/// </summary>
		private async void syncEndDispatcher()
		{
			try
			{
				ReleaseSyncEvent();

				ProgressUtil.DismissProgressDialog(_pd);

				if (syncIndex == 0)
				{ // Upload
					if (!isSyncSuccess)
					{
						OnCreateDialog(Resource.String.messageUpdateCustomerFail).Show();
					}
					else
					{
						// syncIndex is raised after the download starts. The download's end
						// handler is posted to this same UI thread, so it can only run after this
						// method returns and sees 1.
						UploadToService(string.Empty);
						syncIndex++;
					}
				}
				else
				{
					if (!isSyncSuccess)
					{
						OnCreateDialog(Resource.String.messageSyncCustomerFail).Show();
					}
					else
					{
                        SFADialog dialog = (SFADialog)OnCreateDialog(Resource.String.messageCustomerUpdateOK);
                        dialog.SetPositiveButton(Resource.String.dialogOK, (sender, e) =>
                        {
                            // strParameters always holds two entries from OnCreate, so index 1 is
                            // present.
                            if (strParameters.Count() > 0)
                            {
                                string viewtype = strParameters[1];
                                if (!string.IsNullOrEmpty(viewtype))
                                {
                                    switch (viewtype)
                                    {
                                        case "visit":
                                            App.IsClickSearchForRouteSelection = true;
                                            break;
                                        case "edit":
                                            App.IsClickSearchForCustomerManagement = true;
                                            break;
                                    }
                                }
                            }

                            // Finishing is posted so it runs after the dialog's click handler
                            // returns; if it throws, the activity waits 500 ms and then backs out
                            // instead.
                            new global::Android.OS.Handler(this.MainLooper).Post(() =>
                            {
                                try
                                {
                                    SetResult(Result.Ok);
                                    Finish();
                                }
                                catch (Exception)
                                {
                                    System.Threading.Thread.Sleep(500);
                                    OnBackPressed();
                                }
                            });
                        });
                        dialog.Show();
					}
				}
			}
			catch (Exception ex)
			{
				OnCreateDialog(Resource.String.sync_unknown_error).Show();
				ProgressUtil.DismissProgressDialog(_pd);
				Shared.Utility.Log.Exception(ex, "N/A");
			}
		}
		#endregion

        /// <summary>
        /// Only the call-date view is handled. It opens the multi-choice dialog with the arrays
        /// from ParseAppConfToString, which are still null if no customer was loaded.
        /// </summary>
        private void clickListener(object sender, EventArgs e)
        {
            try
            {
                View v = sender as View;
                int i = v.Id;


                if (i == Resource.Id.tvdate)
                {
                    try
                    {
                        _customerUtil.ShowCallDateDialog(dateStrs, dateBoolean, tvCallDate, Modificationcustomerview.VisitDateList, Modificationcustomerview);
                    }
                    catch (Exception ex)
                    {
                        Shared.Utility.Log.Exception(ex, "N/A");
                    }
                    return;
                }
            }
            catch (Exception ex)
            {
                Shared.Utility.Log.Exception(ex, "N/A");
            }
        }

        /// <summary>
        /// Forwards every user selection in the sub-trade spinner to the channel mapping above.
        /// </summary>
        void spSub_ItemSelected(object sender, AdapterView.ItemSelectedEventArgs e)
        {
            try
            {
                LipSubTradeChannel_SelectionChanged(e.Position);
            }
            catch (Exception ex)
            {
                Shared.Utility.Log.Exception(ex, "N/A");
            }
        }

        /// <summary>
        /// Removes each handler before adding it, which is a no-op when it is absent, so calling
        /// this for both the upload and the download leaves one subscription each and a sync end is
        /// not handled twice.
        /// </summary>
        void RegisterSyncEvent()
        {
			SFASync.SyncEndEvent -= SFASync_SyncEndEvent;
			SFASync.NotifyEvent -= SFASync_NotifyEvent;
            
            SFASync.SyncEndEvent += SFASync_SyncEndEvent;
			SFASync.NotifyEvent += SFASync_NotifyEvent;
        }

        /// <summary>
        /// Called at the start of every sync-end dispatch and by nothing else shown, so no handler
        /// stays attached between phases.
        /// </summary>
        void ReleaseSyncEvent()
        {
			SFASync.SyncEndEvent -= SFASync_SyncEndEvent;
			SFASync.NotifyEvent -= SFASync_NotifyEvent;            
        }
    }
}
