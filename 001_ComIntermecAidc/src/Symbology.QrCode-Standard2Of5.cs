/*
 * Binds Java classes nested in com.intermec.aidc.Symbology to managed wrappers through JNI: the
 * QrCode Fid and ReverseVideoType inner classes and the Standard2Of5 settings class. Each wrapper
 * resolves its Java class once through class_ref. Its members compare GetType() with ThresholdType
 * to choose between a virtual JNI call and a non-virtual call on ThresholdClass. Property
 * accessors go from managed code to Java: they look up and cache a method ID, pack arguments into
 * stack-allocated JValues and call through JNIEnv. The n_ methods run the other way: when Java
 * calls a method a managed subclass overrides, a delegate cached by the matching Get...Handler
 * turns the Java this into its wrapper and forwards to the managed property.
 */
using System;
using System.Text;

using Android.Runtime;

namespace Com.Intermec.Aidc
{
	public partial class Symbology : global::Java.Lang.Object
	{
		public partial class QrCode : global::Java.Lang.Object
		{

			public partial class QrCodeFid : global::Java.Lang.Object
			{
			/// <summary>
			/// Resolves the Java class for this wrapper. FindClass looks the class up on first use
			/// and stores it in the referenced handle field, so later reads return the cached
			/// handle without another lookup.
			/// </summary>
			internal static new IntPtr class_ref {
				get {
					return JNIEnv.FindClass ("com/intermec/aidc/Symbology$QrCode$Fid", ref java_class_handle);
				}
			}

			/// <summary>
			/// Class that bound members target with non-virtual calls when the instance is a
			/// managed subclass rather than exactly this type.
			/// </summary>
			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			/// <summary>
			/// Compared with GetType() by bound members. Equality means the object is exactly this
			/// wrapper type, so an ordinary virtual JNI call reaches the right Java method.
			/// </summary>
			protected override global::System.Type ThresholdType {
				get { return typeof (QrCodeFid); }
			}

			/// <summary>
			/// Used by the runtime to wrap a Java reference that already exists. transfer says
			/// whether this wrapper takes over that reference or leaves it with the caller.
			/// </summary>
			protected QrCodeFid (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
			{
				}
			}

			// Metadata.xml XPath class reference: path="/api/package[@name='com.intermec.aidc']/class[@name='Symbology.QrCode.ReverseVideoType']"
			[global::Android.Runtime.RegisterAttribute ("com/intermec/aidc/Symbology$QrCode$ReverseVideoType", DoNotGenerateAcw=true)]
			public class ReverseVideoType : global::Java.Lang.Object
			{
			/// <summary>
			/// Cached class handle for ReverseVideoType. It is IntPtr.Zero until class_ref first
			/// runs FindClass, and all instances share it.
			/// </summary>
			internal new static IntPtr java_class_handle;
			internal static new IntPtr class_ref {
				get {
					return JNIEnv.FindClass ("com/intermec/aidc/Symbology$QrCode$ReverseVideoType", ref java_class_handle);
				}
			}

			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override global::System.Type ThresholdType {
				get { return typeof (ReverseVideoType); }
			}

			/// <summary>
			/// Wraps an existing Java ReverseVideoType reference; nothing is created on the Java
			/// side.
			/// </summary>
			protected ReverseVideoType (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
			{
				}

				// Metadata.xml XPath field reference: path="/api/package[@name='com.intermec.aidc']/class[@name='Symbology.QrCode.ReverseVideoType']/field[@name='NORMAL']"
				[Register ("NORMAL")]
				public const int Normal = (int) 0;

				// Metadata.xml XPath field reference: path="/api/package[@name='com.intermec.aidc']/class[@name='Symbology.QrCode.ReverseVideoType']/field[@name='INVERSE']"
				[Register ("INVERSE")]
				public const int Inverse = (int) 1;

				// Metadata.xml XPath field reference: path="/api/package[@name='com.intermec.aidc']/class[@name='Symbology.QrCode.ReverseVideoType']/field[@name='AUTOMATIC']"
				[Register ("AUTOMATIC")]
				public const int Automatic = (int) 2;
				// Metadata.xml XPath constructor reference: path="/api/package[@name='com.intermec.aidc']/class[@name='Symbology.QrCode.ReverseVideoType']/constructor[@name='Symbology.QrCode.ReverseVideoType' and count(parameter)=1 and parameter[1][@type='com.intermec.aidc.Symbology.QrCode']]"
				[Register (".ctor", "(Lcom/intermec/aidc/Symbology$QrCode;)V", "")]
				public unsafe ReverseVideoType (global::Com.Intermec.Aidc.Symbology.QrCode __self)
					: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
				{
					// Returns early when a Java peer is already attached, so only one Java object
					// is ever created for this wrapper.
					if (Handle != IntPtr.Zero)
						return;

					// The single constructor argument, the outer QrCode instance, goes into a
					// one-element JValue array on the stack. The pointer is valid only inside this
					// constructor.
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (__self);
					// A managed subclass gets its Java object from its own runtime type. The
					// signature is built from the JNI name of that type's declaring type; a
					// declaring type mapped to com/intermec/aidc/Symbology$QrCode gives
					// "(Lcom/intermec/aidc/Symbology$QrCode;)V".
					if (GetType () != typeof (ReverseVideoType)) {
						// SetHandle takes ownership of the local reference from
						// StartCreateInstance. The handle is in place before FinishCreateInstance
						// runs the Java constructor with the same arguments.
						SetHandle (
								JNIEnv.StartCreateInstance (GetType (), "(L" + JNIEnv.GetJniName (GetType ().DeclaringType) + ";)V", __args),
								JniHandleOwnership.TransferLocalRef);
						JNIEnv.FinishCreateInstance (Handle, "(L" + JNIEnv.GetJniName (GetType ().DeclaringType) + ";)V", __args);
						return;
					}

				// The constructor method ID is looked up once and kept in the static field for
				// every later instance.
				if (id_ctor_Lcom_intermec_aidc_Symbology_QrCode_ == IntPtr.Zero)
					id_ctor_Lcom_intermec_aidc_Symbology_QrCode_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Lcom/intermec/aidc/Symbology$QrCode;)V");
					// Same two-step creation as in the subclass branch, but against the bound Java
					// class and its cached constructor ID.
					SetHandle (JNIEnv.StartCreateInstance (class_ref, id_ctor_Lcom_intermec_aidc_Symbology_QrCode_, __args), JniHandleOwnership.TransferLocalRef);
					JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Lcom_intermec_aidc_Symbology_QrCode_, __args);
				}

				/// <summary>
				/// Shared constructor method ID; IntPtr.Zero means it has not been looked up yet.
				/// </summary>
				static IntPtr id_ctor_Lcom_intermec_aidc_Symbology_QrCode_;
			}
		}

		// Metadata.xml XPath class reference: path="/api/package[@name='com.intermec.aidc']/class[@name='Symbology.Standard2Of5']"
		[global::Android.Runtime.RegisterAttribute ("com/intermec/aidc/Symbology$Standard2Of5", DoNotGenerateAcw=true)]
		public partial class Standard2Of5 : global::Java.Lang.Object
		{
			/// <summary>
			/// Cached class handle for Standard2Of5, filled by FindClass on the first read of
			/// class_ref and shared by all instances.
			/// </summary>
			internal new static IntPtr java_class_handle;
			internal static new IntPtr class_ref {
				get {
					return JNIEnv.FindClass ("com/intermec/aidc/Symbology$Standard2Of5", ref java_class_handle);
				}
			}

			/// <summary>
			/// Target class for the non-virtual branch that every accessor below takes when the
			/// instance is a managed subclass.
			/// </summary>
			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			/// <summary>
			/// Exact type that the accessors compare with GetType() to pick virtual or non-virtual
			/// dispatch.
			/// </summary>
			protected override global::System.Type ThresholdType {
				get { return typeof (Standard2Of5); }
			}

			/// <summary>
			/// Wraps an existing Java Standard2Of5 reference, as the n_ callbacks obtain through
			/// GetObject.
			/// </summary>
			protected Standard2Of5 (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
			{
			}

			static IntPtr id_getCodeMark;
			static IntPtr id_setCodeMark_Ljava_lang_String_;
			static IntPtr id_getFormat;
			static IntPtr id_setFormat_I;
			static IntPtr id_isEnabled;
			static IntPtr id_isTransmitCheckDigitEnabled;
			static IntPtr id_getLength1;
			static IntPtr id_setLength1_I;
			static IntPtr id_getLength2;
			static IntPtr id_setLength2_I;
			static IntPtr id_getLength3;
			static IntPtr id_setLength3_I;
			static IntPtr id_getLengthMode;
			static IntPtr id_setLengthMode_I;
			static IntPtr id_getUserDefinedSymbologyId;
			static IntPtr id_setUserDefinedSymbologyId_Ljava_lang_String_;
			static IntPtr id_getVerifyCheckDigit;
			static IntPtr id_setVerifyCheckDigit_I;
			/// <summary>
			/// Callback delegate caches, null until first built.
			/// </summary>
			static Delegate cb_setEnable_Z;
			static IntPtr id_setEnable_Z;
			static Delegate cb_setTransmitCheckDigitEnable_Z;
			static IntPtr id_setTransmitCheckDigitEnable_Z;
			static Delegate cb_getVerifyCheckDigit;
			static Delegate cb_setVerifyCheckDigit_I;

			static Delegate cb_getCodeMark;
			/// <summary>
			/// Handler named in the getter's Register attribute. The runtime asks it for the
			/// callback Java uses to reach a managed override; the delegate is built on the first
			/// call and the same one is returned afterwards.
			/// </summary>
			static Delegate GetGetCodeMarkHandler ()
			{
				if (cb_getCodeMark == null)
					cb_getCodeMark = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetCodeMark);
				return cb_getCodeMark;
			}

			/// <summary>
			/// Called from Java. It maps the Java this to its managed wrapper without taking
			/// ownership of the reference and reads CodeMark, so a managed override runs. The
			/// result goes back as a new Java string local reference.
			/// </summary>
			static IntPtr n_GetCodeMark (IntPtr jnienv, IntPtr native__this)
			{
				global::Com.Intermec.Aidc.Symbology.Standard2Of5 __this = global::Java.Lang.Object.GetObject<global::Com.Intermec.Aidc.Symbology.Standard2Of5> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				return JNIEnv.NewString (__this.CodeMark);
			}

			static Delegate cb_setCodeMark_Ljava_lang_String_;
			/// <summary>
			/// Lazy delegate cache for the setter callback, built the same way as the getter
			/// handler.
			/// </summary>
			static Delegate GetSetCodeMark_Ljava_lang_String_Handler ()
			{
				if (cb_setCodeMark_Ljava_lang_String_ == null)
					cb_setCodeMark_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetCodeMark_Ljava_lang_String_);
				return cb_setCodeMark_Ljava_lang_String_;
			}

			/// <summary>
			/// Called from Java when setCodeMark reaches a managed override. The Java this and the
			/// string argument are both turned into managed values before the property setter runs.
			/// </summary>
			static void n_SetCodeMark_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
			{
				global::Com.Intermec.Aidc.Symbology.Standard2Of5 __this = global::Java.Lang.Object.GetObject<global::Com.Intermec.Aidc.Symbology.Standard2Of5> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				// DoNotTransfer leaves the argument reference with the JNI caller; only the string
				// contents are copied into p0.
				string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
				__this.CodeMark = p0;
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.intermec.aidc']/class[@name='Symbology.Standard2Of5']/method[@name='getCodeMark' and count(parameter)=0]"
			// Metadata.xml XPath method reference: path="/api/package[@name='com.intermec.aidc']/class[@name='Symbology.Standard2Of5']/method[@name='setCodeMark' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			public virtual unsafe string CodeMark {
				// Ties this getter to Java getCodeMark with signature ()Ljava/lang/String; and to
				// GetGetCodeMarkHandler for overrides.
				[Register ("getCodeMark", "()Ljava/lang/String;", "GetGetCodeMarkHandler")]
				get {
					// The method ID is resolved against class_ref on the first call; later calls
					// skip the lookup.
					if (id_getCodeMark == IntPtr.Zero)
						id_getCodeMark = JNIEnv.GetMethodID (class_ref, "getCodeMark", "()Ljava/lang/String;");
					// For the exact type a virtual call is made. For a subclass, the non-virtual
					// call on ThresholdClass runs the Java base implementation, so an override
					// reached through n_GetCodeMark does not loop back into itself. That branch
					// looks up the ID on every call. TransferLocalRef lets GetString release the
					// returned local reference after copying it.
					if (GetType () == ThresholdType)
						return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getCodeMark), JniHandleOwnership.TransferLocalRef);
					else
						return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getCodeMark", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
				}
				// Ties this setter to Java setCodeMark (Ljava/lang/String;)V and its override
				// handler.
				[Register ("setCodeMark", "(Ljava/lang/String;)V", "GetSetCodeMark_Ljava_lang_String_Handler")]
				set {
					if (id_setCodeMark_Ljava_lang_String_ == IntPtr.Zero)
						id_setCodeMark_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "setCodeMark", "(Ljava/lang/String;)V");
					// The Java string is a local reference owned by this setter until the finally
					// block.
					IntPtr native_value = JNIEnv.NewString (value);
					try {
						JValue* __args = stackalloc JValue [1];
						__args [0] = new JValue (native_value);
						if (GetType () == ThresholdType)
							JNIEnv.CallVoidMethod  (Handle, id_setCodeMark_Ljava_lang_String_, __args);
						else
							JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setCodeMark", "(Ljava/lang/String;)V"), __args);
					} finally {
						// Runs in finally so the local reference is freed even when the Java call
						// throws.
						JNIEnv.DeleteLocalRef (native_value);
					}
				}
			}

			static Delegate cb_getFormat;
			/// <summary>
			/// Delegate factory for Java getFormat calls that reach a managed override.
			/// </summary>
			static Delegate GetGetFormatHandler ()
			{
				if (cb_getFormat == null)
					cb_getFormat = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetFormat);
				return cb_getFormat;
			}

			/// <summary>
			/// An int crosses JNI unchanged, so the property value is returned directly with no
			/// conversion or reference handling.
			/// </summary>
			static int n_GetFormat (IntPtr jnienv, IntPtr native__this)
			{
				global::Com.Intermec.Aidc.Symbology.Standard2Of5 __this = global::Java.Lang.Object.GetObject<global::Com.Intermec.Aidc.Symbology.Standard2Of5> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				return __this.Format;
			}

			static Delegate cb_setFormat_I;
			static Delegate GetSetFormat_IHandler ()
			{
				if (cb_setFormat_I == null)
					cb_setFormat_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_SetFormat_I);
				return cb_setFormat_I;
			}

			/// <summary>
			/// Forwards the int argument from Java straight to the managed Format setter.
			/// </summary>
			static void n_SetFormat_I (IntPtr jnienv, IntPtr native__this, int p0)
			{
				global::Com.Intermec.Aidc.Symbology.Standard2Of5 __this = global::Java.Lang.Object.GetObject<global::Com.Intermec.Aidc.Symbology.Standard2Of5> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				__this.Format = p0;
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.intermec.aidc']/class[@name='Symbology.Standard2Of5']/method[@name='getFormat' and count(parameter)=0]"
			// Metadata.xml XPath method reference: path="/api/package[@name='com.intermec.aidc']/class[@name='Symbology.Standard2Of5']/method[@name='setFormat' and count(parameter)=1 and parameter[1][@type='int']]"
			public virtual unsafe int Format {
				[Register ("getFormat", "()I", "GetGetFormatHandler")]
				get {
					// Same lazy ID lookup and dispatch choice as CodeMark, using the int-returning
					// JNI calls.
					if (id_getFormat == IntPtr.Zero)
						id_getFormat = JNIEnv.GetMethodID (class_ref, "getFormat", "()I");
					if (GetType () == ThresholdType)
						return JNIEnv.CallIntMethod  (Handle, id_getFormat);
					else
						return JNIEnv.CallNonvirtualIntMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getFormat", "()I"));
				}
				[Register ("setFormat", "(I)V", "GetSetFormat_IHandler")]
				set {
					if (id_setFormat_I == IntPtr.Zero)
						id_setFormat_I = JNIEnv.GetMethodID (class_ref, "setFormat", "(I)V");
					// The value is passed as-is with no range check on the managed side. Setting
					// Format = 3, for example, puts 3 in __args[0] and calls setFormat(I)V with
					// it.
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (value);
					if (GetType () == ThresholdType)
						JNIEnv.CallVoidMethod  (Handle, id_setFormat_I, __args);
					else
						JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setFormat", "(I)V"), __args);
				}
			}

			static Delegate cb_isEnabled;
			/// <summary>
			/// Handler for Java isEnabled calls that reach a managed override; the delegate is
			/// built once.
			/// </summary>
			static Delegate GetIsEnabledHandler ()
			{
				if (cb_isEnabled == null)
					cb_isEnabled = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsEnabled);
				return cb_isEnabled;
			}

			/// <summary>
			/// Java boolean results come back from the managed IsEnabled property.
			/// </summary>
			static bool n_IsEnabled (IntPtr jnienv, IntPtr native__this)
			{
				global::Com.Intermec.Aidc.Symbology.Standard2Of5 __this = global::Java.Lang.Object.GetObject<global::Com.Intermec.Aidc.Symbology.Standard2Of5> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				return __this.IsEnabled;
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.intermec.aidc']/class[@name='Symbology.Standard2Of5']/method[@name='isEnabled' and count(parameter)=0]"
			public virtual unsafe bool IsEnabled {
				// This property has only a getter, bound to Java isEnabled with signature ()Z.
				[Register ("isEnabled", "()Z", "GetIsEnabledHandler")]
				get {
					if (id_isEnabled == IntPtr.Zero)
						id_isEnabled = JNIEnv.GetMethodID (class_ref, "isEnabled", "()Z");
					// Virtual call for the exact type; non-virtual call on ThresholdClass for
					// subclasses, with a fresh ID lookup each time.
					if (GetType () == ThresholdType)
						return JNIEnv.CallBooleanMethod  (Handle, id_isEnabled);
					else
						return JNIEnv.CallNonvirtualBooleanMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "isEnabled", "()Z"));
				}
			}

			static Delegate cb_isTransmitCheckDigitEnabled;
			/// <summary>
			/// Delegate factory for Java isTransmitCheckDigitEnabled calls that reach a managed
			/// override.
			/// </summary>
			static Delegate GetIsTransmitCheckDigitEnabledHandler ()
			{
				if (cb_isTransmitCheckDigitEnabled == null)
					cb_isTransmitCheckDigitEnabled = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsTransmitCheckDigitEnabled);
				return cb_isTransmitCheckDigitEnabled;
			}

			/// <summary>
			/// Looks up the managed wrapper without owning the Java reference and returns its
			/// IsTransmitCheckDigitEnabled value.
			/// </summary>
			static bool n_IsTransmitCheckDigitEnabled (IntPtr jnienv, IntPtr native__this)
			{
				global::Com.Intermec.Aidc.Symbology.Standard2Of5 __this = global::Java.Lang.Object.GetObject<global::Com.Intermec.Aidc.Symbology.Standard2Of5> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				return __this.IsTransmitCheckDigitEnabled;
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.intermec.aidc']/class[@name='Symbology.Standard2Of5']/method[@name='isTransmitCheckDigitEnabled' and count(parameter)=0]"
			public virtual unsafe bool IsTransmitCheckDigitEnabled {
				// Getter-only property bound to isTransmitCheckDigitEnabled ()Z.
				[Register ("isTransmitCheckDigitEnabled", "()Z", "GetIsTransmitCheckDigitEnabledHandler")]
				get {
					if (id_isTransmitCheckDigitEnabled == IntPtr.Zero)
						id_isTransmitCheckDigitEnabled = JNIEnv.GetMethodID (class_ref, "isTransmitCheckDigitEnabled", "()Z");
					// Same dispatch choice as IsEnabled: virtual call for the exact type,
					// non-virtual call on ThresholdClass for subclasses.
					if (GetType () == ThresholdType)
						return JNIEnv.CallBooleanMethod  (Handle, id_isTransmitCheckDigitEnabled);
					else
						return JNIEnv.CallNonvirtualBooleanMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "isTransmitCheckDigitEnabled", "()Z"));
				}
			}

			static Delegate cb_getLength1;
			/// <summary>
			/// Length1, Length2, Length3 and LengthMode each repeat one pattern: a getter handler,
			/// a setter handler, two n_ callbacks and a property over cached IDs.
			/// </summary>
			static Delegate GetGetLength1Handler ()
			{
				if (cb_getLength1 == null)
					cb_getLength1 = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetLength1);
				return cb_getLength1;
			}

			/// <summary>
			/// Returns the managed Length1 to Java; overrides in a subclass run here.
			/// </summary>
			static int n_GetLength1 (IntPtr jnienv, IntPtr native__this)
			{
				global::Com.Intermec.Aidc.Symbology.Standard2Of5 __this = global::Java.Lang.Object.GetObject<global::Com.Intermec.Aidc.Symbology.Standard2Of5> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				return __this.Length1;
			}

			static Delegate cb_setLength1_I;
			static Delegate GetSetLength1_IHandler ()
			{
				if (cb_setLength1_I == null)
					cb_setLength1_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_SetLength1_I);
				return cb_setLength1_I;
			}

			/// <summary>
			/// Passes the Java int argument straight to the managed Length1 setter.
			/// </summary>
			static void n_SetLength1_I (IntPtr jnienv, IntPtr native__this, int p0)
			{
				global::Com.Intermec.Aidc.Symbology.Standard2Of5 __this = global::Java.Lang.Object.GetObject<global::Com.Intermec.Aidc.Symbology.Standard2Of5> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				__this.Length1 = p0;
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.intermec.aidc']/class[@name='Symbology.Standard2Of5']/method[@name='getLength1' and count(parameter)=0]"
			// Metadata.xml XPath method reference: path="/api/package[@name='com.intermec.aidc']/class[@name='Symbology.Standard2Of5']/method[@name='setLength1' and count(parameter)=1 and parameter[1][@type='int']]"
			public virtual unsafe int Length1 {
				[Register ("getLength1", "()I", "GetGetLength1Handler")]
				get {
					// The ID is cached on the first read; class_ref must resolve, or GetMethodID
					// cannot find getLength1.
					if (id_getLength1 == IntPtr.Zero)
						id_getLength1 = JNIEnv.GetMethodID (class_ref, "getLength1", "()I");
					if (GetType () == ThresholdType)
						return JNIEnv.CallIntMethod  (Handle, id_getLength1);
					else
						return JNIEnv.CallNonvirtualIntMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getLength1", "()I"));
				}
				[Register ("setLength1", "(I)V", "GetSetLength1_IHandler")]
				set {
					if (id_setLength1_I == IntPtr.Zero)
						id_setLength1_I = JNIEnv.GetMethodID (class_ref, "setLength1", "(I)V");
					// One-element argument block on the stack. Setting Length1 = 12 sends 12
					// unchanged to setLength1(I)V, with no checks against Length2, Length3 or
					// LengthMode here.
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (value);
					if (GetType () == ThresholdType)
						JNIEnv.CallVoidMethod  (Handle, id_setLength1_I, __args);
					else
						JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setLength1", "(I)V"), __args);
				}
			}

			static Delegate cb_getLength2;
			/// <summary>
			/// Delegate factory for Java getLength2 calls that reach a managed override.
			/// </summary>
			static Delegate GetGetLength2Handler ()
			{
				if (cb_getLength2 == null)
					cb_getLength2 = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetLength2);
				return cb_getLength2;
			}

			static int n_GetLength2 (IntPtr jnienv, IntPtr native__this)
			{
				global::Com.Intermec.Aidc.Symbology.Standard2Of5 __this = global::Java.Lang.Object.GetObject<global::Com.Intermec.Aidc.Symbology.Standard2Of5> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				return __this.Length2;
			}

			static Delegate cb_setLength2_I;
			static Delegate GetSetLength2_IHandler ()
			{
				if (cb_setLength2_I == null)
					cb_setLength2_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_SetLength2_I);
				return cb_setLength2_I;
			}

			/// <summary>
			/// Forwards the Java int to the managed Length2 setter.
			/// </summary>
			static void n_SetLength2_I (IntPtr jnienv, IntPtr native__this, int p0)
			{
				global::Com.Intermec.Aidc.Symbology.Standard2Of5 __this = global::Java.Lang.Object.GetObject<global::Com.Intermec.Aidc.Symbology.Standard2Of5> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				__this.Length2 = p0;
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.intermec.aidc']/class[@name='Symbology.Standard2Of5']/method[@name='getLength2' and count(parameter)=0]"
			// Metadata.xml XPath method reference: path="/api/package[@name='com.intermec.aidc']/class[@name='Symbology.Standard2Of5']/method[@name='setLength2' and count(parameter)=1 and parameter[1][@type='int']]"
			public virtual unsafe int Length2 {
				[Register ("getLength2", "()I", "GetGetLength2Handler")]
				get {
					if (id_getLength2 == IntPtr.Zero)
						id_getLength2 = JNIEnv.GetMethodID (class_ref, "getLength2", "()I");
					// Exact type uses the cached ID; a subclass looks up getLength2 on
					// ThresholdClass and calls it non-virtually.
					if (GetType () == ThresholdType)
						return JNIEnv.CallIntMethod  (Handle, id_getLength2);
					else
						return JNIEnv.CallNonvirtualIntMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getLength2", "()I"));
				}
				[Register ("setLength2", "(I)V", "GetSetLength2_IHandler")]
				set {
					if (id_setLength2_I == IntPtr.Zero)
						id_setLength2_I = JNIEnv.GetMethodID (class_ref, "setLength2", "(I)V");
					// The int is packed as-is into the JValue passed to setLength2(I)V.
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (value);
					if (GetType () == ThresholdType)
						JNIEnv.CallVoidMethod  (Handle, id_setLength2_I, __args);
					else
						JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setLength2", "(I)V"), __args);
				}
			}

			static Delegate cb_getLength3;
			/// <summary>
			/// Delegate factory for Java getLength3 calls that reach a managed override.
			/// </summary>
			static Delegate GetGetLength3Handler ()
			{
				if (cb_getLength3 == null)
					cb_getLength3 = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetLength3);
				return cb_getLength3;
			}

			static int n_GetLength3 (IntPtr jnienv, IntPtr native__this)
			{
				global::Com.Intermec.Aidc.Symbology.Standard2Of5 __this = global::Java.Lang.Object.GetObject<global::Com.Intermec.Aidc.Symbology.Standard2Of5> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				return __this.Length3;
			}

			static Delegate cb_setLength3_I;
			static Delegate GetSetLength3_IHandler ()
			{
				if (cb_setLength3_I == null)
					cb_setLength3_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_SetLength3_I);
				return cb_setLength3_I;
			}

			/// <summary>
			/// Forwards the Java int to the managed Length3 setter.
			/// </summary>
			static void n_SetLength3_I (IntPtr jnienv, IntPtr native__this, int p0)
			{
				global::Com.Intermec.Aidc.Symbology.Standard2Of5 __this = global::Java.Lang.Object.GetObject<global::Com.Intermec.Aidc.Symbology.Standard2Of5> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				__this.Length3 = p0;
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.intermec.aidc']/class[@name='Symbology.Standard2Of5']/method[@name='getLength3' and count(parameter)=0]"
			// Metadata.xml XPath method reference: path="/api/package[@name='com.intermec.aidc']/class[@name='Symbology.Standard2Of5']/method[@name='setLength3' and count(parameter)=1 and parameter[1][@type='int']]"
			public virtual unsafe int Length3 {
				[Register ("getLength3", "()I", "GetGetLength3Handler")]
				get {
					if (id_getLength3 == IntPtr.Zero)
						id_getLength3 = JNIEnv.GetMethodID (class_ref, "getLength3", "()I");
					// Same virtual or non-virtual dispatch as the other length getters.
					if (GetType () == ThresholdType)
						return JNIEnv.CallIntMethod  (Handle, id_getLength3);
					else
						return JNIEnv.CallNonvirtualIntMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getLength3", "()I"));
				}
				[Register ("setLength3", "(I)V", "GetSetLength3_IHandler")]
				set {
					if (id_setLength3_I == IntPtr.Zero)
						id_setLength3_I = JNIEnv.GetMethodID (class_ref, "setLength3", "(I)V");
					// The value goes unchanged into the argument block for setLength3(I)V.
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (value);
					if (GetType () == ThresholdType)
						JNIEnv.CallVoidMethod  (Handle, id_setLength3_I, __args);
					else
						JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setLength3", "(I)V"), __args);
				}
			}

			static Delegate cb_getLengthMode;
			/// <summary>
			/// Delegate factory for Java getLengthMode calls that reach a managed override.
			/// </summary>
			static Delegate GetGetLengthModeHandler ()
			{
				if (cb_getLengthMode == null)
					cb_getLengthMode = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetLengthMode);
				return cb_getLengthMode;
			}

			static int n_GetLengthMode (IntPtr jnienv, IntPtr native__this)
			{
				global::Com.Intermec.Aidc.Symbology.Standard2Of5 __this = global::Java.Lang.Object.GetObject<global::Com.Intermec.Aidc.Symbology.Standard2Of5> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				return __this.LengthMode;
			}

			static Delegate cb_setLengthMode_I;
			static Delegate GetSetLengthMode_IHandler ()
			{
				if (cb_setLengthMode_I == null)
					cb_setLengthMode_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_SetLengthMode_I);
				return cb_setLengthMode_I;
			}

			/// <summary>
			/// Forwards the Java int to the managed LengthMode setter without interpreting it.
			/// </summary>
			static void n_SetLengthMode_I (IntPtr jnienv, IntPtr native__this, int p0)
			{
				global::Com.Intermec.Aidc.Symbology.Standard2Of5 __this = global::Java.Lang.Object.GetObject<global::Com.Intermec.Aidc.Symbology.Standard2Of5> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				__this.LengthMode = p0;
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.intermec.aidc']/class[@name='Symbology.Standard2Of5']/method[@name='getLengthMode' and count(parameter)=0]"
			// Metadata.xml XPath method reference: path="/api/package[@name='com.intermec.aidc']/class[@name='Symbology.Standard2Of5']/method[@name='setLengthMode' and count(parameter)=1 and parameter[1][@type='int']]"
			public virtual unsafe int LengthMode {
				[Register ("getLengthMode", "()I", "GetGetLengthModeHandler")]
				get {
					if (id_getLengthMode == IntPtr.Zero)
						id_getLengthMode = JNIEnv.GetMethodID (class_ref, "getLengthMode", "()I");
					// LengthMode is read from Java as a plain int; no mapping to named modes
					// happens in this wrapper.
					if (GetType () == ThresholdType)
						return JNIEnv.CallIntMethod  (Handle, id_getLengthMode);
					else
						return JNIEnv.CallNonvirtualIntMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getLengthMode", "()I"));
				}
				[Register ("setLengthMode", "(I)V", "GetSetLengthMode_IHandler")]
				set {
					if (id_setLengthMode_I == IntPtr.Zero)
						id_setLengthMode_I = JNIEnv.GetMethodID (class_ref, "setLengthMode", "(I)V");
					// Any int value is passed to setLengthMode(I)V; the managed side does no
					// validation.
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (value);
					if (GetType () == ThresholdType)
						JNIEnv.CallVoidMethod  (Handle, id_setLengthMode_I, __args);
					else
						JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setLengthMode", "(I)V"), __args);
				}
			}

			static Delegate cb_getUserDefinedSymbologyId;
			/// <summary>
			/// Delegate factory for Java getUserDefinedSymbologyId calls that reach a managed
			/// override.
			/// </summary>
			static Delegate GetGetUserDefinedSymbologyIdHandler ()
			{
				if (cb_getUserDefinedSymbologyId == null)
					cb_getUserDefinedSymbologyId = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetUserDefinedSymbologyId);
				return cb_getUserDefinedSymbologyId;
			}

			/// <summary>
			/// Reads the managed property and returns it to Java as a new string local reference,
			/// as n_GetCodeMark does.
			/// </summary>
			static IntPtr n_GetUserDefinedSymbologyId (IntPtr jnienv, IntPtr native__this)
			{
				global::Com.Intermec.Aidc.Symbology.Standard2Of5 __this = global::Java.Lang.Object.GetObject<global::Com.Intermec.Aidc.Symbology.Standard2Of5> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				return JNIEnv.NewString (__this.UserDefinedSymbologyId);
			}

			static Delegate cb_setUserDefinedSymbologyId_Ljava_lang_String_;
			/// <summary>
			/// Lazy delegate cache for the UserDefinedSymbologyId setter callback.
			/// </summary>
			static Delegate GetSetUserDefinedSymbologyId_Ljava_lang_String_Handler ()
			{
				if (cb_setUserDefinedSymbologyId_Ljava_lang_String_ == null)
					cb_setUserDefinedSymbologyId_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetUserDefinedSymbologyId_Ljava_lang_String_);
				return cb_setUserDefinedSymbologyId_Ljava_lang_String_;
			}

			/// <summary>
			/// Called from Java with a string argument. The argument reference stays with the
			/// caller, and only the copied contents reach the managed setter.
			/// </summary>
			static void n_SetUserDefinedSymbologyId_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
			{
				global::Com.Intermec.Aidc.Symbology.Standard2Of5 __this = global::Java.Lang.Object.GetObject<global::Com.Intermec.Aidc.Symbology.Standard2Of5> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
				__this.UserDefinedSymbologyId = p0;
			}
		}
	}
}
