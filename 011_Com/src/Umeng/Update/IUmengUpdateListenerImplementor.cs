/*
 * Turns the Java update-result callback into a .NET event. The Java peer made in the constructor
 * sends onUpdateReturned here, and Handler receives the sender with the code and the wrapped
 * UpdateResponse.
 */
using System;
using Android.Runtime;

namespace Com.Umeng.Update {

	public class UmengUpdateEventArgs : EventArgs {

		public UmengUpdateEventArgs (int p0, UpdateResponse p1)
		{
			this.p0 = p0;
			this.p1 = p1;
		}
		int p0;
		public int Code {
			get { return p0; }
		}
		UpdateResponse p1;
		public UpdateResponse Response {
			get { return p1; }
		}
	}

	[Register ("mono/com/umeng/update/UmengUpdateListenerImplementor")]
	internal sealed partial class IUmengUpdateListenerImplementor : Java.Lang.Object, IUmengUpdateListener {
		private object sender;

		public IUmengUpdateListenerImplementor (object sender)
		    : base (
		        JNIEnv.StartCreateInstance ("mono/com/umeng/update/UmengUpdateListenerImplementor", "()V"),
		        JniHandleOwnership.TransferLocalRef)
		{
			JNIEnv.FinishCreateInstance (Handle, "()V");
			this.sender = sender;
		}

		public EventHandler<UmengUpdateEventArgs> Handler;

		public void OnUpdateReturned (int p0, UpdateResponse p1)
		{
			// Copying the handler first makes a concurrent unsubscribe unable to null it between
			// the test and the call.
			var __h = Handler;
			if (__h != null)
				__h (sender, new UmengUpdateEventArgs (p0, p1));
		}

		/// <summary>
		/// Gives true once Handler is null, meaning there is no subscriber left to receive results.
		/// </summary>
		internal static bool __IsEmpty (IUmengUpdateListenerImplementor value)
		{
			return value.Handler == null;
		}
	}
	
}
