/*
 * Exposes Java scanner-setting classes to managed code through JNI. The SwedenPost and Telepen
 * wrappers forward each shown property access or method call to the Java method of the same name
 * on the wrapped object, while SymbGid and SwedenPostFid only carry sbyte constants bound to Java
 * field names. Each forwarding call first resolves a JNI method ID and caches it in a static
 * field, then picks a virtual or a nonvirtual JNI call by comparing the runtime type with
 * ThresholdType. The static n_ methods run the other way, from Java into managed code, through
 * delegates handed out by the Get...Handler methods. Class references are resolved lazily through
 * class_ref and kept in java_class_handle.
 */
using System;
using System.Text;

using Android.Runtime;

namespace Com.Intermec.Aidc {
// Metadata.xml XPath class reference: path="/api/package[@name='com.intermec.aidc']/class[@name='Symbology']"
[global::Android.Runtime.Register ("com/intermec/aidc/Symbology", DoNotGenerateAcw=true)]
public partial class Symbology : global::Java.Lang.Object {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.intermec.aidc']/class[@name='Symbology.SwedenPost']"
	[global::Android.Runtime.Register ("com/intermec/aidc/Symbology$SwedenPost", DoNotGenerateAcw=true)]
	public partial class SwedenPost : global::Java.Lang.Object {

		/// <summary>
		/// Reads and writes the Java string through getUserDefinedSymbologyId and
		/// setUserDefinedSymbologyId. The getter converts the returned Java string into a managed
		/// string. The setter creates a temporary Java string for the value and releases it after
		/// the call.
		/// </summary>
		public virtual unsafe string UserDefinedSymbologyId {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.intermec.aidc']/class[@name='Symbology.SwedenPost']/method[@name='getUserDefinedSymbologyId' and count(parameter)=0]"
			[Register ("getUserDefinedSymbologyId", "()Ljava/lang/String;", "GetGetUserDefinedSymbologyIdHandler")]
			get {
				// The method ID lives in a static field, so after the first successful lookup
				// every instance reuses it. IntPtr.Zero marks "not yet resolved", and only that
				// case calls GetMethodID against class_ref.
				if (id_getUserDefinedSymbologyId == IntPtr.Zero)
					id_getUserDefinedSymbologyId = JNIEnv.GetMethodID (class_ref, "getUserDefinedSymbologyId", "()Ljava/lang/String;");
				// If the object is exactly the bound type, a normal virtual JNI call lets Java
				// dispatch to any Java-side override. If it is a managed subclass, the nonvirtual
				// call on ThresholdClass runs this class's Java implementation directly. That way
				// a subclass override that calls base does not bounce back through Java into
				// itself. The nonvirtual branch looks up its method ID on every call instead of
				// using the cached one.
				if (GetType () == ThresholdType)
					return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getUserDefinedSymbologyId), JniHandleOwnership.TransferLocalRef);
				else
					return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getUserDefinedSymbologyId", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.intermec.aidc']/class[@name='Symbology.SwedenPost']/method[@name='setUserDefinedSymbologyId' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[Register ("setUserDefinedSymbologyId", "(Ljava/lang/String;)V", "GetSetUserDefinedSymbologyId_Ljava_lang_String_Handler")]
			set {
				// Same lazy, once-per-process ID caching as the getter, but with its own static
				// field, because the setter has a different JNI signature.
				if (id_setUserDefinedSymbologyId_Ljava_lang_String_ == IntPtr.Zero)
					id_setUserDefinedSymbologyId_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "setUserDefinedSymbologyId", "(Ljava/lang/String;)V");
				// Creates a JNI local reference holding a Java copy of value. The finally block
				// below must release it, because local references take up slots in a limited
				// per-thread table.
				IntPtr native_value = JNIEnv.NewString (value);
				// The try/finally releases native_value even if the Java call throws an exception
				// that is marshalled back into managed code.
				try {
					// One JValue slot matches the single String parameter in the signature.
					// stackalloc is enough because the JNI call completes before this frame
					// returns.
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (native_value);
					if (GetType () == ThresholdType)
						JNIEnv.CallVoidMethod (Handle, id_setUserDefinedSymbologyId_Ljava_lang_String_, __args);
					else
						JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setUserDefinedSymbologyId", "(Ljava/lang/String;)V"), __args);
				} finally {
					// Runs on both the success and the exception path, so repeated sets in a loop
					// do not pile up local references.
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// The Register attribute on SetEnable names this handler. The delegate is built on first
		/// request and then kept in a static field, so later requests return the same instance and
		/// it stays reachable while Java can call it.
		/// </summary>
		static Delegate GetSetEnable_ZHandler ()
		{
			if (cb_setEnable_Z == null)
				cb_setEnable_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, bool>) n_SetEnable_Z);
			return cb_setEnable_Z;
		}

		/// <summary>
		/// Entry point for calls coming from Java. It looks up the managed peer for native__this
		/// with DoNotTransfer, because the reference belongs to the JNI caller and must not be
		/// freed here. It then calls the virtual SetEnable, so a managed override handles the Java
		/// call.
		/// </summary>
		static void n_SetEnable_Z (IntPtr jnienv, IntPtr native__this, bool p0)
		{
			Com.Intermec.Aidc.Symbology.SwedenPost __this = global::Java.Lang.Object.GetObject<Com.Intermec.Aidc.Symbology.SwedenPost> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.SetEnable (p0);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.intermec.aidc']/class[@name='Symbology.SwedenPost']/method[@name='setEnable' and count(parameter)=1 and parameter[1][@type='boolean']]"
		[Register ("setEnable", "(Z)V", "GetSetEnable_ZHandler")]
		public virtual unsafe void SetEnable (bool p0)
		{
			// Resolves the setEnable(Z)V method ID only while the cached value is still
			// IntPtr.Zero.
			if (id_setEnable_Z == IntPtr.Zero)
				id_setEnable_Z = JNIEnv.GetMethodID (class_ref, "setEnable", "(Z)V");
			// A single JValue carries the bool parameter, matching the "(Z)V" signature.
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			// Virtual dispatch is used for the exact bound type. Managed subclasses get a
			// nonvirtual call on ThresholdClass, which keeps an override that calls base from
			// re-entering itself.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod (Handle, id_setEnable_Z, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setEnable", "(Z)V"), __args);
		}

		// Metadata.xml XPath class reference: path="/api/package[@name='com.intermec.aidc']/class[@name='Symbology.SwedenPost.Fid']"
		[global::Android.Runtime.Register ("com/intermec/aidc/Symbology$SwedenPost$Fid", DoNotGenerateAcw=true)]
		public class SwedenPostFid : global::Java.Lang.Object {
			// Metadata.xml XPath field reference: path="/api/package[@name='com.intermec.aidc']/class[@name='Symbology.SwedenPost.Fid']/field[@name='ACTIVATION']"
			[Register ("ACTIVATION")]
			public const sbyte Activation = 0x40;
			// Metadata.xml XPath field reference: path="/api/package[@name='com.intermec.aidc']/class[@name='Symbology.SwedenPost.Fid']/field[@name='CODE_MARK']"
			[Register ("CODE_MARK")]
			public const sbyte CodeMark = 0x48;
			// Metadata.xml XPath field reference: path="/api/package[@name='com.intermec.aidc']/class[@name='Symbology.SwedenPost.Fid']/field[@name='UDSI']"
			[Register ("UDSI")]
			public const sbyte Udsi = -0x40;

			/// <summary>
			/// Holds the resolved Java class reference. It starts at IntPtr.Zero and is filled in
			/// by FindClass through the ref parameter in class_ref.
			/// </summary>
			internal static new IntPtr java_class_handle;
			/// <summary>
			/// Passes java_class_handle by reference, so the lookup result is stored back and
			/// reused on later reads instead of searching for the class again.
			/// </summary>
			internal static new IntPtr class_ref {
				get {
					return JNIEnv.FindClass ("com/intermec/aidc/Symbology$SwedenPost$Fid", ref java_class_handle);
				}
			}

			/// <summary>
			/// Supplies the Java class that nonvirtual calls target when the instance is a managed
			/// subclass.
			/// </summary>
			protected override IntPtr ThresholdClass {
				get {
					return class_ref;
				}
			}

			/// <summary>
			/// Compared with GetType() to decide between virtual and nonvirtual JNI calls. A
			/// subclass keeps this value, so its instances take the nonvirtual path.
			/// </summary>
			protected override global::System.Type ThresholdType {
				get {
					return typeof (SwedenPostFid);
				}
			}

			/// <summary>
			/// Wraps an existing Java object reference rather than creating a Java object. transfer
			/// tells the base class how to treat ownership of javaReference: take it over, copy it,
			/// or leave it alone.
			/// </summary>
			protected SwedenPostFid (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
			{
			}
		}
	}

	// Metadata.xml XPath class reference: path="/api/package[@name='com.intermec.aidc']/class[@name='Symbology.SymbGid']"
	[global::Android.Runtime.Register ("com/intermec/aidc/Symbology$SymbGid", DoNotGenerateAcw=true)]
	public class SymbGid : global::Java.Lang.Object {
		// Metadata.xml XPath field reference: path="/api/package[@name='com.intermec.aidc']/class[@name='Symbology.SymbGid']/field[@name='AUSTRALIAN_POST']"
		[Register ("AUSTRALIAN_POST")]
		public const sbyte AustralianPost = 0x34;
		// Metadata.xml XPath field reference: path="/api/package[@name='com.intermec.aidc']/class[@name='Symbology.SymbGid']/field[@name='AZTEC']"
		[Register ("AZTEC")]
		public const sbyte Aztec = 0x53;
		// Metadata.xml XPath field reference: path="/api/package[@name='com.intermec.aidc']/class[@name='Symbology.SymbGid']/field[@name='BPO']"
		[Register ("BPO")]
		public const sbyte Bpo = 0x32;
		// Metadata.xml XPath field reference: path="/api/package[@name='com.intermec.aidc']/class[@name='Symbology.SymbGid']/field[@name='CANADA_POST']"
		[Register ("CANADA_POST")]
		public const sbyte CanadaPost = 0x33;
		// Metadata.xml XPath field reference: path="/api/package[@name='com.intermec.aidc']/class[@name='Symbology.SymbGid']/field[@name='CODABAR']"
		[Register ("CODABAR")]
		public const sbyte Codabar = 0x40;
		// Metadata.xml XPath field reference: path="/api/package[@name='com.intermec.aidc']/class[@name='Symbology.SymbGid']/field[@name='CODABLOCK']"
		[Register ("CODABLOCK")]
		public const sbyte Codablock = 0x4D;
		// Metadata.xml XPath field reference: path="/api/package[@name='com.intermec.aidc']/class[@name='Symbology.SymbGid']/field[@name='CODE11']"
		[Register ("CODE11")]
		public const sbyte Code11 = 0x4A;
		// Metadata.xml XPath field reference: path="/api/package[@name='com.intermec.aidc']/class[@name='Symbology.SymbGid']/field[@name='CODE128']"
		[Register ("CODE128")]
		public const sbyte Code128 = 0x43;
		// Metadata.xml XPath field reference: path="/api/package[@name='com.intermec.aidc']/class[@name='Symbology.SymbGid']/field[@name='CODE39']"
		[Register ("CODE39")]
		public const sbyte Code39 = 0x42;
		// Metadata.xml XPath field reference: path="/api/package[@name='com.intermec.aidc']/class[@name='Symbology.SymbGid']/field[@name='CODE93']"
		[Register ("CODE93")]
		public const sbyte Code93 = 0x41;
		// Metadata.xml XPath field reference: path="/api/package[@name='com.intermec.aidc']/class[@name='Symbology.SymbGid']/field[@name='DATAMATRIX']"
		[Register ("DATAMATRIX")]
		public const sbyte Datamatrix = 0x54;
		// Metadata.xml XPath field reference: path="/api/package[@name='com.intermec.aidc']/class[@name='Symbology.SymbGid']/field[@name='DUTCH_POST']"
		[Register ("DUTCH_POST")]
		public const sbyte DutchPost = 0x36;
		// Metadata.xml XPath field reference: path="/api/package[@name='com.intermec.aidc']/class[@name='Symbology.SymbGid']/field[@name='EAN_UPC']"
		[Register ("EAN_UPC")]
		public const sbyte EanUpc = 0x4B;
		// Metadata.xml XPath field reference: path="/api/package[@name='com.intermec.aidc']/class[@name='Symbology.SymbGid']/field[@name='GS1_COMPOSITE']"
		[Register ("GS1_COMPOSITE")]
		public const sbyte Gs1Composite = 0x56;
		// Metadata.xml XPath field reference: path="/api/package[@name='com.intermec.aidc']/class[@name='Symbology.SymbGid']/field[@name='GS1_DATA_BAR']"
		[Register ("GS1_DATA_BAR")]
		public const sbyte Gs1DataBar = 0x4F;
		// Metadata.xml XPath field reference: path="/api/package[@name='com.intermec.aidc']/class[@name='Symbology.SymbGid']/field[@name='HAN_XIN']"
		[Register ("HAN_XIN")]
		public const sbyte HanXin = 0x5A;
		// Metadata.xml XPath field reference: path="/api/package[@name='com.intermec.aidc']/class[@name='Symbology.SymbGid']/field[@name='INFOMAIL']"
		[Register ("INFOMAIL")]
		public const sbyte Infomail = 0x39;
		// Metadata.xml XPath field reference: path="/api/package[@name='com.intermec.aidc']/class[@name='Symbology.SymbGid']/field[@name='INTELLIGEN_MAIL']"
		[Register ("INTELLIGEN_MAIL")]
		public const sbyte IntelligenMail = 0x3A;
		// Metadata.xml XPath field reference: path="/api/package[@name='com.intermec.aidc']/class[@name='Symbology.SymbGid']/field[@name='INTERLEAVED_2OF5']"
		[Register ("INTERLEAVED_2OF5")]
		public const sbyte Interleaved2of5 = 0x44;
		// Metadata.xml XPath field reference: path="/api/package[@name='com.intermec.aidc']/class[@name='Symbology.SymbGid']/field[@name='JAPAN_POST']"
		[Register ("JAPAN_POST")]
		public const sbyte JapanPost = 0x35;
		// Metadata.xml XPath field reference: path="/api/package[@name='com.intermec.aidc']/class[@name='Symbology.SymbGid']/field[@name='KOREAN_POST']"
		[Register ("KOREAN_POST")]
		public const sbyte KoreanPost = 0x38;
		// Metadata.xml XPath field reference: path="/api/package[@name='com.intermec.aidc']/class[@name='Symbology.SymbGid']/field[@name='MATRIX_2OF5']"
		[Register ("MATRIX_2OF5")]
		public const sbyte Matrix2of5 = 0x45;
		// Metadata.xml XPath field reference: path="/api/package[@name='com.intermec.aidc']/class[@name='Symbology.SymbGid']/field[@name='MAXICODE']"
		[Register ("MAXICODE")]
		public const sbyte Maxicode = 0x52;
		// Metadata.xml XPath field reference: path="/api/package[@name='com.intermec.aidc']/class[@name='Symbology.SymbGid']/field[@name='MSI_CODE']"
		[Register ("MSI_CODE")]
		public const sbyte MsiCode = 0x46;
		// Metadata.xml XPath field reference: path="/api/package[@name='com.intermec.aidc']/class[@name='Symbology.SymbGid']/field[@name='PDF417']"
		[Register ("PDF417")]
		public const sbyte Pdf417 = 0x4C;
		// Metadata.xml XPath field reference: path="/api/package[@name='com.intermec.aidc']/class[@name='Symbology.SymbGid']/field[@name='PLANET']"
		[Register ("PLANET")]
		public const sbyte Planet = 0x31;
		// Metadata.xml XPath field reference: path="/api/package[@name='com.intermec.aidc']/class[@name='Symbology.SymbGid']/field[@name='PLESSEY_CODE']"
		[Register ("PLESSEY_CODE")]
		public const sbyte PlesseyCode = 0x47;
		// Metadata.xml XPath field reference: path="/api/package[@name='com.intermec.aidc']/class[@name='Symbology.SymbGid']/field[@name='POSTNET']"
		[Register ("POSTNET")]
		public const sbyte Postnet = 0x30;
		// Metadata.xml XPath field reference: path="/api/package[@name='com.intermec.aidc']/class[@name='Symbology.SymbGid']/field[@name='QR_CODE']"
		[Register ("QR_CODE")]
		public const sbyte QrCode = 0x55;
		// Metadata.xml XPath field reference: path="/api/package[@name='com.intermec.aidc']/class[@name='Symbology.SymbGid']/field[@name='STANDARD_2OF5']"
		[Register ("STANDARD_2OF5")]
		public const sbyte Standard2of5 = 0x48;
		// Metadata.xml XPath field reference: path="/api/package[@name='com.intermec.aidc']/class[@name='Symbology.SymbGid']/field[@name='SWEDEN_POST']"
		[Register ("SWEDEN_POST")]
		public const sbyte SwedenPost = 0x37;
		// Metadata.xml XPath field reference: path="/api/package[@name='com.intermec.aidc']/class[@name='Symbology.SymbGid']/field[@name='TELEPEN']"
		[Register ("TELEPEN")]
		public const sbyte Telepen = 0x49;
		// Metadata.xml XPath field reference: path="/api/package[@name='com.intermec.aidc']/class[@name='Symbology.SymbGid']/field[@name='TLC39']"
		[Register ("TLC39")]
		public const sbyte Tlc39 = 0x4E;

		/// <summary>
		/// Cache for this class's Java class reference, filled lazily by class_ref. It is separate
		/// from the other nested classes' caches because `new` hides the inherited member.
		/// </summary>
		internal static new IntPtr java_class_handle;
		/// <summary>
		/// Resolves "com/intermec/aidc/Symbology$SymbGid" and caches it through the ref argument,
		/// so only the first successful read pays for the lookup.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/intermec/aidc/Symbology$SymbGid", ref java_class_handle);
			}
		}

		/// <summary>
		/// Target class for nonvirtual dispatch. The constants above are compile-time values, so
		/// only the object wrapper itself uses this.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get {
				return class_ref;
			}
		}

		/// <summary>
		/// Identifies the exact bound type. An instance whose GetType() differs is treated as a
		/// managed subclass.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get {
				return typeof (SymbGid);
			}
		}
		
		/// <summary>
		/// Used when wrapping a Java reference. The constants above do not need an instance, so
		/// this constructor matters only when a Java SymbGid object crosses into managed code.
		/// </summary>
		protected SymbGid (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
	}

	// Metadata.xml XPath class reference: path="/api/package[@name='com.intermec.aidc']/class[@name='Symbology.Telepen']"
	[global::Android.Runtime.Register ("com/intermec/aidc/Symbology$Telepen", DoNotGenerateAcw=true)]
	public partial class Telepen : global::Java.Lang.Object {


		/// <summary>
		/// Lazily filled Java class reference for Telepen. Every method-ID lookup in this class
		/// goes through class_ref, which reads and updates this field.
		/// </summary>
		internal static new IntPtr java_class_handle;
		internal static new IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/intermec/aidc/Symbology$Telepen", ref java_class_handle);
			}
		}

		/// <summary>
		/// Class used as the target of every nonvirtual call in Telepen's accessors when a managed
		/// subclass is in play.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get {
				return class_ref;
			}
		}

		/// <summary>
		/// Each Telepen accessor compares GetType() with this value to choose between CallXxxMethod
		/// and CallNonvirtualXxxMethod.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get {
				return typeof (Telepen);
			}
		}
		
		/// <summary>
		/// Attaches the wrapper to an existing Java reference, with ownership handled by the base
		/// class according to transfer.
		/// </summary>
		protected Telepen (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// Cached callback delegate for getCodeMark. It stays null until GetGetCodeMarkHandler
		/// first runs.
		/// </summary>
		static Delegate cb_getCodeMark;
#pragma warning disable 0169
		/// <summary>
		/// Named by the Register attribute on the CodeMark getter. It builds the callback delegate
		/// once and returns the cached instance on later calls.
		/// </summary>
		static Delegate GetGetCodeMarkHandler ()
		{
			if (cb_getCodeMark == null)
				cb_getCodeMark = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetCodeMark);
			return cb_getCodeMark;
		}

		/// <summary>
		/// Serves a Java call to getCodeMark with the managed value. The managed string is
		/// converted into a new Java string, and that reference becomes the JNI return value.
		/// </summary>
		static IntPtr n_GetCodeMark (IntPtr jnienv, IntPtr native__this)
		{
			Com.Intermec.Aidc.Symbology.Telepen __this = global::Java.Lang.Object.GetObject<Com.Intermec.Aidc.Symbology.Telepen> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Reads through the virtual CodeMark property, so a managed override decides the value
			// Java receives.
			return JNIEnv.NewString (__this.CodeMark);
		}
#pragma warning restore 0169

		static Delegate cb_setCodeMark_Ljava_lang_String_;
#pragma warning disable 0169
		/// <summary>
		/// Hands out the cached delegate for setCodeMark, creating it only while the static field
		/// is still null.
		/// </summary>
		static Delegate GetSetCodeMark_Ljava_lang_String_Handler ()
		{
			if (cb_setCodeMark_Ljava_lang_String_ == null)
				cb_setCodeMark_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetCodeMark_Ljava_lang_String_);
			return cb_setCodeMark_Ljava_lang_String_;
		}

		/// <summary>
		/// Java-to-managed bridge for setCodeMark. Both the receiver and the string argument are
		/// borrowed references owned by the JNI caller.
		/// </summary>
		static void n_SetCodeMark_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			Com.Intermec.Aidc.Symbology.Telepen __this = global::Java.Lang.Object.GetObject<Com.Intermec.Aidc.Symbology.Telepen> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// DoNotTransfer copies the Java string into a managed string without deleting
			// native_p0, which stays under the caller's control.
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.CodeMark = p0;
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached method IDs for getCodeMark and setCodeMark. Each starts as IntPtr.Zero and is
		/// resolved on the first use of its accessor.
		/// </summary>
		static IntPtr id_getCodeMark;
		static IntPtr id_setCodeMark_Ljava_lang_String_;
		/// <summary>
		/// Both accessors call the Java getCodeMark/setCodeMark methods. The getter uses
		/// TransferLocalRef, so the returned local reference is released once it has been converted
		/// to a managed string.
		/// </summary>
		public virtual unsafe string CodeMark {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.intermec.aidc']/class[@name='Symbology.Telepen']/method[@name='getCodeMark' and count(parameter)=0]"
			[Register ("getCodeMark", "()Ljava/lang/String;", "GetGetCodeMarkHandler")]
			get {
				if (id_getCodeMark == IntPtr.Zero)
					id_getCodeMark = JNIEnv.GetMethodID (class_ref, "getCodeMark", "()Ljava/lang/String;");
				// Exact-type instances dispatch virtually. Subclass instances call the Java base
				// implementation nonvirtually and look up a fresh method ID from ThresholdClass
				// each time.
				if (GetType () == ThresholdType)
					return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getCodeMark), JniHandleOwnership.TransferLocalRef);
				else
					return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getCodeMark", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.intermec.aidc']/class[@name='Symbology.Telepen']/method[@name='setCodeMark' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[Register ("setCodeMark", "(Ljava/lang/String;)V", "GetSetCodeMark_Ljava_lang_String_Handler")]
			set {
				if (id_setCodeMark_Ljava_lang_String_ == IntPtr.Zero)
					id_setCodeMark_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "setCodeMark", "(Ljava/lang/String;)V");
				// Converts value into a Java string local reference. The finally block deletes it
				// whichever way the call ends.
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (native_value);
					// Chooses the same virtual or nonvirtual path as the getter, and both pass the
					// single-element argument array built just above.
					if (GetType () == ThresholdType)
						JNIEnv.CallVoidMethod (Handle, id_setCodeMark_Ljava_lang_String_, __args);
					else
						JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setCodeMark", "(Ljava/lang/String;)V"), __args);
				} finally {
					// Releases the temporary Java string. Without this, each set would leave a
					// local reference behind until control returned to Java.
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Cached delegate for the getFormat callback, kept in a static field once created.
		/// </summary>
		static Delegate cb_getFormat;
#pragma warning disable 0169
		static Delegate GetGetFormatHandler ()
		{
			if (cb_getFormat == null)
				cb_getFormat = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetFormat);
			return cb_getFormat;
		}

		/// <summary>
		/// Returns the managed Format value to a Java caller. An int needs no conversion, so the
		/// value is returned as is.
		/// </summary>
		static int n_GetFormat (IntPtr jnienv, IntPtr native__this)
		{
			Com.Intermec.Aidc.Symbology.Telepen __this = global::Java.Lang.Object.GetObject<Com.Intermec.Aidc.Symbology.Telepen> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.Format;
		}
#pragma warning restore 0169

		static Delegate cb_setFormat_I;
#pragma warning disable 0169
		/// <summary>
		/// Lazily creates and caches the setFormat(int) callback delegate.
		/// </summary>
		static Delegate GetSetFormat_IHandler ()
		{
			if (cb_setFormat_I == null)
				cb_setFormat_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_SetFormat_I);
			return cb_setFormat_I;
		}

		/// <summary>
		/// Receives an int from Java and assigns it through the virtual Format setter, so a managed
		/// override sees the value.
		/// </summary>
		static void n_SetFormat_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			Com.Intermec.Aidc.Symbology.Telepen __this = global::Java.Lang.Object.GetObject<Com.Intermec.Aidc.Symbology.Telepen> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.Format = p0;
		}
#pragma warning restore 0169

		/// <summary>
		/// Method IDs for getFormat/getFormat's setter counterpart, each filled in on first use of
		/// its accessor.
		/// </summary>
		static IntPtr id_getFormat;
		static IntPtr id_setFormat_I;
		/// <summary>
		/// Int-valued property mapped onto Java getFormat ("()I") and setFormat ("(I)V"). No range
		/// check happens on the managed side, so any int is passed straight to Java.
		/// </summary>
		public virtual unsafe int Format {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.intermec.aidc']/class[@name='Symbology.Telepen']/method[@name='getFormat' and count(parameter)=0]"
			[Register ("getFormat", "()I", "GetGetFormatHandler")]
			get {
				if (id_getFormat == IntPtr.Zero)
					id_getFormat = JNIEnv.GetMethodID (class_ref, "getFormat", "()I");
				// CallIntMethod returns the Java int unchanged. The nonvirtual branch is used only
				// for managed subclasses.
				if (GetType () == ThresholdType)
					return JNIEnv.CallIntMethod  (Handle, id_getFormat);
				else
					return JNIEnv.CallNonvirtualIntMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getFormat", "()I"));
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.intermec.aidc']/class[@name='Symbology.Telepen']/method[@name='setFormat' and count(parameter)=1 and parameter[1][@type='int']]"
			[Register ("setFormat", "(I)V", "GetSetFormat_IHandler")]
			set {
				if (id_setFormat_I == IntPtr.Zero)
					id_setFormat_I = JNIEnv.GetMethodID (class_ref, "setFormat", "(I)V");
				// The single int argument goes into one stack-allocated JValue. No Java object is
				// created, so unlike the string setters there is nothing to release.
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (value);
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod (Handle, id_setFormat_I, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setFormat", "(I)V"), __args);
			}
		}

		/// <summary>
		/// Static slot for the isEnabled callback delegate.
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
		/// Java-to-managed bridge for isEnabled. It returns the managed peer's IsEnabled value, so
		/// an override can change what Java sees.
		/// </summary>
		static bool n_IsEnabled (IntPtr jnienv, IntPtr native__this)
		{
			Com.Intermec.Aidc.Symbology.Telepen __this = global::Java.Lang.Object.GetObject<Com.Intermec.Aidc.Symbology.Telepen> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.IsEnabled;
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for isEnabled, resolved on the first read of IsEnabled.
		/// </summary>
		static IntPtr id_isEnabled;
		/// <summary>
		/// Read-only here: only a getter mapped to isEnabled "()Z" is bound.
		/// </summary>
		public virtual bool IsEnabled {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.intermec.aidc']/class[@name='Symbology.Telepen']/method[@name='isEnabled' and count(parameter)=0]"
			[Register ("isEnabled", "()Z", "GetIsEnabledHandler")]
			get {
				if (id_isEnabled == IntPtr.Zero)
					id_isEnabled = JNIEnv.GetMethodID (class_ref, "isEnabled", "()Z");
				// Returns the Java boolean through CallBooleanMethod, or through its nonvirtual
				// form on the ThresholdClass implementation for managed subclasses.
				if (GetType () == ThresholdType)
					return JNIEnv.CallBooleanMethod  (Handle, id_isEnabled);
				else
					return JNIEnv.CallNonvirtualBooleanMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "isEnabled", "()Z"));
			}
		}

		/// <summary>
		/// Cached delegate for the getLength1 callback.
		/// </summary>
		static Delegate cb_getLength1;
#pragma warning disable 0169
		static Delegate GetGetLength1Handler ()
		{
			if (cb_getLength1 == null)
				cb_getLength1 = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetLength1);
			return cb_getLength1;
		}

		/// <summary>
		/// Gives Java the managed Length1 value through the virtual property.
		/// </summary>
		static int n_GetLength1 (IntPtr jnienv, IntPtr native__this)
		{
			Com.Intermec.Aidc.Symbology.Telepen __this = global::Java.Lang.Object.GetObject<Com.Intermec.Aidc.Symbology.Telepen> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.Length1;
		}
#pragma warning restore 0169

		static Delegate cb_setLength1_I;
#pragma warning disable 0169
		static Delegate GetSetLength1_IHandler ()
		{
			if (cb_setLength1_I == null)
				cb_setLength1_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_SetLength1_I);
			return cb_setLength1_I;
		}

		/// <summary>
		/// Forwards a Java setLength1 call to the managed Length1 setter on the peer object.
		/// </summary>
		static void n_SetLength1_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			Com.Intermec.Aidc.Symbology.Telepen __this = global::Java.Lang.Object.GetObject<Com.Intermec.Aidc.Symbology.Telepen> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.Length1 = p0;
		}
#pragma warning restore 0169

		/// <summary>
		/// Lazily resolved method IDs for getLength1 and setLength1.
		/// </summary>
		static IntPtr id_getLength1;
		static IntPtr id_setLength1_I;
		/// <summary>
		/// Int property mapped onto getLength1/setLength1. Length2, Length3 and LengthMode below
		/// follow the same get/set pattern, each with its own cached IDs and callbacks.
		/// </summary>
		public virtual unsafe int Length1 {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.intermec.aidc']/class[@name='Symbology.Telepen']/method[@name='getLength1' and count(parameter)=0]"
			[Register ("getLength1", "()I", "GetGetLength1Handler")]
			get {
				if (id_getLength1 == IntPtr.Zero)
					id_getLength1 = JNIEnv.GetMethodID (class_ref, "getLength1", "()I");
				// Same dispatch choice as the other accessors: a virtual call for the exact type,
				// a nonvirtual call for managed subclasses.
				if (GetType () == ThresholdType)
					return JNIEnv.CallIntMethod  (Handle, id_getLength1);
				else
					return JNIEnv.CallNonvirtualIntMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getLength1", "()I"));
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.intermec.aidc']/class[@name='Symbology.Telepen']/method[@name='setLength1' and count(parameter)=1 and parameter[1][@type='int']]"
			[Register ("setLength1", "(I)V", "GetSetLength1_IHandler")]
			set {
				if (id_setLength1_I == IntPtr.Zero)
					id_setLength1_I = JNIEnv.GetMethodID (class_ref, "setLength1", "(I)V");
				// The single JValue holds the int for "(I)V". The value is passed as is, with no
				// validation.
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (value);
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod (Handle, id_setLength1_I, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setLength1", "(I)V"), __args);
			}
		}

		static Delegate cb_getLength2;
#pragma warning disable 0169
		static Delegate GetGetLength2Handler ()
		{
			if (cb_getLength2 == null)
				cb_getLength2 = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetLength2);
			return cb_getLength2;
		}

		/// <summary>
		/// Returns Length2 from the managed peer to a Java caller.
		/// </summary>
		static int n_GetLength2 (IntPtr jnienv, IntPtr native__this)
		{
			Com.Intermec.Aidc.Symbology.Telepen __this = global::Java.Lang.Object.GetObject<Com.Intermec.Aidc.Symbology.Telepen> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.Length2;
		}
#pragma warning restore 0169

		static Delegate cb_setLength2_I;
#pragma warning disable 0169
		static Delegate GetSetLength2_IHandler ()
		{
			if (cb_setLength2_I == null)
				cb_setLength2_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_SetLength2_I);
			return cb_setLength2_I;
		}

		/// <summary>
		/// Assigns a Java-supplied int to Length2 through the virtual setter.
		/// </summary>
		static void n_SetLength2_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			Com.Intermec.Aidc.Symbology.Telepen __this = global::Java.Lang.Object.GetObject<Com.Intermec.Aidc.Symbology.Telepen> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.Length2 = p0;
		}
#pragma warning restore 0169

		static IntPtr id_getLength2;
		static IntPtr id_setLength2_I;
		/// <summary>
		/// Int property bound to getLength2 and setLength2. Its IDs are cached in id_getLength2 and
		/// id_setLength2_I.
		/// </summary>
		public virtual unsafe int Length2 {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.intermec.aidc']/class[@name='Symbology.Telepen']/method[@name='getLength2' and count(parameter)=0]"
			[Register ("getLength2", "()I", "GetGetLength2Handler")]
			get {
				if (id_getLength2 == IntPtr.Zero)
					id_getLength2 = JNIEnv.GetMethodID (class_ref, "getLength2", "()I");
				if (GetType () == ThresholdType)
					return JNIEnv.CallIntMethod  (Handle, id_getLength2);
				else
					return JNIEnv.CallNonvirtualIntMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getLength2", "()I"));
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.intermec.aidc']/class[@name='Symbology.Telepen']/method[@name='setLength2' and count(parameter)=1 and parameter[1][@type='int']]"
			[Register ("setLength2", "(I)V", "GetSetLength2_IHandler")]
			set {
				if (id_setLength2_I == IntPtr.Zero)
					id_setLength2_I = JNIEnv.GetMethodID (class_ref, "setLength2", "(I)V");
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (value);
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod (Handle, id_setLength2_I, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setLength2", "(I)V"), __args);
			}
		}

		static Delegate cb_getLength3;
#pragma warning disable 0169
		static Delegate GetGetLength3Handler ()
		{
			if (cb_getLength3 == null)
				cb_getLength3 = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetLength3);
			return cb_getLength3;
		}

		/// <summary>
		/// Returns Length3 from the managed peer to the Java caller.
		/// </summary>
		static int n_GetLength3 (IntPtr jnienv, IntPtr native__this)
		{
			Com.Intermec.Aidc.Symbology.Telepen __this = global::Java.Lang.Object.GetObject<Com.Intermec.Aidc.Symbology.Telepen> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.Length3;
		}
#pragma warning restore 0169

		static Delegate cb_setLength3_I;
#pragma warning disable 0169
		static Delegate GetSetLength3_IHandler ()
		{
			if (cb_setLength3_I == null)
				cb_setLength3_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_SetLength3_I);
			return cb_setLength3_I;
		}

		/// <summary>
		/// Routes a Java setLength3 call into the managed Length3 setter.
		/// </summary>
		static void n_SetLength3_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			Com.Intermec.Aidc.Symbology.Telepen __this = global::Java.Lang.Object.GetObject<Com.Intermec.Aidc.Symbology.Telepen> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.Length3 = p0;
		}
#pragma warning restore 0169

		static IntPtr id_getLength3;
		static IntPtr id_setLength3_I;
		/// <summary>
		/// Int property bound to getLength3 and setLength3, with method IDs resolved lazily.
		/// </summary>
		public virtual unsafe int Length3 {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.intermec.aidc']/class[@name='Symbology.Telepen']/method[@name='getLength3' and count(parameter)=0]"
			[Register ("getLength3", "()I", "GetGetLength3Handler")]
			get {
				if (id_getLength3 == IntPtr.Zero)
					id_getLength3 = JNIEnv.GetMethodID (class_ref, "getLength3", "()I");
				if (GetType () == ThresholdType)
					return JNIEnv.CallIntMethod  (Handle, id_getLength3);
				else
					return JNIEnv.CallNonvirtualIntMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getLength3", "()I"));
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.intermec.aidc']/class[@name='Symbology.Telepen']/method[@name='setLength3' and count(parameter)=1 and parameter[1][@type='int']]"
			[Register ("setLength3", "(I)V", "GetSetLength3_IHandler")]
			set {
				if (id_setLength3_I == IntPtr.Zero)
					id_setLength3_I = JNIEnv.GetMethodID (class_ref, "setLength3", "(I)V");
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (value);
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod (Handle, id_setLength3_I, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setLength3", "(I)V"), __args);
			}
		}

		static Delegate cb_getLengthMode;
#pragma warning disable 0169
		static Delegate GetGetLengthModeHandler ()
		{
			if (cb_getLengthMode == null)
				cb_getLengthMode = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetLengthMode);
			return cb_getLengthMode;
		}

		/// <summary>
		/// Gives Java the managed LengthMode value.
		/// </summary>
		static int n_GetLengthMode (IntPtr jnienv, IntPtr native__this)
		{
			Com.Intermec.Aidc.Symbology.Telepen __this = global::Java.Lang.Object.GetObject<Com.Intermec.Aidc.Symbology.Telepen> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.LengthMode;
		}
#pragma warning restore 0169

		static Delegate cb_setLengthMode_I;
#pragma warning disable 0169
		static Delegate GetSetLengthMode_IHandler ()
		{
			if (cb_setLengthMode_I == null)
				cb_setLengthMode_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_SetLengthMode_I);
			return cb_setLengthMode_I;
		}

		/// <summary>
		/// Routes a Java setLengthMode call to the managed LengthMode setter.
		/// </summary>
		static void n_SetLengthMode_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			Com.Intermec.Aidc.Symbology.Telepen __this = global::Java.Lang.Object.GetObject<Com.Intermec.Aidc.Symbology.Telepen> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.LengthMode = p0;
		}
#pragma warning restore 0169

		static IntPtr id_getLengthMode;
		static IntPtr id_setLengthMode_I;
		/// <summary>
		/// Int property bound to getLengthMode and setLengthMode. The int is passed through
		/// unchanged, and no mode values are defined in managed code here.
		/// </summary>
		public virtual unsafe int LengthMode {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.intermec.aidc']/class[@name='Symbology.Telepen']/method[@name='getLengthMode' and count(parameter)=0]"
			[Register ("getLengthMode", "()I", "GetGetLengthModeHandler")]
			get {
				if (id_getLengthMode == IntPtr.Zero)
					id_getLengthMode = JNIEnv.GetMethodID (class_ref, "getLengthMode", "()I");
				if (GetType () == ThresholdType)
					return JNIEnv.CallIntMethod  (Handle, id_getLengthMode);
				else
					return JNIEnv.CallNonvirtualIntMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getLengthMode", "()I"));
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.intermec.aidc']/class[@name='Symbology.Telepen']/method[@name='setLengthMode' and count(parameter)=1 and parameter[1][@type='int']]"
			[Register ("setLengthMode", "(I)V", "GetSetLengthMode_IHandler")]
			set {
				if (id_setLengthMode_I == IntPtr.Zero)
					id_setLengthMode_I = JNIEnv.GetMethodID (class_ref, "setLengthMode", "(I)V");
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (value);
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod (Handle, id_setLengthMode_I, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setLengthMode", "(I)V"), __args);
			}
		}

		/// <summary>
		/// Cached delegate for the getUserDefinedSymbologyId callback.
		/// </summary>
		static Delegate cb_getUserDefinedSymbologyId;
#pragma warning disable 0169
		static Delegate GetGetUserDefinedSymbologyIdHandler ()
		{
			if (cb_getUserDefinedSymbologyId == null)
				cb_getUserDefinedSymbologyId = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetUserDefinedSymbologyId);
			return cb_getUserDefinedSymbologyId;
		}

		/// <summary>
		/// Converts the managed peer's UserDefinedSymbologyId into a new Java string and returns it
		/// to the Java caller.
		/// </summary>
		static IntPtr n_GetUserDefinedSymbologyId (IntPtr jnienv, IntPtr native__this)
		{
			Com.Intermec.Aidc.Symbology.Telepen __this = global::Java.Lang.Object.GetObject<Com.Intermec.Aidc.Symbology.Telepen> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.UserDefinedSymbologyId);
		}
#pragma warning restore 0169

		/// <summary>
		/// Static caches for the user-defined symbology ID binding: one callback delegate and the
		/// two JNI method IDs. All start empty and are filled on first use.
		/// </summary>
		static Delegate cb_setUserDefinedSymbologyId_Ljava_lang_String_;
		static IntPtr id_getUserDefinedSymbologyId;
		static IntPtr id_setUserDefinedSymbologyId_Ljava_lang_String_;

		/// <summary>
		/// Static cache for the setEnable(Z) callback delegate and its method ID, both filled
		/// lazily.
		/// </summary>
		static Delegate cb_setEnable_Z;
		static IntPtr id_setEnable_Z;
	}
}

}
