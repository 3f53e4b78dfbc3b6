/*
 * Exposes Java scanner-symbology settings objects to C# through JNI. Each accessor looks up its
 * Java method ID once, packs any argument into a JValue buffer and calls into the Java object held
 * by Handle. The static n_ methods carry calls the other way: they receive a Java this pointer,
 * find its managed wrapper and forward to the same virtual accessors, so a managed override
 * answers Java callers too. Method IDs, class handles and callback delegates sit in static fields
 * that every instance shares and that are filled on first use. Strings cross in both directions as
 * JNI local references, and each path either releases them or hands them to the Java caller.
 */
using System;
using Android.Runtime;

namespace Com
{
	namespace Intermec
	{
		namespace Aidc
		{
			// Metadata.xml XPath class reference: path="/api/package[@name='com.intermec.aidc']/class[@name='Symbology']"
			[global::Android.Runtime.Register ("com/intermec/aidc/Symbology", DoNotGenerateAcw=true)]
			public partial class Symbology : global::Java.Lang.Object
			{
				// Metadata.xml XPath class reference: path="/api/package[@name='com.intermec.aidc']/class[@name='Symbology.DutchPost']"
				[global::Android.Runtime.Register ("com/intermec/aidc/Symbology$DutchPost", DoNotGenerateAcw=true)]
				public partial class DutchPost : global::Java.Lang.Object
				{
					// Metadata.xml XPath method reference: path="/api/package[@name='com.intermec.aidc']/class[@name='Symbology.DutchPost']/method[@name='setEnable' and count(parameter)=1 and parameter[1][@type='boolean']]"
					[Register ("setEnable", "(Z)V", "GetSetEnable_ZHandler")]
					public virtual unsafe void SetEnable (bool p0)
					{
						// A zero ID means the lookup has not happened yet. The ID that is found is
						// kept in a static, so later calls skip GetMethodID.
						if (id_setEnable_Z == IntPtr.Zero)
							id_setEnable_Z = JNIEnv.GetMethodID (class_ref, "setEnable", "(Z)V");

						// One JValue slot for each Java parameter. stackalloc keeps the buffer on
						// the stack, so nothing has to be freed after the call.
						JValue* __args = stackalloc JValue [1];
						__args [0] = new JValue (p0);
						// When the object is exactly the bound C# type, a normal virtual Java call
						// lets Java dispatch pick the method. For a managed subclass, the call
						// goes nonvirtually to this class's own Java method, so a managed override
						// that calls base is not routed back into itself through Java dispatch.
						// The nonvirtual path looks the method ID up again on every call instead
						// of using the cached one.
						if (GetType () == ThresholdType)
							JNIEnv.CallVoidMethod  (Handle, id_setEnable_Z, __args);
						else
							JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setEnable", "(Z)V"), __args);
					}

					// Metadata.xml XPath class reference: path="/api/package[@name='com.intermec.aidc']/class[@name='Symbology.DutchPost.Fid']"
					[global::Android.Runtime.Register ("com/intermec/aidc/Symbology$DutchPost$Fid", DoNotGenerateAcw=true)]
					public class DutchPostFid : global::Java.Lang.Object
					{

						// Metadata.xml XPath field reference: path="/api/package[@name='com.intermec.aidc']/class[@name='Symbology.DutchPost.Fid']/field[@name='ACTIVATION']"
						[Register ("ACTIVATION")]
						public const sbyte Activation = (sbyte) 64;

						// Metadata.xml XPath field reference: path="/api/package[@name='com.intermec.aidc']/class[@name='Symbology.DutchPost.Fid']/field[@name='CODE_MARK']"
						[Register ("CODE_MARK")]
						public const sbyte CodeMark = (sbyte) 72;

						// Metadata.xml XPath field reference: path="/api/package[@name='com.intermec.aidc']/class[@name='Symbology.DutchPost.Fid']/field[@name='UDSI']"
						[Register ("UDSI")]
						public const sbyte Udsi = (sbyte) unchecked ((int) 0xffffffc0);
						/// <summary>
						/// Java class reference for the Fid class. It stays IntPtr.Zero until
						/// class_ref first runs.
						/// </summary>
						internal static IntPtr java_class_handle;
						/// <summary>
						/// The handle is passed by ref, so the first call resolves the class and
						/// stores it, and later calls reuse what was stored. The string must match
						/// the Java binary name, where $ separates nested classes.
						/// </summary>
						internal static new IntPtr class_ref {
							get {
								return JNIEnv.FindClass ("com/intermec/aidc/Symbology$DutchPost$Fid", ref java_class_handle);
							}
						}

						/// <summary>
						/// These two members identify the Java class and the C# type this wrapper
						/// is bound to. The EanUpc accessors compare GetType() with ThresholdType
						/// to choose between a virtual and a nonvirtual call, and they use
						/// ThresholdClass as the nonvirtual target.
						/// </summary>
						protected override IntPtr ThresholdClass {
							get { return class_ref; }
						}

						protected override global::System.Type ThresholdType {
							get { return typeof (DutchPostFid); }
						}

						/// <summary>
						/// Wraps an existing Java object reference. transfer says whether the
						/// wrapper takes over the reference it is given or leaves it with the
						/// caller.
						/// </summary>
						protected DutchPostFid (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
						{
						}

					}
				}

				// Metadata.xml XPath class reference: path="/api/package[@name='com.intermec.aidc']/class[@name='Symbology.EanUpc']"
				[global::Android.Runtime.Register ("com/intermec/aidc/Symbology$EanUpc", DoNotGenerateAcw=true)]
				public partial class EanUpc : global::Java.Lang.Object
				{
					/// <summary>
					/// Java class reference for EanUpc. It is filled by class_ref on first use and
					/// shared by every instance.
					/// </summary>
					internal static IntPtr java_class_handle;

					/// <summary>
					/// Delegate caches for Java-to-C# calls of the AddOnSecurity getter and setter.
					/// They stay null until their handler methods first run.
					/// </summary>
					static Delegate cb_getAddOnSecurity;
					static Delegate cb_setAddOnSecurity_I;
					/// <summary>
					/// Method IDs for the C#-to-Java direction. They stay IntPtr.Zero until the
					/// property is first read or written.
					/// </summary>
					static IntPtr id_getAddOnSecurity;
					static IntPtr id_setAddOnSecurity_I;
					// Metadata.xml XPath method reference: path="/api/package[@name='com.intermec.aidc']/class[@name='Symbology.EanUpc']/method[@name='getAddOnSecurity' and count(parameter)=0]"
					public virtual unsafe int AddOnSecurity {
						// The third Register argument names the static method that supplies the
						// runtime with the delegate used when Java calls getAddOnSecurity on a
						// managed subclass.
						[Register ("getAddOnSecurity", "()I", "GetGetAddOnSecurityHandler")]
						get {
							if (id_getAddOnSecurity == IntPtr.Zero)
								id_getAddOnSecurity = JNIEnv.GetMethodID (class_ref, "getAddOnSecurity", "()I");
							// The int result comes straight back from the JNI call, so no
							// reference needs releasing.
							if (GetType () == ThresholdType)
								return JNIEnv.CallIntMethod (Handle, id_getAddOnSecurity);
							else
								return JNIEnv.CallNonvirtualIntMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getAddOnSecurity", "()I"));
						}
						// Setter counterpart. Its "(I)V" signature takes one int and returns
						// nothing, which matches the single JValue built below.
						[Register ("setAddOnSecurity", "(I)V", "GetSetAddOnSecurity_IHandler")]
						set {
							if (id_setAddOnSecurity_I == IntPtr.Zero)
								id_setAddOnSecurity_I = JNIEnv.GetMethodID (class_ref, "setAddOnSecurity", "(I)V");
							// The int is copied into the JValue by value, so no local reference is
							// created and no finally block is needed, unlike in the string
							// setters.
							JValue* __args = stackalloc JValue [1];
							__args [0] = new JValue (value);
							if (GetType () == ThresholdType)
								JNIEnv.CallVoidMethod  (Handle, id_setAddOnSecurity_I, __args);
							else
								JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setAddOnSecurity", "(I)V"), __args);
						}
					}

					#pragma warning disable 0169
					/// <summary>
					/// Builds the wrapped delegate only once and reuses it afterwards. Registration
					/// therefore always hands the runtime the same instance, and the static field
					/// keeps it alive.
					/// </summary>
					static Delegate GetGetAddOnSecurityHandler ()
					{
						if (cb_getAddOnSecurity == null)
							cb_getAddOnSecurity = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetAddOnSecurity);
						return cb_getAddOnSecurity;
					}

					/// <summary>
					/// Runs when Java calls getAddOnSecurity on a managed subclass. GetObject finds
					/// or creates the wrapper for native__this with DoNotTransfer, because that
					/// handle belongs to the Java caller. Reading the virtual property then lets
					/// any managed override supply the value.
					/// </summary>
					static int n_GetAddOnSecurity (IntPtr jnienv, IntPtr native__this)
					{
						global::Com.Intermec.Aidc.Symbology.EanUpc __this = global::Java.Lang.Object.GetObject<global::Com.Intermec.Aidc.Symbology.EanUpc> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
						return __this.AddOnSecurity;
					}

					/// <summary>
					/// Same caching as the getter handler. The Action signature mirrors the (I)V
					/// method: environment, Java object, int.
					/// </summary>
					static Delegate GetSetAddOnSecurity_IHandler ()
					{
						if (cb_setAddOnSecurity_I == null)
							cb_setAddOnSecurity_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_SetAddOnSecurity_I);
						return cb_setAddOnSecurity_I;
					}

					static void n_SetAddOnSecurity_I (IntPtr jnienv, IntPtr native__this, int p0)
					{
						global::Com.Intermec.Aidc.Symbology.EanUpc __this = global::Java.Lang.Object.GetObject<global::Com.Intermec.Aidc.Symbology.EanUpc> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
						// Assigning through the virtual property lets a managed override see the
						// value that came from Java.
						__this.AddOnSecurity = p0;
					}

					#pragma warning restore 0169

					/// <summary>
					/// String-property caches, in the same getter/setter and delegate/ID layout as
					/// AddOnSecurity.
					/// </summary>
					static Delegate cb_getEan13CodeMark;
					static Delegate cb_setEan13CodeMark_Ljava_lang_String_;
					static IntPtr id_getEan13CodeMark;
					static IntPtr id_setEan13CodeMark_Ljava_lang_String_;
					// Metadata.xml XPath method reference: path="/api/package[@name='com.intermec.aidc']/class[@name='Symbology.EanUpc']/method[@name='getEan13CodeMark' and count(parameter)=0]"
					public virtual unsafe string Ean13CodeMark {
						// The "()Ljava/lang/String;" signature means the Java method returns an
						// object reference rather than a primitive, so the getter must turn that
						// reference into a C# string.
						[Register ("getEan13CodeMark", "()Ljava/lang/String;", "GetGetEan13CodeMarkHandler")]
						get {
							// Lazy lookup against class_ref. An ID is tied to its class, so it
							// stays valid only for calls on this Java type.
							if (id_getEan13CodeMark == IntPtr.Zero)
								id_getEan13CodeMark = JNIEnv.GetMethodID (class_ref, "getEan13CodeMark", "()Ljava/lang/String;");
							// The Java string comes back as a local reference. TransferLocalRef
							// lets GetString convert it to a C# string and then release that
							// reference.
							if (GetType () == ThresholdType)
								return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getEan13CodeMark), JniHandleOwnership.TransferLocalRef);
							else
								return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getEan13CodeMark", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
						}
						// Setter counterpart, taking one Java String argument.
						[Register ("setEan13CodeMark", "(Ljava/lang/String;)V", "GetSetEan13CodeMark_Ljava_lang_String_Handler")]
						set {
							if (id_setEan13CodeMark_Ljava_lang_String_ == IntPtr.Zero)
								id_setEan13CodeMark_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "setEan13CodeMark", "(Ljava/lang/String;)V");
							// NewString makes a Java string local reference from value. The
							// finally block below deletes it whether the call returns or throws,
							// so repeated sets do not fill the JNI local reference table.
							IntPtr native_value = JNIEnv.NewString (value);
							try {
								JValue* __args = stackalloc JValue [1];
								__args [0] = new JValue (native_value);
								// Same exact-type test as the other accessors. Both branches pass
								// the same argument buffer.
								if (GetType () == ThresholdType)
									JNIEnv.CallVoidMethod  (Handle, id_setEan13CodeMark_Ljava_lang_String_, __args);
								else
									JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setEan13CodeMark", "(Ljava/lang/String;)V"), __args);
							} finally {
								// Runs even if the Java call throws, so native_value is released
								// exactly once on every path.
								JNIEnv.DeleteLocalRef (native_value);
							}
						}
					}

					#pragma warning disable 0169
					/// <summary>
					/// Lazily builds the delegate that Java uses to call the getter on a managed
					/// subclass.
					/// </summary>
					static Delegate GetGetEan13CodeMarkHandler ()
					{
						if (cb_getEan13CodeMark == null)
							cb_getEan13CodeMark = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetEan13CodeMark);
						return cb_getEan13CodeMark;
					}

					/// <summary>
					/// The string returned to Java is a new local reference that the Java caller
					/// takes over, so it is not deleted here.
					/// </summary>
					static IntPtr n_GetEan13CodeMark (IntPtr jnienv, IntPtr native__this)
					{
						global::Com.Intermec.Aidc.Symbology.EanUpc __this = global::Java.Lang.Object.GetObject<global::Com.Intermec.Aidc.Symbology.EanUpc> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
						return JNIEnv.NewString (__this.Ean13CodeMark);
					}

					static Delegate GetSetEan13CodeMark_Ljava_lang_String_Handler ()
					{
						if (cb_setEan13CodeMark_Ljava_lang_String_ == null)
							cb_setEan13CodeMark_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetEan13CodeMark_Ljava_lang_String_);
						return cb_setEan13CodeMark_Ljava_lang_String_;
					}

					/// <summary>
					/// native_p0 is owned by the Java caller, so it is read with DoNotTransfer and
					/// left for the caller to release.
					/// </summary>
					static void n_SetEan13CodeMark_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
					{
						global::Com.Intermec.Aidc.Symbology.EanUpc __this = global::Java.Lang.Object.GetObject<global::Com.Intermec.Aidc.Symbology.EanUpc> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
						string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
						// Goes through the virtual setter, so a managed override receives the
						// converted string.
						__this.Ean13CodeMark = p0;
					}

					#pragma warning restore 0169

					/// <summary>
					/// Caches for Ean13UserDefinedSymId, used the same way as the Ean13CodeMark
					/// ones above.
					/// </summary>
					static Delegate cb_getEan13UserDefinedSymId;
					static Delegate cb_setEan13UserDefinedSymId_Ljava_lang_String_;
					static IntPtr id_getEan13UserDefinedSymId;
					static IntPtr id_setEan13UserDefinedSymId_Ljava_lang_String_;
					// Metadata.xml XPath method reference: path="/api/package[@name='com.intermec.aidc']/class[@name='Symbology.EanUpc']/method[@name='getEan13UserDefinedSymId' and count(parameter)=0]"
					public virtual unsafe string Ean13UserDefinedSymId {
						[Register ("getEan13UserDefinedSymId", "()Ljava/lang/String;", "GetGetEan13UserDefinedSymIdHandler")]
						get {
							if (id_getEan13UserDefinedSymId == IntPtr.Zero)
								id_getEan13UserDefinedSymId = JNIEnv.GetMethodID (class_ref, "getEan13UserDefinedSymId", "()Ljava/lang/String;");
							// Same virtual or nonvirtual choice. In both branches the returned
							// local reference is released by GetString.
							if (GetType () == ThresholdType)
								return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getEan13UserDefinedSymId), JniHandleOwnership.TransferLocalRef);
							else
								return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getEan13UserDefinedSymId", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
						}
						[Register ("setEan13UserDefinedSymId", "(Ljava/lang/String;)V", "GetSetEan13UserDefinedSymId_Ljava_lang_String_Handler")]
						set {
							if (id_setEan13UserDefinedSymId_Ljava_lang_String_ == IntPtr.Zero)
								id_setEan13UserDefinedSymId_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "setEan13UserDefinedSymId", "(Ljava/lang/String;)V");
							// Local reference for the argument. It is deleted in the finally block
							// below.
							IntPtr native_value = JNIEnv.NewString (value);
							try {
								JValue* __args = stackalloc JValue [1];
								__args [0] = new JValue (native_value);
								if (GetType () == ThresholdType)
									JNIEnv.CallVoidMethod  (Handle, id_setEan13UserDefinedSymId_Ljava_lang_String_, __args);
								else
									JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setEan13UserDefinedSymId", "(Ljava/lang/String;)V"), __args);
							} finally {
								JNIEnv.DeleteLocalRef (native_value);
							}
						}
					}

					#pragma warning disable 0169
					static Delegate GetGetEan13UserDefinedSymIdHandler ()
					{
						if (cb_getEan13UserDefinedSymId == null)
							cb_getEan13UserDefinedSymId = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetEan13UserDefinedSymId);
						return cb_getEan13UserDefinedSymId;
					}

					/// <summary>
					/// Converts the managed value into a fresh Java string that is returned to, and
					/// owned by, the Java caller.
					/// </summary>
					static IntPtr n_GetEan13UserDefinedSymId (IntPtr jnienv, IntPtr native__this)
					{
						global::Com.Intermec.Aidc.Symbology.EanUpc __this = global::Java.Lang.Object.GetObject<global::Com.Intermec.Aidc.Symbology.EanUpc> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
						return JNIEnv.NewString (__this.Ean13UserDefinedSymId);
					}

					static Delegate GetSetEan13UserDefinedSymId_Ljava_lang_String_Handler ()
					{
						if (cb_setEan13UserDefinedSymId_Ljava_lang_String_ == null)
							cb_setEan13UserDefinedSymId_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetEan13UserDefinedSymId_Ljava_lang_String_);
						return cb_setEan13UserDefinedSymId_Ljava_lang_String_;
					}

					static void n_SetEan13UserDefinedSymId_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
					{
						global::Com.Intermec.Aidc.Symbology.EanUpc __this = global::Java.Lang.Object.GetObject<global::Com.Intermec.Aidc.Symbology.EanUpc> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
						// The argument reference is borrowed from Java and is not deleted here.
						string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
						__this.Ean13UserDefinedSymId = p0;
					}

					#pragma warning restore 0169

					/// <summary>
					/// Caches for Ean8CodeMark, laid out like the EAN-13 string properties.
					/// </summary>
					static Delegate cb_getEan8CodeMark;
					static Delegate cb_setEan8CodeMark_Ljava_lang_String_;
					static IntPtr id_getEan8CodeMark;
					static IntPtr id_setEan8CodeMark_Ljava_lang_String_;
					// Metadata.xml XPath method reference: path="/api/package[@name='com.intermec.aidc']/class[@name='Symbology.EanUpc']/method[@name='getEan8CodeMark' and count(parameter)=0]"
					public virtual unsafe string Ean8CodeMark {
						[Register ("getEan8CodeMark", "()Ljava/lang/String;", "GetGetEan8CodeMarkHandler")]
						get {
							if (id_getEan8CodeMark == IntPtr.Zero)
								id_getEan8CodeMark = JNIEnv.GetMethodID (class_ref, "getEan8CodeMark", "()Ljava/lang/String;");
							// The result is converted and its local reference released before
							// returning.
							if (GetType () == ThresholdType)
								return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getEan8CodeMark), JniHandleOwnership.TransferLocalRef);
							else
								return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getEan8CodeMark", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
						}
						[Register ("setEan8CodeMark", "(Ljava/lang/String;)V", "GetSetEan8CodeMark_Ljava_lang_String_Handler")]
						set {
							if (id_setEan8CodeMark_Ljava_lang_String_ == IntPtr.Zero)
								id_setEan8CodeMark_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "setEan8CodeMark", "(Ljava/lang/String;)V");
							// Created before the try, so the finally block only deletes a
							// reference that actually exists.
							IntPtr native_value = JNIEnv.NewString (value);
							try {
								JValue* __args = stackalloc JValue [1];
								__args [0] = new JValue (native_value);
								if (GetType () == ThresholdType)
									JNIEnv.CallVoidMethod  (Handle, id_setEan8CodeMark_Ljava_lang_String_, __args);
								else
									JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setEan8CodeMark", "(Ljava/lang/String;)V"), __args);
							} finally {
								JNIEnv.DeleteLocalRef (native_value);
							}
						}
					}

					#pragma warning disable 0169
					static Delegate GetGetEan8CodeMarkHandler ()
					{
						if (cb_getEan8CodeMark == null)
							cb_getEan8CodeMark = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetEan8CodeMark);
						return cb_getEan8CodeMark;
					}

					static IntPtr n_GetEan8CodeMark (IntPtr jnienv, IntPtr native__this)
					{
						global::Com.Intermec.Aidc.Symbology.EanUpc __this = global::Java.Lang.Object.GetObject<global::Com.Intermec.Aidc.Symbology.EanUpc> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
						// Returns a new local reference for Java to own.
						return JNIEnv.NewString (__this.Ean8CodeMark);
					}

					static Delegate GetSetEan8CodeMark_Ljava_lang_String_Handler ()
					{
						if (cb_setEan8CodeMark_Ljava_lang_String_ == null)
							cb_setEan8CodeMark_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetEan8CodeMark_Ljava_lang_String_);
						return cb_setEan8CodeMark_Ljava_lang_String_;
					}

					static void n_SetEan8CodeMark_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
					{
						global::Com.Intermec.Aidc.Symbology.EanUpc __this = global::Java.Lang.Object.GetObject<global::Com.Intermec.Aidc.Symbology.EanUpc> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
						// Reads the borrowed Java string without taking ownership of it.
						string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
						__this.Ean8CodeMark = p0;
					}

					#pragma warning restore 0169

					/// <summary>
					/// Caches for Ean8UserDefinedSymId, the last of the EAN string properties.
					/// </summary>
					static Delegate cb_getEan8UserDefinedSymId;
					static Delegate cb_setEan8UserDefinedSymId_Ljava_lang_String_;
					static IntPtr id_getEan8UserDefinedSymId;
					static IntPtr id_setEan8UserDefinedSymId_Ljava_lang_String_;
					// Metadata.xml XPath method reference: path="/api/package[@name='com.intermec.aidc']/class[@name='Symbology.EanUpc']/method[@name='getEan8UserDefinedSymId' and count(parameter)=0]"
					public virtual unsafe string Ean8UserDefinedSymId {
						[Register ("getEan8UserDefinedSymId", "()Ljava/lang/String;", "GetGetEan8UserDefinedSymIdHandler")]
						get {
							if (id_getEan8UserDefinedSymId == IntPtr.Zero)
								id_getEan8UserDefinedSymId = JNIEnv.GetMethodID (class_ref, "getEan8UserDefinedSymId", "()Ljava/lang/String;");
							if (GetType () == ThresholdType)
								return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getEan8UserDefinedSymId), JniHandleOwnership.TransferLocalRef);
							else
								return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getEan8UserDefinedSymId", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
						}
						[Register ("setEan8UserDefinedSymId", "(Ljava/lang/String;)V", "GetSetEan8UserDefinedSymId_Ljava_lang_String_Handler")]
						set {
							if (id_setEan8UserDefinedSymId_Ljava_lang_String_ == IntPtr.Zero)
								id_setEan8UserDefinedSymId_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "setEan8UserDefinedSymId", "(Ljava/lang/String;)V");
							// Paired with DeleteLocalRef in the finally block below.
							IntPtr native_value = JNIEnv.NewString (value);
							try {
								JValue* __args = stackalloc JValue [1];
								__args [0] = new JValue (native_value);
								if (GetType () == ThresholdType)
									JNIEnv.CallVoidMethod  (Handle, id_setEan8UserDefinedSymId_Ljava_lang_String_, __args);
								else
									JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setEan8UserDefinedSymId", "(Ljava/lang/String;)V"), __args);
							} finally {
								JNIEnv.DeleteLocalRef (native_value);
							}
						}
					}

					#pragma warning disable 0169
					static Delegate GetGetEan8UserDefinedSymIdHandler ()
					{
						if (cb_getEan8UserDefinedSymId == null)
							cb_getEan8UserDefinedSymId = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetEan8UserDefinedSymId);
						return cb_getEan8UserDefinedSymId;
					}

					static IntPtr n_GetEan8UserDefinedSymId (IntPtr jnienv, IntPtr native__this)
					{
						global::Com.Intermec.Aidc.Symbology.EanUpc __this = global::Java.Lang.Object.GetObject<global::Com.Intermec.Aidc.Symbology.EanUpc> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
						// Returns a new local reference for Java to own.
						return JNIEnv.NewString (__this.Ean8UserDefinedSymId);
					}

					static Delegate GetSetEan8UserDefinedSymId_Ljava_lang_String_Handler ()
					{
						if (cb_setEan8UserDefinedSymId_Ljava_lang_String_ == null)
							cb_setEan8UserDefinedSymId_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetEan8UserDefinedSymId_Ljava_lang_String_);
						return cb_setEan8UserDefinedSymId_Ljava_lang_String_;
					}

					static void n_SetEan8UserDefinedSymId_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
					{
						global::Com.Intermec.Aidc.Symbology.EanUpc __this = global::Java.Lang.Object.GetObject<global::Com.Intermec.Aidc.Symbology.EanUpc> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
						// Reads the borrowed Java string without taking ownership of it.
						string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
						__this.Ean8UserDefinedSymId = p0;
					}

					#pragma warning restore 0169

					/// <summary>
					/// Callback delegate and method ID for the Java isAddOn2DigitsEnabled query.
					/// </summary>
					static Delegate cb_isAddOn2DigitsEnabled;
					static IntPtr id_isAddOn2DigitsEnabled;

					#pragma warning disable 0169
					/// <summary>
					/// Creates the callback delegate once; the Func signature returns a bool for
					/// the Java boolean result.
					/// </summary>
					static Delegate GetIsAddOn2DigitsEnabledHandler ()
					{
						if (cb_isAddOn2DigitsEnabled == null)
							cb_isAddOn2DigitsEnabled = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsAddOn2DigitsEnabled);
						return cb_isAddOn2DigitsEnabled;
					}

					/// <summary>
					/// Runs when Java calls isAddOn2DigitsEnabled on a managed subclass. It
					/// forwards to the virtual IsAddOn2DigitsEnabled property, so a managed
					/// override decides the answer.
					/// </summary>
					static bool n_IsAddOn2DigitsEnabled (IntPtr jnienv, IntPtr native__this)
					{
						global::Com.Intermec.Aidc.Symbology.EanUpc __this = global::Java.Lang.Object.GetObject<global::Com.Intermec.Aidc.Symbology.EanUpc> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
						return __this.IsAddOn2DigitsEnabled;
					}

					#pragma warning restore 0169

					/// <summary>
					/// Each Java method has a cached method ID and a cached callback delegate
					/// (the is*Enabled delegates sit beside their handlers in Symbology.EanUpc.IsEnabledProperties.cs).
					/// Both are lazily filled and never reset.
					/// </summary>
					static IntPtr id_isAddOn5DigitsEnabled;
					static IntPtr id_isEan13CheckDigitEnabled;
					static IntPtr id_isEan13Enabled;
					static IntPtr id_isEan8CheckDigitEnabled;
					static IntPtr id_isEan8Enabled;
					static IntPtr id_isEan8XmitAsEan13Enabled;
					static IntPtr id_isGtinCompliantEnabled;
					static IntPtr id_isIsbnConversionForEan13Enabled;
					static IntPtr id_isIsmnConversionForEan13Enabled;
					static IntPtr id_isIssnConversionForEan13Enabled;
					static IntPtr id_isUPCACheckDigitEnabled;
					static IntPtr id_isUPCAEnabled;
					static IntPtr id_isUPCANumberSystemTransmissionEnabled;
					static IntPtr id_isUPCAXmitAsEan13Enabled;
					static IntPtr id_isUPCE1Enabled;
					static IntPtr id_isUPCECheckDigitEnabled;
					static IntPtr id_isUPCEEnabled;
					static IntPtr id_isUPCENumberSystemTransmissionEnabled;
					static IntPtr id_isUPCEXmitAsUPCAEnabled;
					/// <summary>
					/// UPC-A and UPC-E string-property caches. Each property has a getter and a
					/// setter delegate plus a getter and a setter ID, like the EAN-13 and EAN-8
					/// sets above.
					/// </summary>
					static Delegate cb_getUPCACodeMark;
					static Delegate cb_setUPCACodeMark_Ljava_lang_String_;
					static IntPtr id_getUPCACodeMark;
					static IntPtr id_setUPCACodeMark_Ljava_lang_String_;
					static Delegate cb_getUPCAUserDefinedSymId;
					static Delegate cb_setUPCAUserDefinedSymId_Ljava_lang_String_;
					static IntPtr id_getUPCAUserDefinedSymId;
					static IntPtr id_setUPCAUserDefinedSymId_Ljava_lang_String_;
					static Delegate cb_getUPCECodeMark;
					static Delegate cb_setUPCECodeMark_Ljava_lang_String_;
					static IntPtr id_getUPCECodeMark;
					static IntPtr id_setUPCECodeMark_Ljava_lang_String_;
					static Delegate cb_getUPCEUserDefinedSymId;
					static Delegate cb_setUPCEUserDefinedSymId_Ljava_lang_String_;
					static IntPtr id_getUPCEUserDefinedSymId;
					static IntPtr id_setUPCEUserDefinedSymId_Ljava_lang_String_;
					/// <summary>
					/// Suffixes follow the JNI type of the Java parameter, as id_setEnable_Z goes
					/// with "(Z)V" and id_setAddOnSecurity_I with "(I)V": _Z is boolean and _I is
					/// int. Names without a suffix belong to methods with no parameters.
					/// </summary>
					static Delegate cb_getAddOnDigits;
					static IntPtr id_getAddOnDigits;
					static Delegate cb_setAddOn2DigitsEnable_Z;
					static IntPtr id_setAddOn2DigitsEnable_Z;
					static Delegate cb_setAddOn5DigitsEnable_Z;
					static IntPtr id_setAddOn5DigitsEnable_Z;
					static Delegate cb_setAddOnDigits_I;
					static IntPtr id_setAddOnDigits_I;
					static Delegate cb_setEan13CheckDigitEnable_Z;
					static IntPtr id_setEan13CheckDigitEnable_Z;
					static Delegate cb_setEan13Enable_Z;
					static IntPtr id_setEan13Enable_Z;
					static Delegate cb_setEan8CheckDigitEnable_Z;
					static IntPtr id_setEan8CheckDigitEnable_Z;
					static Delegate cb_setEan8Enable_Z;
					static IntPtr id_setEan8Enable_Z;
					static Delegate cb_setEan8XmitAsEan13Enable_Z;
					static IntPtr id_setEan8XmitAsEan13Enable_Z;
					static Delegate cb_setGtinCompliantEnable_Z;
					static IntPtr id_setGtinCompliantEnable_Z;
					static Delegate cb_setIsbnConversionForEan13Enable_Z;
					static IntPtr id_setIsbnConversionForEan13Enable_Z;
					static Delegate cb_setIsmnConversionForEan13Enable_Z;
					static IntPtr id_setIsmnConversionForEan13Enable_Z;
					static Delegate cb_setIssnConversionForEan13Enable_Z;
					static IntPtr id_setIssnConversionForEan13Enable_Z;
					static Delegate cb_setUPCACheckDigitEnable_Z;
					static IntPtr id_setUPCACheckDigitEnable_Z;
					static Delegate cb_setUPCAEnable_Z;
					static IntPtr id_setUPCAEnable_Z;
					static Delegate cb_setUPCANumberSystemTransmissionEnable_Z;
					static IntPtr id_setUPCANumberSystemTransmissionEnable_Z;
					static Delegate cb_setUPCAXmitAsEan13Enable_Z;
					static IntPtr id_setUPCAXmitAsEan13Enable_Z;
					static Delegate cb_setUPCE1Enable_Z;
					static IntPtr id_setUPCE1Enable_Z;
					static Delegate cb_setUPCECheckDigitEnable_Z;
					static IntPtr id_setUPCECheckDigitEnable_Z;
					static Delegate cb_setUPCEEnable_Z;
					static IntPtr id_setUPCEEnable_Z;
					static Delegate cb_setUPCENumberSystemTransmissionEnable_Z;
					static IntPtr id_setUPCENumberSystemTransmissionEnable_Z;
					static Delegate cb_setUPCEXmitAsUPCAEnable_Z;
					static IntPtr id_setUPCEXmitAsUPCAEnable_Z;
					/// <summary>
					/// Every method ID cached in this class is looked up against this class
					/// reference. The name uses $ for the nested class, so FindClass resolves the
					/// Java inner class.
					/// </summary>
					internal static new IntPtr class_ref {
						get {
							return JNIEnv.FindClass ("com/intermec/aidc/Symbology$EanUpc", ref java_class_handle);
						}
					}

					/// <summary>
					/// Target class for the nonvirtual calls that each accessor makes when this
					/// object is a managed subclass.
					/// </summary>
					protected override IntPtr ThresholdClass {
						get { return class_ref; }
					}

					/// <summary>
					/// Compared with GetType() before each Java call. Only an exact EanUpc instance
					/// takes the cached virtual-call path.
					/// </summary>
					protected override global::System.Type ThresholdType {
						get { return typeof (EanUpc); }
					}

					/// <summary>
					/// Wraps an existing Java EanUpc reference. transfer tells the base class
					/// whether to take over that reference or leave it with the caller.
					/// </summary>
					protected EanUpc (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
					{
					}

				}

			}
		}
	}
}
