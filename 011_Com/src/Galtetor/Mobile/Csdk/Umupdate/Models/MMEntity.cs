/*
 * Exposes a Java object of class com/galtetor/mobile/csdk/umupdate/models/MMEntity to C#. Each
 * Java field is mapped to a property, and the Java methods getTimeConsuming, clone and
 * extendFields are mapped to members. Each field and method accessor resolves its JNI field or
 * method ID once, caches it in a static, and then reads or writes through the object's Handle
 * against the class from class_ref. Strings, maps, arrays and wrapped objects travel as local
 * references, which each setter frees in a finally block. The n_ handlers let Java reach managed
 * overrides, and the ThresholdType check keeps a managed subclass from calling back into itself.
 */
using System;
using System.Collections.Generic;
using Android.Runtime;

namespace Com.Galtetor.Mobile.Csdk.Umupdate.Models {
	/// <summary>
	/// DoNotGenerateAcw=true means no Java callable wrapper is produced for this type, so a Java
	/// class with this exact name must already exist for the class_ref lookup to succeed.
	/// </summary>
	[global::Android.Runtime.Register ("com/galtetor/mobile/csdk/umupdate/models/MMEntity", DoNotGenerateAcw=true)]
	public class MMEntity : global::Com.Galtetor.Mobile.Csdk.Umupdate.Models.EntityBase, global::Android.OS.IParcelable, global::Java.Lang.ICloneable {
		/// <summary>
		/// Holds the static field ID of Java's CREATOR. It is zero until Creator is first read or
		/// written, and is reused from then on.
		/// </summary>
		static IntPtr CREATOR_jfieldId;
		[Register ("CREATOR")]
		public static global::Android.OS.IParcelableCreator Creator {
			// GetStaticObjectField returns a local reference. TransferLocalRef gives ownership of
			// it to the returned wrapper, so this getter has nothing left to free.
			get {
				if (CREATOR_jfieldId == IntPtr.Zero)
					CREATOR_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "CREATOR", "Landroid/os/Parcelable$Creator;");
				try {
					return global::Java.Lang.Object.GetObject<global::Android.OS.IParcelableCreator> (JNIEnv.GetStaticObjectField (class_ref, CREATOR_jfieldId), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
			// Writes the static Java field, so the change applies to the class as a whole rather
			// than to one instance. The local handle is deleted in finally even if SetStaticField
			// throws, and the field keeps its own reference to the object.
			set {
				if (CREATOR_jfieldId == IntPtr.Zero)
					CREATOR_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "CREATOR", "Landroid/os/Parcelable$Creator;");
				IntPtr local_value = JNIEnv.ToLocalJniHandle (value);
				try {
					JNIEnv.SetStaticField (class_ref, CREATOR_jfieldId, local_value);
				} finally {
					JNIEnv.DeleteLocalRef (local_value);
				}
			}
		}

		/// <summary>
		/// Cached ID of the Java int field registered as "a". Level is protected, so only
		/// subclasses can reach it.
		/// </summary>
		static IntPtr level_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.galtetor.mobile.csdk.umupdate.models']/class[@name='MMEntity']/field[@name='a']"
		[Register ("a")]
		protected int Level {
			// "I" is the JNI descriptor for int. Each get is a fresh JNI read from the Java
			// object, and no copy is kept on the C# side.
			get {
				if (level_jfieldId == IntPtr.Zero)
					level_jfieldId = JNIEnv.GetFieldID (class_ref, "a", "I");
				try {
					return JNIEnv.GetIntField (Handle, level_jfieldId);
				} finally {
				}
			}
			// A primitive needs no local reference, so the empty finally has nothing to release.
			// The value goes straight into the Java object.
			set {
				if (level_jfieldId == IntPtr.Zero)
					level_jfieldId = JNIEnv.GetFieldID (class_ref, "a", "I");
				try {
					JNIEnv.SetField (Handle, level_jfieldId, value);
				} finally {
				}
			}
		}

		/// <summary>
		/// Cached ID of the field registered as "b", whose descriptor "J" is a Java long.
		/// </summary>
		static IntPtr timestamp_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.galtetor.mobile.csdk.umupdate.models']/class[@name='MMEntity']/field[@name='b']"
		[Register ("b")]
		protected long Timestamp {
			// GetLongField returns the 64-bit value unchanged, so the full long range carries over
			// to C#.
			get {
				if (timestamp_jfieldId == IntPtr.Zero)
					timestamp_jfieldId = JNIEnv.GetFieldID (class_ref, "b", "J");
				try {
					return JNIEnv.GetLongField (Handle, timestamp_jfieldId);
				} finally {
				}
			}
			set {
				if (timestamp_jfieldId == IntPtr.Zero)
					timestamp_jfieldId = JNIEnv.GetFieldID (class_ref, "b", "J");
				try {
					JNIEnv.SetField (Handle, timestamp_jfieldId, value);
				} finally {
				}
			}
		}

		/// <summary>
		/// Cached ID of the field registered as "c". "Z" is the JNI descriptor for boolean.
		/// </summary>
		static IntPtr enabled_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.galtetor.mobile.csdk.umupdate.models']/class[@name='MMEntity']/field[@name='c']"
		[Register ("c")]
		protected bool Enabled {
			// GetBooleanField turns the JNI boolean into a C# bool.
			get {
				if (enabled_jfieldId == IntPtr.Zero)
					enabled_jfieldId = JNIEnv.GetFieldID (class_ref, "c", "Z");
				try {
					return JNIEnv.GetBooleanField (Handle, enabled_jfieldId);
				} finally {
				}
			}
			set {
				if (enabled_jfieldId == IntPtr.Zero)
					enabled_jfieldId = JNIEnv.GetFieldID (class_ref, "c", "Z");
				try {
					JNIEnv.SetField (Handle, enabled_jfieldId, value);
				} finally {
				}
			}
		}

		/// <summary>
		/// The ID is looked up lazily on the first get or set. If the name or descriptor does not
		/// match the Java class, the failure appears at that first use, not when the type loads.
		/// </summary>
		static IntPtr cache_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.galtetor.mobile.csdk.umupdate.models']/class[@name='MMEntity']/field[@name='cache']"
		[Register ("cache")]
		public int Cache {
			get {
				if (cache_jfieldId == IntPtr.Zero)
					cache_jfieldId = JNIEnv.GetFieldID (class_ref, "cache", "I");
				try {
					return JNIEnv.GetIntField (Handle, cache_jfieldId);
				} finally {
				}
			}
			set {
				if (cache_jfieldId == IntPtr.Zero)
					cache_jfieldId = JNIEnv.GetFieldID (class_ref, "cache", "I");
				try {
					JNIEnv.SetField (Handle, cache_jfieldId, value);
				} finally {
				}
			}
		}

		/// <summary>
		/// DisplayStyle is an int field, while DisplayType below is a string field. The two are
		/// stored and passed independently.
		/// </summary>
		static IntPtr displayStyle_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.galtetor.mobile.csdk.umupdate.models']/class[@name='MMEntity']/field[@name='displayStyle']"
		[Register ("displayStyle")]
		public int DisplayStyle {
			get {
				if (displayStyle_jfieldId == IntPtr.Zero)
					displayStyle_jfieldId = JNIEnv.GetFieldID (class_ref, "displayStyle", "I");
				try {
					return JNIEnv.GetIntField (Handle, displayStyle_jfieldId);
				} finally {
				}
			}
			set {
				if (displayStyle_jfieldId == IntPtr.Zero)
					displayStyle_jfieldId = JNIEnv.GetFieldID (class_ref, "displayStyle", "I");
				try {
					JNIEnv.SetField (Handle, displayStyle_jfieldId, value);
				} finally {
				}
			}
		}

		static IntPtr displayType_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.galtetor.mobile.csdk.umupdate.models']/class[@name='MMEntity']/field[@name='displayType']"
		[Register ("displayType")]
		public string DisplayType {
			// GetString turns the Java string reference into a C# string. With TransferLocalRef it
			// also deletes that local reference.
			get {
				if (displayType_jfieldId == IntPtr.Zero)
					displayType_jfieldId = JNIEnv.GetFieldID (class_ref, "displayType", "Ljava/lang/String;");
				try {
					return JNIEnv.GetString (JNIEnv.GetObjectField (Handle, displayType_jfieldId), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
			// NewString creates a Java string as a local reference and the field then holds it.
			// Deleting the local reference in finally keeps repeated sets from filling the JNI
			// local reference table.
			set {
				if (displayType_jfieldId == IntPtr.Zero)
					displayType_jfieldId = JNIEnv.GetFieldID (class_ref, "displayType", "Ljava/lang/String;");
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					JNIEnv.SetField (Handle, displayType_jfieldId, native_value);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// The descriptor names java.util.HashMap, so the stored object must be of that Java type
		/// for the field write to fit.
		/// </summary>
		static IntPtr ecomparms_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.galtetor.mobile.csdk.umupdate.models']/class[@name='MMEntity']/field[@name='ecomparms']"
		[Register ("ecomparms")]
		public System.Collections.IDictionary Ecomparms {
			get {
				if (ecomparms_jfieldId == IntPtr.Zero)
					ecomparms_jfieldId = JNIEnv.GetFieldID (class_ref, "ecomparms", "Ljava/util/HashMap;");
				try {
					// JavaDictionary.FromJniHandle wraps the Java map as a non-generic IDictionary
					// and takes over the local reference.
					return global::Android.Runtime.JavaDictionary.FromJniHandle (JNIEnv.GetObjectField (Handle, ecomparms_jfieldId), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
			set {
				if (ecomparms_jfieldId == IntPtr.Zero)
					ecomparms_jfieldId = JNIEnv.GetFieldID (class_ref, "ecomparms", "Ljava/util/HashMap;");
				// JavaDictionary.ToLocalJniHandle produces a Java map handle for the C#
				// dictionary. That handle is a local reference, released in finally once the field
				// holds the map.
				IntPtr local_value = global::Android.Runtime.JavaDictionary.ToLocalJniHandle (value);
				try {
					JNIEnv.SetField (Handle, ecomparms_jfieldId, local_value);
				} finally {
					JNIEnv.DeleteLocalRef (local_value);
				}
			}
		}

		/// <summary>
		/// Uses the same string pattern as DisplayType: NewString on set, GetString on get, and the
		/// local reference is freed in finally.
		/// </summary>
		static IntPtr entryStr_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.galtetor.mobile.csdk.umupdate.models']/class[@name='MMEntity']/field[@name='entryStr']"
		[Register ("entryStr")]
		public string EntryStr {
			get {
				if (entryStr_jfieldId == IntPtr.Zero)
					entryStr_jfieldId = JNIEnv.GetFieldID (class_ref, "entryStr", "Ljava/lang/String;");
				try {
					return JNIEnv.GetString (JNIEnv.GetObjectField (Handle, entryStr_jfieldId), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
			set {
				if (entryStr_jfieldId == IntPtr.Zero)
					entryStr_jfieldId = JNIEnv.GetFieldID (class_ref, "entryStr", "Ljava/lang/String;");
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					JNIEnv.SetField (Handle, entryStr_jfieldId, native_value);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Expire is a Java long ("J") stored directly. It is independent of the int field
		/// SidExpired.
		/// </summary>
		static IntPtr expire_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.galtetor.mobile.csdk.umupdate.models']/class[@name='MMEntity']/field[@name='expire']"
		[Register ("expire")]
		public long Expire {
			get {
				if (expire_jfieldId == IntPtr.Zero)
					expire_jfieldId = JNIEnv.GetFieldID (class_ref, "expire", "J");
				try {
					return JNIEnv.GetLongField (Handle, expire_jfieldId);
				} finally {
				}
			}
			set {
				if (expire_jfieldId == IntPtr.Zero)
					expire_jfieldId = JNIEnv.GetFieldID (class_ref, "expire", "J");
				try {
					JNIEnv.SetField (Handle, expire_jfieldId, value);
				} finally {
				}
			}
		}

		/// <summary>
		/// This public boolean field follows the same direct-read pattern as Enabled but has public
		/// access.
		/// </summary>
		static IntPtr filterInstalledApp_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.galtetor.mobile.csdk.umupdate.models']/class[@name='MMEntity']/field[@name='filterInstalledApp']"
		[Register ("filterInstalledApp")]
		public bool FilterInstalledApp {
			get {
				if (filterInstalledApp_jfieldId == IntPtr.Zero)
					filterInstalledApp_jfieldId = JNIEnv.GetFieldID (class_ref, "filterInstalledApp", "Z");
				try {
					return JNIEnv.GetBooleanField (Handle, filterInstalledApp_jfieldId);
				} finally {
				}
			}
			set {
				if (filterInstalledApp_jfieldId == IntPtr.Zero)
					filterInstalledApp_jfieldId = JNIEnv.GetFieldID (class_ref, "filterInstalledApp", "Z");
				try {
					JNIEnv.SetField (Handle, filterInstalledApp_jfieldId, value);
				} finally {
				}
			}
		}

		/// <summary>
		/// The C# name ImageType maps to the Java field image_type. The Register attribute and
		/// GetFieldID both use the Java spelling.
		/// </summary>
		static IntPtr image_type_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.galtetor.mobile.csdk.umupdate.models']/class[@name='MMEntity']/field[@name='image_type']"
		[Register ("image_type")]
		public int ImageType {
			get {
				if (image_type_jfieldId == IntPtr.Zero)
					image_type_jfieldId = JNIEnv.GetFieldID (class_ref, "image_type", "I");
				try {
					return JNIEnv.GetIntField (Handle, image_type_jfieldId);
				} finally {
				}
			}
			set {
				if (image_type_jfieldId == IntPtr.Zero)
					image_type_jfieldId = JNIEnv.GetFieldID (class_ref, "image_type", "I");
				try {
					JNIEnv.SetField (Handle, image_type_jfieldId, value);
				} finally {
				}
			}
		}

		/// <summary>
		/// Going by its descriptor, Iscache holds a Java String and not a boolean, so callers get
		/// text back.
		/// </summary>
		static IntPtr iscache_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.galtetor.mobile.csdk.umupdate.models']/class[@name='MMEntity']/field[@name='iscache']"
		[Register ("iscache")]
		public string Iscache {
			get {
				if (iscache_jfieldId == IntPtr.Zero)
					iscache_jfieldId = JNIEnv.GetFieldID (class_ref, "iscache", "Ljava/lang/String;");
				try {
					return JNIEnv.GetString (JNIEnv.GetObjectField (Handle, iscache_jfieldId), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
			set {
				if (iscache_jfieldId == IntPtr.Zero)
					iscache_jfieldId = JNIEnv.GetFieldID (class_ref, "iscache", "Ljava/lang/String;");
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					JNIEnv.SetField (Handle, iscache_jfieldId, native_value);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Ispreload is also a Java String. Preload, further down, is a separate int field.
		/// </summary>
		static IntPtr ispreload_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.galtetor.mobile.csdk.umupdate.models']/class[@name='MMEntity']/field[@name='ispreload']"
		[Register ("ispreload")]
		public string Ispreload {
			get {
				if (ispreload_jfieldId == IntPtr.Zero)
					ispreload_jfieldId = JNIEnv.GetFieldID (class_ref, "ispreload", "Ljava/lang/String;");
				try {
					return JNIEnv.GetString (JNIEnv.GetObjectField (Handle, ispreload_jfieldId), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
			set {
				if (ispreload_jfieldId == IntPtr.Zero)
					ispreload_jfieldId = JNIEnv.GetFieldID (class_ref, "ispreload", "Ljava/lang/String;");
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					JNIEnv.SetField (Handle, ispreload_jfieldId, native_value);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Each string property keeps its own cached ID, so looking up one field never affects
		/// another.
		/// </summary>
		static IntPtr landingUrl_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.galtetor.mobile.csdk.umupdate.models']/class[@name='MMEntity']/field[@name='landingUrl']"
		[Register ("landingUrl")]
		public string LandingUrl {
			get {
				if (landingUrl_jfieldId == IntPtr.Zero)
					landingUrl_jfieldId = JNIEnv.GetFieldID (class_ref, "landingUrl", "Ljava/lang/String;");
				try {
					return JNIEnv.GetString (JNIEnv.GetObjectField (Handle, landingUrl_jfieldId), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
			set {
				if (landingUrl_jfieldId == IntPtr.Zero)
					landingUrl_jfieldId = JNIEnv.GetFieldID (class_ref, "landingUrl", "Ljava/lang/String;");
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					JNIEnv.SetField (Handle, landingUrl_jfieldId, native_value);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// The C# name LandingImage maps to the Java field landing_image.
		/// </summary>
		static IntPtr landing_image_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.galtetor.mobile.csdk.umupdate.models']/class[@name='MMEntity']/field[@name='landing_image']"
		[Register ("landing_image")]
		public string LandingImage {
			get {
				if (landing_image_jfieldId == IntPtr.Zero)
					landing_image_jfieldId = JNIEnv.GetFieldID (class_ref, "landing_image", "Ljava/lang/String;");
				try {
					return JNIEnv.GetString (JNIEnv.GetObjectField (Handle, landing_image_jfieldId), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
			set {
				if (landing_image_jfieldId == IntPtr.Zero)
					landing_image_jfieldId = JNIEnv.GetFieldID (class_ref, "landing_image", "Ljava/lang/String;");
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					JNIEnv.SetField (Handle, landing_image_jfieldId, native_value);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// LandingSize is stored as a Java String and not as a number, going by its descriptor.
		/// </summary>
		static IntPtr landing_size_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.galtetor.mobile.csdk.umupdate.models']/class[@name='MMEntity']/field[@name='landing_size']"
		[Register ("landing_size")]
		public string LandingSize {
			get {
				if (landing_size_jfieldId == IntPtr.Zero)
					landing_size_jfieldId = JNIEnv.GetFieldID (class_ref, "landing_size", "Ljava/lang/String;");
				try {
					return JNIEnv.GetString (JNIEnv.GetObjectField (Handle, landing_size_jfieldId), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
			set {
				if (landing_size_jfieldId == IntPtr.Zero)
					landing_size_jfieldId = JNIEnv.GetFieldID (class_ref, "landing_size", "Ljava/lang/String;");
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					JNIEnv.SetField (Handle, landing_size_jfieldId, native_value);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// The C# wrapper type is ModuleInfo. GetFieldID has to match the descriptor exactly as
		/// written here, or the lookup fails.
		/// </summary>
		static IntPtr module_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.galtetor.mobile.csdk.umupdate.models']/class[@name='MMEntity']/field[@name='module']"
		[Register ("module")]
		public global::Com.Galtetor.Mobile.Csdk.Umupdate.Models.ModuleInfo Module {
			get {
				if (module_jfieldId == IntPtr.Zero)
					module_jfieldId = JNIEnv.GetFieldID (class_ref, "module", "Lcom/galtetor/mobile/csdk/umupdate/models/d;");
				try {
					// GetObject<ModuleInfo> finds or creates the managed wrapper for the Java
					// object and takes over the local reference through TransferLocalRef.
					return global::Java.Lang.Object.GetObject<global::Com.Galtetor.Mobile.Csdk.Umupdate.Models.ModuleInfo> (JNIEnv.GetObjectField (Handle, module_jfieldId), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
			set {
				if (module_jfieldId == IntPtr.Zero)
					module_jfieldId = JNIEnv.GetFieldID (class_ref, "module", "Lcom/galtetor/mobile/csdk/umupdate/models/d;");
				// ToLocalJniHandle gives a new local reference to value's Java object. It is
				// deleted in finally after the field stores the object.
				IntPtr local_value = JNIEnv.ToLocalJniHandle (value);
				try {
					JNIEnv.SetField (Handle, module_jfieldId, local_value);
				} finally {
					JNIEnv.DeleteLocalRef (local_value);
				}
			}
		}

		/// <summary>
		/// NewTips is a plain int field. It is separate from the string field NewImage.
		/// </summary>
		static IntPtr newTips_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.galtetor.mobile.csdk.umupdate.models']/class[@name='MMEntity']/field[@name='newTips']"
		[Register ("newTips")]
		public int NewTips {
			get {
				if (newTips_jfieldId == IntPtr.Zero)
					newTips_jfieldId = JNIEnv.GetFieldID (class_ref, "newTips", "I");
				try {
					return JNIEnv.GetIntField (Handle, newTips_jfieldId);
				} finally {
				}
			}
			set {
				if (newTips_jfieldId == IntPtr.Zero)
					newTips_jfieldId = JNIEnv.GetFieldID (class_ref, "newTips", "I");
				try {
					JNIEnv.SetField (Handle, newTips_jfieldId, value);
				} finally {
				}
			}
		}

		/// <summary>
		/// The C# name NewImage maps to the Java field new_image.
		/// </summary>
		static IntPtr new_image_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.galtetor.mobile.csdk.umupdate.models']/class[@name='MMEntity']/field[@name='new_image']"
		[Register ("new_image")]
		public string NewImage {
			get {
				if (new_image_jfieldId == IntPtr.Zero)
					new_image_jfieldId = JNIEnv.GetFieldID (class_ref, "new_image", "Ljava/lang/String;");
				try {
					return JNIEnv.GetString (JNIEnv.GetObjectField (Handle, new_image_jfieldId), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
			set {
				if (new_image_jfieldId == IntPtr.Zero)
					new_image_jfieldId = JNIEnv.GetFieldID (class_ref, "new_image", "Ljava/lang/String;");
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					JNIEnv.SetField (Handle, new_image_jfieldId, native_value);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Opensize is a Java String field, going by its descriptor.
		/// </summary>
		static IntPtr opensize_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.galtetor.mobile.csdk.umupdate.models']/class[@name='MMEntity']/field[@name='opensize']"
		[Register ("opensize")]
		public string Opensize {
			get {
				if (opensize_jfieldId == IntPtr.Zero)
					opensize_jfieldId = JNIEnv.GetFieldID (class_ref, "opensize", "Ljava/lang/String;");
				try {
					return JNIEnv.GetString (JNIEnv.GetObjectField (Handle, opensize_jfieldId), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
			set {
				if (opensize_jfieldId == IntPtr.Zero)
					opensize_jfieldId = JNIEnv.GetFieldID (class_ref, "opensize", "Ljava/lang/String;");
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					JNIEnv.SetField (Handle, opensize_jfieldId, native_value);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Preload is an int field, unlike the string field Ispreload.
		/// </summary>
		static IntPtr preload_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.galtetor.mobile.csdk.umupdate.models']/class[@name='MMEntity']/field[@name='preload']"
		[Register ("preload")]
		public int Preload {
			get {
				if (preload_jfieldId == IntPtr.Zero)
					preload_jfieldId = JNIEnv.GetFieldID (class_ref, "preload", "I");
				try {
					return JNIEnv.GetIntField (Handle, preload_jfieldId);
				} finally {
				}
			}
			set {
				if (preload_jfieldId == IntPtr.Zero)
					preload_jfieldId = JNIEnv.GetFieldID (class_ref, "preload", "I");
				try {
					JNIEnv.SetField (Handle, preload_jfieldId, value);
				} finally {
				}
			}
		}

		/// <summary>
		/// The C# name SidExpired maps to the Java int field sid_expired.
		/// </summary>
		static IntPtr sid_expired_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.galtetor.mobile.csdk.umupdate.models']/class[@name='MMEntity']/field[@name='sid_expired']"
		[Register ("sid_expired")]
		public int SidExpired {
			get {
				if (sid_expired_jfieldId == IntPtr.Zero)
					sid_expired_jfieldId = JNIEnv.GetFieldID (class_ref, "sid_expired", "I");
				try {
					return JNIEnv.GetIntField (Handle, sid_expired_jfieldId);
				} finally {
				}
			}
			set {
				if (sid_expired_jfieldId == IntPtr.Zero)
					sid_expired_jfieldId = JNIEnv.GetFieldID (class_ref, "sid_expired", "I");
				try {
					JNIEnv.SetField (Handle, sid_expired_jfieldId, value);
				} finally {
				}
			}
		}

		/// <summary>
		/// "[J" is the JNI descriptor for a Java long[].
		/// </summary>
		static IntPtr timeline_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.galtetor.mobile.csdk.umupdate.models']/class[@name='MMEntity']/field[@name='timeline']"
		[Register ("timeline")]
		public System.Collections.Generic.IList<long> Timeline {
			get {
				if (timeline_jfieldId == IntPtr.Zero)
					timeline_jfieldId = JNIEnv.GetFieldID (class_ref, "timeline", "[J");
				try {
					// JavaArray<long>.FromJniHandle returns the Java array as an IList<long> and
					// takes ownership of the local reference.
					return global::Android.Runtime.JavaArray<long>.FromJniHandle (JNIEnv.GetObjectField (Handle, timeline_jfieldId), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
			set {
				if (timeline_jfieldId == IntPtr.Zero)
					timeline_jfieldId = JNIEnv.GetFieldID (class_ref, "timeline", "[J");
				// ToLocalJniHandle gives a Java long[] handle for the list. That local reference
				// is freed in finally after the field is set.
				IntPtr local_value = global::Android.Runtime.JavaArray<long>.ToLocalJniHandle (value);
				try {
					JNIEnv.SetField (Handle, timeline_jfieldId, local_value);
				} finally {
					JNIEnv.DeleteLocalRef (local_value);
				}
			}
		}

		/// <summary>
		/// WallSwitch is a public boolean field read and written directly through JNI.
		/// </summary>
		static IntPtr wallSwitch_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.galtetor.mobile.csdk.umupdate.models']/class[@name='MMEntity']/field[@name='wallSwitch']"
		[Register ("wallSwitch")]
		public bool WallSwitch {
			get {
				if (wallSwitch_jfieldId == IntPtr.Zero)
					wallSwitch_jfieldId = JNIEnv.GetFieldID (class_ref, "wallSwitch", "Z");
				try {
					return JNIEnv.GetBooleanField (Handle, wallSwitch_jfieldId);
				} finally {
				}
			}
			set {
				if (wallSwitch_jfieldId == IntPtr.Zero)
					wallSwitch_jfieldId = JNIEnv.GetFieldID (class_ref, "wallSwitch", "Z");
				try {
					JNIEnv.SetField (Handle, wallSwitch_jfieldId, value);
				} finally {
				}
			}
		}

		/// <summary>
		/// Holds the class handle that FindClass fills in on first use. The new modifier hides
		/// EntityBase's member, so this type resolves MMEntity rather than the base class.
		/// </summary>
		internal static new IntPtr java_class_handle;
		/// <summary>
		/// FindClass stores the handle in java_class_handle on the first call and reuses it
		/// afterward. Every field, method and constructor ID in this type is looked up against this
		/// class.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/galtetor/mobile/csdk/umupdate/models/MMEntity", ref java_class_handle);
			}
		}

		/// <summary>
		/// This is the Java class used for nonvirtual calls when the instance is a managed
		/// subclass. It always returns MMEntity's class.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		/// <summary>
		/// Compared with GetType() in each method. The two are equal only when the object is
		/// exactly MMEntity.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return typeof (MMEntity); }
		}

		/// <summary>
		/// Wraps an existing Java object when it reaches C#. The transfer argument says whether
		/// this wrapper takes over javaReference.
		/// </summary>
		protected MMEntity (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Cached method ID of the Java constructor that takes one String.
		/// </summary>
		static IntPtr id_ctor_Ljava_lang_String_;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.galtetor.mobile.csdk.umupdate.models']/class[@name='MMEntity']/constructor[@name='MMEntity' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register (".ctor", "(Ljava/lang/String;)V", "")]
		public unsafe MMEntity (string p0)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Handle is already set when construction started on the Java side and this is the
			// managed peer being attached. Creating a second Java object then would leave two
			// objects for one wrapper, so the constructor returns early.
			if (Handle != IntPtr.Zero)
				return;

			// The Java string for p0 is deleted in finally, after whichever creation path runs.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_p0);
				// For a managed subclass, the Java instance is created from GetType(), so the Java
				// object has the subclass's own Java type. Construction is split into a start step
				// and a finish step.
				if (GetType () != typeof (MMEntity)) {
					SetHandle (
							JNIEnv.StartCreateInstance (GetType (), "(Ljava/lang/String;)V", __args),
							JniHandleOwnership.TransferLocalRef);
					JNIEnv.FinishCreateInstance (Handle, "(Ljava/lang/String;)V", __args);
					return;
				}

				// Only when the type is exactly MMEntity does it use the cached <init> ID on
				// class_ref.
				if (id_ctor_Ljava_lang_String_ == IntPtr.Zero)
					id_ctor_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Ljava/lang/String;)V");
				SetHandle (
						JNIEnv.StartCreateInstance (class_ref, id_ctor_Ljava_lang_String_, __args),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Ljava_lang_String_, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// This delegate is cached in a static so the same instance is reused. The Register
		/// attribute on TimeConsuming names GetGetTimeConsumingHandler only as a string, which is
		/// why the unused-field warning 0169 is suppressed.
		/// </summary>
		static Delegate cb_getTimeConsuming;
		static Delegate GetGetTimeConsumingHandler ()
		{
			if (cb_getTimeConsuming == null)
				cb_getTimeConsuming = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetTimeConsuming);
			return cb_getTimeConsuming;
		}

		/// <summary>
		/// Called from Java with the raw JNI this pointer. DoNotTransfer is used because that
		/// reference belongs to the caller. The result goes back to Java as a new string local
		/// reference.
		/// </summary>
		static IntPtr n_GetTimeConsuming (IntPtr jnienv, IntPtr native__this)
		{
			return JNIEnv.NewString (global::Java.Lang.Object.GetObject<MMEntity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).TimeConsuming);
		}
#pragma warning restore 0169

		static IntPtr id_getTimeConsuming;
		/// <summary>
		/// Read through the Java method getTimeConsuming rather than a field, so a Java override of
		/// that method takes effect.
		/// </summary>
		public virtual unsafe string TimeConsuming {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.galtetor.mobile.csdk.umupdate.models']/class[@name='MMEntity']/method[@name='getTimeConsuming' and count(parameter)=0]"
			[Register ("getTimeConsuming", "()Ljava/lang/String;", "GetGetTimeConsumingHandler")]
			get {
				if (id_getTimeConsuming == IntPtr.Zero)
					id_getTimeConsuming = JNIEnv.GetMethodID (class_ref, "getTimeConsuming", "()Ljava/lang/String;");
				try {

					// An exact MMEntity is called virtually. For a managed subclass, a virtual
					// call would reach its own override, which could call this base getter again
					// and loop, so the call is made nonvirtually on MMEntity's Java method. That
					// path looks up its method ID on every call instead of caching it.
					if (GetType () == ThresholdType)
						return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getTimeConsuming), JniHandleOwnership.TransferLocalRef);
					else
						return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getTimeConsuming", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// The clone delegate is cached the same way and found through the handler name given in
		/// Clone's Register attribute.
		/// </summary>
		static Delegate cb_clone;
		static Delegate GetCloneHandler ()
		{
			if (cb_clone == null)
				cb_clone = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_Clone);
			return cb_clone;
		}

		/// <summary>
		/// Runs the managed Clone, possibly an override, and returns the result to Java as a local
		/// reference.
		/// </summary>
		static IntPtr n_Clone (IntPtr jnienv, IntPtr native__this)
		{
			return JNIEnv.ToLocalJniHandle (global::Java.Lang.Object.GetObject<MMEntity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).Clone ());
		}
#pragma warning restore 0169

		/// <summary>
		/// Clone maps to Java's clone(). The new modifier hides the inherited Clone, and the result
		/// comes back typed as Java.Lang.Object, so callers cast it.
		/// </summary>
		static IntPtr id_clone;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.galtetor.mobile.csdk.umupdate.models']/class[@name='MMEntity']/method[@name='clone' and count(parameter)=0]"
		[Register ("clone", "()Ljava/lang/Object;", "GetCloneHandler")]
		public virtual unsafe new global::Java.Lang.Object Clone ()
		{
			if (id_clone == IntPtr.Zero)
				id_clone = JNIEnv.GetMethodID (class_ref, "clone", "()Ljava/lang/Object;");
			try {

				// Uses the same dispatch as TimeConsuming: a virtual call for an exact MMEntity,
				// and a nonvirtual call on MMEntity's Java clone for subclasses.
				if (GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (JNIEnv.CallObjectMethod  (Handle, id_clone), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "clone", "()Ljava/lang/Object;")), JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// The extendFields delegate is cached once and found through the handler name in
		/// ExtendFields' Register attribute.
		/// </summary>
		static Delegate cb_extendFields_Lcom_galtetor_mobile_csdk_umupdate_models_MMEntity_;
		static Delegate GetExtendFields_Lcom_galtetor_mobile_csdk_umupdate_models_MMEntity_Handler ()
		{
			if (cb_extendFields_Lcom_galtetor_mobile_csdk_umupdate_models_MMEntity_ == null)
				cb_extendFields_Lcom_galtetor_mobile_csdk_umupdate_models_MMEntity_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_ExtendFields_Lcom_galtetor_mobile_csdk_umupdate_models_MMEntity_);
			return cb_extendFields_Lcom_galtetor_mobile_csdk_umupdate_models_MMEntity_;
		}

		/// <summary>
		/// Both this and p0 arrive as references borrowed from the Java caller, so both wrappers
		/// use DoNotTransfer. The managed ExtendFields, possibly overridden, then runs.
		/// </summary>
		static void n_ExtendFields_Lcom_galtetor_mobile_csdk_umupdate_models_MMEntity_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			MMEntity __this = global::Java.Lang.Object.GetObject<MMEntity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Galtetor.Mobile.Csdk.Umupdate.Models.MMEntity p0 = global::Java.Lang.Object.GetObject<global::Com.Galtetor.Mobile.Csdk.Umupdate.Models.MMEntity> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.ExtendFields (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached method ID of extendFields, which takes an MMEntity argument.
		/// </summary>
		static IntPtr id_extendFields_Lcom_galtetor_mobile_csdk_umupdate_models_MMEntity_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.galtetor.mobile.csdk.umupdate.models']/class[@name='MMEntity']/method[@name='extendFields' and count(parameter)=1 and parameter[1][@type='com.galtetor.mobile.csdk.umupdate.models.MMEntity']]"
		[Register ("extendFields", "(Lcom/galtetor/mobile/csdk/umupdate/models/MMEntity;)V", "GetExtendFields_Lcom_galtetor_mobile_csdk_umupdate_models_MMEntity_Handler")]
		public virtual unsafe void ExtendFields (global::Com.Galtetor.Mobile.Csdk.Umupdate.Models.MMEntity p0)
		{
			if (id_extendFields_Lcom_galtetor_mobile_csdk_umupdate_models_MMEntity_ == IntPtr.Zero)
				id_extendFields_Lcom_galtetor_mobile_csdk_umupdate_models_MMEntity_ = JNIEnv.GetMethodID (class_ref, "extendFields", "(Lcom/galtetor/mobile/csdk/umupdate/models/MMEntity;)V");
			try {
				// A one-slot argument array on the stack holds p0's handle. The stackalloc is why
				// the method is marked unsafe.
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (p0);
				// Uses the same dispatch rule as TimeConsuming and Clone, which keeps a subclass
				// override from calling back into itself through Java.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_extendFields_Lcom_galtetor_mobile_csdk_umupdate_models_MMEntity_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "extendFields", "(Lcom/galtetor/mobile/csdk/umupdate/models/MMEntity;)V"), __args);
			} finally {
			}
		}

	}
}
