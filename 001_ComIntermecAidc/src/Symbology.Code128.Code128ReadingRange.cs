/*
 * Gives managed code the Code 128 reading range modes, Normal 0 and Extended 1, as constants
 * copied from a Java nested class, along with a wrapper for that class. The wrapper resolves its
 * Java class lazily through class_ref. Its public constructor builds new Java instances and passes
 * the enclosing Code128 object to the Java constructor.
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
			///  Defines the Code 128 reading range modes.
			/// </summary>
			[global::Android.Runtime.Register ("com/intermec/aidc/Symbology$Code128$ReadingRange", DoNotGenerateAcw=true)]
			public class Code128ReadingRange : global::Java.Lang.Object {
				
				/// <summary>
				///  Enable extended range mode.
				/// </summary>
				[global::Android.Runtime.Register ("EXTENDED")]
				public const int Extended = (int) 1;

				/// <summary>
				///  Enable normal range mode.
				/// </summary>
				[global::Android.Runtime.Register ("NORMAL")]
				public const int Normal = (int) 0;
				/// <summary>
				/// Cached constructor ID; the lookup through GetMethodID runs only while this is
				/// still zero.
				/// </summary>
				static IntPtr id_ctor_Lcom_intermec_aidc_Symbology_Code128_;


				internal static IntPtr class_ref {
					get {
						return JNIEnv.FindClass ("com/intermec/aidc/Symbology$Code128$ReadingRange", ref java_class_handle);
					}
				}
			
				#pragma warning disable 0649
				internal static IntPtr java_class_handle;
				#pragma warning restore 0649
	
				protected override IntPtr ThresholdClass {
					get { return class_ref; }
				}
			
				/// <summary>
				/// Compared with the runtime type in these bindings to choose between a virtual and
				/// a nonvirtual Java call.
				/// </summary>
				protected override global::System.Type ThresholdType {
					get { return typeof (Code128ReadingRange); }
				}

				protected Code128ReadingRange (IntPtr javaReference, JniHandleOwnership transfer)
					: base (javaReference, transfer)
				{
				}


				[Register (".ctor", "(Lcom/intermec/aidc/Symbology$Code128;)V", "")]
				public unsafe Code128ReadingRange (global::Com.Intermec.Aidc.Symbology.Code128 __self)
					: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
				{
					if (Handle != IntPtr.Zero)
						return;

					try {
						// stackalloc keeps the one-element JNI argument array on the stack, which
						// is why the constructor is unsafe.
						JValue* __args = stackalloc JValue [1];
						__args [0] = new JValue (__self);

						if (((object) this).GetType () != typeof (Code128ReadingRange)) {
							SetHandle (
								JNIEnv.StartCreateInstance (((object) this).GetType (), "(L" + JNIEnv.GetJniName (((global::System.Reflection.MemberInfo) GetType ()).DeclaringType) + ";)V", __args),
								JniHandleOwnership.TransferLocalRef);
							JNIEnv.FinishCreateInstance (Handle, "(L" + JNIEnv.GetJniName (((global::System.Reflection.MemberInfo) GetType ()).DeclaringType) + ";)V", __args);
							return;
						}

						if (id_ctor_Lcom_intermec_aidc_Symbology_Code128_ == IntPtr.Zero)
							id_ctor_Lcom_intermec_aidc_Symbology_Code128_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Lcom/intermec/aidc/Symbology$Code128;)V");
					
						// Only an exact Code128ReadingRange reaches this path; the returned local
						// reference becomes owned by this wrapper.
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
