/*
 * Wraps the Java com/honeywell/aidc/BarcodeReader so .NET code can register listeners, set reader
 * properties, claim, release and close the reader, and switch aiming, lighting and decoding. Each
 * method looks up its Java method ID into its own static field on first use. It then packs any
 * arguments into a stack-allocated JValue array and makes a virtual JNI call on Handle. The class
 * is sealed, so no nonvirtual branch is needed. Data flows back only through the nested
 * IBarcodeListener and ITriggerListener interfaces, whose callbacks carry BarcodeReadEvent,
 * BarcodeFailureEvent and TriggerStateChangeEvent objects.
 */
using System;
using System.Collections.Generic;
using Android.Runtime;

namespace Com.Honeywell.Aidc {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.honeywell.aidc']/class[@name='BarcodeReader']"
	[global::Android.Runtime.Register ("com/honeywell/aidc/BarcodeReader", DoNotGenerateAcw=true)]
	public sealed class BarcodeReader : global::Java.Lang.Object {

		/// <summary>
		/// FindClass writes this class handle on the first class_ref read, and it is reused
		/// afterwards. Each wrapper class keeps its own cache.
		/// </summary>
		static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get { return JNIEnv.FindClass ("com/honeywell/aidc/BarcodeReader", ref java_class_handle); }
		}

		/// <summary>
		/// ThresholdClass and ThresholdType tell the Java.Lang.Object base which Java class and
		/// .NET type this wrapper stands for. Here both always name BarcodeReader.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (BarcodeReader); }
		}

		/// <summary>
		/// Because this constructor is internal, outside code cannot construct a reader. The
		/// runtime uses it to bind an existing Java reader, with transfer stating who owns the
		/// reference.
		/// </summary>
		internal BarcodeReader (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// This caches the method ID, where zero means not yet looked up. Every Java method this
		/// class calls has one such field, filled on its first call.
		/// </summary>
		static IntPtr id_addBarcodeListener_Lcom_honeywell_aidc_BarcodeReader_BarcodeListener_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.honeywell.aidc']/class[@name='BarcodeReader']/method[@name='addBarcodeListener' and count(parameter)=1 and parameter[1][@type='com.honeywell.aidc.BarcodeReader.BarcodeListener']]"
		[Register ("addBarcodeListener", "(Lcom/honeywell/aidc/BarcodeReader$BarcodeListener;)V", "")]
		public unsafe void AddBarcodeListener (global::Com.Honeywell.Aidc.BarcodeReader.IBarcodeListener p0)
		{
			// The JNI signature string must match the Java method exactly. Otherwise the lookup
			// fails on the first call, not when the class loads.
			if (id_addBarcodeListener_Lcom_honeywell_aidc_BarcodeReader_BarcodeListener_ == IntPtr.Zero)
				id_addBarcodeListener_Lcom_honeywell_aidc_BarcodeReader_BarcodeListener_ = JNIEnv.GetMethodID (class_ref, "addBarcodeListener", "(Lcom/honeywell/aidc/BarcodeReader$BarcodeListener;)V");
			JValue* __args = stackalloc JValue [1];
			// The listener travels as its Java reference. A managed implementation therefore needs
			// a Java peer, such as a Java.Lang.Object subclass, for the Java reader to call it
			// back.
			__args [0] = new JValue (p0);
			JNIEnv.CallVoidMethod  (Handle, id_addBarcodeListener_Lcom_honeywell_aidc_BarcodeReader_BarcodeListener_, __args);
		}

		static IntPtr id_removeBarcodeListener_Lcom_honeywell_aidc_BarcodeReader_BarcodeListener_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.honeywell.aidc']/class[@name='BarcodeReader']/method[@name='removeBarcodeListener' and count(parameter)=1 and parameter[1][@type='com.honeywell.aidc.BarcodeReader.BarcodeListener']]"
		[Register ("removeBarcodeListener", "(Lcom/honeywell/aidc/BarcodeReader$BarcodeListener;)V", "")]
		public unsafe void RemoveBarcodeListener (global::Com.Honeywell.Aidc.BarcodeReader.IBarcodeListener p0)
		{
			if (id_removeBarcodeListener_Lcom_honeywell_aidc_BarcodeReader_BarcodeListener_ == IntPtr.Zero)
				id_removeBarcodeListener_Lcom_honeywell_aidc_BarcodeReader_BarcodeListener_ = JNIEnv.GetMethodID (class_ref, "removeBarcodeListener", "(Lcom/honeywell/aidc/BarcodeReader$BarcodeListener;)V");
			JValue* __args = stackalloc JValue [1];
			// This passes the listener's Java reference the same way AddBarcodeListener does, so
			// the same .NET object maps to the same peer that was registered.
			__args [0] = new JValue (p0);
			JNIEnv.CallVoidMethod  (Handle, id_removeBarcodeListener_Lcom_honeywell_aidc_BarcodeReader_BarcodeListener_, __args);
		}

		static IntPtr id_addTriggerListener_Lcom_honeywell_aidc_BarcodeReader_TriggerListener_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.honeywell.aidc']/class[@name='BarcodeReader']/method[@name='addTriggerListener' and count(parameter)=1 and parameter[1][@type='com.honeywell.aidc.BarcodeReader.TriggerListener']]"
		[Register ("addTriggerListener", "(Lcom/honeywell/aidc/BarcodeReader$TriggerListener;)V", "")]
		public unsafe void AddTriggerListener (global::Com.Honeywell.Aidc.BarcodeReader.ITriggerListener p0)
		{
			if (id_addTriggerListener_Lcom_honeywell_aidc_BarcodeReader_TriggerListener_ == IntPtr.Zero)
				id_addTriggerListener_Lcom_honeywell_aidc_BarcodeReader_TriggerListener_ = JNIEnv.GetMethodID (class_ref, "addTriggerListener", "(Lcom/honeywell/aidc/BarcodeReader$TriggerListener;)V");
			JValue* __args = stackalloc JValue [1];
			// Trigger listeners are registered apart from barcode listeners, through a separate
			// Java method and ID cache.
			__args [0] = new JValue (p0);
			JNIEnv.CallVoidMethod  (Handle, id_addTriggerListener_Lcom_honeywell_aidc_BarcodeReader_TriggerListener_, __args);
		}

		static IntPtr id_removeTriggerListener_Lcom_honeywell_aidc_BarcodeReader_TriggerListener_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.honeywell.aidc']/class[@name='BarcodeReader']/method[@name='removeTriggerListener' and count(parameter)=1 and parameter[1][@type='com.honeywell.aidc.BarcodeReader.TriggerListener']]"
		[Register ("removeTriggerListener", "(Lcom/honeywell/aidc/BarcodeReader$TriggerListener;)V", "")]
		public unsafe void RemoveTriggerListener (global::Com.Honeywell.Aidc.BarcodeReader.ITriggerListener p0)
		{
			if (id_removeTriggerListener_Lcom_honeywell_aidc_BarcodeReader_TriggerListener_ == IntPtr.Zero)
				id_removeTriggerListener_Lcom_honeywell_aidc_BarcodeReader_TriggerListener_ = JNIEnv.GetMethodID (class_ref, "removeTriggerListener", "(Lcom/honeywell/aidc/BarcodeReader$TriggerListener;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			JNIEnv.CallVoidMethod  (Handle, id_removeTriggerListener_Lcom_honeywell_aidc_BarcodeReader_TriggerListener_, __args);
		}

		static IntPtr id_setProperty_Ljava_lang_String_Ljava_lang_String_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.honeywell.aidc']/class[@name='BarcodeReader']/method[@name='setProperty' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String']]"
		[Register ("setProperty", "(Ljava/lang/String;Ljava/lang/String;)V", "")]
		public unsafe void SetProperty (string p0, string p1)
		{
			if (id_setProperty_Ljava_lang_String_Ljava_lang_String_ == IntPtr.Zero)
				id_setProperty_Ljava_lang_String_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "setProperty", "(Ljava/lang/String;Ljava/lang/String;)V");
			// Each .NET string becomes a new Java string local reference. Both must be deleted
			// after the call, because local references count against a limited per-thread table.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			IntPtr native_p1 = JNIEnv.NewString (p1);
			try {
				// There is one slot per string, in the parameter order of the Java signature:
				// property name first, then value.
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (native_p0);
				__args [1] = new JValue (native_p1);
				JNIEnv.CallVoidMethod  (Handle, id_setProperty_Ljava_lang_String_Ljava_lang_String_, __args);
			} finally {
				// Deletion happens in finally, so both references are freed even when the Java
				// call throws.
				JNIEnv.DeleteLocalRef (native_p0);
				JNIEnv.DeleteLocalRef (native_p1);
			}
		}

		/// <summary>
		/// The Java signature carries no generic types, so the lookup uses the plain java.util.Map
		/// form.
		/// </summary>
		static IntPtr id_setProperties_Ljava_util_Map_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.honeywell.aidc']/class[@name='BarcodeReader']/method[@name='setProperties' and count(parameter)=1 and parameter[1][@type='java.util.Map&lt;java.lang.String, java.lang.Object&gt;']]"
		[Register ("setProperties", "(Ljava/util/Map;)V", "")]
		public unsafe void SetProperties (global::System.Collections.Generic.IDictionary<string, global::Java.Lang.Object> p0)
		{
			if (id_setProperties_Ljava_util_Map_ == IntPtr.Zero)
				id_setProperties_Ljava_util_Map_ = JNIEnv.GetMethodID (class_ref, "setProperties", "(Ljava/util/Map;)V");
			// The dictionary is converted into a java.util.Map local reference with string keys
			// and Java object values, and that reference is deleted in the finally below.
			IntPtr native_p0 = global::Android.Runtime.JavaDictionary<string, global::Java.Lang.Object>.ToLocalJniHandle (p0);
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_p0);
				JNIEnv.CallVoidMethod  (Handle, id_setProperties_Ljava_util_Map_, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		static IntPtr id_claim;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.honeywell.aidc']/class[@name='BarcodeReader']/method[@name='claim' and count(parameter)=0]"
		[Register ("claim", "()V", "")]
		public void Claim ()
		{
			// Claim, Release and Close take no arguments. They call with the method ID alone and
			// allocate no JValue array.
			if (id_claim == IntPtr.Zero)
				id_claim = JNIEnv.GetMethodID (class_ref, "claim", "()V");
			JNIEnv.CallVoidMethod  (Handle, id_claim);
		}

		static IntPtr id_release;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.honeywell.aidc']/class[@name='BarcodeReader']/method[@name='release' and count(parameter)=0]"
		[Register ("release", "()V", "")]
		public void Release ()
		{
			if (id_release == IntPtr.Zero)
				id_release = JNIEnv.GetMethodID (class_ref, "release", "()V");
			JNIEnv.CallVoidMethod  (Handle, id_release);
		}

		static IntPtr id_close;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.honeywell.aidc']/class[@name='BarcodeReader']/method[@name='close' and count(parameter)=0]"
		[Register ("close", "()V", "")]
		public void Close ()
		{
			if (id_close == IntPtr.Zero)
				id_close = JNIEnv.GetMethodID (class_ref, "close", "()V");
			JNIEnv.CallVoidMethod  (Handle, id_close);
		}

		static IntPtr id_aim_Z;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.honeywell.aidc']/class[@name='BarcodeReader']/method[@name='aim' and count(parameter)=1 and parameter[1][@type='boolean']]"
		[Register ("aim", "(Z)V", "")]
		public unsafe void Aim (bool p0)
		{
			if (id_aim_Z == IntPtr.Zero)
				id_aim_Z = JNIEnv.GetMethodID (class_ref, "aim", "(Z)V");
			JValue* __args = stackalloc JValue [1];
			// The bool is packed as a JNI boolean to match the Z in the (Z)V signature. Light and
			// Decode pass their flags the same way.
			__args [0] = new JValue (p0);
			JNIEnv.CallVoidMethod  (Handle, id_aim_Z, __args);
		}

		static IntPtr id_light_Z;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.honeywell.aidc']/class[@name='BarcodeReader']/method[@name='light' and count(parameter)=1 and parameter[1][@type='boolean']]"
		[Register ("light", "(Z)V", "")]
		public unsafe void Light (bool p0)
		{
			if (id_light_Z == IntPtr.Zero)
				id_light_Z = JNIEnv.GetMethodID (class_ref, "light", "(Z)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			// Light keeps its own cached method ID. The three boolean methods share no state
			// beyond Handle.
			JNIEnv.CallVoidMethod  (Handle, id_light_Z, __args);
		}

		static IntPtr id_decode_Z;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.honeywell.aidc']/class[@name='BarcodeReader']/method[@name='decode' and count(parameter)=1 and parameter[1][@type='boolean']]"
		[Register ("decode", "(Z)V", "")]
		public unsafe void Decode (bool p0)
		{
			if (id_decode_Z == IntPtr.Zero)
				id_decode_Z = JNIEnv.GetMethodID (class_ref, "decode", "(Z)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			// Decode returns nothing. In this API, barcode data reaches .NET only through
			// IBarcodeListener.OnBarcodeEvent.
			JNIEnv.CallVoidMethod  (Handle, id_decode_Z, __args);
		}

		// Metadata.xml XPath interface reference: path="/api/package[@name='com.honeywell.aidc']/class[@name='BarcodeReader']/interface[@name='BarcodeReader.BarcodeListener']"
		[Register ("com/honeywell/aidc/BarcodeReader$BarcodeListener", "", "")]
		public interface IBarcodeListener : global::Java.Util.IEventListener {

			// Metadata.xml XPath method reference: path="/api/package[@name='com.honeywell.aidc']/class[@name='BarcodeReader']/interface[@name='BarcodeReader.BarcodeListener']/method[@name='onBarcodeEvent' and count(parameter)=1 and parameter[1][@type='com.honeywell.aidc.BarcodeReadEvent']]"
			[Register ("onBarcodeEvent", "(Lcom/honeywell/aidc/BarcodeReadEvent;)V", "")]
			void OnBarcodeEvent (global::Com.Honeywell.Aidc.BarcodeReadEvent p0);

			// Metadata.xml XPath method reference: path="/api/package[@name='com.honeywell.aidc']/class[@name='BarcodeReader']/interface[@name='BarcodeReader.BarcodeListener']/method[@name='onFailureEvent' and count(parameter)=1 and parameter[1][@type='com.honeywell.aidc.BarcodeFailureEvent']]"
			[Register ("onFailureEvent", "(Lcom/honeywell/aidc/BarcodeFailureEvent;)V", "")]
			void OnFailureEvent (global::Com.Honeywell.Aidc.BarcodeFailureEvent p0);

		}

		// Metadata.xml XPath interface reference: path="/api/package[@name='com.honeywell.aidc']/class[@name='BarcodeReader']/interface[@name='BarcodeReader.TriggerListener']"
		[Register ("com/honeywell/aidc/BarcodeReader$TriggerListener", "", "")]
		public interface ITriggerListener : global::Java.Util.IEventListener {

			// Metadata.xml XPath method reference: path="/api/package[@name='com.honeywell.aidc']/class[@name='BarcodeReader']/interface[@name='BarcodeReader.TriggerListener']/method[@name='onTriggerEvent' and count(parameter)=1 and parameter[1][@type='com.honeywell.aidc.TriggerStateChangeEvent']]"
			[Register ("onTriggerEvent", "(Lcom/honeywell/aidc/TriggerStateChangeEvent;)V", "")]
			void OnTriggerEvent (global::Com.Honeywell.Aidc.TriggerStateChangeEvent p0);

		}
	}
}
