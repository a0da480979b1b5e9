/*
 * Each case feeds one input line, a button field name or an "OnMethod message" event, to
 * Program.Run and checks the printed txtMessage text.
 */
using System;
using System.IO;
using Xunit;

public class ExampleTests
{
	[Theory]
	[InlineData("btnADMessage", "showToast succsee——message")]
	[InlineData("btnADTest", "testAD succsee——deviceID")]
	[InlineData("btnADWelcome", "showADWelcome succsee")]
	[InlineData("btnADBanner", "showADBanner succsee")]
	[InlineData("btnADButton", "showADButton succsee")]
	[InlineData("btnADNative", "showADNative succsee")]
	[InlineData("btnADReward", "showADReward succsee")]
	[InlineData("btnGameStart", "startGame succsee")]
	[InlineData("btnGameEnd", "endGame succsee")]
	[InlineData("btnAction", "action succsee")]
	[InlineData("OnADRewardLoaded reward ready", "OnADRewardLoaded——reward ready")]
	[InlineData("OnADisInterstitialReady interstitial", "OnADisInterstitialReady——interstitial")]
	[InlineData("OnADNativeClosed closed", "OnADNativeClosed——closed")]
	public void LinePrintsItsResult(string line, string expected)
	{
		StringWriter output = new StringWriter();
		// Each Run builds a new Canvas and calls Start again, so no case sees another's state.
		Program.Run(new StringReader(line), output);
		// Matching the whole output, newline included, means exactly one line must be printed.
		Assert.Equal(expected + Environment.NewLine, output.ToString());
	}
}
