/*
 * Lets managed code call a Java object that implements the AdService interface through IAdService.
 * Construction checks the handle's type, then holds a global reference to the object's runtime
 * class. Each method looks up its Java method ID on that class the first time it runs, stores it
 * in an instance field, packs its arguments into a stack-allocated JValue array and makes the JNI
 * call. Object results are wrapped with TransferLocalRef, string results are converted with
 * GetString, and Dispose frees the class reference before the base disposal.
 */
using System;
using Android.Runtime;

namespace Com.Appbrain {
	[global::Android.Runtime.Register ("com/appbrain/AdService", DoNotGenerateAcw=true)]
	internal class IAdServiceInvoker : global::Java.Lang.Object, IAdService {

		/// <summary>
		/// Static handle of the interface class. Validate tests against it, while method lookups
		/// use the per-instance class_ref instead.
		/// </summary>
		static IntPtr java_class_ref = JNIEnv.FindClass ("com/appbrain/AdService");

		/// <summary>
		/// Answers with the object's own class, held in class_ref, not with the interface class.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (IAdServiceInvoker); }
		}

		/// <summary>
		/// Global reference owned by this wrapper: created in the constructor, deleted in Dispose,
		/// and then set to zero so a second Dispose does not delete it twice.
		/// </summary>
		IntPtr class_ref;

		/// <summary>
		/// Delegates to Java.Lang.Object.GetObject, which chooses the managed wrapper for the
		/// handle and applies transfer to it.
		/// </summary>
		public static IAdService GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<Com.Appbrain.IAdService> (handle, transfer);
		}

		/// <summary>
		/// Throws InvalidCastException naming the object's actual Java class when the handle does
		/// not implement AdService; otherwise it returns the handle unchanged for the base
		/// constructor.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "com.appbrain.AdService"));
			return handle;
		}

		/// <summary>
		/// The class reference is released first, and the base disposal then deals with the object
		/// reference itself.
		/// </summary>
		protected override void Dispose (bool disposing)
		{
			if (class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (class_ref);
			class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public IAdServiceInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// The local class reference is promoted to a global one so it outlives this call, and
			// the local one is freed at once.
			IntPtr jobject = JNIEnv.GetObjectClass (Handle);
			class_ref = JNIEnv.NewGlobalRef (jobject);
			JNIEnv.DeleteLocalRef (jobject);
		}

		/// <summary>
		/// Method IDs are cached per instance because they are looked up on this object's class,
		/// which can differ from one wrapper to the next.
		/// </summary>
		IntPtr id_getOfferWallButtonLabel_Landroid_content_Context_;
		public unsafe string GetOfferWallButtonLabel (global::Android.Content.Context p0)
		{
			if (id_getOfferWallButtonLabel_Landroid_content_Context_ == IntPtr.Zero)
				id_getOfferWallButtonLabel_Landroid_content_Context_ = JNIEnv.GetMethodID (class_ref, "getOfferWallButtonLabel", "(Landroid/content/Context;)Ljava/lang/String;");
			// stackalloc keeps the argument array on the stack for the duration of the call, which
			// is why these methods are unsafe.
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			// The Java string comes back as a local reference; GetString converts it and, with
			// TransferLocalRef, takes ownership of that reference.
			return JNIEnv.GetString (JNIEnv.CallObjectMethod (Handle, id_getOfferWallButtonLabel_Landroid_content_Context_, __args), JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// The one-argument and two-argument overloads cache separate IDs because their JNI
		/// signatures differ.
		/// </summary>
		IntPtr id_maybeShowInterstitial_Landroid_content_Context_;
		public unsafe bool MaybeShowInterstitial (global::Android.Content.Context p0)
		{
			if (id_maybeShowInterstitial_Landroid_content_Context_ == IntPtr.Zero)
				id_maybeShowInterstitial_Landroid_content_Context_ = JNIEnv.GetMethodID (class_ref, "maybeShowInterstitial", "(Landroid/content/Context;)Z");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			return JNIEnv.CallBooleanMethod (Handle, id_maybeShowInterstitial_Landroid_content_Context_, __args);
		}

		IntPtr id_maybeShowInterstitial_Landroid_content_Context_Lcom_appbrain_AdOptions_;
		/// <summary>
		/// Same Java method name as the one-argument form, told apart by the signature that adds
		/// AdOptions; p1 goes in the second slot to match that signature.
		/// </summary>
		public unsafe bool MaybeShowInterstitial (global::Android.Content.Context p0, global::Com.Appbrain.AdOptions p1)
		{
			if (id_maybeShowInterstitial_Landroid_content_Context_Lcom_appbrain_AdOptions_ == IntPtr.Zero)
				id_maybeShowInterstitial_Landroid_content_Context_Lcom_appbrain_AdOptions_ = JNIEnv.GetMethodID (class_ref, "maybeShowInterstitial", "(Landroid/content/Context;Lcom/appbrain/AdOptions;)Z");
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			return JNIEnv.CallBooleanMethod (Handle, id_maybeShowInterstitial_Landroid_content_Context_Lcom_appbrain_AdOptions_, __args);
		}

		IntPtr id_setOfferWallClickListener_Landroid_content_Context_Landroid_view_View_;
		/// <summary>
		/// Passes the context and the view to the Java method and returns nothing; the overload
		/// below adds a click listener as a third argument.
		/// </summary>
		public unsafe void SetOfferWallClickListener (global::Android.Content.Context p0, global::Android.Views.View p1)
		{
			if (id_setOfferWallClickListener_Landroid_content_Context_Landroid_view_View_ == IntPtr.Zero)
				id_setOfferWallClickListener_Landroid_content_Context_Landroid_view_View_ = JNIEnv.GetMethodID (class_ref, "setOfferWallClickListener", "(Landroid/content/Context;Landroid/view/View;)V");
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			JNIEnv.CallVoidMethod (Handle, id_setOfferWallClickListener_Landroid_content_Context_Landroid_view_View_, __args);
		}

		IntPtr id_setOfferWallClickListener_Landroid_content_Context_Landroid_view_View_Landroid_view_View_OnClickListener_;
		public unsafe void SetOfferWallClickListener (global::Android.Content.Context p0, global::Android.Views.View p1, global::Android.Views.View.IOnClickListener p2)
		{
			if (id_setOfferWallClickListener_Landroid_content_Context_Landroid_view_View_Landroid_view_View_OnClickListener_ == IntPtr.Zero)
				id_setOfferWallClickListener_Landroid_content_Context_Landroid_view_View_Landroid_view_View_OnClickListener_ = JNIEnv.GetMethodID (class_ref, "setOfferWallClickListener", "(Landroid/content/Context;Landroid/view/View;Landroid/view/View$OnClickListener;)V");
			// Three slots, in the order of the Java signature: context, view, listener.
			JValue* __args = stackalloc JValue [3];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			__args [2] = new JValue (p2);
			JNIEnv.CallVoidMethod (Handle, id_setOfferWallClickListener_Landroid_content_Context_Landroid_view_View_Landroid_view_View_OnClickListener_, __args);
		}

		IntPtr id_setOfferWallMenuItemClickListener_Landroid_content_Context_Landroid_view_MenuItem_;
		/// <summary>
		/// The menu item variants mirror the view variants: two arguments, or three with a menu
		/// item click listener appended.
		/// </summary>
		public unsafe void SetOfferWallMenuItemClickListener (global::Android.Content.Context p0, global::Android.Views.IMenuItem p1)
		{
			if (id_setOfferWallMenuItemClickListener_Landroid_content_Context_Landroid_view_MenuItem_ == IntPtr.Zero)
				id_setOfferWallMenuItemClickListener_Landroid_content_Context_Landroid_view_MenuItem_ = JNIEnv.GetMethodID (class_ref, "setOfferWallMenuItemClickListener", "(Landroid/content/Context;Landroid/view/MenuItem;)V");
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			JNIEnv.CallVoidMethod (Handle, id_setOfferWallMenuItemClickListener_Landroid_content_Context_Landroid_view_MenuItem_, __args);
		}

		IntPtr id_setOfferWallMenuItemClickListener_Landroid_content_Context_Landroid_view_MenuItem_Landroid_view_MenuItem_OnMenuItemClickListener_;
		public unsafe void SetOfferWallMenuItemClickListener (global::Android.Content.Context p0, global::Android.Views.IMenuItem p1, global::Android.Views.IMenuItemOnMenuItemClickListener p2)
		{
			if (id_setOfferWallMenuItemClickListener_Landroid_content_Context_Landroid_view_MenuItem_Landroid_view_MenuItem_OnMenuItemClickListener_ == IntPtr.Zero)
				id_setOfferWallMenuItemClickListener_Landroid_content_Context_Landroid_view_MenuItem_Landroid_view_MenuItem_OnMenuItemClickListener_ = JNIEnv.GetMethodID (class_ref, "setOfferWallMenuItemClickListener", "(Landroid/content/Context;Landroid/view/MenuItem;Landroid/view/MenuItem$OnMenuItemClickListener;)V");
			JValue* __args = stackalloc JValue [3];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			__args [2] = new JValue (p2);
			JNIEnv.CallVoidMethod (Handle, id_setOfferWallMenuItemClickListener_Landroid_content_Context_Landroid_view_MenuItem_Landroid_view_MenuItem_OnMenuItemClickListener_, __args);
		}

		IntPtr id_setUserData_Lcom_appbrain_AppBrainUserData_;
		/// <summary>
		/// JValue (p0) passes the wrapper's Java handle, so the Java method receives the object
		/// built on the managed side.
		/// </summary>
		public unsafe void SetUserData (global::Com.Appbrain.AppBrainUserData p0)
		{
			if (id_setUserData_Lcom_appbrain_AppBrainUserData_ == IntPtr.Zero)
				id_setUserData_Lcom_appbrain_AppBrainUserData_ = JNIEnv.GetMethodID (class_ref, "setUserData", "(Lcom/appbrain/AppBrainUserData;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			JNIEnv.CallVoidMethod (Handle, id_setUserData_Lcom_appbrain_AppBrainUserData_, __args);
		}

		IntPtr id_shouldShowInterstitial_Landroid_content_Context_;
		/// <summary>
		/// Same calling pattern as MaybeShowInterstitial: one context argument and a Java boolean
		/// result.
		/// </summary>
		public unsafe bool ShouldShowInterstitial (global::Android.Content.Context p0)
		{
			if (id_shouldShowInterstitial_Landroid_content_Context_ == IntPtr.Zero)
				id_shouldShowInterstitial_Landroid_content_Context_ = JNIEnv.GetMethodID (class_ref, "shouldShowInterstitial", "(Landroid/content/Context;)Z");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			return JNIEnv.CallBooleanMethod (Handle, id_shouldShowInterstitial_Landroid_content_Context_, __args);
		}

		/// <summary>
		/// ShowInterstitial and MaybeShowInterstitial return the Java boolean unchanged; the
		/// managed side adds no logic of its own.
		/// </summary>
		IntPtr id_showInterstitial_Landroid_content_Context_;
		public unsafe bool ShowInterstitial (global::Android.Content.Context p0)
		{
			if (id_showInterstitial_Landroid_content_Context_ == IntPtr.Zero)
				id_showInterstitial_Landroid_content_Context_ = JNIEnv.GetMethodID (class_ref, "showInterstitial", "(Landroid/content/Context;)Z");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			return JNIEnv.CallBooleanMethod (Handle, id_showInterstitial_Landroid_content_Context_, __args);
		}

		IntPtr id_showInterstitial_Landroid_content_Context_Lcom_appbrain_AdOptions_;
		/// <summary>
		/// Program calls this overload with an AdOptions that carries its listener, and prints the
		/// boolean it returns.
		/// </summary>
		public unsafe bool ShowInterstitial (global::Android.Content.Context p0, global::Com.Appbrain.AdOptions p1)
		{
			if (id_showInterstitial_Landroid_content_Context_Lcom_appbrain_AdOptions_ == IntPtr.Zero)
				id_showInterstitial_Landroid_content_Context_Lcom_appbrain_AdOptions_ = JNIEnv.GetMethodID (class_ref, "showInterstitial", "(Landroid/content/Context;Lcom/appbrain/AdOptions;)Z");
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			return JNIEnv.CallBooleanMethod (Handle, id_showInterstitial_Landroid_content_Context_Lcom_appbrain_AdOptions_, __args);
		}

		IntPtr id_showOfferWall_Landroid_content_Context_;
		/// <summary>
		/// Hands only the context to showOfferWall; there is no result to convert.
		/// </summary>
		public unsafe void ShowOfferWall (global::Android.Content.Context p0)
		{
			if (id_showOfferWall_Landroid_content_Context_ == IntPtr.Zero)
				id_showOfferWall_Landroid_content_Context_ = JNIEnv.GetMethodID (class_ref, "showOfferWall", "(Landroid/content/Context;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			JNIEnv.CallVoidMethod (Handle, id_showOfferWall_Landroid_content_Context_, __args);
		}

		IntPtr id_tagForChildDirectedTreatment_Z;
		/// <summary>
		/// The bool is packed straight into a JValue; no reference is created, so nothing needs
		/// freeing afterwards.
		/// </summary>
		public unsafe void TagForChildDirectedTreatment (bool p0)
		{
			if (id_tagForChildDirectedTreatment_Z == IntPtr.Zero)
				id_tagForChildDirectedTreatment_Z = JNIEnv.GetMethodID (class_ref, "tagForChildDirectedTreatment", "(Z)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			JNIEnv.CallVoidMethod (Handle, id_tagForChildDirectedTreatment_Z, __args);
		}

		IntPtr id_wrapListAdapter_Landroid_content_Context_Landroid_widget_ListAdapter_;
		/// <summary>
		/// Returns the wrapper that the Java method builds around the given list adapter, as an
		/// IAdListAdapter; the returned local reference is handed to that wrapper.
		/// </summary>
		public unsafe global::Com.Appbrain.IAdListAdapter WrapListAdapter (global::Android.Content.Context p0, global::Android.Widget.IListAdapter p1)
		{
			if (id_wrapListAdapter_Landroid_content_Context_Landroid_widget_ListAdapter_ == IntPtr.Zero)
				id_wrapListAdapter_Landroid_content_Context_Landroid_widget_ListAdapter_ = JNIEnv.GetMethodID (class_ref, "wrapListAdapter", "(Landroid/content/Context;Landroid/widget/ListAdapter;)Lcom/appbrain/AdListAdapter;");
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			return global::Java.Lang.Object.GetObject<global::Com.Appbrain.IAdListAdapter> (JNIEnv.CallObjectMethod (Handle, id_wrapListAdapter_Landroid_content_Context_Landroid_widget_ListAdapter_, __args), JniHandleOwnership.TransferLocalRef);
		}

		IntPtr id_wrapListAdapter_Landroid_content_Context_Landroid_widget_ListAdapter_Lcom_appbrain_AdListAdapter_AdLayoutCreator_III;
		/// <summary>
		/// Six arguments in signature order: the context, the adapter, the layout creator, and then
		/// three ints whose meaning is decided by the Java method.
		/// </summary>
		public unsafe global::Com.Appbrain.IAdListAdapter WrapListAdapter (global::Android.Content.Context p0, global::Android.Widget.IListAdapter p1, global::Com.Appbrain.IAdListAdapterAdLayoutCreator p2, int p3, int p4, int p5)
		{
			if (id_wrapListAdapter_Landroid_content_Context_Landroid_widget_ListAdapter_Lcom_appbrain_AdListAdapter_AdLayoutCreator_III == IntPtr.Zero)
				id_wrapListAdapter_Landroid_content_Context_Landroid_widget_ListAdapter_Lcom_appbrain_AdListAdapter_AdLayoutCreator_III = JNIEnv.GetMethodID (class_ref, "wrapListAdapter", "(Landroid/content/Context;Landroid/widget/ListAdapter;Lcom/appbrain/AdListAdapter$AdLayoutCreator;III)Lcom/appbrain/AdListAdapter;");
			JValue* __args = stackalloc JValue [6];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			__args [2] = new JValue (p2);
			__args [3] = new JValue (p3);
			__args [4] = new JValue (p4);
			__args [5] = new JValue (p5);
			return global::Java.Lang.Object.GetObject<global::Com.Appbrain.IAdListAdapter> (JNIEnv.CallObjectMethod (Handle, id_wrapListAdapter_Landroid_content_Context_Landroid_widget_ListAdapter_Lcom_appbrain_AdListAdapter_AdLayoutCreator_III, __args), JniHandleOwnership.TransferLocalRef);
		}

		IntPtr id_wrapListAdapter_Landroid_content_Context_Landroid_widget_ListAdapter_IIII;
		/// <summary>
		/// Like the layout-creator overload, but with four ints after the adapter; the cached ID is
		/// keyed by the IIII signature, so the two six-argument overloads never share one.
		/// </summary>
		public unsafe global::Com.Appbrain.IAdListAdapter WrapListAdapter (global::Android.Content.Context p0, global::Android.Widget.IListAdapter p1, int p2, int p3, int p4, int p5)
		{
			if (id_wrapListAdapter_Landroid_content_Context_Landroid_widget_ListAdapter_IIII == IntPtr.Zero)
				id_wrapListAdapter_Landroid_content_Context_Landroid_widget_ListAdapter_IIII = JNIEnv.GetMethodID (class_ref, "wrapListAdapter", "(Landroid/content/Context;Landroid/widget/ListAdapter;IIII)Lcom/appbrain/AdListAdapter;");
			JValue* __args = stackalloc JValue [6];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			__args [2] = new JValue (p2);
			__args [3] = new JValue (p3);
			__args [4] = new JValue (p4);
			__args [5] = new JValue (p5);
			return global::Java.Lang.Object.GetObject<global::Com.Appbrain.IAdListAdapter> (JNIEnv.CallObjectMethod (Handle, id_wrapListAdapter_Landroid_content_Context_Landroid_widget_ListAdapter_IIII, __args), JniHandleOwnership.TransferLocalRef);
		}

	}
}
