/*
 * Feeds Program.Main two button messages after adding an extra AdsScript, then checks every line
 * written to the captured console, in order.
 */
using System;
using System.IO;
using Xunit;

public class AdsScriptTests {
	[Fact]
	public void ShowsAdsWhenCalledAndReleasesThem() {
		const string interstitial = "YOUR_INTERSTITIAL_AD_UNIT_ID", banner = "YOUR_BANNER_AD_UNIT_ID SmartBanner at Bottom";
		StringWriter output = new StringWriter();
		// Set before AddComponent, which runs Awake and Start at once, so their lines are
		// captured.
		Console.SetOut(output);
		new UnityEngine.GameObject().AddComponent<AdsScript>();
		Program.Main(new[] { "showinterstitial", "showBanner" });
		Assert.Equal(new[] {
			interstitial + " loaded", banner + " loaded", banner + " shown", "banner destroyed",
			"Full Screen", interstitial + " shown", interstitial + " destroyed", interstitial + " loaded",
			banner + " shown",
			"banner destroyed", banner + " destroyed", interstitial + " destroyed"
		}, output.ToString().TrimEnd().Split(Environment.NewLine));
	}
}
