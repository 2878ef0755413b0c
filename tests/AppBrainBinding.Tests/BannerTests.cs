using System;
using System.Collections.Generic;
using System.Linq;
using Android.Content;
using Android.Runtime;
using Com.Appbrain;
using Xunit;

namespace AppBrainBinding.Tests {
	public class BannerTests {
		/// <summary>
		/// Empty attribute set, there only to select the constructors that take attributes.
		/// </summary>
		sealed class Attrs : Java.Lang.Object, Android.Util.IAttributeSet {
		}

		sealed class Listener : Java.Lang.Object, IBannerListener {
			public readonly List<string> Heard = new List<string> ();
			public void OnAdRequestDone (bool p0) => Heard.Add ("done " + p0);
			public void OnClick () => Heard.Add ("click");
		}

		/// <summary>
		/// Asks the Java banner for the listener it holds through raw JNI calls; IntPtr.Zero means
		/// none is set.
		/// </summary>
		static IntPtr HeldListener (AppBrainBanner banner) =>
			JNIEnv.CallObjectMethod (banner.Handle, JNIEnv.GetMethodID (JNIEnv.FindClass ("com/appbrain/AppBrainBanner"), "getBannerListener", "()Lcom/appbrain/BannerListener;"));

		[Fact]
		public void BannerFromCodeOrLayoutIsConfiguredAndAnswersItsAdRequest ()
		{
			var context = new Context ();
			// One banner per constructor form; the third passes defStyle 7, which only that banner
			// keeps.
			var banners = new [] { new AppBrainBanner (context), new AppBrainBanner (context, new Attrs ()), new AppBrainBanner (context, new Attrs (), 7) };
			foreach (var banner in banners) {
				var answers = new List<(object, bool)> ();
				banner.AdRequestDone += (sender, e) => answers.Add ((sender, e.P0));
				banner.SetSize (AppBrainBanner.BannerSize.Large);
				banner.SetColors (1);
				banner.SetDesign (2);
				banner.SetTitleIndex (3);
				banner.SetButtonTextIndex (4);
				banner.SetSingleAppDesign (5);
				banner.SetIsMediatedBanner (true, "network");
				banner.RequestAd ();

				Assert.Equal (new [] { ((object) banner, true) }, answers);
				var kept = banner.ToString ();
				// Each int setter is stored under its name without "set" and with a lower first
				// letter, so setTitleIndex gives titleIndex.
				foreach (var field in new [] { "size=LARGE", "colors=1", "design=2", "titleIndex=3", "buttonTextIndex=4", "singleAppDesign=5", "mediated=true", "mediator=network" })
					Assert.Contains (field, kept);
			}
			Assert.Contains ("defStyle=7", banners [2].ToString ());
		}

		[Fact]
		public void TapRaisesClickAndEachEventKeepsWorkingUntilAllAreRemoved ()
		{
			var banner = new AppBrainBanner (new Context ());
			int done = 0, clicks = 0;
			EventHandler<AdRequestDoneEventArgs> onDone = (s, e) => done++;
			EventHandler onClick = (s, e) => clicks++;
			banner.AdRequestDone += onDone;
			banner.Click += onClick;
			// The tap reaches the held listener's onClick and raises Click; no request is made, so
			// done stays 0.
			banner.PerformClick ();
			Assert.Equal ((0, 1), (done, clicks));

			banner.AdRequestDone -= onDone;
			// With AdRequestDone removed, the request raises nothing, yet the banner keeps its
			// listener because Click still needs it.
			banner.RequestAd ();
			banner.PerformClick ();
			Assert.Equal ((0, 2), (done, clicks));
			Assert.NotEqual (IntPtr.Zero, HeldListener (banner));

			banner.Click -= onClick;
			// Removing the last handler leaves the banner with no listener at all.
			Assert.Equal (IntPtr.Zero, HeldListener (banner));
		}

		[Fact]
		public void AppsOwnListenerHearsTheRequestAndTheTap ()
		{
			var banner = new AppBrainBanner (new Context ());
			var listener = new Listener ();
			banner.SetBannerListener (listener);
			banner.RequestAd ();
			banner.PerformClick ();
			// The app's own listener hears the request before the tap, in call order.
			Assert.Equal (new [] { "done True", "click" }, listener.Heard);
		}

		[Fact]
		public void EnumsListTheirConstantsInOrderAndRejectOtherNames ()
		{
			Assert.Equal (new [] { "DEFAULT", "LARGE", "RESPONSIVE" }, AppBrainBanner.BannerSize.Values ().Select (v => v.ToString ()));
			Assert.Equal (new [] { "MALE", "FEMALE", "UNKNOWN" }, AppBrainUserData.Gender.Values ().Select (v => v.ToString ()));
			Assert.Same (AppBrainBanner.BannerSize.Default, AppBrainBanner.BannerSize.ValueOf ("DEFAULT"));
			Assert.Same (AppBrainBanner.BannerSize.Responsive, AppBrainBanner.BannerSize.Values () [2]);
			Assert.Same (AppBrainUserData.Gender.Unknown, AppBrainUserData.Gender.ValueOf ("UNKNOWN"));
			// ValueOf matches a constant name exactly, so a name in other case throws.
			Assert.Throws<Java.Lang.Throwable> (() => AppBrainBanner.BannerSize.ValueOf ("Large"));
			Assert.Throws<Java.Lang.Throwable> (() => AppBrainUserData.Gender.ValueOf ("male"));
		}

		[Fact]
		public void UserDataReadsBackWhatWasSet ()
		{
			var born = new Java.Util.Date (631152000000);
			var where = new Android.Locations.Location ("gps") { Latitude = 52.37, Longitude = 4.89 };
			var data = AppBrainUserData.Create ()
				.AddKeyword ("games")
				.AddKeywords (new [] { "puzzles", "music" })
				.SetBirthDate (born)
				.SetGender (AppBrainUserData.Gender.Male)
				.SetLocation (where);

			// Keywords come back in the order they were added, across both addKeyword and
			// addKeywords.
			Assert.Equal (new [] { "games", "puzzles", "music" }, data.Keywords.Cast<string> ());
			// The birth date and the location come back holding the values that were set.
			Assert.Equal (631152000000, data.BirthDate.Time);
			Assert.Same (AppBrainUserData.Gender.Male, data.GetGender ());
			Assert.Equal ((52.37, 4.89), (data.Location.Latitude, data.Location.Longitude));
		}
	}
}
