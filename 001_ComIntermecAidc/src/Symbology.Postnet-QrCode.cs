/*
 * Lets C# code read and change settings on Java barcode-symbology objects through JNI, for two
 * symbologies and their nested constant holders. Each wrapped property or method resolves a Java
 * method ID on first use, stores it in a static field, and then calls the Java method through
 * JNIEnv. Each member also has a static handler and an n_ method, which give Java a callback into
 * the matching managed member. The handler builds a delegate once and caches it, and the n_ method
 * finds the managed peer and calls the virtual member. Strings cross the boundary as JNI local
 * references, and each wrapper releases the ones it creates.
 */
using System;
using Android.Runtime;

namespace Com.Intermec.Aidc
{
	public partial class Symbology : global::Java.Lang.Object
	{
		public partial class Postnet : global::Java.Lang.Object
		{
			// Metadata.xml XPath method reference: path="/api/package[@name='com.intermec.aidc']/class[@name='Symbology.Postnet']/method[@name='getUserDefinedSymbologyId' and count(parameter)=0]"
			public unsafe virtual string UserDefinedSymbologyId {
				// Binds the getter to the Java method getUserDefinedSymbologyId with signature
				// ()Ljava/lang/String;, meaning no arguments and a String result.
				[Register ("getUserDefinedSymbologyId", "()Ljava/lang/String;", "GetGetUserDefinedSymbologyIdHandler")]
				get {
					// IntPtr.Zero means the ID has not been resolved yet, so the GetMethodID
					// lookup runs only on the first call that takes this branch.
					if (id_getUserDefinedSymbologyId == IntPtr.Zero)
						id_getUserDefinedSymbologyId = JNIEnv.GetMethodID (class_ref, "getUserDefinedSymbologyId", "()Ljava/lang/String;");
					// The test is true only when the instance is exactly this wrapper type, and
					// then the call is a normal virtual JNI call. For a managed subclass, the call
					// is made non-virtually against ThresholdClass, so the Java code of this class
					// runs instead of being sent back to the subclass override. That path looks up
					// the method ID on every call and does not use the cached one.
					if (GetType () == ThresholdType)
						return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getUserDefinedSymbologyId), JniHandleOwnership.TransferLocalRef);
					else
						return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getUserDefinedSymbologyId", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
				}
				// Binds the setter to setUserDefinedSymbologyId with signature
				// (Ljava/lang/String;)V: one String argument, no result.
				[Register ("setUserDefinedSymbologyId", "(Ljava/lang/String;)V", "GetSetUserDefinedSymbologyId_Ljava_lang_String_Handler")]
				set {
					if (id_setUserDefinedSymbologyId_Ljava_lang_String_ == IntPtr.Zero)
						id_setUserDefinedSymbologyId_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "setUserDefinedSymbologyId", "(Ljava/lang/String;)V");
					// NewString creates a Java string as a local reference that this method owns,
					// so it must be deleted once the call returns.
					IntPtr native_value = JNIEnv.NewString (value);
					// The try block makes sure the local reference from NewString is freed even if
					// the Java call throws.
					try {
						// The argument array is allocated on the stack with one slot per Java
						// parameter, and this is why the member is declared unsafe.
						JValue* __args = stackalloc JValue [1];
						__args [0] = new JValue (native_value);
						// Same dispatch rule as the getter: a virtual call with the cached ID for
						// the exact type, or a non-virtual call on ThresholdClass for subclasses.
						if (GetType () == ThresholdType)
							JNIEnv.CallVoidMethod  (Handle, id_setUserDefinedSymbologyId_Ljava_lang_String_, __args);
						else
							JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setUserDefinedSymbologyId", "(Ljava/lang/String;)V"), __args);
					} finally {
						// Deleting the reference here keeps repeated sets from building up entries
						// in the JNI local reference table.
						JNIEnv.DeleteLocalRef (native_value);
					}
				}
			}

			/// <summary>
			/// Creates the delegate for n_SetEnable_Z on the first request and stores it in
			/// cb_setEnable_Z, so later requests get the same instance. The static field also keeps
			/// the delegate reachable while native code may call it. Its name matches the third
			/// argument of Register on SetEnable.
			/// </summary>
			static Delegate GetSetEnable_ZHandler ()
			{
				if (cb_setEnable_Z == null)
					cb_setEnable_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, bool>) n_SetEnable_Z);
				return cb_setEnable_Z;
			}

			/// <summary>
			/// Java reaches this method with raw JNI pointers: jnienv is the environment,
			/// native__this is the Java object, and p0 is the boolean argument.
			/// </summary>
			static void n_SetEnable_Z (IntPtr jnienv, IntPtr native__this, bool p0)
			{
				// GetObject finds or creates the managed peer for the Java object. DoNotTransfer
				// leaves the reference with the Java caller, which still owns it.
				global::Com.Intermec.Aidc.Symbology.Postnet __this = global::Java.Lang.Object.GetObject<global::Com.Intermec.Aidc.Symbology.Postnet> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				// Calls the virtual method, so a managed override runs if one exists.
				__this.SetEnable (p0);
			}

			/// <summary>
			/// Maps SetEnable to Java setEnable with signature (Z)V: one boolean, no result.
			/// </summary>
			[Register ("setEnable", "(Z)V", "GetSetEnable_ZHandler")]
			public unsafe virtual void SetEnable (bool p0)
			{
				// Resolved once per class and then reused from the static field.
				if (id_setEnable_Z == IntPtr.Zero)
					id_setEnable_Z = JNIEnv.GetMethodID (class_ref, "setEnable", "(Z)V");
				// JValue wraps the bool so it can be passed as the single JNI argument.
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (p0);
				// When the instance is a subclass, the non-virtual call makes sure the Java
				// setEnable of this class runs.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_setEnable_Z, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setEnable", "(Z)V"), __args);
			}

			/// <summary>
			/// Same lazy, cached delegate pattern as the setEnable handler, here wrapping
			/// n_SetTransmitCheckDigitEnable_Z.
			/// </summary>
			static Delegate GetSetTransmitCheckDigitEnable_ZHandler ()
			{
				if (cb_setTransmitCheckDigitEnable_Z == null)
					cb_setTransmitCheckDigitEnable_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, bool>) n_SetTransmitCheckDigitEnable_Z);
				return cb_setTransmitCheckDigitEnable_Z;
			}

			/// <summary>
			/// Callback from Java that forwards the boolean to the managed
			/// SetTransmitCheckDigitEnable.
			/// </summary>
			static void n_SetTransmitCheckDigitEnable_Z (IntPtr jnienv, IntPtr native__this, bool p0)
			{
				// The reference is not taken over, because the Java caller keeps ownership of it.
				global::Com.Intermec.Aidc.Symbology.Postnet __this = global::Java.Lang.Object.GetObject<global::Com.Intermec.Aidc.Symbology.Postnet> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				__this.SetTransmitCheckDigitEnable (p0);
			}

			/// <summary>
			/// Signature (Z)V: takes one boolean and returns nothing.
			/// </summary>
			[Register ("setTransmitCheckDigitEnable", "(Z)V", "GetSetTransmitCheckDigitEnable_ZHandler")]
			public unsafe virtual void SetTransmitCheckDigitEnable (bool p0)
			{
				// The first call resolves and stores the method ID, and later exact-type calls
				// reuse it.
				if (id_setTransmitCheckDigitEnable_Z == IntPtr.Zero)
					id_setTransmitCheckDigitEnable_Z = JNIEnv.GetMethodID (class_ref, "setTransmitCheckDigitEnable", "(Z)V");
				// A single stack slot is enough because the Java method takes exactly one
				// argument.
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (p0);
				// The exact-type check picks between virtual dispatch and a non-virtual call on
				// ThresholdClass.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_setTransmitCheckDigitEnable_Z, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setTransmitCheckDigitEnable", "(Z)V"), __args);
			}

			// Metadata.xml XPath class reference: path="/api/package[@name='com.intermec.aidc']/class[@name='Symbology.Postnet.Fid']"
		[global::Android.Runtime.Register ("com/intermec/aidc/Symbology$Postnet$Fid", DoNotGenerateAcw=true)]
			public class PostnetFid : global::Java.Lang.Object
			{
				// Metadata.xml XPath field reference: path="/api/package[@name='com.intermec.aidc']/class[@name='Symbology.Postnet.Fid']/field[@name='ACTIVATION']"
				[Register ("ACTIVATION")]
				public const sbyte Activation = (sbyte) 64;

				// Metadata.xml XPath field reference: path="/api/package[@name='com.intermec.aidc']/class[@name='Symbology.Postnet.Fid']/field[@name='CHECK_DIGIT_TRANSMISSION']"
				[Register ("CHECK_DIGIT_TRANSMISSION")]
				public const sbyte CheckDigitTransmission = (sbyte) 84;

				// Metadata.xml XPath field reference: path="/api/package[@name='com.intermec.aidc']/class[@name='Symbology.Postnet.Fid']/field[@name='CODE_MARK']"
				[Register ("CODE_MARK")]
				public const sbyte CodeMark = (sbyte) 72;

				// Metadata.xml XPath field reference: path="/api/package[@name='com.intermec.aidc']/class[@name='Symbology.Postnet.Fid']/field[@name='UDSI']"
				[Register ("UDSI")]
				public const sbyte Udsi = (sbyte) -64;

				/// <summary>
				/// Holds the class reference filled in by FindClass. `new` hides the same-named
				/// static member inherited from Java.Lang.Object.
				/// </summary>
				internal static new IntPtr java_class_handle;
				/// <summary>
				/// Gives the JNI class for this nested type. The `$` in the name is how JNI spells
				/// a nested Java class.
				/// </summary>
				internal static new IntPtr class_ref {
					get {
						// FindClass takes the field by ref: the first call resolves the class and
						// stores it there, and later calls return the stored handle.
						return JNIEnv.FindClass ("com/intermec/aidc/Symbology$Postnet$Fid", ref java_class_handle);
					}
				}

				/// <summary>
				/// Tells the base class which Java class non-virtual calls should target.
				/// </summary>
				protected override IntPtr ThresholdClass {
					get { return class_ref; }
				}

				/// <summary>
				/// Compared with GetType() to decide whether an instance is exactly this wrapper or
				/// a managed subclass.
				/// </summary>
				protected override global::System.Type ThresholdType {
					get { return typeof (PostnetFid); }
				}

				/// <summary>
				/// Wraps an existing Java object. The transfer value tells the base constructor
				/// whether to take over the given reference or leave it with the caller.
				/// </summary>
				protected PostnetFid (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
			}
		}

		// Metadata.xml XPath class reference: path="/api/package[@name='com.intermec.aidc']/class[@name='Symbology.QrCode']"
		[global::Android.Runtime.Register ("com/intermec/aidc/Symbology$QrCode", DoNotGenerateAcw=true)]
		public partial class QrCode : global::Java.Lang.Object
		{
			/// <summary>
			/// Cached class reference for the QR code binding, filled in the first time class_ref
			/// is read.
			/// </summary>
			internal static new IntPtr java_class_handle;
			/// <summary>
			/// Each cb_ field caches the delegate that one handler creates, so it is built once and
			/// stays reachable.
			/// </summary>
			static Delegate cb_getCodeMark;
			static Delegate cb_setCodeMark_Ljava_lang_String_;
			/// <summary>
			/// Each id_ field caches a JNI method ID, and IntPtr.Zero marks one that has not been
			/// looked up yet.
			/// </summary>
			static IntPtr id_getCodeMark;
			static IntPtr id_setCodeMark_Ljava_lang_String_;
			static Delegate cb_isEnabled;
			static IntPtr id_isEnabled;
			static Delegate cb_isStructuredAppendEnabled;
			static IntPtr id_isStructuredAppendEnabled;
			static Delegate cb_isStructuredAppendHeaderTransmissionEnabled;
			static IntPtr id_isStructuredAppendHeaderTransmissionEnabled;
			static Delegate cb_getReverseVideo;
			static Delegate cb_setReverseVideo_I;
			static IntPtr id_getReverseVideo;
			static IntPtr id_setReverseVideo_I;
			static Delegate cb_getUserDefinedSymbologyId;
			static Delegate cb_setUserDefinedSymbologyId_Ljava_lang_String_;
			static IntPtr id_getUserDefinedSymbologyId;
			static IntPtr id_setUserDefinedSymbologyId_Ljava_lang_String_;
			static Delegate cb_setEnable_Z;
			static IntPtr id_setEnable_Z;
			static Delegate cb_setStructuredAppendEnable_Z;
			static IntPtr id_setStructuredAppendEnable_Z;
			static Delegate cb_setStructuredAppendHeaderTransmissionEnable_Z;
			static IntPtr id_setStructuredAppendHeaderTransmissionEnable_Z;

			/// <summary>
			/// Resolves com/intermec/aidc/Symbology$QrCode once and reuses the handle stored in
			/// java_class_handle.
			/// </summary>
			internal static new IntPtr class_ref {
				get {
					// Passing the field by ref is what lets FindClass store the handle for later
					// reads.
					return JNIEnv.FindClass ("com/intermec/aidc/Symbology$QrCode", ref java_class_handle);
				}
			}

			/// <summary>
			/// Non-virtual calls from subclasses are aimed at this Java class.
			/// </summary>
			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			/// <summary>
			/// The exact-type check in every wrapped member compares against this type.
			/// </summary>
			protected override global::System.Type ThresholdType {
				get { return typeof (QrCode); }
			}

			/// <summary>
			/// Used when wrapping an existing Java QrCode object. Ownership of javaReference
			/// follows transfer.
			/// </summary>
			protected QrCode (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			/// <summary>
			/// Creates and caches the delegate Java uses to reach the managed CodeMark getter.
			/// </summary>
			static Delegate GetGetCodeMarkHandler ()
			{
				if (cb_getCodeMark == null)
					cb_getCodeMark = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetCodeMark);
				return cb_getCodeMark;
			}

			/// <summary>
			/// Callback for getCodeMark. It returns a JNI string handle, not a managed string.
			/// </summary>
			static IntPtr n_GetCodeMark (IntPtr jnienv, IntPtr native__this)
			{
				// Finds the managed peer without taking over the reference that Java passed in.
				global::Com.Intermec.Aidc.Symbology.QrCode __this = global::Java.Lang.Object.GetObject<global::Com.Intermec.Aidc.Symbology.QrCode> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				// NewString copies the managed result into a new Java local reference. JNI
				// releases it automatically when the native call returns to Java.
				return JNIEnv.NewString (__this.CodeMark);
			}

			/// <summary>
			/// Caches the delegate that forwards Java setCodeMark calls to the managed setter.
			/// </summary>
			static Delegate GetSetCodeMark_Ljava_lang_String_Handler ()
			{
				if (cb_setCodeMark_Ljava_lang_String_ == null)
					cb_setCodeMark_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetCodeMark_Ljava_lang_String_);
				return cb_setCodeMark_Ljava_lang_String_;
			}

			/// <summary>
			/// native_p0 is a JNI handle to the Java string argument, owned by the caller.
			/// </summary>
			static void n_SetCodeMark_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
			{
				global::Com.Intermec.Aidc.Symbology.QrCode __this = global::Java.Lang.Object.GetObject<global::Com.Intermec.Aidc.Symbology.QrCode> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				// The string is copied with DoNotTransfer, so the caller's reference is not
				// deleted here.
				string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
				// Assigning through the virtual property lets a subclass override run. Otherwise
				// the base setter sends the value back to Java.
				__this.CodeMark = p0;
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.intermec.aidc']/class[@name='Symbology.QrCode']/method[@name='getCodeMark' and count(parameter)=0]"
			public unsafe virtual string CodeMark {
				// Getter mapped to Java getCodeMark, which takes no arguments and returns a
				// String.
				[Register ("getCodeMark", "()Ljava/lang/String;", "GetGetCodeMarkHandler")]
				get {
					// Lazily resolves and stores the getter's method ID.
					if (id_getCodeMark == IntPtr.Zero)
						id_getCodeMark = JNIEnv.GetMethodID (class_ref, "getCodeMark", "()Ljava/lang/String;");
					// The returned local reference is handed to GetString with TransferLocalRef,
					// so it is freed after the string is copied.
					if (GetType () == ThresholdType)
						return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getCodeMark), JniHandleOwnership.TransferLocalRef);
					else
						return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getCodeMark", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
				}
				// Setter mapped to setCodeMark(String), which returns nothing.
				[Register ("setCodeMark", "(Ljava/lang/String;)V", "GetSetCodeMark_Ljava_lang_String_Handler")]
				set {
					if (id_setCodeMark_Ljava_lang_String_ == IntPtr.Zero)
						id_setCodeMark_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "setCodeMark", "(Ljava/lang/String;)V");
					// Creates the Java copy of value, which the finally block deletes.
					IntPtr native_value = JNIEnv.NewString (value);
					try {
						JValue* __args = stackalloc JValue [1];
						__args [0] = new JValue (native_value);
						if (GetType () == ThresholdType)
							JNIEnv.CallVoidMethod  (Handle, id_setCodeMark_Ljava_lang_String_, __args);
						else
							JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setCodeMark", "(Ljava/lang/String;)V"), __args);
					} finally {
						// The reference is released whatever the outcome of the call.
						JNIEnv.DeleteLocalRef (native_value);
					}
				}
			}

			/// <summary>
			/// Lazily builds the isEnabled callback delegate and keeps it in cb_isEnabled.
			/// </summary>
			static Delegate GetIsEnabledHandler ()
			{
				if (cb_isEnabled == null)
					cb_isEnabled = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsEnabled);
				return cb_isEnabled;
			}

			/// <summary>
			/// Java-side entry that returns the managed IsEnabled value as a JNI boolean.
			/// </summary>
			static bool n_IsEnabled (IntPtr jnienv, IntPtr native__this)
			{
				global::Com.Intermec.Aidc.Symbology.QrCode __this = global::Java.Lang.Object.GetObject<global::Com.Intermec.Aidc.Symbology.QrCode> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				// The read goes through the virtual property, so a managed override can supply the
				// answer.
				return __this.IsEnabled;
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.intermec.aidc']/class[@name='Symbology.QrCode']/method[@name='isEnabled' and count(parameter)=0]"
			public unsafe virtual bool IsEnabled {
				// Getter only, because the matching setter is the separate SetEnable method. The
				// signature ()Z means no arguments and a boolean result.
				[Register ("isEnabled", "()Z", "GetIsEnabledHandler")]
				get {
					if (id_isEnabled == IntPtr.Zero)
						id_isEnabled = JNIEnv.GetMethodID (class_ref, "isEnabled", "()Z");
					// The exact type uses the cached ID. A subclass makes a non-virtual call with
					// a fresh lookup.
					if (GetType () == ThresholdType)
						return JNIEnv.CallBooleanMethod  (Handle, id_isEnabled);
					else
						return JNIEnv.CallNonvirtualBooleanMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "isEnabled", "()Z"));
				}
			}

			/// <summary>
			/// Cached delegate for the isStructuredAppendEnabled callback.
			/// </summary>
			static Delegate GetIsStructuredAppendEnabledHandler ()
			{
				if (cb_isStructuredAppendEnabled == null)
					cb_isStructuredAppendEnabled = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsStructuredAppendEnabled);
				return cb_isStructuredAppendEnabled;
			}

			/// <summary>
			/// Forwards a Java query to the managed IsStructuredAppendEnabled property.
			/// </summary>
			static bool n_IsStructuredAppendEnabled (IntPtr jnienv, IntPtr native__this)
			{
				global::Com.Intermec.Aidc.Symbology.QrCode __this = global::Java.Lang.Object.GetObject<global::Com.Intermec.Aidc.Symbology.QrCode> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				return __this.IsStructuredAppendEnabled;
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.intermec.aidc']/class[@name='Symbology.QrCode']/method[@name='isStructuredAppendEnabled' and count(parameter)=0]"
			public unsafe virtual bool IsStructuredAppendEnabled {
				// Read-only here. The value is changed through SetStructuredAppendEnable.
				[Register ("isStructuredAppendEnabled", "()Z", "GetIsStructuredAppendEnabledHandler")]
				get {
					if (id_isStructuredAppendEnabled == IntPtr.Zero)
						id_isStructuredAppendEnabled = JNIEnv.GetMethodID (class_ref, "isStructuredAppendEnabled", "()Z");
					// Same virtual or non-virtual choice as the other wrapped members.
					if (GetType () == ThresholdType)
						return JNIEnv.CallBooleanMethod  (Handle, id_isStructuredAppendEnabled);
					else
						return JNIEnv.CallNonvirtualBooleanMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "isStructuredAppendEnabled", "()Z"));
				}
			}

			/// <summary>
			/// Cached delegate for the header-transmission query callback.
			/// </summary>
			static Delegate GetIsStructuredAppendHeaderTransmissionEnabledHandler ()
			{
				if (cb_isStructuredAppendHeaderTransmissionEnabled == null)
					cb_isStructuredAppendHeaderTransmissionEnabled = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsStructuredAppendHeaderTransmissionEnabled);
				return cb_isStructuredAppendHeaderTransmissionEnabled;
			}

			/// <summary>
			/// Returns the managed property value to the Java caller.
			/// </summary>
			static bool n_IsStructuredAppendHeaderTransmissionEnabled (IntPtr jnienv, IntPtr native__this)
			{
				global::Com.Intermec.Aidc.Symbology.QrCode __this = global::Java.Lang.Object.GetObject<global::Com.Intermec.Aidc.Symbology.QrCode> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				return __this.IsStructuredAppendHeaderTransmissionEnabled;
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.intermec.aidc']/class[@name='Symbology.QrCode']/method[@name='isStructuredAppendHeaderTransmissionEnabled' and count(parameter)=0]"
			public unsafe virtual bool IsStructuredAppendHeaderTransmissionEnabled {
				// Boolean getter, ()Z, paired with SetStructuredAppendHeaderTransmissionEnable for
				// writes.
				[Register ("isStructuredAppendHeaderTransmissionEnabled", "()Z", "GetIsStructuredAppendHeaderTransmissionEnabledHandler")]
				get {
					if (id_isStructuredAppendHeaderTransmissionEnabled == IntPtr.Zero)
						id_isStructuredAppendHeaderTransmissionEnabled = JNIEnv.GetMethodID (class_ref, "isStructuredAppendHeaderTransmissionEnabled", "()Z");
					// Uses the cached ID only on the exact-type path.
					if (GetType () == ThresholdType)
						return JNIEnv.CallBooleanMethod  (Handle, id_isStructuredAppendHeaderTransmissionEnabled);
					else
						return JNIEnv.CallNonvirtualBooleanMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "isStructuredAppendHeaderTransmissionEnabled", "()Z"));
				}
			}

			/// <summary>
			/// Delegate creation for the getReverseVideo callback, done once.
			/// </summary>
			static Delegate GetGetReverseVideoHandler ()
			{
				if (cb_getReverseVideo == null)
					cb_getReverseVideo = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetReverseVideo);
				return cb_getReverseVideo;
			}

			/// <summary>
			/// An int return needs no reference handling, unlike the string callbacks.
			/// </summary>
			static int n_GetReverseVideo (IntPtr jnienv, IntPtr native__this)
			{
				global::Com.Intermec.Aidc.Symbology.QrCode __this = global::Java.Lang.Object.GetObject<global::Com.Intermec.Aidc.Symbology.QrCode> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				return __this.ReverseVideo;
			}

			/// <summary>
			/// Caches the delegate for the int-taking reverse-video setter callback.
			/// </summary>
			static Delegate GetSetReverseVideo_IHandler ()
			{
				if (cb_setReverseVideo_I == null)
					cb_setReverseVideo_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_SetReverseVideo_I);
				return cb_setReverseVideo_I;
			}

			/// <summary>
			/// p0 arrives as a plain JNI int and is assigned directly.
			/// </summary>
			static void n_SetReverseVideo_I (IntPtr jnienv, IntPtr native__this, int p0)
			{
				global::Com.Intermec.Aidc.Symbology.QrCode __this = global::Java.Lang.Object.GetObject<global::Com.Intermec.Aidc.Symbology.QrCode> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				__this.ReverseVideo = p0;
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.intermec.aidc']/class[@name='Symbology.QrCode']/method[@name='getReverseVideo' and count(parameter)=0]"
			public unsafe virtual int ReverseVideo {
				// Getter mapped to getReverseVideo with ()I, returning a Java int.
				[Register ("getReverseVideo", "()I", "GetGetReverseVideoHandler")]
				get {
					if (id_getReverseVideo == IntPtr.Zero)
						id_getReverseVideo = JNIEnv.GetMethodID (class_ref, "getReverseVideo", "()I");
					// CallIntMethod returns the value directly, so there is no local reference to
					// release.
					if (GetType () == ThresholdType)
						return JNIEnv.CallIntMethod  (Handle, id_getReverseVideo);
					else
						return JNIEnv.CallNonvirtualIntMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getReverseVideo", "()I"));
				}
				// Setter mapped to setReverseVideo with (I)V: one int, no result.
				[Register ("setReverseVideo", "(I)V", "GetSetReverseVideo_IHandler")]
				set {
					if (id_setReverseVideo_I == IntPtr.Zero)
						id_setReverseVideo_I = JNIEnv.GetMethodID (class_ref, "setReverseVideo", "(I)V");
					JValue* __args = stackalloc JValue [1];
					// The int goes straight into the JValue, and no try/finally is needed because
					// no reference is created.
					__args [0] = new JValue (value);
					if (GetType () == ThresholdType)
						JNIEnv.CallVoidMethod  (Handle, id_setReverseVideo_I, __args);
					else
						JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setReverseVideo", "(I)V"), __args);
				}
			}

			/// <summary>
			/// Cached delegate for the user-defined symbology ID getter callback.
			/// </summary>
			static Delegate GetGetUserDefinedSymbologyIdHandler ()
			{
				if (cb_getUserDefinedSymbologyId == null)
					cb_getUserDefinedSymbologyId = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetUserDefinedSymbologyId);
				return cb_getUserDefinedSymbologyId;
			}

			/// <summary>
			/// Like n_GetCodeMark, it returns a new Java string local reference made from the
			/// managed value.
			/// </summary>
			static IntPtr n_GetUserDefinedSymbologyId (IntPtr jnienv, IntPtr native__this)
			{
				global::Com.Intermec.Aidc.Symbology.QrCode __this = global::Java.Lang.Object.GetObject<global::Com.Intermec.Aidc.Symbology.QrCode> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				return JNIEnv.NewString (__this.UserDefinedSymbologyId);
			}

			/// <summary>
			/// Caches the delegate for the matching setter callback.
			/// </summary>
			static Delegate GetSetUserDefinedSymbologyId_Ljava_lang_String_Handler ()
			{
				if (cb_setUserDefinedSymbologyId_Ljava_lang_String_ == null)
					cb_setUserDefinedSymbologyId_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetUserDefinedSymbologyId_Ljava_lang_String_);
				return cb_setUserDefinedSymbologyId_Ljava_lang_String_;
			}

			/// <summary>
			/// Copies the Java string argument and assigns it through the virtual property.
			/// </summary>
			static void n_SetUserDefinedSymbologyId_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
			{
				global::Com.Intermec.Aidc.Symbology.QrCode __this = global::Java.Lang.Object.GetObject<global::Com.Intermec.Aidc.Symbology.QrCode> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
				__this.UserDefinedSymbologyId = p0;
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.intermec.aidc']/class[@name='Symbology.QrCode']/method[@name='getUserDefinedSymbologyId' and count(parameter)=0]"
			public unsafe virtual string UserDefinedSymbologyId {
				// String getter mapped to getUserDefinedSymbologyId.
				[Register ("getUserDefinedSymbologyId", "()Ljava/lang/String;", "GetGetUserDefinedSymbologyIdHandler")]
				get {
					if (id_getUserDefinedSymbologyId == IntPtr.Zero)
						id_getUserDefinedSymbologyId = JNIEnv.GetMethodID (class_ref, "getUserDefinedSymbologyId", "()Ljava/lang/String;");
					// TransferLocalRef makes GetString release the returned reference after
					// copying it.
					if (GetType () == ThresholdType)
						return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getUserDefinedSymbologyId), JniHandleOwnership.TransferLocalRef);
					else
						return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getUserDefinedSymbologyId", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
				}
				// String setter mapped to setUserDefinedSymbologyId.
				[Register ("setUserDefinedSymbologyId", "(Ljava/lang/String;)V", "GetSetUserDefinedSymbologyId_Ljava_lang_String_Handler")]
				set {
					if (id_setUserDefinedSymbologyId_Ljava_lang_String_ == IntPtr.Zero)
						id_setUserDefinedSymbologyId_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "setUserDefinedSymbologyId", "(Ljava/lang/String;)V");
					// This local reference is owned here until the finally block deletes it.
					IntPtr native_value = JNIEnv.NewString (value);
					try {
						JValue* __args = stackalloc JValue [1];
						__args [0] = new JValue (native_value);
						if (GetType () == ThresholdType)
							JNIEnv.CallVoidMethod  (Handle, id_setUserDefinedSymbologyId_Ljava_lang_String_, __args);
						else
							JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setUserDefinedSymbologyId", "(Ljava/lang/String;)V"), __args);
					} finally {
						// Freed even when the Java call throws.
						JNIEnv.DeleteLocalRef (native_value);
					}
				}
			}

			/// <summary>
			/// Lazily creates the setEnable callback delegate for QrCode.
			/// </summary>
			static Delegate GetSetEnable_ZHandler ()
			{
				if (cb_setEnable_Z == null)
					cb_setEnable_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, bool>) n_SetEnable_Z);
				return cb_setEnable_Z;
			}

			/// <summary>
			/// Forwards Java setEnable calls to the managed SetEnable.
			/// </summary>
			static void n_SetEnable_Z (IntPtr jnienv, IntPtr native__this, bool p0)
			{
				global::Com.Intermec.Aidc.Symbology.QrCode __this = global::Java.Lang.Object.GetObject<global::Com.Intermec.Aidc.Symbology.QrCode> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				__this.SetEnable (p0);
			}

			/// <summary>
			/// Mapped to Java setEnable(boolean) with signature (Z)V.
			/// </summary>
			[Register ("setEnable", "(Z)V", "GetSetEnable_ZHandler")]
			public unsafe virtual void SetEnable (bool p0)
			{
				// The method ID is cached after the first exact-type lookup.
				if (id_setEnable_Z == IntPtr.Zero)
					id_setEnable_Z = JNIEnv.GetMethodID (class_ref, "setEnable", "(Z)V");
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (p0);
				// Subclass instances take the non-virtual path to reach this class's Java code.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_setEnable_Z, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setEnable", "(Z)V"), __args);
			}

			/// <summary>
			/// Cached delegate for the structured-append setter callback.
			/// </summary>
			static Delegate GetSetStructuredAppendEnable_ZHandler ()
			{
				if (cb_setStructuredAppendEnable_Z == null)
					cb_setStructuredAppendEnable_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, bool>) n_SetStructuredAppendEnable_Z);
				return cb_setStructuredAppendEnable_Z;
			}

			/// <summary>
			/// The boolean argument is passed straight to the virtual method.
			/// </summary>
			static void n_SetStructuredAppendEnable_Z (IntPtr jnienv, IntPtr native__this, bool p0)
			{
				global::Com.Intermec.Aidc.Symbology.QrCode __this = global::Java.Lang.Object.GetObject<global::Com.Intermec.Aidc.Symbology.QrCode> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				__this.SetStructuredAppendEnable (p0);
			}

			/// <summary>
			/// Writes the structured-append setting read back by IsStructuredAppendEnabled.
			/// </summary>
			[Register ("setStructuredAppendEnable", "(Z)V", "GetSetStructuredAppendEnable_ZHandler")]
			public unsafe virtual void SetStructuredAppendEnable (bool p0)
			{
				// Lazily resolves the setter's method ID.
				if (id_setStructuredAppendEnable_Z == IntPtr.Zero)
					id_setStructuredAppendEnable_Z = JNIEnv.GetMethodID (class_ref, "setStructuredAppendEnable", "(Z)V");
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (p0);
				// Chooses virtual or non-virtual dispatch by exact type.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_setStructuredAppendEnable_Z, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setStructuredAppendEnable", "(Z)V"), __args);
			}

			/// <summary>
			/// Cached delegate for the header-transmission setter callback.
			/// </summary>
			static Delegate GetSetStructuredAppendHeaderTransmissionEnable_ZHandler ()
			{
				if (cb_setStructuredAppendHeaderTransmissionEnable_Z == null)
					cb_setStructuredAppendHeaderTransmissionEnable_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, bool>) n_SetStructuredAppendHeaderTransmissionEnable_Z);
				return cb_setStructuredAppendHeaderTransmissionEnable_Z;
			}

			/// <summary>
			/// Finds the peer without taking over its reference, then forwards the flag.
			/// </summary>
			static void n_SetStructuredAppendHeaderTransmissionEnable_Z (IntPtr jnienv, IntPtr native__this, bool p0)
			{
				global::Com.Intermec.Aidc.Symbology.QrCode __this = global::Java.Lang.Object.GetObject<global::Com.Intermec.Aidc.Symbology.QrCode> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				__this.SetStructuredAppendHeaderTransmissionEnable (p0);
			}

			/// <summary>
			/// Writes the setting read back by IsStructuredAppendHeaderTransmissionEnabled.
			/// </summary>
			[Register ("setStructuredAppendHeaderTransmissionEnable", "(Z)V", "GetSetStructuredAppendHeaderTransmissionEnable_ZHandler")]
			public unsafe virtual void SetStructuredAppendHeaderTransmissionEnable (bool p0)
			{
				// Resolved once per class and stored.
				if (id_setStructuredAppendHeaderTransmissionEnable_Z == IntPtr.Zero)
					id_setStructuredAppendHeaderTransmissionEnable_Z = JNIEnv.GetMethodID (class_ref, "setStructuredAppendHeaderTransmissionEnable", "(Z)V");
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (p0);
				// Virtual call for the exact type, and non-virtual on ThresholdClass for
				// subclasses.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_setStructuredAppendHeaderTransmissionEnable_Z, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setStructuredAppendHeaderTransmissionEnable", "(Z)V"), __args);
			}

			// Metadata.xml XPath class reference: path="/api/package[@name='com.intermec.aidc']/class[@name='Symbology.QrCode.Fid']"
		[global::Android.Runtime.Register ("com/intermec/aidc/Symbology$QrCode$Fid", DoNotGenerateAcw=true)]
			public partial class QrCodeFid : global::Java.Lang.Object
			{
				// Metadata.xml XPath field reference: path="/api/package[@name='com.intermec.aidc']/class[@name='Symbology.QrCode.Fid']/field[@name='ACTIVATION']"
				[Register ("ACTIVATION")]
				public const sbyte Activation = (sbyte) 64;

				// Metadata.xml XPath field reference: path="/api/package[@name='com.intermec.aidc']/class[@name='Symbology.QrCode.Fid']/field[@name='CODE_MARK']"
				[Register ("CODE_MARK")]
				public const sbyte CodeMark = (sbyte) 72;

				// Metadata.xml XPath field reference: path="/api/package[@name='com.intermec.aidc']/class[@name='Symbology.QrCode.Fid']/field[@name='INVERSE_VIDEO']"
				[Register ("INVERSE_VIDEO")]
				public const sbyte InverseVideo = (sbyte) 66;

				// Metadata.xml XPath field reference: path="/api/package[@name='com.intermec.aidc']/class[@name='Symbology.QrCode.Fid']/field[@name='STRUCTURED_APPEND']"
				[Register ("STRUCTURED_APPEND")]
				public const sbyte StructuredAppend = (sbyte) 69;

				// Metadata.xml XPath field reference: path="/api/package[@name='com.intermec.aidc']/class[@name='Symbology.QrCode.Fid']/field[@name='STRUCTURED_APPEND_HEADER_TRANSMISSION']"
				[Register ("STRUCTURED_APPEND_HEADER_TRANSMISSION")]
				public const sbyte StructuredAppendHeaderTransmission = (sbyte) 70;

				// Metadata.xml XPath field reference: path="/api/package[@name='com.intermec.aidc']/class[@name='Symbology.QrCode.Fid']/field[@name='UDSI']"
				[Register ("UDSI")]
				public const sbyte Udsi = (sbyte) -64;

				internal static new IntPtr java_class_handle;
			}
		}
	}
}
