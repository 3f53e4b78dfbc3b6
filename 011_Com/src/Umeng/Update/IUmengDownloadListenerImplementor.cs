/*
 * Turns three Java download callbacks into .NET events, each with its own handler field. Every
 * callback method copies its handler, then calls it with the stored sender and an args object that
 * carries the Java arguments unchanged. The start event uses plain EventArgs.
 */
using System;
using Android.Runtime;

namespace Com.Umeng.Update {

	/// <summary>
	/// Status and Message hold the two callback arguments in the order Java passes them.
	/// </summary>
	public class DownloadEndEventArgs : EventArgs {

		public DownloadEndEventArgs (int p0, string p1)
		{
			this.p0 = p0;
			this.p1 = p1;
		}
		int p0;
		public int Status {
			get { return p0; }
		}
		string p1;
		public string Message {
			get { return p1; }
		}
	}

	public class DownloadUpdateEventArgs : EventArgs {

		public DownloadUpdateEventArgs (int p0)
		{
			this.p0 = p0;
		}
		int p0;
		public int Progress {
			get { return p0; }
		}
	}

	[Register ("mono/com/umeng/update/UmengDownloadListenerImplementor")]
	internal sealed partial class IUmengDownloadListenerImplementor : Java.Lang.Object, IUmengDownloadListener {
		private object sender;

		/// <summary>
		/// The Java peer is created before sender is stored, and from then on it forwards every
		/// callback to this object.
		/// </summary>
		public IUmengDownloadListenerImplementor (object sender)
		    : base (
		        JNIEnv.StartCreateInstance ("mono/com/umeng/update/UmengDownloadListenerImplementor", "()V"),
		        JniHandleOwnership.TransferLocalRef)
		{
			JNIEnv.FinishCreateInstance (Handle, "()V");
			this.sender = sender;
		}

		public EventHandler<DownloadEndEventArgs> OnDownloadEndHandler;

		public void OnDownloadEnd (int p0, string p1)
		{
			// The copy to a local keeps an unsubscribe that happens between the check and the call
			// from causing a null invocation.
			var __h = OnDownloadEndHandler;
			if (__h != null)
				__h (sender, new DownloadEndEventArgs (p0, p1));
		}

		public EventHandler OnDownloadStartHandler;

		public void OnDownloadStart ()
		{
			var __h = OnDownloadStartHandler;
			if (__h != null)
				__h (sender, new EventArgs ());
		}

		public EventHandler<DownloadUpdateEventArgs> OnDownloadUpdateHandler;

		public void OnDownloadUpdate (int p0)
		{
			var __h = OnDownloadUpdateHandler;
			if (__h != null)
				__h (sender, new DownloadUpdateEventArgs (p0));
		}

		/// <summary>
		/// True only when all three handlers are null. One attached handler is enough to make it
		/// false.
		/// </summary>
		internal static bool __IsEmpty (IUmengDownloadListenerImplementor value)
		{
			return value.OnDownloadEndHandler == null && value.OnDownloadStartHandler == null && value.OnDownloadUpdateHandler == null;
		}
	}
	
}
