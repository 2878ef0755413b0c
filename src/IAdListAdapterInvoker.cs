/*
 * Wraps a Java object that implements the AdListAdapter interface so managed code can call it
 * through IAdListAdapter. The constructor rejects handles of other types, then keeps a global
 * reference to the object's own runtime class. Count and GetView resolve their method IDs against
 * that class on first use and cache them per instance. Dispose releases the global class reference
 * before the base disposal runs.
 */
using System;
using Android.Runtime;

namespace Com.Appbrain {
	[global::Android.Runtime.Register ("com/appbrain/AdListAdapter", DoNotGenerateAcw=true)]
	internal class IAdListAdapterInvoker : global::Java.Lang.Object, IAdListAdapter {

		/// <summary>
		/// The interface class, used only by Validate for the instance-of check.
		/// </summary>
		static IntPtr java_class_ref = JNIEnv.FindClass ("com/appbrain/AdListAdapter");

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (IAdListAdapterInvoker); }
		}

		IntPtr class_ref;

		public static IAdListAdapter GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<Com.Appbrain.IAdListAdapter> (handle, transfer);
		}

		/// <summary>
		/// Runs as the base constructor's argument, so a handle of the wrong type throws before any
		/// wrapper state is built.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "com.appbrain.AdListAdapter"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			if (class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (class_ref);
			class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public IAdListAdapterInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// GetObjectClass gives a local reference; it is promoted to a global one so it stays
			// valid across later calls, and then the local one is freed.
			IntPtr jobject = JNIEnv.GetObjectClass (Handle);
			class_ref = JNIEnv.NewGlobalRef (jobject);
			JNIEnv.DeleteLocalRef (jobject);
		}

		IntPtr id_getCount;
		public unsafe int Count {
			get {
				if (id_getCount == IntPtr.Zero)
					id_getCount = JNIEnv.GetMethodID (class_ref, "getCount", "()I");
				// The ID found on the object's class is reused for every later read of Count on
				// this wrapper.
				return JNIEnv.CallIntMethod (Handle, id_getCount);
			}
		}

		IntPtr id_getView_ILandroid_view_View_Landroid_view_ViewGroup_;
		public unsafe global::Android.Views.View GetView (int p0, global::Android.Views.View p1, global::Android.Views.ViewGroup p2)
		{
			if (id_getView_ILandroid_view_View_Landroid_view_ViewGroup_ == IntPtr.Zero)
				id_getView_ILandroid_view_View_Landroid_view_ViewGroup_ = JNIEnv.GetMethodID (class_ref, "getView", "(ILandroid/view/View;Landroid/view/ViewGroup;)Landroid/view/View;");
			JValue* __args = stackalloc JValue [3];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			__args [2] = new JValue (p2);
			// The returned view comes back as a local reference, which TransferLocalRef hands to
			// the managed wrapper.
			return global::Java.Lang.Object.GetObject<global::Android.Views.View> (JNIEnv.CallObjectMethod (Handle, id_getView_ILandroid_view_View_Landroid_view_ViewGroup_, __args), JniHandleOwnership.TransferLocalRef);
		}

	}
}
