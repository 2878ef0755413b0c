// Stand-in for the ad SDK's Java side: the com/appbrain classes that the binding names, and standin/Sdk,
// which serves the services as the SDK would. Plain and with no network: it keeps what it is given,
// answers from what it kept, and calls listeners back.
using System;
using System.Collections.Generic;
using System.Linq;

namespace Android.Runtime {

	static partial class JavaVM {

		internal static List<JavaInstance> Screens (object context) => ((JavaInstance) ((JavaInstance) context) ["opened"]).Items;

		static object Open (object context, string screen, object listener)
		{
			var s = New (Class (screen));
			s ["listener"] = listener;
			Screens (context).Add (s);
			return null;
		}

		static bool ShowInterstitial (object context, object options)
		{
			var listener = options == null ? null : ((JavaInstance) options) ["listener"] as JavaInstance;
			Open (context, "standin/Interstitial", listener);
			if (listener != null)
				Call (listener, "onPresented", "()V");
			return true;
		}

		static bool ShouldShowInterstitial (object context) => !Screens (context).Any (s => s.Class.Name == "standin/Interstitial");

		static object Dismiss (JavaInstance interstitial, bool clicked)
		{
			if (interstitial ["listener"] is JavaInstance l) {
				interstitial ["listener"] = null;
				if (clicked)
					Call (l, "onClick", "()V");
				Call (l, "onDismissed", "(Z)V", clicked);
			}
			return null;
		}

		static JavaInstance OfferWallClick (object[] a)
		{
			var click = New (Class ("standin/OfferWallClick"));
			click ["context"] = a [0];
			click ["listener"] = a.ElementAtOrDefault (2);
			return click;
		}

		static JavaInstance AddKeywords (JavaInstance data, params object[] keywords)
		{
			var kept = ((JavaInstance) data ["keywords"]).Items;
			foreach (JavaInstance k in keywords)
				if (!kept.Any (x => Equals (x.Value, k.Value)))
					kept.Add (k);
			return data;
		}

		static JavaInstance WrapListAdapter (JavaInstance service, object[] a)
		{
			var w = New (Class ("standin/AdListAdapter"));
			w ["context"] = a [0];
			w ["adapter"] = a [1];
			w ["creator"] = a.ElementAtOrDefault (2) as JavaInstance;
			w ["ints"] = a.Skip (2).OfType<int> ().ToArray ();
			return w;
		}

		static void DefineSdk ()
		{
			const string getView = "(ILandroid/view/View;Landroid/view/ViewGroup;)Landroid/view/View;";

			Interface ("com/appbrain/BannerListener");
			Enum ("com/appbrain/AppBrainBanner$BannerSize", "DEFAULT", "LARGE", "RESPONSIVE");
			var banner = Define ("com/appbrain/AppBrainBanner", "android/widget/FrameLayout")
				.Method ("<init>", "(Landroid/content/Context;)V", Keep ("context"))
				.Method ("<init>", "(Landroid/content/Context;Landroid/util/AttributeSet;)V", Keep ("context", "attrs"))
				.Method ("<init>", "(Landroid/content/Context;Landroid/util/AttributeSet;I)V", Keep ("context", "attrs", "defStyle"))
				.Method ("setBannerListener", "(Lcom/appbrain/BannerListener;)V", Keep ("bannerListener"))
				// Not the SDK's: lets a test see which listener the banner holds.
				.Method ("getBannerListener", "()Lcom/appbrain/BannerListener;", Get ("bannerListener"))
				.Method ("setSize", "(Lcom/appbrain/AppBrainBanner$BannerSize;)V", Keep ("size"))
				.Method ("setIsMediatedBanner", "(ZLjava/lang/String;)V", Keep ("mediated", "mediator"))
				.Method ("requestAd", "()V", (self, a) => self ["bannerListener"] is JavaInstance l ? Call (l, "onAdRequestDone", "(Z)V", true) : null)
				.Method ("performClick", "()Z", (self, a) => {
					if (self ["bannerListener"] is JavaInstance l)
						Call (l, "onClick", "()V");
					PerformClick (self, a);
					return true;
				});
			foreach (var setter in new [] { "setButtonTextIndex", "setColors", "setDesign", "setSingleAppDesign", "setTitleIndex" })
				banner.Method (setter, "(I)V", Keep (char.ToLower (setter [3]) + setter.Substring (4)));

			Enum ("com/appbrain/AppBrainUserData$Gender", "MALE", "FEMALE", "UNKNOWN");
			var data = Define ("com/appbrain/AppBrainUserData");
			data.Static ("create", "()Lcom/appbrain/AppBrainUserData;", a => {
					var d = New (data);
					d ["keywords"] = List ("java/util/LinkedHashSet");
					return d;
				})
				.Method ("addKeyword", "(Ljava/lang/String;)Lcom/appbrain/AppBrainUserData;", (self, a) => AddKeywords (self, a [0]))
				.Method ("addKeywords", "(Ljava/util/Collection;)Lcom/appbrain/AppBrainUserData;", (self, a) => AddKeywords (self, ((JavaInstance) a [0]).Items.ToArray ()))
				.Method ("getKeywords", "()Ljava/util/Set;", (self, a) => List ("java/util/LinkedHashSet", ((JavaInstance) self ["keywords"]).Items))
				.Method ("setBirthDate", "(Ljava/util/Date;)Lcom/appbrain/AppBrainUserData;", Keep ("birthDate"))
				.Method ("getBirthDate", "()Ljava/util/Date;", Get ("birthDate"))
				.Method ("setGender", "(Lcom/appbrain/AppBrainUserData$Gender;)Lcom/appbrain/AppBrainUserData;", Keep ("gender"))
				.Method ("getGender", "()Lcom/appbrain/AppBrainUserData$Gender;", Get ("gender"))
				.Method ("setLocation", "(Landroid/location/Location;)Lcom/appbrain/AppBrainUserData;", Keep ("location"))
				.Method ("getLocation", "()Landroid/location/Location;", Get ("location"));

			Interface ("com/appbrain/InterstitialListener");
			Define ("com/appbrain/AdOptions")
				.Method ("<init>", "()V", (self, a) => null)
				.Method ("setListener", "(Lcom/appbrain/InterstitialListener;)Lcom/appbrain/AdOptions;", Keep ("listener"));
			Define ("standin/Interstitial")
				.Method ("tap", "()V", (self, a) => Dismiss (self, true))
				.Method ("back", "()V", (self, a) => Dismiss (self, false));
			Define ("standin/OfferWall")
				.Method ("tap", "()V", (self, a) => null)
				.Method ("back", "()V", (self, a) => null);
			Define ("standin/OfferWallClick", "java/lang/Object", "android/view/View$OnClickListener", "android/view/MenuItem$OnMenuItemClickListener")
				.Method ("onClick", "(Landroid/view/View;)V", (self, a) => {
					Open (self ["context"], "standin/OfferWall", null);
					return self ["listener"] is JavaInstance l ? Call (l, "onClick", "(Landroid/view/View;)V", a [0]) : null;
				})
				.Method ("onMenuItemClick", "(Landroid/view/MenuItem;)Z", (self, a) => {
					Open (self ["context"], "standin/OfferWall", null);
					return self ["listener"] is JavaInstance l ? Call (l, "onMenuItemClick", "(Landroid/view/MenuItem;)Z", a [0]) : true;
				});

			Interface ("com/appbrain/AdListAdapter$AdLayoutCreator");
			Interface ("com/appbrain/AdListAdapter", "android/widget/ListAdapter");
			// The stand-in puts one ad row first; the ints are kept, their meaning is the SDK's.
			Define ("standin/AdListAdapter", "java/lang/Object", "com/appbrain/AdListAdapter")
				.Method ("getCount", "()I", (self, a) => (int) Call ((JavaInstance) self ["adapter"], "getCount", "()I") + 1)
				.Method ("getView", getView, (self, a) => (int) a [0] > 0
					? Call ((JavaInstance) self ["adapter"], "getView", getView, (int) a [0] - 1, a [1], a [2])
					: self ["creator"] is JavaInstance c ? Call (c, "createLayout", "()Landroid/view/View;") : New ("android/view/View", self ["context"]));

			Interface ("com/appbrain/AdService");
			// Each body serves the forms with and without the options or the app's own listener.
			JavaBody show = (self, a) => ShowInterstitial (a [0], a.ElementAtOrDefault (1));
			JavaBody maybeShow = (self, a) => ShouldShowInterstitial (a [0]) && ShowInterstitial (a [0], a.ElementAtOrDefault (1));
			JavaBody onView = (self, a) =>
				Call ((JavaInstance) a [1], "setOnClickListener", "(Landroid/view/View$OnClickListener;)V", OfferWallClick (a));
			JavaBody onMenuItem = (self, a) =>
				Call ((JavaInstance) a [1], "setOnMenuItemClickListener", "(Landroid/view/MenuItem$OnMenuItemClickListener;)Landroid/view/MenuItem;", OfferWallClick (a));
			var ads = Define ("standin/AdService", "java/lang/Object", "com/appbrain/AdService")
				.Method ("getOfferWallButtonLabel", "(Landroid/content/Context;)Ljava/lang/String;", (self, a) => String ("More apps"))
				.Method ("shouldShowInterstitial", "(Landroid/content/Context;)Z", (self, a) => ShouldShowInterstitial (a [0]))
				.Method ("showInterstitial", "(Landroid/content/Context;)Z", show)
				.Method ("showInterstitial", "(Landroid/content/Context;Lcom/appbrain/AdOptions;)Z", show)
				.Method ("maybeShowInterstitial", "(Landroid/content/Context;)Z", maybeShow)
				.Method ("maybeShowInterstitial", "(Landroid/content/Context;Lcom/appbrain/AdOptions;)Z", maybeShow)
				.Method ("showOfferWall", "(Landroid/content/Context;)V", (self, a) => Open (a [0], "standin/OfferWall", null))
				.Method ("setOfferWallClickListener", "(Landroid/content/Context;Landroid/view/View;)V", onView)
				.Method ("setOfferWallClickListener", "(Landroid/content/Context;Landroid/view/View;Landroid/view/View$OnClickListener;)V", onView)
				.Method ("setOfferWallMenuItemClickListener", "(Landroid/content/Context;Landroid/view/MenuItem;)V", onMenuItem)
				.Method ("setOfferWallMenuItemClickListener", "(Landroid/content/Context;Landroid/view/MenuItem;Landroid/view/MenuItem$OnMenuItemClickListener;)V", onMenuItem)
				.Method ("setUserData", "(Lcom/appbrain/AppBrainUserData;)V", Keep ("userData"))
				.Method ("tagForChildDirectedTreatment", "(Z)V", Keep ("childDirected"))
				.Method ("wrapListAdapter", "(Landroid/content/Context;Landroid/widget/ListAdapter;)Lcom/appbrain/AdListAdapter;", WrapListAdapter)
				.Method ("wrapListAdapter", "(Landroid/content/Context;Landroid/widget/ListAdapter;Lcom/appbrain/AdListAdapter$AdLayoutCreator;III)Lcom/appbrain/AdListAdapter;", WrapListAdapter)
				.Method ("wrapListAdapter", "(Landroid/content/Context;Landroid/widget/ListAdapter;IIII)Lcom/appbrain/AdListAdapter;", WrapListAdapter);

			Interface ("com/appbrain/AdvertiserService");
			var advertiser = Define ("standin/AdvertiserService", "java/lang/Object", "com/appbrain/AdvertiserService")
				.Method ("sendConversionEvent", "(Ljava/lang/String;I)V", (self, a) => {
					((List<string>) self ["events"]).Add (Text (a [0]) + "=" + a [1]);
					return null;
				});

			Interface ("com/appbrain/RemoteSettings");
			var settings = Define ("standin/RemoteSettings", "java/lang/Object", "com/appbrain/RemoteSettings")
				.Method ("get", "(Ljava/lang/String;)Ljava/lang/String;", (self, a) =>
					String (((Dictionary<string, string>) self ["values"]).GetValueOrDefault (Text (a [0]))))
				.Method ("get", "(Ljava/lang/String;Ljava/lang/String;)Ljava/lang/String;", (self, a) =>
					((Dictionary<string, string>) self ["values"]).TryGetValue (Text (a [0]), out var v) ? String (v) : a [1]);

			var adService = New (ads);
			var advertiserService = New (advertiser);
			advertiserService ["events"] = new List<string> ();
			var remoteSettings = New (settings);
			remoteSettings ["values"] = new Dictionary<string, string> ();
			Define ("standin/Sdk")
				.Static ("getAdService", "()Lcom/appbrain/AdService;", a => adService)
				.Static ("getAdvertiserService", "()Lcom/appbrain/AdvertiserService;", a => advertiserService)
				.Static ("getRemoteSettings", "()Lcom/appbrain/RemoteSettings;", a => remoteSettings)
				// The server's part: a value that the remote settings then hold.
				.Static ("setRemoteSetting", "(Ljava/lang/String;Ljava/lang/String;)V", a =>
					((Dictionary<string, string>) remoteSettings ["values"]) [Text (a [0])] = Text (a [1]));
		}
	}
}
