/*
 * Lets managed code call a Java InterstitialListener, and routes calls from Java back to a managed
 * IInterstitialListener such as the one Program defines. Outgoing calls look up onDismissed,
 * onClick and onPresented on the object's runtime class once per instance. Incoming calls go
 * through static n_ methods, whose delegates are built lazily and cached in static fields.
 */
using System;
using Android.Runtime;

namespace Com.Appbrain {
	[global::Android.Runtime.Register ("com/appbrain/InterstitialListener", DoNotGenerateAcw=true)]
	internal class IInterstitialListenerInvoker : global::Java.Lang.Object, IInterstitialListener {

		static IntPtr java_class_ref = JNIEnv.FindClass ("com/appbrain/InterstitialListener");

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (IInterstitialListenerInvoker); }
		}

		IntPtr class_ref;

		public static IInterstitialListener GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<Com.Appbrain.IInterstitialListener> (handle, transfer);
		}

		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "com.appbrain.InterstitialListener"));
			return handle;
		}

		/// <summary>
		/// The global class reference is freed and zeroed before the base disposal runs.
		/// </summary>
		protected override void Dispose (bool disposing)
		{
			if (class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (class_ref);
			class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		/// <summary>
		/// Validate throws before the base constructor runs when the handle is not an
		/// InterstitialListener.
		/// </summary>
		public IInterstitialListenerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			IntPtr jobject = JNIEnv.GetObjectClass (Handle);
			class_ref = JNIEnv.NewGlobalRef (jobject);
			JNIEnv.DeleteLocalRef (jobject);
		}

		static Delegate cb_onDismissed_Z;
#pragma warning disable 0169
		static Delegate GetOnDismissed_ZHandler ()
		{
			// The delegate's parameters are the JNI environment, the Java object and the dismissed
			// flag, in that order.
			if (cb_onDismissed_Z == null)
				cb_onDismissed_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, bool>) n_OnDismissed_Z);
			return cb_onDismissed_Z;
		}

		static void n_OnDismissed_Z (IntPtr jnienv, IntPtr native__this, bool p0)
		{
			// Resolves the managed listener behind the Java object without taking ownership of the
			// reference, then forwards the flag unchanged.
			global::Com.Appbrain.IInterstitialListener __this = global::Java.Lang.Object.GetObject<global::Com.Appbrain.IInterstitialListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.OnDismissed (p0);
		}
#pragma warning restore 0169

		IntPtr id_onDismissed_Z;
		/// <summary>
		/// Outgoing path: packs the boolean into a one-slot argument array and calls onDismissed on
		/// the Java object.
		/// </summary>
		public unsafe void OnDismissed (bool p0)
		{
			if (id_onDismissed_Z == IntPtr.Zero)
				id_onDismissed_Z = JNIEnv.GetMethodID (class_ref, "onDismissed", "(Z)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			JNIEnv.CallVoidMethod (Handle, id_onDismissed_Z, __args);
		}

		static Delegate cb_onClick;
#pragma warning disable 0169
		static Delegate GetOnClickHandler ()
		{
			if (cb_onClick == null)
				cb_onClick = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_OnClick);
			return cb_onClick;
		}

		static void n_OnClick (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Appbrain.IInterstitialListener __this = global::Java.Lang.Object.GetObject<global::Com.Appbrain.IInterstitialListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.OnClick ();
		}
#pragma warning restore 0169

		IntPtr id_onClick;
		public unsafe void OnClick ()
		{
			if (id_onClick == IntPtr.Zero)
				id_onClick = JNIEnv.GetMethodID (class_ref, "onClick", "()V");
			// Uses the cached ID from the object's class and no argument array.
			JNIEnv.CallVoidMethod (Handle, id_onClick);
		}

		static Delegate cb_onPresented;
#pragma warning disable 0169
		/// <summary>
		/// Same lazy pattern: the first request builds the delegate, and later ones return the
		/// stored one.
		/// </summary>
		static Delegate GetOnPresentedHandler ()
		{
			if (cb_onPresented == null)
				cb_onPresented = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_OnPresented);
			return cb_onPresented;
		}

		static void n_OnPresented (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Appbrain.IInterstitialListener __this = global::Java.Lang.Object.GetObject<global::Com.Appbrain.IInterstitialListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Forwards to the managed listener's OnPresented with no data.
			__this.OnPresented ();
		}
#pragma warning restore 0169

		IntPtr id_onPresented;
		public unsafe void OnPresented ()
		{
			if (id_onPresented == IntPtr.Zero)
				id_onPresented = JNIEnv.GetMethodID (class_ref, "onPresented", "()V");
			JNIEnv.CallVoidMethod (Handle, id_onPresented);
		}

	}
}
