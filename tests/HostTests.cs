/*
 * Runs the built example host as its own dotnet process, writes the commands to its standard
 * input, then closes that input so the host's read loop ends. Everything the host printed is then
 * split at the "== " echo that opens each block. Assertions read the object lines from Print and
 * the lines that the engine and advert classes print directly.
 */
using System.Diagnostics;
using Xunit;

// Each test plays the example host as a user does: typed commands in, printed blocks out.
public class HostTests {
	static Process Start (params string[] commands) {
		var host = Process.Start (new ProcessStartInfo ("dotnet", "Example.dll") { RedirectStandardInput = true, RedirectStandardOutput = true });
		foreach (var c in commands) host.StandardInput.WriteLine (c);
		return host;
	}

	// Block 0 is the start; block k is what command k printed, ending with every object.
	static string[] Finish (Process host) {
		host.StandardInput.Close ();
		// Split leaves an empty piece before the first "== ", which Skip(1) drops.
		return host.StandardOutput.ReadToEnd ().Split ("== ").Skip (1).ToArray ();
	}

	static string[] Run (params string[] commands) => Finish (Start (commands));

	/// <summary>
	/// Trim removes the '\r' that a Windows line ending leaves after splitting on '\n', so a line
	/// must match whole.
	/// </summary>
	static int Lines (string block, string line) => block.Split ('\n').Count (l => l.Trim () == line);

	[Fact]
	public void CharacterButtonShowsItsPortrait () {
		// Point 50 500 lies above every box, whose y range is 0 to 100, so it hits nothing. Points
		// 350 50, 450 50 and 50 50 hit boxes 3, 4 and 0.
		var b = Run ("click 50 500", "click 350 50", "click 450 50", "click 50 50");
		Assert.Contains ("Imagerobot: off", b[1]);
		Assert.DoesNotContain ("Exception", b[1]);
		foreach (var s in new[] { "Imagerobot: on", "imagejoan: off", "imagefantasy: off", "Imageflash: off" })
			Assert.Contains (s, b[2]);
		Assert.Contains ("Imagerobot: off", b[3]);
		Assert.Contains ("Imagehulk: off", b[4]);
	}

	[Fact]
	public void TimerCountsDownThenShowsEnemyLevel () {
		var b = Run ("wait 30");
		Assert.Matches ("Timer: on text \"\\d+\\.\\d{10}\"", b[0]);
		Assert.Contains ("EnemyLevel: off", b[0]);
		Assert.Contains ("TimerImage: off", b[1]);
		Assert.Contains ("EnemyLevel: on", b[1]);
	}

	[Fact]
	public void ComboButtonComesEveryTwentySeconds () {
		// Counting the start frame, these waits end at frames 196 and 206, one on each side of the
		// 200 frames in twenty seconds.
		var b = Run ("wait 19.5", "wait 1", "axis P1Button4 1", "set Game off");
		Assert.Contains ("ComboButton: off", b[1]);
		Assert.Contains ("ComboButtonSprite: on", b[1]);
		Assert.Contains ("ComboButton: on", b[2]);
		Assert.Contains ("ComboButton: off", b[3]);
		Assert.Contains ("ComboButtonSprite: off", b[4]);
	}

	[Fact]
	public void DailyRewardWaitsSixHours () {
		var host = Start ("press UIManager GrabDailyReward");
		// The reward clock reads DateTime.Now rather than counting frames, so the second press
		// must come at least a second later for its text to fall below 05:59:59.
		Thread.Sleep (1500);
		host.StandardInput.WriteLine ("press UIManager GrabDailyReward");
		var b = Finish (host);
		Assert.Contains ("\"GRAB YOUR REWARD!\"", b[0]);
		Assert.Contains ("SlideMission: on", b[0]);
		Assert.Contains ("\"REWARD IN 05:59:5", b[1]);
		Assert.Contains ("SlideMission: off", b[1]);
		Assert.Contains ("\"REWARD IN 05:59:5", b[2]);
		Assert.DoesNotContain ("05:59:59", b[2]);
	}

	[Fact]
	public void CrowdCheersAtFourThenEveryTenSeconds () {
		// Counting the start frame, the four waits end at frames 36, 46, 136 and 146, and b[1..5]
		// holds their blocks. The final press plays a sound directly.
		var b = Run ("wait 3.5", "wait 1", "wait 9", "wait 1", "press Crowd PlaySound");
		Assert.Equal (new[] { 0, 1, 0, 1 }, b[1..5].Select (s => s.Split ("PlayOneShot").Length - 1));
		Assert.Contains ("PlayOneShot sound1", b[5]);
	}

	[Fact]
	public void FadePanelComesBackOn () {
		var b = Run ("set FadePanel off", "set FadeTarget off");
		Assert.Contains ("FadePanel: on", b[1]);
		Assert.DoesNotContain ("Exception", b[2]);
	}

	[Fact]
	public void MeshesAreHidden () {
		var b = Run ();
		Assert.Contains ("hidemesh: on drawn False", b[0]);
		Assert.Contains ("Peasant_Man: on drawn False", b[0]);
	}

	[Fact]
	public void MoreGamesOpensTheStore () =>
		Assert.Contains ("OpenURL https://store.example/apps/dev?id=0000000000000000000&hl=en", Run ("press MoreGames GAMES")[1]);

	[Fact]
	public void AliLogsTheClock () {
		var before = DateTime.Now.Ticks;
		var ticks = long.Parse (Run ("press ok Ali")[1].Split ('\n')[1]);
		Assert.InRange (ticks, before, DateTime.Now.Ticks);
	}

	[Fact]
	public void BodyComesBackOn () => Assert.Contains ("CC_Base_Body: on", Run ("set CC_Base_Body off")[1]);

	[Fact]
	public void AdvertsShowOnEnable () {
		// Turning CallAdd off sends nothing. Turning it on again sends OnEnable, whose adverts
		// appear in block 2.
		var b = Run ("set CallAdd off", "set CallAdd on");
		Assert.Contains ("Advert shown: Unity Ads", b[0]);
		Assert.Contains ("Advert shown: Heyzap interstitial", b[0]);
		Assert.Contains ("Advert shown: Unity Ads", b[2]);
		Assert.Contains ("Advert shown: Heyzap video", b[2]);
	}

	[Fact]
	public void ComboPressLogsComboTwice () {
		var b = Run ("press ComboButton BtnController Combo", "press ComboButton BtnController Other");
		Assert.Equal (2, Lines (b[1], "Combo"));
		Assert.Equal (1, Lines (b[2], "Combo"));
	}

	[Fact]
	public void FadeMeFadesThePanelOut () {
		// FadeMe is followed by ten frames, then fifteen more.
		var b = Run ("press FadeCanvas FadeMe", "wait 1", "wait 1.5");
		Assert.Matches ("FadeCanvas: on alpha 0\\.\\d+ interactable True", b[2]);
		Assert.Contains ("FadeCanvas: on alpha 0 interactable False", b[3]);
	}

	[Fact]
	public void UnreadableLinesAreSkipped () {
		// Each unreadable line still gets its own block, holding only the complaint, so "wait 0.1"
		// is block 4.
		var b = Run ("jump", "set Game maybe", "press ok Nothing", "wait 0.1");
		Assert.Equal (3, b.Count (s => s.Contains ("cannot read: ")));
		Assert.Contains ("Game: on", b[4]);
	}
}
