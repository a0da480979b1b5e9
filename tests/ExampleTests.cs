using System;
using System.IO;
using Xunit;

public class ExampleTests
{
	[Theory]
	[InlineData("OnADRewardLoaded reward ready", "OnADRewardLoaded——reward ready")]
	[InlineData("OnADisInterstitialReady interstitial", "OnADisInterstitialReady——interstitial")]
	[InlineData("OnADNativeClosed closed", "OnADNativeClosed——closed")]
	public void LinePrintsItsResult(string line, string expected)
	{
		StringWriter output = new StringWriter();
		Program.Run(new StringReader(line), output);
		Assert.Equal(expected + Environment.NewLine, output.ToString());
	}
}
