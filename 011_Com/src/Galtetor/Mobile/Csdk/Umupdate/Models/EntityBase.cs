/*
 * Wraps the Java class EntityBase so managed code can call its describeContents and writeToParcel
 * through JNI. The Java class handle is looked up on first use and cached, and each method ID is
 * cached in a static field on its first call. Every call checks whether the runtime type is
 * exactly EntityBase. If so, it calls the Java method virtually; for a managed subclass it calls
 * EntityBase's Java implementation nonvirtually through ThresholdClass.
 */
using System;
using Android.Runtime;

namespace Com.Galtetor.Mobile.Csdk.Umupdate.Models {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.galtetor.mobile.csdk.umupdate.models']/class[@name='EntityBase']"
	[global::Android.Runtime.Register ("com/galtetor/mobile/csdk/umupdate/models/EntityBase", DoNotGenerateAcw=true)]
	public abstract class EntityBase : global::Java.Lang.Object {

		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				// The cache field is passed by ref, so the class lookup runs once and later reads
				// reuse the stored handle.
				return JNIEnv.FindClass ("com/galtetor/mobile/csdk/umupdate/models/EntityBase", ref java_class_handle);
			}
		}

		/// <summary>
		/// ThresholdClass and ThresholdType set the level at which the methods below switch from
		/// virtual to nonvirtual dispatch.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (EntityBase); }
		}

		/// <summary>
		/// Wraps an existing Java reference. transfer says whether this wrapper takes ownership of
		/// that handle.
		/// </summary>
		protected EntityBase (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		static IntPtr id_describeContents;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.galtetor.mobile.csdk.umupdate.models']/class[@name='EntityBase']/method[@name='describeContents' and count(parameter)=0]"
		[Register ("describeContents", "()I", "GetDescribeContentsHandler")]
		public virtual int DescribeContents ()
		{
			if (id_describeContents == IntPtr.Zero)
				id_describeContents = JNIEnv.GetMethodID (class_ref, "describeContents", "()I");
			// A virtual call lets a Java override run. For a managed subclass, a nonvirtual call
			// reaches EntityBase's Java code, so it does not loop back into the subclass's own
			// override.
			if (GetType () == ThresholdType)
				return JNIEnv.CallIntMethod  (Handle, id_describeContents);
			else
				return JNIEnv.CallNonvirtualIntMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "describeContents", "()I"));
		}

		static IntPtr id_writeToParcel_Landroid_os_Parcel_I;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.galtetor.mobile.csdk.umupdate.models']/class[@name='EntityBase']/method[@name='writeToParcel' and count(parameter)=2 and parameter[1][@type='android.os.Parcel'] and parameter[2][@type='int']]"
		[Register ("writeToParcel", "(Landroid/os/Parcel;I)V", "GetWriteToParcel_Landroid_os_Parcel_IHandler")]
		public virtual unsafe void WriteToParcel (global::Android.OS.Parcel p0, global::Android.OS.ParcelableWriteFlags p1)
		{
			if (id_writeToParcel_Landroid_os_Parcel_I == IntPtr.Zero)
				id_writeToParcel_Landroid_os_Parcel_I = JNIEnv.GetMethodID (class_ref, "writeToParcel", "(Landroid/os/Parcel;I)V");
			// Both JNI arguments live on the stack and are valid only for the duration of this
			// call.
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (p0);
			__args [1] = new JValue ((int) p1);
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_writeToParcel_Landroid_os_Parcel_I, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "writeToParcel", "(Landroid/os/Parcel;I)V"), __args);
		}

	}
}
