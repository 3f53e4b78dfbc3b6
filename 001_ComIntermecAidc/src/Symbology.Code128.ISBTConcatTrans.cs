/*
 * Declares the managed constructor for a Java inner class of Code128. It creates the Java peer
 * with the enclosing Code128 instance as the constructor argument.
 */
using System;
using Android.Runtime;

namespace Com.Intermec.Aidc
{
	public partial class Symbology
	{
		public partial class Code128
		{
			/// <summary>
			///  Translates ISBT 128 concatenation.
			/// </summary>
			public partial class ISBTConcatTrans : global::Java.Lang.Object {

				[Register (".ctor", "(Lcom/intermec/aidc/Symbology$Code128;)V", "")]
				public unsafe ISBTConcatTrans (global::Com.Intermec.Aidc.Symbology.Code128 __self)
					: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
				{
					// Skips creation when a Java peer is already bound to this wrapper.
					if (Handle != IntPtr.Zero)
						return;

					try {
						JValue* __args = stackalloc JValue [1];
						__args [0] = new JValue (__self);

						// Subclasses are created by runtime type instead of through the cached
						// constructor ID.
						if (((object) this).GetType () != typeof (ISBTConcatTrans)) {
							SetHandle (
								JNIEnv.StartCreateInstance (((object) this).GetType (), "(L" + JNIEnv.GetJniName (((global::System.Reflection.MemberInfo) GetType ()).DeclaringType) + ";)V", __args),
								JniHandleOwnership.TransferLocalRef);
							JNIEnv.FinishCreateInstance (Handle, "(L" + JNIEnv.GetJniName (((global::System.Reflection.MemberInfo) GetType ()).DeclaringType) + ";)V", __args);
							return;
						}

						// The constructor ID is looked up once and then reused for every exact
						// instance.
						if (id_ctor_Lcom_intermec_aidc_Symbology_Code128_ == IntPtr.Zero)
							id_ctor_Lcom_intermec_aidc_Symbology_Code128_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Lcom/intermec/aidc/Symbology$Code128;)V");
					
						SetHandle (
							JNIEnv.StartCreateInstance (class_ref, id_ctor_Lcom_intermec_aidc_Symbology_Code128_, __args),
							JniHandleOwnership.TransferLocalRef);
						// Runs the Java constructor on the handle that the start call produced.
						JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Lcom_intermec_aidc_Symbology_Code128_, __args);
					} finally {
					}
				}
			}
		}
	}
}
