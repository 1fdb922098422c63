// Example host: does the Unity player's part. It builds the scene in code, wires each script's
// Inspector fields, then plays it from commands typed on standard input, one frame of 0.1 s each.
using System;
using System.Globalization;
using System.Linq;
using ControlFreak2;
using SgLib;
using UnityEngine;
using UnityEngine.UI;

static class Program {
	/// <summary>
	/// The GameObject constructor adds every object to Player.objects. Creation order is therefore
	/// the order in which Print lists objects and Raycast and Named search them.
	/// </summary>
	static GameObject Make (string name, bool on = true) {
		var o = new GameObject (name);
		o.SetActive (on);
		return o;
	}

	/// <summary>
	/// The new object is active, so AddComponent sends Awake and OnEnable at once, before Build
	/// assigns the fields that follow. Those fields are in place only by Start, which waits for the
	/// first Player.Step.
	/// </summary>
	static T Add<T> (string name) where T : Component, new() => Make (name).AddComponent<T> ();

	static void Build () {
		Make ("Game");
		Make ("FadeTarget").tag = "asdf";
		// Box i spans x from 100·i to 100·i+100 and y from 0 to 100. For example, click 350 50
		// falls in box 3, whose centre is 350, 50.
		for (int i = 0; i < 8; i++) {
			var box = Make ("Button_Character_" + i).AddComponent<Collider> ();
			box.gameObject.tag = box.gameObject.name;
			box.center = new Vector3 (100 * i + 50, 50, 0);
			box.size = new Vector3 (100, 100, 0);
		}
		var select = Add<garvivan> ("CharacterSelect");
		select.imagejoan = Make ("imagejoan", false);
		select.imagefantasy = Make ("imagefantasy", false);
		select.Imageflash = Make ("Imageflash", false);
		select.Imagerobot = Make ("Imagerobot", false);
		select.Imagehulk = Make ("Imagehulk", false);
		select.Imagespier_man = Make ("Imagespier_man", false);
		select.wonder_woman = Make ("wonder_woman", false);

		var timer = Add<myTimer> ("Timer");
		timer.timerText = timer.gameObject.AddComponent<Text> ();
		timer.image = Make ("TimerImage");
		timer.EnemyLevel = Make ("EnemyLevel", false);

		var combo = Add<ComboHandler> ("ComboHandler");
		combo.comboButton = Make ("ComboButton");
		combo.comboButton.AddComponent<ComboButtonPressed> ();
		combo.comboButtonSprite = Make ("ComboButtonSprite");

		var reward = Add<DailyRewardController> ("DailyRewardController");
		reward.rewardIntervalHours = 6;
		reward.minRewardValue = 20;
		reward.maxRewardValue = 100;
		var ui = Add<UIManager> ("UIManager");
		ui.dailyRewardController = reward;
		ui.dailyRewardBtn = Make ("DailyRewardButton");
		ui.dailyRewardBtnText = ui.dailyRewardBtn.AddComponent<Text> ();
		ui.SlideMission = Make ("SlideMission");

		var crowd = Add<crowd_voice> ("Crowd");
		crowd.audio = crowd.gameObject.AddComponent<AudioSource> ();
		crowd.sound1 = new AudioClip { name = "sound1" };
		crowd.sound2 = new AudioClip { name = "sound2" };

		var fades = Add<cyvivan> ("cyvivan");
		fades.fadepanel = Make ("FadePanel");
		fades.fade = Make ("Fade");
		fades.maw_j_laygo = Make ("maw_j_laygo");
		Add<fadee> ("FadeCanvas").gameObject.AddComponent<CanvasGroup> ();

		var mesh = Add<hidemesh> ("hidemesh");
		mesh.gameObject.AddComponent<SkinnedMeshRenderer> ();
		mesh.Peasant_Man = Make ("Peasant_Man");
		mesh.Peasant_Man.AddComponent<SkinnedMeshRenderer> ();

		Add<skin> ("skin").CC_Base_Body = Make ("CC_Base_Body");
		Add<moregames> ("MoreGames");
		Add<ok> ("ok");
		Add<CallAdd> ("CallAdd");
		Add<Garvivan> ("Garvivan");
	}

	static float Number (string s) => float.Parse (s, CultureInfo.InvariantCulture);

	/// <summary>
	/// First throws when no object has that name, and Main turns the throw into an unreadable line.
	/// </summary>
	static GameObject Named (string name) => Player.objects.First (o => o.name == name);

	// Carries out one command and gives the frames to run after it, or -1 when it cannot be read.
	static int Command (string[] w) {
		switch (w[0]) {
		case "wait":
			// Seconds become 0.1 s frames, rounded: wait 19.5 gives 195 frames. A negative wait
			// gives a negative count, which Main reports as unreadable.
			return (int)Math.Round (Number (w[1]) * 10);
		case "click":
			// The press lasts one frame, because Player.Step clears leftPressed at the end of the
			// frame that follows.
			Input.mousePosition = new Vector3 (Number (w[1]), Number (w[2]), 0);
			Input.leftPressed = true;
			return 1;
		case "axis":
			CF2Input.axes[w[1]] = Number (w[2]);
			return 1;
		// Any other word after the name, such as "maybe", falls through to -1.
		case "set" when w[2] == "on" || w[2] == "off":
			Named (w[1]).SetActive (w[2] == "on");
			return 1;
		case "press":
			// Targets the first MonoBehaviour on the object and passes the remaining words as
			// string arguments. A missing method gives -1, while a call that throws is printed by
			// Send and still counts as read.
			return Player.Send (Named (w[1]).GetComponent<MonoBehaviour> (), w[2], w.Skip (3).ToArray ()) ? 1 : -1;
		}
		return -1;
	}

	/// <summary>
	/// Each object gets one line, with Text, CanvasGroup and SkinnedMeshRenderer state added only
	/// when it has that component.
	/// </summary>
	static void Print () {
		foreach (var o in Player.objects) {
			var text = o.GetComponent<Text> ();
			var group = o.GetComponent<CanvasGroup> ();
			var mesh = o.GetComponent<SkinnedMeshRenderer> ();
			Console.WriteLine (o.name + ": " + (o.activeSelf ? "on" : "off")
				+ (text != null ? " text \"" + text.text + "\"" : "")
				+ (group != null ? " alpha " + group.alpha + " interactable " + group.interactable : "")
				+ (mesh != null ? " drawn " + mesh.enabled : ""));
		}
	}

	static void Main () {
		Console.WriteLine ("== start");
		Build ();
		// One frame before the first print runs Start on the active scripts, so block 0 already
		// shows the scene after Start.
		Player.Step (0.1f);
		Print ();
		for (string line; (line = Console.ReadLine ()) != null;) {
			var words = line.Split (' ', StringSplitOptions.RemoveEmptyEntries);
			if (words.Length == 0) continue;
			Console.WriteLine ("== " + line);
			int frames;
			// Missing words, unparsable numbers and unknown names all throw here and count as
			// unreadable.
			try { frames = Command (words); } catch (Exception) { frames = -1; }
			if (frames < 0) {
				Console.WriteLine ("cannot read: " + line);
				continue;
			}
			// The command's change is applied before its frames run, and a wait that rounds to
			// zero frames still prints the objects.
			for (int i = 0; i < frames; i++) Player.Step (0.1f);
			Print ();
		}
	}
}
