/*
 * Lets managed code read and set options of the Java symbology objects through JNI, for the nested
 * Datamatrix type and its Fid holder and for DutchPost. Calls into Java start at a getter, setter
 * or method. It caches a JNI method ID on first use, then calls the Java method virtually, or
 * non-virtually on ThresholdClass when the runtime type is a managed subclass. Calls from Java
 * arrive through the Register attributes. Each names a static Get...Handler that builds and caches
 * a delegate over an n_ method, which forwards to the managed virtual member. Delegates and method
 * IDs are static and shared by all instances of their type; the Fid constants are compile-time
 * consts copied into callers, so changing one needs callers rebuilt.
 */
using System;
using Android.Runtime;

namespace Com.Intermec.Aidc
{
	public partial class Symbology : global::Java.Lang.Object
	{
		public partial class Datamatrix : global::Java.Lang.Object
		{
			#pragma warning disable 0169
			/// <summary>
			/// Returns the delegate that the Register attribute on IsEnabled names for isEnabled.
			/// It is built from n_IsEnabled on the first request and kept in cb_isEnabled, so later
			/// requests reuse the same delegate.
			/// </summary>
			static Delegate GetIsEnabledHandler ()
			{
				if (cb_isEnabled == null)
					cb_isEnabled = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsEnabled);
				return cb_isEnabled;
			}

			/// <summary>
			/// Java calls this for isEnabled. GetObject finds the managed peer of native__this with
			/// DoNotTransfer, because the JNI reference still belongs to the caller and must not be
			/// released here. The virtual IsEnabled then runs, so a managed override supplies the
			/// answer.
			/// </summary>
			static bool n_IsEnabled (IntPtr jnienv, IntPtr native__this)
			{
				global::Com.Intermec.Aidc.Symbology.Datamatrix __this = global::Java.Lang.Object.GetObject<global::Com.Intermec.Aidc.Symbology.Datamatrix> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				return __this.IsEnabled;
			}
			#pragma warning restore 0169

			/// <summary>
			/// The JNI signature ()Z means no arguments and a boolean result.
			/// </summary>
			public virtual unsafe bool IsEnabled {
				// Metadata.xml XPath method reference: path="/api/package[@name='com.intermec.aidc']/class[@name='Symbology.Datamatrix']/method[@name='isEnabled' and count(parameter)=0]"
				[Register ("isEnabled", "()Z", "GetIsEnabledHandler")]
				get {
					// Looks up the method ID once against class_ref and keeps it in a static
					// field; IntPtr.Zero means it has not been looked up yet.
					if (id_isEnabled == IntPtr.Zero)
						id_isEnabled = JNIEnv.GetMethodID (class_ref, "isEnabled", "()Z");
					// If the runtime type is exactly ThresholdType, a plain virtual call runs
					// whatever implementation the Java object has. For a managed subclass, the
					// call is non-virtual on ThresholdClass, so the bound Java implementation runs
					// directly. A virtual call there could reach a Java override that forwards
					// back through n_IsEnabled and loops when the managed override calls base.
					// This branch looks up its method ID on every call instead of caching it.
					if (GetType () == ThresholdType)
						return JNIEnv.CallBooleanMethod (Handle, id_isEnabled);
					else
						return JNIEnv.CallNonvirtualBooleanMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "isEnabled", "()Z"));
				}
			}

			#pragma warning disable 0169
			/// <summary>
			/// Same lazy, cached delegate pattern as GetIsEnabledHandler, here for
			/// isMirroredLabelsEnabled.
			/// </summary>
			static Delegate GetIsMirroredLabelsEnabledHandler ()
			{
				if (cb_isMirroredLabelsEnabled == null)
					cb_isMirroredLabelsEnabled = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsMirroredLabelsEnabled);
				return cb_isMirroredLabelsEnabled;
			}

			/// <summary>
			/// Resolves the managed peer without taking the caller's reference and returns the
			/// virtual IsMirroredLabelsEnabled, so a managed override answers Java.
			/// </summary>
			static bool n_IsMirroredLabelsEnabled (IntPtr jnienv, IntPtr native__this)
			{
				global::Com.Intermec.Aidc.Symbology.Datamatrix __this = global::Java.Lang.Object.GetObject<global::Com.Intermec.Aidc.Symbology.Datamatrix> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				return __this.IsMirroredLabelsEnabled;
			}
			#pragma warning restore 0169

			public virtual unsafe bool IsMirroredLabelsEnabled {
				// Metadata.xml XPath method reference: path="/api/package[@name='com.intermec.aidc']/class[@name='Symbology.Datamatrix']/method[@name='isMirroredLabelsEnabled' and count(parameter)=0]"
				[Register ("isMirroredLabelsEnabled", "()Z", "GetIsMirroredLabelsEnabledHandler")]
				get {
					// Caches the method ID on first use; the dispatch below follows the same
					// ThresholdType rule as IsEnabled.
					if (id_isMirroredLabelsEnabled == IntPtr.Zero)
						id_isMirroredLabelsEnabled = JNIEnv.GetMethodID (class_ref, "isMirroredLabelsEnabled", "()Z");
					if (GetType () == ThresholdType)
						return JNIEnv.CallBooleanMethod (Handle, id_isMirroredLabelsEnabled);
					else
						return JNIEnv.CallNonvirtualBooleanMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "isMirroredLabelsEnabled", "()Z"));
				}
			}

			#pragma warning disable 0169
			/// <summary>
			/// Builds and caches the delegate for isStructuredAppendEnabled, the callback named by
			/// the Register attribute below.
			/// </summary>
			static Delegate GetIsStructuredAppendEnabledHandler ()
			{
				if (cb_isStructuredAppendEnabled == null)
					cb_isStructuredAppendEnabled = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsStructuredAppendEnabled);
				return cb_isStructuredAppendEnabled;
			}

			/// <summary>
			/// Forwards a Java call for isStructuredAppendEnabled to the managed virtual property.
			/// </summary>
			static bool n_IsStructuredAppendEnabled (IntPtr jnienv, IntPtr native__this)
			{
				global::Com.Intermec.Aidc.Symbology.Datamatrix __this = global::Java.Lang.Object.GetObject<global::Com.Intermec.Aidc.Symbology.Datamatrix> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				return __this.IsStructuredAppendEnabled;
			}
			#pragma warning restore 0169

			public virtual unsafe bool IsStructuredAppendEnabled {
				// Metadata.xml XPath method reference: path="/api/package[@name='com.intermec.aidc']/class[@name='Symbology.Datamatrix']/method[@name='isStructuredAppendEnabled' and count(parameter)=0]"
				[Register ("isStructuredAppendEnabled", "()Z", "GetIsStructuredAppendEnabledHandler")]
				get {
					// Resolves the ()Z method once, then dispatches virtually or non-virtually
					// depending on whether this is a managed subclass.
					if (id_isStructuredAppendEnabled == IntPtr.Zero)
						id_isStructuredAppendEnabled = JNIEnv.GetMethodID (class_ref, "isStructuredAppendEnabled", "()Z");
					if (GetType () == ThresholdType)
						return JNIEnv.CallBooleanMethod (Handle, id_isStructuredAppendEnabled);
					else
						return JNIEnv.CallNonvirtualBooleanMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "isStructuredAppendEnabled", "()Z"));
				}
			}

			#pragma warning disable 0169
			/// <summary>
			/// Builds and caches the delegate for isStructuredAppendHeaderTransmissionEnabled on
			/// first request.
			/// </summary>
			static Delegate GetIsStructuredAppendHeaderTransmissionEnabledHandler ()
			{
				if (cb_isStructuredAppendHeaderTransmissionEnabled == null)
					cb_isStructuredAppendHeaderTransmissionEnabled = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsStructuredAppendHeaderTransmissionEnabled);
				return cb_isStructuredAppendHeaderTransmissionEnabled;
			}

			/// <summary>
			/// Forwards the Java call to the managed property, leaving ownership of native__this
			/// with Java.
			/// </summary>
			static bool n_IsStructuredAppendHeaderTransmissionEnabled (IntPtr jnienv, IntPtr native__this)
			{
				global::Com.Intermec.Aidc.Symbology.Datamatrix __this = global::Java.Lang.Object.GetObject<global::Com.Intermec.Aidc.Symbology.Datamatrix> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				return __this.IsStructuredAppendHeaderTransmissionEnabled;
			}
			#pragma warning restore 0169

			public virtual unsafe bool IsStructuredAppendHeaderTransmissionEnabled {
				// Metadata.xml XPath method reference: path="/api/package[@name='com.intermec.aidc']/class[@name='Symbology.Datamatrix']/method[@name='isStructuredAppendHeaderTransmissionEnabled' and count(parameter)=0]"
				[Register ("isStructuredAppendHeaderTransmissionEnabled", "()Z", "GetIsStructuredAppendHeaderTransmissionEnabledHandler")]
				get {
					// Caches the method ID on first use, as the other getters do.
					if (id_isStructuredAppendHeaderTransmissionEnabled == IntPtr.Zero)
						id_isStructuredAppendHeaderTransmissionEnabled = JNIEnv.GetMethodID (class_ref, "isStructuredAppendHeaderTransmissionEnabled", "()Z");
					if (GetType () == ThresholdType)
						return JNIEnv.CallBooleanMethod (Handle, id_isStructuredAppendHeaderTransmissionEnabled);
					else
						return JNIEnv.CallNonvirtualBooleanMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "isStructuredAppendHeaderTransmissionEnabled", "()Z"));
				}
			}

			#pragma warning disable 0169
			/// <summary>
			/// The delegate returns IntPtr rather than string because a Java string crosses JNI as
			/// a reference.
			/// </summary>
			static Delegate GetGetUserDefinedSymbologyIdHandler ()
			{
				if (cb_getUserDefinedSymbologyId == null)
					cb_getUserDefinedSymbologyId = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetUserDefinedSymbologyId);
				return cb_getUserDefinedSymbologyId;
			}

			/// <summary>
			/// Reads the managed property and returns a new JNI local reference to a Java string
			/// holding it, which becomes the Java method's result.
			/// </summary>
			static IntPtr n_GetUserDefinedSymbologyId (IntPtr jnienv, IntPtr native__this)
			{
				global::Com.Intermec.Aidc.Symbology.Datamatrix __this = global::Java.Lang.Object.GetObject<global::Com.Intermec.Aidc.Symbology.Datamatrix> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				return JNIEnv.NewString (__this.UserDefinedSymbologyId);
			}
			#pragma warning restore 0169

			#pragma warning disable 0169
			/// <summary>
			/// Builds and caches the setter delegate; the Action type has no result, matching the V
			/// in (Ljava/lang/String;)V.
			/// </summary>
			static Delegate GetSetUserDefinedSymbologyId_Ljava_lang_String_Handler ()
			{
				if (cb_setUserDefinedSymbologyId_Ljava_lang_String_ == null)
					cb_setUserDefinedSymbologyId_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetUserDefinedSymbologyId_Ljava_lang_String_);
				return cb_setUserDefinedSymbologyId_Ljava_lang_String_;
			}

			/// <summary>
			/// Converts the Java string argument with DoNotTransfer, because that reference belongs
			/// to the Java caller. It then assigns the value through the virtual setter, so a
			/// managed override sees it.
			/// </summary>
			static void n_SetUserDefinedSymbologyId_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
			{
				global::Com.Intermec.Aidc.Symbology.Datamatrix __this = global::Java.Lang.Object.GetObject<global::Com.Intermec.Aidc.Symbology.Datamatrix> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
				__this.UserDefinedSymbologyId = p0;
			}
			#pragma warning restore 0169

			public virtual unsafe string UserDefinedSymbologyId {
				// Metadata.xml XPath method reference: path="/api/package[@name='com.intermec.aidc']/class[@name='Symbology.Datamatrix']/method[@name='getUserDefinedSymbologyId' and count(parameter)=0]"
				[Register ("getUserDefinedSymbologyId", "()Ljava/lang/String;", "GetGetUserDefinedSymbologyIdHandler")]
				get {
					// The getter and setter each cache their own method ID, since
					// getUserDefinedSymbologyId and setUserDefinedSymbologyId are separate Java
					// methods.
					if (id_getUserDefinedSymbologyId == IntPtr.Zero)
						id_getUserDefinedSymbologyId = JNIEnv.GetMethodID (class_ref, "getUserDefinedSymbologyId", "()Ljava/lang/String;");
					// GetString with TransferLocalRef converts the returned Java string and
					// releases the local reference the call produced, so repeated reads do not
					// pile up references.
					if (GetType () == ThresholdType)
						return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getUserDefinedSymbologyId), JniHandleOwnership.TransferLocalRef);
					else
						return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getUserDefinedSymbologyId", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
				}
				// Metadata.xml XPath method reference: path="/api/package[@name='com.intermec.aidc']/class[@name='Symbology.Datamatrix']/method[@name='setUserDefinedSymbologyId' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
				[Register ("setUserDefinedSymbologyId", "(Ljava/lang/String;)V", "GetSetUserDefinedSymbologyId_Ljava_lang_String_Handler")]
				set {
					// The setter's method ID is looked up once, independently of the getter's.
					if (id_setUserDefinedSymbologyId_Ljava_lang_String_ == IntPtr.Zero)
						id_setUserDefinedSymbologyId_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "setUserDefinedSymbologyId", "(Ljava/lang/String;)V");
					// Creates a Java string from value as a local reference. It must stay valid
					// for the call and is deleted in finally.
					IntPtr native_value = JNIEnv.NewString (value);
					try {
						// A one-slot argument array on the stack matches the single String
						// parameter and needs no heap allocation.
						JValue* __args = stackalloc JValue [1];
						__args [0] = new JValue (native_value);
						// Same dispatch rule as the getter: virtual for the bound type,
						// non-virtual on ThresholdClass for managed subclasses.
						if (GetType () == ThresholdType)
							JNIEnv.CallVoidMethod (Handle, id_setUserDefinedSymbologyId_Ljava_lang_String_, __args);
						else
							JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setUserDefinedSymbologyId", "(Ljava/lang/String;)V"), __args);
					} finally {
						// Runs even when the Java call throws, so the local reference is always
						// released.
						JNIEnv.DeleteLocalRef (native_value);
					}
				}
			}

			#pragma warning disable 0169
			/// <summary>
			/// Lazily creates the delegate that Java reaches for setEnable(Z)V and keeps it in
			/// cb_setEnable_Z.
			/// </summary>
			static Delegate GetSetEnable_ZHandler ()
			{
				if (cb_setEnable_Z == null)
					cb_setEnable_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, bool>) n_SetEnable_Z);
				return cb_setEnable_Z;
			}

			/// <summary>
			/// Forwards the Java boolean argument to the virtual SetEnable, so a managed override
			/// handles calls made from Java.
			/// </summary>
			static void n_SetEnable_Z (IntPtr jnienv, IntPtr native__this, bool p0)
			{
				global::Com.Intermec.Aidc.Symbology.Datamatrix __this = global::Java.Lang.Object.GetObject<global::Com.Intermec.Aidc.Symbology.Datamatrix> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				__this.SetEnable (p0);
			}
			#pragma warning restore 0169

			// Metadata.xml XPath method reference: path="/api/package[@name='com.intermec.aidc']/class[@name='Symbology.Datamatrix']/method[@name='setEnable' and count(parameter)=1 and parameter[1][@type='boolean']]"
			[Register ("setEnable", "(Z)V", "GetSetEnable_ZHandler")]
			public virtual unsafe void SetEnable (bool p0)
			{
				// Caches the method ID for setEnable on the first call.
				if (id_setEnable_Z == IntPtr.Zero)
					id_setEnable_Z = JNIEnv.GetMethodID (class_ref, "setEnable", "(Z)V");
				// The bool goes into a single stack-allocated JValue; Java receives it as its
				// boolean parameter (Z).
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (p0);
				// Direct wrappers call virtually; managed subclasses call the Java implementation
				// non-virtually, which avoids re-entering their own override.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod (Handle, id_setEnable_Z, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setEnable", "(Z)V"), __args);
			}

			#pragma warning disable 0169
			/// <summary>
			/// Builds and caches the delegate for setMirroredLabelsEnable.
			/// </summary>
			static Delegate GetSetMirroredLabelsEnable_ZHandler ()
			{
				if (cb_setMirroredLabelsEnable_Z == null)
					cb_setMirroredLabelsEnable_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, bool>) n_SetMirroredLabelsEnable_Z);
				return cb_setMirroredLabelsEnable_Z;
			}

			/// <summary>
			/// Passes the boolean from Java to the managed virtual method.
			/// </summary>
			static void n_SetMirroredLabelsEnable_Z (IntPtr jnienv, IntPtr native__this, bool p0)
			{
				global::Com.Intermec.Aidc.Symbology.Datamatrix __this = global::Java.Lang.Object.GetObject<global::Com.Intermec.Aidc.Symbology.Datamatrix> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				__this.SetMirroredLabelsEnable (p0);
			}
			#pragma warning restore 0169

			// Metadata.xml XPath method reference: path="/api/package[@name='com.intermec.aidc']/class[@name='Symbology.Datamatrix']/method[@name='setMirroredLabelsEnable' and count(parameter)=1 and parameter[1][@type='boolean']]"
			[Register ("setMirroredLabelsEnable", "(Z)V", "GetSetMirroredLabelsEnable_ZHandler")]
			public virtual unsafe void SetMirroredLabelsEnable (bool p0)
			{
				// Caches the method ID once, then packs the argument and dispatches as SetEnable
				// does.
				if (id_setMirroredLabelsEnable_Z == IntPtr.Zero)
					id_setMirroredLabelsEnable_Z = JNIEnv.GetMethodID (class_ref, "setMirroredLabelsEnable", "(Z)V");
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (p0);
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod (Handle, id_setMirroredLabelsEnable_Z, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setMirroredLabelsEnable", "(Z)V"), __args);
			}

			#pragma warning disable 0169
			/// <summary>
			/// Builds and caches the delegate for setStructuredAppendEnable.
			/// </summary>
			static Delegate GetSetStructuredAppendEnable_ZHandler ()
			{
				if (cb_setStructuredAppendEnable_Z == null)
					cb_setStructuredAppendEnable_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, bool>) n_SetStructuredAppendEnable_Z);
				return cb_setStructuredAppendEnable_Z;
			}

			/// <summary>
			/// Forwards the Java call to SetStructuredAppendEnable on the managed peer.
			/// </summary>
			static void n_SetStructuredAppendEnable_Z (IntPtr jnienv, IntPtr native__this, bool p0)
			{
				global::Com.Intermec.Aidc.Symbology.Datamatrix __this = global::Java.Lang.Object.GetObject<global::Com.Intermec.Aidc.Symbology.Datamatrix> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				__this.SetStructuredAppendEnable (p0);
			}
			#pragma warning restore 0169

			// Metadata.xml XPath method reference: path="/api/package[@name='com.intermec.aidc']/class[@name='Symbology.Datamatrix']/method[@name='setStructuredAppendEnable' and count(parameter)=1 and parameter[1][@type='boolean']]"
			[Register ("setStructuredAppendEnable", "(Z)V", "GetSetStructuredAppendEnable_ZHandler")]
			public virtual unsafe void SetStructuredAppendEnable (bool p0)
			{
				// Caches the method ID, then passes the flag as one JValue.
				if (id_setStructuredAppendEnable_Z == IntPtr.Zero)
					id_setStructuredAppendEnable_Z = JNIEnv.GetMethodID (class_ref, "setStructuredAppendEnable", "(Z)V");
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (p0);
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod (Handle, id_setStructuredAppendEnable_Z, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setStructuredAppendEnable", "(Z)V"), __args);
			}

			#pragma warning disable 0169
			/// <summary>
			/// Builds and caches the delegate for setStructuredAppendHeaderTransmissionEnable.
			/// </summary>
			static Delegate GetSetStructuredAppendHeaderTransmissionEnable_ZHandler ()
			{
				if (cb_setStructuredAppendHeaderTransmissionEnable_Z == null)
					cb_setStructuredAppendHeaderTransmissionEnable_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, bool>) n_SetStructuredAppendHeaderTransmissionEnable_Z);
				return cb_setStructuredAppendHeaderTransmissionEnable_Z;
			}

			/// <summary>
			/// Forwards the Java call to the managed virtual method, leaving the JNI reference with
			/// the caller.
			/// </summary>
			static void n_SetStructuredAppendHeaderTransmissionEnable_Z (IntPtr jnienv, IntPtr native__this, bool p0)
			{
				global::Com.Intermec.Aidc.Symbology.Datamatrix __this = global::Java.Lang.Object.GetObject<global::Com.Intermec.Aidc.Symbology.Datamatrix> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				__this.SetStructuredAppendHeaderTransmissionEnable (p0);
			}
			#pragma warning restore 0169

			// Metadata.xml XPath method reference: path="/api/package[@name='com.intermec.aidc']/class[@name='Symbology.Datamatrix']/method[@name='setStructuredAppendHeaderTransmissionEnable' and count(parameter)=1 and parameter[1][@type='boolean']]"
			[Register ("setStructuredAppendHeaderTransmissionEnable", "(Z)V", "GetSetStructuredAppendHeaderTransmissionEnable_ZHandler")]
			public virtual unsafe void SetStructuredAppendHeaderTransmissionEnable (bool p0)
			{
				// Caches the method ID on first use; the rest mirrors the other boolean setters.
				if (id_setStructuredAppendHeaderTransmissionEnable_Z == IntPtr.Zero)
					id_setStructuredAppendHeaderTransmissionEnable_Z = JNIEnv.GetMethodID (class_ref, "setStructuredAppendHeaderTransmissionEnable", "(Z)V");
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (p0);
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod (Handle, id_setStructuredAppendHeaderTransmissionEnable_Z, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setStructuredAppendHeaderTransmissionEnable", "(Z)V"), __args);
			}

			[global::Android.Runtime.RegisterAttribute ("com/intermec/aidc/Symbology$Datamatrix$Fid", DoNotGenerateAcw=true)]
			public partial class DatamatrixFid : global::Java.Lang.Object
			{
				/// <summary>
				/// Holds the class handle that FindClass fills in on first use. The new modifier
				/// hides the base member so this nested type resolves its own Java class.
				/// </summary>
				internal new static IntPtr java_class_handle;
				internal new static IntPtr class_ref {
					get {
						// Passing the cache by ref lets FindClass do the lookup once and return
						// the stored handle afterwards.
						return JNIEnv.FindClass ("com/intermec/aidc/Symbology$Datamatrix$Fid", ref java_class_handle);
					}
				}

				protected override IntPtr ThresholdClass {
					get { return class_ref; }
				}

				/// <summary>
				/// GetType() equals typeof(DatamatrixFid) only for direct wrappers, never for
				/// managed subclasses.
				/// </summary>
				protected override global::System.Type ThresholdType {
					get { return typeof (DatamatrixFid); }
				}

				/// <summary>
				/// Wraps an existing Java object; transfer tells the base whether this wrapper
				/// takes over the given JNI reference.
				/// </summary>
				protected DatamatrixFid (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

				// Metadata.xml XPath field reference: path="/api/package[@name='com.intermec.aidc']/class[@name='Symbology.Datamatrix.Fid']/field[@name='ACTIVATION']"
				[Register ("ACTIVATION")]
				public const sbyte Activation = (sbyte) 64;

				// Metadata.xml XPath field reference: path="/api/package[@name='com.intermec.aidc']/class[@name='Symbology.Datamatrix.Fid']/field[@name='CODE_MARK']"
				[Register ("CODE_MARK")]
				public const sbyte CodeMark = (sbyte) 72;

				// Metadata.xml XPath field reference: path="/api/package[@name='com.intermec.aidc']/class[@name='Symbology.Datamatrix.Fid']/field[@name='MIRRORED_LABELS']"
				[Register ("MIRRORED_LABELS")]
				public const sbyte MirroredLabels = (sbyte) 67;

				// Metadata.xml XPath field reference: path="/api/package[@name='com.intermec.aidc']/class[@name='Symbology.Datamatrix.Fid']/field[@name='STRUCTURED_APPEND']"
				[Register ("STRUCTURED_APPEND")]
				public const sbyte StructuredAppend = (sbyte) 69;

				// Metadata.xml XPath field reference: path="/api/package[@name='com.intermec.aidc']/class[@name='Symbology.Datamatrix.Fid']/field[@name='STRUCTURED_APPEND_HEADER_TRANSMISSION']"
				[Register ("STRUCTURED_APPEND_HEADER_TRANSMISSION")]
				public const sbyte StructuredAppendHeaderTransmission = (sbyte) 69;

				// Metadata.xml XPath field reference: path="/api/package[@name='com.intermec.aidc']/class[@name='Symbology.Datamatrix.Fid']/field[@name='UDSI']"
				[Register ("UDSI")]
				public const sbyte Udsi = (sbyte) -64;
			}
		}

		[global::Android.Runtime.RegisterAttribute ("com/intermec/aidc/Symbology$DutchPost", DoNotGenerateAcw=true)]
		public partial class DutchPost : global::Java.Lang.Object
		{
			/// <summary>
			/// Starts as IntPtr.Zero and is filled by FindClass on first use of class_ref.
			/// </summary>
			internal new static IntPtr java_class_handle;
			internal new static IntPtr class_ref {
				get {
					// The ref argument keeps the lookup to one call; every member below resolves
					// its method IDs against this class.
					return JNIEnv.FindClass ("com/intermec/aidc/Symbology$DutchPost", ref java_class_handle);
				}
			}

			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override global::System.Type ThresholdType {
				// Example: for a managed class deriving from DutchPost, GetType() returns that
				// subclass, which is not typeof(DutchPost). The members below then take the
				// non-virtual branch and run the Java implementation directly.
				get { return typeof (DutchPost); }
			}

			/// <summary>
			/// Used to wrap a Java object that already exists; transfer decides who owns the
			/// incoming reference.
			/// </summary>
			protected DutchPost (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
			/// <summary>
			/// Holds the getCodeMark callback delegate after its first creation; null until then.
			/// </summary>
			static Delegate cb_getCodeMark;
			#pragma warning disable 0169
			/// <summary>
			/// Returns the cached delegate for getCodeMark, creating it from n_GetCodeMark on the
			/// first request.
			/// </summary>
			static Delegate GetGetCodeMarkHandler ()
			{
				if (cb_getCodeMark == null)
					cb_getCodeMark = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetCodeMark);
				return cb_getCodeMark;
			}

			/// <summary>
			/// Reads the managed CodeMark and returns it to Java as a new local string reference.
			/// </summary>
			static IntPtr n_GetCodeMark (IntPtr jnienv, IntPtr native__this)
			{
				global::Com.Intermec.Aidc.Symbology.DutchPost __this = global::Java.Lang.Object.GetObject<global::Com.Intermec.Aidc.Symbology.DutchPost> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				return JNIEnv.NewString (__this.CodeMark);
			}
			#pragma warning restore 0169

			/// <summary>
			/// Cache for the setCodeMark callback delegate.
			/// </summary>
			static Delegate cb_setCodeMark_Ljava_lang_String_;
			#pragma warning disable 0169
			static Delegate GetSetCodeMark_Ljava_lang_String_Handler ()
			{
				if (cb_setCodeMark_Ljava_lang_String_ == null)
					cb_setCodeMark_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetCodeMark_Ljava_lang_String_);
				return cb_setCodeMark_Ljava_lang_String_;
			}

			/// <summary>
			/// The incoming string reference stays owned by Java (DoNotTransfer); its converted
			/// value goes through the virtual setter.
			/// </summary>
			static void n_SetCodeMark_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
			{
				global::Com.Intermec.Aidc.Symbology.DutchPost __this = global::Java.Lang.Object.GetObject<global::Com.Intermec.Aidc.Symbology.DutchPost> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
				__this.CodeMark = p0;
			}
			#pragma warning restore 0169

			/// <summary>
			/// Both IDs start as IntPtr.Zero and are filled on the first get or set respectively.
			/// </summary>
			static IntPtr id_getCodeMark;
			static IntPtr id_setCodeMark_Ljava_lang_String_;
			public virtual unsafe string CodeMark {
				// Metadata.xml XPath method reference: path="/api/package[@name='com.intermec.aidc']/class[@name='Symbology.DutchPost']/method[@name='getCodeMark' and count(parameter)=0]"
				[Register ("getCodeMark", "()Ljava/lang/String;", "GetGetCodeMarkHandler")]
				get {
					// Looks up getCodeMark once against class_ref.
					if (id_getCodeMark == IntPtr.Zero)
						id_getCodeMark = JNIEnv.GetMethodID (class_ref, "getCodeMark", "()Ljava/lang/String;");
					// TransferLocalRef lets GetString free the returned local reference after
					// copying the string.
					if (GetType () == ThresholdType)
						return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getCodeMark), JniHandleOwnership.TransferLocalRef);
					else
						return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getCodeMark", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
				}
				// Metadata.xml XPath method reference: path="/api/package[@name='com.intermec.aidc']/class[@name='Symbology.DutchPost']/method[@name='setCodeMark' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
				[Register ("setCodeMark", "(Ljava/lang/String;)V", "GetSetCodeMark_Ljava_lang_String_Handler")]
				set {
					// The setter caches its own ID, separate from the getter's.
					if (id_setCodeMark_Ljava_lang_String_ == IntPtr.Zero)
						id_setCodeMark_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "setCodeMark", "(Ljava/lang/String;)V");
					// The Java copy of value lives only until the finally block below.
					IntPtr native_value = JNIEnv.NewString (value);
					try {
						// One stack slot holds the string reference for the single parameter.
						JValue* __args = stackalloc JValue [1];
						__args [0] = new JValue (native_value);
						if (GetType () == ThresholdType)
							JNIEnv.CallVoidMethod (Handle, id_setCodeMark_Ljava_lang_String_, __args);
						else
							JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setCodeMark", "(Ljava/lang/String;)V"), __args);
					} finally {
						// Deletes the local reference even if the Java call throws.
						JNIEnv.DeleteLocalRef (native_value);
					}
				}
			}

			/// <summary>
			/// Cache for the isEnabled callback, separate from Datamatrix's because each nested
			/// type has its own statics.
			/// </summary>
			static Delegate cb_isEnabled;
			#pragma warning disable 0169
			/// <summary>
			/// Creates the isEnabled delegate on first request and reuses it afterwards.
			/// </summary>
			static Delegate GetIsEnabledHandler ()
			{
				if (cb_isEnabled == null)
					cb_isEnabled = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsEnabled);
				return cb_isEnabled;
			}

			/// <summary>
			/// Java's isEnabled on a DutchPost arrives here and is answered by the managed virtual
			/// property.
			/// </summary>
			static bool n_IsEnabled (IntPtr jnienv, IntPtr native__this)
			{
				global::Com.Intermec.Aidc.Symbology.DutchPost __this = global::Java.Lang.Object.GetObject<global::Com.Intermec.Aidc.Symbology.DutchPost> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				return __this.IsEnabled;
			}
			#pragma warning restore 0169

			/// <summary>
			/// Method-ID cache for isEnabled; zero until the first read.
			/// </summary>
			static IntPtr id_isEnabled;
			public virtual unsafe bool IsEnabled {
				// Metadata.xml XPath method reference: path="/api/package[@name='com.intermec.aidc']/class[@name='Symbology.DutchPost']/method[@name='isEnabled' and count(parameter)=0]"
				[Register ("isEnabled", "()Z", "GetIsEnabledHandler")]
				get {
					// Resolves ()Z once, then dispatches by the ThresholdType rule.
					if (id_isEnabled == IntPtr.Zero)
						id_isEnabled = JNIEnv.GetMethodID (class_ref, "isEnabled", "()Z");
					if (GetType () == ThresholdType)
						return JNIEnv.CallBooleanMethod (Handle, id_isEnabled);
					else
						return JNIEnv.CallNonvirtualBooleanMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "isEnabled", "()Z"));
				}
			}

			/// <summary>
			/// Cache for the getUserDefinedSymbologyId callback delegate.
			/// </summary>
			static Delegate cb_getUserDefinedSymbologyId;
			#pragma warning disable 0169
			/// <summary>
			/// Builds the delegate once from n_GetUserDefinedSymbologyId.
			/// </summary>
			static Delegate GetGetUserDefinedSymbologyIdHandler ()
			{
				if (cb_getUserDefinedSymbologyId == null)
					cb_getUserDefinedSymbologyId = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetUserDefinedSymbologyId);
				return cb_getUserDefinedSymbologyId;
			}

			/// <summary>
			/// Returns the managed value to Java as a new local string reference.
			/// </summary>
			static IntPtr n_GetUserDefinedSymbologyId (IntPtr jnienv, IntPtr native__this)
			{
				global::Com.Intermec.Aidc.Symbology.DutchPost __this = global::Java.Lang.Object.GetObject<global::Com.Intermec.Aidc.Symbology.DutchPost> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				return JNIEnv.NewString (__this.UserDefinedSymbologyId);
			}
			#pragma warning restore 0169

			/// <summary>
			/// Cache for the setUserDefinedSymbologyId callback delegate.
			/// </summary>
			static Delegate cb_setUserDefinedSymbologyId_Ljava_lang_String_;
			#pragma warning disable 0169
			/// <summary>
			/// Builds the setter delegate once and reuses it.
			/// </summary>
			static Delegate GetSetUserDefinedSymbologyId_Ljava_lang_String_Handler ()
			{
				if (cb_setUserDefinedSymbologyId_Ljava_lang_String_ == null)
					cb_setUserDefinedSymbologyId_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetUserDefinedSymbologyId_Ljava_lang_String_);
				return cb_setUserDefinedSymbologyId_Ljava_lang_String_;
			}

			/// <summary>
			/// Converts Java's argument without taking ownership, then assigns it through the
			/// virtual setter.
			/// </summary>
			static void n_SetUserDefinedSymbologyId_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
			{
				global::Com.Intermec.Aidc.Symbology.DutchPost __this = global::Java.Lang.Object.GetObject<global::Com.Intermec.Aidc.Symbology.DutchPost> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
				__this.UserDefinedSymbologyId = p0;
			}
			#pragma warning restore 0169

			/// <summary>
			/// Separate caches for the getter and setter IDs; each is filled on its first use.
			/// </summary>
			static IntPtr id_getUserDefinedSymbologyId;
			static IntPtr id_setUserDefinedSymbologyId_Ljava_lang_String_;
			public virtual unsafe string UserDefinedSymbologyId {
				// Metadata.xml XPath method reference: path="/api/package[@name='com.intermec.aidc']/class[@name='Symbology.DutchPost']/method[@name='getUserDefinedSymbologyId' and count(parameter)=0]"
				[Register ("getUserDefinedSymbologyId", "()Ljava/lang/String;", "GetGetUserDefinedSymbologyIdHandler")]
				get {
					// Looks up the getter once; the setter below has its own lookup.
					if (id_getUserDefinedSymbologyId == IntPtr.Zero)
						id_getUserDefinedSymbologyId = JNIEnv.GetMethodID (class_ref, "getUserDefinedSymbologyId", "()Ljava/lang/String;");
					// Managed subclasses take the non-virtual branch, which resolves its ID on
					// every call.
					if (GetType () == ThresholdType)
						return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getUserDefinedSymbologyId), JniHandleOwnership.TransferLocalRef);
					else
						return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getUserDefinedSymbologyId", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
				}
				// Metadata.xml XPath method reference: path="/api/package[@name='com.intermec.aidc']/class[@name='Symbology.DutchPost']/method[@name='setUserDefinedSymbologyId' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
				[Register ("setUserDefinedSymbologyId", "(Ljava/lang/String;)V", "GetSetUserDefinedSymbologyId_Ljava_lang_String_Handler")]
				set {
					// Looks up setUserDefinedSymbologyId once.
					if (id_setUserDefinedSymbologyId_Ljava_lang_String_ == IntPtr.Zero)
						id_setUserDefinedSymbologyId_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "setUserDefinedSymbologyId", "(Ljava/lang/String;)V");
					// The local string reference is released in finally after the Java call.
					IntPtr native_value = JNIEnv.NewString (value);
					try {
						// A single JValue on the stack carries the string reference.
						JValue* __args = stackalloc JValue [1];
						__args [0] = new JValue (native_value);
						if (GetType () == ThresholdType)
							JNIEnv.CallVoidMethod (Handle, id_setUserDefinedSymbologyId_Ljava_lang_String_, __args);
						else
							JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setUserDefinedSymbologyId", "(Ljava/lang/String;)V"), __args);
					} finally {
						// Frees the local reference whether or not the call succeeds.
						JNIEnv.DeleteLocalRef (native_value);
					}
				}
			}

			/// <summary>
			/// Cache for the setEnable callback delegate.
			/// </summary>
			static Delegate cb_setEnable_Z;
			#pragma warning disable 0169
			/// <summary>
			/// Creates the setEnable delegate on first request, keeping one instance for the type.
			/// </summary>
			static Delegate GetSetEnable_ZHandler ()
			{
				if (cb_setEnable_Z == null)
					cb_setEnable_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, bool>) n_SetEnable_Z);
				return cb_setEnable_Z;
			}

			/// <summary>
			/// Forwards Java's boolean to the managed virtual SetEnable.
			/// </summary>
			static void n_SetEnable_Z (IntPtr jnienv, IntPtr native__this, bool p0)
			{
				global::Com.Intermec.Aidc.Symbology.DutchPost __this = global::Java.Lang.Object.GetObject<global::Com.Intermec.Aidc.Symbology.DutchPost> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				__this.SetEnable (p0);
			}
			#pragma warning restore 0169

			/// <summary>
			/// Method-ID cache for setEnable(Z)V; IntPtr.Zero means it has not been looked up yet.
			/// </summary>
			static IntPtr id_setEnable_Z;
		}
	}
}
