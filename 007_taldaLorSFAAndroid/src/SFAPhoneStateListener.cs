/*
 * Reports signal quality to a SignalStateChangeListener. Wi-Fi status is read once in the
 * constructor and never refreshed. While Wi-Fi was connected or connecting, every report is WIFI
 * with a fixed value of 99; otherwise each signal-strength event is reported as GSM or CDMA.
 * RegisterListener sends one immediate Wi-Fi report and subscribes to changes, UnRegisterListener
 * stops them, and GetSignalStrength maps a report to a level.
 */
using System;
using Android.Content;
using Android.Telephony;
using Android.Net;

namespace taldaLor.SFA.Android
{
	public class SFAPhoneStateListener : PhoneStateListener
	{
		private Context context;
		private SignalStateChangeListener listener;
		private TelephonyManager tm;
		private bool wifi;

		public SFAPhoneStateListener (Context context, SignalStateChangeListener listener)
		{
			this.context = context;
			this.listener = listener;
			tm = (TelephonyManager)context.GetSystemService(Context.TelephonyService);
			ConnectivityManager cm = (ConnectivityManager)context.GetSystemService(Context.ConnectivityService);
			wifi = cm.GetNetworkInfo (ConnectivityType.Wifi).IsConnectedOrConnecting;
		}

		public void RegisterListener()
		{
			if (wifi && listener != null) {
				SignalState  signalStrength = new SignalState ();
				signalStrength.Signal = 99;
				signalStrength.Type = NetType.WIFI;
				listener.onSignalChange (signalStrength);
			}
			tm.Listen (this, PhoneStateListenerFlags.SignalStrengths);
		}

		public void UnRegisterListener()
		{
			tm.Listen (this, PhoneStateListenerFlags.None);
		}

		public override void OnSignalStrengthsChanged (SignalStrength signalStrength)
		{
			base.OnSignalStrengthsChanged (signalStrength);
			SignalState signal = new SignalState ();
			if (wifi) {
				signal.Type = NetType.WIFI;
				signal.Signal = 99;
				if (listener != null)
					listener.onSignalChange (signal);
			} else {
				if(listener != null){
					if (signalStrength.IsGsm) {
						// GSM reports the ASU value, from 0 to 31 with 99 meaning unknown, while
						// CDMA reports dBm.
						signal.Signal = signalStrength.GsmSignalStrength;
						signal.Type = NetType.GSM;
						listener.onSignalChange (signal);
					} else {
						signal.Signal = signalStrength.CdmaDbm;
						signal.Type = NetType.CDMA;
						listener.onSignalChange (signal);
					}
				}
			}
		}

		public enum NetType
		{
			WIFI, GSM, CDMA
		}

		public enum SignalStrengthLevel
		{
			Great, Good, ModeRate, Poor, Unkown
		}

		public interface SignalStateChangeListener
		{
			void onSignalChange (SignalState state);
		}

		public class SignalState
		{
			public NetType Type { get; set; }

			public int Signal { get; set; }

			/// <summary>
			/// CDMA uses dBm bands: -80 is Good, and anything below -100 is Unkown. GSM uses ASU:
			/// 12 is Good, 3 is Poor, and values below 0 or from 99 up are Unkown. WIFI, and any
			/// other type, is Great.
			/// </summary>
			public SignalStrengthLevel GetSignalStrength ()
			{
				if (this.Type == NetType.CDMA) {
					// > -75dBm
					// -75 ~ -85
					// -85 ~ -95
					// -95 ~ -100
					if (this.Signal >= -75) {
						return SignalStrengthLevel.Great;
					} else if (this.Signal >= -85) {
						return SignalStrengthLevel.Good;
					} else if (this.Signal >= -95) {
						return SignalStrengthLevel.ModeRate;
					} else if (this.Signal >= -100) {
						return SignalStrengthLevel.Poor;
					} else {
						return SignalStrengthLevel.Unkown;
					}
				} else if(this.Type == NetType.GSM){
					if (this.Signal < 0 || this.Signal >= 99)
						return SignalStrengthLevel.Unkown;
					else if (this.Signal >= 16)
						return SignalStrengthLevel.Great;
					else if (this.Signal >= 8)
						return SignalStrengthLevel.Good;
					else if (this.Signal >= 4)
						return SignalStrengthLevel.ModeRate;
					else
						return SignalStrengthLevel.Poor;
				}
				return SignalStrengthLevel.Great;
			}
		}
	}
}
