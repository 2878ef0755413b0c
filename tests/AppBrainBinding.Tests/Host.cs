using System;
using Android.Runtime;

// The stand-in's Java side is one process-wide VM, so the tests run one at a time.
[assembly: Xunit.CollectionBehavior (DisableTestParallelization = true)]

namespace AppBrainBinding.Tests {
	static class Host {
		static readonly IntPtr sdk = JNIEnv.FindClass ("standin/Sdk");

		// A service of the SDK, reached as an app reaches any Java object.
		public static T Service<T> (string getter, string signature) where T : class, IJavaObject
		{
			return Java.Lang.Object.GetObject<T> (JNIEnv.CallStaticObjectMethod (sdk, JNIEnv.GetStaticMethodID (sdk, getter, signature)), JniHandleOwnership.TransferLocalRef);
		}

		// The server's part: a value that the remote settings then hold.
		public static void SetRemoteSetting (string key, string value)
		{
			JNIEnv.CallStaticVoidMethod (sdk, JNIEnv.GetStaticMethodID (sdk, "setRemoteSetting", "(Ljava/lang/String;Ljava/lang/String;)V"),
					new JValue (JNIEnv.NewString (key)), new JValue (JNIEnv.NewString (value)));
		}
	}
}
