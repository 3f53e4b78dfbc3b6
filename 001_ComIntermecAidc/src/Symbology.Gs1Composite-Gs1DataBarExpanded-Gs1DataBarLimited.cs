/*
 * Binds nested Java classes of the Symbology type to managed classes, so C# code can read and set
 * per-symbology scanner settings through JNI. Each managed member first finds and caches a Java
 * method ID, then calls the Java method either virtually or, for a managed subclass, non-virtually
 * on the bound Java class. Java reaches managed overrides through the static n_ methods, whose
 * delegates are built lazily by the handler methods named in each Register attribute. Static
 * fields, shared by every instance of a class, hold those delegates, the method IDs and the class
 * reference. The nested Fid and decode-type classes mostly carry constants that mirror Java
 * fields.
 */
using System;
using Android.Runtime;

namespace Com.Intermec.Aidc {


	// Metadata.xml XPath class reference: path="/api/package[@name='com.intermec.aidc']/class[@name='Symbology']"
	[global::Android.Runtime.Register ("com/intermec/aidc/Symbology", DoNotGenerateAcw=true)]
	public partial class Symbology : global::Java.Lang.Object {
		// Metadata.xml XPath class reference: path="/api/package[@name='com.intermec.aidc']/class[@name='Symbology']/class[@name='Gs1Composite']"
		public partial class Gs1Composite : global::Java.Lang.Object {

			/// <summary>
			/// Builds the JNI callback delegate on first request and keeps it in a static field.
			/// That keeps it reachable for the garbage collector while native code holds its
			/// pointer, and it means later requests get the same delegate. The runtime finds this
			/// method by the name given as the third argument of the setter's Register attribute.
			/// </summary>
			static Delegate GetSetUserDefinedSymbologyId_Ljava_lang_String_Handler ()
			{
				if (cb_setUserDefinedSymbologyId_Ljava_lang_String_ == null)
					cb_setUserDefinedSymbologyId_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetUserDefinedSymbologyId_Ljava_lang_String_);
				return cb_setUserDefinedSymbologyId_Ljava_lang_String_;
			}

			/// <summary>
			/// Entry point when Java calls setUserDefinedSymbologyId on an object whose managed
			/// peer is a subclass. It turns the raw JNI handles into managed values and assigns the
			/// virtual property, so a managed override of the setter runs.
			/// </summary>
			static void n_SetUserDefinedSymbologyId_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
			{
				// DoNotTransfer because the calling JNI frame owns these references; the peer
				// lookup must not release them.
				global::Com.Intermec.Aidc.Symbology.Gs1Composite __this = global::Java.Lang.Object.GetObject<global::Com.Intermec.Aidc.Symbology.Gs1Composite> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				// Copies the Java string's characters into a new managed string; the Java
				// reference is left for the JNI frame to release.
				string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
				__this.UserDefinedSymbologyId = p0;
			}

			/// <summary>
			/// Getter and setter each forward to their Java counterpart. The Register attributes
			/// tie them to the Java getUserDefinedSymbologyId and setUserDefinedSymbologyId
			/// signatures.
			/// </summary>
			public unsafe virtual string UserDefinedSymbologyId {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.intermec.aidc']/class[@name='Symbology']/class[@name='Gs1Composite']/method[@name='getUserDefinedSymbologyId' and count(parameter)=0]"
				[Register ("getUserDefinedSymbologyId", "()Ljava/lang/String;", "GetGetUserDefinedSymbologyIdHandler")]
				get {
					// A zero ID means the lookup has not happened yet, so GetMethodID runs once
					// and later calls reuse the cached value.
					if (id_getUserDefinedSymbologyId == IntPtr.Zero)
						id_getUserDefinedSymbologyId = JNIEnv.GetMethodID (class_ref, "getUserDefinedSymbologyId", "()Ljava/lang/String;");
					// When the runtime type is exactly this binding class, a normal virtual call
					// is correct. A managed subclass may override this member, and its Java
					// wrapper routes the Java method back into managed code. A base call from that
					// override must therefore invoke the Java implementation non-virtually on
					// ThresholdClass, or it would dispatch to the override again and recurse. The
					// non-virtual branch looks up the method ID on every call instead of caching
					// it.
					if (GetType () == ThresholdType)
						return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getUserDefinedSymbologyId), JniHandleOwnership.TransferLocalRef);
					else
						return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getUserDefinedSymbologyId", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
				}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.intermec.aidc']/class[@name='Symbology']/class[@name='Gs1Composite']/method[@name='setUserDefinedSymbologyId' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
				[Register ("setUserDefinedSymbologyId", "(Ljava/lang/String;)V", "GetSetUserDefinedSymbologyId_Ljava_lang_String_Handler")]
				set {
					if (id_setUserDefinedSymbologyId_Ljava_lang_String_ == IntPtr.Zero)
						id_setUserDefinedSymbologyId_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "setUserDefinedSymbologyId", "(Ljava/lang/String;)V");
					// NewString creates a JNI local reference for the Java string, and that
					// reference must be released after the call.
					IntPtr native_value = JNIEnv.NewString (value);
					try {
						// The single-argument array lives on the stack, so it needs no heap
						// allocation and is gone when the setter returns; this is why the property
						// is marked unsafe.
						JValue* __args = stackalloc JValue [1];
						__args [0] = new JValue (native_value);
						if (GetType () == ThresholdType)
							JNIEnv.CallVoidMethod  (Handle, id_setUserDefinedSymbologyId_Ljava_lang_String_, __args);
						else
							JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setUserDefinedSymbologyId", "(Ljava/lang/String;)V"), __args);
					} finally {
						// Runs even if the Java call throws, so the local reference is always
						// released and repeated calls don't fill the local reference table.
						JNIEnv.DeleteLocalRef (native_value);
					}
				}
			}

			/// <summary>
			/// The delegate type Action&lt;IntPtr, IntPtr, bool&gt; matches the JNI signature (Z)V:
			/// environment pointer, Java this, and one boolean, with no return value.
			/// </summary>
			static Delegate GetSetEnable_ZHandler ()
			{
				if (cb_setEnable_Z == null)
					cb_setEnable_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, bool>) n_SetEnable_Z);
				return cb_setEnable_Z;
			}

			/// <summary>
			/// The boolean arrives already marshaled, so unlike the string callback there is no
			/// handle conversion before forwarding to the virtual SetEnable.
			/// </summary>
			static void n_SetEnable_Z (IntPtr jnienv, IntPtr native__this, bool p0)
			{
				global::Com.Intermec.Aidc.Symbology.Gs1Composite __this = global::Java.Lang.Object.GetObject<global::Com.Intermec.Aidc.Symbology.Gs1Composite> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				__this.SetEnable (p0);
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.intermec.aidc']/class[@name='Symbology']/class[@name='Gs1Composite']/method[@name='setEnable' and count(parameter)=1 and parameter[1][@type='boolean']]"
			[Register ("setEnable", "(Z)V", "GetSetEnable_ZHandler")]
			public virtual unsafe void SetEnable (bool p0)
			{
				if (id_setEnable_Z == IntPtr.Zero)
					id_setEnable_Z = JNIEnv.GetMethodID (class_ref, "setEnable", "(Z)V");
				JValue* __args = stackalloc JValue [1];
				// JValue wraps the bool as a JNI boolean argument in the single slot that the (Z)V
				// signature expects.
				__args [0] = new JValue (p0);
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_setEnable_Z, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setEnable", "(Z)V"), __args);
			}

			/// <summary>
			/// Same lazy delegate pattern as the SetEnable handler, here for the Java
			/// setGS1CompositeCEnable callback.
			/// </summary>
			static Delegate GetSetGS1CompositeCEnable_ZHandler ()
			{
				if (cb_setGS1CompositeCEnable_Z == null)
					cb_setGS1CompositeCEnable_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, bool>) n_SetGS1CompositeCEnable_Z);
				return cb_setGS1CompositeCEnable_Z;
			}

			/// <summary>
			/// Forwards a Java-side setGS1CompositeCEnable call to the managed virtual method so a
			/// subclass override receives it.
			/// </summary>
			static void n_SetGS1CompositeCEnable_Z (IntPtr jnienv, IntPtr native__this, bool p0)
			{
				global::Com.Intermec.Aidc.Symbology.Gs1Composite __this = global::Java.Lang.Object.GetObject<global::Com.Intermec.Aidc.Symbology.Gs1Composite> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				__this.SetGS1CompositeCEnable (p0);
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.intermec.aidc']/class[@name='Symbology']/class[@name='Gs1Composite']/method[@name='setGS1CompositeCEnable' and count(parameter)=1 and parameter[1][@type='boolean']]"
			[Register ("setGS1CompositeCEnable", "(Z)V", "GetSetGS1CompositeCEnable_ZHandler")]
			public virtual unsafe void SetGS1CompositeCEnable (bool p0)
			{
				if (id_setGS1CompositeCEnable_Z == IntPtr.Zero)
					id_setGS1CompositeCEnable_Z = JNIEnv.GetMethodID (class_ref, "setGS1CompositeCEnable", "(Z)V");
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (p0);
				// Same dispatch choice as the other members: virtual for the exact binding type,
				// non-virtual on ThresholdClass for managed subclasses.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_setGS1CompositeCEnable_Z, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setGS1CompositeCEnable", "(Z)V"), __args);
			}

			/// <summary>
			/// Supplies the callback delegate for setLinearOnlyXmitModeEnable, created once and
			/// cached in its static slot.
			/// </summary>
			static Delegate GetSetLinearOnlyXmitModeEnable_ZHandler ()
			{
				if (cb_setLinearOnlyXmitModeEnable_Z == null)
					cb_setLinearOnlyXmitModeEnable_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, bool>) n_SetLinearOnlyXmitModeEnable_Z);
				return cb_setLinearOnlyXmitModeEnable_Z;
			}

			static void n_SetLinearOnlyXmitModeEnable_Z (IntPtr jnienv, IntPtr native__this, bool p0)
			{
				global::Com.Intermec.Aidc.Symbology.Gs1Composite __this = global::Java.Lang.Object.GetObject<global::Com.Intermec.Aidc.Symbology.Gs1Composite> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				__this.SetLinearOnlyXmitModeEnable (p0);
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.intermec.aidc']/class[@name='Symbology']/class[@name='Gs1Composite']/method[@name='setLinearOnlyXmitModeEnable' and count(parameter)=1 and parameter[1][@type='boolean']]"
			[Register ("setLinearOnlyXmitModeEnable", "(Z)V", "GetSetLinearOnlyXmitModeEnable_ZHandler")]
			public virtual unsafe void SetLinearOnlyXmitModeEnable (bool p0)
			{
				// The method ID is looked up against class_ref with the exact Java name and (Z)V
				// signature. A mismatch in either would make the lookup fail at runtime, not at
				// compile time.
				if (id_setLinearOnlyXmitModeEnable_Z == IntPtr.Zero)
					id_setLinearOnlyXmitModeEnable_Z = JNIEnv.GetMethodID (class_ref, "setLinearOnlyXmitModeEnable", "(Z)V");
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (p0);
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_setLinearOnlyXmitModeEnable_Z, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setLinearOnlyXmitModeEnable", "(Z)V"), __args);
			}

			/// <summary>
			/// Supplies the callback delegate for setUnconventionalGS1CompositeEnable, following
			/// the same create-once rule.
			/// </summary>
			static Delegate GetSetUnconventionalGS1CompositeEnable_ZHandler ()
			{
				if (cb_setUnconventionalGS1CompositeEnable_Z == null)
					cb_setUnconventionalGS1CompositeEnable_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, bool>) n_SetUnconventionalGS1CompositeEnable_Z);
				return cb_setUnconventionalGS1CompositeEnable_Z;
			}

			static void n_SetUnconventionalGS1CompositeEnable_Z (IntPtr jnienv, IntPtr native__this, bool p0)
			{
				global::Com.Intermec.Aidc.Symbology.Gs1Composite __this = global::Java.Lang.Object.GetObject<global::Com.Intermec.Aidc.Symbology.Gs1Composite> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				__this.SetUnconventionalGS1CompositeEnable (p0);
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.intermec.aidc']/class[@name='Symbology']/class[@name='Gs1Composite']/method[@name='setUnconventionalGS1CompositeEnable' and count(parameter)=1 and parameter[1][@type='boolean']]"
			[Register ("setUnconventionalGS1CompositeEnable", "(Z)V", "GetSetUnconventionalGS1CompositeEnable_ZHandler")]
			public virtual unsafe void SetUnconventionalGS1CompositeEnable (bool p0)
			{
				// Each of these setters keeps its own cached ID field, so finding one method never
				// fills in another's slot.
				if (id_setUnconventionalGS1CompositeEnable_Z == IntPtr.Zero)
					id_setUnconventionalGS1CompositeEnable_Z = JNIEnv.GetMethodID (class_ref, "setUnconventionalGS1CompositeEnable", "(Z)V");
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (p0);
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_setUnconventionalGS1CompositeEnable_Z, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setUnconventionalGS1CompositeEnable", "(Z)V"), __args);
			}

			// Metadata.xml XPath class reference: path="/api/package[@name='com.intermec.aidc']/class[@name='Symbology']/class[@name='Gs1Composite']/class[@name='EAN_UPCCompMsgDecodeType']"
			[global::Android.Runtime.Register ("com/intermec/aidc/Symbology$Gs1Composite$EAN_UPCCompMsgDecodeType", DoNotGenerateAcw=true)]
			public partial class EAN_UPCCompMsgDecodeType : global::Java.Lang.Object {
				// Metadata.xml XPath constant reference: path="/api/package[@name='com.intermec.aidc']/class[@name='Symbology']/class[@name='Gs1Composite']/class[@name='EAN_UPCCompMsgDecodeType']/field[@name='ALWAYS_LINKED' and @literal='1']"
				[Register ("ALWAYS_LINKED")]
				public const int AlwaysLinked = (int) 1;

				// Metadata.xml XPath constant reference: path="/api/package[@name='com.intermec.aidc']/class[@name='Symbology']/class[@name='Gs1Composite']/class[@name='EAN_UPCCompMsgDecodeType']/field[@name='AUTO_DISCRIMINATE' and @literal='2']"
				[Register ("AUTO_DISCRIMINATE")]
				public const int AutoDiscriminate = (int) 2;

				// Metadata.xml XPath constant reference: path="/api/package[@name='com.intermec.aidc']/class[@name='Symbology']/class[@name='Gs1Composite']/class[@name='EAN_UPCCompMsgDecodeType']/field[@name='NEVER_LINKED' and @literal='0']"
				[Register ("NEVER_LINKED")]
				public const int NeverLinked = (int) 0;
				/// <summary>
				/// Declared new so this nested class keeps its own cached class handle instead of
				/// sharing the one it would otherwise inherit. The integer constants above are
				/// compile-time constants, so callers embed their values when they are built.
				/// </summary>
				internal static new IntPtr java_class_handle;
				internal static new IntPtr class_ref {
					get {
						// FindClass resolves the slash-separated JNI name, with $ marking nested
						// classes, and stores the result in java_class_handle through the ref
						// argument so later reads reuse it.
						return JNIEnv.FindClass ("com/intermec/aidc/Symbology$Gs1Composite$EAN_UPCCompMsgDecodeType", ref java_class_handle);
					}
				}

				/// <summary>
				/// The class that non-virtual calls target when the runtime type is a managed
				/// subclass.
				/// </summary>
				protected override IntPtr ThresholdClass {
					get { return class_ref; }
				}

				/// <summary>
				/// Compared against GetType() to decide between virtual and non-virtual dispatch;
				/// returning this exact type makes only direct instances take the virtual path.
				/// </summary>
				protected override global::System.Type ThresholdType {
					get { return typeof (EAN_UPCCompMsgDecodeType); }
				}

				/// <summary>
				/// Used by the runtime to wrap an existing Java object; transfer says whether this
				/// wrapper takes over the given reference.
				/// </summary>
				protected EAN_UPCCompMsgDecodeType (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

				/// <summary>
				/// Cached constructor ID, zero until the first instance of exactly this type is
				/// created.
				/// </summary>
				static IntPtr id_ctor_Lcom_intermec_aidc_Symbology_Gs1Composite_;
				// Metadata.xml XPath constructor reference: path="/api/package[@name='com.intermec.aidc']/class[@name='Symbology']/class[@name='Gs1Composite']/class[@name='EAN_UPCCompMsgDecodeType']/constructor[@name='Symbology.Gs1Composite.EAN_UPCCompMsgDecodeType' and count(parameter)=1 and parameter[1][@type='com.intermec.aidc.Symbology.Gs1Composite']]"
				[Register (".ctor", "(Lcom/intermec/aidc/Symbology$Gs1Composite;)V", "")]
				public unsafe EAN_UPCCompMsgDecodeType (global::Com.Intermec.Aidc.Symbology.Gs1Composite __self) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
				{
					// The base constructor may already have attached a Java object, as when an
					// instance is activated from Java. Returning here avoids creating a second
					// Java object.
					if (Handle != IntPtr.Zero)
						return;

					try {
						JValue* __args = stackalloc JValue [1];
						// The Java constructor signature takes one Gs1Composite, so the outer
						// instance is passed as its only argument.
						__args [0] = new JValue (__self);
						// A managed subclass needs its own Java wrapper class, so creation goes
						// through the subclass type. The constructor signature is built from the
						// JNI name of that type's declaring type.
						if (GetType () != typeof (EAN_UPCCompMsgDecodeType)) {
							SetHandle (
									JNIEnv.StartCreateInstance (GetType (), "(L" + JNIEnv.GetJniName (GetType ().DeclaringType) + ";)V", __args),
									JniHandleOwnership.TransferLocalRef);
							// Creation is split into start and finish. The handle is attached to
							// this managed object before the Java constructor body runs, so
							// callbacks made during construction can find the peer.
							JNIEnv.FinishCreateInstance (Handle, "(L" + JNIEnv.GetJniName (GetType ().DeclaringType) + ";)V", __args);
							return;
						}

						// Exact-type path: the constructor ID is cached like a method ID, under
						// the special name "<init>".
						if (id_ctor_Lcom_intermec_aidc_Symbology_Gs1Composite_ == IntPtr.Zero)
							id_ctor_Lcom_intermec_aidc_Symbology_Gs1Composite_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Lcom/intermec/aidc/Symbology$Gs1Composite;)V");
						// TransferLocalRef lets SetHandle take over the local reference returned
						// by StartCreateInstance as this object's handle.
						SetHandle (
								JNIEnv.StartCreateInstance (class_ref, id_ctor_Lcom_intermec_aidc_Symbology_Gs1Composite_, __args),
								JniHandleOwnership.TransferLocalRef);
						JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Lcom_intermec_aidc_Symbology_Gs1Composite_, __args);
					} finally {
					}
				}

			}

			// Metadata.xml XPath class reference: path="/api/package[@name='com.intermec.aidc']/class[@name='Symbology']/class[@name='Gs1Composite']/class[@name='Fid']"
			[global::Android.Runtime.Register ("com/intermec/aidc/Symbology$Gs1Composite$Fid", DoNotGenerateAcw=true)]
			public partial class Gs1CompositeFid : global::Java.Lang.Object {
				// Metadata.xml XPath constant reference: path="/api/package[@name='com.intermec.aidc']/class[@name='Symbology']/class[@name='Gs1Composite']/class[@name='Fid']/field[@name='CC_AB_UDSI' and @literal='-64']"
				[Register ("CC_AB_UDSI")]
				public const sbyte CcAbUdsi = (sbyte) -64;

				// Metadata.xml XPath constant reference: path="/api/package[@name='com.intermec.aidc']/class[@name='Symbology']/class[@name='Gs1Composite']/class[@name='Fid']/field[@name='CC_C_UDSI' and @literal='-63']"
				[Register ("CC_C_UDSI")]
				public const sbyte CcCUdsi = (sbyte) -63;

				// Metadata.xml XPath constant reference: path="/api/package[@name='com.intermec.aidc']/class[@name='Symbology']/class[@name='Gs1Composite']/class[@name='Fid']/field[@name='CODE_MARK_CC_AB' and @literal='72']"
				[Register ("CODE_MARK_CC_AB")]
				public const sbyte CodeMarkCcAb = (sbyte) 72;

				// Metadata.xml XPath constant reference: path="/api/package[@name='com.intermec.aidc']/class[@name='Symbology']/class[@name='Gs1Composite']/class[@name='Fid']/field[@name='CODE_MARK_CC_C' and @literal='73']"
				[Register ("CODE_MARK_CC_C")]
				public const sbyte CodeMarkCcC = (sbyte) 73;

				// Metadata.xml XPath constant reference: path="/api/package[@name='com.intermec.aidc']/class[@name='Symbology']/class[@name='Gs1Composite']/class[@name='Fid']/field[@name='COMPOSITE_C_ACTIVATION' and @literal='65']"
				[Register ("COMPOSITE_C_ACTIVATION")]
				public const sbyte CompositeCActivation = (sbyte) 65;

				// Metadata.xml XPath constant reference: path="/api/package[@name='com.intermec.aidc']/class[@name='Symbology']/class[@name='Gs1Composite']/class[@name='Fid']/field[@name='CONPOSITE_AB_ACTIVATION' and @literal='64']"
				[Register ("CONPOSITE_AB_ACTIVATION")]
				public const sbyte ConpositeAbActivation = (sbyte) 64;

				// Metadata.xml XPath constant reference: path="/api/package[@name='com.intermec.aidc']/class[@name='Symbology']/class[@name='Gs1Composite']/class[@name='Fid']/field[@name='LINEAR_ONLY_TRANSMISSION_MODE' and @literal='68']"
				[Register ("LINEAR_ONLY_TRANSMISSION_MODE")]
				public const sbyte LinearOnlyTransmissionMode = (sbyte) 68;

				// Metadata.xml XPath constant reference: path="/api/package[@name='com.intermec.aidc']/class[@name='Symbology']/class[@name='Gs1Composite']/class[@name='Fid']/field[@name='UNCONVENTIONAL' and @literal='69']"
				[Register ("UNCONVENTIONAL")]
				public const sbyte Unconventional = (sbyte) 69;

				// Metadata.xml XPath constant reference: path="/api/package[@name='com.intermec.aidc']/class[@name='Symbology']/class[@name='Gs1Composite']/class[@name='Fid']/field[@name='UPC_AND_COMPOSITE_MESSAGE_DECODING' and @literal='94']"
				[Register ("UPC_AND_COMPOSITE_MESSAGE_DECODING")]
				public const sbyte UpcAndCompositeMessageDecoding = (sbyte) 94;
				/// <summary>
				/// The sbyte constants above mirror Java byte fields. Java bytes are signed, so a
				/// raw byte of 0xC0 (192) reads as 192 - 256 = -64, the value of CcAbUdsi.
				/// </summary>
				internal static new IntPtr java_class_handle;
				internal static new IntPtr class_ref {
					get {
						// Each nested binding resolves its own Java class name; the Fid suffix
						// after $ matches the Register attribute on this class.
						return JNIEnv.FindClass ("com/intermec/aidc/Symbology$Gs1Composite$Fid", ref java_class_handle);
					}
				}

				/// <summary>
				/// Uses the same cached class reference as class_ref, so non-virtual calls for this
				/// class target the Fid Java class.
				/// </summary>
				protected override IntPtr ThresholdClass {
					get { return class_ref; }
				}

				protected override global::System.Type ThresholdType {
					get { return typeof (Gs1CompositeFid); }
				}

				/// <summary>
				/// This class exposes no public constructor, so instances come only from wrapping
				/// existing Java objects.
				/// </summary>
				protected Gs1CompositeFid (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
			}
		}
		// Metadata.xml XPath class reference: path="/api/package[@name='com.intermec.aidc']/class[@name='Symbology']/class[@name='Gs1DataBarExpanded']"
		[global::Android.Runtime.Register ("com/intermec/aidc/Symbology$Gs1DataBarExpanded", DoNotGenerateAcw=true)]
		public partial class Gs1DataBarExpanded : global::Java.Lang.Object {
			/// <summary>
			/// Separate class handle slot for Gs1DataBarExpanded, hidden from the outer class by
			/// new, and filled on first use of class_ref.
			/// </summary>
			internal static new IntPtr java_class_handle;
			internal static new IntPtr class_ref {
				get {
					return JNIEnv.FindClass ("com/intermec/aidc/Symbology$Gs1DataBarExpanded", ref java_class_handle);
				}
			}

			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			/// <summary>
			/// Only direct Gs1DataBarExpanded instances match this, and they take the virtual-call
			/// path.
			/// </summary>
			protected override global::System.Type ThresholdType {
				get { return typeof (Gs1DataBarExpanded); }
			}

			/// <summary>
			/// Wraps a Java object that already exists; the transfer mode decides who releases the
			/// incoming reference.
			/// </summary>
			protected Gs1DataBarExpanded (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			/// <summary>
			/// Static cache slots for this class: cb_ fields hold callback delegates and id_ fields
			/// hold JNI method IDs. They stay null or zero until first use and are then shared by
			/// every instance.
			/// </summary>
			static Delegate cb_getCodeMark;
			static Delegate cb_setCodeMark_Ljava_lang_String_;
			static IntPtr id_getCodeMark;
			static IntPtr id_setCodeMark_Ljava_lang_String_;
			static Delegate cb_isEnabled;
			static IntPtr id_isEnabled;
			static Delegate cb_getUserDefinedSymbologyId;
			static Delegate cb_setUserDefinedSymbologyId_Ljava_lang_String_;
			static IntPtr id_getUserDefinedSymbologyId;
			static IntPtr id_setUserDefinedSymbologyId_Ljava_lang_String_;
			static Delegate cb_setEnable_Z;
			static IntPtr id_setEnable_Z;
			/// <summary>
			/// The delegate type Func&lt;IntPtr, IntPtr, IntPtr&gt; returns a raw handle, because
			/// the Java getter returns a String object.
			/// </summary>
			static Delegate GetGetCodeMarkHandler ()
			{
				if (cb_getCodeMark == null)
					cb_getCodeMark = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetCodeMark);
				return cb_getCodeMark;
			}

			/// <summary>
			/// Called from Java when a managed subclass overrides CodeMark. The managed string goes
			/// back as a new local reference, which JNI releases when the native call returns, so
			/// it is not deleted here.
			/// </summary>
			static IntPtr n_GetCodeMark (IntPtr jnienv, IntPtr native__this)
			{
				global::Com.Intermec.Aidc.Symbology.Gs1DataBarExpanded __this = global::Java.Lang.Object.GetObject<global::Com.Intermec.Aidc.Symbology.Gs1DataBarExpanded> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				return JNIEnv.NewString (__this.CodeMark);
			}

			static Delegate GetSetCodeMark_Ljava_lang_String_Handler ()
			{
				if (cb_setCodeMark_Ljava_lang_String_ == null)
					cb_setCodeMark_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetCodeMark_Ljava_lang_String_);
				return cb_setCodeMark_Ljava_lang_String_;
			}

			static void n_SetCodeMark_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
			{
				global::Com.Intermec.Aidc.Symbology.Gs1DataBarExpanded __this = global::Java.Lang.Object.GetObject<global::Com.Intermec.Aidc.Symbology.Gs1DataBarExpanded> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
				__this.CodeMark = p0;
			}

			/// <summary>
			/// Both accessors forward to the Java getCodeMark and setCodeMark methods, using the
			/// cached IDs declared above.
			/// </summary>
			public unsafe virtual string CodeMark {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.intermec.aidc']/class[@name='Symbology']/class[@name='Gs1DataBarExpanded']/method[@name='getCodeMark' and count(parameter)=0]"
				[Register ("getCodeMark", "()Ljava/lang/String;", "GetGetCodeMarkHandler")]
				get {
					if (id_getCodeMark == IntPtr.Zero)
						id_getCodeMark = JNIEnv.GetMethodID (class_ref, "getCodeMark", "()Ljava/lang/String;");
					// TransferLocalRef lets GetString release the local reference returned by the
					// Java call after copying it into a managed string.
					if (GetType () == ThresholdType)
						return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getCodeMark), JniHandleOwnership.TransferLocalRef);
					else
						return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getCodeMark", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
				}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.intermec.aidc']/class[@name='Symbology']/class[@name='Gs1DataBarExpanded']/method[@name='setCodeMark' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
				[Register ("setCodeMark", "(Ljava/lang/String;)V", "GetSetCodeMark_Ljava_lang_String_Handler")]
				set {
					if (id_setCodeMark_Ljava_lang_String_ == IntPtr.Zero)
						id_setCodeMark_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "setCodeMark", "(Ljava/lang/String;)V");
					// The local string reference is released in the finally block below, whether
					// or not the Java call succeeds.
					IntPtr native_value = JNIEnv.NewString (value);
					try {
						JValue* __args = stackalloc JValue [1];
						__args [0] = new JValue (native_value);
						if (GetType () == ThresholdType)
							JNIEnv.CallVoidMethod  (Handle, id_setCodeMark_Ljava_lang_String_, __args);
						else
							JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setCodeMark", "(Ljava/lang/String;)V"), __args);
					} finally {
						JNIEnv.DeleteLocalRef (native_value);
					}
				}
			}

			/// <summary>
			/// Creates the isEnabled callback once; its delegate returns a bool that JNI passes
			/// back as the Java boolean result.
			/// </summary>
			static Delegate GetIsEnabledHandler ()
			{
				if (cb_isEnabled == null)
					cb_isEnabled = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsEnabled);
				return cb_isEnabled;
			}

			/// <summary>
			/// Reads the virtual property so a managed override decides what Java's isEnabled
			/// returns.
			/// </summary>
			static bool n_IsEnabled (IntPtr jnienv, IntPtr native__this)
			{
				global::Com.Intermec.Aidc.Symbology.Gs1DataBarExpanded __this = global::Java.Lang.Object.GetObject<global::Com.Intermec.Aidc.Symbology.Gs1DataBarExpanded> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				return __this.IsEnabled;
			}

			public virtual bool IsEnabled {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.intermec.aidc']/class[@name='Symbology']/class[@name='Gs1DataBarExpanded']/method[@name='isEnabled' and count(parameter)=0]"
				[Register ("isEnabled", "()Z", "GetIsEnabledHandler")]
				get {
					if (id_isEnabled == IntPtr.Zero)
						id_isEnabled = JNIEnv.GetMethodID (class_ref, "isEnabled", "()Z");
					// A primitive boolean result needs no reference handling, unlike the string
					// getters.
					if (GetType () == ThresholdType)
						return JNIEnv.CallBooleanMethod  (Handle, id_isEnabled);
					else
						return JNIEnv.CallNonvirtualBooleanMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "isEnabled", "()Z"));
				}
			}

			static Delegate GetGetUserDefinedSymbologyIdHandler ()
			{
				if (cb_getUserDefinedSymbologyId == null)
					cb_getUserDefinedSymbologyId = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetUserDefinedSymbologyId);
				return cb_getUserDefinedSymbologyId;
			}

			/// <summary>
			/// Returns the managed value as a fresh Java string, released by JNI when the callback
			/// returns.
			/// </summary>
			static IntPtr n_GetUserDefinedSymbologyId (IntPtr jnienv, IntPtr native__this)
			{
				global::Com.Intermec.Aidc.Symbology.Gs1DataBarExpanded __this = global::Java.Lang.Object.GetObject<global::Com.Intermec.Aidc.Symbology.Gs1DataBarExpanded> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				return JNIEnv.NewString (__this.UserDefinedSymbologyId);
			}

			static Delegate GetSetUserDefinedSymbologyId_Ljava_lang_String_Handler ()
			{
				if (cb_setUserDefinedSymbologyId_Ljava_lang_String_ == null)
					cb_setUserDefinedSymbologyId_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetUserDefinedSymbologyId_Ljava_lang_String_);
				return cb_setUserDefinedSymbologyId_Ljava_lang_String_;
			}

			/// <summary>
			/// Converts the incoming Java string and assigns the virtual property, which lets a
			/// subclass override observe the value.
			/// </summary>
			static void n_SetUserDefinedSymbologyId_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
			{
				global::Com.Intermec.Aidc.Symbology.Gs1DataBarExpanded __this = global::Java.Lang.Object.GetObject<global::Com.Intermec.Aidc.Symbology.Gs1DataBarExpanded> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
				__this.UserDefinedSymbologyId = p0;
			}

			public unsafe virtual string UserDefinedSymbologyId {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.intermec.aidc']/class[@name='Symbology']/class[@name='Gs1DataBarExpanded']/method[@name='getUserDefinedSymbologyId' and count(parameter)=0]"
				[Register ("getUserDefinedSymbologyId", "()Ljava/lang/String;", "GetGetUserDefinedSymbologyIdHandler")]
				get {
					if (id_getUserDefinedSymbologyId == IntPtr.Zero)
						id_getUserDefinedSymbologyId = JNIEnv.GetMethodID (class_ref, "getUserDefinedSymbologyId", "()Ljava/lang/String;");
					// Dispatch follows the same ThresholdType check as every other member, so a
					// subclass calling base reaches Java's own getter.
					if (GetType () == ThresholdType)
						return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getUserDefinedSymbologyId), JniHandleOwnership.TransferLocalRef);
					else
						return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getUserDefinedSymbologyId", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
				}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.intermec.aidc']/class[@name='Symbology']/class[@name='Gs1DataBarExpanded']/method[@name='setUserDefinedSymbologyId' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
				[Register ("setUserDefinedSymbologyId", "(Ljava/lang/String;)V", "GetSetUserDefinedSymbologyId_Ljava_lang_String_Handler")]
				set {
					if (id_setUserDefinedSymbologyId_Ljava_lang_String_ == IntPtr.Zero)
						id_setUserDefinedSymbologyId_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "setUserDefinedSymbologyId", "(Ljava/lang/String;)V");
					// The string passed to Java is a temporary local reference owned by this
					// setter.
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

			/// <summary>
			/// The callback delegate for setEnable is per class: this static field is separate from
			/// the Gs1Composite one of the same name.
			/// </summary>
			static Delegate GetSetEnable_ZHandler ()
			{
				if (cb_setEnable_Z == null)
					cb_setEnable_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, bool>) n_SetEnable_Z);
				return cb_setEnable_Z;
			}

			/// <summary>
			/// Routes a Java-side setEnable call into the managed virtual method.
			/// </summary>
			static void n_SetEnable_Z (IntPtr jnienv, IntPtr native__this, bool p0)
			{
				global::Com.Intermec.Aidc.Symbology.Gs1DataBarExpanded __this = global::Java.Lang.Object.GetObject<global::Com.Intermec.Aidc.Symbology.Gs1DataBarExpanded> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				__this.SetEnable (p0);
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.intermec.aidc']/class[@name='Symbology']/class[@name='Gs1DataBarExpanded']/method[@name='setEnable' and count(parameter)=1 and parameter[1][@type='boolean']]"
			[Register ("setEnable", "(Z)V", "GetSetEnable_ZHandler")]
			public virtual unsafe void SetEnable (bool p0)
			{
				// Looked up against this class's class_ref, so the cached ID belongs to
				// Gs1DataBarExpanded.
				if (id_setEnable_Z == IntPtr.Zero)
					id_setEnable_Z = JNIEnv.GetMethodID (class_ref, "setEnable", "(Z)V");
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (p0);
				// Same recursion guard as elsewhere: only the exact binding type calls virtually.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_setEnable_Z, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setEnable", "(Z)V"), __args);
			}

			// Metadata.xml XPath class reference: path="/api/package[@name='com.intermec.aidc']/class[@name='Symbology']/class[@name='Gs1DataBarExpanded']/class[@name='Fid']"
			[global::Android.Runtime.Register ("com/intermec/aidc/Symbology$Gs1DataBarExpanded$Fid", DoNotGenerateAcw=true)]
			public partial class Gs1DataBarExpandedFid : global::Java.Lang.Object {
				// Metadata.xml XPath constant reference: path="/api/package[@name='com.intermec.aidc']/class[@name='Symbology']/class[@name='Gs1DataBarExpanded']/class[@name='Fid']/field[@name='ACTIVATION' and @literal='66']"
				[Register ("ACTIVATION")]
				public const sbyte Activation = (sbyte) 66;

				// Metadata.xml XPath constant reference: path="/api/package[@name='com.intermec.aidc']/class[@name='Symbology']/class[@name='Gs1DataBarExpanded']/class[@name='Fid']/field[@name='CODE_MARK' and @literal='74']"
				[Register ("CODE_MARK")]
				public const sbyte CodeMark = (sbyte) 74;

				// Metadata.xml XPath constant reference: path="/api/package[@name='com.intermec.aidc']/class[@name='Symbology']/class[@name='Gs1DataBarExpanded']/class[@name='Fid']/field[@name='UDSI' and @literal='-62']"
				[Register ("UDSI")]
				public const sbyte Udsi = (sbyte) -62;
				/// <summary>
				/// The Fid constants for this class fit the signed byte range -128 to 127; Udsi,
				/// for example, is negative as a Java byte.
				/// </summary>
				internal static new IntPtr java_class_handle;
				internal static new IntPtr class_ref {
					get {
						// Resolves the Fid class nested in Gs1DataBarExpanded, a different Java
						// class from the Fid nested in Gs1Composite.
						return JNIEnv.FindClass ("com/intermec/aidc/Symbology$Gs1DataBarExpanded$Fid", ref java_class_handle);
					}
				}

				protected override IntPtr ThresholdClass {
					get { return class_ref; }
				}

				protected override global::System.Type ThresholdType {
					get { return typeof (Gs1DataBarExpandedFid); }
				}

				/// <summary>
				/// Wraps an existing Java Fid object; this class has no public way to create new
				/// instances.
				/// </summary>
				protected Gs1DataBarExpandedFid (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
			}

		}
		// Metadata.xml XPath class reference: path="/api/package[@name='com.intermec.aidc']/class[@name='Symbology']/class[@name='Gs1DataBarLimited']"
		[global::Android.Runtime.Register ("com/intermec/aidc/Symbology$Gs1DataBarLimited", DoNotGenerateAcw=true)]
		public partial class Gs1DataBarLimited : global::Java.Lang.Object {
			/// <summary>
			/// Class handle for Gs1DataBarLimited, found once through FindClass and then reused by
			/// class_ref.
			/// </summary>
			internal static new IntPtr java_class_handle;
			internal static new IntPtr class_ref {
				get {
					return JNIEnv.FindClass ("com/intermec/aidc/Symbology$Gs1DataBarLimited", ref java_class_handle);
				}
			}

			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override global::System.Type ThresholdType {
				// Returned type against which GetType() is compared when this class picks a
				// dispatch path.
				get { return typeof (Gs1DataBarLimited); }
			}

			/// <summary>
			/// Static cache slots named after the Java members they hold. cb_ slots keep callback
			/// delegates and id_ slots keep method IDs, null or zero until filled.
			/// </summary>
			static Delegate cb_getCodeMark;
			static Delegate cb_setCodeMark_Ljava_lang_String_;
			static IntPtr id_getCodeMark;
			static IntPtr id_setCodeMark_Ljava_lang_String_;
			static Delegate cb_isEnabled;
			static IntPtr id_isEnabled;
			static Delegate cb_getUserDefinedSymbologyId;
			static Delegate cb_setUserDefinedSymbologyId_Ljava_lang_String_;
			static IntPtr id_getUserDefinedSymbologyId;
			static IntPtr id_setUserDefinedSymbologyId_Ljava_lang_String_;
			/// <summary>
			/// The setEnable pair follows the same naming: the delegate slot and the (Z)V method ID
			/// slot.
			/// </summary>
			static Delegate cb_setEnable_Z;
			static IntPtr id_setEnable_Z;
		}
	}
}
