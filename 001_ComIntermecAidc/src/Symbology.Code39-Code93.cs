/*
 * Exposes Java classes nested in com.intermec.aidc.Symbology to managed code through JNI: six
 * Code39 option holder classes and a Code39 byte-constant class, four Code39 setters, and the
 * Code93 wrapper's lookup caches. Each wrapper type resolves its Java class by name into a static
 * handle. It also reports that class and its own managed type as a threshold pair. The setters
 * compare that pair against GetType() to pick a virtual or a nonvirtual Java call. The option
 * holder constructors pass the outer Code39 object as their one JNI argument and create the Java
 * object in a start step and a finish step. The Handler and n_ methods carry calls the other way,
 * so a Java invocation reaches the managed method and any override of it.
 */
using System;
using Android.Runtime;

#pragma warning disable 1591

namespace Com.Intermec.Aidc {
	[global::Android.Runtime.Register ("com/intermec/aidc/Symbology", DoNotGenerateAcw=true)]
	public partial class Symbology : global::Java.Lang.Object {

		// Metadata.xml XPath class reference: path="/api/package[@name='com.intermec.aidc']/class[@name='Symbology$Code39']"
		[global::Android.Runtime.Register ("com/intermec/aidc/Symbology$Code39", DoNotGenerateAcw=true)]
		public partial class Code39 : global::Java.Lang.Object {


			// Metadata.xml XPath class reference: path="/api/package[@name='com.intermec.aidc']/class[@name='Symbology$Code39']/nested-class[@name='Fid']"
			[Register ("com/intermec/aidc/Symbology$Code39$Fid", DoNotGenerateAcw=true)]
			public class Code39Fid : global::Java.Lang.Object {
				/// <summary>
				/// Global reference to the Java Fid class. It stays IntPtr.Zero until class_ref is
				/// first read; after that, FindClass returns this stored handle instead of
				/// searching by name again.
				/// </summary>
				internal static IntPtr java_class_handle;
				/// <summary>
				/// The slash-separated JNI name uses dollar signs for nesting, here Fid inside
				/// Code39 inside Symbology, and it has to match the name in the Register attribute
				/// on this class.
				/// </summary>
				internal static IntPtr class_ref {
					get {
						return JNIEnv.FindClass ("com/intermec/aidc/Symbology$Code39$Fid", ref java_class_handle);
					}
				}

				/// <summary>
				/// Tells the Java.Lang.Object base which Java class this binding stops at. A
				/// managed subclass inherits this override, so it still names Fid and not the
				/// subclass's own Java type.
				/// </summary>
				protected override IntPtr ThresholdClass {
					get { return class_ref; }
				}

				/// <summary>
				/// Partner of ThresholdClass. It is the managed type that corresponds exactly to
				/// the Java class; GetType() is compared with it to detect a managed subclass.
				/// </summary>
				protected override global::System.Type ThresholdType {
					get { return typeof (Code39Fid); }
				}

				/// <summary>
				/// The only constructor, used to wrap a Java reference that already exists;
				/// transfer tells the base how to treat that reference. There is no public
				/// constructor, so the sbyte constants below are used directly as Java byte values.
				/// Their range runs from Udsi at -64 up to the Length1 to LengthMode run at 80 to
				/// 83, all within the signed byte range.
				/// </summary>
				protected Code39Fid (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

				// Metadata.xml XPath field reference: path="/api/package[@name='com.intermec.aidc']/class[@name='Symbology$Code39']/nested-class[@name='Fid']/field[@name='ACCEPTED_START_CHARACTER']"
				[Register ("ACCEPTED_START_CHARACTER")]
				public const sbyte AcceptedStartCharacter = (sbyte) 89;

				// Metadata.xml XPath field reference: path="/api/package[@name='com.intermec.aidc']/class[@name='Symbology$Code39']/nested-class[@name='Fid']/field[@name='ACTIVATION']"
				[Register ("ACTIVATION")]
				public const sbyte Activation = (sbyte) 64;

				// Metadata.xml XPath field reference: path="/api/package[@name='com.intermec.aidc']/class[@name='Symbology$Code39']/nested-class[@name='Fid']/field[@name='CHECK_DIGIT_TRANSMISSION']"
				[Register ("CHECK_DIGIT_TRANSMISSION")]
				public const sbyte CheckDigitTransmission = (sbyte) 84;

				// Metadata.xml XPath field reference: path="/api/package[@name='com.intermec.aidc']/class[@name='Symbology$Code39']/nested-class[@name='Fid']/field[@name='CHECK_DIGIT_VERIFICATION']"
				[Register ("CHECK_DIGIT_VERIFICATION")]
				public const sbyte CheckDigitVerification = (sbyte) 76;

				// Metadata.xml XPath field reference: path="/api/package[@name='com.intermec.aidc']/class[@name='Symbology$Code39']/nested-class[@name='Fid']/field[@name='CODE_MARK']"
				[Register ("CODE_MARK")]
				public const sbyte CodeMark = (sbyte) 72;

				// Metadata.xml XPath field reference: path="/api/package[@name='com.intermec.aidc']/class[@name='Symbology$Code39']/nested-class[@name='Fid']/field[@name='FULL_ASCII_CONVERSION']"
				[Register ("FULL_ASCII_CONVERSION")]
				public const sbyte FullAsciiConversion = (sbyte) 90;

				// Metadata.xml XPath field reference: path="/api/package[@name='com.intermec.aidc']/class[@name='Symbology$Code39']/nested-class[@name='Fid']/field[@name='LENGTH_1']"
				[Register ("LENGTH_1")]
				public const sbyte Length1 = (sbyte) 80;

				// Metadata.xml XPath field reference: path="/api/package[@name='com.intermec.aidc']/class[@name='Symbology$Code39']/nested-class[@name='Fid']/field[@name='LENGTH_2']"
				[Register ("LENGTH_2")]
				public const sbyte Length2 = (sbyte) 81;

				// Metadata.xml XPath field reference: path="/api/package[@name='com.intermec.aidc']/class[@name='Symbology$Code39']/nested-class[@name='Fid']/field[@name='LENGTH_3']"
				[Register ("LENGTH_3")]
				public const sbyte Length3 = (sbyte) 82;

				// Metadata.xml XPath field reference: path="/api/package[@name='com.intermec.aidc']/class[@name='Symbology$Code39']/nested-class[@name='Fid']/field[@name='LENGTH_MODE']"
				[Register ("LENGTH_MODE")]
				public const sbyte LengthMode = (sbyte) 83;

				// Metadata.xml XPath field reference: path="/api/package[@name='com.intermec.aidc']/class[@name='Symbology$Code39']/nested-class[@name='Fid']/field[@name='READING_RANGE']"
				[Register ("READING_RANGE")]
				public const sbyte ReadingRange = (sbyte) 71;

				// Metadata.xml XPath field reference: path="/api/package[@name='com.intermec.aidc']/class[@name='Symbology$Code39']/nested-class[@name='Fid']/field[@name='TRIOPTIC_READING_TOLERANCE']"
				[Register ("TRIOPTIC_READING_TOLERANCE")]
				public const sbyte TriopticReadingTolerance = (sbyte) 79;

				// Metadata.xml XPath field reference: path="/api/package[@name='com.intermec.aidc']/class[@name='Symbology$Code39']/nested-class[@name='Fid']/field[@name='TRIOPTIC_START_STOP_TRANSMISSION']"
				[Register ("TRIOPTIC_START_STOP_TRANSMISSION")]
				public const sbyte TriopticStartStopTransmission = (sbyte) 88;

				// Metadata.xml XPath field reference: path="/api/package[@name='com.intermec.aidc']/class[@name='Symbology$Code39']/nested-class[@name='Fid']/field[@name='UDSI']"
				[Register ("UDSI")]
				public const sbyte Udsi = (sbyte) -64;

				// Metadata.xml XPath field reference: path="/api/package[@name='com.intermec.aidc']/class[@name='Symbology$Code39']/nested-class[@name='Fid']/field[@name='UNCONVENTIONAL']"
				[Register ("UNCONVENTIONAL")]
				public const sbyte Unconventional = (sbyte) 67;
			}


			// Metadata.xml XPath class reference: path="/api/package[@name='com.intermec.aidc']/class[@name='Symbology$Code39']/nested-class[@name='FullAsciiConversion']"
			[Register ("com/intermec/aidc/Symbology$Code39$FullAsciiConversion", DoNotGenerateAcw=true)]
			public class FullAsciiConversion : global::Java.Lang.Object {
				/// <summary>
				/// Same one-time class lookup as in Code39Fid, but for the FullAsciiConversion
				/// holder. That holder publishes Disable as 0 and Enable as 1 as int option values.
				/// </summary>
				internal static IntPtr java_class_handle;
				internal static IntPtr class_ref {
					get {
						// The name has two dollar signs because FullAsciiConversion is nested in
						// Code39, which is nested in Symbology; the name and the Register
						// attribute must agree.
						return JNIEnv.FindClass ("com/intermec/aidc/Symbology$Code39$FullAsciiConversion", ref java_class_handle);
					}
				}

				/// <summary>
				/// Subclasses inherit this Java class as their threshold, so calls that fall back
				/// to nonvirtual dispatch target FullAsciiConversion's own Java implementation.
				/// </summary>
				protected override IntPtr ThresholdClass {
					get { return class_ref; }
				}

				/// <summary>
				/// Only an object whose runtime type is exactly FullAsciiConversion matches this
				/// value; a subclass instance does not, and the constructor below branches on that
				/// difference.
				/// </summary>
				protected override global::System.Type ThresholdType {
					get { return typeof (FullAsciiConversion); }
				}

				/// <summary>
				/// Wraps a Java object that was created elsewhere; it performs no JNI constructor
				/// call, unlike the public constructor below.
				/// </summary>
				protected FullAsciiConversion (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

				/// <summary>
				/// Cached JNI method ID of the Java constructor that takes the outer Code39 object.
				/// It is IntPtr.Zero until the exact-type path first needs it, and every later
				/// construction of this exact type then reuses it.
				/// </summary>
				static IntPtr id_ctor_Lcom_intermec_aidc_Symbology_Code39_;
				// Metadata.xml XPath constructor reference: path="/api/package[@name='com.intermec.aidc']/class[@name='Symbology$Code39']/nested-class[@name='FullAsciiConversion']/constructor[@name='Symbology.Code39.FullAsciiConversion' and count(parameter)=1 and parameter[1][@type='com.intermec.aidc.Symbology.Code39']]"
				[Register (".ctor", "(Lcom/intermec/aidc/Symbology$Code39;)V", "")]
				public unsafe FullAsciiConversion (global::Com.Intermec.Aidc.Symbology.Code39 __self)
					: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
				{
					// When the base already holds a Java object, construction stops here, so no
					// second Java instance is created for this managed peer.
					if (Handle != IntPtr.Zero)
						return;

					// A single stack slot holds the one constructor argument. It only has to last
					// for this call, because both JNI create steps finish before the constructor
					// returns.
					JValue* __args = stackalloc JValue [1];
					// The outer Code39 object fills the parameter that the Java signature
					// (Lcom/intermec/aidc/Symbology$Code39;)V requires.
					__args [0] = new JValue (__self);
					// A runtime type other than FullAsciiConversion means a managed subclass. The
					// Java object is then created from that subclass's type, and the cached
					// constructor ID below is skipped.
					if (GetType () != typeof (FullAsciiConversion)) {
						// The signature is built from the subclass's declaring type. For a
						// subclass declared inside Code39, "(L" +
						// "com/intermec/aidc/Symbology$Code39" + ";)V" gives the same descriptor
						// as the exact-type path. TransferLocalRef hands the new local reference
						// over to this object.
						SetHandle (
								global::Android.Runtime.JNIEnv.StartCreateInstance (GetType (), "(L" + global::Android.Runtime.JNIEnv.GetJniName (GetType ().DeclaringType) + ";)V", __args),
								JniHandleOwnership.TransferLocalRef);
						// Runs the Java constructor on the object that was just allocated.
						// SetHandle has to come first, because this call works on Handle.
						global::Android.Runtime.JNIEnv.FinishCreateInstance (Handle, "(L" + global::Android.Runtime.JNIEnv.GetJniName (GetType ().DeclaringType) + ";)V", __args);
						// Returning here keeps the exact-type path below from creating a second
						// Java object.
						return;
					}

					// Looks up the constructor ID lazily on the first exact-type construction,
					// using class_ref and the same descriptor the Register attribute declares.
					if (id_ctor_Lcom_intermec_aidc_Symbology_Code39_ == IntPtr.Zero)
						id_ctor_Lcom_intermec_aidc_Symbology_Code39_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Lcom/intermec/aidc/Symbology$Code39;)V");
					// Exact-type path: allocates from the cached class with the cached constructor
					// ID and again takes over the local reference.
					SetHandle (
							global::Android.Runtime.JNIEnv.StartCreateInstance (class_ref, id_ctor_Lcom_intermec_aidc_Symbology_Code39_, __args),
							JniHandleOwnership.TransferLocalRef);
					// Completes construction with the same argument slot. The two-step
					// start/finish order matches the subclass branch above.
					JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Lcom_intermec_aidc_Symbology_Code39_, __args);
				}

				// Metadata.xml XPath field reference: path="/api/package[@name='com.intermec.aidc']/class[@name='Symbology$Code39']/nested-class[@name='FullAsciiConversion']/field[@name='DISABLE']"
				[Register ("DISABLE")]
				public const int Disable = (int) 0;

				// Metadata.xml XPath field reference: path="/api/package[@name='com.intermec.aidc']/class[@name='Symbology$Code39']/nested-class[@name='FullAsciiConversion']/field[@name='ENABLE']"
				[Register ("ENABLE")]
				public const int Enable = (int) 1;
			}


			// Metadata.xml XPath class reference: path="/api/package[@name='com.intermec.aidc']/class[@name='Symbology$Code39']/nested-class[@name='LengthMode']"
			[Register ("com/intermec/aidc/Symbology$Code39$LengthMode", DoNotGenerateAcw=true)]
			public class Code39LengthMode : global::Java.Lang.Object {
				/// <summary>
				/// Class cache for the Code39 LengthMode holder. Its int constants are
				/// Length1Minimum 0, Length123Fixed 1 and Length1MinimumLength2Maximum 2.
				/// </summary>
				internal static IntPtr java_class_handle;
				internal static IntPtr class_ref {
					get {
						// The name must match the Register attribute,
						// "com/intermec/aidc/Symbology$Code39$LengthMode", even though the managed
						// class is called Code39LengthMode.
						return JNIEnv.FindClass ("com/intermec/aidc/Symbology$Code39$LengthMode", ref java_class_handle);
					}
				}

				/// <summary>
				/// Threshold class for nonvirtual fallback calls made on subclasses of
				/// Code39LengthMode.
				/// </summary>
				protected override IntPtr ThresholdClass {
					get { return class_ref; }
				}

				/// <summary>
				/// Used by the constructor below to tell an exact Code39LengthMode apart from a
				/// managed subclass.
				/// </summary>
				protected override global::System.Type ThresholdType {
					get { return typeof (Code39LengthMode); }
				}

				/// <summary>
				/// Wraps an existing Java LengthMode reference, with ownership decided by transfer.
				/// </summary>
				protected Code39LengthMode (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

				/// <summary>
				/// Constructor ID cache private to this class. It shares its name with the fields
				/// in the other holders, but each holder caches the ID for its own Java class.
				/// </summary>
				static IntPtr id_ctor_Lcom_intermec_aidc_Symbology_Code39_;
				// Metadata.xml XPath constructor reference: path="/api/package[@name='com.intermec.aidc']/class[@name='Symbology$Code39']/nested-class[@name='LengthMode']/constructor[@name='Symbology.Code39.LengthMode' and count(parameter)=1 and parameter[1][@type='com.intermec.aidc.Symbology.Code39']]"
				[Register (".ctor", "(Lcom/intermec/aidc/Symbology$Code39;)V", "")]
				public unsafe Code39LengthMode (global::Com.Intermec.Aidc.Symbology.Code39 __self)
					: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
				{
					// Early exit when a Java object is already bound, the same guard as in
					// FullAsciiConversion.
					if (Handle != IntPtr.Zero)
						return;

					// Stack storage for the one argument, valid only during this constructor.
					JValue* __args = stackalloc JValue [1];
					// Passes the outer Code39 object that the Java constructor descriptor expects
					// as its only parameter.
					__args [0] = new JValue (__self);
					// Takes the subclass branch whenever the runtime type is not exactly
					// Code39LengthMode.
					if (GetType () != typeof (Code39LengthMode)) {
						// Builds the descriptor from GetType().DeclaringType, so the outer type
						// named in it comes from wherever the subclass is declared.
						SetHandle (
								global::Android.Runtime.JNIEnv.StartCreateInstance (GetType (), "(L" + global::Android.Runtime.JNIEnv.GetJniName (GetType ().DeclaringType) + ";)V", __args),
								JniHandleOwnership.TransferLocalRef);
						// The finish step uses the same descriptor string as the start step, so
						// both steps resolve the same constructor.
						global::Android.Runtime.JNIEnv.FinishCreateInstance (Handle, "(L" + global::Android.Runtime.JNIEnv.GetJniName (GetType ().DeclaringType) + ";)V", __args);
						// Stops before the exact-type path so only one Java object is created.
						return;
					}

					// Looks up the ID once, then keeps it for every later exact-type construction.
					if (id_ctor_Lcom_intermec_aidc_Symbology_Code39_ == IntPtr.Zero)
						id_ctor_Lcom_intermec_aidc_Symbology_Code39_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Lcom/intermec/aidc/Symbology$Code39;)V");
					// Allocates the Java LengthMode object, and this wrapper takes ownership of
					// the returned local reference.
					SetHandle (
							global::Android.Runtime.JNIEnv.StartCreateInstance (class_ref, id_ctor_Lcom_intermec_aidc_Symbology_Code39_, __args),
							JniHandleOwnership.TransferLocalRef);
					// Invokes the Java constructor on Handle with the outer Code39 argument.
					JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Lcom_intermec_aidc_Symbology_Code39_, __args);
				}

				// Metadata.xml XPath field reference: path="/api/package[@name='com.intermec.aidc']/class[@name='Symbology$Code39']/nested-class[@name='LengthMode']/field[@name='LENGTH_1_2_3_FIXED']"
				[Register ("LENGTH_1_2_3_FIXED")]
				public const int Length123Fixed = (int) 1;

				// Metadata.xml XPath field reference: path="/api/package[@name='com.intermec.aidc']/class[@name='Symbology$Code39']/nested-class[@name='LengthMode']/field[@name='LENGTH_1_MINIMUM']"
				[Register ("LENGTH_1_MINIMUM")]
				public const int Length1Minimum = (int) 0;

				// Metadata.xml XPath field reference: path="/api/package[@name='com.intermec.aidc']/class[@name='Symbology$Code39']/nested-class[@name='LengthMode']/field[@name='LENGTH_1_MINIMUM_LENGTH_2_MAXIMUM']"
				[Register ("LENGTH_1_MINIMUM_LENGTH_2_MAXIMUM")]
				public const int Length1MinimumLength2Maximum = (int) 2;
			}


			// Metadata.xml XPath class reference: path="/api/package[@name='com.intermec.aidc']/class[@name='Symbology$Code39']/nested-class[@name='ReaderTolerance']"
			[Register ("com/intermec/aidc/Symbology$Code39$ReaderTolerance", DoNotGenerateAcw=true)]
			public class Code39ReaderTolerance : global::Java.Lang.Object {
				/// <summary>
				/// Class cache for the Code39 ReaderTolerance holder. Its constants run High 0,
				/// Medium 1, Low 2, so higher tolerance has the lower number.
				/// </summary>
				internal static IntPtr java_class_handle;
				internal static IntPtr class_ref {
					get {
						// JNI name "com/intermec/aidc/Symbology$Code39$ReaderTolerance", matching
						// the Register attribute on Code39ReaderTolerance.
						return JNIEnv.FindClass ("com/intermec/aidc/Symbology$Code39$ReaderTolerance", ref java_class_handle);
					}
				}

				/// <summary>
				/// Threshold class that the base uses for nonvirtual dispatch from subclasses.
				/// </summary>
				protected override IntPtr ThresholdClass {
					get { return class_ref; }
				}

				/// <summary>
				/// The exact managed type; any other runtime type takes the subclass branch in the
				/// constructor.
				/// </summary>
				protected override global::System.Type ThresholdType {
					get { return typeof (Code39ReaderTolerance); }
				}

				/// <summary>
				/// Constructor used to wrap a Java ReaderTolerance object that already exists.
				/// </summary>
				protected Code39ReaderTolerance (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

				/// <summary>
				/// Lazily filled constructor ID for this holder's Java class only.
				/// </summary>
				static IntPtr id_ctor_Lcom_intermec_aidc_Symbology_Code39_;
				// Metadata.xml XPath constructor reference: path="/api/package[@name='com.intermec.aidc']/class[@name='Symbology$Code39']/nested-class[@name='ReaderTolerance']/constructor[@name='Symbology.Code39.ReaderTolerance' and count(parameter)=1 and parameter[1][@type='com.intermec.aidc.Symbology.Code39']]"
				[Register (".ctor", "(Lcom/intermec/aidc/Symbology$Code39;)V", "")]
				public unsafe Code39ReaderTolerance (global::Com.Intermec.Aidc.Symbology.Code39 __self)
					: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
				{
					// Guard against creating a second Java object when one is already bound.
					if (Handle != IntPtr.Zero)
						return;

					// One JValue slot for the outer Code39 argument.
					JValue* __args = stackalloc JValue [1];
					// Converts the outer Code39 wrapper into the JValue argument the JNI call
					// takes.
					__args [0] = new JValue (__self);
					// A managed subclass creates its own Java type instead of the class named by
					// class_ref.
					if (GetType () != typeof (Code39ReaderTolerance)) {
						// Descriptor example for a subclass nested in Code39:
						// "(Lcom/intermec/aidc/Symbology$Code39;)V".
						SetHandle (
								global::Android.Runtime.JNIEnv.StartCreateInstance (GetType (), "(L" + global::Android.Runtime.JNIEnv.GetJniName (GetType ().DeclaringType) + ";)V", __args),
								JniHandleOwnership.TransferLocalRef);
						// Completes the subclass construction on the handle that was just set.
						global::Android.Runtime.JNIEnv.FinishCreateInstance (Handle, "(L" + global::Android.Runtime.JNIEnv.GetJniName (GetType ().DeclaringType) + ";)V", __args);
						// Ends the subclass path here.
						return;
					}

					// Fetches the constructor ID only when it is still IntPtr.Zero.
					if (id_ctor_Lcom_intermec_aidc_Symbology_Code39_ == IntPtr.Zero)
						id_ctor_Lcom_intermec_aidc_Symbology_Code39_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Lcom/intermec/aidc/Symbology$Code39;)V");
					// Exact-type allocation from the cached class handle and constructor ID.
					SetHandle (
							global::Android.Runtime.JNIEnv.StartCreateInstance (class_ref, id_ctor_Lcom_intermec_aidc_Symbology_Code39_, __args),
							JniHandleOwnership.TransferLocalRef);
					// Runs the Java constructor, which finishes binding this wrapper to a new Java
					// object.
					JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Lcom_intermec_aidc_Symbology_Code39_, __args);
				}

				// Metadata.xml XPath field reference: path="/api/package[@name='com.intermec.aidc']/class[@name='Symbology$Code39']/nested-class[@name='ReaderTolerance']/field[@name='HIGH']"
				[Register ("HIGH")]
				public const int High = (int) 0;

				// Metadata.xml XPath field reference: path="/api/package[@name='com.intermec.aidc']/class[@name='Symbology$Code39']/nested-class[@name='ReaderTolerance']/field[@name='LOW']"
				[Register ("LOW")]
				public const int Low = (int) 2;

				// Metadata.xml XPath field reference: path="/api/package[@name='com.intermec.aidc']/class[@name='Symbology$Code39']/nested-class[@name='ReaderTolerance']/field[@name='MEDIUM']"
				[Register ("MEDIUM")]
				public const int Medium = (int) 1;
			}


			// Metadata.xml XPath class reference: path="/api/package[@name='com.intermec.aidc']/class[@name='Symbology$Code39']/nested-class[@name='ReadingRange']"
			[Register ("com/intermec/aidc/Symbology$Code39$ReadingRange", DoNotGenerateAcw=true)]
			public class Code39ReadingRange : global::Java.Lang.Object {
				/// <summary>
				/// Class cache for the Code39 ReadingRange holder, whose constants are Normal 0 and
				/// Extended 1.
				/// </summary>
				internal static IntPtr java_class_handle;
				internal static IntPtr class_ref {
					get {
						// Looks up "com/intermec/aidc/Symbology$Code39$ReadingRange" once and
						// reuses the stored handle afterwards.
						return JNIEnv.FindClass ("com/intermec/aidc/Symbology$Code39$ReadingRange", ref java_class_handle);
					}
				}

				/// <summary>
				/// Threshold class for calls that must bypass Java virtual dispatch on subclasses.
				/// </summary>
				protected override IntPtr ThresholdClass {
					get { return class_ref; }
				}

				/// <summary>
				/// Compared with GetType() to pick the construction path.
				/// </summary>
				protected override global::System.Type ThresholdType {
					get { return typeof (Code39ReadingRange); }
				}

				/// <summary>
				/// Wraps a Java ReadingRange reference according to the given ownership transfer.
				/// </summary>
				protected Code39ReadingRange (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

				/// <summary>
				/// Constructor ID cache, empty until the first exact-type construction.
				/// </summary>
				static IntPtr id_ctor_Lcom_intermec_aidc_Symbology_Code39_;
				// Metadata.xml XPath constructor reference: path="/api/package[@name='com.intermec.aidc']/class[@name='Symbology$Code39']/nested-class[@name='ReadingRange']/constructor[@name='Symbology.Code39.ReadingRange' and count(parameter)=1 and parameter[1][@type='com.intermec.aidc.Symbology.Code39']]"
				[Register (".ctor", "(Lcom/intermec/aidc/Symbology$Code39;)V", "")]
				public unsafe Code39ReadingRange (global::Com.Intermec.Aidc.Symbology.Code39 __self)
					: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
				{
					// Returns at once when the base has already bound a Java object.
					if (Handle != IntPtr.Zero)
						return;

					// Argument storage on the stack for the single outer-object parameter.
					JValue* __args = stackalloc JValue [1];
					// Supplies the outer Code39 object the Java constructor expects.
					__args [0] = new JValue (__self);
					// The subclass branch is taken for any type derived from Code39ReadingRange.
					if (GetType () != typeof (Code39ReadingRange)) {
						// Starts construction of the subclass's Java type with a descriptor built
						// at run time.
						SetHandle (
								global::Android.Runtime.JNIEnv.StartCreateInstance (GetType (), "(L" + global::Android.Runtime.JNIEnv.GetJniName (GetType ().DeclaringType) + ";)V", __args),
								JniHandleOwnership.TransferLocalRef);
						// Finishes that construction with the identical descriptor and arguments.
						global::Android.Runtime.JNIEnv.FinishCreateInstance (Handle, "(L" + global::Android.Runtime.JNIEnv.GetJniName (GetType ().DeclaringType) + ";)V", __args);
						// Prevents the exact-type path from running as well.
						return;
					}

					// One-time lookup of the constructor ID for the exact type.
					if (id_ctor_Lcom_intermec_aidc_Symbology_Code39_ == IntPtr.Zero)
						id_ctor_Lcom_intermec_aidc_Symbology_Code39_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Lcom/intermec/aidc/Symbology$Code39;)V");
					// Creates the Java ReadingRange object and takes over the local reference.
					SetHandle (
							global::Android.Runtime.JNIEnv.StartCreateInstance (class_ref, id_ctor_Lcom_intermec_aidc_Symbology_Code39_, __args),
							JniHandleOwnership.TransferLocalRef);
					// Calls the Java constructor to complete the exact-type path.
					JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Lcom_intermec_aidc_Symbology_Code39_, __args);
				}

				// Metadata.xml XPath field reference: path="/api/package[@name='com.intermec.aidc']/class[@name='Symbology$Code39']/nested-class[@name='ReadingRange']/field[@name='EXTENDED']"
				[Register ("EXTENDED")]
				public const int Extended = (int) 1;

				// Metadata.xml XPath field reference: path="/api/package[@name='com.intermec.aidc']/class[@name='Symbology$Code39']/nested-class[@name='ReadingRange']/field[@name='NORMAL']"
				[Register ("NORMAL")]
				public const int Normal = (int) 0;
			}


			// Metadata.xml XPath class reference: path="/api/package[@name='com.intermec.aidc']/class[@name='Symbology$Code39']/nested-class[@name='StartCharacter']"
			[Register ("com/intermec/aidc/Symbology$Code39$StartCharacter", DoNotGenerateAcw=true)]
			public class StartCharacter : global::Java.Lang.Object {
				/// <summary>
				/// Class cache for the Code39 StartCharacter holder. Its constants are DollarOnly
				/// 1, AsteriskOnly 2 and DollarAndAsterisk 3; no constant here uses 0.
				/// </summary>
				internal static IntPtr java_class_handle;
				internal static IntPtr class_ref {
					get {
						// JNI name "com/intermec/aidc/Symbology$Code39$StartCharacter"; FindClass
						// stores the result in java_class_handle.
						return JNIEnv.FindClass ("com/intermec/aidc/Symbology$Code39$StartCharacter", ref java_class_handle);
					}
				}

				/// <summary>
				/// Threshold class returned for this holder and inherited by its subclasses.
				/// </summary>
				protected override IntPtr ThresholdClass {
					get { return class_ref; }
				}

				/// <summary>
				/// The exact type StartCharacter; runtime types that differ take the subclass
				/// branch.
				/// </summary>
				protected override global::System.Type ThresholdType {
					get { return typeof (StartCharacter); }
				}

				/// <summary>
				/// Wrapping constructor for an existing Java StartCharacter reference.
				/// </summary>
				protected StartCharacter (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

				/// <summary>
				/// Constructor ID cache for the exact-type path of this holder.
				/// </summary>
				static IntPtr id_ctor_Lcom_intermec_aidc_Symbology_Code39_;
				// Metadata.xml XPath constructor reference: path="/api/package[@name='com.intermec.aidc']/class[@name='Symbology$Code39']/nested-class[@name='StartCharacter']/constructor[@name='Symbology.Code39.StartCharacter' and count(parameter)=1 and parameter[1][@type='com.intermec.aidc.Symbology.Code39']]"
				[Register (".ctor", "(Lcom/intermec/aidc/Symbology$Code39;)V", "")]
				public unsafe StartCharacter (global::Com.Intermec.Aidc.Symbology.Code39 __self)
					: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
				{
					// Skips Java creation if a handle is already present.
					if (Handle != IntPtr.Zero)
						return;

					// One stack-allocated JValue for the constructor argument.
					JValue* __args = stackalloc JValue [1];
					// Places the outer Code39 object into the only slot.
					__args [0] = new JValue (__self);
					// Detects a managed subclass by comparing the runtime type with
					// StartCharacter.
					if (GetType () != typeof (StartCharacter)) {
						// Subclass path: allocates the subclass's Java type and hands ownership of
						// the local reference to this object.
						SetHandle (
								global::Android.Runtime.JNIEnv.StartCreateInstance (GetType (), "(L" + global::Android.Runtime.JNIEnv.GetJniName (GetType ().DeclaringType) + ";)V", __args),
								JniHandleOwnership.TransferLocalRef);
						// Completes the subclass construction using Handle, which was set just
						// before.
						global::Android.Runtime.JNIEnv.FinishCreateInstance (Handle, "(L" + global::Android.Runtime.JNIEnv.GetJniName (GetType ().DeclaringType) + ";)V", __args);
						// Leaves before the exact-type creation.
						return;
					}

					// Resolves the constructor ID only on first use.
					if (id_ctor_Lcom_intermec_aidc_Symbology_Code39_ == IntPtr.Zero)
						id_ctor_Lcom_intermec_aidc_Symbology_Code39_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Lcom/intermec/aidc/Symbology$Code39;)V");
					// Exact-type allocation through class_ref and the cached ID.
					SetHandle (
							global::Android.Runtime.JNIEnv.StartCreateInstance (class_ref, id_ctor_Lcom_intermec_aidc_Symbology_Code39_, __args),
							JniHandleOwnership.TransferLocalRef);
					// Runs the Java constructor on the allocated StartCharacter object.
					JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Lcom_intermec_aidc_Symbology_Code39_, __args);
				}

				// Metadata.xml XPath field reference: path="/api/package[@name='com.intermec.aidc']/class[@name='Symbology$Code39']/nested-class[@name='StartCharacter']/field[@name='ASTERISK_ONLY']"
				[Register ("ASTERISK_ONLY")]
				public const int AsteriskOnly = (int) 2;

				// Metadata.xml XPath field reference: path="/api/package[@name='com.intermec.aidc']/class[@name='Symbology$Code39']/nested-class[@name='StartCharacter']/field[@name='DOLLAR_AND_ASTERISK']"
				[Register ("DOLLAR_AND_ASTERISK")]
				public const int DollarAndAsterisk = (int) 3;

				// Metadata.xml XPath field reference: path="/api/package[@name='com.intermec.aidc']/class[@name='Symbology$Code39']/nested-class[@name='StartCharacter']/field[@name='DOLLAR_ONLY']"
				[Register ("DOLLAR_ONLY")]
				public const int DollarOnly = (int) 1;
			}


			// Metadata.xml XPath class reference: path="/api/package[@name='com.intermec.aidc']/class[@name='Symbology$Code39']/nested-class[@name='VerifyCheckDigit']"
			[Register ("com/intermec/aidc/Symbology$Code39$VerifyCheckDigit", DoNotGenerateAcw=true)]
			public class Code39VerifyCheckDigit : global::Java.Lang.Object {
				/// <summary>
				/// Class cache for the Code39 VerifyCheckDigit holder. Its constants are Disable 0,
				/// Modulo43 1, FrenchCip 2 and ItalianCpi 3.
				/// </summary>
				internal static IntPtr java_class_handle;
				internal static IntPtr class_ref {
					get {
						// Uses the Java name
						// "com/intermec/aidc/Symbology$Code39$VerifyCheckDigit", which differs
						// from the managed name Code39VerifyCheckDigit.
						return JNIEnv.FindClass ("com/intermec/aidc/Symbology$Code39$VerifyCheckDigit", ref java_class_handle);
					}
				}

				/// <summary>
				/// Threshold class for nonvirtual calls from subclasses of this holder.
				/// </summary>
				protected override IntPtr ThresholdClass {
					get { return class_ref; }
				}

				/// <summary>
				/// Exact managed type used for the subclass test in the constructor.
				/// </summary>
				protected override global::System.Type ThresholdType {
					get { return typeof (Code39VerifyCheckDigit); }
				}

				/// <summary>
				/// Wraps a Java VerifyCheckDigit reference without calling a Java constructor.
				/// </summary>
				protected Code39VerifyCheckDigit (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

				/// <summary>
				/// Lazily set constructor ID for the VerifyCheckDigit Java class.
				/// </summary>
				static IntPtr id_ctor_Lcom_intermec_aidc_Symbology_Code39_;
				// Metadata.xml XPath constructor reference: path="/api/package[@name='com.intermec.aidc']/class[@name='Symbology$Code39']/nested-class[@name='VerifyCheckDigit']/constructor[@name='Symbology.Code39.VerifyCheckDigit' and count(parameter)=1 and parameter[1][@type='com.intermec.aidc.Symbology.Code39']]"
				[Register (".ctor", "(Lcom/intermec/aidc/Symbology$Code39;)V", "")]
				public unsafe Code39VerifyCheckDigit (global::Com.Intermec.Aidc.Symbology.Code39 __self)
					: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
				{
					// Early return avoids creating a duplicate Java object when a handle is
					// already bound.
					if (Handle != IntPtr.Zero)
						return;

					// Single argument slot, valid only during this call.
					JValue* __args = stackalloc JValue [1];
					// The outer Code39 object is passed as the constructor's only argument.
					__args [0] = new JValue (__self);
					// Any derived runtime type goes through the subclass creation path.
					if (GetType () != typeof (Code39VerifyCheckDigit)) {
						// Allocates the subclass's Java type with the descriptor derived from its
						// declaring type.
						SetHandle (
								global::Android.Runtime.JNIEnv.StartCreateInstance (GetType (), "(L" + global::Android.Runtime.JNIEnv.GetJniName (GetType ().DeclaringType) + ";)V", __args),
								JniHandleOwnership.TransferLocalRef);
						// Invokes the matching constructor after the handle is stored.
						global::Android.Runtime.JNIEnv.FinishCreateInstance (Handle, "(L" + global::Android.Runtime.JNIEnv.GetJniName (GetType ().DeclaringType) + ";)V", __args);
						// Returns so that only one Java object is bound.
						return;
					}

					// Looks up the exact-type constructor ID on first need.
					if (id_ctor_Lcom_intermec_aidc_Symbology_Code39_ == IntPtr.Zero)
						id_ctor_Lcom_intermec_aidc_Symbology_Code39_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Lcom/intermec/aidc/Symbology$Code39;)V");
					// Allocates the Java VerifyCheckDigit object from class_ref.
					SetHandle (
							global::Android.Runtime.JNIEnv.StartCreateInstance (class_ref, id_ctor_Lcom_intermec_aidc_Symbology_Code39_, __args),
							JniHandleOwnership.TransferLocalRef);
					// Completes construction by running the Java constructor with the outer
					// argument.
					JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Lcom_intermec_aidc_Symbology_Code39_, __args);
				}

				// Metadata.xml XPath field reference: path="/api/package[@name='com.intermec.aidc']/class[@name='Symbology$Code39']/nested-class[@name='VerifyCheckDigit']/field[@name='DISABLE']"
				[Register ("DISABLE")]
				public const int Disable = (int) 0;

				// Metadata.xml XPath field reference: path="/api/package[@name='com.intermec.aidc']/class[@name='Symbology$Code39']/nested-class[@name='VerifyCheckDigit']/field[@name='FRENCH_CIP']"
				[Register ("FRENCH_CIP")]
				public const int FrenchCip = (int) 2;

				// Metadata.xml XPath field reference: path="/api/package[@name='com.intermec.aidc']/class[@name='Symbology$Code39']/nested-class[@name='VerifyCheckDigit']/field[@name='ITALIAN_CPI']"
				[Register ("ITALIAN_CPI")]
				public const int ItalianCpi = (int) 3;

				// Metadata.xml XPath field reference: path="/api/package[@name='com.intermec.aidc']/class[@name='Symbology$Code39']/nested-class[@name='VerifyCheckDigit']/field[@name='MODULO_43']"
				[Register ("MODULO_43")]
				public const int Modulo43 = (int) 1;
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.intermec.aidc']/class[@name='Symbology$Code39']/method[@name='setStartCharacter' and count(parameter)=1 and parameter[1][@type='int']]"
			[Register ("setStartCharacter", "(I)V", "GetSetStartCharacter_IHandler")]
			public virtual unsafe void SetStartCharacter (int p0)
			{
				// Resolves the Java setStartCharacter(int) method ID against Code39's class once
				// and caches it in id_setStartCharacter_I.
				if (id_setStartCharacter_I == IntPtr.Zero)
					id_setStartCharacter_I = JNIEnv.GetMethodID (class_ref, "setStartCharacter", "(I)V");

				// The int argument travels in a single stack-allocated JValue.
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (p0);
				// On an exact Code39, the call dispatches virtually through the cached ID. On a
				// managed subclass, it calls Code39's Java implementation nonvirtually, so a
				// managed override that calls the base method does not come back to itself through
				// Java dispatch. The nonvirtual path looks up its method ID on every call.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod (Handle, id_setStartCharacter_I, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setStartCharacter", "(I)V"), __args);
			}

#pragma warning disable 0169
			/// <summary>
			/// Builds the JNI-callable delegate for setStartStopTransmissionEnable on first request
			/// and caches it in cb_setStartStopTransmissionEnable_Z. The Register attribute on the
			/// setter names this handler, which lets Java calls reach managed overrides.
			/// </summary>
			static Delegate GetSetStartStopTransmissionEnable_ZHandler ()
			{
				// The null test makes delegate creation happen only once; later requests return
				// the cached delegate.
				if (cb_setStartStopTransmissionEnable_Z == null)
					cb_setStartStopTransmissionEnable_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, bool>) n_SetStartStopTransmissionEnable_Z);
				return cb_setStartStopTransmissionEnable_Z;
			}

			/// <summary>
			/// Entry point for Java. It receives the JNI environment, the Java object and the
			/// already converted boolean.
			/// </summary>
			static void n_SetStartStopTransmissionEnable_Z (IntPtr jnienv, IntPtr native__this, bool p0)
			{
				// Finds the managed Code39 for the Java reference. DoNotTransfer leaves that
				// reference with the JNI caller.
				global::Com.Intermec.Aidc.Symbology.Code39 __this = global::Java.Lang.Object.GetObject<global::Com.Intermec.Aidc.Symbology.Code39> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				// A virtual call, so an override in a managed subclass runs instead of the Java
				// binding.
				__this.SetStartStopTransmissionEnable (p0);
			}
#pragma warning restore 0169

			// Metadata.xml XPath method reference: path="/api/package[@name='com.intermec.aidc']/class[@name='Symbology$Code39']/method[@name='setStartStopTransmissionEnable' and count(parameter)=1 and parameter[1][@type='boolean']]"
			[Register ("setStartStopTransmissionEnable", "(Z)V", "GetSetStartStopTransmissionEnable_ZHandler")]
			public virtual unsafe void SetStartStopTransmissionEnable (bool p0)
			{
				// Caches the setStartStopTransmissionEnable(boolean) method ID; "(Z)V" is the JNI
				// descriptor for one boolean parameter and a void result.
				if (id_setStartStopTransmissionEnable_Z == IntPtr.Zero)
					id_setStartStopTransmissionEnable_Z = JNIEnv.GetMethodID (class_ref, "setStartStopTransmissionEnable", "(Z)V");

				// The boolean argument goes into the single JValue slot.
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (p0);
				// The same virtual-or-nonvirtual choice as SetStartCharacter, keyed on whether the
				// runtime type is exactly Code39.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod (Handle, id_setStartStopTransmissionEnable_Z, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setStartStopTransmissionEnable", "(Z)V"), __args);
			}

#pragma warning disable 0169
			/// <summary>
			/// Delegate factory for setTransmitCheckDigitEnable, cached in
			/// cb_setTransmitCheckDigitEnable_Z after the first call.
			/// </summary>
			static Delegate GetSetTransmitCheckDigitEnable_ZHandler ()
			{
				// Creates the wrapper delegate only while the cache is still null.
				if (cb_setTransmitCheckDigitEnable_Z == null)
					cb_setTransmitCheckDigitEnable_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, bool>) n_SetTransmitCheckDigitEnable_Z);
				return cb_setTransmitCheckDigitEnable_Z;
			}

			/// <summary>
			/// Java-to-managed entry for setTransmitCheckDigitEnable. The boolean parameter maps
			/// the JNI boolean.
			/// </summary>
			static void n_SetTransmitCheckDigitEnable_Z (IntPtr jnienv, IntPtr native__this, bool p0)
			{
				// Resolves the managed peer without taking ownership of the incoming reference.
				global::Com.Intermec.Aidc.Symbology.Code39 __this = global::Java.Lang.Object.GetObject<global::Com.Intermec.Aidc.Symbology.Code39> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				// Forwards to the virtual managed method, reaching any subclass override.
				__this.SetTransmitCheckDigitEnable (p0);
			}
#pragma warning restore 0169

			// Metadata.xml XPath method reference: path="/api/package[@name='com.intermec.aidc']/class[@name='Symbology$Code39']/method[@name='setTransmitCheckDigitEnable' and count(parameter)=1 and parameter[1][@type='boolean']]"
			[Register ("setTransmitCheckDigitEnable", "(Z)V", "GetSetTransmitCheckDigitEnable_ZHandler")]
			public virtual unsafe void SetTransmitCheckDigitEnable (bool p0)
			{
				// Lazy lookup of the setTransmitCheckDigitEnable(boolean) method ID on the Code39
				// class.
				if (id_setTransmitCheckDigitEnable_Z == IntPtr.Zero)
					id_setTransmitCheckDigitEnable_Z = JNIEnv.GetMethodID (class_ref, "setTransmitCheckDigitEnable", "(Z)V");

				// Wraps the boolean argument for the JNI call.
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (p0);
				// An exact Code39 uses the cached ID virtually; a subclass calls the Code39 Java
				// method nonvirtually with a freshly looked-up ID.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod (Handle, id_setTransmitCheckDigitEnable_Z, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setTransmitCheckDigitEnable", "(Z)V"), __args);
			}

#pragma warning disable 0169
			/// <summary>
			/// Delegate factory for setUnconventionalCode39Enable, cached after the first call.
			/// </summary>
			static Delegate GetSetUnconventionalCode39Enable_ZHandler ()
			{
				// Creates the delegate once; subsequent calls reuse it.
				if (cb_setUnconventionalCode39Enable_Z == null)
					cb_setUnconventionalCode39Enable_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, bool>) n_SetUnconventionalCode39Enable_Z);
				return cb_setUnconventionalCode39Enable_Z;
			}

			/// <summary>
			/// Java-side entry for setUnconventionalCode39Enable on a managed Code39 peer.
			/// </summary>
			static void n_SetUnconventionalCode39Enable_Z (IntPtr jnienv, IntPtr native__this, bool p0)
			{
				// Maps the Java object back to its managed wrapper without transferring the
				// reference.
				global::Com.Intermec.Aidc.Symbology.Code39 __this = global::Java.Lang.Object.GetObject<global::Com.Intermec.Aidc.Symbology.Code39> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				// Dispatches through the virtual managed setter so overrides are honoured.
				__this.SetUnconventionalCode39Enable (p0);
			}
#pragma warning restore 0169

			// Metadata.xml XPath method reference: path="/api/package[@name='com.intermec.aidc']/class[@name='Symbology$Code39']/method[@name='setUnconventionalCode39Enable' and count(parameter)=1 and parameter[1][@type='boolean']]"
			[Register ("setUnconventionalCode39Enable", "(Z)V", "GetSetUnconventionalCode39Enable_ZHandler")]
			public virtual unsafe void SetUnconventionalCode39Enable (bool p0)
			{
				// Caches the setUnconventionalCode39Enable(boolean) method ID the first time it is
				// needed.
				if (id_setUnconventionalCode39Enable_Z == IntPtr.Zero)
					id_setUnconventionalCode39Enable_Z = JNIEnv.GetMethodID (class_ref, "setUnconventionalCode39Enable", "(Z)V");

				// Stores the boolean argument in the stack-allocated slot.
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (p0);
				// The type test chooses virtual dispatch for exact Code39 objects and nonvirtual
				// dispatch for managed subclasses.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod (Handle, id_setUnconventionalCode39Enable_Z, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setUnconventionalCode39Enable", "(Z)V"), __args);
			}
		}

		// Metadata.xml XPath class reference: path="/api/package[@name='com.intermec.aidc']/class[@name='Symbology$Code93']"
		[global::Android.Runtime.Register ("com/intermec/aidc/Symbology$Code93", DoNotGenerateAcw=true)]
		public partial class Code93 : global::Java.Lang.Object {

			/// <summary>
			/// Global handle for the Java Code93 class. The setters and handlers below resolve
			/// their method IDs against it through class_ref.
			/// </summary>
			internal static IntPtr java_class_handle;
			internal static IntPtr class_ref {
				get {
					// JNI name "com/intermec/aidc/Symbology$Code93"; the lookup happens once and
					// the result is reused.
					return JNIEnv.FindClass ("com/intermec/aidc/Symbology$Code93", ref java_class_handle);
				}
			}

			/// <summary>
			/// Threshold class used for nonvirtual fallback calls on Code93 subclasses.
			/// </summary>
			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			/// <summary>
			/// The exact managed type that GetType() is compared against in Code93's call paths.
			/// </summary>
			protected override global::System.Type ThresholdType {
				get { return typeof (Code93); }
			}

			/// <summary>
			/// Wraps an existing Java Code93 object under the given ownership transfer.
			/// </summary>
			protected Code93 (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			/// <summary>
			/// Caches the JNI delegate for the getCodeMark callback; null until
			/// GetGetCodeMarkHandler first runs.
			/// </summary>
			static Delegate cb_getCodeMark;
#pragma warning disable 0169
			/// <summary>
			/// Creates the getCodeMark delegate once from n_GetCodeMark; its Func shape returns a
			/// JNI handle.
			/// </summary>
			static Delegate GetGetCodeMarkHandler ()
			{
				if (cb_getCodeMark == null)
					cb_getCodeMark = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetCodeMark);
				return cb_getCodeMark;
			}

			/// <summary>
			/// Java-side entry for getCodeMark on a managed Code93 peer.
			/// </summary>
			static IntPtr n_GetCodeMark (IntPtr jnienv, IntPtr native__this)
			{
				// Resolves the managed Code93 for the Java reference, which stays owned by the
				// caller.
				global::Com.Intermec.Aidc.Symbology.Code93 __this = global::Java.Lang.Object.GetObject<global::Com.Intermec.Aidc.Symbology.Code93> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				// Converts the managed CodeMark string into a new Java string and returns its
				// handle to the Java caller.
				return JNIEnv.NewString (__this.CodeMark);
			}
#pragma warning restore 0169

			/// <summary>
			/// Delegate cache for the setCodeMark(String) callback, filled on first request.
			/// </summary>
			static Delegate cb_setCodeMark_Ljava_lang_String_;
#pragma warning disable 0169
			/// <summary>
			/// Creates the delegate around n_SetCodeMark_Ljava_lang_String_ once. The Action shape
			/// takes the Java string as a raw handle.
			/// </summary>
			static Delegate GetSetCodeMark_Ljava_lang_String_Handler ()
			{
				if (cb_setCodeMark_Ljava_lang_String_ == null)
					cb_setCodeMark_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetCodeMark_Ljava_lang_String_);
				return cb_setCodeMark_Ljava_lang_String_;
			}
#pragma warning restore 0169

			/// <summary>
			/// Method ID cache for the Java getCodeMark call; IntPtr.Zero means not yet resolved.
			/// </summary>
			static IntPtr id_getCodeMark;
			/// <summary>
			/// Method ID cache for setCodeMark with one java.lang.String parameter, as the name's
			/// suffix records.
			/// </summary>
			static IntPtr id_setCodeMark_Ljava_lang_String_;

			/// <summary>
			/// Delegate and method ID caches for isEnabled, following the null or IntPtr.Zero means
			/// unresolved convention.
			/// </summary>
			static Delegate cb_isEnabled;
			static IntPtr id_isEnabled;

			/// <summary>
			/// Callback delegate cache for getLength1.
			/// </summary>
			static Delegate cb_getLength1;
			/// <summary>
			/// Callback delegate cache for setLength1; the _I suffix marks the int parameter, as in
			/// id_setStartCharacter_I.
			/// </summary>
			static Delegate cb_setLength1_I;
			/// <summary>
			/// Method ID cache for calling the Java getLength1.
			/// </summary>
			static IntPtr id_getLength1;
			/// <summary>
			/// Method ID cache for calling the Java setLength1 with an int.
			/// </summary>
			static IntPtr id_setLength1_I;

			/// <summary>
			/// Caches for getLength2, set the same way as the Length1 caches.
			/// </summary>
			static Delegate cb_getLength2;
			static Delegate cb_setLength2_I;
			static IntPtr id_getLength2;
			static IntPtr id_setLength2_I;

			/// <summary>
			/// Caches for getLength3 and setLength3, paired as delegate and method ID.
			/// </summary>
			static Delegate cb_getLength3;
			static Delegate cb_setLength3_I;
			static IntPtr id_getLength3;
			static IntPtr id_setLength3_I;

			/// <summary>
			/// Caches for getLengthMode and setLengthMode, the int-valued length mode accessors.
			/// </summary>
			static Delegate cb_getLengthMode;
			static Delegate cb_setLengthMode_I;
			static IntPtr id_getLengthMode;
			static IntPtr id_setLengthMode_I;

			/// <summary>
			/// Delegate caches for the user-defined symbology ID accessors; the setter takes a
			/// java.lang.String.
			/// </summary>
			static Delegate cb_getUserDefinedSymbologyId;
			static Delegate cb_setUserDefinedSymbologyId_Ljava_lang_String_;
			/// <summary>
			/// Method ID caches for the same two string accessors.
			/// </summary>
			static IntPtr id_getUserDefinedSymbologyId;
			static IntPtr id_setUserDefinedSymbologyId_Ljava_lang_String_;

			/// <summary>
			/// Delegate and method ID caches for setEnable, whose _Z suffix marks a boolean
			/// parameter.
			/// </summary>
			static Delegate cb_setEnable_Z;
			static IntPtr id_setEnable_Z;
		}
	}
}
#pragma warning restore 1591
