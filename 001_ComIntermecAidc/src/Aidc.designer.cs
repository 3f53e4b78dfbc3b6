using System;
using Android.Runtime;

namespace Com.Intermec.Aidc
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.intermec.aidc']/class[@name='AidcManager']"
	[global::Android.Runtime.Register ("com/intermec/aidc/AidcManager", DoNotGenerateAcw=true)]
	public sealed partial class AidcManager : global::Java.Lang.Object {

		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/intermec/aidc/AidcManager", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (AidcManager); }
		}

		internal AidcManager (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath interface reference: path="/api/package[@name='com.intermec.aidc']/class[@name='AidcManager']/interface[@name='IServiceListener']"
		[Register ("com/intermec/aidc/AidcManager$IServiceListener", "", "Com.Intermec.Aidc.AidcManager/IServiceListenerInvoker")]
		public partial interface IServiceListener : global::Android.Runtime.IJavaObject, IDisposable {
			
			// Metadata.xml XPath method reference: path="/api/package[@name='com.intermec.aidc']/class[@name='AidcManager']/interface[@name='IServiceListener']/method[@name='onConnect' and count(parameter)=0]"
			[Register ("onConnect", "()V", "GetOnConnectHandler:Com.Intermec.Aidc.AidcManager/IServiceListenerInvoker, DataCollection")]
			void OnConnect ();

			// Metadata.xml XPath method reference: path="/api/package[@name='com.intermec.aidc']/class[@name='AidcManager']/interface[@name='IServiceListener']/method[@name='onDisconnect' and count(parameter)=0]"
			[Register ("onDisconnect", "()V", "GetOnDisconnectHandler:Com.Intermec.Aidc.AidcManager/IServiceListenerInvoker, DataCollection")]
			void OnDisconnect ();

		}

		[global::Android.Runtime.Register ("com/intermec/aidc/AidcManager$IServiceListener", DoNotGenerateAcw=true)]
		internal class IServiceListenerInvoker : global::Java.Lang.Object, IServiceListener {

			static IntPtr java_class_ref = JNIEnv.FindClass ("com/intermec/aidc/AidcManager$IServiceListener");
			IntPtr class_ref;

			public static IServiceListener GetObject (IntPtr handle, JniHandleOwnership transfer)
			{
				return global::Java.Lang.Object.GetObject<IServiceListener> (handle, transfer);
			}

			static IntPtr Validate (IntPtr handle)
			{
				if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
					throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
								JNIEnv.GetClassNameFromInstance (handle), "com.intermec.aidc.AidcManager.IServiceListener"));
				return handle;
			}

			protected override void Dispose (bool disposing)
			{
				if (this.class_ref != IntPtr.Zero)
					JNIEnv.DeleteGlobalRef (this.class_ref);
				this.class_ref = IntPtr.Zero;
				base.Dispose (disposing);
			}

			public IServiceListenerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
			{
				IntPtr lrefClass = JNIEnv.GetObjectClass (Handle);
				this.class_ref = JNIEnv.NewGlobalRef (lrefClass);
				JNIEnv.DeleteLocalRef (lrefClass);
			}

			protected override IntPtr ThresholdClass {
				get { return this.class_ref; }
			}

			protected override global::System.Type ThresholdType {
				get { return typeof (IServiceListenerInvoker); }
			}

			static Delegate cb_onConnect;
			static Delegate GetOnConnectHandler ()
			{
				if (cb_onConnect == null)
					cb_onConnect = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_OnConnect);
				return cb_onConnect;
			}

			static void n_OnConnect (IntPtr jnienv, IntPtr native__this)
			{
				IServiceListener __this = global::Java.Lang.Object.GetObject<IServiceListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				__this.OnConnect ();
			}

			IntPtr id_onConnect;
			public void OnConnect ()
			{
				if (id_onConnect == IntPtr.Zero)
					id_onConnect = JNIEnv.GetMethodID (class_ref, "onConnect", "()V");
				JNIEnv.CallVoidMethod  (Handle, id_onConnect);
			}

			static Delegate cb_onDisconnect;
			static Delegate GetOnDisconnectHandler ()
			{
				if (cb_onDisconnect == null)
					cb_onDisconnect = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_OnDisconnect);
				return cb_onDisconnect;
			}

			static void n_OnDisconnect (IntPtr jnienv, IntPtr native__this)
			{
				IServiceListener __this = global::Java.Lang.Object.GetObject<IServiceListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				__this.OnDisconnect ();
			}

			IntPtr id_onDisconnect;
			public void OnDisconnect ()
			{
				if (id_onDisconnect == IntPtr.Zero)
					id_onDisconnect = JNIEnv.GetMethodID (class_ref, "onDisconnect", "()V");
				JNIEnv.CallVoidMethod  (Handle, id_onDisconnect);
			}
		}
	}
}
