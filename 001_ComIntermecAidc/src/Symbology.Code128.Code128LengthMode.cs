/*
 * Mirrors a Java nested class that holds the Code 128 label length settings as integer constants,
 * and lets managed code create or wrap its Java instances. The constants are plain C# const
 * values, so callers compile the numbers directly into their own code. class_ref resolves the Java
 * class once and caches it in java_class_handle. The public constructor uses that class to build a
 * Java object whose constructor takes the enclosing Code128 instance.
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
			///  Defines supported Code 128 minimum and maximum label length.
			/// </summary>
			[global::Android.Runtime.Register ("com/intermec/aidc/Symbology$Code128$LengthMode", DoNotGenerateAcw=true)]
			public class Code128LengthMode : global::Java.Lang.Object {
				
				/// <summary>
				///  Enables fixed label lengths.
				/// </summary>
				[global::Android.Runtime.Register ("LENGTH_1_2_3_FIXED")]
				public const int Length123Fixed = (int) 1;

				/// <summary>
				///  Enables a minimum label length.
				/// </summary>
				[global::Android.Runtime.Register ("LENGTH_1_MINIMUM")]
				public const int Length1Minimum = (int) 0;

				/// <summary>
				///  Enables a minimum and a maximum label length.
				/// </summary>
				[global::Android.Runtime.Register ("LENGTH_1_MINIMUM_LENGTH_2_MAXIMUM")]
				public const int Length1MinimumLength2Maximum = (int) 2;
				/// <summary>
				/// JNI method ID of the Java constructor. It is filled the first time an exact
				/// Code128LengthMode is built and reused afterwards.
				/// </summary>
				static IntPtr id_ctor_Lcom_intermec_aidc_Symbology_Code128_;


				internal static IntPtr class_ref {
					get {
						return JNIEnv.FindClass ("com/intermec/aidc/Symbology$Code128$LengthMode", ref java_class_handle);
					}
				}
			
				#pragma warning disable 0649
				internal static IntPtr java_class_handle;
				#pragma warning restore 0649
	
				protected override IntPtr ThresholdClass {
					get { return class_ref; }
				}
			
				protected override global::System.Type ThresholdType {
					get { return typeof (Code128LengthMode); }
				}

				/// <summary>
				/// Wraps an existing Java reference; transfer says whether this wrapper takes over
				/// that reference or leaves it with the caller.
				/// </summary>
				protected Code128LengthMode (IntPtr javaReference, JniHandleOwnership transfer)
					: base (javaReference, transfer)
				{
				}


				[Register (".ctor", "(Lcom/intermec/aidc/Symbology$Code128;)V", "")]
				public unsafe Code128LengthMode (global::Com.Intermec.Aidc.Symbology.Code128 __self)
					: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
				{
					// A nonzero Handle means a Java peer is already bound, so no second Java
					// object is made.
					if (Handle != IntPtr.Zero)
						return;

					try {
						JValue* __args = stackalloc JValue [1];
						__args [0] = new JValue (__self);

						// A managed subclass needs its own Java type, so creation goes by the
						// runtime type, with a signature built from its enclosing type's JNI name.
						if (((object) this).GetType () != typeof (Code128LengthMode)) {
							SetHandle (
								JNIEnv.StartCreateInstance (((object) this).GetType (), "(L" + JNIEnv.GetJniName (((global::System.Reflection.MemberInfo) GetType ()).DeclaringType) + ";)V", __args),
								JniHandleOwnership.TransferLocalRef);
							JNIEnv.FinishCreateInstance (Handle, "(L" + JNIEnv.GetJniName (((global::System.Reflection.MemberInfo) GetType ()).DeclaringType) + ";)V", __args);
							return;
						}

						if (id_ctor_Lcom_intermec_aidc_Symbology_Code128_ == IntPtr.Zero)
							id_ctor_Lcom_intermec_aidc_Symbology_Code128_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Lcom/intermec/aidc/Symbology$Code128;)V");
					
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
