/*
 * Exposes the Code 128 reader tolerance levels of a Java nested class as integer constants and
 * wraps that class for managed code. The values run High 0, Medium 1, Low 2, so a larger number
 * means a lower tolerance. class_ref looks the Java class up through JNIEnv.FindClass and caches
 * the result in java_class_handle. The constructor creates the Java object with the enclosing
 * Code128 instance as its only argument.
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
			///  Defines the Code 128 reader tolerance levels.
			/// </summary>
			[global::Android.Runtime.Register ("com/intermec/aidc/Symbology$Code128$ReaderTolerance", DoNotGenerateAcw=true)]
			public class Code128ReaderTolerance : global::Java.Lang.Object {
				
				/// <summary>
				///  Specifies `high' reader tolerance.
				/// </summary>
				[global::Android.Runtime.Register ("HIGH")]
				public const int High = (int) 0;

				/// <summary>
				///  Specifies `low' reader tolerance.
				/// </summary>
				[global::Android.Runtime.Register ("LOW")]
				public const int Low = (int) 2;

				/// <summary>
				///  Specifies that the reader be set to `medium' reader tolerance.
				/// </summary>
				[global::Android.Runtime.Register ("MEDIUM")]
				public const int Medium = (int) 1;
				static IntPtr id_ctor_Lcom_intermec_aidc_Symbology_Code128_;


				internal static IntPtr class_ref {
					get {
						return JNIEnv.FindClass ("com/intermec/aidc/Symbology$Code128$ReaderTolerance", ref java_class_handle);
					}
				}
			
				#pragma warning disable 0649
				/// <summary>
				/// Written only through the ref argument of FindClass, which is why the
				/// never-assigned warning is turned off around it.
				/// </summary>
				internal static IntPtr java_class_handle;
				#pragma warning restore 0649
	
				/// <summary>
				/// Names the Java class this wrapper binds to; ThresholdType below is its managed
				/// twin, and wrapper code compares the pair against the runtime type.
				/// </summary>
				protected override IntPtr ThresholdClass {
					get { return class_ref; }
				}
			
				protected override global::System.Type ThresholdType {
					get { return typeof (Code128ReaderTolerance); }
				}

				protected Code128ReaderTolerance (IntPtr javaReference, JniHandleOwnership transfer)
					: base (javaReference, transfer)
				{
				}


				[Register (".ctor", "(Lcom/intermec/aidc/Symbology$Code128;)V", "")]
				public unsafe Code128ReaderTolerance (global::Com.Intermec.Aidc.Symbology.Code128 __self)
					: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
				{
					if (Handle != IntPtr.Zero)
						return;

					try {
						// The single argument is the outer Code128 object, which the Java
						// constructor signature takes.
						JValue* __args = stackalloc JValue [1];
						__args [0] = new JValue (__self);

						if (((object) this).GetType () != typeof (Code128ReaderTolerance)) {
							SetHandle (
								JNIEnv.StartCreateInstance (((object) this).GetType (), "(L" + JNIEnv.GetJniName (((global::System.Reflection.MemberInfo) GetType ()).DeclaringType) + ";)V", __args),
								JniHandleOwnership.TransferLocalRef);
							JNIEnv.FinishCreateInstance (Handle, "(L" + JNIEnv.GetJniName (((global::System.Reflection.MemberInfo) GetType ()).DeclaringType) + ";)V", __args);
							return;
						}

						if (id_ctor_Lcom_intermec_aidc_Symbology_Code128_ == IntPtr.Zero)
							id_ctor_Lcom_intermec_aidc_Symbology_Code128_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Lcom/intermec/aidc/Symbology$Code128;)V");
					
						// Creation is split in two steps: the start call yields the handle, which
						// SetHandle takes over as a local reference, and the finish call runs the
						// Java constructor with the same arguments.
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
