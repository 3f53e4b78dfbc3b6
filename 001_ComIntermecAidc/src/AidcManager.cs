/*
 * Makes two static Java methods of AidcManager callable from C#: one connects to the service with
 * a context and a service listener, the other disconnects. Each method looks up its Java method ID
 * on first use and caches it in a static field. It then invokes the static method on the class
 * found through class_ref, which is shared with the rest of the partial class.
 */
using System;
using Android.Runtime;

namespace Com.Intermec.Aidc
{
	public sealed partial class AidcManager : global::Java.Lang.Object {

		static IntPtr id_connectService_Landroid_content_Context_Lcom_intermec_aidc_AidcManager_IServiceListener_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.intermec.aidc']/class[@name='AidcManager']/method[@name='connectService' and count(parameter)=2 and parameter[1][@type='android.content.Context'] and parameter[2][@type='com.intermec.aidc.AidcManager.IServiceListener']]"
		[Register ("connectService", "(Landroid/content/Context;Lcom/intermec/aidc/AidcManager$IServiceListener;)V", "")]
		public static unsafe void ConnectService (global::Android.Content.Context p0, global::Com.Intermec.Aidc.AidcManager.IServiceListener p1)
		{
			// A zero ID means the lookup has not run yet, so only the first call pays for
			// GetStaticMethodID.
			if (id_connectService_Landroid_content_Context_Lcom_intermec_aidc_AidcManager_IServiceListener_ == IntPtr.Zero)
				id_connectService_Landroid_content_Context_Lcom_intermec_aidc_AidcManager_IServiceListener_ = JNIEnv.GetStaticMethodID (class_ref, "connectService", "(Landroid/content/Context;Lcom/intermec/aidc/AidcManager$IServiceListener;)V");
			// Arguments are packed in Java parameter order, context then listener, to match the
			// signature above.
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			JNIEnv.CallStaticVoidMethod  (class_ref, id_connectService_Landroid_content_Context_Lcom_intermec_aidc_AidcManager_IServiceListener_, __args);
		}

		static IntPtr id_disconnectService;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.intermec.aidc']/class[@name='AidcManager']/method[@name='disconnectService' and count(parameter)=0]"
		[Register ("disconnectService", "()V", "")]
		public static void DisconnectService ()
		{
			// The same lazy lookup as ConnectService, but with no arguments to pass.
			if (id_disconnectService == IntPtr.Zero)
				id_disconnectService = JNIEnv.GetStaticMethodID (class_ref, "disconnectService", "()V");
			JNIEnv.CallStaticVoidMethod  (class_ref, id_disconnectService);
		}

	}
}
