/*
 * Turns the Java listener callbacks into .NET EventHandler calls. The constructor creates the Java
 * peer object and stores the sender. OnConnect and OnDisconnect raise their handler with that
 * sender and empty EventArgs, and do nothing when the handler is null.
 */
using System;
using Android.Runtime;

namespace Com.Intermec.Aidc
{
	public sealed partial class AidcManager : global::Java.Lang.Object {

		// Metadata.xml XPath class reference: path="/api/package[@name='com.intermec.aidc']/class[@name='AidcManager']/interface[@name='IServiceListener']"
		[Register ("mono/com/intermec/aidc/AidcManager_IServiceListenerImplementor")]
		internal sealed class IServiceListenerImplementor : global::Java.Lang.Object, global::Com.Intermec.Aidc.AidcManager.IServiceListener {

			object sender;

			public IServiceListenerImplementor (object sender)
				: base (
					global::Android.Runtime.JNIEnv.StartCreateInstance ("mono/com/intermec/aidc/AidcManager_IServiceListenerImplementor", "()V"),
					JniHandleOwnership.TransferLocalRef)
			{
				global::Android.Runtime.JNIEnv.FinishCreateInstance (((global::Java.Lang.Object) this).Handle, "()V");
				this.sender = sender;
			}

			public global::System.EventHandler OnConnectHandler;
			public void OnConnect ()
			{
				// A local copy keeps the null check and the call on the same delegate, even if the
				// field changes between them.
				var __h = OnConnectHandler;
				if (__h != null)
					__h (sender, new global::System.EventArgs ());
			}

			public global::System.EventHandler OnDisconnectHandler;
			public void OnDisconnect ()
			{
				var __h = OnDisconnectHandler;
				if (__h != null)
					__h (sender, new global::System.EventArgs ());
			}

			/// <summary>
			/// Returns true only when both handlers are null, so the listener forwards nothing.
			/// </summary>
			internal static bool __IsEmpty (IServiceListenerImplementor value)
			{
				return value.OnConnectHandler == null && value.OnDisconnectHandler == null;
			}
		}
	}
}
