/*
 * Exposes the Java-side settings objects for Telepen and Tlc39 barcode symbologies to C# by
 * calling into Java through JNI. Each wrapper member looks up its Java method ID once, caches it
 * in a static field, and then either calls Java virtually or, when a managed subclass is in play,
 * calls the Java base implementation non-virtually. Static n_ callbacks, handed out through cached
 * delegates, let Java call back into managed overrides. The nested TelepenFid, TelepenFormat and
 * TelepenLengthMode types mainly carry constant codes, and two of them can also create a Java
 * instance bound to an outer Telepen.
 */
using System;
using System.Text;
using Android.Runtime;

namespace Com.Intermec.Aidc
{
  public partial class Symbology : global::Java.Lang.Object {
	public partial class Telepen : global::Java.Lang.Object {
		/// <summary>
		/// Reads and writes the Java string through getUserDefinedSymbologyId and
		/// setUserDefinedSymbologyId, converting between .NET strings and Java string references on
		/// each access.
		/// </summary>
		public unsafe virtual string UserDefinedSymbologyId {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.intermec.aidc']/class[@name='Symbology.Telepen']/method[@name='getUserDefinedSymbologyId' and count(parameter)=0]"
			[global::Android.Runtime.Register ("getUserDefinedSymbologyId", "()Ljava/lang/String;", "GetGetUserDefinedSymbologyIdHandler")]
			get {
				// The method ID is resolved only on first use and then kept for the life of the
				// process. An IntPtr.Zero value means it has not been looked up yet.
				if (id_getUserDefinedSymbologyId == IntPtr.Zero)
					id_getUserDefinedSymbologyId = JNIEnv.GetMethodID (class_ref, "getUserDefinedSymbologyId", "()Ljava/lang/String;");
				// When the runtime type is exactly the bound type, a normal virtual Java call is
				// enough. A managed subclass would have a Java peer that overrides the method and
				// routes back into the managed override, which could recurse forever. The else
				// branch therefore calls ThresholdClass's implementation non-virtually, and it
				// looks that method ID up again on every call.
				if (GetType () == ThresholdType)
					return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getUserDefinedSymbologyId), JniHandleOwnership.TransferLocalRef);
				else
					return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getUserDefinedSymbologyId", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.intermec.aidc']/class[@name='Symbology.Telepen']/method[@name='setUserDefinedSymbologyId' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[global::Android.Runtime.Register ("setUserDefinedSymbologyId", "(Ljava/lang/String;)V", "GetSetUserDefinedSymbologyId_Ljava_lang_String_Handler")]
			set {
				// Same lazy caching as the getter, but in a separate field, because the setter has
				// its own name and signature.
				if (id_setUserDefinedSymbologyId_Ljava_lang_String_ == IntPtr.Zero)
					id_setUserDefinedSymbologyId_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "setUserDefinedSymbologyId", "(Ljava/lang/String;)V");
				// NewString makes a Java local reference for the value, and this code owns it. The
				// finally block below releases it, so local references do not pile up across
				// repeated sets.
				IntPtr native_p0 = JNIEnv.NewString (value);
				try {
					// One JValue slot matches the single String parameter in the
					// "(Ljava/lang/String;)V" signature. The stack memory lasts only until this
					// method returns, which is long enough for the synchronous JNI call.
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (native_p0);
					// Uses the same virtual-versus-non-virtual choice as the getter. Both branches
					// pass the same argument array.
					if (GetType () == ThresholdType)
						JNIEnv.CallVoidMethod (Handle, id_setUserDefinedSymbologyId_Ljava_lang_String_, __args);
					else
						JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setUserDefinedSymbologyId", "(Ljava/lang/String;)V"), __args);
				} finally {
					// Runs even if the Java call throws, so the local reference from NewString is
					// always deleted exactly once.
					JNIEnv.DeleteLocalRef (native_p0);
				}
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// The runtime calls this method by the name given in the setter's Register attribute when
		/// it binds native methods for a managed subclass. The delegate is built once and kept in a
		/// static field, so the same instance is returned every time.
		/// </summary>
		static Delegate GetSetUserDefinedSymbologyId_Ljava_lang_String_Handler ()
		{
			// JNINativeWrapper.CreateDelegate wraps the callback so managed exceptions are handled
			// at the JNI boundary instead of escaping into Java. The Action's three IntPtr
			// arguments are the JNI environment, the Java "this" and the string argument.
			if (cb_setUserDefinedSymbologyId_Ljava_lang_String_ == null)
				cb_setUserDefinedSymbologyId_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetUserDefinedSymbologyId_Ljava_lang_String_);
			return cb_setUserDefinedSymbologyId_Ljava_lang_String_;
		}

		/// <summary>
		/// Entry point Java uses when setUserDefinedSymbologyId is called on a Java peer of a
		/// managed subclass. It converts the raw arguments back into managed objects and forwards
		/// to the virtual property, so any managed override runs.
		/// </summary>
		static void n_SetUserDefinedSymbologyId_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			// DoNotTransfer is used because the Java caller still owns native__this. GetObject
			// finds or makes the managed wrapper without taking over that reference.
			Telepen __this = global::Java.Lang.Object.GetObject<Telepen> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The string reference also belongs to the caller, so it is only read, not freed,
			// here.
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.UserDefinedSymbologyId = p0;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.intermec.aidc']/class[@name='Symbology.Telepen']/method[@name='setEnable' and count(parameter)=1 and parameter[1][@type='boolean']]"
		[global::Android.Runtime.Register ("setEnable", "(Z)V", "GetSetEnable_ZHandler")]
		public unsafe virtual void SetEnable (bool p0)
		{
			// The setEnable ID is cached the same way. The "(Z)V" signature means one boolean
			// argument and no return value.
			if (id_setEnable_Z == IntPtr.Zero)
				id_setEnable_Z = JNIEnv.GetMethodID (class_ref, "setEnable", "(Z)V");
			// new JValue(bool) stores the flag in the JNI boolean slot that "(Z)V" expects.
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			// When the runtime type matches ThresholdType, the Java method is called virtually.
			// Otherwise the Java base implementation is called directly, so the call does not loop
			// back into a managed override.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod (Handle, id_setEnable_Z, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setEnable", "(Z)V"), __args);
		}

#pragma warning disable 0169
		/// <summary>
		/// Supplies the delegate named in SetEnable's Register attribute, creating it on the first
		/// request only.
		/// </summary>
		static Delegate GetSetEnable_ZHandler ()
		{
			if (cb_setEnable_Z == null)
				cb_setEnable_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, bool>) n_SetEnable_Z);
			return cb_setEnable_Z;
		}

		/// <summary>
		/// Java-to-managed path for setEnable. It forwards the boolean to the virtual SetEnable, so
		/// an override in a subclass receives it.
		/// </summary>
		static void n_SetEnable_Z (IntPtr jnienv, IntPtr native__this, bool p0)
		{
			Telepen __this = global::Java.Lang.Object.GetObject<Telepen> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.SetEnable (p0);
		}
#pragma warning restore 0169

		// Metadata.xml XPath class reference: path="/api/package[@name='com.intermec.aidc']/class[@name='Symbology.Telepen.TelepenFid']"
		[global::Android.Runtime.Register ("com/intermec/aidc/Symbology$Telepen$Fid", DoNotGenerateAcw=true)]
		public class TelepenFid : global::Java.Lang.Object {

			// Metadata.xml XPath field reference: path="/api/package[@name='com.intermec.aidc']/class[@name='Symbology.Telepen.TelepenFid']/field[@name='ACTIVATION']"
			[Register ("ACTIVATION")]
			public const sbyte Activation = (sbyte) 64;
			// Metadata.xml XPath field reference: path="/api/package[@name='com.intermec.aidc']/class[@name='Symbology.Telepen.TelepenFid']/field[@name='CODE_MARK']"
			[Register ("CODE_MARK")]
			public const sbyte CodeMark = (sbyte) 72;
			// Metadata.xml XPath field reference: path="/api/package[@name='com.intermec.aidc']/class[@name='Symbology.Telepen.TelepenFid']/field[@name='FORMAT']"
			[Register ("FORMAT")]
			public const sbyte Format = (sbyte) 88;
			// Metadata.xml XPath field reference: path="/api/package[@name='com.intermec.aidc']/class[@name='Symbology.Telepen.TelepenFid']/field[@name='LENGTH_1']"
			[Register ("LENGTH_1")]
			public const sbyte Length1 = (sbyte) 80;
			// Metadata.xml XPath field reference: path="/api/package[@name='com.intermec.aidc']/class[@name='Symbology.Telepen.TelepenFid']/field[@name='LENGTH_2']"
			[Register ("LENGTH_2")]
			public const sbyte Length2 = (sbyte) 81;
			// Metadata.xml XPath field reference: path="/api/package[@name='com.intermec.aidc']/class[@name='Symbology.Telepen.TelepenFid']/field[@name='LENGTH_3']"
			[Register ("LENGTH_3")]
			public const sbyte Length3 = (sbyte) 82;
			// Metadata.xml XPath field reference: path="/api/package[@name='com.intermec.aidc']/class[@name='Symbology.Telepen.TelepenFid']/field[@name='LENGTH_MODE']"
			[Register ("LENGTH_MODE")]
			public const sbyte LengthMode = (sbyte) 83;
			// Metadata.xml XPath field reference: path="/api/package[@name='com.intermec.aidc']/class[@name='Symbology.Telepen.TelepenFid']/field[@name='UDSI']"
			[Register ("UDSI")]
			public const sbyte Udsi = (sbyte) -64;
			/// <summary>
			/// Holds the Java class reference once FindClass has resolved it. FindClass receives
			/// this field by ref, so the lookup by name happens only while it is still unset.
			/// </summary>
			internal static IntPtr java_class_handle;
			/// <summary>
			/// Every JNI call in this type that needs a class starts here. The string is the JNI
			/// form of the nested Java class, using "$" for nesting.
			/// </summary>
			internal static IntPtr class_ref {
				get {
					return JNIEnv.FindClass ("com/intermec/aidc/Symbology$Telepen$Fid", ref java_class_handle);
				}
			}

			/// <summary>
			/// The dispatch checks in this type compare against this pair. ThresholdClass is the
			/// Java class whose implementation the non-virtual calls target.
			/// </summary>
			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			/// <summary>
			/// If GetType() equals this type, the instance is a plain wrapper; any other result
			/// means a managed subclass.
			/// </summary>
			protected override global::System.Type ThresholdType {
				get { return typeof (TelepenFid); }
			}

			/// <summary>
			/// Used by the runtime to wrap a Java object that already exists. The transfer value
			/// tells the base class whether to take ownership of javaReference or only copy it.
			/// </summary>
			protected TelepenFid (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
		}

		// Metadata.xml XPath class reference: path="/api/package[@name='com.intermec.aidc']/class[@name='Symbology.Telepen.TelepenFormat']"
		[global::Android.Runtime.Register ("com/intermec/aidc/Symbology$Telepen$Format", DoNotGenerateAcw=true)]
		public class TelepenFormat : global::Java.Lang.Object {

			// Metadata.xml XPath field reference: path="/api/package[@name='com.intermec.aidc']/class[@name='Symbology.Telepen.TelepenFormat']/field[@name='ASCII']"
			[Register ("ASCII")]
			public const int Ascii = (int) 0;
			// Metadata.xml XPath field reference: path="/api/package[@name='com.intermec.aidc']/class[@name='Symbology.Telepen.TelepenFormat']/field[@name='NUMERIC']"
			[Register ("NUMERIC")]
			public const int Numeric = (int) 1;
			/// <summary>
			/// Caches the ID of the Java constructor that takes the enclosing Telepen. It stays
			/// IntPtr.Zero until the first direct construction.
			/// </summary>
			static IntPtr id_ctor_Lcom_intermec_aidc_Symbology_Telepen_;
			// Metadata.xml XPath constructor reference: path="/api/package[@name='com.intermec.aidc']/class[@name='Symbology.Telepen.TelepenFormat']/constructor[@name='Symbology.Telepen.TelepenFormat' and count(parameter)=1 and parameter[1][@type='com.intermec.aidc.Symbology.Telepen']]"
			[Register (".ctor", "(Lcom/intermec/aidc/Symbology$Telepen;)V", "")]
			public unsafe TelepenFormat (global::Com.Intermec.Aidc.Symbology.Telepen __self) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				// The base constructor was given IntPtr.Zero, so a non-zero Handle means a Java
				// peer was already attached before this body ran. Returning here avoids creating a
				// second Java object for the same managed instance.
				if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
					return;

				// The single constructor argument is the outer Telepen. JValue stores that
				// wrapper's Java reference.
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (__self);
				// A subclass of this type has its own Java peer class, so the instance is created
				// from the runtime type. The signature is built from text: "(L" plus the JNI name
				// of the runtime type's declaring type plus ";)V". For a type nested in Telepen,
				// that gives "(Lcom/intermec/aidc/Symbology$Telepen;)V".
				if (((object) this).GetType () != typeof (TelepenFormat)) {
					// StartCreateInstance allocates the Java object, and TransferLocalRef lets
					// SetHandle take over the returned local reference. This binds the managed
					// object to its peer before any Java constructor code runs.
					SetHandle (
							global::Android.Runtime.JNIEnv.StartCreateInstance (((object) this).GetType (), "(L" + global::Android.Runtime.JNIEnv.GetJniName (((global::System.Reflection.MemberInfo) ((object) this).GetType ()).DeclaringType) + ";)V", __args),
							JniHandleOwnership.TransferLocalRef);
					// The Java constructor runs only after the handle is set. Any callback it
					// makes into managed code can then find this managed object.
					global::Android.Runtime.JNIEnv.FinishCreateInstance (((global::Java.Lang.Object) this).Handle, "(L" + global::Android.Runtime.JNIEnv.GetJniName (((global::System.Reflection.MemberInfo) ((object) this).GetType ()).DeclaringType) + ";)V", __args);
					return;
				}

				// Direct construction of TelepenFormat itself uses the cached constructor ID from
				// class_ref, not a signature rebuilt on each call.
				if (id_ctor_Lcom_intermec_aidc_Symbology_Telepen_ == IntPtr.Zero)
					id_ctor_Lcom_intermec_aidc_Symbology_Telepen_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Lcom/intermec/aidc/Symbology$Telepen;)V");
				// Same two-step creation as the subclass branch, but against the bound Java class
				// and the cached "<init>" ID.
				SetHandle (
						global::Android.Runtime.JNIEnv.StartCreateInstance (class_ref, id_ctor_Lcom_intermec_aidc_Symbology_Telepen_, __args),
						JniHandleOwnership.TransferLocalRef);
				// Runs the Java constructor with the Telepen argument on the object allocated just
				// above.
				JNIEnv.FinishCreateInstance (((global::Java.Lang.Object) this).Handle, class_ref, id_ctor_Lcom_intermec_aidc_Symbology_Telepen_, __args);
			}

			internal static IntPtr java_class_handle;
			internal static IntPtr class_ref {
				get {
					return JNIEnv.FindClass ("com/intermec/aidc/Symbology$Telepen$Format", ref java_class_handle);
				}
			}

			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override global::System.Type ThresholdType {
				get { return typeof (TelepenFormat); }
			}

			/// <summary>
			/// The runtime uses this handle-wrapping constructor to surface an existing Java Format
			/// object; the public constructor above is not used in that case.
			/// </summary>
			protected TelepenFormat (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
		}

		// Metadata.xml XPath class reference: path="/api/package[@name='com.intermec.aidc']/class[@name='Symbology.Telepen.TelepenLengthMode']"
		[global::Android.Runtime.Register ("com/intermec/aidc/Symbology$Telepen$LengthMode", DoNotGenerateAcw=true)]
		public class TelepenLengthMode : global::Java.Lang.Object {

			// Metadata.xml XPath field reference: path="/api/package[@name='com.intermec.aidc']/class[@name='Symbology.Telepen.TelepenLengthMode']/field[@name='LENGTH_1_2_3_FIXED']"
			[Register ("LENGTH_1_2_3_FIXED")]
			public const int Length123Fixed = (int) 1;
			// Metadata.xml XPath field reference: path="/api/package[@name='com.intermec.aidc']/class[@name='Symbology.Telepen.TelepenLengthMode']/field[@name='LENGTH_1_MINIMUM']"
			[Register ("LENGTH_1_MINIMUM")]
			public const int Length1Minimum = (int) 0;
			// Metadata.xml XPath field reference: path="/api/package[@name='com.intermec.aidc']/class[@name='Symbology.Telepen.TelepenLengthMode']/field[@name='LENGTH_1_MUNIMUM_LENGTH_2_MAXIMUM']"
			[Register ("LENGTH_1_MUNIMUM_LENGTH_2_MAXIMUM")]
			public const int Length1MunimumLength2Maximum = (int) 2;
			/// <summary>
			/// This type has its own constructor ID cache, separate from TelepenFormat's field of
			/// the same name, because each nested class keeps its own static fields.
			/// </summary>
			static IntPtr id_ctor_Lcom_intermec_aidc_Symbology_Telepen_;
			// Metadata.xml XPath constructor reference: path="/api/package[@name='com.intermec.aidc']/class[@name='Symbology.Telepen.TelepenLengthMode']/constructor[@name='Symbology.Telepen.TelepenLengthMode' and count(parameter)=1 and parameter[1][@type='com.intermec.aidc.Symbology.Telepen']]"
			[Register (".ctor", "(Lcom/intermec/aidc/Symbology$Telepen;)V", "")]
			public unsafe TelepenLengthMode (global::Com.Intermec.Aidc.Symbology.Telepen __self) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				// Same early return as TelepenFormat: a handle that is already set means the Java
				// peer exists and must not be created again.
				if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
					return;

				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (__self);
				// A managed subclass takes the path that builds a signature from its declaring
				// type's JNI name. The exact type takes the cached-ID path below.
				if (((object) this).GetType () != typeof (TelepenLengthMode)) {
					SetHandle (
							global::Android.Runtime.JNIEnv.StartCreateInstance (((object) this).GetType (), "(L" + global::Android.Runtime.JNIEnv.GetJniName (((global::System.Reflection.MemberInfo) ((object) this).GetType ()).DeclaringType) + ";)V", __args),
							JniHandleOwnership.TransferLocalRef);
					global::Android.Runtime.JNIEnv.FinishCreateInstance (((global::Java.Lang.Object) this).Handle, "(L" + global::Android.Runtime.JNIEnv.GetJniName (((global::System.Reflection.MemberInfo) ((object) this).GetType ()).DeclaringType) + ";)V", __args);
					return;
				}

				// The "<init>" ID is resolved against the LengthMode Java class on first direct
				// construction only.
				if (id_ctor_Lcom_intermec_aidc_Symbology_Telepen_ == IntPtr.Zero)
					id_ctor_Lcom_intermec_aidc_Symbology_Telepen_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Lcom/intermec/aidc/Symbology$Telepen;)V");
				SetHandle (
						global::Android.Runtime.JNIEnv.StartCreateInstance (class_ref, id_ctor_Lcom_intermec_aidc_Symbology_Telepen_, __args),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (((global::Java.Lang.Object) this).Handle, class_ref, id_ctor_Lcom_intermec_aidc_Symbology_Telepen_, __args);
			}

			internal static IntPtr java_class_handle;
			internal static IntPtr class_ref {
				get {
					return JNIEnv.FindClass ("com/intermec/aidc/Symbology$Telepen$LengthMode", ref java_class_handle);
				}
			}

			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override global::System.Type ThresholdType {
				get { return typeof (TelepenLengthMode); }
			}

			/// <summary>
			/// The runtime calls this constructor when wrapping a LengthMode object created on the
			/// Java side.
			/// </summary>
			protected TelepenLengthMode (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
		}
	}
	// Metadata.xml XPath class reference: path="/api/package[@name='com.intermec.aidc']/class[@name='Symbology.Tlc39']"
	[global::Android.Runtime.Register ("com/intermec/aidc/Symbology$Tlc39", DoNotGenerateAcw=true)]
	public partial class Tlc39 : global::Java.Lang.Object {
		/// <summary>
		/// Get and set go through getCodeMark and setCodeMark on the Java object, converting
		/// strings in both directions.
		/// </summary>
		public unsafe virtual string CodeMark {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.intermec.aidc']/class[@name='Symbology.Tlc39']/method[@name='getCodeMark' and count(parameter)=0]"
			[global::Android.Runtime.Register ("getCodeMark", "()Ljava/lang/String;", "GetGetCodeMarkHandler")]
			get {
				if (id_getCodeMark == IntPtr.Zero)
					id_getCodeMark = JNIEnv.GetMethodID (class_ref, "getCodeMark", "()Ljava/lang/String;");
				// Getter dispatch: a virtual call for the exact type, and a non-virtual call to
				// ThresholdClass's method when the instance is a managed subclass.
				if (GetType () == ThresholdType)
					return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getCodeMark), JniHandleOwnership.TransferLocalRef);
				else
					return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getCodeMark", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.intermec.aidc']/class[@name='Symbology.Tlc39']/method[@name='setCodeMark' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[global::Android.Runtime.Register ("setCodeMark", "(Ljava/lang/String;)V", "GetSetCodeMark_Ljava_lang_String_Handler")]
			set {
				if (id_setCodeMark_Ljava_lang_String_ == IntPtr.Zero)
					id_setCodeMark_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "setCodeMark", "(Ljava/lang/String;)V");
				// The value becomes a Java local reference, which this setter owns and deletes in
				// its finally block.
				IntPtr native_p0 = JNIEnv.NewString (value);
				try {
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (native_p0);
					if (GetType () == ThresholdType)
						JNIEnv.CallVoidMethod (Handle, id_setCodeMark_Ljava_lang_String_, __args);
					else
						JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setCodeMark", "(Ljava/lang/String;)V"), __args);
				} finally {
					JNIEnv.DeleteLocalRef (native_p0);
				}
			}
		}

		/// <summary>
		/// The Tlc39 callback delegates are kept in static fields like this one. Each is created
		/// once and then reused for every native method registration.
		/// </summary>
		static Delegate cb_getCodeMark;
#pragma warning disable 0169
		static Delegate GetGetCodeMarkHandler ()
		{
			if (cb_getCodeMark == null)
				cb_getCodeMark = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetCodeMark);
			return cb_getCodeMark;
		}

		/// <summary>
		/// Java calls this when getCodeMark is invoked on a subclass peer. It reads the managed
		/// property, which may be overridden.
		/// </summary>
		static IntPtr n_GetCodeMark (IntPtr jnienv, IntPtr native__this)
		{
			Tlc39 __this = global::Java.Lang.Object.GetObject<Tlc39> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The .NET string is turned into a new Java string reference, and Java receives it as
			// the method's return value.
			return JNIEnv.NewString (__this.CodeMark);
		}
#pragma warning restore 0169

		static Delegate cb_setCodeMark_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetSetCodeMark_Ljava_lang_String_Handler ()
		{
			if (cb_setCodeMark_Ljava_lang_String_ == null)
				cb_setCodeMark_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetCodeMark_Ljava_lang_String_);
			return cb_setCodeMark_Ljava_lang_String_;
		}

		/// <summary>
		/// Java-to-managed setter path. The incoming Java string is read without taking ownership
		/// and then assigned through the virtual property.
		/// </summary>
		static void n_SetCodeMark_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			Tlc39 __this = global::Java.Lang.Object.GetObject<Tlc39> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Because the reference is not owned here, GetString uses DoNotTransfer and leaves
			// freeing it to the Java side.
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.CodeMark = p0;
		}
#pragma warning restore 0169

		static IntPtr id_getCodeMark;
		static IntPtr id_setCodeMark_Ljava_lang_String_;
		/// <summary>
		/// Maps to getECISecurity and setECISecurity, which pass a Java int, so no reference
		/// handling is needed in either direction.
		/// </summary>
		public unsafe virtual int ECISecurity {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.intermec.aidc']/class[@name='Symbology.Tlc39']/method[@name='getECISecurity' and count(parameter)=0]"
			[global::Android.Runtime.Register ("getECISecurity", "()I", "GetGetECISecurityHandler")]
			get {
				if (id_getECISecurity == IntPtr.Zero)
					id_getECISecurity = JNIEnv.GetMethodID (class_ref, "getECISecurity", "()I");
				// A Java int comes back directly as a C# int. The non-virtual branch handles
				// managed subclasses.
				if (GetType () == ThresholdType)
					return JNIEnv.CallIntMethod  (Handle, id_getECISecurity);
				else
					return JNIEnv.CallNonvirtualIntMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getECISecurity", "()I"));
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.intermec.aidc']/class[@name='Symbology.Tlc39']/method[@name='setECISecurity' and count(parameter)=1 and parameter[1][@type='int']]"
			[global::Android.Runtime.Register ("setECISecurity", "(I)V", "GetSetECISecurity_IHandler")]
			set {
				if (id_setECISecurity_I == IntPtr.Zero)
					id_setECISecurity_I = JNIEnv.GetMethodID (class_ref, "setECISecurity", "(I)V");
				JValue* __args = stackalloc JValue [1];
				// The int argument fills the JValue slot required by the "(I)V" signature.
				__args [0] = new JValue (value);
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod (Handle, id_setECISecurity_I, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setECISecurity", "(I)V"), __args);
			}
		}

		static Delegate cb_getECISecurity;
#pragma warning disable 0169
		static Delegate GetGetECISecurityHandler ()
		{
			if (cb_getECISecurity == null)
				cb_getECISecurity = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetECISecurity);
			return cb_getECISecurity;
		}

		/// <summary>
		/// The Java-side getECISecurity of a managed subclass lands here and returns the managed
		/// property's value.
		/// </summary>
		static int n_GetECISecurity (IntPtr jnienv, IntPtr native__this)
		{
			Tlc39 __this = global::Java.Lang.Object.GetObject<Tlc39> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.ECISecurity;
		}
#pragma warning restore 0169

		static Delegate cb_setECISecurity_I;
#pragma warning disable 0169
		static Delegate GetSetECISecurity_IHandler ()
		{
			if (cb_setECISecurity_I == null)
				cb_setECISecurity_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_SetECISecurity_I);
			return cb_setECISecurity_I;
		}

		static void n_SetECISecurity_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			Tlc39 __this = global::Java.Lang.Object.GetObject<Tlc39> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.ECISecurity = p0;
		}
#pragma warning restore 0169

		static IntPtr id_getECISecurity;
		static IntPtr id_setECISecurity_I;
		/// <summary>
		/// Read-only here: the getter calls isEnabled, and changes go through SetEnable further
		/// down.
		/// </summary>
		public virtual bool IsEnabled {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.intermec.aidc']/class[@name='Symbology.Tlc39']/method[@name='isEnabled' and count(parameter)=0]"
			[global::Android.Runtime.Register ("isEnabled", "()Z", "GetIsEnabledHandler")]
			get {
				if (id_isEnabled == IntPtr.Zero)
					id_isEnabled = JNIEnv.GetMethodID (class_ref, "isEnabled", "()Z");
				// The boolean result is returned directly. A managed subclass triggers the
				// non-virtual base call, as in the other getters.
				if (GetType () == ThresholdType)
					return JNIEnv.CallBooleanMethod (Handle, id_isEnabled);
				else
					return JNIEnv.CallNonvirtualBooleanMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "isEnabled", "()Z"));
			}
		}

		static Delegate cb_isEnabled;
#pragma warning disable 0169
		static Delegate GetIsEnabledHandler ()
		{
			if (cb_isEnabled == null)
				cb_isEnabled = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsEnabled);
			return cb_isEnabled;
		}

		static bool n_IsEnabled (IntPtr jnienv, IntPtr native__this)
		{
			Tlc39 __this = global::Java.Lang.Object.GetObject<Tlc39> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.IsEnabled;
		}
#pragma warning restore 0169

		static IntPtr id_isEnabled;
		/// <summary>
		/// Reads isLinearOnlyXmitModeEnabled. The matching write is the separate
		/// SetLinearOnlyXmitModeEnable method, not a setter on this property.
		/// </summary>
		public virtual bool IsLinearOnlyXmitModeEnabled {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.intermec.aidc']/class[@name='Symbology.Tlc39']/method[@name='isLinearOnlyXmitModeEnabled' and count(parameter)=0]"
			[global::Android.Runtime.Register ("isLinearOnlyXmitModeEnabled", "()Z", "GetIsLinearOnlyXmitModeEnabledHandler")]
			get {
				if (id_isLinearOnlyXmitModeEnabled == IntPtr.Zero)
					id_isLinearOnlyXmitModeEnabled = JNIEnv.GetMethodID (class_ref, "isLinearOnlyXmitModeEnabled", "()Z");
				if (GetType () == ThresholdType)
					return JNIEnv.CallBooleanMethod (Handle, id_isLinearOnlyXmitModeEnabled);
				else
					return JNIEnv.CallNonvirtualBooleanMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "isLinearOnlyXmitModeEnabled", "()Z"));
			}
		}

		static Delegate cb_isLinearOnlyXmitModeEnabled;
#pragma warning disable 0169
		static Delegate GetIsLinearOnlyXmitModeEnabledHandler ()
		{
			if (cb_isLinearOnlyXmitModeEnabled == null)
				cb_isLinearOnlyXmitModeEnabled = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsLinearOnlyXmitModeEnabled);
			return cb_isLinearOnlyXmitModeEnabled;
		}

		static bool n_IsLinearOnlyXmitModeEnabled (IntPtr jnienv, IntPtr native__this)
		{
			Tlc39 __this = global::Java.Lang.Object.GetObject<Tlc39> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.IsLinearOnlyXmitModeEnabled;
		}
#pragma warning restore 0169

		static IntPtr id_isLinearOnlyXmitModeEnabled;
		/// <summary>
		/// Same string get and set pattern as Telepen's property of the same name, but bound to the
		/// Tlc39 Java class with its own cached IDs and delegates.
		/// </summary>
		public unsafe virtual string UserDefinedSymbologyId {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.intermec.aidc']/class[@name='Symbology.Tlc39']/method[@name='getUserDefinedSymbologyId' and count(parameter)=0]"
			[global::Android.Runtime.Register ("getUserDefinedSymbologyId", "()Ljava/lang/String;", "GetGetUserDefinedSymbologyIdHandler")]
			get {
				if (id_getUserDefinedSymbologyId == IntPtr.Zero)
					id_getUserDefinedSymbologyId = JNIEnv.GetMethodID (class_ref, "getUserDefinedSymbologyId", "()Ljava/lang/String;");
				if (GetType () == ThresholdType)
					return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getUserDefinedSymbologyId), JniHandleOwnership.TransferLocalRef);
				else
					return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getUserDefinedSymbologyId", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.intermec.aidc']/class[@name='Symbology.Tlc39']/method[@name='setUserDefinedSymbologyId' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[global::Android.Runtime.Register ("setUserDefinedSymbologyId", "(Ljava/lang/String;)V", "GetSetUserDefinedSymbologyId_Ljava_lang_String_Handler")]
			set {
				if (id_setUserDefinedSymbologyId_Ljava_lang_String_ == IntPtr.Zero)
					id_setUserDefinedSymbologyId_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "setUserDefinedSymbologyId", "(Ljava/lang/String;)V");
				// The local reference made here is deleted in the finally block, even if the Java
				// call throws.
				IntPtr native_p0 = JNIEnv.NewString (value);
				try {
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (native_p0);
					if (GetType () == ThresholdType)
						JNIEnv.CallVoidMethod (Handle, id_setUserDefinedSymbologyId_Ljava_lang_String_, __args);
					else
						JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setUserDefinedSymbologyId", "(Ljava/lang/String;)V"), __args);
				} finally {
					JNIEnv.DeleteLocalRef (native_p0);
				}
			}
		}

		static Delegate cb_getUserDefinedSymbologyId;
#pragma warning disable 0169
		static Delegate GetGetUserDefinedSymbologyIdHandler ()
		{
			if (cb_getUserDefinedSymbologyId == null)
				cb_getUserDefinedSymbologyId = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetUserDefinedSymbologyId);
			return cb_getUserDefinedSymbologyId;
		}

		/// <summary>
		/// Callback for getUserDefinedSymbologyId on a subclass peer. The managed value goes back
		/// to Java as a new string reference.
		/// </summary>
		static IntPtr n_GetUserDefinedSymbologyId (IntPtr jnienv, IntPtr native__this)
		{
			Tlc39 __this = global::Java.Lang.Object.GetObject<Tlc39> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The property value is sent to Java as a freshly created Java string.
			return JNIEnv.NewString (__this.UserDefinedSymbologyId);
		}
#pragma warning restore 0169

		static Delegate cb_setUserDefinedSymbologyId_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetSetUserDefinedSymbologyId_Ljava_lang_String_Handler ()
		{
			if (cb_setUserDefinedSymbologyId_Ljava_lang_String_ == null)
				cb_setUserDefinedSymbologyId_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetUserDefinedSymbologyId_Ljava_lang_String_);
			return cb_setUserDefinedSymbologyId_Ljava_lang_String_;
		}

		static void n_SetUserDefinedSymbologyId_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			Tlc39 __this = global::Java.Lang.Object.GetObject<Tlc39> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.UserDefinedSymbologyId = p0;
		}
#pragma warning restore 0169

		static IntPtr id_getUserDefinedSymbologyId;
		static IntPtr id_setUserDefinedSymbologyId_Ljava_lang_String_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.intermec.aidc']/class[@name='Symbology.Tlc39']/method[@name='setEnable' and count(parameter)=1 and parameter[1][@type='boolean']]"
		[global::Android.Runtime.Register ("setEnable", "(Z)V", "GetSetEnable_ZHandler")]
		public unsafe virtual void SetEnable (bool p0)
		{
			// The setEnable method ID for Tlc39 is cached in this class's own id_setEnable_Z
			// field.
			if (id_setEnable_Z == IntPtr.Zero)
				id_setEnable_Z = JNIEnv.GetMethodID (class_ref, "setEnable", "(Z)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod (Handle, id_setEnable_Z, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setEnable", "(Z)V"), __args);
		}

		/// <summary>
		/// Keeps the setEnable callback delegate alive and reused across registrations.
		/// </summary>
		static Delegate cb_setEnable_Z;
#pragma warning disable 0169
		static Delegate GetSetEnable_ZHandler ()
		{
			if (cb_setEnable_Z == null)
				cb_setEnable_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, bool>) n_SetEnable_Z);
			return cb_setEnable_Z;
		}

		static void n_SetEnable_Z (IntPtr jnienv, IntPtr native__this, bool p0)
		{
			Tlc39 __this = global::Java.Lang.Object.GetObject<Tlc39> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.SetEnable (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cache for the setEnable method ID; it starts at IntPtr.Zero until SetEnable first runs.
		/// </summary>
		static IntPtr id_setEnable_Z;

		/// <summary>
		/// The delegate for setLinearOnlyXmitModeEnable is declared ahead of the method that uses
		/// it. Its handler name matches the Register attribute on SetLinearOnlyXmitModeEnable.
		/// </summary>
		static Delegate cb_setLinearOnlyXmitModeEnable_Z;
#pragma warning disable 0169
		static Delegate GetSetLinearOnlyXmitModeEnable_ZHandler ()
		{
			if (cb_setLinearOnlyXmitModeEnable_Z == null)
				cb_setLinearOnlyXmitModeEnable_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, bool>) n_SetLinearOnlyXmitModeEnable_Z);
			return cb_setLinearOnlyXmitModeEnable_Z;
		}

		/// <summary>
		/// Forwards a Java call on a subclass peer to the virtual SetLinearOnlyXmitModeEnable, so a
		/// managed override receives the flag.
		/// </summary>
		static void n_SetLinearOnlyXmitModeEnable_Z (IntPtr jnienv, IntPtr native__this, bool p0)
		{
			Tlc39 __this = global::Java.Lang.Object.GetObject<Tlc39> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.SetLinearOnlyXmitModeEnable (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// Holds the method ID used by SetLinearOnlyXmitModeEnable below. It is filled the first
		/// time that method runs.
		/// </summary>
		static IntPtr id_setLinearOnlyXmitModeEnable_Z;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.intermec.aidc']/class[@name='Symbology.Tlc39']/method[@name='setLinearOnlyXmitModeEnable' and count(parameter)=1 and parameter[1][@type='boolean']]"
		[global::Android.Runtime.Register ("setLinearOnlyXmitModeEnable", "(Z)V", "GetSetLinearOnlyXmitModeEnable_ZHandler")]
		public unsafe virtual void SetLinearOnlyXmitModeEnable (bool p0)
		{
			// The "(Z)V" lookup happens once; later calls reuse the cached ID.
			if (id_setLinearOnlyXmitModeEnable_Z == IntPtr.Zero)
				id_setLinearOnlyXmitModeEnable_Z = JNIEnv.GetMethodID (class_ref, "setLinearOnlyXmitModeEnable", "(Z)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod (Handle, id_setLinearOnlyXmitModeEnable_Z, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setLinearOnlyXmitModeEnable", "(Z)V"), __args);
		}

		/// <summary>
		/// The resolved Java class reference for Symbology$Tlc39, shared by all Tlc39 method
		/// lookups.
		/// </summary>
		internal static IntPtr java_class_handle;
		/// <summary>
		/// Every GetMethodID call in Tlc39 resolves against this class reference.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/intermec/aidc/Symbology$Tlc39", ref java_class_handle);
			}
		}

		/// <summary>
		/// Tlc39's non-virtual calls target this class's implementation when the instance is a
		/// managed subclass.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		/// <summary>
		/// Compared with GetType() in each member to choose between virtual and non-virtual JNI
		/// calls.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return typeof (Tlc39); }
		}

		/// <summary>
		/// Wraps an existing Java Tlc39 object. The transfer argument decides whether the wrapper
		/// takes ownership of the reference.
		/// </summary>
		protected Tlc39 (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}
}
}
