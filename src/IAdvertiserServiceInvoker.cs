/*
 * Wraps a Java AdvertiserService object for managed callers, with the same checked construction
 * and per-instance class reference as the other invokers here. Its one call, SendConversionEvent,
 * converts the managed string to a Java string for the duration of the call.
 */
using System;
using Android.Runtime;

namespace Com.Appbrain {
	[global::Android.Runtime.Register ("com/appbrain/AdvertiserService", DoNotGenerateAcw=true)]
	internal class IAdvertiserServiceInvoker : global::Java.Lang.Object, IAdvertiserService {

		static IntPtr java_class_ref = JNIEnv.FindClass ("com/appbrain/AdvertiserService");

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (IAdvertiserServiceInvoker); }
		}

		IntPtr class_ref;

		public static IAdvertiserService GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<Com.Appbrain.IAdvertiserService> (handle, transfer);
		}

		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "com.appbrain.AdvertiserService"));
			return handle;
		}

		/// <summary>
		/// Frees the class reference only once; zeroing it keeps a repeated Dispose harmless.
		/// </summary>
		protected override void Dispose (bool disposing)
		{
			if (class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (class_ref);
			class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		/// <summary>
		/// Validate runs first, so a handle that is not an AdvertiserService never reaches
		/// GetObjectClass.
		/// </summary>
		public IAdvertiserServiceInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			IntPtr jobject = JNIEnv.GetObjectClass (Handle);
			class_ref = JNIEnv.NewGlobalRef (jobject);
			JNIEnv.DeleteLocalRef (jobject);
		}

		IntPtr id_sendConversionEvent_Ljava_lang_String_I;
		public unsafe void SendConversionEvent (string p0, int p1)
		{
			if (id_sendConversionEvent_Ljava_lang_String_I == IntPtr.Zero)
				id_sendConversionEvent_Ljava_lang_String_I = JNIEnv.GetMethodID (class_ref, "sendConversionEvent", "(Ljava/lang/String;I)V");
			// NewString makes a local reference that the finally block deletes, so it is freed
			// even if the call throws.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (native_p0);
				// The int is passed by value after the string, matching the (String, int)
				// signature.
				__args [1] = new JValue (p1);
				JNIEnv.CallVoidMethod (Handle, id_sendConversionEvent_Ljava_lang_String_I, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

	}
}
