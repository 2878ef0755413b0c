/*
 * Binds the Java AdOptions class for managed code: the class handle is resolved lazily, the public
 * constructor creates a Java instance, and SetListener forwards to the Java method of that name.
 * The constructor ID and the method ID sit in static fields, so later calls skip the lookup.
 */
using System;
using Android.Runtime;

namespace Com.Appbrain {
	[global::Android.Runtime.Register ("com/appbrain/AdOptions", DoNotGenerateAcw=true)]
	public class AdOptions : global::Java.Lang.Object {
		/// <summary>
		/// Filled by FindClass on the first read of class_ref and reused after that.
		/// </summary>
		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/appbrain/AdOptions", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (AdOptions); }
		}

		/// <summary>
		/// Used when wrapping a Java object that already exists instead of creating one; transfer
		/// says whether this wrapper takes over the given reference.
		/// </summary>
		protected AdOptions (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		static IntPtr id_ctor;
		[Register (".ctor", "()V", "")]
		public unsafe AdOptions ()
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A handle that is already set means the Java object exists, so a second one is not
			// created.
			if (Handle != IntPtr.Zero)
				return;

			// A managed subclass is created through its own Java type so its overrides can be
			// reached; only an exact AdOptions uses the cached <init> ID below.
			if (GetType () != typeof (AdOptions)) {
				SetHandle (JNIEnv.StartCreateInstance (GetType (), "()V"), JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, "()V");
				return;
			}

			if (id_ctor == IntPtr.Zero)
				id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
			SetHandle (JNIEnv.StartCreateInstance (class_ref, id_ctor), JniHandleOwnership.TransferLocalRef);
			JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor);
		}

		static IntPtr id_setListener_Lcom_appbrain_InterstitialListener_;
		[Register ("setListener", "(Lcom/appbrain/InterstitialListener;)Lcom/appbrain/AdOptions;", "")]
		public unsafe global::Com.Appbrain.AdOptions SetListener (global::Com.Appbrain.IInterstitialListener p0)
		{
			if (id_setListener_Lcom_appbrain_InterstitialListener_ == IntPtr.Zero)
				id_setListener_Lcom_appbrain_InterstitialListener_ = JNIEnv.GetMethodID (class_ref, "setListener", "(Lcom/appbrain/InterstitialListener;)Lcom/appbrain/AdOptions;");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			// The Java method returns an AdOptions, which is wrapped here so calls can chain, as
			// in new AdOptions ().SetListener (...).
			return global::Java.Lang.Object.GetObject<global::Com.Appbrain.AdOptions> (JNIEnv.CallObjectMethod (Handle, id_setListener_Lcom_appbrain_InterstitialListener_, __args), JniHandleOwnership.TransferLocalRef);
		}
	}
}
