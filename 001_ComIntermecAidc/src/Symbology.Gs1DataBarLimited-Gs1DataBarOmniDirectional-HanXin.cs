/*
 * Exposes three Java classes of a barcode library to C# through JNI wrappers: Gs1DataBarLimited,
 * Gs1DataBarOmniDirectional and HanXin, each holding a Java object reference. Calls from C# go out
 * through a cached JNI method ID. Calls from Java come back in through a static n_ callback, which
 * the runtime reaches through the handler getter named in each Register attribute. Each class
 * keeps its own static caches of method IDs, callback delegates and the class handle, filled
 * lazily on first use. Each Fid class holds byte constants from Java and the type-check members
 * needed for dispatch.
 */
using System;
using Android.Runtime;
using Android.OS;
using Android.Content;

namespace Com.Intermec.Aidc
{
	public partial class Symbology : global::Java.Lang.Object {
		public partial class Gs1DataBarLimited : global::Java.Lang.Object {

			/// <summary>
			/// The runtime uses this constructor to wrap a Java reference that already exists;
			/// transfer says whether the wrapper takes over that JNI reference or leaves it with
			/// the caller.
			/// </summary>
			protected Gs1DataBarLimited (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
			{
			}

			/// <summary>
			/// The Register attribute on the CodeMark getter names this method, and the runtime
			/// calls it when the Java peer of a managed subclass needs a native implementation. The
			/// delegate is built once and stored in cb_getCodeMark, so later registrations reuse
			/// the same delegate instead of creating new ones.
			/// </summary>
			static Delegate GetGetCodeMarkHandler ()
			{
				if (cb_getCodeMark == null)
					cb_getCodeMark = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetCodeMark);
				return cb_getCodeMark;
			}

			/// <summary>
			/// Java reaches C# here. It finds the managed peer for native__this without taking over
			/// the reference, because Java still owns it. It reads CodeMark, which a subclass may
			/// override, and returns a new local Java string that the caller receives.
			/// </summary>
			static IntPtr n_GetCodeMark (IntPtr jnienv, IntPtr native__this)
			{
				global::Com.Intermec.Aidc.Symbology.Gs1DataBarLimited __this = global::Java.Lang.Object.GetObject<global::Com.Intermec.Aidc.Symbology.Gs1DataBarLimited> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				return JNIEnv.NewString (__this.CodeMark);
			}

			/// <summary>
			/// Same lazy, cached delegate creation as the getter handler, but for the one-argument
			/// setter callback.
			/// </summary>
			static Delegate GetSetCodeMark_Ljava_lang_String_Handler ()
			{
				if (cb_setCodeMark_Ljava_lang_String_ == null)
					cb_setCodeMark_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetCodeMark_Ljava_lang_String_);
				return cb_setCodeMark_Ljava_lang_String_;
			}

			/// <summary>
			/// Java calls this when it runs setCodeMark on a managed subclass. Both the object and
			/// the string argument are read with DoNotTransfer, so the references Java passed in
			/// are not freed here.
			/// </summary>
			static void n_SetCodeMark_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
			{
				global::Com.Intermec.Aidc.Symbology.Gs1DataBarLimited __this = global::Java.Lang.Object.GetObject<global::Com.Intermec.Aidc.Symbology.Gs1DataBarLimited> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
				__this.CodeMark = p0;
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.intermec.aidc']/class[@name='Symbology']/class[@name='Gs1DataBarLimited']/method[@name='getCodeMark' and count(parameter)=0]"
			public virtual unsafe string CodeMark {
				// Binds the getter to the Java method getCodeMark with JNI signature
				// ()Ljava/lang/String;, and names the handler that supplies the callback.
				[Register ("getCodeMark", "()Ljava/lang/String;", "GetGetCodeMarkHandler")]
				get {
					// A zero ID means the method has not been looked up yet. After the first
					// lookup through class_ref, the stored ID skips the by-name lookup on later
					// calls.
					if (id_getCodeMark == IntPtr.Zero)
						id_getCodeMark = JNIEnv.GetMethodID (class_ref, "getCodeMark", "()Ljava/lang/String;");
					// When the runtime type is exactly this class, a normal virtual Java call is
					// correct. For a managed subclass, a virtual call would dispatch back into the
					// subclass override through n_GetCodeMark and recurse, so the else branch
					// calls the Java implementation nonvirtually. That branch looks up its method
					// ID again on every call. TransferLocalRef lets GetString free the returned
					// local reference after copying it.
					if (GetType () == ThresholdType)
						return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getCodeMark), JniHandleOwnership.TransferLocalRef);
					else
						return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getCodeMark", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
				}
				// Binds the setter to setCodeMark with signature (Ljava/lang/String;)V; Java's
				// void return appears as V.
				[Register ("setCodeMark", "(Ljava/lang/String;)V", "GetSetCodeMark_Ljava_lang_String_Handler")]
				set {
					if (id_setCodeMark_Ljava_lang_String_ == IntPtr.Zero)
						id_setCodeMark_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "setCodeMark", "(Ljava/lang/String;)V");
					// Creates a JNI local reference for the managed string. Nothing else releases
					// it, so the finally block below must delete it.
					IntPtr native_value = JNIEnv.NewString (value);
					try {
						// Puts the one-element argument array on the stack, which avoids a heap
						// allocation. It is valid only until this setter returns, which is long
						// enough for the synchronous JNI call.
						JValue* __args = stackalloc JValue [1];
						__args [0] = new JValue (native_value);
						// Same exact-type test as the getter: a virtual call for this class, and a
						// nonvirtual call for managed subclasses to avoid recursion.
						if (GetType () == ThresholdType)
							JNIEnv.CallVoidMethod  (Handle, id_setCodeMark_Ljava_lang_String_, __args);
						else
							JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setCodeMark", "(Ljava/lang/String;)V"), __args);
					} finally {
						// Runs even when the Java call throws, so no local reference is left over.
						// JNI local reference tables are limited, and leftover references add up
						// in loops.
						JNIEnv.DeleteLocalRef (native_value);
					}
				}
			}

			/// <summary>
			/// Creates the delegate for the isEnabled callback on first request and then returns
			/// the stored copy.
			/// </summary>
			static Delegate GetIsEnabledHandler ()
			{
				if (cb_isEnabled == null)
					cb_isEnabled = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsEnabled);
				return cb_isEnabled;
			}

			/// <summary>
			/// A JNI boolean comes back as bool here, so no reference handling is needed, unlike
			/// the string callbacks.
			/// </summary>
			static bool n_IsEnabled (IntPtr jnienv, IntPtr native__this)
			{
				global::Com.Intermec.Aidc.Symbology.Gs1DataBarLimited __this = global::Java.Lang.Object.GetObject<global::Com.Intermec.Aidc.Symbology.Gs1DataBarLimited> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				return __this.IsEnabled;
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.intermec.aidc']/class[@name='Symbology']/class[@name='Gs1DataBarLimited']/method[@name='isEnabled' and count(parameter)=0]"
			public virtual unsafe bool IsEnabled {
				// IsEnabled has a getter only. Turning the symbology on or off goes through
				// SetEnable, which is a separate method with its own registration.
				[Register ("isEnabled", "()Z", "GetIsEnabledHandler")]
				get {
					// The isEnabled method ID is cached in its own static field, apart from the
					// setEnable ID.
					if (id_isEnabled == IntPtr.Zero)
						id_isEnabled = JNIEnv.GetMethodID (class_ref, "isEnabled", "()Z");
					// No argument array or local reference is needed: the call takes no arguments
					// and returns a primitive.
					if (GetType () == ThresholdType)
						return JNIEnv.CallBooleanMethod  (Handle, id_isEnabled);
					else
						return JNIEnv.CallNonvirtualBooleanMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "isEnabled", "()Z"));
				}
			}

			/// <summary>
			/// Handler for getUserDefinedSymbologyId. It follows the CodeMark pattern, with its own
			/// cached delegate.
			/// </summary>
			static Delegate GetGetUserDefinedSymbologyIdHandler ()
			{
				if (cb_getUserDefinedSymbologyId == null)
					cb_getUserDefinedSymbologyId = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetUserDefinedSymbologyId);
				return cb_getUserDefinedSymbologyId;
			}

			/// <summary>
			/// Returns a new Java string built from the managed property, so a subclass override of
			/// UserDefinedSymbologyId is what Java sees.
			/// </summary>
			static IntPtr n_GetUserDefinedSymbologyId (IntPtr jnienv, IntPtr native__this)
			{
				global::Com.Intermec.Aidc.Symbology.Gs1DataBarLimited __this = global::Java.Lang.Object.GetObject<global::Com.Intermec.Aidc.Symbology.Gs1DataBarLimited> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				return JNIEnv.NewString (__this.UserDefinedSymbologyId);
			}

			/// <summary>
			/// Creates the setter callback delegate once and returns the cached one on later calls.
			/// </summary>
			static Delegate GetSetUserDefinedSymbologyId_Ljava_lang_String_Handler ()
			{
				if (cb_setUserDefinedSymbologyId_Ljava_lang_String_ == null)
					cb_setUserDefinedSymbologyId_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetUserDefinedSymbologyId_Ljava_lang_String_);
				return cb_setUserDefinedSymbologyId_Ljava_lang_String_;
			}

			/// <summary>
			/// Converts the incoming Java string without freeing it, then hands it to the managed
			/// setter, which a subclass may override.
			/// </summary>
			static void n_SetUserDefinedSymbologyId_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
			{
				global::Com.Intermec.Aidc.Symbology.Gs1DataBarLimited __this = global::Java.Lang.Object.GetObject<global::Com.Intermec.Aidc.Symbology.Gs1DataBarLimited> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
				__this.UserDefinedSymbologyId = p0;
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.intermec.aidc']/class[@name='Symbology']/class[@name='Gs1DataBarLimited']/method[@name='getUserDefinedSymbologyId' and count(parameter)=0]"
			public virtual unsafe string UserDefinedSymbologyId {
				// Binds the getter to getUserDefinedSymbologyId, which takes no arguments and
				// returns a String.
				[Register ("getUserDefinedSymbologyId", "()Ljava/lang/String;", "GetGetUserDefinedSymbologyIdHandler")]
				get {
					// Looks up the method ID by name and signature on first use only.
					if (id_getUserDefinedSymbologyId == IntPtr.Zero)
						id_getUserDefinedSymbologyId = JNIEnv.GetMethodID (class_ref, "getUserDefinedSymbologyId", "()Ljava/lang/String;");
					// Exact-type calls use the cached virtual ID. Subclasses call the Java
					// implementation nonvirtually, so the override is not entered again.
					if (GetType () == ThresholdType)
						return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getUserDefinedSymbologyId), JniHandleOwnership.TransferLocalRef);
					else
						return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getUserDefinedSymbologyId", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
				}
				// Binds the setter to setUserDefinedSymbologyId, which takes one String and
				// returns void.
				[Register ("setUserDefinedSymbologyId", "(Ljava/lang/String;)V", "GetSetUserDefinedSymbologyId_Ljava_lang_String_Handler")]
				set {
					// Same lazy method-ID cache as the getter, kept in its own static field.
					if (id_setUserDefinedSymbologyId_Ljava_lang_String_ == IntPtr.Zero)
						id_setUserDefinedSymbologyId_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "setUserDefinedSymbologyId", "(Ljava/lang/String;)V");
					// A local reference holds the Java copy of value until the finally block
					// deletes it.
					IntPtr native_value = JNIEnv.NewString (value);
					try {
						// One stack-allocated JValue holds the string reference as the single Java
						// argument.
						JValue* __args = stackalloc JValue [1];
						__args [0] = new JValue (native_value);
						// Chooses virtual or nonvirtual dispatch by exact runtime type, as the
						// other members do.
						if (GetType () == ThresholdType)
							JNIEnv.CallVoidMethod  (Handle, id_setUserDefinedSymbologyId_Ljava_lang_String_, __args);
						else
							JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setUserDefinedSymbologyId", "(Ljava/lang/String;)V"), __args);
					} finally {
						// Releases the local string reference whether or not the Java call
						// succeeded.
						JNIEnv.DeleteLocalRef (native_value);
					}
				}
			}

			/// <summary>
			/// setEnable takes a primitive boolean, so its delegate type has bool in place of a
			/// string pointer.
			/// </summary>
			static Delegate GetSetEnable_ZHandler ()
			{
				if (cb_setEnable_Z == null)
					cb_setEnable_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, bool>) n_SetEnable_Z);
				return cb_setEnable_Z;
			}

			/// <summary>
			/// The bool from Java needs no conversion; it goes straight to SetEnable, which a
			/// subclass may override.
			/// </summary>
			static void n_SetEnable_Z (IntPtr jnienv, IntPtr native__this, bool p0)
			{
				global::Com.Intermec.Aidc.Symbology.Gs1DataBarLimited __this = global::Java.Lang.Object.GetObject<global::Com.Intermec.Aidc.Symbology.Gs1DataBarLimited> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				__this.SetEnable (p0);
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.intermec.aidc']/class[@name='Symbology']/class[@name='Gs1DataBarLimited']/method[@name='setEnable' and count(parameter)=1 and parameter[1][@type='boolean']]"
			[Register ("setEnable", "(Z)V", "GetSetEnable_ZHandler")]
			public virtual unsafe void SetEnable (bool p0)
			{
				// The setEnable ID is fetched once through class_ref and reused after that.
				if (id_setEnable_Z == IntPtr.Zero)
					id_setEnable_Z = JNIEnv.GetMethodID (class_ref, "setEnable", "(Z)V");
				// A boolean argument makes no local reference, so unlike the string setters there
				// is no try/finally cleanup.
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (p0);
				// Managed subclasses call the Java setEnable nonvirtually so the override is not
				// entered again through n_SetEnable_Z.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_setEnable_Z, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setEnable", "(Z)V"), __args);
			}

			// Metadata.xml XPath class reference: path="/api/package[@name='com.intermec.aidc']/class[@name='Symbology']/class[@name='Gs1DataBarLimited']/class[@name='Fid']"
			[global::Android.Runtime.Register ("com/intermec/aidc/Symbology$Gs1DataBarLimited$Fid", DoNotGenerateAcw=true)]
			public class Gs1DataBarLimitedFid : global::Java.Lang.Object {
				// Metadata.xml XPath field reference: path="/api/package[@name='com.intermec.aidc']/class[@name='Symbology']/class[@name='Gs1DataBarLimited']/class[@name='Fid']/field[@name='ACTIVATION']"
				[Register ("ACTIVATION")]
				public const sbyte Activation = (sbyte) 65;

				// Metadata.xml XPath field reference: path="/api/package[@name='com.intermec.aidc']/class[@name='Symbology']/class[@name='Gs1DataBarLimited']/class[@name='Fid']/field[@name='CODE_MARK']"
				[Register ("CODE_MARK")]
				public const sbyte CodeMark = (sbyte) 73;

				// Metadata.xml XPath field reference: path="/api/package[@name='com.intermec.aidc']/class[@name='Symbology']/class[@name='Gs1DataBarLimited']/class[@name='Fid']/field[@name='UDSI']"
				[Register ("UDSI")]
				public const sbyte Udsi = (sbyte) -63;
				/// <summary>
				/// The sbyte constants above hold Java byte fields, which are signed, so a negative
				/// value such as -63 fits. As C# const values they are copied into calling code at
				/// build time and need no JNI lookup. This handle stores the Fid class reference
				/// once FindClass has resolved it.
				/// </summary>
				internal static IntPtr java_class_handle;
				/// <summary>
				/// Hides the outer class_ref with new, so members of this nested type find the Fid
				/// Java class instead of the enclosing class.
				/// </summary>
				internal static new IntPtr class_ref {
					get {
						return JNIEnv.FindClass ("com/intermec/aidc/Symbology$Gs1DataBarLimited$Fid", ref java_class_handle);
					}
				}

				/// <summary>
				/// The runtime passes this class for nonvirtual calls made by managed subclasses of
				/// the Fid wrapper.
				/// </summary>
				protected override IntPtr ThresholdClass {
					get { return class_ref; }
				}

				/// <summary>
				/// Only an instance whose exact type is Gs1DataBarLimitedFid counts as the bound
				/// type. Any subclass makes the exact-type test false.
				/// </summary>
				protected override global::System.Type ThresholdType {
					get { return typeof (Gs1DataBarLimitedFid); }
				}

				/// <summary>
				/// Wraps an existing Java Fid object. The transfer argument decides who owns the
				/// JNI reference.
				/// </summary>
				protected Gs1DataBarLimitedFid (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
				{
				}
			}
		}

		// Metadata.xml XPath class reference: path="/api/package[@name='com.intermec.aidc']/class[@name='Symbology']/class[@name='Gs1DataBarOmniDirectional']"
		[global::Android.Runtime.Register ("com/intermec/aidc/Symbology$Gs1DataBarOmniDirectional", DoNotGenerateAcw=true)]
		public class Gs1DataBarOmniDirectional : global::Java.Lang.Object {
			/// <summary>
			/// Resolves the Java class through FindClass, which stores the handle in
			/// java_class_handle so that later reads reuse it.
			/// </summary>
			internal static new IntPtr class_ref {
				get {
					return JNIEnv.FindClass ("com/intermec/aidc/Symbology$Gs1DataBarOmniDirectional", ref java_class_handle);
				}
			}

			/// <summary>
			/// Gives the Java class for nonvirtual calls made when the instance is a managed
			/// subclass.
			/// </summary>
			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			/// <summary>
			/// Compared with GetType() in every member; an exact match selects virtual JNI
			/// dispatch.
			/// </summary>
			protected override global::System.Type ThresholdType {
				get { return typeof (Gs1DataBarOmniDirectional); }
			}

			/// <summary>
			/// Filled by FindClass on first access to class_ref, and shared by all instances of
			/// this wrapper.
			/// </summary>
			internal static IntPtr java_class_handle;

			/// <summary>
			/// Runtime constructor for wrapping a Java reference that already exists, with
			/// ownership set by transfer.
			/// </summary>
			protected Gs1DataBarOmniDirectional (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
			{
			}

			/// <summary>
			/// Every Java method bound below gets two statics, a callback delegate and a method ID,
			/// and both start null or zero. Each Java class keeps its own set, so these are
			/// separate from the Gs1DataBarLimited caches even where the names match.
			/// </summary>
			static Delegate cb_getCodeMark;
			static Delegate cb_setCodeMark_Ljava_lang_String_;
			static IntPtr id_getCodeMark;
			static IntPtr id_setCodeMark_Ljava_lang_String_;

			/// <summary>
			/// There is one delegate and one ID for isEnabled, because the property is read-only.
			/// </summary>
			static Delegate cb_isEnabled;
			static IntPtr id_isEnabled;

			/// <summary>
			/// The getter and setter of UserDefinedSymbologyId each have their own delegate and ID.
			/// </summary>
			static Delegate cb_getUserDefinedSymbologyId;
			static Delegate cb_setUserDefinedSymbologyId_Ljava_lang_String_;
			static IntPtr id_getUserDefinedSymbologyId;
			static IntPtr id_setUserDefinedSymbologyId_Ljava_lang_String_;

			/// <summary>
			/// Cache slots for setEnable, filled on the first call to SetEnable or to its handler.
			/// </summary>
			static Delegate cb_setEnable_Z;
			static IntPtr id_setEnable_Z;
			/// <summary>
			/// Creates the getCodeMark callback delegate the first time the runtime asks for it.
			/// </summary>
			static Delegate GetGetCodeMarkHandler ()
			{
				if (cb_getCodeMark == null)
					cb_getCodeMark = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetCodeMark);
				return cb_getCodeMark;
			}

			/// <summary>
			/// Finds the managed peer without owning native__this and returns its CodeMark as a new
			/// Java string.
			/// </summary>
			static IntPtr n_GetCodeMark (IntPtr jnienv, IntPtr native__this)
			{
				global::Com.Intermec.Aidc.Symbology.Gs1DataBarOmniDirectional __this = global::Java.Lang.Object.GetObject<global::Com.Intermec.Aidc.Symbology.Gs1DataBarOmniDirectional> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				return JNIEnv.NewString (__this.CodeMark);
			}

			/// <summary>
			/// Builds and caches the delegate for the setCodeMark callback.
			/// </summary>
			static Delegate GetSetCodeMark_Ljava_lang_String_Handler ()
			{
				if (cb_setCodeMark_Ljava_lang_String_ == null)
					cb_setCodeMark_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetCodeMark_Ljava_lang_String_);
				return cb_setCodeMark_Ljava_lang_String_;
			}

			/// <summary>
			/// Copies the Java string without releasing Java's reference, then runs the managed
			/// setter, which may be overridden.
			/// </summary>
			static void n_SetCodeMark_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
			{
				global::Com.Intermec.Aidc.Symbology.Gs1DataBarOmniDirectional __this = global::Java.Lang.Object.GetObject<global::Com.Intermec.Aidc.Symbology.Gs1DataBarOmniDirectional> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
				__this.CodeMark = p0;
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.intermec.aidc']/class[@name='Symbology']/class[@name='Gs1DataBarOmniDirectional']/method[@name='getCodeMark' and count(parameter)=0]"
			public virtual unsafe string CodeMark {
				// Links this getter to the Java getCodeMark of the OmniDirectional class.
				[Register ("getCodeMark", "()Ljava/lang/String;", "GetGetCodeMarkHandler")]
				get {
					// class_ref here resolves Gs1DataBarOmniDirectional, so the ID is different
					// from the one stored for Gs1DataBarLimited.
					if (id_getCodeMark == IntPtr.Zero)
						id_getCodeMark = JNIEnv.GetMethodID (class_ref, "getCodeMark", "()Ljava/lang/String;");
					// Exact-type check: virtual call for this class, nonvirtual call with a fresh
					// method lookup for managed subclasses.
					if (GetType () == ThresholdType)
						return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getCodeMark), JniHandleOwnership.TransferLocalRef);
					else
						return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getCodeMark", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
				}
				// Links the setter to setCodeMark, which takes a String and returns void.
				[Register ("setCodeMark", "(Ljava/lang/String;)V", "GetSetCodeMark_Ljava_lang_String_Handler")]
				set {
					// The setter ID is looked up once and kept in its own static field.
					if (id_setCodeMark_Ljava_lang_String_ == IntPtr.Zero)
						id_setCodeMark_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "setCodeMark", "(Ljava/lang/String;)V");
					// The new local reference must be deleted below, whatever happens during the
					// call.
					IntPtr native_value = JNIEnv.NewString (value);
					try {
						// A single-slot argument array on the stack holds the string reference for
						// this one call.
						JValue* __args = stackalloc JValue [1];
						__args [0] = new JValue (native_value);
						// Virtual dispatch for exact instances, nonvirtual for subclasses, to
						// avoid recursing into an override.
						if (GetType () == ThresholdType)
							JNIEnv.CallVoidMethod  (Handle, id_setCodeMark_Ljava_lang_String_, __args);
						else
							JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setCodeMark", "(Ljava/lang/String;)V"), __args);
					} finally {
						// Frees the local reference on both the normal and the exception path.
						JNIEnv.DeleteLocalRef (native_value);
					}
				}
			}

			/// <summary>
			/// Delegate for the isEnabled callback, created once and then reused.
			/// </summary>
			static Delegate GetIsEnabledHandler ()
			{
				if (cb_isEnabled == null)
					cb_isEnabled = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsEnabled);
				return cb_isEnabled;
			}

			/// <summary>
			/// Returns the managed IsEnabled value, including a subclass override, straight to Java
			/// as a boolean.
			/// </summary>
			static bool n_IsEnabled (IntPtr jnienv, IntPtr native__this)
			{
				global::Com.Intermec.Aidc.Symbology.Gs1DataBarOmniDirectional __this = global::Java.Lang.Object.GetObject<global::Com.Intermec.Aidc.Symbology.Gs1DataBarOmniDirectional> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				return __this.IsEnabled;
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.intermec.aidc']/class[@name='Symbology']/class[@name='Gs1DataBarOmniDirectional']/method[@name='isEnabled' and count(parameter)=0]"
			public virtual unsafe bool IsEnabled {
				// Binds the getter to the Java isEnabled, whose signature ()Z means no arguments
				// and a boolean result.
				[Register ("isEnabled", "()Z", "GetIsEnabledHandler")]
				get {
					// Caches the isEnabled ID on first read.
					if (id_isEnabled == IntPtr.Zero)
						id_isEnabled = JNIEnv.GetMethodID (class_ref, "isEnabled", "()Z");
					// A primitive return needs no reference cleanup; only the dispatch kind
					// depends on the runtime type.
					if (GetType () == ThresholdType)
						return JNIEnv.CallBooleanMethod  (Handle, id_isEnabled);
					else
						return JNIEnv.CallNonvirtualBooleanMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "isEnabled", "()Z"));
				}
			}

			/// <summary>
			/// Handler for the getUserDefinedSymbologyId callback, cached after it is first
			/// created.
			/// </summary>
			static Delegate GetGetUserDefinedSymbologyIdHandler ()
			{
				if (cb_getUserDefinedSymbologyId == null)
					cb_getUserDefinedSymbologyId = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetUserDefinedSymbologyId);
				return cb_getUserDefinedSymbologyId;
			}

			/// <summary>
			/// Gives Java a new string built from the managed property value.
			/// </summary>
			static IntPtr n_GetUserDefinedSymbologyId (IntPtr jnienv, IntPtr native__this)
			{
				global::Com.Intermec.Aidc.Symbology.Gs1DataBarOmniDirectional __this = global::Java.Lang.Object.GetObject<global::Com.Intermec.Aidc.Symbology.Gs1DataBarOmniDirectional> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				return JNIEnv.NewString (__this.UserDefinedSymbologyId);
			}

			/// <summary>
			/// Creates the setter callback delegate once.
			/// </summary>
			static Delegate GetSetUserDefinedSymbologyId_Ljava_lang_String_Handler ()
			{
				if (cb_setUserDefinedSymbologyId_Ljava_lang_String_ == null)
					cb_setUserDefinedSymbologyId_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetUserDefinedSymbologyId_Ljava_lang_String_);
				return cb_setUserDefinedSymbologyId_Ljava_lang_String_;
			}

			/// <summary>
			/// Reads the Java argument without owning it and assigns it through the managed
			/// property.
			/// </summary>
			static void n_SetUserDefinedSymbologyId_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
			{
				global::Com.Intermec.Aidc.Symbology.Gs1DataBarOmniDirectional __this = global::Java.Lang.Object.GetObject<global::Com.Intermec.Aidc.Symbology.Gs1DataBarOmniDirectional> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
				__this.UserDefinedSymbologyId = p0;
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.intermec.aidc']/class[@name='Symbology']/class[@name='Gs1DataBarOmniDirectional']/method[@name='getUserDefinedSymbologyId' and count(parameter)=0]"
			public virtual unsafe string UserDefinedSymbologyId {
				// Binds the getter to getUserDefinedSymbologyId on this class.
				[Register ("getUserDefinedSymbologyId", "()Ljava/lang/String;", "GetGetUserDefinedSymbologyIdHandler")]
				get {
					// Lazily stores the getter method ID for OmniDirectional.
					if (id_getUserDefinedSymbologyId == IntPtr.Zero)
						id_getUserDefinedSymbologyId = JNIEnv.GetMethodID (class_ref, "getUserDefinedSymbologyId", "()Ljava/lang/String;");
					// The returned local reference is freed by GetString because of
					// TransferLocalRef.
					if (GetType () == ThresholdType)
						return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getUserDefinedSymbologyId), JniHandleOwnership.TransferLocalRef);
					else
						return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getUserDefinedSymbologyId", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
				}
				// Binds the setter to setUserDefinedSymbologyId with one String parameter.
				[Register ("setUserDefinedSymbologyId", "(Ljava/lang/String;)V", "GetSetUserDefinedSymbologyId_Ljava_lang_String_Handler")]
				set {
					// Lazily stores the setter method ID.
					if (id_setUserDefinedSymbologyId_Ljava_lang_String_ == IntPtr.Zero)
						id_setUserDefinedSymbologyId_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "setUserDefinedSymbologyId", "(Ljava/lang/String;)V");
					// Creates a Java copy of value as a local reference that this setter owns.
					IntPtr native_value = JNIEnv.NewString (value);
					try {
						// Holds the single argument in stack memory for the call.
						JValue* __args = stackalloc JValue [1];
						__args [0] = new JValue (native_value);
						// Chooses dispatch by exact type so a managed override is not entered
						// again.
						if (GetType () == ThresholdType)
							JNIEnv.CallVoidMethod  (Handle, id_setUserDefinedSymbologyId_Ljava_lang_String_, __args);
						else
							JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setUserDefinedSymbologyId", "(Ljava/lang/String;)V"), __args);
					} finally {
						// Deletes the owned local reference even if Java threw.
						JNIEnv.DeleteLocalRef (native_value);
					}
				}
			}

			/// <summary>
			/// The setEnable callback delegate takes a bool argument and is created on first
			/// request.
			/// </summary>
			static Delegate GetSetEnable_ZHandler ()
			{
				if (cb_setEnable_Z == null)
					cb_setEnable_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, bool>) n_SetEnable_Z);
				return cb_setEnable_Z;
			}

			/// <summary>
			/// Passes the Java boolean unchanged to the possibly overridden SetEnable.
			/// </summary>
			static void n_SetEnable_Z (IntPtr jnienv, IntPtr native__this, bool p0)
			{
				global::Com.Intermec.Aidc.Symbology.Gs1DataBarOmniDirectional __this = global::Java.Lang.Object.GetObject<global::Com.Intermec.Aidc.Symbology.Gs1DataBarOmniDirectional> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				__this.SetEnable (p0);
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.intermec.aidc']/class[@name='Symbology']/class[@name='Gs1DataBarOmniDirectional']/method[@name='setEnable' and count(parameter)=1 and parameter[1][@type='boolean']]"
			[Register ("setEnable", "(Z)V", "GetSetEnable_ZHandler")]
			public virtual unsafe void SetEnable (bool p0)
			{
				// Looks up setEnable on the OmniDirectional class once and keeps the ID.
				if (id_setEnable_Z == IntPtr.Zero)
					id_setEnable_Z = JNIEnv.GetMethodID (class_ref, "setEnable", "(Z)V");
				// The boolean is the only argument. No reference is created, so no cleanup
				// follows.
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (p0);
				// Exact-type instances call setEnable virtually; subclasses call the Java
				// implementation nonvirtually.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_setEnable_Z, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setEnable", "(Z)V"), __args);
			}

			// Metadata.xml XPath class reference: path="/api/package[@name='com.intermec.aidc']/class[@name='Symbology']/class[@name='Gs1DataBarOmniDirectional']/class[@name='Fid']"
			[global::Android.Runtime.Register ("com/intermec/aidc/Symbology$Gs1DataBarOmniDirectional$Fid", DoNotGenerateAcw=true)]
			public class Gs1DataBarOmniDirectionalFid : global::Java.Lang.Object {
				// Metadata.xml XPath field reference: path="/api/package[@name='com.intermec.aidc']/class[@name='Symbology']/class[@name='Gs1DataBarOmniDirectional']/class[@name='Fid']/field[@name='ACTIVATION']"
				[Register ("ACTIVATION")]
				public const sbyte Activation = (sbyte) 64;

				// Metadata.xml XPath field reference: path="/api/package[@name='com.intermec.aidc']/class[@name='Symbology']/class[@name='Gs1DataBarOmniDirectional']/class[@name='Fid']/field[@name='CODE_MARK']"
				[Register ("CODE_MARK")]
				public const sbyte CodeMark = (sbyte) 72;

				// Metadata.xml XPath field reference: path="/api/package[@name='com.intermec.aidc']/class[@name='Symbology']/class[@name='Gs1DataBarOmniDirectional']/class[@name='Fid']/field[@name='UDSI']"
				[Register ("UDSI")]
				public const sbyte Udsi = (sbyte) -64;
				/// <summary>
				/// Stores the resolved handle of the OmniDirectional Fid class once it is found.
				/// The constants above sit next to the Limited ones, each one unit lower, and as
				/// const values they need no Java access.
				/// </summary>
				internal static IntPtr java_class_handle;
				/// <summary>
				/// Hides the enclosing class_ref so lookups inside this type go to the Fid class.
				/// </summary>
				internal static new IntPtr class_ref {
					get {
						return JNIEnv.FindClass ("com/intermec/aidc/Symbology$Gs1DataBarOmniDirectional$Fid", ref java_class_handle);
					}
				}

				/// <summary>
				/// The Java class used for nonvirtual calls from managed subclasses.
				/// </summary>
				protected override IntPtr ThresholdClass {
					get { return class_ref; }
				}

				/// <summary>
				/// An exact match with this type selects virtual dispatch.
				/// </summary>
				protected override global::System.Type ThresholdType {
					get { return typeof (Gs1DataBarOmniDirectionalFid); }
				}

				/// <summary>
				/// Wraps an existing Java Fid reference, with ownership set by transfer.
				/// </summary>
				protected Gs1DataBarOmniDirectionalFid (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
				{
				}
			}
		}

		// Metadata.xml XPath class reference: path="/api/package[@name='com.intermec.aidc']/class[@name='Symbology']/class[@name='HanXin']"
		[global::Android.Runtime.Register ("com/intermec/aidc/Symbology$HanXin", DoNotGenerateAcw=true)]
		public partial class HanXin : global::Java.Lang.Object {
			/// <summary>
			/// Finds the HanXin Java class once and reuses the stored handle after that.
			/// </summary>
			internal static new IntPtr class_ref {
				get {
					return JNIEnv.FindClass ("com/intermec/aidc/Symbology$HanXin", ref java_class_handle);
				}
			}

			/// <summary>
			/// The class used for nonvirtual calls when the instance is a managed subclass of
			/// HanXin.
			/// </summary>
			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			/// <summary>
			/// Exact HanXin instances use virtual JNI calls; subclasses fail this match.
			/// </summary>
			protected override global::System.Type ThresholdType {
				get { return typeof (HanXin); }
			}

			/// <summary>
			/// Backing cache for class_ref. It stays zero until the first lookup.
			/// </summary>
			internal static IntPtr java_class_handle;

			/// <summary>
			/// Runtime constructor for wrapping an existing Java HanXin reference.
			/// </summary>
			protected HanXin (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
			{
			}

			/// <summary>
			/// Per-method caches for HanXin: each delegate starts null and each method ID starts
			/// zero until first use. They are independent of the other two classes.
			/// </summary>
			static Delegate cb_getCodeMark;
			static Delegate cb_setCodeMark_Ljava_lang_String_;
			static IntPtr id_getCodeMark;
			static IntPtr id_setCodeMark_Ljava_lang_String_;

			/// <summary>
			/// Cache slots for isEnabled.
			/// </summary>
			static Delegate cb_isEnabled;
			static IntPtr id_isEnabled;

			/// <summary>
			/// Cache slots for the getter and setter of UserDefinedSymbologyId.
			/// </summary>
			static Delegate cb_getUserDefinedSymbologyId;
			static Delegate cb_setUserDefinedSymbologyId_Ljava_lang_String_;
			static IntPtr id_getUserDefinedSymbologyId;
			static IntPtr id_setUserDefinedSymbologyId_Ljava_lang_String_;

			/// <summary>
			/// Cache slots for setEnable.
			/// </summary>
			static Delegate cb_setEnable_Z;
			static IntPtr id_setEnable_Z;
			/// <summary>
			/// Creates the getCodeMark callback delegate on first request and stores it in
			/// cb_getCodeMark.
			/// </summary>
			static Delegate GetGetCodeMarkHandler ()
			{
				if (cb_getCodeMark == null)
					cb_getCodeMark = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetCodeMark);
				return cb_getCodeMark;
			}

			/// <summary>
			/// Java calls this for HanXin getCodeMark. It reads the managed CodeMark and returns a
			/// new Java string.
			/// </summary>
			static IntPtr n_GetCodeMark (IntPtr jnienv, IntPtr native__this)
			{
				global::Com.Intermec.Aidc.Symbology.HanXin __this = global::Java.Lang.Object.GetObject<global::Com.Intermec.Aidc.Symbology.HanXin> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				return JNIEnv.NewString (__this.CodeMark);
			}

			/// <summary>
			/// Creates and caches the delegate for the setCodeMark callback.
			/// </summary>
			static Delegate GetSetCodeMark_Ljava_lang_String_Handler ()
			{
				if (cb_setCodeMark_Ljava_lang_String_ == null)
					cb_setCodeMark_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetCodeMark_Ljava_lang_String_);
				return cb_setCodeMark_Ljava_lang_String_;
			}

			/// <summary>
			/// Turns the Java string into a managed one without freeing Java's reference, then sets
			/// CodeMark on the managed peer.
			/// </summary>
			static void n_SetCodeMark_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
			{
				global::Com.Intermec.Aidc.Symbology.HanXin __this = global::Java.Lang.Object.GetObject<global::Com.Intermec.Aidc.Symbology.HanXin> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
				__this.CodeMark = p0;
			}
		}
	}
}
