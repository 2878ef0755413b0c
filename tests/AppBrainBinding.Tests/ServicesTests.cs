/*
 * Tests obtain the advertiser and remote-settings services through Host.Service, passing a getter
 * name and its JNI-style signature, then check the recorded conversion events and the setting
 * lookups.
 */
using Com.Appbrain;
using Xunit;

namespace AppBrainBinding.Tests {
	public class ServicesTests {
		[Fact]
		public void AdvertiserKeepsEachConversionEvent ()
		{
			var advertiser = Host.Service<IAdvertiserService> ("getAdvertiserService", "()Lcom/appbrain/AdvertiserService;");
			advertiser.SendConversionEvent ("signup", 1);
			advertiser.SendConversionEvent ("purchase", 250);
			// Expects both events in the order they were sent, each written as name=value.
			Assert.Contains ("events=[signup=1, purchase=250]", advertiser.ToString ());
		}

		/// <summary>
		/// xUnit creates a new class instance for each test, so this lookup runs once per test.
		/// </summary>
		readonly IRemoteSettings settings = Host.Service<IRemoteSettings> ("getRemoteSettings", "()Lcom/appbrain/RemoteSettings;");

		[Fact]
		public void RemoteSettingsAnswerWhatTheServerSet ()
		{
			Host.SetRemoteSetting ("theme", "dark");
			Assert.Equal ("dark", settings.Get ("theme"));
			Assert.Null (settings.Get ("unset"));
		}

		[Fact]
		public void GetWithADefaultGivesTheHeldValueElseTheDefault ()
		{
			Host.SetRemoteSetting ("layout", "grid");
			Assert.Equal ("grid", settings.Get ("layout", "list"));
			// A key that was never set gives the supplied default, not null.
			Assert.Equal ("list", settings.Get ("missing", "list"));
		}
	}
}
