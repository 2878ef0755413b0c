using System;
using System.Collections.Generic;
using System.Linq;
using Android.Content;
using Android.Runtime;
using Android.Views;
using Android.Widget;
using Com.Appbrain;
using Xunit;

namespace AppBrainBinding.Tests {
	public class AdServiceTests {
		readonly IAdService ads = Host.Service<IAdService> ("getAdService", "()Lcom/appbrain/AdService;");

		/// <summary>
		/// Logs each interstitial callback as text, in the order the Java side makes them.
		/// </summary>
		sealed class Interstitial : Java.Lang.Object, IInterstitialListener {
			public readonly List<string> Heard = new List<string> ();
			public void OnPresented () => Heard.Add ("presented");
			public void OnClick () => Heard.Add ("click");
			public void OnDismissed (bool p0) => Heard.Add ("dismissed " + p0);
		}

		/// <summary>
		/// Acts as the app's own listener for both offer wall forms. It keeps the exact view or
		/// menu item passed in, so a test can check identity, and returns true from the menu click.
		/// </summary>
		sealed class Clicks : Java.Lang.Object, View.IOnClickListener, IMenuItemOnMenuItemClickListener {
			public readonly List<object> Heard = new List<object> ();
			public void OnClick (View v) => Heard.Add (v);
			public bool OnMenuItemClick (IMenuItem item)
			{
				Heard.Add (item);
				return true;
			}
		}

		/// <summary>
		/// Layout creator that remembers each view it makes, so a test can tell an ad row from a
		/// row of the wrapped adapter by reference.
		/// </summary>
		sealed class AdRows : Java.Lang.Object, IAdListAdapterAdLayoutCreator {
			public readonly List<View> Made = new List<View> ();
			readonly Context context;
			public AdRows (Context context) { this.context = context; }
			public View CreateLayout ()
			{
				Made.Add (new View (context));
				return Made.Last ();
			}
		}

		[Fact]
		public void InterstitialShownWithOptionsReportsToTheAppsListener ()
		{
			var context = new Context ();
			var listener = new Interstitial ();
			Assert.True (ads.ShouldShowInterstitial (context));
			Assert.True (ads.ShowInterstitial (context, new AdOptions ().SetListener (listener)));
			context.TapScreen ();
			context.PressBack ();
			// Without options the interstitial has no listener, so Heard gains nothing. A second
			// screen still opens, because showInterstitial does not check shouldShowInterstitial.
			Assert.True (ads.ShowInterstitial (context));
			context.PressBack ();
			Assert.Equal (new [] { "presented", "click", "dismissed True" }, listener.Heard);
			Assert.Equal (new [] { "Interstitial", "Interstitial" }, context.Opened);
		}

		[Fact]
		public void MaybeShowInterstitialShowsOnlyWhenOneShould ()
		{
			var context = new Context ();
			var listener = new Interstitial ();
			// maybeShowInterstitial shows only when shouldShowInterstitial is true; in a fresh
			// Context that holds, so this one opens and presents.
			Assert.True (ads.MaybeShowInterstitial (context, new AdOptions ().SetListener (listener)));
			context.PressBack ();
			Assert.False (ads.ShouldShowInterstitial (context));
			// The first interstitial stays among the opened screens after the back press, so both
			// later calls return false and present nothing.
			Assert.False (ads.MaybeShowInterstitial (context));
			Assert.False (ads.MaybeShowInterstitial (context, new AdOptions ().SetListener (listener)));
			Assert.Equal (new [] { "presented", "dismissed False" }, listener.Heard);
			Assert.Single (context.Opened);
		}

		[Fact]
		public void OfferWallOpensFromTheServiceAViewOrAMenuItem ()
		{
			var context = new Context ();
			Assert.False (string.IsNullOrEmpty (ads.GetOfferWallButtonLabel (context)));
			ads.ShowOfferWall (context);
			var view = new View (context);
			var item = new StandInMenuItem ();
			ads.SetOfferWallClickListener (context, view);
			ads.SetOfferWallMenuItemClickListener (context, item);
			// Installing the click listeners opens nothing; only ShowOfferWall's screen is there
			// so far.
			Assert.Empty (context.Opened.Skip (1));
			view.PerformClick ();
			item.PerformClick ();
			// Each click reaches the handler the service installed, which opens one offer wall per
			// click.
			Assert.Equal (new [] { "OfferWall", "OfferWall", "OfferWall" }, context.Opened);
		}

		[Fact]
		public void OfferWallListenerFormsAlsoCallTheAppsListeners ()
		{
			var context = new Context ();
			var clicks = new Clicks ();
			var view = new View (context);
			var item = new StandInMenuItem ();
			// With a third argument, the installed handler opens the offer wall and then passes
			// the same view or item on to this listener.
			ads.SetOfferWallClickListener (context, view, clicks);
			ads.SetOfferWallMenuItemClickListener (context, item, clicks);
			view.PerformClick ();
			item.PerformClick ();
			Assert.Equal (new object [] { view, item }, clicks.Heard);
			Assert.Equal (2, context.Opened.Length);
		}

		[Fact]
		public void ServiceKeepsTheUserDataAndTheChildDirectedTag ()
		{
			// The service object outlives this test, so these values stay set for any test that
			// runs after it.
			ads.SetUserData (AppBrainUserData.Create ().AddKeyword ("chess"));
			ads.TagForChildDirectedTreatment (true);
			var kept = ads.ToString ();
			Assert.Contains ("keywords=[chess]", kept);
			Assert.Contains ("childDirected=true", kept);
		}

		[Fact]
		public void WrappedListAsksTheAppsLayoutCreatorForItsAdRows ()
		{
			var context = new Context ();
			var rows = new AdRows (context);
			var wrapped = ads.WrapListAdapter (context, new ArrayAdapter (context, 0, new [] { "a", "b" }), rows, 1, 2, 3);
			Assert.Equal (3, wrapped.Count);
			var ad = wrapped.GetView (0, null, null);
			Assert.Same (rows.Made.Single (), ad);
			// Position 1 is shifted down to item 0 of the wrapped adapter, so the creator is not
			// asked again.
			Assert.DoesNotContain (wrapped.GetView (1, null, null), rows.Made);
			Assert.Contains ("ints=[1, 2, 3]", wrapped.ToString ());
		}

		[Fact]
		public void OtherWrapFormsKeepTheirIntsInOrder ()
		{
			var context = new Context ();
			var items = new ArrayAdapter (context, 0, new [] { "a" });
			// In this form the third argument is already an int, so no creator is taken and the
			// ints read 4, 5, 6, 7.
			Assert.Contains ("ints=[4, 5, 6, 7]", ads.WrapListAdapter (context, items, 4, 5, 6, 7).ToString ());
			// No creator and no ints: one item plus the ad row gives 2.
			Assert.Equal (2, ads.WrapListAdapter (context, items).Count);
		}

		[Fact]
		public void InvokersRefuseAHandleOfAnotherJavaType ()
		{
			// Each cast below is expected to fail, because the handle is a Java string and not an
			// object of the asked interface.
			var text = JNIEnv.NewString ("not a listener");
			Assert.Throws<InvalidCastException> (() => Java.Lang.Object.GetObject<IAdService> (text, JniHandleOwnership.DoNotTransfer));
			Assert.Throws<InvalidCastException> (() => Java.Lang.Object.GetObject<IInterstitialListener> (text, JniHandleOwnership.DoNotTransfer));
			Assert.Throws<InvalidCastException> (() => Java.Lang.Object.GetObject<IBannerListener> (text, JniHandleOwnership.DoNotTransfer));
			Assert.Throws<InvalidCastException> (() => Java.Lang.Object.GetObject<IAdListAdapter> (text, JniHandleOwnership.DoNotTransfer));
			Assert.Throws<InvalidCastException> (() => Java.Lang.Object.GetObject<IAdListAdapterAdLayoutCreator> (text, JniHandleOwnership.DoNotTransfer));
		}
	}
}
