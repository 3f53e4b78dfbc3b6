/*
 * Exposes Java barcode-symbology settings objects to C# through JNI. Each property or method looks
 * up a Java method ID once, caches it, packs any argument into a stack JValue array and calls into
 * the Java object behind Handle. Calls also run the other way: static n_ callbacks, whose
 * delegates are built once by the Get...Handler methods named in Register attributes, let Java
 * reach a managed subclass's override. The nested classes hold constant values as C# consts plus
 * class-reference plumbing, and three of them have a constructor that takes the enclosing
 * Standard2Of5 instance. Class references, method IDs and callback delegates are static per class,
 * filled on first use and then reused.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Intermec.Aidc
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.intermec.aidc']/class[@name='Symbology']"
	[global::Android.Runtime.Register ("com/intermec/aidc/Symbology", DoNotGenerateAcw=true)]
	public partial class Symbology : global::Java.Lang.Object {
		// Metadata.xml XPath class reference: path="/api/package[@name='com.intermec.aidc']/class[@name='Symbology.Standard2Of5']"
		[global::Android.Runtime.Register ("com/intermec/aidc/Symbology$Standard2Of5", DoNotGenerateAcw=true)]
		public partial class Standard2Of5 : global::Java.Lang.Object {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.intermec.aidc']/class[@name='Symbology.Standard2Of5']/method[@name='getUserDefinedSymbologyId' and count(parameter)=0]"
			public virtual unsafe string UserDefinedSymbologyId {
				// Register binds this getter to Java's getUserDefinedSymbologyId with signature
				// "()Ljava/lang/String;" (no arguments, returns a String), and names the static
				// handler that supplies the callback delegate.
				[Register ("getUserDefinedSymbologyId", "()Ljava/lang/String;", "GetGetUserDefinedSymbologyIdHandler")]
				get {
					// IntPtr.Zero means the method ID has not been resolved yet; after the first
					// lookup the static is reused by every instance.
					if (id_getUserDefinedSymbologyId == IntPtr.Zero)
						id_getUserDefinedSymbologyId = JNIEnv.GetMethodID (class_ref, "getUserDefinedSymbologyId", "()Ljava/lang/String;");
					// If the runtime type is exactly ThresholdType, a normal virtual JNI call is
					// made. For a managed subclass, the nonvirtual call pins the target to
					// ThresholdClass's implementation, so an override that calls base is not
					// dispatched back to itself through Java. That branch looks up its method ID
					// on every call instead of using the cached one.
					if (GetType () == ThresholdType)
						return JNIEnv.GetString (JNIEnv.CallObjectMethod (Handle, id_getUserDefinedSymbologyId), JniHandleOwnership.TransferLocalRef);
					else
						return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getUserDefinedSymbologyId", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
				}
				// Binds the setter to setUserDefinedSymbologyId, which takes one java.lang.String
				// and returns void ("V").
				[Register ("setUserDefinedSymbologyId", "(Ljava/lang/String;)V", "GetSetUserDefinedSymbologyId_Ljava_lang_String_Handler")]
				set {
					// Resolved separately from the getter's ID because the name and signature
					// differ.
					if (id_setUserDefinedSymbologyId_Ljava_lang_String_ == IntPtr.Zero)
						id_setUserDefinedSymbologyId_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "setUserDefinedSymbologyId", "(Ljava/lang/String;)V");
					// NewString makes a JNI local reference to a Java copy of value. The finally
					// block must release it.
					IntPtr native_p0 = JNIEnv.NewString (value);
					try {
						// stackalloc puts the one-slot argument array on the stack, so it lives
						// only until the setter returns. This is why the property is marked
						// unsafe.
						JValue* __args = stackalloc JValue [1];
						// The JValue wraps the string's reference, not the managed string itself.
						__args [0] = new JValue (native_p0);
						// Uses the same virtual-or-nonvirtual choice as the getter, with the same
						// argument array in both branches.
						if (GetType () == ThresholdType)
							JNIEnv.CallVoidMethod (Handle, id_setUserDefinedSymbologyId_Ljava_lang_String_, __args);
						else
							JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setUserDefinedSymbologyId", "(Ljava/lang/String;)V"), __args);
					} finally {
						// Runs even when the Java call throws. Without it, the local reference
						// stays alive until the current JNI frame ends.
						JNIEnv.DeleteLocalRef (native_p0);
					}
				}
			}

#pragma warning disable 0169
			/// <summary>
			/// Supplies the delegate that serves as the native implementation of
			/// getVerifyCheckDigit. It is created on the first request and cached, so later
			/// requests return the same object.
			/// </summary>
			static Delegate GetGetVerifyCheckDigitHandler ()
			{
				// A null cache means no delegate has been built yet. CreateDelegate wraps
				// n_GetVerifyCheckDigit with the (env, this) → int shape JNI expects.
				if (cb_getVerifyCheckDigit == null)
					cb_getVerifyCheckDigit = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetVerifyCheckDigit);
				return cb_getVerifyCheckDigit;
			}

			/// <summary>
			/// Entry point from Java. jnienv is the calling thread's JNI environment and
			/// native__this is the Java object, which GetObject maps to its managed peer.
			/// </summary>
			static int n_GetVerifyCheckDigit (IntPtr jnienv, IntPtr native__this)
			{
				// DoNotTransfer is used because the reference belongs to the calling JNI frame,
				// and the managed side must not release it.
				global::Com.Intermec.Aidc.Symbology.Standard2Of5 __this = global::Java.Lang.Object.GetObject<global::Com.Intermec.Aidc.Symbology.Standard2Of5> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				// The property read uses C# virtual dispatch, so a subclass override of
				// VerifyCheckDigit supplies the int returned to Java.
				return __this.VerifyCheckDigit;
			}
#pragma warning restore 0169

#pragma warning disable 0169
			/// <summary>
			/// Cached delegate source for Java's setVerifyCheckDigit(int), built the same way as
			/// the getter's.
			/// </summary>
			static Delegate GetSetVerifyCheckDigit_IHandler ()
			{
				if (cb_setVerifyCheckDigit_I == null)
					cb_setVerifyCheckDigit_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_SetVerifyCheckDigit_I);
				return cb_setVerifyCheckDigit_I;
			}

			/// <summary>
			/// The int from Java arrives as p0 and is passed to the managed setter unchanged. No
			/// range check happens on this path.
			/// </summary>
			static void n_SetVerifyCheckDigit_I (IntPtr jnienv, IntPtr native__this, int p0)
			{
				global::Com.Intermec.Aidc.Symbology.Standard2Of5 __this = global::Java.Lang.Object.GetObject<global::Com.Intermec.Aidc.Symbology.Standard2Of5> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				// The assignment goes through the virtual setter, so an override runs before any
				// base Java call.
				__this.VerifyCheckDigit = p0;
			}
#pragma warning restore 0169

			// Metadata.xml XPath method reference: path="/api/package[@name='com.intermec.aidc']/class[@name='Symbology.Standard2Of5']/method[@name='getVerifyCheckDigit' and count(parameter)=0]"
			public virtual unsafe int VerifyCheckDigit {
				// "()I" means no arguments and a Java int result, which maps directly to C# int.
				[Register ("getVerifyCheckDigit", "()I", "GetGetVerifyCheckDigitHandler")]
				get {
					if (id_getVerifyCheckDigit == IntPtr.Zero)
						id_getVerifyCheckDigit = JNIEnv.GetMethodID (class_ref, "getVerifyCheckDigit", "()I");
					// The int comes straight back from JNI with no reference to release, unlike
					// the string getters.
					if (GetType () == ThresholdType)
						return JNIEnv.CallIntMethod (Handle, id_getVerifyCheckDigit);
					else
						return JNIEnv.CallNonvirtualIntMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getVerifyCheckDigit", "()I"));
				}
				// "(I)V" means one int argument and a void result.
				[Register ("setVerifyCheckDigit", "(I)V", "GetSetVerifyCheckDigit_IHandler")]
				set {
					if (id_setVerifyCheckDigit_I == IntPtr.Zero)
						id_setVerifyCheckDigit_I = JNIEnv.GetMethodID (class_ref, "setVerifyCheckDigit", "(I)V");
					// A single JValue holds the int. No local reference is created, so this setter
					// needs no try/finally.
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (value);
					// For a subclass, the nonvirtual path runs the Java setter on ThresholdClass
					// directly with the same argument slot.
					if (GetType () == ThresholdType)
						JNIEnv.CallVoidMethod (Handle, id_setVerifyCheckDigit_I, __args);
					else
						JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setVerifyCheckDigit", "(I)V"), __args);
				}
			}

#pragma warning disable 0169
			/// <summary>
			/// Builds and caches the delegate Java uses for setEnable(boolean) on a managed
			/// subclass.
			/// </summary>
			static Delegate GetSetEnable_ZHandler ()
			{
				if (cb_setEnable_Z == null)
					cb_setEnable_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, bool>) n_SetEnable_Z);
				return cb_setEnable_Z;
			}

			/// <summary>
			/// JNI's boolean parameter arrives already converted to a C# bool in p0.
			/// </summary>
			static void n_SetEnable_Z (IntPtr jnienv, IntPtr native__this, bool p0)
			{
				global::Com.Intermec.Aidc.Symbology.Standard2Of5 __this = global::Java.Lang.Object.GetObject<global::Com.Intermec.Aidc.Symbology.Standard2Of5> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				// Calls the virtual SetEnable, so a subclass override handles the Java-side call.
				__this.SetEnable (p0);
			}
#pragma warning restore 0169

			// Metadata.xml XPath method reference: path="/api/package[@name='com.intermec.aidc']/class[@name='Symbology.Standard2Of5']/method[@name='setEnable' and count(parameter)=1 and parameter[1][@type='boolean']]"
			[Register ("setEnable", "(Z)V", "GetSetEnable_ZHandler")]
			public virtual unsafe void SetEnable (bool p0)
			{
				// "(Z)V" means one Java boolean argument and no result.
				if (id_setEnable_Z == IntPtr.Zero)
					id_setEnable_Z = JNIEnv.GetMethodID (class_ref, "setEnable", "(Z)V");
				JValue* __args = stackalloc JValue [1];
				// The JValue bool constructor stores the flag in the single argument slot.
				__args [0] = new JValue (p0);
				// Chooses virtual or nonvirtual dispatch by comparing the exact runtime type with
				// ThresholdType.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod (Handle, id_setEnable_Z, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setEnable", "(Z)V"), __args);
			}

#pragma warning disable 0169
			/// <summary>
			/// Delegate source for setTransmitCheckDigitEnable(boolean), cached after the first
			/// build.
			/// </summary>
			static Delegate GetSetTransmitCheckDigitEnable_ZHandler ()
			{
				if (cb_setTransmitCheckDigitEnable_Z == null)
					cb_setTransmitCheckDigitEnable_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, bool>) n_SetTransmitCheckDigitEnable_Z);
				return cb_setTransmitCheckDigitEnable_Z;
			}

			/// <summary>
			/// Receives the boolean flag from Java and forwards it to the managed method.
			/// </summary>
			static void n_SetTransmitCheckDigitEnable_Z (IntPtr jnienv, IntPtr native__this, bool p0)
			{
				global::Com.Intermec.Aidc.Symbology.Standard2Of5 __this = global::Java.Lang.Object.GetObject<global::Com.Intermec.Aidc.Symbology.Standard2Of5> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				// Virtual call, so a subclass override can intercept the Java-side request.
				__this.SetTransmitCheckDigitEnable (p0);
			}
#pragma warning restore 0169

			// Metadata.xml XPath method reference: path="/api/package[@name='com.intermec.aidc']/class[@name='Symbology.Standard2Of5']/method[@name='setTransmitCheckDigitEnable' and count(parameter)=1 and parameter[1][@type='boolean']]"
			[Register ("setTransmitCheckDigitEnable", "(Z)V", "GetSetTransmitCheckDigitEnable_ZHandler")]
			public virtual unsafe void SetTransmitCheckDigitEnable (bool p0)
			{
				// Resolved once against class_ref with the same "(Z)V" signature shape as
				// setEnable.
				if (id_setTransmitCheckDigitEnable_Z == IntPtr.Zero)
					id_setTransmitCheckDigitEnable_Z = JNIEnv.GetMethodID (class_ref, "setTransmitCheckDigitEnable", "(Z)V");
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (p0);
				// The subclass path looks up the ID on ThresholdClass each time.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod (Handle, id_setTransmitCheckDigitEnable_Z, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setTransmitCheckDigitEnable", "(Z)V"), __args);
			}

			// Metadata.xml XPath class reference: path="/api/package[@name='com.intermec.aidc']/class[@name='Symbology.Standard2Of5.Fid']"
			[global::Android.Runtime.Register ("com/intermec/aidc/Symbology$Standard2Of5$Fid", DoNotGenerateAcw=true)]
			public class Standard2Of5Fid : global::Java.Lang.Object {
				// Metadata.xml XPath field reference: path="/api/package[@name='com.intermec.aidc']/class[@name='Symbology.Standard2Of5.Fid']/field[@name='ACTIVATION']"
				[Register ("ACTIVATION")]
				public const sbyte Activation = (sbyte) 64;

				// Metadata.xml XPath field reference: path="/api/package[@name='com.intermec.aidc']/class[@name='Symbology.Standard2Of5.Fid']/field[@name='CHECK_DIGIT_TRANSMISSION']"
				[Register ("CHECK_DIGIT_TRANSMISSION")]
				public const sbyte CheckDigitTransmission = (sbyte) 84;

				// Metadata.xml XPath field reference: path="/api/package[@name='com.intermec.aidc']/class[@name='Symbology.Standard2Of5.Fid']/field[@name='CHECK_DIGIT_VERIFICATION']"
				[Register ("CHECK_DIGIT_VERIFICATION")]
				public const sbyte CheckDigitVerification = (sbyte) 76;

				// Metadata.xml XPath field reference: path="/api/package[@name='com.intermec.aidc']/class[@name='Symbology.Standard2Of5.Fid']/field[@name='CODE_MARK']"
				[Register ("CODE_MARK")]
				public const sbyte CodeMark = (sbyte) 72;

				// Metadata.xml XPath field reference: path="/api/package[@name='com.intermec.aidc']/class[@name='Symbology.Standard2Of5.Fid']/field[@name='FORMAT']"
				[Register ("FORMAT")]
				public const sbyte Format = (sbyte) 88;

				/// <summary>
				/// Holds the Java class reference for Symbology$Standard2Of5$Fid, filled by the
				/// first class_ref read.
				/// </summary>
				internal static new IntPtr java_class_handle;
				internal static new IntPtr class_ref {
					get {
						// FindClass with ref java_class_handle looks the class up on the first
						// call and returns the stored handle afterwards.
						return JNIEnv.FindClass ("com/intermec/aidc/Symbology$Standard2Of5$Fid", ref java_class_handle);
					}
				}

				/// <summary>
				/// ThresholdClass and ThresholdType mark where the bound Java type ends. Code that
				/// compares GetType() with ThresholdType uses this pair to pick virtual or
				/// nonvirtual calls.
				/// </summary>
				protected override IntPtr ThresholdClass {
					get { return class_ref; }
				}

				protected override global::System.Type ThresholdType {
					get { return typeof (Standard2Of5Fid); }
				}

				/// <summary>
				/// Used to wrap an existing Java object. transfer tells the base whether the
				/// wrapper takes over javaReference.
				/// </summary>
				protected Standard2Of5Fid (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
				// Metadata.xml XPath field reference: path="/api/package[@name='com.intermec.aidc']/class[@name='Symbology.Standard2Of5.Fid']/field[@name='LENGTH_1']"
				[Register ("LENGTH_1")]
				public const sbyte Length1 = (sbyte) 80;

				// Metadata.xml XPath field reference: path="/api/package[@name='com.intermec.aidc']/class[@name='Symbology.Standard2Of5.Fid']/field[@name='LENGTH_2']"
				[Register ("LENGTH_2")]
				public const sbyte Length2 = (sbyte) 81;

				// Metadata.xml XPath field reference: path="/api/package[@name='com.intermec.aidc']/class[@name='Symbology.Standard2Of5.Fid']/field[@name='LENGTH_3']"
				[Register ("LENGTH_3")]
				public const sbyte Length3 = (sbyte) 82;

				// Metadata.xml XPath field reference: path="/api/package[@name='com.intermec.aidc']/class[@name='Symbology.Standard2Of5.Fid']/field[@name='LENGTH_MODE']"
				[Register ("LENGTH_MODE")]
				public const sbyte LengthMode = (sbyte) 83;

				// Metadata.xml XPath field reference: path="/api/package[@name='com.intermec.aidc']/class[@name='Symbology.Standard2Of5.Fid']/field[@name='UDSI']"
				[Register ("UDSI")]
				public const sbyte Udsi = (sbyte) -64;
			}

			// Metadata.xml XPath class reference: path="/api/package[@name='com.intermec.aidc']/class[@name='Symbology.Standard2Of5.Format']"
			[global::Android.Runtime.Register ("com/intermec/aidc/Symbology$Standard2Of5$Format", DoNotGenerateAcw=true)]
			public class Standard2Of5Format : global::Java.Lang.Object {
				// Metadata.xml XPath field reference: path="/api/package[@name='com.intermec.aidc']/class[@name='Symbology.Standard2Of5.Format']/field[@name='COMPUTER_IDENTICS_4Ss_BARs']"
				[Register ("COMPUTER_IDENTICS_4Ss_BARs")]
				public const int COMPUTERIDENTICS4SsBARs = 1;

				// Metadata.xml XPath field reference: path="/api/package[@name='com.intermec.aidc']/class[@name='Symbology.Standard2Of5.Format']/field[@name='IDENTICON_6Ss_BARs']"
				[Register ("IDENTICON_6Ss_BARs")]
				public const int IDENTICON6SsBARs = 0;

				/// <summary>
				/// Class-reference cache for Symbology$Standard2Of5$Format. It is kept apart from
				/// the other nested classes because each refers to a different Java class.
				/// </summary>
				internal static new IntPtr java_class_handle;
				internal static new IntPtr class_ref {
					get {
						// Looks up the class on first use and returns the cached handle
						// afterwards.
						return JNIEnv.FindClass ("com/intermec/aidc/Symbology$Standard2Of5$Format", ref java_class_handle);
					}
				}

				protected override IntPtr ThresholdClass {
					get { return class_ref; }
				}

				/// <summary>
				/// Equals the runtime type only for a direct Standard2Of5Format instance, not for a
				/// subclass.
				/// </summary>
				protected override global::System.Type ThresholdType {
					get { return typeof (Standard2Of5Format); }
				}

				/// <summary>
				/// Wraps an existing Java Format object instead of creating one.
				/// </summary>
				protected Standard2Of5Format (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

				/// <summary>
				/// Cached ID of the Java constructor that takes the enclosing Standard2Of5. It is
				/// resolved only on the direct-type path below.
				/// </summary>
				static IntPtr id_ctor_Lcom_intermec_aidc_Symbology_Standard2Of5_;
				// Metadata.xml XPath constructor reference: path="/api/package[@name='com.intermec.aidc']/class[@name='Symbology.Standard2Of5.Format']/constructor[@name='Symbology.Standard2Of5.Format' and count(parameter)=1 and parameter[1][@type='com.intermec.aidc.Symbology.Standard2Of5']]"
				[Register (".ctor", "(Lcom/intermec/aidc/Symbology$Standard2Of5;)V", "")]
				public unsafe Standard2Of5Format (global::Com.Intermec.Aidc.Symbology.Standard2Of5 __self) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
				{
					// The base call leaves Handle zero. A non-zero Handle means a Java peer is
					// already bound, so the constructor returns without creating a second one.
					if (Handle != IntPtr.Zero)
						return;

					JValue* __args = stackalloc JValue [1];
					// __self is the constructor's only argument, matching the one-parameter
					// signature.
					__args [0] = new JValue (__self);
					// A managed subclass needs its own Java class instantiated, so this branch
					// builds the signature from the JNI name of the subclass's declaring type. For
					// example, if that name is "com/intermec/aidc/Symbology$Standard2Of5", the
					// text becomes "(Lcom/intermec/aidc/Symbology$Standard2Of5;)V".
					if (GetType () != typeof (Standard2Of5Format)) {
						// StartCreateInstance allocates the Java object, and SetHandle attaches it
						// with TransferLocalRef before any Java constructor runs.
						// FinishCreateInstance then runs the constructor on an object already tied
						// to this wrapper.
						SetHandle (
								JNIEnv.StartCreateInstance (GetType (), "(L" + JNIEnv.GetJniName (GetType ().DeclaringType) + ";)V", __args),
								JniHandleOwnership.TransferLocalRef);
						JNIEnv.FinishCreateInstance (Handle, "(L" + JNIEnv.GetJniName (GetType ().DeclaringType) + ";)V", __args);
						// Returning here keeps the direct-type path below from creating a second
						// Java object.
						return;
					}

					// Reached only when the type is exactly Standard2Of5Format. This path uses the
					// cached constructor ID and class_ref instead of a signature string.
					if (id_ctor_Lcom_intermec_aidc_Symbology_Standard2Of5_ == IntPtr.Zero)
						id_ctor_Lcom_intermec_aidc_Symbology_Standard2Of5_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Lcom/intermec/aidc/Symbology$Standard2Of5;)V");
					// Allocation and handle attachment come first, in the same order as the
					// subclass path.
					SetHandle (
							JNIEnv.StartCreateInstance (class_ref, id_ctor_Lcom_intermec_aidc_Symbology_Standard2Of5_, __args),
							JniHandleOwnership.TransferLocalRef);
					// Invokes Java's <init> on the allocated object, passing __self.
					JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Lcom_intermec_aidc_Symbology_Standard2Of5_, __args);
				}
			}

			// Metadata.xml XPath class reference: path="/api/package[@name='com.intermec.aidc']/class[@name='Symbology.Standard2Of5.LengthMode']"
			[global::Android.Runtime.Register ("com/intermec/aidc/Symbology$Standard2Of5$LengthMode", DoNotGenerateAcw=true)]
			public class Standard2Of5LengthMode : global::Java.Lang.Object {
				// Metadata.xml XPath field reference: path="/api/package[@name='com.intermec.aidc']/class[@name='Symbology.Standard2Of5.LengthMode']/field[@name='LENGTH_1_2_3_FIXED']"
				[Register ("LENGTH_1_2_3_FIXED")]
				public const int Length123Fixed = 1;

				// Metadata.xml XPath field reference: path="/api/package[@name='com.intermec.aidc']/class[@name='Symbology.Standard2Of5.LengthMode']/field[@name='LENGTH_1_MINIMUM']"
				[Register ("LENGTH_1_MINIMUM")]
				public const int Length1Minimum = 0;

				// Metadata.xml XPath field reference: path="/api/package[@name='com.intermec.aidc']/class[@name='Symbology.Standard2Of5.LengthMode']/field[@name='LENGTH_1_MINIMUM_LENGTH_2_MAXIMUM']"
				[Register ("LENGTH_1_MINIMUM_LENGTH_2_MAXIMUM")]
				public const int Length1MinimumLength2Maximum = 2;

				/// <summary>
				/// Class-reference cache for Symbology$Standard2Of5$LengthMode, separate from the
				/// Fid and Format caches.
				/// </summary>
				internal static new IntPtr java_class_handle;
				internal static new IntPtr class_ref {
					get {
						// FindClass fills java_class_handle once and returns it on later reads.
						return JNIEnv.FindClass ("com/intermec/aidc/Symbology$Standard2Of5$LengthMode", ref java_class_handle);
					}
				}

				protected override IntPtr ThresholdClass {
					get { return class_ref; }
				}

				protected override global::System.Type ThresholdType {
					get { return typeof (Standard2Of5LengthMode); }
				}

				/// <summary>
				/// Wrapping constructor for an existing Java LengthMode object.
				/// </summary>
				protected Standard2Of5LengthMode (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

				/// <summary>
				/// Constructor ID for the form that takes Standard2Of5, left at zero until the
				/// direct-type path first needs it.
				/// </summary>
				static IntPtr id_ctor_Lcom_intermec_aidc_Symbology_Standard2Of5_;
				// Metadata.xml XPath constructor reference: path="/api/package[@name='com.intermec.aidc']/class[@name='Symbology.Standard2Of5.LengthMode']/constructor[@name='Symbology.Standard2Of5.LengthMode' and count(parameter)=1 and parameter[1][@type='com.intermec.aidc.Symbology.Standard2Of5']]"
				[Register (".ctor", "(Lcom/intermec/aidc/Symbology$Standard2Of5;)V", "")]
				public unsafe Standard2Of5LengthMode (global::Com.Intermec.Aidc.Symbology.Standard2Of5 __self) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
				{
					// Skips creation when a Java peer is already attached to this instance.
					if (Handle != IntPtr.Zero)
						return;

					JValue* __args = stackalloc JValue [1];
					// Packs the enclosing Standard2Of5 as the single constructor argument.
					__args [0] = new JValue (__self);
					// Subclass path: creates the subclass's Java type with a signature built from
					// its declaring type's JNI name.
					if (GetType () != typeof (Standard2Of5LengthMode)) {
						SetHandle (
								JNIEnv.StartCreateInstance (GetType (), "(L" + JNIEnv.GetJniName (GetType ().DeclaringType) + ";)V", __args),
								JniHandleOwnership.TransferLocalRef);
						// Runs the Java constructor only after SetHandle has bound the new object
						// to this wrapper.
						JNIEnv.FinishCreateInstance (Handle, "(L" + JNIEnv.GetJniName (GetType ().DeclaringType) + ";)V", __args);
						// Prevents the direct-type creation below from also running.
						return;
					}

					// Resolves "<init>" with the Standard2Of5 parameter on first direct
					// construction.
					if (id_ctor_Lcom_intermec_aidc_Symbology_Standard2Of5_ == IntPtr.Zero)
						id_ctor_Lcom_intermec_aidc_Symbology_Standard2Of5_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Lcom/intermec/aidc/Symbology$Standard2Of5;)V");
					SetHandle (
							JNIEnv.StartCreateInstance (class_ref, id_ctor_Lcom_intermec_aidc_Symbology_Standard2Of5_, __args),
							JniHandleOwnership.TransferLocalRef);
					// Completes construction of the plain LengthMode instance with __self as
					// argument.
					JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Lcom_intermec_aidc_Symbology_Standard2Of5_, __args);
				}
			}

			// Metadata.xml XPath class reference: path="/api/package[@name='com.intermec.aidc']/class[@name='Symbology.Standard2Of5.VerifyCheckDigit']"
			[global::Android.Runtime.Register ("com/intermec/aidc/Symbology$Standard2Of5$VerifyCheckDigit", DoNotGenerateAcw=true)]
			public class Standard2Of5VerifyCheckDigit : global::Java.Lang.Object {
				// Metadata.xml XPath field reference: path="/api/package[@name='com.intermec.aidc']/class[@name='Symbology.Standard2Of5.VerifyCheckDigit']/field[@name='DISABLE']"
				[Register ("DISABLE")]
				public const int Disable = 0;

				// Metadata.xml XPath field reference: path="/api/package[@name='com.intermec.aidc']/class[@name='Symbology.Standard2Of5.VerifyCheckDigit']/field[@name='MODULO_10']"
				[Register ("MODULO_10")]
				public const int Modulo10 = 1;

				/// <summary>
				/// Class-reference cache for Symbology$Standard2Of5$VerifyCheckDigit.
				/// </summary>
				internal static new IntPtr java_class_handle;
				internal static new IntPtr class_ref {
					get {
						// The same lazy FindClass pattern as the sibling classes, but under this
						// class's own Java name.
						return JNIEnv.FindClass ("com/intermec/aidc/Symbology$Standard2Of5$VerifyCheckDigit", ref java_class_handle);
					}
				}

				protected override IntPtr ThresholdClass {
					get { return class_ref; }
				}

				protected override global::System.Type ThresholdType {
					get { return typeof (Standard2Of5VerifyCheckDigit); }
				}

				/// <summary>
				/// Wraps an already existing Java VerifyCheckDigit object.
				/// </summary>
				protected Standard2Of5VerifyCheckDigit (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

				/// <summary>
				/// Cached "&lt;init&gt;" ID for the constructor that takes the enclosing
				/// Standard2Of5.
				/// </summary>
				static IntPtr id_ctor_Lcom_intermec_aidc_Symbology_Standard2Of5_;
				// Metadata.xml XPath constructor reference: path="/api/package[@name='com.intermec.aidc']/class[@name='Symbology.Standard2Of5.VerifyCheckDigit']/constructor[@name='Symbology.Standard2Of5.VerifyCheckDigit' and count(parameter)=1 and parameter[1][@type='com.intermec.aidc.Symbology.Standard2Of5']]"
				[Register (".ctor", "(Lcom/intermec/aidc/Symbology$Standard2Of5;)V", "")]
				public unsafe Standard2Of5VerifyCheckDigit (global::Com.Intermec.Aidc.Symbology.Standard2Of5 __self) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
				{
					// A handle already set means the Java side exists, so nothing more is created.
					if (Handle != IntPtr.Zero)
						return;

					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (__self);
					// For a derived managed type, the Java object is created from GetType() rather
					// than from class_ref.
					if (GetType () != typeof (Standard2Of5VerifyCheckDigit)) {
						SetHandle (
								JNIEnv.StartCreateInstance (GetType (), "(L" + JNIEnv.GetJniName (GetType ().DeclaringType) + ";)V", __args),
								JniHandleOwnership.TransferLocalRef);
						// FinishCreateInstance runs after SetHandle, so the wrapper owns the
						// object when its constructor executes.
						JNIEnv.FinishCreateInstance (Handle, "(L" + JNIEnv.GetJniName (GetType ().DeclaringType) + ";)V", __args);
						return;
					}

					// Direct-type path: resolves the constructor ID once and reuses it for later
					// instances.
					if (id_ctor_Lcom_intermec_aidc_Symbology_Standard2Of5_ == IntPtr.Zero)
						id_ctor_Lcom_intermec_aidc_Symbology_Standard2Of5_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Lcom/intermec/aidc/Symbology$Standard2Of5;)V");
					SetHandle (
							JNIEnv.StartCreateInstance (class_ref, id_ctor_Lcom_intermec_aidc_Symbology_Standard2Of5_, __args),
							JniHandleOwnership.TransferLocalRef);
					// Invokes the Java constructor for a plain VerifyCheckDigit with __self.
					JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Lcom_intermec_aidc_Symbology_Standard2Of5_, __args);
				}
			}
		}

		// Metadata.xml XPath class reference: path="/api/package[@name='com.intermec.aidc']/class[@name='Symbology.SwedenPost']"
		[global::Android.Runtime.Register ("com/intermec/aidc/Symbology$SwedenPost", DoNotGenerateAcw=true)]
		public partial class SwedenPost : global::Java.Lang.Object {

			/// <summary>
			/// Java class-reference cache for Symbology$SwedenPost, shared by every member of this
			/// class.
			/// </summary>
			internal static new IntPtr java_class_handle;
			internal static new IntPtr class_ref {
				get {
					// Resolves the class on the first read and returns the cached handle
					// afterwards.
					return JNIEnv.FindClass ("com/intermec/aidc/Symbology$SwedenPost", ref java_class_handle);
				}
			}

			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			/// <summary>
			/// For a plain SwedenPost wrapper, GetType() equals typeof(SwedenPost), so CodeMark
			/// uses CallObjectMethod. For a class derived from SwedenPost the types differ, and the
			/// nonvirtual path runs against this class reference.
			/// </summary>
			protected override global::System.Type ThresholdType {
				get { return typeof (SwedenPost); }
			}

			/// <summary>
			/// Wraps an existing Java SwedenPost. This class has no public constructor that creates
			/// one.
			/// </summary>
			protected SwedenPost (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			/// <summary>
			/// Cached delegate for Java calls to getCodeMark. It stays null until
			/// GetGetCodeMarkHandler first runs.
			/// </summary>
			static Delegate cb_getCodeMark;
#pragma warning disable 0169
			static Delegate GetGetCodeMarkHandler ()
			{
				// Func<IntPtr, IntPtr, IntPtr> matches a JNI method with no arguments that returns
				// an object reference.
				if (cb_getCodeMark == null)
					cb_getCodeMark = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetCodeMark);
				return cb_getCodeMark;
			}

			/// <summary>
			/// Called from Java to read CodeMark from the managed peer.
			/// </summary>
			static IntPtr n_GetCodeMark (IntPtr jnienv, IntPtr native__this)
			{
				global::Com.Intermec.Aidc.Symbology.SwedenPost __this = global::Java.Lang.Object.GetObject<global::Com.Intermec.Aidc.Symbology.SwedenPost> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				// Converts the managed result into a new Java string reference, which is returned
				// to the Java caller.
				return JNIEnv.NewString (__this.CodeMark);
			}
#pragma warning restore 0169

			/// <summary>
			/// Delegate cache for Java calls to setCodeMark(String).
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
			/// native_p0 is a Java string reference owned by the caller.
			/// </summary>
			static void n_SetCodeMark_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
			{
				global::Com.Intermec.Aidc.Symbology.SwedenPost __this = global::Java.Lang.Object.GetObject<global::Com.Intermec.Aidc.Symbology.SwedenPost> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				// DoNotTransfer copies the Java string into a managed string without releasing the
				// caller's reference.
				string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
				// The virtual setter runs, so a subclass override receives the value first.
				__this.CodeMark = p0;
			}
#pragma warning restore 0169

			/// <summary>
			/// Method-ID caches for the CodeMark getter and setter. Zero means not yet resolved.
			/// </summary>
			static IntPtr id_getCodeMark;
			static IntPtr id_setCodeMark_Ljava_lang_String_;
			// Metadata.xml XPath method reference: path="/api/package[@name='com.intermec.aidc']/class[@name='Symbology.SwedenPost']/method[@name='getCodeMark' and count(parameter)=0]"
			public virtual unsafe string CodeMark {
				[Register ("getCodeMark", "()Ljava/lang/String;", "GetGetCodeMarkHandler")]
				get {
					// Looked up on the first read against SwedenPost's class reference.
					if (id_getCodeMark == IntPtr.Zero)
						id_getCodeMark = JNIEnv.GetMethodID (class_ref, "getCodeMark", "()Ljava/lang/String;");
					// TransferLocalRef lets GetString take over and release the reference returned
					// by the call after copying the text.
					if (GetType () == ThresholdType)
						return JNIEnv.GetString (JNIEnv.CallObjectMethod (Handle, id_getCodeMark), JniHandleOwnership.TransferLocalRef);
					else
						return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getCodeMark", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
				}
				[Register ("setCodeMark", "(Ljava/lang/String;)V", "GetSetCodeMark_Ljava_lang_String_Handler")]
				set {
					// Resolves setCodeMark(String) on first use.
					if (id_setCodeMark_Ljava_lang_String_ == IntPtr.Zero)
						id_setCodeMark_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "setCodeMark", "(Ljava/lang/String;)V");
					// Creates the local reference that the finally block below deletes.
					IntPtr native_p0 = JNIEnv.NewString (value);
					try {
						JValue* __args = stackalloc JValue [1];
						__args [0] = new JValue (native_p0);
						// Same dispatch rule as the getter, using the single stack argument slot.
						if (GetType () == ThresholdType)
							JNIEnv.CallVoidMethod (Handle, id_setCodeMark_Ljava_lang_String_, __args);
						else
							JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setCodeMark", "(Ljava/lang/String;)V"), __args);
					} finally {
						// Releases the Java string even if the call fails.
						JNIEnv.DeleteLocalRef (native_p0);
					}
				}
			}

			/// <summary>
			/// Delegate cache for Java calls to isEnabled.
			/// </summary>
			static Delegate cb_isEnabled;
#pragma warning disable 0169
			static Delegate GetIsEnabledHandler ()
			{
				if (cb_isEnabled == null)
					cb_isEnabled = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsEnabled);
				return cb_isEnabled;
			}

			/// <summary>
			/// Returns the managed peer's IsEnabled to Java as a JNI boolean.
			/// </summary>
			static bool n_IsEnabled (IntPtr jnienv, IntPtr native__this)
			{
				global::Com.Intermec.Aidc.Symbology.SwedenPost __this = global::Java.Lang.Object.GetObject<global::Com.Intermec.Aidc.Symbology.SwedenPost> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				return __this.IsEnabled;
			}
#pragma warning restore 0169

			/// <summary>
			/// IsEnabled is read-only here. Enabling uses setEnable, whose delegate and ID caches
			/// are the last fields of this class.
			/// </summary>
			static IntPtr id_isEnabled;
			// Metadata.xml XPath method reference: path="/api/package[@name='com.intermec.aidc']/class[@name='Symbology.SwedenPost']/method[@name='isEnabled' and count(parameter)=0]"
			public virtual bool IsEnabled {
				// "()Z" means no arguments and a boolean result. No argument array is built, so
				// the property needs no unsafe context.
				[Register ("isEnabled", "()Z", "GetIsEnabledHandler")]
				get {
					if (id_isEnabled == IntPtr.Zero)
						id_isEnabled = JNIEnv.GetMethodID (class_ref, "isEnabled", "()Z");
					// The direct type uses a virtual call, and a subclass uses the nonvirtual call
					// on ThresholdClass.
					if (GetType () == ThresholdType)
						return JNIEnv.CallBooleanMethod (Handle, id_isEnabled);
					else
						return JNIEnv.CallNonvirtualBooleanMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "isEnabled", "()Z"));
				}
			}

			/// <summary>
			/// Delegate cache for Java reading getUserDefinedSymbologyId on a SwedenPost peer.
			/// </summary>
			static Delegate cb_getUserDefinedSymbologyId;
#pragma warning disable 0169
			static Delegate GetGetUserDefinedSymbologyIdHandler ()
			{
				// Built once from n_GetUserDefinedSymbologyId and reused after.
				if (cb_getUserDefinedSymbologyId == null)
					cb_getUserDefinedSymbologyId = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetUserDefinedSymbologyId);
				return cb_getUserDefinedSymbologyId;
			}

			static IntPtr n_GetUserDefinedSymbologyId (IntPtr jnienv, IntPtr native__this)
			{
				global::Com.Intermec.Aidc.Symbology.SwedenPost __this = global::Java.Lang.Object.GetObject<global::Com.Intermec.Aidc.Symbology.SwedenPost> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				// The managed string is converted to a new Java string reference for the caller.
				return JNIEnv.NewString (__this.UserDefinedSymbologyId);
			}
#pragma warning restore 0169

			/// <summary>
			/// Delegate cache for the Java setUserDefinedSymbologyId(String) callback.
			/// </summary>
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
				global::Com.Intermec.Aidc.Symbology.SwedenPost __this = global::Java.Lang.Object.GetObject<global::Com.Intermec.Aidc.Symbology.SwedenPost> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				// Copies the caller-owned Java string without taking ownership of it.
				string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
				// Virtual assignment, so a subclass override handles the value.
				__this.UserDefinedSymbologyId = p0;
			}
#pragma warning restore 0169

			/// <summary>
			/// Method-ID caches for the UserDefinedSymbologyId accessors, using the same
			/// zero-means-unresolved rule.
			/// </summary>
			static IntPtr id_getUserDefinedSymbologyId;
			static IntPtr id_setUserDefinedSymbologyId_Ljava_lang_String_;

			/// <summary>
			/// Delegate and method-ID caches for setEnable(boolean), filled lazily like the others.
			/// </summary>
			static Delegate cb_setEnable_Z;
			static IntPtr id_setEnable_Z;
		}
	}
}
