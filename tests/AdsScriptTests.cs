// Runs the example and checks all that the script does, in order.
using System;
using System.IO;
using Xunit;

public class AdsScriptTests {
	[Fact]
	public void ShowsAdsWhenCalledAndReleasesThem() {
		const string interstitial = "YOUR_INTERSTITIAL_AD_UNIT_ID", banner = "YOUR_BANNER_AD_UNIT_ID SmartBanner at Bottom";
		StringWriter output = new StringWriter();
		Console.SetOut(output);
		Program.Main(new[] { "showinterstitial", "showBanner" });
		Assert.Equal(new[] {
			interstitial + " loaded", banner + " loaded", banner + " shown",
			"Full Screen", interstitial + " shown", interstitial + " loaded",
			banner + " shown",
			"banner destroyed", banner + " destroyed", interstitial + " destroyed"
		}, output.ToString().TrimEnd().Split(Environment.NewLine));
	}
}
