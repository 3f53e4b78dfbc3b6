/*
 * Lets managed code read and set options on Java objects of the com/intermec/aidc package, and
 * gives it the Java option constants as compile-time values. Each property or method first caches
 * a JNI method ID in a static field. It then calls Java through the object's Handle: a virtual
 * call when the runtime type is exactly the bound class, and a nonvirtual call for managed
 * subclasses. Calls also run the other way: the handler methods named in each Register attribute
 * build delegates over the static n_ methods, which Java calls and which forward to the managed
 * virtual member. Class references are looked up lazily through class_ref, and the nested Codabar
 * types' public constructors pass the enclosing Codabar instance as their only Java argument.
 */
using System;
using Android.Runtime;
namespace Com.Intermec.Aidc
{
	public partial class Symbology
	{
		[global::Android.Runtime.Register ("com/intermec/aidc/Symbology$CodablockA", DoNotGenerateAcw=true)]
		public partial class CodablockA : global::Java.Lang.Object {
			/// <summary>
			/// Exposes the Java getCodeMark/setCodeMark pair as one string property; each accessor
			/// keeps its own cached method ID.
			/// </summary>
			public virtual string CodeMark {
				[Register ("getCodeMark", "()Ljava/lang/String;", "GetGetCodeMarkHandler")]
				get {
					// The lookup happens once per class, on the first use by any instance; after
					// that the static ID is reused by every CodablockA.
					if (id_getCodeMark == IntPtr.Zero)
						id_getCodeMark = JNIEnv.GetMethodID (class_ref, "getCodeMark", "()Ljava/lang/String;");
					// For the exact CodablockA type a virtual Java call lets Java dispatch pick
					// the implementation. For a managed subclass the call is nonvirtual against
					// ThresholdClass, so it reaches the Java method of CodablockA itself instead
					// of a Java override that would route back into the managed override. That
					// branch looks up its method ID on every call rather than using the cached
					// one.
					if (GetType () == ThresholdType)
						return JNIEnv.GetString (JNIEnv.CallObjectMethod (Handle, id_getCodeMark), JniHandleOwnership.TransferLocalRef);
					else
						return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, global::Android.Runtime.JNIEnv.GetMethodID (ThresholdClass, "getCodeMark", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
				}
				// TransferLocalRef in the getter above releases the Java string's local reference
				// once it is turned into a managed string. This setter manages its own reference
				// by hand.
				[Register ("setCodeMark", "(Ljava/lang/String;)V", "GetSetCodeMark_Ljava_lang_String_Handler")]
				set {
					if (id_setCodeMark_Ljava_lang_String_ == IntPtr.Zero)
						id_setCodeMark_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "setCodeMark", "(Ljava/lang/String;)V");
					// NewString creates a JNI local reference for the Java string made from value;
					// it is released in the finally block below.
					IntPtr native_p0 = JNIEnv.NewString (value);
					try {
						if (GetType () == ThresholdType)
							JNIEnv.CallVoidMethod  (Handle, id_setCodeMark_Ljava_lang_String_, new JValue (native_p0));
						else
							JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setCodeMark", "(Ljava/lang/String;)V"), new JValue (native_p0));
					} finally {
						// Runs whether or not the Java call throws, so each set frees its local
						// reference and repeated sets do not pile up references.
						global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
					}
				}
			}
			/// <summary>
			/// Holds the getter callback delegate once it is built, so later requests return the
			/// same object and it stays reachable while native code may call it.
			/// </summary>
			static Delegate cb_getCodeMark;
			#pragma warning disable 0169
			/// <summary>
			/// Named in the getter's Register attribute; it returns the delegate over n_GetCodeMark
			/// that serves Java's getCodeMark calls on managed subclass peers.
			/// </summary>
			static Delegate GetGetCodeMarkHandler ()
			{
				if (cb_getCodeMark == null)
					cb_getCodeMark = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>)n_GetCodeMark);
				return cb_getCodeMark;
			}

			/// <summary>
			/// Java calls this with its own reference to the object. DoNotTransfer leaves that
			/// reference owned by Java while the managed peer is found. The property read is
			/// virtual, so a subclass override runs, and its result goes back to Java as a new
			/// string reference.
			/// </summary>
			static IntPtr n_GetCodeMark (IntPtr jnienv, IntPtr native__this)
			{
				global::Com.Intermec.Aidc.Symbology.CodablockA __this = global::Java.Lang.Object.GetObject<global::Com.Intermec.Aidc.Symbology.CodablockA> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				return JNIEnv.NewString (__this.CodeMark);
			}
			static Delegate cb_setCodeMark_Ljava_lang_String_;
			static Delegate GetSetCodeMark_Ljava_lang_String_Handler ()
			{
				if (cb_setCodeMark_Ljava_lang_String_ == null)
					cb_setCodeMark_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>)n_SetCodeMark_Ljava_lang_String_);
				return cb_setCodeMark_Ljava_lang_String_;
			}

			/// <summary>
			/// The incoming Java string is read without taking ownership, because the caller still
			/// owns native_p0; the value is then assigned through the virtual setter.
			/// </summary>
			static void n_SetCodeMark_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
			{
				global::Com.Intermec.Aidc.Symbology.CodablockA __this = global::Java.Lang.Object.GetObject<global::Com.Intermec.Aidc.Symbology.CodablockA> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
				__this.CodeMark = p0;
			}
			#pragma warning restore 0169
			/// <summary>
			/// Zero until the first use of the matching accessor fills it.
			/// </summary>
			static IntPtr id_getCodeMark;
			static IntPtr id_setCodeMark_Ljava_lang_String_;

			/// <summary>
			/// The property has no setter; the enable state is changed through SetEnable below.
			/// </summary>
			public virtual bool IsEnabled {
				[Register ("isEnabled", "()Z", "GetIsEnabledHandler")]
				get {
					if (id_isEnabled == IntPtr.Zero)
						id_isEnabled = JNIEnv.GetMethodID (class_ref, "isEnabled", "()Z");
					// Same exact-type test as CodeMark; the boolean comes back by value, so there
					// is no reference to release.
					if (GetType () == ThresholdType)
						return JNIEnv.CallBooleanMethod (Handle, id_isEnabled);
					else
						return JNIEnv.CallNonvirtualBooleanMethod (Handle, ThresholdClass, global::Android.Runtime.JNIEnv.GetMethodID (ThresholdClass, "isEnabled", "()Z"));
				}
			}
			static Delegate cb_isEnabled;
			#pragma warning disable 0169
			static Delegate GetIsEnabledHandler ()
			{
				if (cb_isEnabled == null)
					cb_isEnabled = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>)n_IsEnabled);
				return cb_isEnabled;
			}

			/// <summary>
			/// Forwards Java's isEnabled call to the managed property, so an override in a subclass
			/// decides the answer.
			/// </summary>
			static bool n_IsEnabled (IntPtr jnienv, IntPtr native__this)
			{
				global::Com.Intermec.Aidc.Symbology.CodablockA __this = global::Java.Lang.Object.GetObject<global::Com.Intermec.Aidc.Symbology.CodablockA> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				return __this.IsEnabled;
			}
			#pragma warning restore 0169
			static IntPtr id_isEnabled;

			/// <summary>
			/// Follows the same get/set pattern as CodeMark, with its own cached IDs and callback
			/// delegates.
			/// </summary>
			public virtual string UserDefinedSymbologyId {
				[Register ("getUserDefinedSymbologyId", "()Ljava/lang/String;", "GetGetUserDefinedSymbologyIdHandler")]
				get {
					if (id_getUserDefinedSymbologyId == IntPtr.Zero)
						id_getUserDefinedSymbologyId = JNIEnv.GetMethodID (class_ref, "getUserDefinedSymbologyId", "()Ljava/lang/String;");
					if (GetType () == ThresholdType)
						return JNIEnv.GetString (JNIEnv.CallObjectMethod (Handle, id_getUserDefinedSymbologyId), JniHandleOwnership.TransferLocalRef);
					else
						return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, global::Android.Runtime.JNIEnv.GetMethodID (ThresholdClass, "getUserDefinedSymbologyId", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
				}
				[Register ("setUserDefinedSymbologyId", "(Ljava/lang/String;)V", "GetSetUserDefinedSymbologyId_Ljava_lang_String_Handler")]
				set {
					if (id_setUserDefinedSymbologyId_Ljava_lang_String_ == IntPtr.Zero)
						id_setUserDefinedSymbologyId_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "setUserDefinedSymbologyId", "(Ljava/lang/String;)V");
					// Same rule as the CodeMark setter: the local reference made here must be
					// freed in the finally block.
					IntPtr native_p0 = JNIEnv.NewString (value);
					try {
						if (GetType () == ThresholdType)
							JNIEnv.CallVoidMethod  (Handle, id_setUserDefinedSymbologyId_Ljava_lang_String_, new JValue (native_p0));
						else
							JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setUserDefinedSymbologyId", "(Ljava/lang/String;)V"), new JValue (native_p0));
					} finally {
						global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
					}
				}
			}
			static Delegate cb_getUserDefinedSymbologyId;
			#pragma warning disable 0169
			static Delegate GetGetUserDefinedSymbologyIdHandler ()
			{
				if (cb_getUserDefinedSymbologyId == null)
					cb_getUserDefinedSymbologyId = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>)n_GetUserDefinedSymbologyId);
				return cb_getUserDefinedSymbologyId;
			}

			/// <summary>
			/// The returned string becomes a new Java reference handed back to the Java caller.
			/// </summary>
			static IntPtr n_GetUserDefinedSymbologyId (IntPtr jnienv, IntPtr native__this)
			{
				global::Com.Intermec.Aidc.Symbology.CodablockA __this = global::Java.Lang.Object.GetObject<global::Com.Intermec.Aidc.Symbology.CodablockA> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				return JNIEnv.NewString (__this.UserDefinedSymbologyId);
			}
			static Delegate cb_setUserDefinedSymbologyId_Ljava_lang_String_;
			static Delegate GetSetUserDefinedSymbologyId_Ljava_lang_String_Handler ()
			{
				if (cb_setUserDefinedSymbologyId_Ljava_lang_String_ == null)
					cb_setUserDefinedSymbologyId_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>)n_SetUserDefinedSymbologyId_Ljava_lang_String_);
				return cb_setUserDefinedSymbologyId_Ljava_lang_String_;
			}

			static void n_SetUserDefinedSymbologyId_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
			{
				global::Com.Intermec.Aidc.Symbology.CodablockA __this = global::Java.Lang.Object.GetObject<global::Com.Intermec.Aidc.Symbology.CodablockA> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
				__this.UserDefinedSymbologyId = p0;
			}
			#pragma warning restore 0169
			static IntPtr id_getUserDefinedSymbologyId;
			static IntPtr id_setUserDefinedSymbologyId_Ljava_lang_String_;

			/// <summary>
			/// Takes a plain bool wrapped in a JValue. No JNI reference is created, so unlike the
			/// string setters it needs no try/finally.
			/// </summary>
			[Register ("setEnable", "(Z)V", "GetSetEnable_ZHandler")]
			public virtual void SetEnable (bool p0)
			{
				if (id_setEnable_Z == IntPtr.Zero)
					id_setEnable_Z = JNIEnv.GetMethodID (class_ref, "setEnable", "(Z)V");
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_setEnable_Z, new JValue (p0));
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setEnable", "(Z)V"), new JValue (p0));
			}
			static Delegate cb_setEnable_Z;
			#pragma warning disable 0169
			static Delegate GetSetEnable_ZHandler ()
			{
				if (cb_setEnable_Z == null)
					cb_setEnable_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, bool>)n_SetEnable_Z);
				return cb_setEnable_Z;
			}

			/// <summary>
			/// Forwards Java's setEnable(boolean) to the managed virtual method with the flag
			/// unchanged.
			/// </summary>
			static void n_SetEnable_Z (IntPtr jnienv, IntPtr native__this, bool p0)
			{
				global::Com.Intermec.Aidc.Symbology.CodablockA __this = global::Java.Lang.Object.GetObject<global::Com.Intermec.Aidc.Symbology.CodablockA> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				__this.SetEnable (p0);
			}
			#pragma warning restore 0169
			static IntPtr id_setEnable_Z;
			/// <summary>
			/// Filled by JNIEnv.FindClass on the first read of class_ref; later reads return the
			/// stored handle without another lookup.
			/// </summary>
			internal static IntPtr java_class_handle;
			internal static IntPtr class_ref {
				get {
					// Every method ID lookup in CodablockA goes through this class reference.
					return JNIEnv.FindClass ("com/intermec/aidc/Symbology$CodablockA", ref java_class_handle);
				}
			}

			/// <summary>
			/// ThresholdClass and ThresholdType together set the exact-type test used by every
			/// accessor: any runtime type other than CodablockA is treated as a subclass and gets
			/// nonvirtual calls.
			/// </summary>
			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override global::System.Type ThresholdType {
				get { return typeof (CodablockA); }
			}

			/// <summary>
			/// Used to wrap a Java object that already exists; transfer says whether this wrapper
			/// takes over javaReference.
			/// </summary>
			protected CodablockA (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
			{
			}
			[global::Android.Runtime.Register ("com/intermec/aidc/Symbology$CodablockA$Fid", DoNotGenerateAcw=true)]
			public partial class CodablockAFid : global::Java.Lang.Object {

				/// <summary>
				/// Each nested class keeps its own handle, because each maps to its own Java class.
				/// </summary>
				internal static IntPtr java_class_handle;
				internal static IntPtr class_ref {
					get {
						return JNIEnv.FindClass ("com/intermec/aidc/Symbology$CodablockA$Fid", ref java_class_handle);
					}
				}

				protected override IntPtr ThresholdClass {
					get { return class_ref; }
				}

				protected override global::System.Type ThresholdType {
					get { return typeof (CodablockAFid); }
				}

				protected CodablockAFid (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
				{
				}

				/// <summary>
				/// These constants are copied into the managed code at compile time, and reading
				/// them makes no JNI call; the Register names tie each one to its Java field.
				/// </summary>
				[Register ("ACTIVATION")]
				public const sbyte Activation = (sbyte) 0x40;

				[Register ("CODE_MARK")]
				public const sbyte CodeMark = (sbyte) 0x48;

				/// <summary>
				/// -0x40 is -64, which is the byte 0xC0; sbyte can hold that bit pattern only as a
				/// negative value.
				/// </summary>
				[Register ("UDSI")]
				public const sbyte Udsi = (sbyte) -0x40;
			}
		}

		[global::Android.Runtime.Register ("com/intermec/aidc/Symbology$CodablockF", DoNotGenerateAcw=true)]
		public partial class CodablockF
			: global::Java.Lang.Object {
			/// <summary>
			/// Same as CodablockA's CodeMark, but the cached IDs and delegates are CodablockF's own
			/// statics, so the two classes look up their methods separately.
			/// </summary>
			public virtual string CodeMark {
				[Register ("getCodeMark", "()Ljava/lang/String;", "GetGetCodeMarkHandler")]
				get {
					if (id_getCodeMark == IntPtr.Zero)
						id_getCodeMark = JNIEnv.GetMethodID (class_ref, "getCodeMark", "()Ljava/lang/String;");
					// The exact-type test compares against typeof(CodablockF) through
					// ThresholdType below.
					if (GetType () == ThresholdType)
						return JNIEnv.GetString (JNIEnv.CallObjectMethod (Handle, id_getCodeMark), JniHandleOwnership.TransferLocalRef);
					else
						return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, global::Android.Runtime.JNIEnv.GetMethodID (ThresholdClass, "getCodeMark", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
				}
				[Register ("setCodeMark", "(Ljava/lang/String;)V", "GetSetCodeMark_Ljava_lang_String_Handler")]
				set {
					if (id_setCodeMark_Ljava_lang_String_ == IntPtr.Zero)
						id_setCodeMark_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "setCodeMark", "(Ljava/lang/String;)V");
					IntPtr native_p0 = JNIEnv.NewString (value);
					try {
						if (GetType () == ThresholdType)
							JNIEnv.CallVoidMethod  (Handle, id_setCodeMark_Ljava_lang_String_, new JValue (native_p0));
						else
							JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setCodeMark", "(Ljava/lang/String;)V"), new JValue (native_p0));
					} finally {
						global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
					}
				}
			}
			static Delegate cb_getCodeMark;
			#pragma warning disable 0169
			static Delegate GetGetCodeMarkHandler ()
			{
				if (cb_getCodeMark == null)
					cb_getCodeMark = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>)n_GetCodeMark);
				return cb_getCodeMark;
			}

			/// <summary>
			/// Java calls this entry point for CodablockF peers; it reads the managed property and
			/// returns a new Java string.
			/// </summary>
			static IntPtr n_GetCodeMark (IntPtr jnienv, IntPtr native__this)
			{
				global::Com.Intermec.Aidc.Symbology.CodablockF __this = global::Java.Lang.Object.GetObject<global::Com.Intermec.Aidc.Symbology.CodablockF> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				return JNIEnv.NewString (__this.CodeMark);
			}
			static Delegate cb_setCodeMark_Ljava_lang_String_;
			static Delegate GetSetCodeMark_Ljava_lang_String_Handler ()
			{
				if (cb_setCodeMark_Ljava_lang_String_ == null)
					cb_setCodeMark_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>)n_SetCodeMark_Ljava_lang_String_);
				return cb_setCodeMark_Ljava_lang_String_;
			}

			static void n_SetCodeMark_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
			{
				global::Com.Intermec.Aidc.Symbology.CodablockF __this = global::Java.Lang.Object.GetObject<global::Com.Intermec.Aidc.Symbology.CodablockF> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
				__this.CodeMark = p0;
			}
			#pragma warning restore 0169
			static IntPtr id_getCodeMark;
			static IntPtr id_setCodeMark_Ljava_lang_String_;

			/// <summary>
			/// Read-only, like CodablockA's IsEnabled; it uses CodablockF's own cached ID.
			/// </summary>
			public virtual bool IsEnabled {
				[Register ("isEnabled", "()Z", "GetIsEnabledHandler")]
				get {
					if (id_isEnabled == IntPtr.Zero)
						id_isEnabled = JNIEnv.GetMethodID (class_ref, "isEnabled", "()Z");
					if (GetType () == ThresholdType)
						return JNIEnv.CallBooleanMethod (Handle, id_isEnabled);
					else
						return JNIEnv.CallNonvirtualBooleanMethod (Handle, ThresholdClass, global::Android.Runtime.JNIEnv.GetMethodID (ThresholdClass, "isEnabled", "()Z"));
				}
			}
			static Delegate cb_isEnabled;
			#pragma warning disable 0169
			static Delegate GetIsEnabledHandler ()
			{
				if (cb_isEnabled == null)
					cb_isEnabled = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>)n_IsEnabled);
				return cb_isEnabled;
			}

			/// <summary>
			/// Forwards to the virtual property, so a subclass override answers Java's call.
			/// </summary>
			static bool n_IsEnabled (IntPtr jnienv, IntPtr native__this)
			{
				global::Com.Intermec.Aidc.Symbology.CodablockF __this = global::Java.Lang.Object.GetObject<global::Com.Intermec.Aidc.Symbology.CodablockF> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				return __this.IsEnabled;
			}
			#pragma warning restore 0169
			static IntPtr id_isEnabled;

			static Delegate cb_getUserDefinedSymbologyId;
			#pragma warning disable 0169
			static Delegate GetGetUserDefinedSymbologyIdHandler ()
			{
				if (cb_getUserDefinedSymbologyId == null)
					cb_getUserDefinedSymbologyId = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>)n_GetUserDefinedSymbologyId);
				return cb_getUserDefinedSymbologyId;
			}
			static Delegate cb_setUserDefinedSymbologyId_Ljava_lang_String_;
			#pragma warning restore 0169
			static IntPtr id_getUserDefinedSymbologyId;
			static IntPtr id_setUserDefinedSymbologyId_Ljava_lang_String_;

			static Delegate cb_setEnable_Z;
			static IntPtr id_setEnable_Z;
			internal static IntPtr java_class_handle;
			internal static IntPtr class_ref {
				get {
					// CodablockF's own class lookup, stored in its own java_class_handle.
					return JNIEnv.FindClass ("com/intermec/aidc/Symbology$CodablockF", ref java_class_handle);
				}
			}

			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			/// <summary>
			/// Any managed type other than CodablockF counts as a subclass in the accessors'
			/// exact-type test.
			/// </summary>
			protected override global::System.Type ThresholdType {
				get { return typeof (CodablockF); }
			}

			/// <summary>
			/// Wraps an existing Java CodablockF; ownership of javaReference follows transfer.
			/// </summary>
			protected CodablockF (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
			{
			}
		}

		[global::Android.Runtime.Register ("com/intermec/aidc/Symbology$Codabar", DoNotGenerateAcw=true)]
		public partial class Codabar : global::Java.Lang.Object {
			[global::Android.Runtime.Register ("com/intermec/aidc/Symbology$Codabar$ConcatenationMode", DoNotGenerateAcw=true)]
			public partial class ConcatenationMode : global::Java.Lang.Object {
				/// <summary>
				/// The base call starts with no Java object; the body then either keeps a handle
				/// that was already set or creates a new Java instance.
				/// </summary>
				[global::Android.Runtime.Register (".ctor", "(Lcom/intermec/aidc/Symbology$Codabar;)V", "")]
				public unsafe ConcatenationMode (global::Com.Intermec.Aidc.Symbology.Codabar __self)
					: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
				{
					// A non-zero Handle at this point means a Java object is already attached to
					// this peer, so no second Java instance is created.
					if (Handle != IntPtr.Zero)
						return;

					try {
						// Room for the single constructor argument on the stack; the Java
						// constructor signature takes a Symbology$Codabar as its only parameter.
						JValue* __args = stackalloc JValue [1];
						__args [0] = new JValue (__self);

						// A managed subclass is created through its own Java type, with the
						// signature built from its declaring type's JNI name. Example: if that
						// name is com/intermec/aidc/Symbology$Codabar, the signature is
						// "(Lcom/intermec/aidc/Symbology$Codabar;)V".
						if (GetType () != typeof (ConcatenationMode)) {
							// SetHandle is called before FinishCreateInstance, so the managed peer
							// is already tied to the new Java object when the Java constructor
							// runs.
							SetHandle (global::Android.Runtime.JNIEnv.StartCreateInstance (GetType (), "(L" + global::Android.Runtime.JNIEnv.GetJniName (GetType ().DeclaringType) + ";)V", __args),
								JniHandleOwnership.TransferLocalRef);
							// Runs the Java constructor on the allocated object with the same
							// argument, then returns so the direct-type path below is skipped.
							global::Android.Runtime.JNIEnv.FinishCreateInstance (Handle, "(L" + global::Android.Runtime.JNIEnv.GetJniName (GetType ().DeclaringType) + ";)V", __args);
							return;
						}

						// Only the exact type reaches this path; it caches the constructor ID once
						// and uses class_ref directly.
						if (id_ctor_Lcom_intermec_aidc_Symbology_Codabar_ == IntPtr.Zero)
							id_ctor_Lcom_intermec_aidc_Symbology_Codabar_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Lcom/intermec/aidc/Symbology$Codabar;)V");
						// Same two-step creation as the subclass path: allocate and attach the
						// handle, then run the constructor.
						SetHandle (global::Android.Runtime.JNIEnv.StartCreateInstance (class_ref, id_ctor_Lcom_intermec_aidc_Symbology_Codabar_, __args), JniHandleOwnership.TransferLocalRef);
						JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Lcom_intermec_aidc_Symbology_Codabar_, __args);
					} finally {
					}
				}
			}

			[global::Android.Runtime.Register ("com/intermec/aidc/Symbology$Codabar$LengthMode", DoNotGenerateAcw=true)]
			public partial class CodabarLengthMode
				: global::Java.Lang.Object {

				protected override IntPtr ThresholdClass {
					get { return class_ref; }
				}

				protected override global::System.Type ThresholdType {
					get { return typeof (CodabarLengthMode); }
				}

				protected CodabarLengthMode (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
				{
				}

				/// <summary>
				/// Plain int constants 0x00 to 0x02, copied in at compile time; reading them makes
				/// no JNI call.
				/// </summary>
				[Register ("LENGTH_1_2_3_FIXED")]
				public const int Length123Fixed = (int) 0x01;

				[Register ("LENGTH_1_MINIMUM")]
				public const int Length1Minimum = (int) 0x00;

				[Register ("LENGTH_1_MINIMUM_LENGTH_2_MAXIMUM")]
				public const int Length1MinimumLength2Maximum = (int) 0x02;
				internal static IntPtr java_class_handle;
				static IntPtr id_ctor_Lcom_intermec_aidc_Symbology_Codabar_;

				internal static IntPtr class_ref {
					get {
						return JNIEnv.FindClass ("com/intermec/aidc/Symbology$Codabar$LengthMode", ref java_class_handle);
					}
				}
				/// <summary>
				/// Same creation steps as ConcatenationMode, with its own cached constructor ID and
				/// class reference.
				/// </summary>
				[global::Android.Runtime.Register (".ctor", "(Lcom/intermec/aidc/Symbology$Codabar;)V", "")]
				public unsafe CodabarLengthMode (global::Com.Intermec.Aidc.Symbology.Codabar __self)
					: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
				{
					// Skips creation when a Java object is already attached, such as when Java
					// made the instance first.
					if (Handle != IntPtr.Zero)
						return;

					try {
						JValue* __args = stackalloc JValue [1];
						__args [0] = new JValue (__self);

						// Subclass path: the constructor signature comes from the declaring type's
						// JNI name, not from the cached ID.
						if (GetType () != typeof (CodabarLengthMode)) {
							SetHandle (global::Android.Runtime.JNIEnv.StartCreateInstance (GetType (), "(L" + global::Android.Runtime.JNIEnv.GetJniName (GetType ().DeclaringType) + ";)V", __args),
								JniHandleOwnership.TransferLocalRef);
							global::Android.Runtime.JNIEnv.FinishCreateInstance (Handle, "(L" + global::Android.Runtime.JNIEnv.GetJniName (GetType ().DeclaringType) + ";)V", __args);
							return;
						}

						if (id_ctor_Lcom_intermec_aidc_Symbology_Codabar_ == IntPtr.Zero)
							id_ctor_Lcom_intermec_aidc_Symbology_Codabar_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Lcom/intermec/aidc/Symbology$Codabar;)V");
						// The cached ID must belong to class_ref of this class, because it was
						// looked up against that class.
						SetHandle (global::Android.Runtime.JNIEnv.StartCreateInstance (class_ref, id_ctor_Lcom_intermec_aidc_Symbology_Codabar_, __args), JniHandleOwnership.TransferLocalRef);
						JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Lcom_intermec_aidc_Symbology_Codabar_, __args);
					} finally {
					}
				}
			}
			[global::Android.Runtime.Register ("com/intermec/aidc/Symbology$Codabar$Fid", DoNotGenerateAcw=true)]
			public partial class CodabarFid : global::Java.Lang.Object {

				/// <summary>
				/// Handle for the Fid class, filled by the first read of class_ref.
				/// </summary>
				internal static IntPtr java_class_handle;
				internal static IntPtr class_ref {
					get {
						return JNIEnv.FindClass ("com/intermec/aidc/Symbology$Codabar$Fid", ref java_class_handle);
					}
				}

				protected override IntPtr ThresholdClass {
					get { return class_ref; }
				}

				protected override global::System.Type ThresholdType {
					get { return typeof (CodabarFid); }
				}

				protected CodabarFid (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
				{
				}

				/// <summary>
				/// Compile-time sbyte values named after Java fields; none of them is read through
				/// JNI.
				/// </summary>
				[Register ("ACTIVATION")]
				public const sbyte Activation = (sbyte) 0x40;

				/// <summary>
				/// The name is kept as registered; its value 0x5a differs from ConcatenationMode's
				/// 0x5b.
				/// </summary>
				[Register ("CANCATENATION")]
				public const sbyte Cancatenation = (sbyte) 0x5a;

				[Register ("CHECK_DIGIT_TRANSMISSION")]
				public const sbyte CheckDigitTransmission = (sbyte) 0x54;

				[Register ("CHECK_DIGIT_VERIFICATION")]
				public const sbyte CheckDigitVerification = (sbyte) 0x4c;

				[Register ("CLSI_LIBRARY_SYSTEM")]
				public const sbyte ClsiLibrarySystem = (sbyte) 0x59;

				[Register ("CODE_MARK")]
				public const sbyte CodeMark = (sbyte) 0x48;

				[Register ("CONCATENATION_MODE")]
				public const sbyte ConcatenationMode = (sbyte) 0x5b;

				[Register ("LENGTH_1")]
				public const sbyte Length1 = (sbyte) 0x50;

				[Register ("LENGTH_2")]
				public const sbyte Length2 = (sbyte) 0x51;

				[Register ("LENGTH_3")]
				public const sbyte Length3 = (sbyte) 0x52;

				[Register ("LENGTH_MODE")]
				public const sbyte LengthMode = (sbyte) 0x53;

				[Register ("START_STOP_TRANSMISSION")]
				public const sbyte StartStopTransmission = (sbyte) 0x58;

				/// <summary>
				/// Same value as CodablockAFid.Udsi: -64, the byte 0xC0.
				/// </summary>
				[Register ("UDSI")]
				public const sbyte Udsi = (sbyte) -0x40;
			}
			[global::Android.Runtime.Register ("com/intermec/aidc/Symbology$Codabar$StartStopTransmit", DoNotGenerateAcw=true)]
			public partial class CodabarStartStopTransmit
				: global::Java.Lang.Object {

				protected override IntPtr ThresholdClass {
					get { return class_ref; }
				}

				protected override global::System.Type ThresholdType {
					get { return typeof (CodabarStartStopTransmit); }
				}

				protected CodabarStartStopTransmit (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
				{
				}

				/// <summary>
				/// Int constants copied in at compile time, named after the Java fields in each
				/// Register attribute.
				/// </summary>
				[Register ("A_B_C_D")]
				public const int ABCD = (int) 0x02;

				[Register ("DC1_DC2_DC3_DC4")]
				public const int Dc1Dc2Dc3Dc4 = (int) 0x04;

				[Register ("DISABLE")]
				public const int Disable = (int) 0x00;

				/// <summary>
				/// Registered under a Java field name with mixed case.
				/// </summary>
				[Register ("a_b_c_d_t_n_ASTERISK_e")]
				public const int ABCDTNASTERISKE = (int) 0x03;
				internal static IntPtr java_class_handle;
				static IntPtr id_ctor_Lcom_intermec_aidc_Symbology_Codabar_;

				internal static IntPtr class_ref {
					get {
						return JNIEnv.FindClass ("com/intermec/aidc/Symbology$Codabar$StartStopTransmit", ref java_class_handle);
					}
				}
				/// <summary>
				/// Same creation flow as the other Codabar nested constructors: one Codabar
				/// argument and two-step creation.
				/// </summary>
				[global::Android.Runtime.Register (".ctor", "(Lcom/intermec/aidc/Symbology$Codabar;)V", "")]
				public unsafe CodabarStartStopTransmit (global::Com.Intermec.Aidc.Symbology.Codabar __self)
					: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
				{
					// An existing handle means the Java object is already in place, so the
					// constructor returns without creating another.
					if (Handle != IntPtr.Zero)
						return;

					try {
						JValue* __args = stackalloc JValue [1];
						__args [0] = new JValue (__self);

						// Managed subclasses take the GetType-based path and never touch this
						// class's cached constructor ID.
						if (GetType () != typeof (CodabarStartStopTransmit)) {
							SetHandle (global::Android.Runtime.JNIEnv.StartCreateInstance (GetType (), "(L" + global::Android.Runtime.JNIEnv.GetJniName (GetType ().DeclaringType) + ";)V", __args),
								JniHandleOwnership.TransferLocalRef);
							global::Android.Runtime.JNIEnv.FinishCreateInstance (Handle, "(L" + global::Android.Runtime.JNIEnv.GetJniName (GetType ().DeclaringType) + ";)V", __args);
							return;
						}

						if (id_ctor_Lcom_intermec_aidc_Symbology_Codabar_ == IntPtr.Zero)
							id_ctor_Lcom_intermec_aidc_Symbology_Codabar_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Lcom/intermec/aidc/Symbology$Codabar;)V");
						// Attaches the handle before the Java constructor runs in
						// FinishCreateInstance on the next line.
						SetHandle (global::Android.Runtime.JNIEnv.StartCreateInstance (class_ref, id_ctor_Lcom_intermec_aidc_Symbology_Codabar_, __args), JniHandleOwnership.TransferLocalRef);
						JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Lcom_intermec_aidc_Symbology_Codabar_, __args);
					} finally {
					}
				}
			}
		}
	}
}
