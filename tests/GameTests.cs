/*
 * Each test starts a fresh player on a game scene and plays it through the helpers in PlayerTest.
 * Land and Until play frames until something appears on screen, so the tests follow whichever
 * chute the game chose instead of fixing one in advance. Land(true) puts the catcher under the
 * item, and Land(false) puts it one position further along.
 */
using System.Linq;
using Xunit;

/// <summary>
/// Both game modes played through the player. The random numbers stay random: the tests follow
/// the screen, moving the catcher when an item shows its last sprite.
/// </summary>
public class GameTests : PlayerTest
{
	// Taps on the catcher zones for positions 0 to 3.
	static readonly string[] Taps = { "touch 136 360", "touch 136 144", "touch 1144 360", "touch 1144 144" };

	/// <summary>
	/// The tests expect exactly one radar sprite to be shown at a time, and its name tracks the
	/// catcher position: radarlv, radarln, radarpv and radarpn stand for positions 0 to 3.
	/// </summary>
	string[] Radar => shown.Where (n => n.StartsWith ("radar")).ToArray ();

	[Fact]
	public void GameARoundCatchesAnItemAndMissesOne ()
	{
		Start ("", "--scene", "GameA");
		// The game objects are created hidden, so each "+name" is a SetActive(true) made during
		// Start. GameFont is expected to read 0 here and 1 on the frame after the first catch.
		Assert.StartsWith ("1: scene GameA +GameFont GameFont=\"0\" +newgameenniz +newgameenverx +gameaen +radarlv", Frame ());
		Assert.Contains ("sound okmuz", Land (true).line);
		Assert.Contains ("GameFont=\"1\"", Frame ());

		// Land(false) moves the catcher to (chute / 3 + 1) % 4. Chute 7, for example, sits under
		// position 2, so the catcher goes to position 3.
		var (chute, line) = Land (false);
		Assert.Contains ("sound rozmuz", line);
		Assert.DoesNotContain (shown, n => n.StartsWith ("jld"));
		// Chutes 0 to 5 belong to the two positions whose radar names start with "radarl", so a
		// miss there shows sosl. Chute 7 gives sosp0.
		Assert.Contains (chute < 6 ? "+sosl0" : "+sosp0", Frame ());
		Assert.Contains ("x0", shown);
	}

	[Theory]
	[InlineData ("GameA", "", "WindowsEditor", "M", "en")]
	[InlineData ("GameB", "LANG=RU", "Android", "touch 640 180", "ru")]
	public void RoundEndsOnceTheLastMissAnimationEnds (string mode, string prefs, string platform, string menu, string lang)
	{
		Start (prefs, "--scene", mode, "--platform", platform);
		// Taps[1] and key A both put the catcher at position 1, which is why the radar check below
		// expects radarln on either platform.
		Input ("", platform == "Android" ? Taps[1] : "A");
		// Six points hide the board, but the catcher stays until the miss animation ends.
		Until (l => l.Contains ("-gamea" + lang));
		Assert.Equal (new[] { "radarln" }, Radar);
		Assert.DoesNotContain (shown, n => n.StartsWith ("jld"));
		var over = Until (l => l.Contains ("+gameover" + lang));
		// The regex expects one frame line in which the last miss sprite and the radar go, the
		// game-over page shows and its sound ends the line.
		Assert.Matches ("-sos[lp]4 -radarln \\+gameover" + lang + " sound gameovermuz$", over);
		Assert.DoesNotContain (Input ("wait 100"), l => l.Contains ("sound"));
		// LoadScene only sets the pending scene, so the scene line is printed by the empty frame
		// that follows the menu input.
		Assert.Contains ("scene MenuGame", Input (menu, "")[0]);
	}

	[Theory]
	[InlineData ("GameA")]
	[InlineData ("GameB")]
	public void KeysMoveTheCatcherToggleSoundAndPause (string mode)
	{
		Start ("", "--scene", mode);
		Frame ();
		// The pairs are reversed so the catcher runs from position 3 down to 0. The first move
		// already leaves position 0, where the catcher starts as radarlv.
		foreach (var (key, radar) in Positions.Zip (new[] { "radarlv", "radarln", "radarpv", "radarpn" }).Reverse ()) {
			Frame (key);
			Assert.Equal (new[] { radar }, Radar);
		}
		Assert.Contains ("+off", Frame ("Z"));
		Assert.DoesNotContain (Input ("wait 120"), l => l.Contains ("sound"));
		Assert.Contains ("-off", Frame ("Z"));
		Until (l => l.Contains ("sound"), 60);

		Assert.Contains ("+pauseen", Frame ("P"));
		// Pausing is expected to freeze everything: for 200 frames not a single object or sound
		// changes.
		Assert.Empty (Input ("wait 200"));
		Assert.Contains ("-pauseen", Frame ("C"));
		Until (l => l.Contains ("sound"), 60);
		Input ("P", "M");
		Assert.Contains ("scene MenuGame LoadingFont=\"加载游戏...\" +menuen", Frame ());
	}

	[Theory]
	[InlineData ("GameA", "Android")]
	[InlineData ("GameB", "WSAPlayerARM")]
	public void TapsMoveTheCatcherToggleSoundPauseAndLeave (string mode, string platform)
	{
		Start ("LANG=RU", "--scene", mode, "--platform", platform);
		Frame ();
		// Camera maps a pixel to world coordinates as (x - 640) / 72, (y - 360) / 72. So "touch
		// 136 360" lands at (-7, 0) and "touch 1144 144" at (7, -3).
		foreach (var (tap, radar) in Taps.Zip (new[] { "radarlv", "radarln", "radarpv", "radarpn" }).Reverse ()) {
			Frame (tap);
			Assert.Equal (new[] { radar }, Radar);
		}
		Assert.Contains ("+off", Frame ("touch 136 576"));
		Assert.Contains ("-off", Frame ("touch 136 576"));
		Assert.Contains ("+pauseru", Frame ("touch 1180 576"));
		// On these tap platforms, the keys P and C are expected to do nothing while the game is
		// paused.
		Assert.Empty (Input ("wait 200", "P", "C"));
		Assert.Contains ("-pauseru", Frame ("touch 640 432"));
		Input ("touch 1180 576", "touch 640 288");
		Assert.Equal ("TRUE", Pref ("SPLASH"));
		Assert.Contains ("scene MenuGame +Splash", Frame ());
	}

	[Fact]
	public void GameBCatchesOnFourPositionsAndHoldsStillWhileAMissPlays ()
	{
		Start ("", "--scene", "GameB");
		(int chute, string line) landed;
		do {
			landed = Land (true);
			Assert.Contains ("sound okmuz", landed.line);
		} while (landed.chute < 9);
		Assert.Equal (new[] { "radarpn" }, Radar);

		landed = Land (false);
		Assert.Contains (landed.chute < 6 ? "+sosl0" : "+sosp0", Frame ());
		Assert.DoesNotContain (Input ("wait 100"), l => l.Contains ("sound") || l.Contains ("+jld"));
		Assert.Matches ("-sos[lp]4 .*sound eggmuz", Until (l => l.Contains ("sound"), 10));
	}

	[Theory]
	[InlineData ("GameA")]
	[InlineData ("GameB")]
	public void CatchIsJudgedWhereTheCatcherIsAtTheLandingStep (string mode)
	{
		Start ("", "--scene", mode);
		// The catcher is placed under the item at step 3, then moved away once step 4 shows. The
		// test expects a miss, because the catch is judged by where the catcher is when the item
		// lands.
		Until (_ => At (3) >= 0);
		int chute = At (3);
		Frame (Positions[chute / 3]);
		Until (_ => At (4) == chute);
		Frame (Positions[(chute / 3 + 1) % 4]);
		Assert.Contains ("sound rozmuz", Until (l => l.Contains ("sound okmuz") || l.Contains ("sound rozmuz")));
	}

	[Theory]
	[InlineData ("GameA")]
	[InlineData ("GameB")]
	public void AMissWhileTheAlienIsShownCostsOnePoint (string mode)
	{
		// A miss after the alien has gone costs two: such a round starts again.
		for (int tries = 0; tries < 10 && !shown.Contains ("alien"); tries++) {
			Start ("", "--scene", mode);
			// Land catches while the alien is hidden and misses once it shows. A miss before the
			// alien appears ends the attempt, and the scene is started again.
			while (Land (!shown.Contains ("alien")).line.Contains ("okmuz")) {
			}
		}
		Assert.Contains ("alien", shown);
		// One point: the first mark blinks.
		Assert.Contains ("+x0", Frame ());
		Until (l => l.Contains ("-x0"), 30);
	}

	[Theory]
	[InlineData ("GameA")]
	[InlineData ("GameB")]
	public void TicksComeEvery51FramesThenEvery49FromScore10 (string mode)
	{
		Start ("", "--scene", mode);
		for (int score = 0; score < 11; score++) {
			Land (true);
		}
		var ticks = log.Where (l => l.Contains ("sound")).ToList ();
		// The tenth okmuz line marks score 10. Each gap is the difference between the frame
		// numbers before the colon, for example 103 - 52 = 51.
		int tenth = ticks.IndexOf (ticks.Where (l => l.Contains ("okmuz")).ElementAt (9));
		for (int i = 1; i < ticks.Count; i++) {
			Assert.Equal (i <= tenth ? 51 : 49, Number (ticks[i]) - Number (ticks[i - 1]));
		}
	}
}
