/*
 * Turns a Java button-click callback into a .NET event. The Java peer created in the constructor
 * sends onClick here, and OnClick raises Handler with the stored sender and the button number.
 */
using System;
using Android.Runtime;

namespace Com.Umeng.Update {

	public class UmengDialogButtonEventArgs : EventArgs {

		public UmengDialogButtonEventArgs (int p0)
		{
			this.p0 = p0;
		}
		int p0;
		public int ButtonId {
			get { return p0; }
		}
	}

	[Register ("mono/com/umeng/update/UmengDialogButtonListenerImplementor")]
	internal sealed partial class IUmengDialogButtonListenerImplementor : Java.Lang.Object, IUmengDialogButtonListener {
		private object sender;

		public IUmengDialogButtonListenerImplementor (object sender)
		    : base (
		        JNIEnv.StartCreateInstance ("mono/com/umeng/update/UmengDialogButtonListenerImplementor", "()V"),
		        JniHandleOwnership.TransferLocalRef)
		{
			JNIEnv.FinishCreateInstance (Handle, "()V");
			this.sender = sender;
		}

		public EventHandler<UmengDialogButtonEventArgs> Handler;

		public void OnClick (int p0)
		{
			// The delegate is copied first, so an unsubscribe between the null check and the call
			// cannot leave a null to invoke.
			var __h = Handler;
			if (__h != null)
				__h (sender, new UmengDialogButtonEventArgs (p0));
		}

		/// <summary>
		/// Gives true once no delegate is attached, meaning the listener has nothing left to
		/// notify.
		/// </summary>
		internal static bool __IsEmpty (IUmengDialogButtonListenerImplementor value)
		{
			return value.Handler == null;
		}
	}
	
}
