/*
 * Wraps a Java nested class whose constants, Disable 0 and Enable 1, switch the handling of
 * unconventional GS1-128 data for Code 128. class_ref finds and caches the Java class. The public
 * constructor creates a Java instance bound to an enclosing Code128 object, and it takes a
 * separate path when the runtime type is a managed subclass.
 */
using System;
using Android.Runtime;
using Com.Intermec.Aidc;

namespace Com.Intermec.Aidc
{
	public partial class Symbology
	{
		public partial class Code128
		{
			/// <summary>
			///  Defines whether unconventional GS1-128 data is handled.
			/// </summary>
			[global::Android.Runtime.Register ("com/intermec/aidc/Symbology$Code128$UnconventionalGS1With128", DoNotGenerateAcw=true)]
			public class UnconventionalGS1With128 : global::Java.Lang.Object {
				
				/// <summary>
				///  Disables unconventionalGS1With128.
				/// </summary>
				[global::Android.Runtime.Register ("DISABLE")]
				public const int Disable = (int) 0;

				/// <summary>
				///  Enables unconventionalGS1With128.
				/// </summary>
				[global::Android.Runtime.Register ("ENABLE")]
				public const int Enable = (int) 1;
				/// <summary>
				/// Zero until the first exact construction looks up the Java constructor ID.
				/// </summary>
				static IntPtr id_ctor_Lcom_intermec_aidc_Symbology_Code128_;


				internal static IntPtr class_ref {
					get {
						return JNIEnv.FindClass ("com/intermec/aidc/Symbology$Code128$UnconventionalGS1With128", ref java_class_handle);
					}
				}
			
				#pragma warning disable 0649
				internal static IntPtr java_class_handle;
				#pragma warning restore 0649
	
				protected override IntPtr ThresholdClass {
					get { return class_ref; }
				}
			
				protected override global::System.Type ThresholdType {
					get { return typeof (UnconventionalGS1With128); }
				}

				/// <summary>
				/// Activation constructor: the JNI reference is adopted as given, and transfer
				/// decides who frees it.
				/// </summary>
				protected UnconventionalGS1With128 (IntPtr javaReference, JniHandleOwnership transfer)
					: base (javaReference, transfer)
				{
				}


				[Register (".ctor", "(Lcom/intermec/aidc/Symbology$Code128;)V", "")]
				public unsafe UnconventionalGS1With128 (global::Com.Intermec.Aidc.Symbology.Code128 __self)
					: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
				{
					// Returns early so that an already bound peer is not replaced by a second Java
					// object.
					if (Handle != IntPtr.Zero)
						return;

					try {
						JValue* __args = stackalloc JValue [1];
						__args [0] = new JValue (__self);

						if (((object) this).GetType () != typeof (UnconventionalGS1With128)) {
							// The handle from the start call arrives as a local reference, and
							// TransferLocalRef lets the wrapper take it over.
							SetHandle (
								JNIEnv.StartCreateInstance (((object) this).GetType (), "(L" + JNIEnv.GetJniName (((global::System.Reflection.MemberInfo) GetType ()).DeclaringType) + ";)V", __args),
								JniHandleOwnership.TransferLocalRef);
							JNIEnv.FinishCreateInstance (Handle, "(L" + JNIEnv.GetJniName (((global::System.Reflection.MemberInfo) GetType ()).DeclaringType) + ";)V", __args);
							return;
						}

						if (id_ctor_Lcom_intermec_aidc_Symbology_Code128_ == IntPtr.Zero)
							id_ctor_Lcom_intermec_aidc_Symbology_Code128_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Lcom/intermec/aidc/Symbology$Code128;)V");
					
						// Direct path for an exact UnconventionalGS1With128: the cached
						// constructor ID drives both creation steps.
						SetHandle (
							JNIEnv.StartCreateInstance (class_ref, id_ctor_Lcom_intermec_aidc_Symbology_Code128_, __args),
							JniHandleOwnership.TransferLocalRef);
						JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Lcom_intermec_aidc_Symbology_Code128_, __args);
					} finally {
					}
				}
				
			}
		}
	}
}
