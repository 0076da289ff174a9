/*
 * These tests play the scenes that come before a game: the splash, the menu, the mode choice, help
 * and about. Each test starts a fresh player from a prefs file and a platform option, then
 * compares exact frame lines. The lines carry frame numbers, so the tests check timing too. The
 * SPLASH pref is read back from the file to confirm when the menu asks for its splash again.
 */
using Xunit;

/// <summary>
/// The splash, the menu with its ad, the mode choice, help and about, played through the player.
/// </summary>
public class MenuTests : PlayerTest
{
	/// <summary>
	/// "+playvideo" appears on the menu's first frame because the SDK's init sends VideoLoadSuccess
	/// to its listener object straight away.
	/// </summary>
	const string MenuWithSplash = "scene MenuGame +Splash +LoadingFont LoadingFont=\"加载游戏...\" +playvideo";

	[Fact]
	public void SplashLoadsTheMenuWithItsSplashAfter51Frames ()
	{
		Start ("");
		Assert.Equal (new[] { "1: scene Splash" }, Input ("wait 50"));
		Assert.Equal ("TRUE", Pref ("SPLASH"));
		// The Splash scene runs for frames 1 to 51 and asks for the menu during frame 51. The menu
		// then loads at the start of frame 52.
		Assert.Equal (new[] { "52: " + MenuWithSplash }, Input ("wait 2"));
		// The menu's splash stays up from frame 52 until frame 152, which is 101 frames counting
		// its load frame.
		Assert.Equal (new[] { "152: -Splash -LoadingFont +menuen +newgameenniz +newgameenverx" }, Input ("wait 101"));
	}

	[Fact]
	public void MenuShowsItsSplashFor101FramesOnlyWhenAskedFor ()
	{
		Start ("SPLASH=TRUE", "--scene", "MenuGame");
		Assert.Equal (new[] { "1: " + MenuWithSplash }, Input ("wait 100"));
		Assert.Equal ("FALSE", Pref ("SPLASH"));
		Assert.Equal ("101: -Splash -LoadingFont +menuen +newgameenniz +newgameenverx", Frame ());

		Start ("SPLASH=FALSE", "--scene", "MenuGame");
		// LoadingFont has no "+" here. Its text changes while the object stays hidden, so only the
		// text change is printed.
		Assert.Equal ("1: scene MenuGame LoadingFont=\"加载游戏...\" +menuen +newgameenniz +newgameenverx +playvideo", Frame ());
	}

	[Theory]
	[InlineData ("WindowsEditor", "S", "3: scene Submenu")]
	[InlineData ("WindowsEditor", "H", "3: scene HelpGame")]
	[InlineData ("WindowsEditor", "A", "3: scene AboutGame")]
	[InlineData ("WindowsEditor", "E", "2: quit")]
	[InlineData ("Android", "Escape", "2: quit")]
	[InlineData ("Android", "touch 640 540", "2: video ad\n3: scene Submenu")]
	[InlineData ("Android", "touch 640 432", "3: scene HelpGame")]
	[InlineData ("Android", "touch 640 338", "3: scene AboutGame")]
	[InlineData ("Android", "touch 640 216", "2: quit")]
	public void MenuChoicesOpenTheirScenes (string platform, string input, string printed)
	{
		Start ("", "--scene", "MenuGame", "--platform", platform);
		Frame ();
		// Application.Quit stops Play from running any more frames, so after "2: quit" nothing
		// else is printed. Taps are judged by world height: y 540 gives 2.5, 432 gives 1, 338
		// gives about -0.31, and 216 gives -2.
		Assert.StartsWith (printed, string.Join ("\n", Input (input, "")));
	}

	[Fact]
	public void MenuAdReportsItsVideoReadyToTheMenuObject ()
	{
		Start ("", "--scene", "MenuGame");
		Assert.EndsWith ("+playvideo", Frame ());
	}

	[Fact]
	public void ModeChoiceShowsAfterLoadingAndLeadsToBothGamesAndBack ()
	{
		Start ("", "--scene", "Submenu", "--platform", "Android");
		Assert.Equal (new[] { "1: scene Submenu +LoadingFont2 LoadingFont2=\"加载游戏...\"" }, Input ("wait 50"));
		Assert.Equal ("51: -LoadingFont2 +levopravo +submenuen +newgameenniz +newgameenverx", Frame ());
		// The tap on frame 52 sets the pending scene, and the scene loads on frame 53. A y of 504
		// maps to a world height of 2, 389 to about 0.40, and 252 to -1.5.
		Assert.StartsWith ("53: scene GameA", Input ("touch 640 504", "")[0]);

		Start ("", "--scene", "Submenu", "--platform", "WSAPlayerARM");
		Assert.StartsWith ("53: scene GameB", Input ("wait 51", "touch 640 389", "")[2]);

		Start ("", "--scene", "Submenu", "--platform", "Android");
		Assert.Equal ("53: " + MenuWithSplash, Input ("wait 51", "touch 640 252", "")[2]);
		Assert.Equal ("FALSE", Pref ("SPLASH"));
	}

	[Fact]
	public void ModeChoiceEscapeReturnsToTheMenuWithItsSplash ()
	{
		Start ("", "--scene", "Submenu");
		// On the key platform, Escape works during the loading label too. The frame with Escape
		// prints nothing, so the scene line is the second one printed.
		Assert.Equal ("3: " + MenuWithSplash, Input ("", "Escape", "")[1]);
	}

	[Theory]
	[InlineData ("HelpGame", "help")]
	[InlineData ("AboutGame", "about")]
	public void HelpAndAboutShowTheirPageAndReturnToTheMenu (string scene, string page)
	{
		Start ("", "--scene", scene);
		Assert.Equal ("1: scene " + scene + " +" + page + "en +newgameenniz +newgameenverx", Frame ());
		// WindowsEditor ignores Escape on these pages and returns to the menu on M; the Android
		// run below expects the reverse.
		Assert.Empty (Input ("Escape", ""));
		Assert.StartsWith ("5: scene MenuGame", Input ("M", "")[0]);

		Start ("", "--scene", scene, "--platform", "Android");
		Frame ();
		Assert.Empty (Input ("M", ""));
		Assert.StartsWith ("5: scene MenuGame", Input ("Escape", "")[0]);
	}

	[Theory]
	[InlineData ("MenuGame", "1: scene MenuGame LoadingFont=\"Загрузка игры...\" +menuru +playvideo")]
	[InlineData ("HelpGame", "1: scene HelpGame +helpru")]
	[InlineData ("AboutGame", "1: scene AboutGame +aboutru")]
	public void RussianShowsItsOwnPagesWithoutTheLabels (string scene, string line)
	{
		Start ("LANG=RU", "--scene", scene);
		Assert.Equal (line, Frame ());
	}

	[Fact]
	public void MenuTapsDoNothingDuringTheSplashOrOutsideTheBands ()
	{
		Start ("SPLASH=TRUE", "--scene", "MenuGame", "--platform", "Android");
		Frame ();
		Assert.Empty (Input ("touch 640 540", "wait 98"));
		Assert.StartsWith ("101: -Splash", Frame ());
		// x 1000 maps to a world x of 5, and y 385 and 100 map to about 0.35 and -3.6 in world
		// height, so all three taps fall outside the menu's bands.
		Assert.Empty (Input ("touch 1000 540", "touch 640 385", "touch 640 100", "wait 2"));
	}

	[Fact]
	public void SplashIsAskedForAgainOnlyByLeavingTheModeChoice ()
	{
		Start ("", "--platform", "Android");
		// The tap on frame 153 plays the ad and loads the mode choice on frame 154. That scene's
		// loading label ends on frame 204.
		Input ("wait 152", "touch 640 540", "wait 55");
		Assert.Equal ("FALSE", Pref ("SPLASH"));
		Assert.Equal ("210: " + MenuWithSplash, Input ("touch 640 252", "")[0]);
		// The menu's splash ends on frame 310. A tap on frame 312 opens help on 313, and Escape on
		// 314 brings back the menu on 315, this time without its splash.
		Input ("wait 101", "touch 640 432", "", "Escape");
		Assert.Equal ("FALSE", Pref ("SPLASH"));
		Assert.Equal ("315: scene MenuGame LoadingFont=\"加载游戏...\" +menuen +newgameenniz +newgameenverx +playvideo", Frame ());
	}
}
