/*
 * Shows a dialog that lists bonded and newly discovered Bluetooth devices, lets the user pick one
 * and a copy count, then connects through a BluetoothService and passes the connected service to a
 * BluetoothConnectHandler. The constructor builds the service with a Handler bound to this object,
 * so service messages come back through HandleMessage. HandleMessage reports write results,
 * finishes a connection and saves the chosen address under "PrinterDefaultMac" in shared
 * preferences. showList must run before the print, copy-count and message paths, because it
 * creates the dialogs, the list adapter and the copy-count box they use. BlueToothReceiver keeps
 * the adapter's list in step with discovery and bond broadcasts and calls OnBlueStateChanged when
 * the adapter turns on. AcceptThread listens on an RFCOMM server socket and hands accepted sockets
 * to the service.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using Android.App;
using Android.Bluetooth;
using Android.Widget;
using Android.Content;
using Android.Util;
using Android.OS;
using Android.Views;
using taldaLor.SFA.Android.Bluetooch;

namespace taldaLor.SFA.Android.Bluetooch
{
    /// <summary>
    /// Implements BluetoothStateListener so BlueToothReceiver can report adapter state changes, and
    /// Handler.ICallback so messages posted to mHandler arrive in HandleMessage.
    /// </summary>
    public class BluetoochUtils :  Java.Lang.Object ,BluetoothStateListener,Handler.ICallback
	{
		/// <summary>
		/// Used only to post the delayed discovery cancel in scan.
		/// </summary>
		Handler handler = new Handler ();
		SFADialog bt_list_dialog;
		private static Java.Util.UUID MY_UUID = Java.Util.UUID.FromString ("00001101-0000-1000-8000-00805F9B34FB");
		private Activity activity;

		private BluetoothAdapter mAdapter;
		private BTListAdapter baAdapter;
		private LinearLayout progress_layout;
		private BroadcastReceiver mReceiver;
		/// <summary>
		/// The same list object becomes the adapter's DeviceList, so devices the receiver adds show
		/// up here too, and checkPostion indexes into it.
		/// </summary>
		public List<BTDevice> deviceList = new List<BTDevice>();
		private BluetoothService service;
		private Handler mHandler;
		private BluetoothConnectHandler connectHandler;
        public SFADialog msgDialog ;

		/// <summary>
		/// Reacts to an item dialog by index: 0 bonds the device if needed and then connects, and 2
		/// removes an existing bond.
		/// </summary>
		private class DialogClickListener : Java.Lang.Object, IDialogInterfaceOnClickListener
		{
			BluetoochUtils bu;
			int deviceIndex;
			public DialogClickListener(int deviceIndex,BluetoochUtils bu)
			{
				this.deviceIndex = deviceIndex;
				this.bu = bu;
			}

			public void OnClick(IDialogInterface dialog, int which)
			{
				if(which==0){//配对
					var device =bu. deviceList[deviceIndex].Device;
					if(device.BondState==Bond.None){
						try{
							// createBond is reached through Java reflection; if it throws, a toast
							// points the user to system settings and the method returns before any
							// connect.
							Java.Lang.Reflect.Method creMethod=device.Class.GetMethod("createBond");
							creMethod.Invoke(device);
						}catch(Java.Lang.Exception ex){
							ex.PrintStackTrace();
							Toast.MakeText(bu. activity,"Pairing failed,please try at system setting!",ToastLength.Long).Show();
							return;
						}
					}
					// The connect call runs on its own Java thread so the attempt does not hold
					// the UI thread.
					Java.Lang.Thread th=new Java.Lang.Thread(delegate ()   {
						bu. service.connect(device);
					});
					th.Start();
				}
				else if(which ==1)//取消配对
				{
					var device =bu. deviceList[deviceIndex].Device;
					if(device.BondState==Bond.None){
						try{

							System.Reflection.MethodInfo creMethod=typeof(BluetoothDevice).GetMethod("createBond");
						}catch(Java.Lang.Exception ex){
							ex.PrintStackTrace();
							Toast.MakeText(bu. activity,"Pairing failed,please try at system setting!",ToastLength.Long).Show();
						}
					}
				}
				else if(which ==2)//解除配对
				{
					var device =bu. deviceList[deviceIndex].Device;
					if(device.BondState==Bond.Bonded){
						try{
							// removeBond is called by reflection and only for a device that is
							// already bonded.
							Java.Lang.Reflect.Method removeMethod=device.Class.GetMethod("removeBond");
							removeMethod.Invoke(device);
						}catch(Java.Lang.Exception ex){
							ex.PrintStackTrace();
							Toast.MakeText(bu. activity,"Pairing failed,please try at system setting!",ToastLength.Long).Show();
						}
					}

				}
			}
		}
		public BluetoochUtils (Activity activity,BluetoothConnectHandler connectHandler)
		{
			this.activity = activity;
			this.connectHandler = connectHandler;
			// Binding the Handler to this routes every message the service sends through mHandler
			// into HandleMessage, on the looper of the constructing thread.
			mHandler = new Handler(this);
			mAdapter = BluetoothAdapter.DefaultAdapter;
			this.service = new BluetoothService(activity,mHandler);
			// The preference file is named after the package; BTListAdapter reads
			// "PrinterDefaultMac" back from the same file.
			preferences = activity.GetSharedPreferences(activity.PackageName, FileCreationMode.Private);
			// If BT is not on, request that it be enabled.
			if (!mAdapter.IsEnabled)
			{
				// When the adapter is off, only the enable request is started; the service is
				// started later in OnBlueStateChanged, once a registered receiver reports the On
				// state.
				var intent = new Intent(BluetoothAdapter.ActionRequestEnable);
				activity.StartActivity(intent);
			}
			else
			{
				// The service is started only from STATE_NONE, so a service that is already
				// listening or connected is not restarted.
				if (service.getState() == BluetoothService.STATE_NONE)
				{
									service.start();
				}
			}
		}
		/// <summary>
		/// Builds a fresh dialog on every call: it clears deviceList, adds bonded devices, wires
		/// the copy-count controls, registers the receiver and scans if the adapter is on;
		/// dismissing the dialog stops the service and unregisters the receiver.
		/// </summary>
		public void showList(){
			deviceList.Clear();
			bt_list_dialog = new SFADialog (activity);
			bt_list_dialog.SetTitle("Bluetooth device list");
			bt_list_dialog.SetContentView(Resource.Layout.bluetooth_list);
            // This non-cancelable dialog shows connect and send progress; HandleMessage changes
            // its text and dismisses it.
            msgDialog = new SFADialog (activity,true);
            msgDialog.SetCancelable(false);

            // List existing bonded bluetooth devices
			foreach (BluetoothDevice bd in mAdapter.BondedDevices) {
				var  btdevice = new BTDevice ();
				// Bonded devices start with Bond true; the receiver overwrites the flag when the
				// same MAC is found again.
				btdevice.Bond = true;
				btdevice.Device = bd;
				btdevice.MacAddress = bd.Address;
				btdevice.Name = bd.Name;
				deviceList.Add (btdevice);
			}
			baAdapter = new BTListAdapter (activity, deviceList);
			var list = bt_list_dialog.FindViewById<ListView> (Resource.Id.list);
			list.Adapter = baAdapter;

            //Remember print copy number list
            ToggleButton btnSwitch = bt_list_dialog.FindViewById<ToggleButton>(Resource.Id.btnSwitch);
            // Restores the copy count for Key: the remembered UserSetNumber if it parses,
            // otherwise DefaultNumber; if no entry matches, PRINT_NUMBER_OF_COPIES keeps its
            // value, which starts at 3.
            if (taldaLor.SFA.Shared.Utility.App.PrintRememberInfos != null)
            {
                var printInfo = taldaLor.SFA.Shared.Utility.App.PrintRememberInfos.Where(p => p.Key.Equals(Key)).FirstOrDefault();
                if (printInfo != null) 
                {
                    if (printInfo.IsRemember)
                    {
                        // int.Parse throws if the stored count is not a whole number, so
                        // DefaultNumber must hold digits only.
                        int userSetNumber;
                        // If UserSetNumber does not parse, the earlier count stays but the switch
                        // is still shown as on.
                        if (int.TryParse(printInfo.UserSetNumber, out userSetNumber)) PRINT_NUMBER_OF_COPIES = userSetNumber;
                        btnSwitch.Checked = true;
                    }
                    else
                    {
                        PRINT_NUMBER_OF_COPIES = int.Parse(printInfo.DefaultNumber);
                        btnSwitch.Checked = false;
                    }
                }
            }
            

            //Print copy number default value           
			numberOfCopies = bt_list_dialog.FindViewById<EditText>(Resource.Id.numberOfCopies);
            numberOfCopies.Text = PRINT_NUMBER_OF_COPIES.ToString();

            //Check Remember
            numberOfCopies.TextChanged += (object sender, global::Android.Text.TextChangedEventArgs e) =>
                {
                    string newCount = e.Text.ToString();
                    // An empty box is allowed while typing; if remembering is on, check stores
                    // DefaultNumber in its place.
                    if (string.IsNullOrEmpty(newCount))
				    {
                        if (btnSwitch.Checked)
                        {
                            this.check(btnSwitch.Checked);
                        }

                        return;
				    }

				    bool isNumeric = this.IsNumeric(e.Text.ToString());
				    if (!isNumeric)
				    {
					    // Drops the last character when the text is not all digits, for example
					    // "12a" becomes "12"; setting Text raises this handler again, which checks
					    // the shorter text.
					    numberOfCopies.Text = newCount.Substring(0, newCount.Length-1);
				    } 

                    if (btnSwitch.Checked)
                    {
                        this.check(btnSwitch.Checked);
                    }

				    // Setting Text puts the cursor back at the start, so it is moved to the end.
				    numberOfCopies.SetSelection(numberOfCopies.Text.Length);
              
                };   

			// The receiver shares baAdapter, so broadcasts change the same list the dialog shows.
			mReceiver = new BlueToothReceiver (baAdapter, this);
			bt_list_dialog.SetPositiveButton ("Print", (o,e) => {
				// checkPostion starts at 0, so an empty list (Count 0, 0 <= 0) takes this branch
				// and shows the toast instead of indexing past the end.
				if(deviceList.Count<=baAdapter.checkPostion){
					Toast.MakeText(activity,"Device not paired,please pair this device in system setting!",ToastLength.Long).Show();
					return;
				}
				msgDialog.SetMessage("Connecting device...");
				msgDialog.Show();
				var device  =deviceList[baAdapter.checkPostion].Device;
				// Bonded or bonding devices go on to connect; an unbonded one closes the dialogs
				// and opens the system Bluetooth settings.
				if(device.BondState!=Bond.None)
				{
					// When already connected, the service is handed over at once and the address
					// saved; otherwise connect runs on a thread and the handover happens in
					// HandleMessage on MessageDeviceName.
					if(service.getState()==BluetoothService.STATE_CONNECTED){
						// Falls back to PRINT_NUMBER_OF_COPIES if the box is empty or does not hold a number.
						int numCopy;
						if(!int.TryParse(numberOfCopies.Text, out numCopy)) numCopy = PRINT_NUMBER_OF_COPIES;
						connectHandler.OnBluetoothDeviceConnected(service,device.Name,numCopy);
                        var editor = preferences.Edit();
						editor.PutString("PrinterDefaultMac",device.Address);
						editor.Commit();
                        msgDialog.Dismiss();
                        bt_list_dialog.Dismiss();
					}else{
						Java.Lang.Thread th=new Java.Lang.Thread(delegate ()   {
							service.connect(device);
						});
						th.Start();
					}
				}else{
                    msgDialog.Dismiss();
					bt_list_dialog.Dismiss();
					Toast.MakeText(activity,"Device not paired,please pair this device in system setting.",ToastLength.Long).Show();
					var intent = new Intent(global::Android.Provider.Settings.ActionBluetoothSettings);
					activity.StartActivity(intent);
				}
			}, true);
			bt_list_dialog.SetNegativeButton ("Cancel", null);
			progress_layout = bt_list_dialog.FindViewById<LinearLayout> (Resource.Id.progress);
			bt_list_dialog.Show ();

			IntentFilter filter = new IntentFilter ();
			filter.AddAction(BluetoothAdapter.ActionStateChanged);
			filter.AddAction(BluetoothDevice.ActionFound);
			filter.AddAction(BluetoothDevice.ActionBondStateChanged);
			activity.RegisterReceiver (mReceiver, filter);
			// With the adapter off, no scan starts here; OnBlueStateChanged starts one when the
			// receiver reports On.
			if (mAdapter.IsEnabled) {
				scan ();
			}

			// Dismissing the dialog, whether through Cancel, Print or HandleMessage, stops the
			// service and unregisters mReceiver.
			bt_list_dialog.DismissEvent += (object sender, EventArgs e) =>
            {
                if (service != null)
                {
				    service.stop ();
                }
				activity.UnregisterReceiver(mReceiver);
			};

            //New
            Button btnAdd = bt_list_dialog.FindViewById<Button>(Resource.Id.btnAdd);
            // Increments the count with a ceiling of 99: empty becomes "1", 5 becomes 6, 98 and 99
            // become 99, and text that will not parse as an int is treated as 99.
            btnAdd.Click += (object sender, EventArgs e) =>
            {
                if (string.IsNullOrEmpty(numberOfCopies.Text))
                {
                    numberOfCopies.Text = "1";
                    return;
                }
                       
                int copyNum;
                if (!int.TryParse(numberOfCopies.Text, out copyNum)) copyNum = 99;
                if (copyNum >= 99)
                {
                    copyNum = 99;
                }
                else
                {
                    copyNum = copyNum + 1;
                }

                numberOfCopies.Text = copyNum.ToString();
                if (btnSwitch.Checked)
                {
                    this.check(btnSwitch.Checked);
                }

         
            };

            //New
            Button btnSub = bt_list_dialog.FindViewById<Button>(Resource.Id.btnSub);
            // Decrements the count with a floor of 1: 5 becomes 4, 1 and 0 become 1, and text that
            // will not parse as an int is treated as 99 and becomes 98; empty text is left alone.
            btnSub.Click += (object sender, EventArgs e) =>
            {
                if (string.IsNullOrEmpty(numberOfCopies.Text))
                {
                    return;
                }

                int copyNum;
                if (!int.TryParse(numberOfCopies.Text, out copyNum)) copyNum = 99;
                if (copyNum <= 1)
                {
                    copyNum = 1;
                }
                else
                {
                    copyNum = copyNum - 1;
                }

                numberOfCopies.Text = copyNum.ToString();
                if (btnSwitch.Checked)
                {
                    this.check(btnSwitch.Checked);
                }
            };


            //Remember
            btnSwitch.CheckedChange += (object sender, CompoundButton.CheckedChangeEventArgs e) =>
            {
                // Turning the switch on saves the current count for Key; turning it off clears it
                // and puts DefaultNumber back in the box.
                this.check(e.IsChecked);        
            };
		}

        /// <summary>
        /// Changes the PrintRememberInfos entry whose Key matches this object's Key; when no entry
        /// matches, nothing in the collection changes, but the collection is still assigned back.
        /// </summary>
        public void check(bool isChecked)
        {
            if(isChecked)
            {
                if(taldaLor.SFA.Shared.Utility.App.PrintRememberInfos!=null)
                {
                    var printInfo = taldaLor.SFA.Shared.Utility.App.PrintRememberInfos.Where(p => p.Key.Equals(Key)).FirstOrDefault();
                    if (printInfo != null)
                    {
                        printInfo.IsRemember = true;
                        // An empty box stores DefaultNumber, so the saved count is never empty
                        // while remembering is on.
                        printInfo.UserSetNumber = string.IsNullOrEmpty(numberOfCopies.Text) ? printInfo.DefaultNumber : numberOfCopies.Text;
                    }

                    // Assigning the collection to itself makes the property setter run after the
                    // entry was changed in place.
                    taldaLor.SFA.Shared.Utility.App.PrintRememberInfos = taldaLor.SFA.Shared.Utility.App.PrintRememberInfos;//开始保存值
                }

            }
            else
            {
                if(taldaLor.SFA.Shared.Utility.App.PrintRememberInfos!=null)
                {
                    var printInfo = taldaLor.SFA.Shared.Utility.App.PrintRememberInfos.Where(p => p.Key.Equals(Key)).FirstOrDefault();
                    if (printInfo != null)
                    {
                        printInfo.IsRemember = false;
                        printInfo.UserSetNumber = "";
                        // Setting Text raises TextChanged, but the switch is already off, so check
                        // is not entered again.
                        numberOfCopies.Text = printInfo.DefaultNumber;
                    }

                    taldaLor.SFA.Shared.Utility.App.PrintRememberInfos = taldaLor.SFA.Shared.Utility.App.PrintRememberInfos;//开始保存值
                }
            }
        }

        private bool IsNumeric(string str)
        {
            // Matches one digit followed by more digits, so "05" passes and "" or "-1" fail;
            // callers deal with empty text before calling.
            System.Text.RegularExpressions.Regex Regex = new System.Text.RegularExpressions.Regex(@"^[0-9]\d*$");
            return Regex.IsMatch(str);
        }

		/// <summary>
		/// mReceiver is already unregistered when the dialog is dismissed, and Android throws for a
		/// receiver that is not registered, so this must not also be called after dismissal.
		/// </summary>
		public void unregisterReceiver(){
			activity.UnregisterReceiver (mReceiver);
		}

		/// <summary>
		/// Redraws the list, starts discovery and cancels it after 20000 ms (20 s), hiding the
		/// progress row then.
		/// </summary>
		private void scan()
		{
			baAdapter.NotifyDataSetChanged ();
			startScan ();
			this.handler.PostDelayed(()=>{
				cancelScan ();
			},20000);
		}

		private void startScan(){
			progress_layout.Visibility = ViewStates.Visible;
			mAdapter.StartDiscovery ();
		}
		private void cancelScan(){
			// Discovery is cancelled only while it is still running, but the progress row is
			// hidden in every case.
			if (mAdapter.IsDiscovering)
				mAdapter.CancelDiscovery ();
			progress_layout.Visibility = ViewStates.Gone;
		}

		/// <summary>
		/// Called by BlueToothReceiver; when the adapter turns on, the service is started if idle
		/// and a new scan begins, which needs showList to have created progress_layout and
		/// baAdapter.
		/// </summary>
		public void OnBlueStateChanged(int state){
			if (state == (int)State.On) {
       			 if (service.getState() == BluetoothService.STATE_NONE)
                	{
                   		 service.start();
                	}
					scan ();
			}
		}

        public int PRINT_NUMBER_OF_COPIES
        {
            get { return print_number_of_copies; }
            set { print_number_of_copies = value; }
        }
        /// <summary>
        /// Selects which PrintRememberInfos entry showList and check read and write.
        /// </summary>
        public string Key { get; set; }

        EditText numberOfCopies;
        private int print_number_of_copies = 3;
        private ISharedPreferences preferences;

		/// <summary>
		/// Runs on mHandler's looper for every message the service sends, and returns true so each
		/// message counts as handled.
		/// </summary>
		public bool HandleMessage(Message msg)
		{
			//According to BluetoothChatService's handler
			switch (msg.What)
			{
			case Constants.MessageStateChange:
				// State changes are accepted but nothing is done for any state.
				switch (msg.Arg1)
				{
				case BluetoothService.STATE_LISTEN:
					break;
				case BluetoothService.STATE_CONNECTING:
					break;
				case BluetoothService.STATE_CONNECTED:
					break;
				case BluetoothService.STATE_NONE:
					break;
				}
				break;
			case Constants.MessageWrite:
				var isSuccessed = false;
				// Only Arg1 equal to 1000 counts as a successful write; any other value is
				// reported as a failure.
				if(msg.Arg1 == 1000){
					isSuccessed =true;
				}

				var info = "";
				if(isSuccessed){
					info = "Print data send successful,waiting printer...";
				}else{
					info = "Print data send failed.";
				}
				if (msgDialog != null && msgDialog.IsShowing)
				{
					msgDialog.SetMessage(info);
				}

				// Both dialogs close 2000 ms after either result, which also stops the service
				// through the DismissEvent handler.
				new Handler().PostDelayed(()=>
				{
					msgDialog.Dismiss();
					bt_list_dialog.Dismiss();
				},2000);
				break;
			case Constants.MessageRead:
				string readMessage = (string)msg.Obj;
				Toast.MakeText(activity,readMessage,ToastLength.Long).Show();
				break;
			// Sent when a connection is made: the copy count comes from the box if it parses, else
			// PRINT_NUMBER_OF_COPIES, and the device address is saved as the default printer.
			case Constants.MessageDeviceName:
				string deviceName = msg.Data.GetString(Constants.DeviceName);
				string deviceAddress = msg.Data.GetString(Constants.DeviceAddress);
				msgDialog.SetMessage("Connect to the device \"" + deviceName +"\"");
				var numCopy = PRINT_NUMBER_OF_COPIES;
				if(bt_list_dialog!=null){
					int typedCopy;
					if(int.TryParse(bt_list_dialog.FindViewById<EditText>(Resource.Id.numberOfCopies).Text, out typedCopy)) numCopy = typedCopy;
				}
                // printType is set before the handover so the handler sees "v1".
                service.printType = "v1";
				connectHandler.OnBluetoothDeviceConnected(service,deviceName,numCopy);
				msgDialog.SetMessage("Send print message..."+deviceName +"\"");

				// Saving the address lets BTListAdapter look up this device the next time the list
				// opens.
				var editor = preferences.Edit();
				editor.PutString("PrinterDefaultMac", deviceAddress);
				editor.Commit();
				break;
			// A toast message also closes the progress dialog so the user can act again.
			case Constants.MessageToast:
				if (msgDialog != null && msgDialog.IsShowing)
				{
					msgDialog.Dismiss();
				}
                Toast.MakeText(activity, msg.Data.GetString(Constants.Toast), ToastLength.Long).Show();
				break;
			}
            return true;
		}


		/// <summary>
		/// The What codes and Bundle keys must match the values the service puts into its messages,
		/// or HandleMessage ignores them or reads nulls.
		/// </summary>
		public class Constants
		{

			// Message types sent from the BluetoothChatService Handler
			public const int MessageStateChange =1;
			public  const int MessageRead = 2;
			public  const int MessageWrite = 3;
			public  const int MessageDeviceName = 4;
			public  const int MessageToast = 5;

			// Key names received from the BluetoothChatService Handler
			public  const String DeviceName = "device_name";
			public  const String DeviceAddress = "device_address";
			public  const String Toast = "toast";
		}
	}
}

namespace taldaLor.SFA.Android
{
	/// <summary>
	/// A row model holding the device, its cached name and MAC, and a bond flag used for the row
	/// label.
	/// </summary>
	public class BTDevice:Java.Lang.Object{
		public string MacAddress{ get; set;}
		public bool Bond{ get; set;}
		public BluetoothDevice Device{ get; set;}
		public string Name{ get ; set;}
	}

	/// <summary>
	/// checkPostion is the index of the selected row in DeviceList and starts at 0; Print in
	/// showList uses it to pick the device.
	/// </summary>
	public class BTListAdapter:BaseAdapter{
		private Context context;
		public List<BTDevice> DeviceList{ get; set;}
		public int checkPostion { get; set;}
		private string defaultMac ="";
		public BTListAdapter (Context context, List<BTDevice> deviceList)
		{
			this.context = context;
			this.DeviceList = deviceList;
			// Reads the saved default printer MAC, with "" when none was saved.
			var preferences = context.GetSharedPreferences (context.PackageName, FileCreationMode.Private);
			defaultMac = preferences.GetString ("PrinterDefaultMac", "");
			var defaultDevice = deviceList.Where (d => d.MacAddress == defaultMac).FirstOrDefault ();
			if (defaultDevice != null) {
				var adjustedList = new List<BTDevice>();
				adjustedList.Add(defaultDevice);
				foreach (var device in deviceList) {
					if (device != defaultDevice) {
						adjustedList.Add (device);
					}
				}
				deviceList = adjustedList;
			}
		}
		public override int Count {
			get {
				return this.DeviceList.Count;
			}
		}

		public override long GetItemId(int position)
		{
			return position;
		}

		public override Java.Lang.Object GetItem(int position)
		{
			return this.DeviceList[position];
		}

		public override View GetView(int position, View convertView, ViewGroup parent)
		{
			ViewHolder holder=null;
			// Rows are recycled; the ViewHolder kept in Tag avoids repeating FindViewById for
			// reused views.
			if(convertView==null){
				convertView = LayoutInflater.From (context).Inflate (Resource.Layout.list_item1, null);
				holder = new ViewHolder ();
				holder.name = convertView.FindViewById<TextView> (Resource.Id.name);
				holder.MacAddress = convertView.FindViewById<TextView> (Resource.Id.mac);
				holder.bond = convertView.FindViewById<TextView> (Resource.Id.type);
				holder.check =  convertView.FindViewById<RadioButton> (Resource.Id.check);
				convertView.Tag = holder;
			}
			else{
				holder =(ViewHolder) convertView.Tag;
			}

			var device = this.DeviceList [position];
			// The handler is removed before it is added again, so a recycled row never fires
			// itemClick more than once.
			holder.check.Click -= itemClick;
			if (position == this.checkPostion) {
				holder.check.Checked = true;
			} else {
				holder.check.Checked = false;
			}
			holder.name.Text = device.Name;
			holder.MacAddress.Text = device.MacAddress;

			if (device.Bond) {
				holder.bond.Text = "Paired";
				holder.bond.SetBackgroundResource (Resource.Drawable.searort_back_blue);
			} else {
				holder.bond.Text = "UnPaired";
				holder.bond.SetBackgroundResource (Resource.Drawable.pairematch_bj);
			}

			holder.check.Click += itemClick;
			// The row position is kept in the radio button's Tag so itemClick knows which row was
			// tapped.
			holder.check.Tag = position;
			return convertView;
		}

		/// <summary>
		/// Records the tapped position and redraws, so GetView checks only that row's radio button.
		/// </summary>
		void itemClick(object sender, EventArgs e)
		{
			var check = (RadioButton)sender;
			this.checkPostion = (int)check.Tag;
			this.NotifyDataSetChanged ();
		}

		class ViewHolder:Java.Lang.Object{
			public TextView name;
			public TextView MacAddress;
			public TextView bond;
			public RadioButton check;
		}
	}

	public class BlueToothReceiver:BroadcastReceiver{
		BTListAdapter adapter;
		BluetoothStateListener listener;
		public BlueToothReceiver(BTListAdapter adapter,BluetoothStateListener listener){
			this.adapter = adapter;
			this.listener = listener;
		}
		//This method gets called when a broadcast is sent out
		public override void OnReceive (Context context, Intent intent)
		{
			var action = intent.Action;
			// Found devices are matched by MAC, so a device reported more than once updates its
			// row instead of adding a duplicate.
			if (BluetoothDevice.ActionFound == action) {
				var device =(BluetoothDevice) intent.GetParcelableExtra (BluetoothDevice.ExtraDevice);
				var obj = adapter.DeviceList.Where(o=>o.MacAddress==device.Address).FirstOrDefault();
				if (obj == null) {
					obj = new BTDevice ();
					adapter.DeviceList.Add (obj);
				}
				obj.Name = device.Name;
				obj.MacAddress = device.Address;
				obj.Device = device;
				if (device.BondState == Bond.Bonded) {
					obj.Bond = true;
				} else {
					obj.Bond = false;
				}
				adapter.NotifyDataSetChanged ();

			} else if (BluetoothDevice.ActionBondStateChanged == action) {
				var device =(BluetoothDevice) intent.GetParcelableExtra (BluetoothDevice.ExtraDevice);
				foreach (var bt in adapter.DeviceList) {
					if (bt.MacAddress == device.Address) {
						bt.Bond = device.BondState == Bond.Bonded;
						adapter.NotifyDataSetChanged ();
						break;
					}
				}
			} else if (BluetoothAdapter.ActionStateChanged == action) {
				var bundle = intent.Extras;
				// The new adapter state goes to the listener, which acts only on the On state.
				var state = bundle.GetInt (BluetoothAdapter.ExtraState);
				listener.OnBlueStateChanged (state);
			}
		}
	}

	/// <summary>
	/// Server side of the service: it accepts incoming RFCOMM connections until the service reaches
	/// STATE_CONNECTED.
	/// </summary>
	public class AcceptThread : Java.Lang.Thread
	{
		BluetoothService service;
		BluetoothServerSocket mmServerSocket;
		public AcceptThread (BluetoothService service)
		{
			this.service = service;
			BluetoothServerSocket tmp =null;
			// Create a new listening server socket
			try {
				// If listening fails, the error is logged and mmServerSocket stays null.
				tmp  = service.mAdapter.ListenUsingRfcommWithServiceRecord("SFABluetooth", BluetoothService.MY_UUID);

			} catch (Java.Lang.Exception e) {
				Log.Error("BluetoochService", "listen() failed",e);
			}
			mmServerSocket = tmp;
		}

		public override void Run()
		{
			Log.Debug("BluetoochService","BEGIN mAcceptThread" + this);
			Name = "AcceptThread";
			BluetoothSocket socket =null;
			// Loops while not connected; a socket accepted while listening or connecting is passed
			// to the service.
			while (service.getState() != BluetoothService.STATE_CONNECTED) {
				// This is a blocking call and will only return on a
				// successful connection or an exception
				try {
					socket = mmServerSocket.Accept ();
				} catch  {
					Log.Error ("BluetoochService", "accept() failed");
					// Accept also throws when cancel closes the server socket, so this break is
					// how the thread stops.
					break;
				}

				// If a connection was accepted
				if (socket != null) {
					switch (service.getState ()) {
					case BluetoothService.STATE_LISTEN:
					case BluetoothService.STATE_CONNECTING:
						// Situation normal. Start the connected thread.
						service.connected (socket, socket.RemoteDevice);
						break;
					case BluetoothService.STATE_NONE:
					// In these states the new socket is closed, so at most one connection is
					// handed to the service at a time.
					case BluetoothService.STATE_CONNECTED:
						// Either not ready or already connected. Terminate new socket.
						try {
							socket.Close ();
						} catch (Java.IO.IOException e) {
							Log.Error ("BluetoochService", "Could not close unwanted socket",e);
						}
						break;
					}
				}
			}
			Log.Info("BluetoochService","END mAcceptThread");
		}

		/// <summary>
		/// Closing the server socket makes a blocked Accept throw, which ends Run.
		/// </summary>
		public void cancel()
		{
			Log.Debug("BluetoochService","cancel " + this);
			try {
				mmServerSocket.Close();
			} catch (Java.Lang.Exception e) {
				Log.Error("BluetoochService","close() of server failed",e);
			}
		}
	}
	
}
