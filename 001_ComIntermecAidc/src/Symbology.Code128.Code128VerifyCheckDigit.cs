/*
 * Holds the Code 128 check digit verification choices, Disable 0 and FrenchCip 1, as constants
 * mirroring a Java nested class, and wraps that class for managed code. Its constructor makes a
 * Java instance tied to an enclosing Code128 object, using the class found and cached by
 * class_ref.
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
			/// Register binds this type to the Java class name, and DoNotGenerateAcw stops a Java
			/// callable wrapper from being generated for it.
			/// </summary>
			[global::Android.Runtime.Register ("com/intermec/aidc/Symbology$Code128$VerifyCheckDigit", DoNotGenerateAcw=true)]
			public class Code128VerifyCheckDigit : global::Java.Lang.Object {
				
				/// <summary>
				///  Disables check digit verification.
				/// </summary>
				[global::Android.Runtime.Register ("DISABLE")]
				public const int Disable = (int) 0;

				/// <summary>
				///  Specifies checking against CIP check digit.
				/// </summary>
				[global::Android.Runtime.Register ("FRENCH_CIP")]
				public const int FrenchCip = (int) 1;
				static IntPtr id_ctor_Lcom_intermec_aidc_Symbology_Code128_;


				/// <summary>
				/// FindClass fills java_class_handle on first use and returns the cached handle
				/// afterwards.
				/// </summary>
				internal static IntPtr class_ref {
					get {
						return JNIEnv.FindClass ("com/intermec/aidc/Symbology$Code128$VerifyCheckDigit", ref java_class_handle);
					}
				}
			
				#pragma warning disable 0649
				internal static IntPtr java_class_handle;
				#pragma warning restore 0649
	
				protected override IntPtr ThresholdClass {
					get { return class_ref; }
				}
			
				protected override global::System.Type ThresholdType {
					get { return typeof (Code128VerifyCheckDigit); }
				}

				/// <summary>
				/// Used by the binding runtime to wrap a Java object that already exists instead of
				/// creating a new one.
				/// </summary>
				protected Code128VerifyCheckDigit (IntPtr javaReference, JniHandleOwnership transfer)
					: base (javaReference, transfer)
				{
				}


				[Register (".ctor", "(Lcom/intermec/aidc/Symbology$Code128;)V", "")]
				public unsafe Code128VerifyCheckDigit (global::Com.Intermec.Aidc.Symbology.Code128 __self)
					: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
				{
					if (Handle != IntPtr.Zero)
						return;

					try {
						JValue* __args = stackalloc JValue [1];
						__args [0] = new JValue (__self);

						// For a subclass, the JNI signature is rebuilt from the name of the
						// runtime type's declaring type, and the cached constructor ID is not
						// used.
						if (((object) this).GetType () != typeof (Code128VerifyCheckDigit)) {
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
