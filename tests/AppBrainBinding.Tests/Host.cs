using Android.Runtime;

// The stand-in's Java side is one process-wide VM, so the tests run one at a time.
[assembly: Xunit.CollectionBehavior (DisableTestParallelization = true)]

namespace AppBrainBinding.Tests {
	static class Host {
		// A service of the SDK, reached as an app reaches any Java object.
		public static T Service<T> (string getter, string signature) where T : class, IJavaObject
		{
			var sdk = JNIEnv.FindClass ("standin/Sdk");
			return Java.Lang.Object.GetObject<T> (JNIEnv.CallStaticObjectMethod (sdk, JNIEnv.GetStaticMethodID (sdk, getter, signature)), JniHandleOwnership.TransferLocalRef);
		}
	}
}
