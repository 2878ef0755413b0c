/*
 * Wraps the Java class com/appbrain/AppBrainBanner, a FrameLayout subclass, so managed code can
 * create it, call its methods through JNI and subclass it. Each wrapped method looks up its JNI
 * method ID on first use and caches it in a static field. It then calls Java virtually when the
 * runtime type is exactly this class, or nonvirtually against ThresholdClass when a managed
 * subclass exists. The static n_ callbacks, handed out by the handler getters named in each
 * Register attribute, carry Java-side calls back into the virtual managed methods. The
 * AdRequestDone and Click events share one weakly held listener implementor, which they install
 * through SetBannerListener. The nested BannerSize class exposes the Java enum's constants and its
 * valueOf and values methods.
 */
using System;
using System.Text;
using Android.Runtime;

namespace Com.Appbrain {
	/// <summary>
	///  <para> This widget represents a small button that displays an AppBrain advertisement. There are several choices for displaying the advertisement, see the <see cref="T:Com.Appbrain.AppBrainBanner.BannerSize" /> enum.  </para>
	/// </summary>
	/// <remarks>
	///  <para> This widget represents a small button that displays an AppBrain advertisement. There are several choices for displaying the advertisement, see the <see cref="T:Com.Appbrain.AppBrainBanner.BannerSize" /> enum.  </para>
	/// </remarks>
	[global::Android.Runtime.Register ("com/appbrain/AppBrainBanner", DoNotGenerateAcw=true)]
	public class AppBrainBanner : global::Android.Widget.FrameLayout {
		/// <summary>
		/// Holds the Java class reference that JNIEnv.FindClass fills in through the ref argument,
		/// so the lookup by name happens only while this is still zero.
		/// </summary>
		internal static IntPtr java_class_handle;
		/// <summary>
		/// Every method ID lookup and static call in the outer class resolves against this
		/// reference. It is found on first read and reused afterwards.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/appbrain/AppBrainBanner", ref java_class_handle);
			}
		}

		/// <summary>
		/// The Java class whose own implementation the nonvirtual calls target when a managed
		/// subclass is in use.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get {
				return class_ref;
			}
		}

		/// <summary>
		/// Each wrapped method compares this type with GetType() to choose between a virtual and a
		/// nonvirtual JNI call.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get {
				return typeof (AppBrainBanner);
			}
		}

		/// <summary>
		/// Wraps a Java object that already exists instead of creating one. The transfer value says
		/// whether the wrapper takes over the given reference or leaves it with the caller.
		/// </summary>
		protected AppBrainBanner (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Constructor method ID for the one-Context signature, resolved only on the first
		/// construction of an exact AppBrainBanner.
		/// </summary>
		static IntPtr id_ctor_Landroid_content_Context_;
		/// <summary>
		/// The base call passes IntPtr.Zero, so no Java object exists yet when this body starts.
		/// The body creates it.
		/// </summary>
		[Android.Runtime.Register (".ctor", "(Landroid/content/Context;)V", "")]
		public unsafe AppBrainBanner (global::Android.Content.Context p0)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// The signature string is used on the subclass path, where the constructor is found on
			// the subclass's own Java class rather than through the cached ID.
			const string __id = "(Landroid/content/Context;)V";

			// A nonzero handle means this wrapper is already bound to a Java object. Returning
			// here keeps a second Java instance from being created.
			if (Handle != IntPtr.Zero)
				return;

			// The argument buffer lives on the stack and is valid only for the duration of this
			// constructor, which covers both JNI calls below.
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);

			// For a managed subclass, the instance is created from GetType(), so the Java object
			// is of the subclass's Java class and its overrides can reach managed code.
			if (GetType () != typeof (AppBrainBanner)) {
				SetHandle (JNIEnv.StartCreateInstance (GetType (), __id, __args), JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, __id, __args);
				return;
			}

			// Base path: the constructor ID is resolved once against class_ref and then reused by
			// later constructions.
			if (id_ctor_Landroid_content_Context_ == IntPtr.Zero)
				id_ctor_Landroid_content_Context_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Landroid/content/Context;)V");
			// The instance is allocated and bound to this wrapper with SetHandle before
			// FinishCreateInstance runs the Java constructor. Any call that constructor makes back
			// into managed code can therefore already find this object.
			SetHandle (JNIEnv.StartCreateInstance (class_ref, id_ctor_Landroid_content_Context_, __args), JniHandleOwnership.TransferLocalRef);
			JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Landroid_content_Context_, __args);
		}

		/// <summary>
		/// Cached method ID for the (Context, AttributeSet, int) constructor, filled on first use
		/// like the other constructor IDs.
		/// </summary>
		static IntPtr id_ctor_Landroid_content_Context_Landroid_util_AttributeSet_I;
		[Android.Runtime.Register (".ctor", "(Landroid/content/Context;Landroid/util/AttributeSet;I)V", "")]
		public unsafe AppBrainBanner (global::Android.Content.Context p0, global::Android.Util.IAttributeSet p1, int p2)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Used only on the subclass path below, in the same way as the one-argument
			// constructor.
			const string __id = "(Landroid/content/Context;Landroid/util/AttributeSet;I)V";

			if (Handle != IntPtr.Zero)
				return;

			// The three slots must follow the JNI signature order: Context, then attribute set,
			// then the int.
			JValue* __args = stackalloc JValue [3];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			__args [2] = new JValue (p2);

			// Same split as the first constructor: a subclass gets an instance of its own Java
			// class, and an exact AppBrainBanner uses the cached ID.
			if (GetType () != typeof (AppBrainBanner)) {
				SetHandle (JNIEnv.StartCreateInstance (GetType (), __id, __args), JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, __id, __args);
				return;
			}

			if (id_ctor_Landroid_content_Context_Landroid_util_AttributeSet_I == IntPtr.Zero)
				id_ctor_Landroid_content_Context_Landroid_util_AttributeSet_I = JNIEnv.GetMethodID (class_ref, "<init>", "(Landroid/content/Context;Landroid/util/AttributeSet;I)V");
			SetHandle (JNIEnv.StartCreateInstance (class_ref, id_ctor_Landroid_content_Context_Landroid_util_AttributeSet_I, __args), JniHandleOwnership.TransferLocalRef);
			JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Landroid_content_Context_Landroid_util_AttributeSet_I, __args);
		}

		/// <summary>
		/// Cached method ID for the (Context, AttributeSet) constructor.
		/// </summary>
		static IntPtr id_ctor_Landroid_content_Context_Landroid_util_AttributeSet_;
		[Android.Runtime.Register (".ctor", "(Landroid/content/Context;Landroid/util/AttributeSet;)V", "")]
		public unsafe AppBrainBanner (global::Android.Content.Context p0, global::Android.Util.IAttributeSet p1)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			const string __id = "(Landroid/content/Context;Landroid/util/AttributeSet;)V";

			if (Handle != IntPtr.Zero)
				return;

			// Two slots in signature order: the Context, then the attribute set.
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);

			// The subclass path skips the cached ID, because that ID belongs to class_ref and not
			// to the subclass's Java class.
			if (GetType () != typeof (AppBrainBanner)) {
				SetHandle (JNIEnv.StartCreateInstance (GetType (), __id, __args), JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, __id, __args);
				return;
			}

			if (id_ctor_Landroid_content_Context_Landroid_util_AttributeSet_ == IntPtr.Zero)
				id_ctor_Landroid_content_Context_Landroid_util_AttributeSet_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Landroid/content/Context;Landroid/util/AttributeSet;)V");
			SetHandle (JNIEnv.StartCreateInstance (class_ref, id_ctor_Landroid_content_Context_Landroid_util_AttributeSet_, __args), JniHandleOwnership.TransferLocalRef);
			JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Landroid_content_Context_Landroid_util_AttributeSet_, __args);
		}

		/// <summary>
		/// Holds the delegate once it is created, so the same instance is returned on every request
		/// and stays reachable while Java can call it.
		/// </summary>
		static Delegate cb_requestAd;
#pragma warning disable 0169
		/// <summary>
		/// The Register attribute on RequestAd names this getter. It supplies the native callback
		/// when Java methods are bound for a subclass.
		/// </summary>
		static Delegate GetRequestAdHandler ()
		{
			if (cb_requestAd == null)
				cb_requestAd = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_RequestAd);
			return cb_requestAd;
		}

		/// <summary>
		/// Java-side entry point. It looks up the managed wrapper for native__this without taking
		/// ownership of the reference, then calls the virtual RequestAd so a managed override runs.
		/// </summary>
		static void n_RequestAd (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Appbrain.AppBrainBanner __this = global::Java.Lang.Object.GetObject<global::Com.Appbrain.AppBrainBanner> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.RequestAd ();
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for requestAd, resolved against class_ref on first call and kept for later
		/// calls.
		/// </summary>
		static IntPtr id_requestAd;
		/// <summary>
		/// With a managed subclass the call goes nonvirtually to ThresholdClass. A virtual call
		/// would reach the subclass's Java override, which routes back through n_RequestAd into the
		/// managed override, so a base call from that override would never end.
		/// </summary>
		[Android.Runtime.Register ("requestAd", "()V", "GetRequestAdHandler")]
		public virtual unsafe void RequestAd ()
		{
			if (id_requestAd == IntPtr.Zero)
				id_requestAd = JNIEnv.GetMethodID (class_ref, "requestAd", "()V");

			// The nonvirtual branch looks up the method ID on ThresholdClass on every call instead
			// of using the cached one.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_requestAd);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "requestAd", "()V"));
		}

		/// <summary>
		/// Cached callback delegate for setBannerListener, created once by the getter below.
		/// </summary>
		static Delegate cb_setBannerListener_Lcom_appbrain_BannerListener_;
#pragma warning disable 0169
		static Delegate GetSetBannerListener_Lcom_appbrain_BannerListener_Handler ()
		{
			if (cb_setBannerListener_Lcom_appbrain_BannerListener_ == null)
				cb_setBannerListener_Lcom_appbrain_BannerListener_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetBannerListener_Lcom_appbrain_BannerListener_);
			return cb_setBannerListener_Lcom_appbrain_BannerListener_;
		}

		/// <summary>
		/// Converts both Java references to managed wrappers without taking ownership, then
		/// dispatches to the virtual SetBannerListener.
		/// </summary>
		static void n_SetBannerListener_Lcom_appbrain_BannerListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Appbrain.AppBrainBanner __this = global::Java.Lang.Object.GetObject<global::Com.Appbrain.AppBrainBanner> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Appbrain.IBannerListener p0 = global::Java.Lang.Object.GetObject<global::Com.Appbrain.IBannerListener> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.SetBannerListener (p0);
		}
#pragma warning restore 0169

		static IntPtr id_setBannerListener_Lcom_appbrain_BannerListener_;
		/// <summary>
		/// The AdRequestDone and Click events also call this method to install their shared
		/// implementor, and they pass null when the last handler is removed.
		/// </summary>
		[Android.Runtime.Register ("setBannerListener", "(Lcom/appbrain/BannerListener;)V", "GetSetBannerListener_Lcom_appbrain_BannerListener_Handler")]
		public virtual unsafe void SetBannerListener (global::Com.Appbrain.IBannerListener p0)
		{
			if (id_setBannerListener_Lcom_appbrain_BannerListener_ == IntPtr.Zero)
				id_setBannerListener_Lcom_appbrain_BannerListener_ = JNIEnv.GetMethodID (class_ref, "setBannerListener", "(Lcom/appbrain/BannerListener;)V");

			// The JValue built from the listener carries its Java object reference into the call.
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_setBannerListener_Lcom_appbrain_BannerListener_, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setBannerListener", "(Lcom/appbrain/BannerListener;)V"), __args);
		}

		static Delegate cb_setButtonTextIndex_I;
#pragma warning disable 0169
		/// <summary>
		/// Getter for the int-argument callback. It follows the same create-once pattern as the
		/// other handler getters.
		/// </summary>
		static Delegate GetSetButtonTextIndex_IHandler ()
		{
			if (cb_setButtonTextIndex_I == null)
				cb_setButtonTextIndex_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_SetButtonTextIndex_I);
			return cb_setButtonTextIndex_I;
		}

		static void n_SetButtonTextIndex_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			global::Com.Appbrain.AppBrainBanner __this = global::Java.Lang.Object.GetObject<global::Com.Appbrain.AppBrainBanner> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.SetButtonTextIndex (p0);
		}
#pragma warning restore 0169

		static IntPtr id_setButtonTextIndex_I;
		/// <summary>
		/// The int is passed to Java unchanged. No range is checked on the managed side.
		/// </summary>
		[Android.Runtime.Register ("setButtonTextIndex", "(I)V", "GetSetButtonTextIndex_IHandler")]
		public virtual unsafe void SetButtonTextIndex (int p0)
		{
			if (id_setButtonTextIndex_I == IntPtr.Zero)
				id_setButtonTextIndex_I = JNIEnv.GetMethodID (class_ref, "setButtonTextIndex", "(I)V");

			// An int JValue is passed directly, so no local reference is created and none needs
			// freeing.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_setButtonTextIndex_I, new JValue (p0));
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setButtonTextIndex", "(I)V"), new JValue (p0));
		}

		/// <summary>
		/// Cached delegate for the setColors callback.
		/// </summary>
		static Delegate cb_setColors_I;
#pragma warning disable 0169
		static Delegate GetSetColors_IHandler ()
		{
			if (cb_setColors_I == null)
				cb_setColors_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_SetColors_I);
			return cb_setColors_I;
		}

		static void n_SetColors_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			global::Com.Appbrain.AppBrainBanner __this = global::Java.Lang.Object.GetObject<global::Com.Appbrain.AppBrainBanner> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.SetColors (p0);
		}
#pragma warning restore 0169

		static IntPtr id_setColors_I;
		/// <summary>
		/// The int goes to Java as is, and any meaning given to its values is decided on the Java
		/// side.
		/// </summary>
		[Android.Runtime.Register ("setColors", "(I)V", "GetSetColors_IHandler")]
		public virtual unsafe void SetColors (int p0)
		{
			if (id_setColors_I == IntPtr.Zero)
				id_setColors_I = JNIEnv.GetMethodID (class_ref, "setColors", "(I)V");

			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_setColors_I, new JValue (p0));
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setColors", "(I)V"), new JValue (p0));
		}

		/// <summary>
		/// Cached delegate for the setDesign callback.
		/// </summary>
		static Delegate cb_setDesign_I;
#pragma warning disable 0169
		static Delegate GetSetDesign_IHandler ()
		{
			if (cb_setDesign_I == null)
				cb_setDesign_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_SetDesign_I);
			return cb_setDesign_I;
		}

		static void n_SetDesign_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			global::Com.Appbrain.AppBrainBanner __this = global::Java.Lang.Object.GetObject<global::Com.Appbrain.AppBrainBanner> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.SetDesign (p0);
		}
#pragma warning restore 0169

		static IntPtr id_setDesign_I;
		/// <summary>
		/// Same dispatch pattern as SetColors, with a single int argument passed straight through.
		/// </summary>
		[Android.Runtime.Register ("setDesign", "(I)V", "GetSetDesign_IHandler")]
		public virtual unsafe void SetDesign (int p0)
		{
			if (id_setDesign_I == IntPtr.Zero)
				id_setDesign_I = JNIEnv.GetMethodID (class_ref, "setDesign", "(I)V");

			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_setDesign_I, new JValue (p0));
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setDesign", "(I)V"), new JValue (p0));
		}

		/// <summary>
		/// The delegate type takes a bool and a string handle after the JNIEnv and this pointers,
		/// matching the (ZLjava/lang/String;)V signature.
		/// </summary>
		static Delegate cb_setIsMediatedBanner_ZLjava_lang_String_;
#pragma warning disable 0169
		static Delegate GetSetIsMediatedBanner_ZLjava_lang_String_Handler ()
		{
			if (cb_setIsMediatedBanner_ZLjava_lang_String_ == null)
				cb_setIsMediatedBanner_ZLjava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, bool, IntPtr>) n_SetIsMediatedBanner_ZLjava_lang_String_);
			return cb_setIsMediatedBanner_ZLjava_lang_String_;
		}

		static void n_SetIsMediatedBanner_ZLjava_lang_String_ (IntPtr jnienv, IntPtr native__this, bool p0, IntPtr native_p1)
		{
			global::Com.Appbrain.AppBrainBanner __this = global::Java.Lang.Object.GetObject<global::Com.Appbrain.AppBrainBanner> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Copies the Java string into a managed string without taking ownership of native_p1,
			// which stays with the caller.
			string p1 = JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.SetIsMediatedBanner (p0, p1);
		}
#pragma warning restore 0169

		static IntPtr id_setIsMediatedBanner_ZLjava_lang_String_;
		/// <summary>
		/// The managed string must become a Java string before the call, and that temporary local
		/// reference is freed afterwards.
		/// </summary>
		[Android.Runtime.Register ("setIsMediatedBanner", "(ZLjava/lang/String;)V", "GetSetIsMediatedBanner_ZLjava_lang_String_Handler")]
		public virtual unsafe void SetIsMediatedBanner (bool p0, string p1)
		{
			if (id_setIsMediatedBanner_ZLjava_lang_String_ == IntPtr.Zero)
				id_setIsMediatedBanner_ZLjava_lang_String_ = JNIEnv.GetMethodID (class_ref, "setIsMediatedBanner", "(ZLjava/lang/String;)V");
			// NewString creates a local reference that this method owns until the finally block.
			IntPtr native_p1 = JNIEnv.NewString (p1);
			try {
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (p0);
				__args [1] = new JValue (native_p1);
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_setIsMediatedBanner_ZLjava_lang_String_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setIsMediatedBanner", "(ZLjava/lang/String;)V"), __args);
			} finally {
				// Runs even when the Java call throws, so the temporary string reference is
				// released on every path.
				JNIEnv.DeleteLocalRef (native_p1);
			}
		}

		/// <summary>
		/// Cached delegate for the setSingleAppDesign callback.
		/// </summary>
		static Delegate cb_setSingleAppDesign_I;
#pragma warning disable 0169
		static Delegate GetSetSingleAppDesign_IHandler ()
		{
			if (cb_setSingleAppDesign_I == null)
				cb_setSingleAppDesign_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_SetSingleAppDesign_I);
			return cb_setSingleAppDesign_I;
		}

		static void n_SetSingleAppDesign_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			global::Com.Appbrain.AppBrainBanner __this = global::Java.Lang.Object.GetObject<global::Com.Appbrain.AppBrainBanner> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.SetSingleAppDesign (p0);
		}
#pragma warning restore 0169

		static IntPtr id_setSingleAppDesign_I;
		/// <summary>
		/// One int passed unchanged, with the same virtual or nonvirtual split as the other
		/// setters.
		/// </summary>
		[Android.Runtime.Register ("setSingleAppDesign", "(I)V", "GetSetSingleAppDesign_IHandler")]
		public virtual unsafe void SetSingleAppDesign (int p0)
		{
			if (id_setSingleAppDesign_I == IntPtr.Zero)
				id_setSingleAppDesign_I = JNIEnv.GetMethodID (class_ref, "setSingleAppDesign", "(I)V");

			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_setSingleAppDesign_I, new JValue (p0));
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setSingleAppDesign", "(I)V"), new JValue (p0));
		}

		/// <summary>
		/// The callback receives the size as an object handle, because BannerSize is a Java enum
		/// and not an int.
		/// </summary>
		static Delegate cb_setSize_Lcom_appbrain_AppBrainBanner_BannerSize_;
#pragma warning disable 0169
		static Delegate GetSetSize_Lcom_appbrain_AppBrainBanner_BannerSize_Handler ()
		{
			if (cb_setSize_Lcom_appbrain_AppBrainBanner_BannerSize_ == null)
				cb_setSize_Lcom_appbrain_AppBrainBanner_BannerSize_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetSize_Lcom_appbrain_AppBrainBanner_BannerSize_);
			return cb_setSize_Lcom_appbrain_AppBrainBanner_BannerSize_;
		}

		static void n_SetSize_Lcom_appbrain_AppBrainBanner_BannerSize_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Appbrain.AppBrainBanner __this = global::Java.Lang.Object.GetObject<global::Com.Appbrain.AppBrainBanner> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Wraps the incoming enum reference as a managed BannerSize without taking ownership.
			global::Com.Appbrain.AppBrainBanner.BannerSize p0 = global::Java.Lang.Object.GetObject<global::Com.Appbrain.AppBrainBanner.BannerSize> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.SetSize (p0);
		}
#pragma warning restore 0169

		static IntPtr id_setSize_Lcom_appbrain_AppBrainBanner_BannerSize_;
		/// <summary>
		/// Pass one of the BannerSize constants, such as Default, Large or Responsive.
		/// </summary>
		[Android.Runtime.Register ("setSize", "(Lcom/appbrain/AppBrainBanner$BannerSize;)V", "GetSetSize_Lcom_appbrain_AppBrainBanner_BannerSize_Handler")]
		public virtual unsafe void SetSize (global::Com.Appbrain.AppBrainBanner.BannerSize p0)
		{
			if (id_setSize_Lcom_appbrain_AppBrainBanner_BannerSize_ == IntPtr.Zero)
				id_setSize_Lcom_appbrain_AppBrainBanner_BannerSize_ = JNIEnv.GetMethodID (class_ref, "setSize", "(Lcom/appbrain/AppBrainBanner$BannerSize;)V");

			JValue* __args = stackalloc JValue [1];
			// The enum wrapper's Java reference is what goes into the argument slot.
			__args [0] = new JValue (p0);
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_setSize_Lcom_appbrain_AppBrainBanner_BannerSize_, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setSize", "(Lcom/appbrain/AppBrainBanner$BannerSize;)V"), __args);
		}

		/// <summary>
		/// Cached delegate for the setTitleIndex callback.
		/// </summary>
		static Delegate cb_setTitleIndex_I;
#pragma warning disable 0169
		static Delegate GetSetTitleIndex_IHandler ()
		{
			if (cb_setTitleIndex_I == null)
				cb_setTitleIndex_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_SetTitleIndex_I);
			return cb_setTitleIndex_I;
		}

		static void n_SetTitleIndex_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			global::Com.Appbrain.AppBrainBanner __this = global::Java.Lang.Object.GetObject<global::Com.Appbrain.AppBrainBanner> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.SetTitleIndex (p0);
		}
#pragma warning restore 0169

		static IntPtr id_setTitleIndex_I;
		/// <summary>
		/// The int index goes to Java unchanged. Nothing here checks it against a range.
		/// </summary>
		[Android.Runtime.Register ("setTitleIndex", "(I)V", "GetSetTitleIndex_IHandler")]
		public virtual unsafe void SetTitleIndex (int p0)
		{
			if (id_setTitleIndex_I == IntPtr.Zero)
				id_setTitleIndex_I = JNIEnv.GetMethodID (class_ref, "setTitleIndex", "(I)V");

			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_setTitleIndex_I, new JValue (p0));
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setTitleIndex", "(I)V"), new JValue (p0));
		}

		/// <summary>
		/// Weak reference to the one implementor that both events share. While it is alive,
		/// subscribing reuses it. Otherwise a new one is created and installed with
		/// SetBannerListener.
		/// </summary>
		WeakReference weak_implementor_SetBannerListener;

		/// <summary>
		/// Factory passed to EventHelper, called only when no live implementor is found in
		/// weak_implementor_SetBannerListener.
		/// </summary>
		global::Com.Appbrain.IBannerListenerImplementor __CreateIBannerListenerImplementor ()
		{
			return new global::Com.Appbrain.IBannerListenerImplementor (this);
		}

		public event EventHandler<AdRequestDoneEventArgs> AdRequestDone {
			// Adds the handler to the shared implementor. On the first subscription this creates
			// the implementor and registers it with Java through SetBannerListener.
			add {
				global::Java.Interop.EventHelper.AddEventHandler<global::Com.Appbrain.IBannerListener, global::Com.Appbrain.IBannerListenerImplementor> (
						ref weak_implementor_SetBannerListener,
						__CreateIBannerListenerImplementor,
						SetBannerListener,
						__h => __h.OnAdRequestDoneHandler += value);
			}
			// After the handler is removed, __IsEmpty checks whether the implementor has no
			// handlers left. Only then is the Java listener cleared with SetBannerListener(null).
			remove {
				global::Java.Interop.EventHelper.RemoveEventHandler<global::Com.Appbrain.IBannerListener, global::Com.Appbrain.IBannerListenerImplementor> (
						ref weak_implementor_SetBannerListener,
						global::Com.Appbrain.IBannerListenerImplementor.__IsEmpty,
						__v => SetBannerListener (null),
						__h => __h.OnAdRequestDoneHandler -= value);
			}
		}

		/// <summary>
		/// Shares the implementor with AdRequestDone, so subscribing to both events still installs
		/// a single Java listener.
		/// </summary>
		public event EventHandler Click {
			add {
				global::Java.Interop.EventHelper.AddEventHandler<global::Com.Appbrain.IBannerListener, global::Com.Appbrain.IBannerListenerImplementor> (
						ref weak_implementor_SetBannerListener,
						__CreateIBannerListenerImplementor,
						SetBannerListener,
						__h => __h.OnClickHandler += value);
			}
			// The listener is cleared only once neither Click nor AdRequestDone has any handler
			// left on the shared implementor.
			remove {
				global::Java.Interop.EventHelper.RemoveEventHandler<global::Com.Appbrain.IBannerListener, global::Com.Appbrain.IBannerListenerImplementor> (
						ref weak_implementor_SetBannerListener,
						global::Com.Appbrain.IBannerListenerImplementor.__IsEmpty,
						__v => SetBannerListener (null),
						__h => __h.OnClickHandler -= value);
			}
		}


		///  <summary>
		///  <para> Used to define the size (in terms of dp) of the AppBrain banner. In addition to setting the size, this also defines how the banner will be rendered. </para>
		/// <para>See also AppBrainBanner.setSize(BannerSize)</para>
		/// </summary>
		[global::Android.Runtime.Register ("com/appbrain/AppBrainBanner$BannerSize", DoNotGenerateAcw=true)]
		public sealed class BannerSize : global::Java.Lang.Enum {
			/// <summary>
			/// Cached field ID for the static DEFAULT constant.
			/// </summary>
			private static IntPtr DEFAULT_jfieldId;

			/// <summary>
			/// Each read fetches the static field again and wraps it. TransferLocalRef lets the
			/// wrapper take over the local reference returned by GetStaticObjectField.
			/// </summary>
			[global::Android.Runtime.Register ("DEFAULT")]
			public static global::Com.Appbrain.AppBrainBanner.BannerSize Default {
				get {
					if (DEFAULT_jfieldId == IntPtr.Zero)
						DEFAULT_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "DEFAULT", "Lcom/appbrain/AppBrainBanner$BannerSize;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, DEFAULT_jfieldId);
					return global::Java.Lang.Object.GetObject<global::Com.Appbrain.AppBrainBanner.BannerSize>(__ret, JniHandleOwnership.TransferLocalRef);
				}
			}
			private static IntPtr LARGE_jfieldId;

			/// <summary>
			/// Same lookup as Default, with its own cached field ID.
			/// </summary>
			[global::Android.Runtime.Register ("LARGE")]
			public static global::Com.Appbrain.AppBrainBanner.BannerSize Large {
				get {
					if (LARGE_jfieldId == IntPtr.Zero)
						LARGE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "LARGE", "Lcom/appbrain/AppBrainBanner$BannerSize;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, LARGE_jfieldId);
					return global::Java.Lang.Object.GetObject<global::Com.Appbrain.AppBrainBanner.BannerSize>(__ret, JniHandleOwnership.TransferLocalRef);
				}
			}
			private static IntPtr RESPONSIVE_jfieldId;

			/// <summary>
			/// Same lookup as Default, reading the RESPONSIVE constant.
			/// </summary>
			[global::Android.Runtime.Register ("RESPONSIVE")]
			public static global::Com.Appbrain.AppBrainBanner.BannerSize Responsive {
				get {
					if (RESPONSIVE_jfieldId == IntPtr.Zero)
						RESPONSIVE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "RESPONSIVE", "Lcom/appbrain/AppBrainBanner$BannerSize;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, RESPONSIVE_jfieldId);
					return global::Java.Lang.Object.GetObject<global::Com.Appbrain.AppBrainBanner.BannerSize>(__ret, JniHandleOwnership.TransferLocalRef);
				}
			}

			internal static IntPtr java_class_handle;
			/// <summary>
			/// Inside BannerSize, class_ref means this nested property and not the outer one, so
			/// the field and method lookups here resolve against the enum's class.
			/// </summary>
			internal static IntPtr class_ref {
				get {
					return JNIEnv.FindClass ("com/appbrain/AppBrainBanner$BannerSize", ref java_class_handle);
				}
			}

			protected override IntPtr ThresholdClass {
				get {
					return class_ref;
				}
			}

			protected override global::System.Type ThresholdType {
				get {
					return typeof (BannerSize);
				}
			}

			/// <summary>
			/// Internal constructor: managed code gets instances only by wrapping Java references,
			/// for example through GetObject in the properties above.
			/// </summary>
			internal BannerSize (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			static IntPtr id_valueOf_Ljava_lang_String_;
			/// <summary>
			/// Calls the Java enum's valueOf. A name that matches no constant makes Java throw
			/// instead of returning a value.
			/// </summary>
			[Android.Runtime.Register ("valueOf", "(Ljava/lang/String;)Lcom/appbrain/AppBrainBanner$BannerSize;", "")]
			public static unsafe global::Com.Appbrain.AppBrainBanner.BannerSize ValueOf (string p0)
			{
				if (id_valueOf_Ljava_lang_String_ == IntPtr.Zero)
					id_valueOf_Ljava_lang_String_ = JNIEnv.GetStaticMethodID (class_ref, "valueOf", "(Ljava/lang/String;)Lcom/appbrain/AppBrainBanner$BannerSize;");
				// Temporary Java string, freed in the finally block whether or not valueOf
				// succeeds.
				IntPtr native_p0 = JNIEnv.NewString (p0);
				try {
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (native_p0);
					global::Com.Appbrain.AppBrainBanner.BannerSize __ret = global::Java.Lang.Object.GetObject<global::Com.Appbrain.AppBrainBanner.BannerSize> (JNIEnv.CallStaticObjectMethod  (class_ref, id_valueOf_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
					return __ret;
				} finally {
					JNIEnv.DeleteLocalRef (native_p0);
				}
			}

			static IntPtr id_values;
			/// <summary>
			/// Each call fetches a fresh Java array from values() and converts it to a managed
			/// BannerSize array. The wrapper takes over the returned local reference.
			/// </summary>
			[Android.Runtime.Register ("values", "()[Lcom/appbrain/AppBrainBanner$BannerSize;", "")]
			public static unsafe global::Com.Appbrain.AppBrainBanner.BannerSize[] Values ()
			{
				if (id_values == IntPtr.Zero)
					id_values = JNIEnv.GetStaticMethodID (class_ref, "values", "()[Lcom/appbrain/AppBrainBanner$BannerSize;");
				return (AppBrainBanner.BannerSize[]) JNIEnv.GetArray (JNIEnv.CallStaticObjectMethod  (class_ref, id_values), JniHandleOwnership.TransferLocalRef, typeof (AppBrainBanner.BannerSize));
			}

		}

	}
}
