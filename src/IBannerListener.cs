/*
 * Connects the Java BannerListener interface to managed code in both directions.
 * IBannerListenerInvoker calls a Java listener from managed code, and its static n_ methods take
 * calls coming from Java, find the managed IBannerListener for the Java object and forward to it.
 * IBannerListenerImplementor is a Java-visible listener that turns the two callbacks into .NET
 * events raised with a stored sender, with AdRequestDoneEventArgs carrying the callback's flag.
 */
using System;
using Android.Runtime;

namespace Com.Appbrain {
	[global::Android.Runtime.Register ("com/appbrain/BannerListener", DoNotGenerateAcw=true)]
	internal class IBannerListenerInvoker : global::Java.Lang.Object, IBannerListener {

		static IntPtr java_class_ref = JNIEnv.FindClass ("com/appbrain/BannerListener");

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (IBannerListenerInvoker); }
		}

		IntPtr class_ref;

		public static IBannerListener GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<Com.Appbrain.IBannerListener> (handle, transfer);
		}

		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "com.appbrain.BannerListener"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			if (class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (class_ref);
			class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public IBannerListenerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			IntPtr jobject = JNIEnv.GetObjectClass (Handle);
			class_ref = JNIEnv.NewGlobalRef (jobject);
			JNIEnv.DeleteLocalRef (jobject);
		}

		/// <summary>
		/// Created lazily and then reused, so every request for the handler returns the same
		/// delegate.
		/// </summary>
		static Delegate cb_onAdRequestDone_Z;
#pragma warning disable 0169
		static Delegate GetOnAdRequestDone_ZHandler ()
		{
			if (cb_onAdRequestDone_Z == null)
				cb_onAdRequestDone_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, bool>) n_OnAdRequestDone_Z);
			return cb_onAdRequestDone_Z;
		}

		static void n_OnAdRequestDone_Z (IntPtr jnienv, IntPtr native__this, bool p0)
		{
			// DoNotTransfer is used because the reference to the calling Java object belongs to
			// the JNI call, not to the wrapper.
			global::Com.Appbrain.IBannerListener __this = global::Java.Lang.Object.GetObject<global::Com.Appbrain.IBannerListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.OnAdRequestDone (p0);
		}
#pragma warning restore 0169

		IntPtr id_onAdRequestDone_Z;
		public unsafe void OnAdRequestDone (bool p0)
		{
			if (id_onAdRequestDone_Z == IntPtr.Zero)
				id_onAdRequestDone_Z = JNIEnv.GetMethodID (class_ref, "onAdRequestDone", "(Z)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			JNIEnv.CallVoidMethod (Handle, id_onAdRequestDone_Z, __args);
		}

		/// <summary>
		/// The click path follows the same lazy-delegate-and-forward pattern as the ad-request path
		/// above.
		/// </summary>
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
			global::Com.Appbrain.IBannerListener __this = global::Java.Lang.Object.GetObject<global::Com.Appbrain.IBannerListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.OnClick ();
		}
#pragma warning restore 0169

		IntPtr id_onClick;
		public unsafe void OnClick ()
		{
			if (id_onClick == IntPtr.Zero)
				id_onClick = JNIEnv.GetMethodID (class_ref, "onClick", "()V");
			// No arguments, so the call goes out without an argument array.
			JNIEnv.CallVoidMethod (Handle, id_onClick);
		}

	}

	public partial class AdRequestDoneEventArgs : global::System.EventArgs {

		public AdRequestDoneEventArgs (bool p0)
		{
			this.p0 = p0;
		}

		bool p0;
		public bool P0 {
			get { return p0; }
		}
	}

	[global::Android.Runtime.Register ("mono/com/appbrain/BannerListenerImplementor")]
	internal sealed partial class IBannerListenerImplementor : global::Java.Lang.Object, IBannerListener {

		/// <summary>
		/// The object handed to each handler as its sender, fixed at construction.
		/// </summary>
		object sender;

		/// <summary>
		/// The Java instance is created from its registered class name with a no-argument
		/// constructor before the sender is stored.
		/// </summary>
		public IBannerListenerImplementor (object sender)
			: base (
				global::Android.Runtime.JNIEnv.StartCreateInstance ("mono/com/appbrain/BannerListenerImplementor", "()V"),
				JniHandleOwnership.TransferLocalRef)
		{
			global::Android.Runtime.JNIEnv.FinishCreateInstance (Handle, "()V");
			this.sender = sender;
		}

#pragma warning disable 0649
		public EventHandler<AdRequestDoneEventArgs> OnAdRequestDoneHandler;
#pragma warning restore 0649

		public void OnAdRequestDone (bool p0)
		{
			// Copied to a local first, so a handler removed on another thread between the check
			// and the call cannot cause a null invocation.
			var __h = OnAdRequestDoneHandler;
			if (__h != null)
				__h (sender, new AdRequestDoneEventArgs (p0));
		}

#pragma warning disable 0649
		public EventHandler OnClickHandler;
#pragma warning restore 0649

		public void OnClick ()
		{
			var __h = OnClickHandler;
			if (__h != null)
				__h (sender, new EventArgs ());
		}

		/// <summary>
		/// True only when neither handler is attached.
		/// </summary>
		internal static bool __IsEmpty (IBannerListenerImplementor value)
		{
			return value.OnAdRequestDoneHandler == null && value.OnClickHandler == null;
		}
	}
}
