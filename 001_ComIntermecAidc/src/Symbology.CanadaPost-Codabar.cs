/*
 * Maps the Java nested classes CanadaPost and Codabar of Symbology onto C# peer types, so reading
 * or setting a property, or calling SetEnable, runs the matching Java method on the wrapped object
 * through JNI. Each accessor looks up its JNI method ID once and keeps it in a static field. It
 * then calls Java virtually when the object is exactly the bound type, or non-virtually on the
 * bound class when the object belongs to a managed subclass. For calls going the other way, each
 * Get…Handler creates and keeps a delegate over an n_… method, which finds the managed peer of the
 * Java object and runs the C# member. CanadaPostFid holds only constants and its class lookup.
 */
using System;
using Android.Runtime;

namespace Com.Intermec.Aidc {
	public partial class Symbology : Java.Lang.Object {
		public partial class CanadaPost : Java.Lang.Object {
			/// <summary>
			/// Reports CanadaPost's own Java class, resolved through class_ref. The non-virtual
			/// branches below call the implementation on this class.
			/// </summary>
			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			/// <summary>
			/// Every member below compares GetType() with this type. Equal means a plain
			/// CanadaPost, so a normal virtual Java call is made. Unequal means a managed subclass,
			/// so the call goes non-virtually to CanadaPost's Java implementation, and a subclass
			/// override that calls the base member does not loop back into itself through Java
			/// virtual dispatch.
			/// </summary>
			protected override Type ThresholdType {
				get { return typeof (CanadaPost); }
			}

			/// <summary>
			/// Wraps a Java object that already exists. transfer tells the base whether it takes
			/// over the incoming reference and later releases it, or leaves it with the caller.
			/// This constructor is protected, so C# code gets CanadaPost instances from the
			/// runtime, for example through GetObject, rather than constructing them directly.
			/// </summary>
			protected CanadaPost (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			/// <summary>
			/// The runtime finds this method only through the handler name string in the Register
			/// attribute on CodeMark's getter. Renaming it without changing that string breaks the
			/// link for managed subclasses that override CodeMark.
			/// </summary>
			static Delegate GetGetCodeMarkHandler ()
			{
				// The null check runs without a lock. If two threads race, each builds an
				// equivalent delegate over n_GetCodeMark and one of them is kept, which makes no
				// difference to callers.
				if (cb_getCodeMark == null)
					cb_getCodeMark = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetCodeMark);
				return cb_getCodeMark;
			}

			/// <summary>
			/// Java reaches this method when a managed subclass overrides CodeMark. native__this is
			/// mapped to its existing managed peer with DoNotTransfer, because that reference still
			/// belongs to the JNI caller. The C# result goes back to Java as a new Java string
			/// reference.
			/// </summary>
			static IntPtr n_GetCodeMark (IntPtr jnienv, IntPtr native__this)
			{
				CanadaPost __this = GetObject<CanadaPost> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				return JNIEnv.NewString (__this.CodeMark);
			}

			/// <summary>
			/// Setter counterpart of the handler above, named in the Register attribute on
			/// CodeMark's setter.
			/// </summary>
			static Delegate GetSetCodeMark_Ljava_lang_String_Handler ()
			{
				if (cb_setCodeMark_Ljava_lang_String_ == null)
					cb_setCodeMark_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetCodeMark_Ljava_lang_String_);
				return cb_setCodeMark_Ljava_lang_String_;
			}

			/// <summary>
			/// native_p0 is read into a C# string without taking ownership, since Java still owns
			/// that argument. Assigning through the virtual property lets a subclass's override
			/// receive the value.
			/// </summary>
			static void n_SetCodeMark_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
			{
				CanadaPost __this = GetObject<CanadaPost> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
				__this.CodeMark = p0;
			}

			/// <summary>
			/// Same once-only delegate creation as above, here for the boolean isEnabled callback.
			/// </summary>
			static Delegate GetIsEnabledHandler ()
			{
				if (cb_isEnabled == null)
					cb_isEnabled = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsEnabled);
				return cb_isEnabled;
			}

			/// <summary>
			/// Returns the managed IsEnabled value straight back as Java's boolean result, with no
			/// reference to manage.
			/// </summary>
			static bool n_IsEnabled (IntPtr jnienv, IntPtr native__this)
			{
				CanadaPost __this = GetObject<CanadaPost> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				return __this.IsEnabled;
			}

			/// <summary>
			/// Mirrors the CodeMark handlers for getUserDefinedSymbologyId.
			/// </summary>
			static Delegate GetGetUserDefinedSymbologyIdHandler ()
			{
				if (cb_getUserDefinedSymbologyId == null)
					cb_getUserDefinedSymbologyId = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetUserDefinedSymbologyId);
				return cb_getUserDefinedSymbologyId;
			}

			/// <summary>
			/// The managed string is handed back as a new Java string reference, just as in
			/// n_GetCodeMark.
			/// </summary>
			static IntPtr n_GetUserDefinedSymbologyId (IntPtr jnienv, IntPtr native__this)
			{
				CanadaPost __this = GetObject<CanadaPost> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				return JNIEnv.NewString (__this.UserDefinedSymbologyId);
			}

			/// <summary>
			/// Named in the Register attribute on the UserDefinedSymbologyId setter.
			/// </summary>
			static Delegate GetSetUserDefinedSymbologyId_Ljava_lang_String_Handler ()
			{
				if (cb_setUserDefinedSymbologyId_Ljava_lang_String_ == null)
					cb_setUserDefinedSymbologyId_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetUserDefinedSymbologyId_Ljava_lang_String_);
				return cb_setUserDefinedSymbologyId_Ljava_lang_String_;
			}

			/// <summary>
			/// Borrows the Java string argument and assigns it through UserDefinedSymbologyId, so a
			/// subclass override receives it.
			/// </summary>
			static void n_SetUserDefinedSymbologyId_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
			{
				CanadaPost __this = GetObject<CanadaPost> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
				__this.UserDefinedSymbologyId = p0;
			}

			/// <summary>
			/// Handler for Java's setEnable(boolean). Enabling is a method here, not a property
			/// setter, so the callback invokes SetEnable.
			/// </summary>
			static Delegate GetSetEnable_ZHandler ()
			{
				if (cb_setEnable_Z == null)
					cb_setEnable_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, bool>) n_SetEnable_Z);
				return cb_setEnable_Z;
			}

			/// <summary>
			/// p0 already arrives as a C# bool, so no conversion or reference handling is needed
			/// before the call.
			/// </summary>
			static void n_SetEnable_Z (IntPtr jnienv, IntPtr native__this, bool p0)
			{
				CanadaPost __this = GetObject<CanadaPost> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				__this.SetEnable (p0);
			}

			/// <summary>
			/// The getter and setter map to getCodeMark and setCodeMark. The descriptor
			/// ()Ljava/lang/String; means no arguments and a String result, and
			/// (Ljava/lang/String;)V means one String argument and a void result. Both names and
			/// descriptors must match the Java methods exactly, or the ID lookup fails.
			/// </summary>
			public virtual unsafe string CodeMark {
				// Metadata.xml XPath method reference: path="/api/package[@name='com.intermec.aidc']/class[@name='Symbology.CanadaPost']/method[@name='getCodeMark' and count(parameter)=0]"
				[Register ("getCodeMark", "()Ljava/lang/String;", "GetGetCodeMarkHandler")]
				get {
					// The ID is looked up on first use and then kept. Later reads skip the lookup,
					// and two threads racing here would both store the ID of the same method.
					if (id_getCodeMark == IntPtr.Zero)
						id_getCodeMark = JNIEnv.GetMethodID (class_ref, "getCodeMark", "()Ljava/lang/String;");
					// GetString with TransferLocalRef takes the local reference that Java returns
					// and releases it after converting, so this path needs no separate
					// DeleteLocalRef. The non-virtual branch resolves its method ID on
					// ThresholdClass on every call instead of using the cached field.
					if (GetType () == ThresholdType)
						return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getCodeMark), JniHandleOwnership.TransferLocalRef);
					else
						return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getCodeMark", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
				}
				// Metadata.xml XPath method reference: path="/api/package[@name='com.intermec.aidc']/class[@name='Symbology.CanadaPost']/method[@name='setCodeMark' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
				[Register ("setCodeMark", "(Ljava/lang/String;)V", "GetSetCodeMark_Ljava_lang_String_Handler")]
				set {
					// Kept in its own field, apart from the getter's ID, because setCodeMark is a
					// separate Java method with its own signature.
					if (id_setCodeMark_Ljava_lang_String_ == IntPtr.Zero)
						id_setCodeMark_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "setCodeMark", "(Ljava/lang/String;)V");
					// The C# value becomes a new Java string local reference. It must stay alive
					// across the call and is released in the finally block.
					IntPtr native_value = JNIEnv.NewString (value);
					try {
						// A one-slot argument array on the stack, matching setCodeMark's single
						// parameter. It goes away when the accessor returns, so there is nothing
						// to dispose.
						JValue* __args = stackalloc JValue [1];
						__args [0] = new JValue (native_value);
						if (GetType () == ThresholdType)
							JNIEnv.CallVoidMethod  (Handle, id_setCodeMark_Ljava_lang_String_, __args);
						else
							JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setCodeMark", "(Ljava/lang/String;)V"), __args);
					} finally {
						// Runs even when the Java call throws, so repeated sets do not pile up
						// local references in the current JNI frame.
						JNIEnv.DeleteLocalRef (native_value);
					}
				}
			}

			/// <summary>
			/// Read-only here; enabling and disabling go through SetEnable. CallBooleanMethod
			/// returns the value directly, with no reference to release.
			/// </summary>
			public virtual bool IsEnabled {
				// Metadata.xml XPath method reference: path="/api/package[@name='com.intermec.aidc']/class[@name='Symbology.CanadaPost']/method[@name='isEnabled' and count(parameter)=0]"
				[Register ("isEnabled", "()Z", "GetIsEnabledHandler")]
				get {
					if (id_isEnabled == IntPtr.Zero)
						id_isEnabled = JNIEnv.GetMethodID (class_ref, "isEnabled", "()Z");
					if (GetType () == ThresholdType)
						return JNIEnv.CallBooleanMethod  (Handle, id_isEnabled);
					else
						return JNIEnv.CallNonvirtualBooleanMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "isEnabled", "()Z"));
				}
			}

			/// <summary>
			/// Same pattern as CodeMark, for getUserDefinedSymbologyId and
			/// setUserDefinedSymbologyId, including the cached IDs and the temporary Java string in
			/// the setter.
			/// </summary>
			public virtual unsafe string UserDefinedSymbologyId {
				// Metadata.xml XPath method reference: path="/api/package[@name='com.intermec.aidc']/class[@name='Symbology.CanadaPost']/method[@name='getUserDefinedSymbologyId' and count(parameter)=0]"
				[Register ("getUserDefinedSymbologyId", "()Ljava/lang/String;", "GetGetUserDefinedSymbologyIdHandler")]
				get {
					if (id_getUserDefinedSymbologyId == IntPtr.Zero)
						id_getUserDefinedSymbologyId = JNIEnv.GetMethodID (class_ref, "getUserDefinedSymbologyId", "()Ljava/lang/String;");
					if (GetType () == ThresholdType)
						return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getUserDefinedSymbologyId), JniHandleOwnership.TransferLocalRef);
					else
						return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getUserDefinedSymbologyId", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
				}
				// Metadata.xml XPath method reference: path="/api/package[@name='com.intermec.aidc']/class[@name='Symbology.CanadaPost']/method[@name='setUserDefinedSymbologyId' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
				[Register ("setUserDefinedSymbologyId", "(Ljava/lang/String;)V", "GetSetUserDefinedSymbologyId_Ljava_lang_String_Handler")]
				set {
					if (id_setUserDefinedSymbologyId_Ljava_lang_String_ == IntPtr.Zero)
						id_setUserDefinedSymbologyId_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "setUserDefinedSymbologyId", "(Ljava/lang/String;)V");
					// As in CodeMark's setter, this local reference is deleted in finally,
					// whatever the Java call does.
					IntPtr native_value = JNIEnv.NewString (value);
					try {
						JValue* __args = stackalloc JValue [1];
						__args [0] = new JValue (native_value);
						if (GetType () == ThresholdType)
							JNIEnv.CallVoidMethod  (Handle, id_setUserDefinedSymbologyId_Ljava_lang_String_, __args);
						else
							JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setUserDefinedSymbologyId", "(Ljava/lang/String;)V"), __args);
					} finally {
						JNIEnv.DeleteLocalRef (native_value);
					}
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.intermec.aidc']/class[@name='Symbology.CanadaPost']/method[@name='setEnable' and count(parameter)=1 and parameter[1][@type='boolean']]"
			[Register ("setEnable", "(Z)V", "GetSetEnable_ZHandler")]
			public virtual unsafe void SetEnable (bool p0)
			{
				// The (Z)V descriptor means one Java boolean argument and a void result.
				if (id_setEnable_Z == IntPtr.Zero)
					id_setEnable_Z = JNIEnv.GetMethodID (class_ref, "setEnable", "(Z)V");
				// p0 is packed by value into the JValue, so unlike the string setters there is no
				// reference to release afterwards.
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (p0);
				// A managed subclass gets CanadaPost's own Java setEnable through the non-virtual
				// call, not a Java-side override.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_setEnable_Z, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setEnable", "(Z)V"), __args);
			}

			// Metadata.xml XPath class reference: path="/api/package[@name='com.intermec.aidc']/class[@name='Symbology.CanadaPost.Fid']"
			[Register ("com/intermec/aidc/Symbology$CanadaPost$Fid", DoNotGenerateAcw=true)]
			public class CanadaPostFid : Java.Lang.Object {
				// Metadata.xml XPath field reference: path="/api/package[@name='com.intermec.aidc']/class[@name='Symbology.CanadaPost.Fid']/field[@name='ACTIVATION']"
				[Register ("ACTIVATION")]
				public const sbyte Activation = 64;
			
				// Metadata.xml XPath field reference: path="/api/package[@name='com.intermec.aidc']/class[@name='Symbology.CanadaPost.Fid']/field[@name='CODE_MARK']"
				[Register ("CODE_MARK")]
				public const sbyte CodeMark = 72;
			
				// Metadata.xml XPath field reference: path="/api/package[@name='com.intermec.aidc']/class[@name='Symbology.CanadaPost.Fid']/field[@name='UDSI']"
				[Register ("UDSI")]
				public const sbyte Udsi = -64;
				/// <summary>
				/// Holds the class reference that class_ref fills on first use. CanadaPostFid keeps
				/// its own slot, so it never shares a cached handle with CanadaPost or Codabar. The
				/// constants above need no JNI at all: as C# consts their values, for example Udsi
				/// at -64 within the sbyte range of -128 to 127, are copied into calling code at
				/// build time, so changing one reaches callers only after they are rebuilt.
				/// </summary>
				internal static IntPtr java_class_handle;
				/// <summary>
				/// FindClass with the ref argument fills java_class_handle on the first call and
				/// returns the cached handle afterwards.
				/// </summary>
				internal static IntPtr class_ref {
					get {
						return JNIEnv.FindClass ("com/intermec/aidc/Symbology$CanadaPost$Fid", ref java_class_handle);
					}
				}

				/// <summary>
				/// The Fid class answers with its own Java class, not with the outer CanadaPost's.
				/// </summary>
				protected override IntPtr ThresholdClass {
					get { return class_ref; }
				}

				/// <summary>
				/// Keeps the GetType() comparison tied to CanadaPostFid for the Java.Lang.Object
				/// base.
				/// </summary>
				protected override Type ThresholdType {
					get { return typeof (CanadaPostFid); }
				}

				/// <summary>
				/// Protected wrap-existing constructor, as on the outer types, so instances come
				/// only from the runtime.
				/// </summary>
				protected CanadaPostFid (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
			}
		}

		[Register ("com/intermec/aidc/Symbology$Codabar", DoNotGenerateAcw=true)]
		public partial class Codabar : Java.Lang.Object {
			/// <summary>
			/// Codabar's own class lookup. Both the cached method IDs and the non-virtual calls
			/// resolve against this class, and its java_class_handle slot is declared among the
			/// static fields further down.
			/// </summary>
			internal static IntPtr class_ref {
				get {
					return JNIEnv.FindClass ("com/intermec/aidc/Symbology$Codabar", ref java_class_handle);
				}
			}

			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			/// <summary>
			/// As with CanadaPost, comparing GetType() with this type decides between virtual and
			/// non-virtual Java calls in every Codabar member.
			/// </summary>
			protected override Type ThresholdType {
				get { return typeof (Codabar); }
			}

			/// <summary>
			/// Wraps an existing Java Codabar object; transfer decides who owns the incoming
			/// reference.
			/// </summary>
			protected Codabar (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			/// <summary>
			/// Static slots come in pairs for each Java method. A cb_ field caches the callback
			/// delegate and an id_ field caches the JNI method ID; both start empty and are filled
			/// on first use. Because they are static, all Codabar instances share them.
			/// </summary>
			static Delegate cb_getCodeMark;
			/// <summary>
			/// The runtime finds this method through the name in the Register attribute on
			/// CodeMark's getter.
			/// </summary>
			static Delegate GetGetCodeMarkHandler ()
			{
				if (cb_getCodeMark == null)
					cb_getCodeMark = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetCodeMark);
				return cb_getCodeMark;
			}

			/// <summary>
			/// Sends a Java getCodeMark call to the peer's managed CodeMark and returns the result
			/// as a new Java string.
			/// </summary>
			static IntPtr n_GetCodeMark (IntPtr jnienv, IntPtr native__this)
			{
				Codabar __this = GetObject<Codabar> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				return JNIEnv.NewString (__this.CodeMark);
			}

			static Delegate cb_setCodeMark_Ljava_lang_String_;
			/// <summary>
			/// Handler for the setter, named in the Register attribute on CodeMark's set accessor.
			/// </summary>
			static Delegate GetSetCodeMark_Ljava_lang_String_Handler ()
			{
				if (cb_setCodeMark_Ljava_lang_String_ == null)
					cb_setCodeMark_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetCodeMark_Ljava_lang_String_);
				return cb_setCodeMark_Ljava_lang_String_;
			}

			/// <summary>
			/// Borrows the Java string argument with DoNotTransfer and assigns it through CodeMark.
			/// </summary>
			static void n_SetCodeMark_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
			{
				Codabar __this = GetObject<Codabar> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
				__this.CodeMark = p0;
			}

			static IntPtr id_getCodeMark;
			static IntPtr id_setCodeMark_Ljava_lang_String_;

			static Delegate cb_isCLSILibrarySystemEnabled;
			/// <summary>
			/// Created once, on the first request for the isCLSILibrarySystemEnabled callback.
			/// </summary>
			static Delegate GetIsCLSILibrarySystemEnabledHandler ()
			{
				if (cb_isCLSILibrarySystemEnabled == null)
					cb_isCLSILibrarySystemEnabled = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsCLSILibrarySystemEnabled);
				return cb_isCLSILibrarySystemEnabled;
			}

			/// <summary>
			/// Java's isCLSILibrarySystemEnabled arrives here and is answered by the managed
			/// property of the same name.
			/// </summary>
			static bool n_IsCLSILibrarySystemEnabled (IntPtr jnienv, IntPtr native__this)
			{
				Codabar __this = GetObject<Codabar> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				return __this.IsCLSILibrarySystemEnabled;
			}

			static IntPtr id_isCLSILibrarySystemEnabled;
			static Delegate cb_isEnabled;
			/// <summary>
			/// Callback delegate for isEnabled, built once and then reused.
			/// </summary>
			static Delegate GetIsEnabledHandler ()
			{
				if (cb_isEnabled == null)
					cb_isEnabled = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsEnabled);
				return cb_isEnabled;
			}

			static bool n_IsEnabled (IntPtr jnienv, IntPtr native__this)
			{
				Codabar __this = GetObject<Codabar> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				return __this.IsEnabled;
			}

			static IntPtr id_isEnabled;
			static Delegate cb_isTransmitCheckDigitEnabled;
			/// <summary>
			/// Callback for isTransmitCheckDigitEnabled, following the same once-only creation.
			/// </summary>
			static Delegate GetIsTransmitCheckDigitEnabledHandler ()
			{
				if (cb_isTransmitCheckDigitEnabled == null)
					cb_isTransmitCheckDigitEnabled = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsTransmitCheckDigitEnabled);
				return cb_isTransmitCheckDigitEnabled;
			}

			/// <summary>
			/// Returns the managed property's value unchanged as Java's boolean.
			/// </summary>
			static bool n_IsTransmitCheckDigitEnabled (IntPtr jnienv, IntPtr native__this)
			{
				Codabar __this = GetObject<Codabar> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				return __this.IsTransmitCheckDigitEnabled;
			}

			static IntPtr id_isTransmitCheckDigitEnabled;
			static Delegate cb_isVerifyCheckDigitEnabled;
			/// <summary>
			/// Callback for isVerifyCheckDigitEnabled, again built once.
			/// </summary>
			static Delegate GetIsVerifyCheckDigitEnabledHandler ()
			{
				if (cb_isVerifyCheckDigitEnabled == null)
					cb_isVerifyCheckDigitEnabled = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsVerifyCheckDigitEnabled);
				return cb_isVerifyCheckDigitEnabled;
			}

			static bool n_IsVerifyCheckDigitEnabled (IntPtr jnienv, IntPtr native__this)
			{
				Codabar __this = GetObject<Codabar> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				return __this.IsVerifyCheckDigitEnabled;
			}

			static IntPtr id_isVerifyCheckDigitEnabled;
			static Delegate cb_getLength1;
			/// <summary>
			/// Length1 has separate getter and setter callback slots, because Java's getLength1 and
			/// setLength1 are separate methods.
			/// </summary>
			static Delegate GetGetLength1Handler ()
			{
				if (cb_getLength1 == null)
					cb_getLength1 = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetLength1);
				return cb_getLength1;
			}

			/// <summary>
			/// The int result is returned unchanged; this side checks no range.
			/// </summary>
			static int n_GetLength1 (IntPtr jnienv, IntPtr native__this)
			{
				Codabar __this = GetObject<Codabar> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				return __this.Length1;
			}

			static Delegate cb_setLength1_I;
			/// <summary>
			/// Setter callback for setLength1, named in the Register attribute on Length1's set
			/// accessor.
			/// </summary>
			static Delegate GetSetLength1_IHandler ()
			{
				if (cb_setLength1_I == null)
					cb_setLength1_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_SetLength1_I);
				return cb_setLength1_I;
			}

			/// <summary>
			/// p0 is assigned through Length1 without any validation on this side.
			/// </summary>
			static void n_SetLength1_I (IntPtr jnienv, IntPtr native__this, int p0)
			{
				Codabar __this = GetObject<Codabar> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				__this.Length1 = p0;
			}

			static IntPtr id_getLength1;
			static IntPtr id_setLength1_I;
			static Delegate cb_getLength2;
			/// <summary>
			/// Length2 follows exactly the same get and set layout as Length1.
			/// </summary>
			static Delegate GetGetLength2Handler ()
			{
				if (cb_getLength2 == null)
					cb_getLength2 = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetLength2);
				return cb_getLength2;
			}

			static int n_GetLength2 (IntPtr jnienv, IntPtr native__this)
			{
				Codabar __this = GetObject<Codabar> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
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
			/// Like n_SetLength1_I, this passes the int on unchecked.
			/// </summary>
			static void n_SetLength2_I (IntPtr jnienv, IntPtr native__this, int p0)
			{
				Codabar __this = GetObject<Codabar> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				__this.Length2 = p0;
			}

			static IntPtr id_getLength2;
			static IntPtr id_setLength2_I;
			/// <summary>
			/// Further cb_/id_ pairs for other Java methods of Codabar, using the same naming. The
			/// suffix _I marks a single int parameter and _Z a single boolean, as in the
			/// descriptors (I)V and (Z)V.
			/// </summary>
			static Delegate cb_getLength3;
			static Delegate cb_setLength3_I;
			static IntPtr id_getLength3;
			static IntPtr id_setLength3_I;
			static Delegate cb_getLengthMode;
			static Delegate cb_setLengthMode_I;
			static IntPtr id_getLengthMode;
			static IntPtr id_setLengthMode_I;
			static Delegate cb_getStartStopTransmit;
			static Delegate cb_setStartStopTransmit_I;
			static IntPtr id_getStartStopTransmit;
			static IntPtr id_setStartStopTransmit_I;
			static Delegate cb_getUserDefinedSymbologyId;
			static Delegate cb_setUserDefinedSymbologyId_Ljava_lang_String_;
			static IntPtr id_getUserDefinedSymbologyId;
			static IntPtr id_setUserDefinedSymbologyId_Ljava_lang_String_;
			static Delegate cb_getConcatenation;
			static IntPtr id_getConcatenation;
			static Delegate cb_getConcatenationMode;
			static IntPtr id_getConcatenationMode;
			static Delegate cb_setCLSILibrarySystemEnable_Z;
			static IntPtr id_setCLSILibrarySystemEnable_Z;
			static Delegate cb_setConcatenation_I;
			static IntPtr id_setConcatenation_I;
			static Delegate cb_setConcatenationMode_I;
			static IntPtr id_setConcatenationMode_I;
			static Delegate cb_setEnable_Z;
			static IntPtr id_setEnable_Z;
			static Delegate cb_setTransmitCheckDigitEnable_Z;
			static IntPtr id_setTransmitCheckDigitEnable_Z;
			static Delegate cb_setVerifyCheckDigitEnable_Z;
			static IntPtr id_setVerifyCheckDigitEnable_Z;
			/// <summary>
			/// Codabar's class handle, filled by the first class_ref read through FindClass and
			/// reused afterwards.
			/// </summary>
			internal static IntPtr java_class_handle;

			/// <summary>
			/// Maps to getCodeMark and setCodeMark on Codabar, with the same descriptors and the
			/// same string handling as CanadaPost.CodeMark.
			/// </summary>
			public virtual unsafe string CodeMark {
				// Metadata.xml XPath method reference: path="/api/package[@name='com.intermec.aidc']/class[@name='Symbology.Codabar']/method[@name='getCodeMark' and count(parameter)=0]"
				[Register ("getCodeMark", "()Ljava/lang/String;", "GetGetCodeMarkHandler")]
				get {
					if (id_getCodeMark == IntPtr.Zero)
						id_getCodeMark = JNIEnv.GetMethodID (class_ref, "getCodeMark", "()Ljava/lang/String;");
					// The returned local reference is released by GetString because of
					// TransferLocalRef.
					if (GetType () == ThresholdType)
						return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getCodeMark), JniHandleOwnership.TransferLocalRef);
					else
						return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getCodeMark", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
				}
				// Metadata.xml XPath method reference: path="/api/package[@name='com.intermec.aidc']/class[@name='Symbology.Codabar']/method[@name='setCodeMark' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
				[Register ("setCodeMark", "(Ljava/lang/String;)V", "GetSetCodeMark_Ljava_lang_String_Handler")]
				set {
					if (id_setCodeMark_Ljava_lang_String_ == IntPtr.Zero)
						id_setCodeMark_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "setCodeMark", "(Ljava/lang/String;)V");
					// A temporary Java string that must survive the call below; finally releases
					// it.
					IntPtr native_value = JNIEnv.NewString (value);
					try {
						JValue* __args = stackalloc JValue [1];
						__args [0] = new JValue (native_value);
						if (GetType () == ThresholdType)
							JNIEnv.CallVoidMethod  (Handle, id_setCodeMark_Ljava_lang_String_, __args);
						else
							JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setCodeMark", "(Ljava/lang/String;)V"), __args);
					} finally {
						// Deleting the reference here, even on an exception, keeps repeated
						// assignments from filling the local reference table.
						JNIEnv.DeleteLocalRef (native_value);
					}
				}
			}

			/// <summary>
			/// Read-only boolean mapped to isCLSILibrarySystemEnabled, with descriptor ()Z. A
			/// managed subclass reads Codabar's Java implementation non-virtually.
			/// </summary>
			public virtual bool IsCLSILibrarySystemEnabled {
				// Metadata.xml XPath method reference: path="/api/package[@name='com.intermec.aidc']/class[@name='Symbology.Codabar']/method[@name='isCLSILibrarySystemEnabled' and count(parameter)=0]"
				[Register ("isCLSILibrarySystemEnabled", "()Z", "GetIsCLSILibrarySystemEnabledHandler")]
				get {
					if (id_isCLSILibrarySystemEnabled == IntPtr.Zero)
						id_isCLSILibrarySystemEnabled = JNIEnv.GetMethodID (class_ref, "isCLSILibrarySystemEnabled", "()Z");
					if (GetType () == ThresholdType)
						return JNIEnv.CallBooleanMethod  (Handle, id_isCLSILibrarySystemEnabled);
					else
						return JNIEnv.CallNonvirtualBooleanMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "isCLSILibrarySystemEnabled", "()Z"));
				}
			}

			/// <summary>
			/// Read-only in this class; the Java isEnabled result comes back directly as a bool.
			/// </summary>
			public virtual bool IsEnabled {
				// Metadata.xml XPath method reference: path="/api/package[@name='com.intermec.aidc']/class[@name='Symbology.Codabar']/method[@name='isEnabled' and count(parameter)=0]"
				[Register ("isEnabled", "()Z", "GetIsEnabledHandler")]
				get {
					if (id_isEnabled == IntPtr.Zero)
						id_isEnabled = JNIEnv.GetMethodID (class_ref, "isEnabled", "()Z");
					if (GetType () == ThresholdType)
						return JNIEnv.CallBooleanMethod  (Handle, id_isEnabled);
					else
						return JNIEnv.CallNonvirtualBooleanMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "isEnabled", "()Z"));
				}
			}

			/// <summary>
			/// Boolean getter for isTransmitCheckDigitEnabled, with the same virtual or non-virtual
			/// choice as the other members.
			/// </summary>
			public virtual bool IsTransmitCheckDigitEnabled {
				// Metadata.xml XPath method reference: path="/api/package[@name='com.intermec.aidc']/class[@name='Symbology.Codabar']/method[@name='isTransmitCheckDigitEnabled' and count(parameter)=0]"
				[Register ("isTransmitCheckDigitEnabled", "()Z", "GetIsTransmitCheckDigitEnabledHandler")]
				get {
					if (id_isTransmitCheckDigitEnabled == IntPtr.Zero)
						id_isTransmitCheckDigitEnabled = JNIEnv.GetMethodID (class_ref, "isTransmitCheckDigitEnabled", "()Z");
					if (GetType () == ThresholdType)
						return JNIEnv.CallBooleanMethod  (Handle, id_isTransmitCheckDigitEnabled);
					else
						return JNIEnv.CallNonvirtualBooleanMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "isTransmitCheckDigitEnabled", "()Z"));
				}
			}

			/// <summary>
			/// Boolean getter for isVerifyCheckDigitEnabled, with the same virtual or non-virtual
			/// choice.
			/// </summary>
			public virtual bool IsVerifyCheckDigitEnabled {
				// Metadata.xml XPath method reference: path="/api/package[@name='com.intermec.aidc']/class[@name='Symbology.Codabar']/method[@name='isVerifyCheckDigitEnabled' and count(parameter)=0]"
				[Register ("isVerifyCheckDigitEnabled", "()Z", "GetIsVerifyCheckDigitEnabledHandler")]
				get {
					if (id_isVerifyCheckDigitEnabled == IntPtr.Zero)
						id_isVerifyCheckDigitEnabled = JNIEnv.GetMethodID (class_ref, "isVerifyCheckDigitEnabled", "()Z");
					if (GetType () == ThresholdType)
						return JNIEnv.CallBooleanMethod  (Handle, id_isVerifyCheckDigitEnabled);
					else
						return JNIEnv.CallNonvirtualBooleanMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "isVerifyCheckDigitEnabled", "()Z"));
				}
			}

			public virtual unsafe int Length1 {
				// Metadata.xml XPath method reference: path="/api/package[@name='com.intermec.aidc']/class[@name='Symbology.Codabar']/method[@name='getLength1' and count(parameter)=0]"
				[Register ("getLength1", "()I", "GetGetLength1Handler")]
				get {
					if (id_getLength1 == IntPtr.Zero)
						id_getLength1 = JNIEnv.GetMethodID (class_ref, "getLength1", "()I");
					if (GetType () == ThresholdType)
						return JNIEnv.CallIntMethod  (Handle, id_getLength1);
					else
						return JNIEnv.CallNonvirtualIntMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getLength1", "()I"));
				}
				// Metadata.xml XPath method reference: path="/api/package[@name='com.intermec.aidc']/class[@name='Symbology.Codabar']/method[@name='setLength1' and count(parameter)=1 and parameter[1][@type='int']]"
				[Register ("setLength1", "(I)V", "GetSetLength1_IHandler")]
				set {
					if (id_setLength1_I == IntPtr.Zero)
						id_setLength1_I = JNIEnv.GetMethodID (class_ref, "setLength1", "(I)V");
					// One stack slot holds the int argument; ints need no reference cleanup, so
					// there is no try/finally here.
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (value);
					if (GetType () == ThresholdType)
						JNIEnv.CallVoidMethod  (Handle, id_setLength1_I, __args);
					else
						JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setLength1", "(I)V"), __args);
				}
			}

			/// <summary>
			/// Same int mapping as Length1, for getLength2 and setLength2.
			/// </summary>
			public virtual unsafe int Length2 {
				// Metadata.xml XPath method reference: path="/api/package[@name='com.intermec.aidc']/class[@name='Symbology.Codabar']/method[@name='getLength2' and count(parameter)=0]"
				[Register ("getLength2", "()I", "GetGetLength2Handler")]
				get {
					if (id_getLength2 == IntPtr.Zero)
						id_getLength2 = JNIEnv.GetMethodID (class_ref, "getLength2", "()I");
					if (GetType () == ThresholdType)
						return JNIEnv.CallIntMethod  (Handle, id_getLength2);
					else
						return JNIEnv.CallNonvirtualIntMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getLength2", "()I"));
				}
				// Metadata.xml XPath method reference: path="/api/package[@name='com.intermec.aidc']/class[@name='Symbology.Codabar']/method[@name='setLength2' and count(parameter)=1 and parameter[1][@type='int']]"
				[Register ("setLength2", "(I)V", "GetSetLength2_IHandler")]
				set {
					// The setter's ID is cached apart from the getter's, since they are distinct
					// Java methods.
					if (id_setLength2_I == IntPtr.Zero)
						id_setLength2_I = JNIEnv.GetMethodID (class_ref, "setLength2", "(I)V");
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (value);
					if (GetType () == ThresholdType)
						JNIEnv.CallVoidMethod  (Handle, id_setLength2_I, __args);
					else
						JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setLength2", "(I)V"), __args);
				}
			}
		}
	}
}
