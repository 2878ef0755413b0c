// The app's part, run against the stand-in host in stubs/Mono.Android: each step prints what it got back.
using System;
using System.Linq;
using Android.Content;
using Android.Runtime;
using Com.Appbrain;

class InterstitialListener : Java.Lang.Object, IInterstitialListener {
	public void OnPresented () => Console.WriteLine ("interstitial: presented");
	public void OnClick () => Console.WriteLine ("interstitial: clicked");
	public void OnDismissed (bool p0) => Console.WriteLine ("interstitial: dismissed, clicked " + p0);
}

static class Program {
	/// <summary>
	/// Looked up once, when Program is first used; every Service call resolves its static getter
	/// against this class handle.
	/// </summary>
	static readonly IntPtr sdk = JNIEnv.FindClass ("standin/Sdk");

	/// <summary>
	/// Calls the named static getter with no arguments and wraps the result as T. The signature
	/// string must match the getter's Java return type or the method lookup fails, and
	/// TransferLocalRef hands the returned local reference to the wrapper.
	/// </summary>
	static T Service<T> (string getter, string signature) where T : class, IJavaObject =>
		Java.Lang.Object.GetObject<T> (JNIEnv.CallStaticObjectMethod (sdk, JNIEnv.GetStaticMethodID (sdk, getter, signature)), JniHandleOwnership.TransferLocalRef);

	static void Main ()
	{
		var context = new Context ();

		var banner = new AppBrainBanner (context);
		// Both handlers are attached before RequestAd and PerformClick, so any callback those
		// calls raise reaches the console.
		banner.AdRequestDone += (sender, e) => Console.WriteLine ("banner: ad request done, " + e.P0);
		banner.Click += (sender, e) => Console.WriteLine ("banner: clicked");
		banner.SetSize (AppBrainBanner.BannerSize.Responsive);
		banner.RequestAd ();
		banner.PerformClick ();

		var ads = Service<IAdService> ("getAdService", "()Lcom/appbrain/AdService;");
		// AddKeyword and SetGender each return the user data object, so the calls chain on the
		// instance from Create.
		var data = AppBrainUserData.Create ().AddKeyword ("puzzles").SetGender (AppBrainUserData.Gender.Female);
		ads.SetUserData (data);
		// Keywords is cast element by element so string.Join gets a sequence of strings.
		Console.WriteLine ("user data: keywords " + string.Join (", ", data.Keywords.Cast<string> ()) + ", gender " + data.GetGender ());

		Console.WriteLine ("interstitial shown: " + ads.ShowInterstitial (context, new AdOptions ().SetListener (new InterstitialListener ())));
		context.TapScreen ();

		var advertiser = Service<IAdvertiserService> ("getAdvertiserService", "()Lcom/appbrain/AdvertiserService;");
		advertiser.SendConversionEvent ("purchase", 1);
		Console.WriteLine ("conversion events: " + advertiser);

		// The server's part: it sets one remote setting.
		JNIEnv.CallStaticVoidMethod (sdk, JNIEnv.GetStaticMethodID (sdk, "setRemoteSetting", "(Ljava/lang/String;Ljava/lang/String;)V"),
				new JValue (JNIEnv.NewString ("theme")), new JValue (JNIEnv.NewString ("dark")));
		// Read only after the setting was written above, so the theme lookup runs against it.
		var settings = Service<IRemoteSettings> ("getRemoteSettings", "()Lcom/appbrain/RemoteSettings;");
		Console.WriteLine ("remote setting theme: " + settings.Get ("theme"));
		Console.WriteLine ("remote setting layout, default list: " + settings.Get ("layout", "list"));
	}
}
