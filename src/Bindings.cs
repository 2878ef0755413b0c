/*
 * Exposes the Java class com/appbrain/AppBrainUserData, its nested Gender enum and the
 * AdListAdapter$AdLayoutCreator interface to managed code through JNI. Each managed member
 * resolves a JNI method or field ID against the Java class on first use and caches it. It then
 * packs any argument into a JValue array, calls into Java and wraps the returned local reference
 * in a managed peer that takes ownership of it. The static n_ methods run the other way: Java
 * calls them with a raw object handle, and they find the managed peer and forward to the matching
 * managed member. The invoker class wraps any Java object implementing the interface, checks its
 * type on construction and holds a global reference to its runtime class until disposal.
 */
using System;
using System.Collections;
using Android.Runtime;
using Java.Interop;
namespace Com.Appbrain {
	/// <summary>
	/// DoNotGenerateAcw means no Java callable wrapper is produced for this peer, because the Java
	/// class already exists. The setters and the AddKeyword methods return an AppBrainUserData
	/// wrapped from the Java return value, so calls can be chained.
	/// </summary>
	[global::Android.Runtime.Register ("com/appbrain/AppBrainUserData", DoNotGenerateAcw=true)]
	public class AppBrainUserData : global::Java.Lang.Object {
		/// <summary>
		/// Cache for the Java class reference. FindClass fills it through the ref parameter on the
		/// first read of class_ref and returns the cached value after that.
		/// </summary>
		internal static IntPtr java_class_handle;
		/// <summary>
		/// Every method-ID lookup and static call in this class resolves the Java class through
		/// this property.
		/// </summary>
		internal new static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/appbrain/AppBrainUserData", ref java_class_handle);
			}
		}
		/// <summary>
		/// ThresholdClass and ThresholdType mark where the Java binding ends. Each instance member
		/// compares GetType() with ThresholdType to choose between virtual and non-virtual
		/// dispatch.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}
		protected override global::System.Type ThresholdType {
			get { return typeof (AppBrainUserData); }
		}
		/// <summary>
		/// Wraps an existing Java object handle. transfer says whether this peer takes ownership of
		/// the reference or leaves it with the caller.
		/// </summary>
		protected AppBrainUserData (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
		static Delegate cb_getBirthDate;
		static IntPtr id_getBirthDate;
		/// <summary>
		/// Entry point for Java calling into a managed override. DoNotTransfer is used because Java
		/// still owns native__this, and the result goes back to Java as a new local reference.
		/// </summary>
		static IntPtr n_GetBirthDate (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Appbrain.AppBrainUserData __this = global::Java.Lang.Object.GetObject<global::Com.Appbrain.AppBrainUserData> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle ( __this.BirthDate);
		}
		public virtual unsafe global::Java.Util.Date BirthDate {
			[Register ("getBirthDate", "()Ljava/util/Date;", "GetGetBirthDateHandler")]
			get {
				// The method ID is looked up once against class_ref and kept in a static field.
				// Zero means it has not been looked up yet.
				if (id_getBirthDate == IntPtr.Zero)
					id_getBirthDate = JNIEnv.GetMethodID (class_ref, "getBirthDate", "()Ljava/util/Date;");
				// When the runtime type is exactly AppBrainUserData, a normal virtual Java call is
				// made. For a managed subclass, the else branch calls the Java implementation on
				// ThresholdClass non-virtually, so a subclass override that calls base does not
				// dispatch back into itself. That branch looks up its method ID on every call
				// instead of caching it.
				if (GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<global::Java.Util.Date> (JNIEnv.CallObjectMethod (Handle, id_getBirthDate), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<global::Java.Util.Date> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getBirthDate", "()Ljava/util/Date;")), JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate cb_getKeywords;
		static IntPtr id_getKeywords;
		static IntPtr n_GetKeywords (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Appbrain.AppBrainUserData __this = global::Java.Lang.Object.GetObject<global::Com.Appbrain.AppBrainUserData> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Keywords travel as a Java Set. JavaSet converts between the Java handle and the
			// managed ICollection in both directions.
			return JavaSet.ToLocalJniHandle (__this.Keywords);
		}
		public virtual unsafe global::System.Collections.ICollection Keywords {
			[Register ("getKeywords", "()Ljava/util/Set;", "GetGetKeywordsHandler")]
			get {
				if (id_getKeywords == IntPtr.Zero)
					id_getKeywords = JNIEnv.GetMethodID (class_ref, "getKeywords", "()Ljava/util/Set;");
				// TransferLocalRef hands the Set reference returned by Java to the JavaSet
				// wrapper, so the wrapper becomes responsible for releasing it.
				if (GetType () == ThresholdType)
					return JavaSet.FromJniHandle (JNIEnv.CallObjectMethod  (Handle, id_getKeywords), JniHandleOwnership.TransferLocalRef);
				else
					return JavaSet.FromJniHandle (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getKeywords", "()Ljava/util/Set;")), JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate cb_getLocation;
		static IntPtr id_getLocation;
		static IntPtr n_GetLocation (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Appbrain.AppBrainUserData __this = global::Java.Lang.Object.GetObject<global::Com.Appbrain.AppBrainUserData> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle ( __this.Location);
		}
		public virtual unsafe global::Android.Locations.Location Location {
			[Register ("getLocation", "()Landroid/location/Location;", "GetGetLocationHandler")]
			get {
				if (id_getLocation == IntPtr.Zero)
					id_getLocation = JNIEnv.GetMethodID (class_ref, "getLocation", "()Landroid/location/Location;");
				// Uses the same virtual or non-virtual choice as BirthDate, keyed on whether the
				// runtime type is exactly this class.
				if (GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<global::Android.Locations.Location> (JNIEnv.CallObjectMethod (Handle, id_getLocation), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<global::Android.Locations.Location> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getLocation", "()Landroid/location/Location;")), JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate cb_addKeyword_Ljava_lang_String_;
		static IntPtr id_addKeyword_Ljava_lang_String_;
		/// <summary>
		/// Called from Java with a java.lang.String handle. The text is read into a managed string
		/// without taking ownership of the handle, and then the managed AddKeyword runs.
		/// </summary>
		static IntPtr n_AddKeyword_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Appbrain.AppBrainUserData __this = global::Java.Lang.Object.GetObject<global::Com.Appbrain.AppBrainUserData> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.AddKeyword (p0));
			return __ret;
		}

		[Register ("addKeyword", "(Ljava/lang/String;)Lcom/appbrain/AppBrainUserData;", "GetAddKeyword_Ljava_lang_String_Handler")]
		public virtual unsafe global::Com.Appbrain.AppBrainUserData AddKeyword (string p0)
		{
			if (id_addKeyword_Ljava_lang_String_ == IntPtr.Zero)
				id_addKeyword_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "addKeyword", "(Ljava/lang/String;)Lcom/appbrain/AppBrainUserData;");
			// NewString creates a local reference that only this method owns. The finally block
			// deletes it whether the Java call returns or throws.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				// stackalloc puts the one-element argument array on the stack, so it lives only
				// for this call. This is why the method is marked unsafe.
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_p0);
			if (GetType () == ThresholdType)
				return global::Java.Lang.Object.GetObject<global::Com.Appbrain.AppBrainUserData> (JNIEnv.CallObjectMethod (Handle, id_addKeyword_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
			else
				return global::Java.Lang.Object.GetObject<global::Com.Appbrain.AppBrainUserData> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "addKeyword", "(Ljava/lang/String;)Lcom/appbrain/AppBrainUserData;"), __args), JniHandleOwnership.TransferLocalRef);
			} finally {
				// Without this delete, each call would leave one local reference behind until the
				// enclosing JNI frame ends.
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		static Delegate cb_addKeywords_Ljava_util_Collection_;
		static IntPtr id_addKeywords_Ljava_util_Collection_;
		static IntPtr n_AddKeywords_Ljava_util_Collection_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Appbrain.AppBrainUserData __this = global::Java.Lang.Object.GetObject<global::Com.Appbrain.AppBrainUserData> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The incoming Java collection is wrapped without taking ownership, because Java still
			// holds the reference.
			global::System.Collections.ICollection p0 = JavaCollection.FromJniHandle (native_p0, JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.AddKeywords (p0));
			return __ret;
		}

		[Register ("addKeywords", "(Ljava/util/Collection;)Lcom/appbrain/AppBrainUserData;", "GetAddKeywords_Ljava_util_Collection_Handler")]
		public virtual unsafe global::Com.Appbrain.AppBrainUserData AddKeywords (global::System.Collections.ICollection p0)
		{
			if (id_addKeywords_Ljava_util_Collection_ == IntPtr.Zero)
				id_addKeywords_Ljava_util_Collection_ = JNIEnv.GetMethodID (class_ref, "addKeywords", "(Ljava/util/Collection;)Lcom/appbrain/AppBrainUserData;");
			// ToLocalJniHandle produces a new local reference for the managed collection. This
			// method owns it and frees it in finally, the same way AddKeyword frees its string.
			IntPtr native_p0 = JavaCollection.ToLocalJniHandle (p0);
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_p0);
			if (GetType () == ThresholdType)
				return global::Java.Lang.Object.GetObject<global::Com.Appbrain.AppBrainUserData> (JNIEnv.CallObjectMethod (Handle, id_addKeywords_Ljava_util_Collection_, __args), JniHandleOwnership.TransferLocalRef);
			else
				return global::Java.Lang.Object.GetObject<global::Com.Appbrain.AppBrainUserData> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "addKeywords", "(Ljava/util/Collection;)Lcom/appbrain/AppBrainUserData;"), __args), JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		static IntPtr id_create;
		/// <summary>
		/// A static Java method has no override to respect, so there is no ThresholdType check and
		/// the call goes straight to class_ref. The method ID is cached like the instance IDs.
		/// </summary>
		[Register ("create", "()Lcom/appbrain/AppBrainUserData;", "")]
		public static unsafe global::Com.Appbrain.AppBrainUserData Create ()
		{
			if (id_create == IntPtr.Zero)
				id_create = JNIEnv.GetStaticMethodID (class_ref, "create", "()Lcom/appbrain/AppBrainUserData;");
			return global::Java.Lang.Object.GetObject<global::Com.Appbrain.AppBrainUserData> (JNIEnv.CallStaticObjectMethod  (class_ref, id_create), JniHandleOwnership.TransferLocalRef);
		}

		static Delegate cb_getGender;
		static IntPtr id_getGender;
		static IntPtr n_GetGender (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Appbrain.AppBrainUserData __this = global::Java.Lang.Object.GetObject<global::Com.Appbrain.AppBrainUserData> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Java-to-managed path for getGender. The managed result is returned to Java as a
			// local reference.
			return JNIEnv.ToLocalJniHandle ( __this.GetGender ());
		}

		/// <summary>
		/// Returns a Gender peer wrapping the enum constant that the Java getter returns.
		/// </summary>
		[Register ("getGender", "()Lcom/appbrain/AppBrainUserData$Gender;", "GetGetGenderHandler")]
		public virtual unsafe global::Com.Appbrain.AppBrainUserData.Gender GetGender ()
		{
			if (id_getGender == IntPtr.Zero)
				id_getGender = JNIEnv.GetMethodID (class_ref, "getGender", "()Lcom/appbrain/AppBrainUserData$Gender;");
			if (GetType () == ThresholdType)
				return global::Java.Lang.Object.GetObject<global::Com.Appbrain.AppBrainUserData.Gender> (JNIEnv.CallObjectMethod  (Handle, id_getGender), JniHandleOwnership.TransferLocalRef);
			else
				return global::Java.Lang.Object.GetObject<global::Com.Appbrain.AppBrainUserData.Gender> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getGender", "()Lcom/appbrain/AppBrainUserData$Gender;")), JniHandleOwnership.TransferLocalRef);
		}

		static Delegate cb_setBirthDate_Ljava_util_Date_;
		static IntPtr id_setBirthDate_Ljava_util_Date_;
		static IntPtr n_SetBirthDate_Ljava_util_Date_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Appbrain.AppBrainUserData __this = global::Java.Lang.Object.GetObject<global::Com.Appbrain.AppBrainUserData> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Java.Util.Date p0 = global::Java.Lang.Object.GetObject<global::Java.Util.Date> (native_p0, JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.SetBirthDate (p0));
			return __ret;
		}

		[Register ("setBirthDate", "(Ljava/util/Date;)Lcom/appbrain/AppBrainUserData;", "GetSetBirthDate_Ljava_util_Date_Handler")]
		public virtual unsafe global::Com.Appbrain.AppBrainUserData SetBirthDate (global::Java.Util.Date p0)
		{
			if (id_setBirthDate_Ljava_util_Date_ == IntPtr.Zero)
				id_setBirthDate_Ljava_util_Date_ = JNIEnv.GetMethodID (class_ref, "setBirthDate", "(Ljava/util/Date;)Lcom/appbrain/AppBrainUserData;");
			// Unlike AddKeyword, no new reference is created for the argument. The JValue is built
			// from the existing peer, so there is nothing to delete afterwards.
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			if (GetType () == ThresholdType)
				return global::Java.Lang.Object.GetObject<global::Com.Appbrain.AppBrainUserData> (JNIEnv.CallObjectMethod (Handle, id_setBirthDate_Ljava_util_Date_, __args), JniHandleOwnership.TransferLocalRef);
			else
				return global::Java.Lang.Object.GetObject<global::Com.Appbrain.AppBrainUserData> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setBirthDate", "(Ljava/util/Date;)Lcom/appbrain/AppBrainUserData;"), __args), JniHandleOwnership.TransferLocalRef);
		}

		static Delegate cb_setGender_Lcom_appbrain_AppBrainUserData_Gender_;
		static IntPtr id_setGender_Lcom_appbrain_AppBrainUserData_Gender_;
		static IntPtr n_SetGender_Lcom_appbrain_AppBrainUserData_Gender_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Appbrain.AppBrainUserData __this = global::Java.Lang.Object.GetObject<global::Com.Appbrain.AppBrainUserData> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The incoming enum handle is wrapped without taking ownership, so the Java caller
			// keeps its reference.
			global::Com.Appbrain.AppBrainUserData.Gender p0 = global::Java.Lang.Object.GetObject<global::Com.Appbrain.AppBrainUserData.Gender> (native_p0, JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.SetGender (p0));
			return __ret;
		}

		[Register ("setGender", "(Lcom/appbrain/AppBrainUserData$Gender;)Lcom/appbrain/AppBrainUserData;", "GetSetGender_Lcom_appbrain_AppBrainUserData_Gender_Handler")]
		public virtual unsafe global::Com.Appbrain.AppBrainUserData SetGender (global::Com.Appbrain.AppBrainUserData.Gender p0)
		{
			if (id_setGender_Lcom_appbrain_AppBrainUserData_Gender_ == IntPtr.Zero)
				id_setGender_Lcom_appbrain_AppBrainUserData_Gender_ = JNIEnv.GetMethodID (class_ref, "setGender", "(Lcom/appbrain/AppBrainUserData$Gender;)Lcom/appbrain/AppBrainUserData;");
			JValue* __args = stackalloc JValue [1];
			// Packs the Gender peer as the single argument, with no extra reference to release.
			__args [0] = new JValue (p0);
			if (GetType () == ThresholdType)
				return global::Java.Lang.Object.GetObject<global::Com.Appbrain.AppBrainUserData> (JNIEnv.CallObjectMethod (Handle, id_setGender_Lcom_appbrain_AppBrainUserData_Gender_, __args), JniHandleOwnership.TransferLocalRef);
			else
				return global::Java.Lang.Object.GetObject<global::Com.Appbrain.AppBrainUserData> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setGender", "(Lcom/appbrain/AppBrainUserData$Gender;)Lcom/appbrain/AppBrainUserData;"), __args), JniHandleOwnership.TransferLocalRef);
		}

		static Delegate cb_setLocation_Landroid_location_Location_;
		static IntPtr id_setLocation_Landroid_location_Location_;
		static IntPtr n_SetLocation_Landroid_location_Location_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Appbrain.AppBrainUserData __this = global::Java.Lang.Object.GetObject<global::Com.Appbrain.AppBrainUserData> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.Locations.Location p0 = global::Java.Lang.Object.GetObject<global::Android.Locations.Location> (native_p0, JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.SetLocation (p0));
			return __ret;
		}

		[Register ("setLocation", "(Landroid/location/Location;)Lcom/appbrain/AppBrainUserData;", "GetSetLocation_Landroid_location_Location_Handler")]
		public virtual unsafe global::Com.Appbrain.AppBrainUserData SetLocation (global::Android.Locations.Location p0)
		{
			if (id_setLocation_Landroid_location_Location_ == IntPtr.Zero)
				id_setLocation_Landroid_location_Location_ = JNIEnv.GetMethodID (class_ref, "setLocation", "(Landroid/location/Location;)Lcom/appbrain/AppBrainUserData;");
			JValue* __args = stackalloc JValue [1];
			// Same argument handling as SetBirthDate: the Location peer goes straight into the
			// JValue.
			__args [0] = new JValue (p0);
			if (GetType () == ThresholdType)
				return global::Java.Lang.Object.GetObject<global::Com.Appbrain.AppBrainUserData> (JNIEnv.CallObjectMethod (Handle, id_setLocation_Landroid_location_Location_, __args), JniHandleOwnership.TransferLocalRef);
			else
				return global::Java.Lang.Object.GetObject<global::Com.Appbrain.AppBrainUserData> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setLocation", "(Landroid/location/Location;)Lcom/appbrain/AppBrainUserData;"), __args), JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// Peer for the nested Java enum. It is sealed and its constructor is internal, so managed
		/// code gets instances only from ValueOf, Values, the constant properties or Java return
		/// values.
		/// </summary>
		[global::Android.Runtime.Register ("com/appbrain/AppBrainUserData$Gender", DoNotGenerateAcw=true)]
		public sealed class Gender : global::Java.Lang.Enum {
			/// <summary>
			/// A separate cache from the outer class's field of the same name, so the enum resolves
			/// its own Java class, com/appbrain/AppBrainUserData$Gender.
			/// </summary>
			internal new static IntPtr java_class_handle;
			internal new static IntPtr class_ref {
				get {
					return JNIEnv.FindClass ("com/appbrain/AppBrainUserData$Gender", ref java_class_handle);
				}
			}
			/// <summary>
			/// Threshold values point at the enum's own Java class. The enum has no overridable
			/// calls here, so they only identify the type to the runtime.
			/// </summary>
			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}
			protected override global::System.Type ThresholdType {
				get { return typeof (Gender); }
			}
			internal Gender (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			static IntPtr id_valueOf_Ljava_lang_String_;
			[Register ("valueOf", "(Ljava/lang/String;)Lcom/appbrain/AppBrainUserData$Gender;", "")]
			public static unsafe global::Com.Appbrain.AppBrainUserData.Gender ValueOf (string p0)
			{
				// Passes the name to the enum's static Java valueOf method. As in AddKeyword, the
				// string's local reference is freed in finally.
				if (id_valueOf_Ljava_lang_String_ == IntPtr.Zero)
					id_valueOf_Ljava_lang_String_ = JNIEnv.GetStaticMethodID (class_ref, "valueOf", "(Ljava/lang/String;)Lcom/appbrain/AppBrainUserData$Gender;");
				IntPtr native_p0 = JNIEnv.NewString (p0);
				try {
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (native_p0);
					global::Com.Appbrain.AppBrainUserData.Gender __ret = global::Java.Lang.Object.GetObject<global::Com.Appbrain.AppBrainUserData.Gender> (JNIEnv.CallStaticObjectMethod  (class_ref, id_valueOf_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
					return __ret;
				} finally {
					JNIEnv.DeleteLocalRef (native_p0);
				}
			}

			static IntPtr id_values;
			[Register ("values", "()[Lcom/appbrain/AppBrainUserData$Gender;", "")]
			public static unsafe global::Com.Appbrain.AppBrainUserData.Gender[] Values ()
			{
				if (id_values == IntPtr.Zero)
					id_values = JNIEnv.GetStaticMethodID (class_ref, "values", "()[Lcom/appbrain/AppBrainUserData$Gender;");
				// GetArray copies the returned Java array into a managed Gender[] whose elements
				// are peers. TransferLocalRef lets it release the array reference when it is done.
				return (global::Com.Appbrain.AppBrainUserData.Gender[]) JNIEnv.GetArray (JNIEnv.CallStaticObjectMethod  (class_ref, id_values), JniHandleOwnership.TransferLocalRef, typeof (global::Com.Appbrain.AppBrainUserData.Gender));
			}

			/// <summary>
			/// Only the field ID is cached here. Each read of Female fetches the static Java field
			/// again and wraps the new local reference.
			/// </summary>
			static IntPtr FEMALE_jfieldId;
			[Register ("FEMALE")]
			public static global::Com.Appbrain.AppBrainUserData.Gender Female {
				get {
					if (FEMALE_jfieldId == IntPtr.Zero)
						FEMALE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "FEMALE", "Lcom/appbrain/AppBrainUserData$Gender;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, FEMALE_jfieldId);
					return global::Java.Lang.Object.GetObject<global::Com.Appbrain.AppBrainUserData.Gender> (__ret, JniHandleOwnership.TransferLocalRef);
				}
			}

			static IntPtr MALE_jfieldId;
			[Register ("MALE")]
			public static global::Com.Appbrain.AppBrainUserData.Gender Male {
				get {
					// Same caching pattern as Female: the field ID is kept, and the field value is
					// fetched on every access.
					if (MALE_jfieldId == IntPtr.Zero)
						MALE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "MALE", "Lcom/appbrain/AppBrainUserData$Gender;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, MALE_jfieldId);
					return global::Java.Lang.Object.GetObject<global::Com.Appbrain.AppBrainUserData.Gender> (__ret, JniHandleOwnership.TransferLocalRef);
				}
			}

			static IntPtr UNKNOWN_jfieldId;
			[Register ("UNKNOWN")]
			public static global::Com.Appbrain.AppBrainUserData.Gender Unknown {
				get {
					// Same caching pattern as Female and Male, applied to the UNKNOWN constant.
					if (UNKNOWN_jfieldId == IntPtr.Zero)
						UNKNOWN_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "UNKNOWN", "Lcom/appbrain/AppBrainUserData$Gender;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, UNKNOWN_jfieldId);
					return global::Java.Lang.Object.GetObject<global::Com.Appbrain.AppBrainUserData.Gender> (__ret, JniHandleOwnership.TransferLocalRef);
				}
			}

		}
	}
}
namespace Com.Appbrain {
	/// <summary>
	/// Lets managed code call any Java object that implements the AdLayoutCreator interface,
	/// whatever its concrete Java class is.
	/// </summary>
	[global::Android.Runtime.Register ("com/appbrain/AdListAdapter$AdLayoutCreator", DoNotGenerateAcw=true)]
	internal class IAdListAdapterAdLayoutCreatorInvoker : global::Java.Lang.Object, IAdListAdapterAdLayoutCreator {

		/// <summary>
		/// Resolved once when the type is initialised. Only Validate uses it, to check that a
		/// handle implements the interface.
		/// </summary>
		static IntPtr java_class_ref = JNIEnv.FindClass ("com/appbrain/AdListAdapter$AdLayoutCreator");

		/// <summary>
		/// The threshold here is the wrapped object's concrete runtime class, held in the instance
		/// field class_ref, not the interface class.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (IAdListAdapterAdLayoutCreatorInvoker); }
		}

		/// <summary>
		/// Global reference to the wrapped object's actual Java class. The constructor sets it and
		/// Dispose releases it. It is per instance because each wrapped object can have a different
		/// class.
		/// </summary>
		IntPtr class_ref;

		/// <summary>
		/// Returns the managed peer for the handle, typed as the interface.
		/// </summary>
		public static IAdListAdapterAdLayoutCreator GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<Com.Appbrain.IAdListAdapterAdLayoutCreator> (handle, transfer);
		}

		/// <summary>
		/// Runs as the base constructor's argument, before the peer stores the handle. An object
		/// that does not implement the interface fails with InvalidCastException naming its Java
		/// class before any peer is built.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "com.appbrain.AdListAdapter.AdLayoutCreator"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			// Zeroing after the delete means a second Dispose skips DeleteGlobalRef instead of
			// freeing the same reference twice.
			if (class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (class_ref);
			class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public IAdListAdapterAdLayoutCreatorInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// The base constructor has already set Handle. GetObjectClass returns a local
			// reference, which is promoted to a global one so it stays valid after this JNI frame,
			// and then the local copy is deleted.
			IntPtr jobject = JNIEnv.GetObjectClass (Handle);
			class_ref = JNIEnv.NewGlobalRef (jobject);
			JNIEnv.DeleteLocalRef (jobject);
		}

		static Delegate cb_createLayout;
		/// <summary>
		/// Builds the delegate wrapping n_CreateLayout on first request and returns the same
		/// instance on later requests.
		/// </summary>
		static Delegate GetCreateLayoutHandler ()
		{
			if (cb_createLayout == null)
				cb_createLayout = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_CreateLayout);
			return cb_createLayout;
		}

		/// <summary>
		/// Java-to-managed path: gets the managed implementation of the interface for native__this
		/// and returns its view as a new local reference.
		/// </summary>
		static IntPtr n_CreateLayout (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Appbrain.IAdListAdapterAdLayoutCreator __this = global::Java.Lang.Object.GetObject<global::Com.Appbrain.IAdListAdapterAdLayoutCreator> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.CreateLayout ());
		}

		/// <summary>
		/// The method ID is per instance because it is looked up against this instance's class_ref,
		/// not a class shared by all instances.
		/// </summary>
		IntPtr id_createLayout;
		public unsafe global::Android.Views.View CreateLayout ()
		{
			if (id_createLayout == IntPtr.Zero)
				id_createLayout = JNIEnv.GetMethodID (class_ref, "createLayout", "()Landroid/view/View;");
			// There is no ThresholdType branch here. The invoker only forwards to Java, so it
			// makes a plain virtual call on the wrapped object and takes ownership of the returned
			// View reference.
			return global::Java.Lang.Object.GetObject<global::Android.Views.View> (JNIEnv.CallObjectMethod  (Handle, id_createLayout), JniHandleOwnership.TransferLocalRef);
		}

	}
}
