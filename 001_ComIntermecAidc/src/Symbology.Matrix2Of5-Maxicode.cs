/*
 * Binds the Java classes Symbology$Matrix2Of5 and Symbology$Maxicode, plus the Matrix2Of5 inner
 * classes Fid, LengthMode and StartStopTransmit, to managed types through JNI. A managed-to-Java
 * call looks up a Java method ID once and caches it in a static field. It packs any argument into
 * a stack-allocated JValue and invokes the method on the object's Handle; string arguments become
 * JNI local references that are released in a finally block. Java-to-managed calls go the other
 * way: a Register attribute names a static handler that builds and caches a delegate to an n_
 * method, and that method finds the managed peer from the raw JNI pointer and forwards to the same
 * property. The inner types carry constants that mirror Java static fields, and LengthMode and
 * StartStopTransmit can also be constructed around an owning Matrix2Of5.
 */
using Android.Runtime;
using Java.Interop;
using System;
namespace Com.Intermec.Aidc
{
    // Metadata.xml XPath class reference: path="/api/package[@name='com.intermec.aidc']/class[@name='Symbology']"

    [global::Android.Runtime.Register("com/intermec/aidc/Symbology", DoNotGenerateAcw = true)]
    public partial class Symbology : global::Java.Lang.Object
    {
        


        // Metadata.xml XPath class reference: path="/api/package[@name='com.intermec.aidc']/class[@name='Symbology.Matrix2Of5']"
        [global::Android.Runtime.Register("com/intermec/aidc/Symbology$Matrix2Of5", DoNotGenerateAcw = true)]
        public partial class Matrix2Of5 : global::Java.Lang.Object
        {

            #pragma warning disable 0169
            /// <summary>
            /// Entry point Java uses when a managed subclass overrides the length-mode setter; p0
            /// arrives as a plain JNI int and needs no conversion.
            /// </summary>
            static void n_SetLengthMode_I (IntPtr jnienv, IntPtr native__this, int p0)
            {
                // DoNotTransfer because native__this is a reference borrowed from the JNI frame;
                // the managed peer must not take ownership of it or delete it.
                Com.Intermec.Aidc.Symbology.Matrix2Of5 __this = global::Java.Lang.Object.GetObject<Com.Intermec.Aidc.Symbology.Matrix2Of5> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
                __this.LengthMode = p0;
            }
            #pragma warning restore 0169

            /// <summary>
            /// Reads and writes the Java int property through JNI; the value is passed through
            /// unchanged, so its meaning comes from the Java side (see the Matrix2Of5LengthMode
            /// constants 0, 1 and 2).
            /// </summary>
            public virtual unsafe int LengthMode
            {
                // Metadata.xml XPath method reference: path="/api/package[@name='com.intermec.aidc']/class[@name='Symbology.Matrix2Of5']/method[@name='getLengthMode' and count(parameter)=0]"
                [Register("getLengthMode", "()I", "GetGetLengthModeHandler")]
                get
                {
                    // Lazy lookup: a zero ID means not yet resolved, so the JNI lookup happens on
                    // first use only and later calls reuse the cached ID.
                    if (id_getLengthMode == IntPtr.Zero)
                        id_getLengthMode = JNIEnv.GetMethodID(class_ref, "getLengthMode", "()I");
                    // When the runtime type is exactly this binding type, a normal virtual call is
                    // used; for a managed subclass the Java base method is called non-virtually so
                    // that it does not dispatch back into the managed override and recurse.
                    if (((object) this).GetType() == ThresholdType)
                        return JNIEnv.CallIntMethod(Handle, id_getLengthMode);
                    else
                        return JNIEnv.CallNonvirtualIntMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "getLengthMode", "()I"));
                }
                // Metadata.xml XPath method reference: path="/api/package[@name='com.intermec.aidc']/class[@name='Symbology.Matrix2Of5']/method[@name='setLengthMode' and count(parameter)=1 and parameter[1][@type='int']]"
                [Register("setLengthMode", "(I)V", "GetSetLengthMode_IHandler")]
                set
                {
                    // Same lazy ID caching as the getter, but in a separate field because the
                    // setter has its own name and signature "(I)V".
                    if (id_setLengthMode_I == IntPtr.Zero)
                        id_setLengthMode_I = JNIEnv.GetMethodID(class_ref, "setLengthMode", "(I)V");
                    // One JValue slot on the stack holds the single int argument; it lives only
                    // for this call, which is all JNI needs.
                    JValue* __args = stackalloc JValue [1];
                    __args [0] = new JValue (value);
                    // Same virtual-versus-nonvirtual choice as the getter, for the same recursion
                    // reason.
                    if (((object) this).GetType() == ThresholdType)
                        JNIEnv.CallVoidMethod(Handle, id_setLengthMode_I, __args);
                    else
                        JNIEnv.CallNonvirtualVoidMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "setLengthMode", "(I)V"), __args);
                }
            }

            #pragma warning disable 0169
            /// <summary>
            /// Connector named in the Register attribute on the StartStopTransmit getter; the
            /// delegate is created on first request and reused afterwards.
            /// </summary>
            static Delegate GetGetStartStopTransmitHandler()
            {
                // JNINativeWrapper.CreateDelegate wraps n_GetStartStopTransmit so that a managed
                // exception is marshalled to Java rather than escaping across the native boundary.
                if (cb_getStartStopTransmit == null)
                    cb_getStartStopTransmit = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, int>) n_GetStartStopTransmit);
                return cb_getStartStopTransmit;
            }

            /// <summary>
            /// Called from Java; returns the managed property value as a JNI int, which for an
            /// override may be the subclass's own result.
            /// </summary>
            static int n_GetStartStopTransmit (IntPtr jnienv, IntPtr native__this)
            {
                // Borrowed handle again, hence DoNotTransfer.
                Com.Intermec.Aidc.Symbology.Matrix2Of5 __this = global::Java.Lang.Object.GetObject<Com.Intermec.Aidc.Symbology.Matrix2Of5> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
                return __this.StartStopTransmit;
            }
            #pragma warning restore 0169


            #pragma warning disable 0169
            /// <summary>
            /// Connector for the setter; the Action signature matches the (I)V Java method:
            /// environment, receiver, int argument.
            /// </summary>
            static Delegate GetSetStartStopTransmit_IHandler()
            {
                if (cb_setStartStopTransmit_I == null)
                    cb_setStartStopTransmit_I = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr, int>) n_SetStartStopTransmit_I);
                return cb_setStartStopTransmit_I;
            }

            /// <summary>
            /// Forwards a Java call of setStartStopTransmit into the managed property so a managed
            /// override sees it.
            /// </summary>
            static void n_SetStartStopTransmit_I (IntPtr jnienv, IntPtr native__this, int p0)
            {
                Com.Intermec.Aidc.Symbology.Matrix2Of5 __this = global::Java.Lang.Object.GetObject<Com.Intermec.Aidc.Symbology.Matrix2Of5> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
                __this.StartStopTransmit = p0;
            }
            #pragma warning restore 0169

            /// <summary>
            /// Int property mirroring getStartStopTransmit/setStartStopTransmit;
            /// Matrix2Of5StartStopTransmit holds the known values 0 (Regular) and 1 (ChinaPost).
            /// </summary>
            public virtual unsafe int StartStopTransmit
            {
                // Metadata.xml XPath method reference: path="/api/package[@name='com.intermec.aidc']/class[@name='Symbology.Matrix2Of5']/method[@name='getStartStopTransmit' and count(parameter)=0]"
                [Register("getStartStopTransmit", "()I", "GetGetStartStopTransmitHandler")]
                get
                {
                    // First read resolves and caches the method ID; later reads skip the lookup.
                    if (id_getStartStopTransmit == IntPtr.Zero)
                        id_getStartStopTransmit = JNIEnv.GetMethodID(class_ref, "getStartStopTransmit", "()I");
                    // Non-virtual path for subclasses prevents the managed override from being
                    // reentered through Java dispatch.
                    if (((object) this).GetType() == ThresholdType)
                        return JNIEnv.CallIntMethod(Handle, id_getStartStopTransmit);
                    else
                        return JNIEnv.CallNonvirtualIntMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "getStartStopTransmit", "()I"));
                }
                // Metadata.xml XPath method reference: path="/api/package[@name='com.intermec.aidc']/class[@name='Symbology.Matrix2Of5']/method[@name='setStartStopTransmit' and count(parameter)=1 and parameter[1][@type='int']]"
                [Register("setStartStopTransmit", "(I)V", "GetSetStartStopTransmit_IHandler")]
                set
                {
                    // Setter ID is cached separately from the getter ID.
                    if (id_setStartStopTransmit_I == IntPtr.Zero)
                        id_setStartStopTransmit_I = JNIEnv.GetMethodID(class_ref, "setStartStopTransmit", "(I)V");
                    // Single-argument buffer for the int value.
                    JValue* __args = stackalloc JValue [1];
                    __args [0] = new JValue (value);
                    // Same dispatch choice as in the getter.
                    if (((object) this).GetType() == ThresholdType)
                        JNIEnv.CallVoidMethod(Handle, id_setStartStopTransmit_I, __args);
                    else
                        JNIEnv.CallNonvirtualVoidMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "setStartStopTransmit", "(I)V"), __args);
                }
            }

            // Metadata.xml XPath class reference: path="/api/package[@name='com.intermec.aidc']/class[@name='Symbology.Matrix2Of5.Fid']"
            [global::Android.Runtime.Register("com/intermec/aidc/Symbology$Matrix2Of5$Fid", DoNotGenerateAcw = true)]
            public partial class Matrix2Of5Fid : global::Java.Lang.Object
            {
                // Metadata.xml XPath field reference: path="/api/package[@name='com.intermec.aidc']/class[@name='Symbology.Matrix2Of5.Fid']/field[@name='ACTIVATION']"
                [Register ("ACTIVATION")]
		    	public const sbyte Activation = (sbyte) 64;

                // Metadata.xml XPath field reference: path="/api/package[@name='com.intermec.aidc']/class[@name='Symbology.Matrix2Of5.Fid']/field[@name='CODE_MARK']"
                [Register ("CODE_MARK")]
		    	public const sbyte CodeMark = (sbyte) 72;

                // Metadata.xml XPath field reference: path="/api/package[@name='com.intermec.aidc']/class[@name='Symbology.Matrix2Of5.Fid']/field[@name='LENGTH_1']"
                [Register ("LENGTH_1")]
		    	public const sbyte Length1 = (sbyte) 80;

                // Metadata.xml XPath field reference: path="/api/package[@name='com.intermec.aidc']/class[@name='Symbology.Matrix2Of5.Fid']/field[@name='LENGTH_2']"
                [Register ("LENGTH_2")]
		    	public const sbyte Length2 = (sbyte) 81;

                // Metadata.xml XPath field reference: path="/api/package[@name='com.intermec.aidc']/class[@name='Symbology.Matrix2Of5.Fid']/field[@name='LENGTH_3']"
                [Register ("LENGTH_3")]
		    	public const sbyte Length3 = (sbyte) 82;

                // Metadata.xml XPath field reference: path="/api/package[@name='com.intermec.aidc']/class[@name='Symbology.Matrix2Of5.Fid']/field[@name='LENGTH_MODE']"
                [Register ("LENGTH_MODE")]
		    	public const sbyte LengthMode = (sbyte) 83;

                // Metadata.xml XPath field reference: path="/api/package[@name='com.intermec.aidc']/class[@name='Symbology.Matrix2Of5.Fid']/field[@name='START_STOP']"
                [Register ("START_STOP")]
		    	public const sbyte StartStop = (sbyte) 67;

                // Metadata.xml XPath field reference: path="/api/package[@name='com.intermec.aidc']/class[@name='Symbology.Matrix2Of5.Fid']/field[@name='UDSI']"
                [Register ("UDSI")]
		    	public const sbyte Udsi = (sbyte) -64;

				/// <summary>
				/// Holds the cached global class reference that FindClass fills in on first use;
				/// "new" hides the base class member of the same name.
				/// </summary>
				internal static new IntPtr java_class_handle;
				internal static new IntPtr class_ref {
					get {
						// Passing the field by ref lets FindClass store the looked-up class so
						// later accesses return the cached handle.
						return JNIEnv.FindClass ("com/intermec/aidc/Symbology$Matrix2Of5$Fid", ref java_class_handle);
					}
				}

				/// <summary>
				/// Tells the base Java.Lang.Object which Java class marks the binding boundary for
				/// non-virtual calls.
				/// </summary>
				protected override IntPtr ThresholdClass {
					get { return class_ref; }
				}

				/// <summary>
				/// Paired with ThresholdClass: an instance whose runtime type equals this type is
				/// treated as the plain binding, not a managed subclass.
				/// </summary>
				protected override global::System.Type ThresholdType {
					get { return typeof (Matrix2Of5Fid); }
				}

				/// <summary>
				/// Used by the runtime to wrap an existing Java object; transfer says whether the
				/// wrapper takes over the incoming reference.
				/// </summary>
				protected Matrix2Of5Fid (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
            }


        // Metadata.xml XPath class reference: path="/api/package[@name='com.intermec.aidc']/class[@name='Symbology.Matrix2Of5.LengthMode']"
        [global::Android.Runtime.Register("com/intermec/aidc/Symbology$Matrix2Of5$LengthMode", DoNotGenerateAcw = true)]
        public partial class Matrix2Of5LengthMode : global::Java.Lang.Object
        {
            // Metadata.xml XPath field reference: path="/api/package[@name='com.intermec.aidc']/class[@name='Symbology.Matrix2Of5.LengthMode']/field[@name='LENGTH_1_2_3_FIXED']"
            [Register ("LENGTH_1_2_3_FIXED")]
		    	public const int Length123Fixed = (int) 1;

            // Metadata.xml XPath field reference: path="/api/package[@name='com.intermec.aidc']/class[@name='Symbology.Matrix2Of5.LengthMode']/field[@name='LENGTH_1_MINIMUM']"
            [Register ("LENGTH_1_MINIMUM")]
		    	public const int Length1Minimum = (int) 0;

            // Metadata.xml XPath field reference: path="/api/package[@name='com.intermec.aidc']/class[@name='Symbology.Matrix2Of5.LengthMode']/field[@name='LENGTH_1_MINIMUM_LENGTH_2_MAXIMUM']"
            [Register ("LENGTH_1_MINIMUM_LENGTH_2_MAXIMUM")]
		    	public const int Length1MinimumLength2Maximum = (int) 2;

			/// <summary>
			/// Cached class reference for LengthMode, filled on first access of class_ref.
			/// </summary>
			internal static new IntPtr java_class_handle;
			internal static new IntPtr class_ref {
				get {
					// JNI names the inner class with a $ separator, so the path must match the
					// Java binary name exactly.
					return JNIEnv.FindClass ("com/intermec/aidc/Symbology$Matrix2Of5$LengthMode", ref java_class_handle);
				}
			}

			/// <summary>
			/// Boundary class for non-virtual calls, as in the other nested types.
			/// </summary>
			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override global::System.Type ThresholdType {
				get { return typeof (Matrix2Of5LengthMode); }
			}

			/// <summary>
			/// Wrapping constructor for references handed over by the runtime.
			/// </summary>
			protected Matrix2Of5LengthMode (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			/// <summary>
			/// Cached constructor method ID; zero until the first plain construction of this type.
			/// </summary>
			static IntPtr id_ctor_Lcom_intermec_aidc_Symbology_Matrix2Of5_;
			// Metadata.xml XPath constructor reference: path="/api/package[@name='com.intermec.aidc']/class[@name='Symbology.Matrix2Of5.LengthMode']/constructor[@name='Symbology.Matrix2Of5.LengthMode' and count(parameter)=1 and parameter[1][@type='com.intermec.aidc.Symbology.Matrix2Of5']]"
			[Register (".ctor", "(Lcom/intermec/aidc/Symbology$Matrix2Of5;)V", "")]
			public unsafe Matrix2Of5LengthMode (global::Com.Intermec.Aidc.Symbology.Matrix2Of5 __self) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				// The base constructor is given IntPtr.Zero; a non-zero Handle here means the peer
				// already exists (for example, Java created it and is activating the managed
				// side), so no new Java object may be made.
				if (Handle != IntPtr.Zero)
					return;

				// The only constructor argument is the enclosing Matrix2Of5, matching the
				// (Lcom/intermec/aidc/Symbology$Matrix2Of5;)V signature, which is how a non-static
				// Java inner class receives its outer instance.
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (__self);
				// A managed subclass has its own Java class, so the constructor is resolved from
				// the runtime type rather than from class_ref.
				if (((object) this).GetType () != typeof (Matrix2Of5LengthMode)) {
					// Builds the signature from the JNI name of the runtime type's declaring type,
					// e.g. "(L" + "com/intermec/aidc/Symbology$Matrix2Of5" + ";)V" when that type
					// is Matrix2Of5. StartCreateInstance allocates the object, and SetHandle
					// registers it before the constructor body runs.
					SetHandle (
							JNIEnv.StartCreateInstance (((object) this).GetType (), "(L" + JNIEnv.GetJniName (((global::System.Reflection.MemberInfo) ((object) this).GetType ()).DeclaringType) + ";)V", __args),
							JniHandleOwnership.TransferLocalRef);
					// Second phase: runs the Java constructor on the already registered handle, so
					// callbacks made during construction can find this peer.
					JNIEnv.FinishCreateInstance (Handle, "(L" + JNIEnv.GetJniName (((global::System.Reflection.MemberInfo) ((object) this).GetType ()).DeclaringType) + ";)V", __args);
					return;
				}

				// Plain binding case: the constructor ID is looked up once and cached.
				if (id_ctor_Lcom_intermec_aidc_Symbology_Matrix2Of5_ == IntPtr.Zero)
					id_ctor_Lcom_intermec_aidc_Symbology_Matrix2Of5_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Lcom/intermec/aidc/Symbology$Matrix2Of5;)V");
				// TransferLocalRef lets the peer take over the local reference from
				// StartCreateInstance and manage its release.
				SetHandle (
						JNIEnv.StartCreateInstance (class_ref, id_ctor_Lcom_intermec_aidc_Symbology_Matrix2Of5_, __args),
						JniHandleOwnership.TransferLocalRef);
				// Completes construction with the cached constructor ID and the same argument
				// buffer.
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Lcom_intermec_aidc_Symbology_Matrix2Of5_, __args);
			}

		}

        // Metadata.xml XPath class reference: path="/api/package[@name='com.intermec.aidc']/class[@name='Symbology.Matrix2Of5.StartStopTransmit']"
        [global::Android.Runtime.Register("com/intermec/aidc/Symbology$Matrix2Of5$StartStopTransmit", DoNotGenerateAcw = true)]
        public partial class Matrix2Of5StartStopTransmit : global::Java.Lang.Object
        {
            // Metadata.xml XPath field reference: path="/api/package[@name='com.intermec.aidc']/class[@name='Symbology.Matrix2Of5.StartStopTransmit']/field[@name='CHINA_POST']"
            [Register ("CHINA_POST")]
		    	public const int ChinaPost = (int) 1;

            // Metadata.xml XPath field reference: path="/api/package[@name='com.intermec.aidc']/class[@name='Symbology.Matrix2Of5.StartStopTransmit']/field[@name='REGULAR']"
            [Register ("REGULAR")]
		    	public const int Regular = (int) 0;

			/// <summary>
			/// Cached class reference for StartStopTransmit, filled lazily by FindClass.
			/// </summary>
			internal static new IntPtr java_class_handle;
			internal static new IntPtr class_ref {
				get {
					return JNIEnv.FindClass ("com/intermec/aidc/Symbology$Matrix2Of5$StartStopTransmit", ref java_class_handle);
				}
			}

			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override global::System.Type ThresholdType {
				get { return typeof (Matrix2Of5StartStopTransmit); }
			}

			/// <summary>
			/// Wrapping constructor used by the runtime for existing Java references.
			/// </summary>
			protected Matrix2Of5StartStopTransmit (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			/// <summary>
			/// Constructor ID cache for this type, separate from the identically named LengthMode
			/// field because each belongs to its own class.
			/// </summary>
			static IntPtr id_ctor_Lcom_intermec_aidc_Symbology_Matrix2Of5_;
			// Metadata.xml XPath constructor reference: path="/api/package[@name='com.intermec.aidc']/class[@name='Symbology.Matrix2Of5.StartStopTransmit']/constructor[@name='Symbology.Matrix2Of5.StartStopTransmit' and count(parameter)=1 and parameter[1][@type='com.intermec.aidc.Symbology.Matrix2Of5']]"
			[Register (".ctor", "(Lcom/intermec/aidc/Symbology$Matrix2Of5;)V", "")]
			public unsafe Matrix2Of5StartStopTransmit (global::Com.Intermec.Aidc.Symbology.Matrix2Of5 __self) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				// Existing handle means the peer is already bound; returning avoids creating a
				// second Java object.
				if (Handle != IntPtr.Zero)
					return;

				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (__self);
				// Subclass path: signature built from the runtime type's declaring type, as in
				// Matrix2Of5LengthMode.
				if (((object) this).GetType () != typeof (Matrix2Of5StartStopTransmit)) {
					SetHandle (
							JNIEnv.StartCreateInstance (((object) this).GetType (), "(L" + JNIEnv.GetJniName (((global::System.Reflection.MemberInfo) ((object) this).GetType ()).DeclaringType) + ";)V", __args),
							JniHandleOwnership.TransferLocalRef);
					JNIEnv.FinishCreateInstance (Handle, "(L" + JNIEnv.GetJniName (((global::System.Reflection.MemberInfo) ((object) this).GetType ()).DeclaringType) + ";)V", __args);
					return;
				}

				// Plain path: constructor ID resolved once against class_ref.
				if (id_ctor_Lcom_intermec_aidc_Symbology_Matrix2Of5_ == IntPtr.Zero)
					id_ctor_Lcom_intermec_aidc_Symbology_Matrix2Of5_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Lcom/intermec/aidc/Symbology$Matrix2Of5;)V");
				SetHandle (
						JNIEnv.StartCreateInstance (class_ref, id_ctor_Lcom_intermec_aidc_Symbology_Matrix2Of5_, __args),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Lcom_intermec_aidc_Symbology_Matrix2Of5_, __args);
			}

		}

#pragma warning disable 0169
		/// <summary>
		/// Connector for getUserDefinedSymbologyId; the delegate returns an IntPtr because a Java
		/// String crosses JNI as an object reference.
		/// </summary>
		static Delegate GetGetUserDefinedSymbologyIdHandler ()
		{
			if (cb_getUserDefinedSymbologyId == null)
				cb_getUserDefinedSymbologyId = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetUserDefinedSymbologyId);
			return cb_getUserDefinedSymbologyId;
		}

		/// <summary>
		/// Callback from Java into the managed getter.
		/// </summary>
		static IntPtr n_GetUserDefinedSymbologyId (IntPtr jnienv, IntPtr native__this)
		{
			Com.Intermec.Aidc.Symbology.Matrix2Of5 __this = global::Java.Lang.Object.GetObject<Com.Intermec.Aidc.Symbology.Matrix2Of5> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// NewString turns the managed string into a new Java string reference that is handed
			// back to the Java caller as the return value.
			return JNIEnv.NewString (__this.UserDefinedSymbologyId);
		}
#pragma warning restore 0169

#pragma warning disable 0169
		/// <summary>
		/// Connector for the String setter; the delegate is built once and cached.
		/// </summary>
		static Delegate GetSetUserDefinedSymbologyId_Ljava_lang_String_Handler ()
		{
			if (cb_setUserDefinedSymbologyId_Ljava_lang_String_ == null)
				cb_setUserDefinedSymbologyId_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetUserDefinedSymbologyId_Ljava_lang_String_);
			return cb_setUserDefinedSymbologyId_Ljava_lang_String_;
		}

		/// <summary>
		/// Callback from Java into the managed setter.
		/// </summary>
		static void n_SetUserDefinedSymbologyId_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			Com.Intermec.Aidc.Symbology.Matrix2Of5 __this = global::Java.Lang.Object.GetObject<Com.Intermec.Aidc.Symbology.Matrix2Of5> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// DoNotTransfer because native_p0 belongs to the Java caller; only its characters are
			// copied into a managed string.
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.UserDefinedSymbologyId = p0;
		}
#pragma warning restore 0169

		/// <summary>
		/// String property backed by getUserDefinedSymbologyId/setUserDefinedSymbologyId on the
		/// Java object.
		/// </summary>
		public virtual unsafe string UserDefinedSymbologyId {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.intermec.aidc']/class[@name='Symbology.Matrix2Of5']/method[@name='getUserDefinedSymbologyId' and count(parameter)=0]"
			[Register ("getUserDefinedSymbologyId", "()Ljava/lang/String;", "GetGetUserDefinedSymbologyIdHandler")]
			get {
				if (id_getUserDefinedSymbologyId == IntPtr.Zero)
					id_getUserDefinedSymbologyId = JNIEnv.GetMethodID (class_ref, "getUserDefinedSymbologyId", "()Ljava/lang/String;");
				// TransferLocalRef on the result lets GetString release the returned local
				// reference after copying the text, on both dispatch paths.
				if (GetType () == ThresholdType)
					return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getUserDefinedSymbologyId), JniHandleOwnership.TransferLocalRef);
				else
					return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getUserDefinedSymbologyId", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.intermec.aidc']/class[@name='Symbology.Matrix2Of5']/method[@name='setUserDefinedSymbologyId' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[Register ("setUserDefinedSymbologyId", "(Ljava/lang/String;)V", "GetSetUserDefinedSymbologyId_Ljava_lang_String_Handler")]
			set {
				if (id_setUserDefinedSymbologyId_Ljava_lang_String_ == IntPtr.Zero)
					id_setUserDefinedSymbologyId_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "setUserDefinedSymbologyId", "(Ljava/lang/String;)V");
				// The managed value is converted to a Java string reference before the call
				// because JNI cannot take a managed string directly.
				IntPtr native_value = JNIEnv.NewString (value);
				// try/finally guarantees the local reference is freed even when the Java call
				// throws.
				try {
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (native_value);
					if (GetType () == ThresholdType)
						JNIEnv.CallVoidMethod  (Handle, id_setUserDefinedSymbologyId_Ljava_lang_String_, __args);
					else
						JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setUserDefinedSymbologyId", "(Ljava/lang/String;)V"), __args);
				} finally {
					// Deleting the local reference keeps repeated calls on one thread from filling
					// the JNI local reference table.
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// Connector for setEnable(boolean); the delegate carries a bool argument.
		/// </summary>
		static Delegate GetSetEnable_ZHandler ()
		{
			if (cb_setEnable_Z == null)
				cb_setEnable_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, bool>) n_SetEnable_Z);
			return cb_setEnable_Z;
		}

		/// <summary>
		/// Forwards a Java setEnable call into the managed method so a subclass override runs.
		/// </summary>
		static void n_SetEnable_Z (IntPtr jnienv, IntPtr native__this, bool p0)
		{
			Com.Intermec.Aidc.Symbology.Matrix2Of5 __this = global::Java.Lang.Object.GetObject<Com.Intermec.Aidc.Symbology.Matrix2Of5> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.SetEnable (p0);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.intermec.aidc']/class[@name='Symbology.Matrix2Of5']/method[@name='setEnable' and count(parameter)=1 and parameter[1][@type='boolean']]"
		[Register ("setEnable", "(Z)V", "GetSetEnable_ZHandler")]
		public virtual unsafe void SetEnable (bool p0)
		{
			// setEnable's method ID is resolved on first call and cached.
			if (id_setEnable_Z == IntPtr.Zero)
				id_setEnable_Z = JNIEnv.GetMethodID (class_ref, "setEnable", "(Z)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			// Plain binding calls virtually; subclasses call the Java base implementation
			// non-virtually to avoid recursing into their own override.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_setEnable_Z, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setEnable", "(Z)V"), __args);
		}
        }


        // Metadata.xml XPath class reference: path="/api/package[@name='com.intermec.aidc']/class[@name='Symbology.Maxicode']"
        [global::Android.Runtime.Register("com/intermec/aidc/Symbology$Maxicode", DoNotGenerateAcw = true)]
        public partial class Maxicode : global::Java.Lang.Object
        {


			/// <summary>
			/// Cached class reference for Symbology$Maxicode.
			/// </summary>
			internal static new IntPtr java_class_handle;
			internal static new IntPtr class_ref {
				get {
					return JNIEnv.FindClass ("com/intermec/aidc/Symbology$Maxicode", ref java_class_handle);
				}
			}

			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override global::System.Type ThresholdType {
				get { return typeof (Maxicode); }
			}

			/// <summary>
			/// Wrapping constructor for references supplied by the runtime.
			/// </summary>
			protected Maxicode (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			/// <summary>
			/// Cached connector delegate for getCodeMark; null until first requested.
			/// </summary>
			static Delegate cb_getCodeMark;
#pragma warning disable 0169
			/// <summary>
			/// Returns the cached delegate, creating it on first call.
			/// </summary>
			static Delegate GetGetCodeMarkHandler ()
			{
				if (cb_getCodeMark == null)
					cb_getCodeMark = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetCodeMark);
				return cb_getCodeMark;
			}

			/// <summary>
			/// Java-to-managed path for getCodeMark; the managed string is returned as a new Java
			/// string reference.
			/// </summary>
			static IntPtr n_GetCodeMark (IntPtr jnienv, IntPtr native__this)
			{
				Com.Intermec.Aidc.Symbology.Maxicode __this = global::Java.Lang.Object.GetObject<Com.Intermec.Aidc.Symbology.Maxicode> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				return JNIEnv.NewString (__this.CodeMark);
			}
#pragma warning restore 0169

			/// <summary>
			/// Cached connector delegate for setCodeMark.
			/// </summary>
			static Delegate cb_setCodeMark_Ljava_lang_String_;
#pragma warning disable 0169
			static Delegate GetSetCodeMark_Ljava_lang_String_Handler ()
			{
				if (cb_setCodeMark_Ljava_lang_String_ == null)
					cb_setCodeMark_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetCodeMark_Ljava_lang_String_);
				return cb_setCodeMark_Ljava_lang_String_;
			}

			/// <summary>
			/// Java-to-managed path for setCodeMark.
			/// </summary>
			static void n_SetCodeMark_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
			{
				Com.Intermec.Aidc.Symbology.Maxicode __this = global::Java.Lang.Object.GetObject<Com.Intermec.Aidc.Symbology.Maxicode> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				// Copies the borrowed Java string into managed form without taking ownership of
				// native_p0.
				string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
				__this.CodeMark = p0;
			}
#pragma warning restore 0169

			/// <summary>
			/// Separate cached method IDs for the getter and setter, each zero until first used.
			/// </summary>
			static IntPtr id_getCodeMark;
			static IntPtr id_setCodeMark_Ljava_lang_String_;
			/// <summary>
			/// String property mirroring getCodeMark/setCodeMark on the Java object.
			/// </summary>
			public virtual unsafe string CodeMark {
				// Metadata.xml XPath method reference: path="/api/package[@name='com.intermec.aidc']/class[@name='Symbology.Maxicode']/method[@name='getCodeMark' and count(parameter)=0]"
				[Register ("getCodeMark", "()Ljava/lang/String;", "GetGetCodeMarkHandler")]
				get {
					if (id_getCodeMark == IntPtr.Zero)
						id_getCodeMark = JNIEnv.GetMethodID (class_ref, "getCodeMark", "()Ljava/lang/String;");
					// Virtual call for the plain binding, non-virtual for subclasses; GetString
					// with TransferLocalRef also frees the returned reference.
					if (GetType () == ThresholdType)
						return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getCodeMark), JniHandleOwnership.TransferLocalRef);
					else
						return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getCodeMark", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
				}
				// Metadata.xml XPath method reference: path="/api/package[@name='com.intermec.aidc']/class[@name='Symbology.Maxicode']/method[@name='setCodeMark' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
				[Register ("setCodeMark", "(Ljava/lang/String;)V", "GetSetCodeMark_Ljava_lang_String_Handler")]
				set {
					if (id_setCodeMark_Ljava_lang_String_ == IntPtr.Zero)
						id_setCodeMark_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "setCodeMark", "(Ljava/lang/String;)V");
					// Converts the value to a Java string reference, which the finally block below
					// releases.
					IntPtr native_value = JNIEnv.NewString (value);
					try {
						JValue* __args = stackalloc JValue [1];
						__args [0] = new JValue (native_value);
						if (GetType () == ThresholdType)
							JNIEnv.CallVoidMethod  (Handle, id_setCodeMark_Ljava_lang_String_, __args);
						else
							JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setCodeMark", "(Ljava/lang/String;)V"), __args);
					} finally {
						// Released whether or not the Java call succeeded.
						JNIEnv.DeleteLocalRef (native_value);
					}
				}
			}

			/// <summary>
			/// Cached connector delegate for isEnabled.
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
			/// Java-to-managed path for isEnabled; the bool maps straight to a JNI boolean.
			/// </summary>
			static bool n_IsEnabled (IntPtr jnienv, IntPtr native__this)
			{
				Com.Intermec.Aidc.Symbology.Maxicode __this = global::Java.Lang.Object.GetObject<Com.Intermec.Aidc.Symbology.Maxicode> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				return __this.IsEnabled;
			}
#pragma warning restore 0169

			/// <summary>
			/// Cached method ID for isEnabled.
			/// </summary>
			static IntPtr id_isEnabled;
			/// <summary>
			/// Read-only: only the isEnabled getter is bound here.
			/// </summary>
			public virtual bool IsEnabled {
				// Metadata.xml XPath method reference: path="/api/package[@name='com.intermec.aidc']/class[@name='Symbology.Maxicode']/method[@name='isEnabled' and count(parameter)=0]"
				[Register ("isEnabled", "()Z", "GetIsEnabledHandler")]
				get {
					// Method ID resolved once with signature "()Z".
					if (id_isEnabled == IntPtr.Zero)
						id_isEnabled = JNIEnv.GetMethodID (class_ref, "isEnabled", "()Z");
					// Same virtual-versus-nonvirtual split as the other members.
					if (GetType () == ThresholdType)
						return JNIEnv.CallBooleanMethod  (Handle, id_isEnabled);
					else
						return JNIEnv.CallNonvirtualBooleanMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "isEnabled", "()Z"));
				}
			}

			/// <summary>
			/// Cached connector delegate for isMode0Enabled.
			/// </summary>
			static Delegate cb_isMode0Enabled;
#pragma warning disable 0169
			static Delegate GetIsMode0EnabledHandler ()
			{
				if (cb_isMode0Enabled == null)
					cb_isMode0Enabled = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsMode0Enabled);
				return cb_isMode0Enabled;
			}

			/// <summary>
			/// Java-to-managed path for isMode0Enabled.
			/// </summary>
			static bool n_IsMode0Enabled (IntPtr jnienv, IntPtr native__this)
			{
				Com.Intermec.Aidc.Symbology.Maxicode __this = global::Java.Lang.Object.GetObject<Com.Intermec.Aidc.Symbology.Maxicode> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				return __this.IsMode0Enabled;
			}
#pragma warning restore 0169

			static IntPtr id_isMode0Enabled;
			/// <summary>
			/// Read-only boolean mirroring isMode0Enabled on the Java object.
			/// </summary>
			public virtual bool IsMode0Enabled {
				// Metadata.xml XPath method reference: path="/api/package[@name='com.intermec.aidc']/class[@name='Symbology.Maxicode']/method[@name='isMode0Enabled' and count(parameter)=0]"
				[Register ("isMode0Enabled", "()Z", "GetIsMode0EnabledHandler")]
				get {
					if (id_isMode0Enabled == IntPtr.Zero)
						id_isMode0Enabled = JNIEnv.GetMethodID (class_ref, "isMode0Enabled", "()Z");
					// Subclasses reach the Java implementation non-virtually so that their
					// override is not reentered.
					if (GetType () == ThresholdType)
						return JNIEnv.CallBooleanMethod  (Handle, id_isMode0Enabled);
					else
						return JNIEnv.CallNonvirtualBooleanMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "isMode0Enabled", "()Z"));
				}
			}

			/// <summary>
			/// Connector cache for the Maxicode getUserDefinedSymbologyId.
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
			/// Returns the managed value to Java as a new Java string reference.
			/// </summary>
			static IntPtr n_GetUserDefinedSymbologyId (IntPtr jnienv, IntPtr native__this)
			{
				Com.Intermec.Aidc.Symbology.Maxicode __this = global::Java.Lang.Object.GetObject<Com.Intermec.Aidc.Symbology.Maxicode> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				return JNIEnv.NewString (__this.UserDefinedSymbologyId);
			}
#pragma warning restore 0169

			/// <summary>
			/// Connector cache for the Maxicode setter of the user-defined symbology ID.
			/// </summary>
			static Delegate cb_setUserDefinedSymbologyId_Ljava_lang_String_;
#pragma warning disable 0169
			static Delegate GetSetUserDefinedSymbologyId_Ljava_lang_String_Handler ()
			{
				if (cb_setUserDefinedSymbologyId_Ljava_lang_String_ == null)
					cb_setUserDefinedSymbologyId_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetUserDefinedSymbologyId_Ljava_lang_String_);
				return cb_setUserDefinedSymbologyId_Ljava_lang_String_;
			}

			/// <summary>
			/// Copies the borrowed Java string and forwards it to the managed property.
			/// </summary>
			static void n_SetUserDefinedSymbologyId_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
			{
				Com.Intermec.Aidc.Symbology.Maxicode __this = global::Java.Lang.Object.GetObject<Com.Intermec.Aidc.Symbology.Maxicode> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
				__this.UserDefinedSymbologyId = p0;
			}
#pragma warning restore 0169

			/// <summary>
			/// Method ID caches for the user-defined symbology ID getter and setter, zero until
			/// resolved.
			/// </summary>
			static IntPtr id_getUserDefinedSymbologyId;
			static IntPtr id_setUserDefinedSymbologyId_Ljava_lang_String_;

			/// <summary>
			/// Delegate and method ID cache slots for setEnable; a null delegate or zero ID means
			/// the lookup has not happened yet.
			/// </summary>
			static Delegate cb_setEnable_Z;
			static IntPtr id_setEnable_Z;

			/// <summary>
			/// Cache slots for setMode0Enable, following the same lazy-fill convention.
			/// </summary>
			static Delegate cb_setMode0Enable_Z;
			static IntPtr id_setMode0Enable_Z;

        }
    }
}
