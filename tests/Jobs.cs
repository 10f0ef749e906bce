/*
 * Plays scripts through Stage and checks which parts show at given times, which level a button or
 * timer loads, and how far a background scrolls. Engine and Application are static, so every test
 * builds its own Stage, whose LoadLevel drops the previous scene's work, and parallel runs are
 * turned off.
 */
using System;
using System.Linq;
using UnityEngine;
using Xunit;

// The engine's scene and time are one for the whole process.
[assembly: CollectionBehavior (DisableTestParallelization = true)]

public class Jobs {

	static Stage Build (string script, string sets, int level = 0) {
		return new Stage (script, sets.Split (' ', StringSplitOptions.RemoveEmptyEntries), level);
	}

	static string Shown (Stage s) {
		// Names of the enabled parts joined by spaces, such as "next reload Sam2".
		return string.Join (" ", s.parts.Where (p => p.Value.enabled).Select (p => p.Key));
	}

	[Theory]
	[InlineData ("Davidfight", "lev=5", "lion1 david1", 59, "next reload lion11 david7 Db3 D3", "next.go", "reload.replay", 5)]
	[InlineData ("S1", "lev=5", "", 15, "N P", "N.go", "P.replay", 5)]
	[InlineData ("S2", "lev=5", "Sa", 34, "next reload Sa2 So1", "next.go", "reload.replay", 5)]
	[InlineData ("S4", "lev=5", "Soldier", 38, "next reload Sam2", "next.go", "reload.replay", 5)]
	[InlineData ("S6", "lev=5", "", 98, "next reload Yona7 Saul2", "next.go", "reload.replay", 5)]
	[InlineData ("S8", "lev=5", "", 92, "next reload Yo6 DD5", "next.go", "reload.replay", 5)]
	[InlineData ("SamandCrow", "lev=5 Clock=1", "", 37, "bsam2 bCrow2 next Reload", "next.go", "Reload.Replay", 5)]
	[InlineData ("SamandGod", "John=5 Clock=1", "", 31, "Next Reload God2 Sam2", "Next.get", "Reload.Replay", 349)]
	[InlineData ("Scen2of3", "N=5", "", 27, "next Reload Sold Saul3 Soldier2", "next.Nxt", "Reload.Reld", 5)]
	[InlineData ("Scene2of5", "lev=5", "Samuel Soldier", 112, "N P Saul8 Soaul man1 man2 man3 mant1 mant2 mant3", "N.go", "P.replay", 5)]
	public void DialogueEndsOnItsButtons (string script, string sets, string first, double end, string last, string button, string reload, int level) {
		// At level 348, so that SamandGod's Replay, which loads 348, reloads it as the others do.
		Stage s = Build (script, sets, 348);
		// One step runs Start and the first FixedUpdate, so first is what shows at 0.02 s.
		s.Play (0.02);
		Assert.Equal (first, Shown (s));
		// Together with the first step this leaves the clock one step short of end. For S4, 0.02 +
		// 37.96 = 37.98 s, when next is still hidden; the next step reaches 38 s.
		s.Play (end - 0.04);
		Assert.False (s.parts[button.Split ('.')[0]].enabled);
		s.Play (0.02);
		Assert.Equal (last, Shown (s));
		// True only if the reload method loaded 348, the level the scene was built at, so the
		// scene is rebuilt; after end seconds more the button shows again and pressing it loads
		// the expected level.
		Assert.True (s.Press (reload));
		s.Play (end);
		s.Press (button);
		Assert.Equal (level, Application.loadedLevel);
	}

	[Theory]
	[InlineData ("S7", "N=5", 10)]
	[InlineData ("S9", "N=5", 30)]
	[InlineData ("Samgoing", "lev=5", 12)]
	[InlineData ("Sheeplion", "lev=5", 20)]
	[InlineData ("Todavid", "lev=5", 12)]
	public void SceneLoadsItsLevel (string script, string sets, double after) {
		Stage s = Build (script, sets);
		// Leaves one step to go: for S7, 499 steps pass without a load and the 500th, at 10 s,
		// loads level 5.
		s.Play (after - 0.02);
		Assert.False (Application.isLoadingLevel);
		s.Play (0.02);
		Assert.True (Application.isLoadingLevel);
		Assert.Equal (5, Application.loadedLevel);
	}

	[Theory]
	[InlineData ("Englishstory", "", "target", 357)]
	[InlineData ("Levelchange", "Next=5", "Target", 5)]
	[InlineData ("Storymenu", "Next=5", "target", 5)]
	[InlineData ("Storymenu", "Next=5", "C2", 359)]
	public void MenuButtonLoads (string script, string sets, string click, int level) {
		// A click without a dot calls the method directly, with no button check.
		Build (script, sets).Press (click);
		Assert.True (Application.isLoadingLevel);
		Assert.Equal (level, Application.loadedLevel);
	}

	[Theory]
	[InlineData ("Callingdavid", "velocity=2", 0.1)]
	[InlineData ("Offset", "velocity1=2", -0.1)]
	public void BackgroundScrolls (string script, string sets, double x) {
		Stage s = Build (script, sets);
		s.Play (1);
		// Compared to 4 decimal places after 50 steps.
		Assert.Equal (x, s.material.GetTextureOffset ("_MainTex").x, 4);
		Assert.Equal (0, s.material.GetTextureOffset ("_MainTex").y);
	}

	[Fact]
	public void ReplayBuildsTheSceneAfresh () {
		Stage s = Build ("S4", "lev=5");
		s.Play (38);
		Assert.Equal ("next reload Sam2", Shown (s));
		Assert.True (s.Press ("reload.replay"));
		s.Play (0.02);
		Assert.Equal ("Soldier", Shown (s));
	}

	[Fact]
	public void HiddenButtonCallsNothing () {
		// Built at level 3; at 10 s next is still hidden, so go is never called and the level
		// stays 3.
		Stage s = Build ("S2", "lev=5", 3);
		s.Play (10);
		Assert.False (s.Press ("next.go"));
		Assert.False (Application.isLoadingLevel);
		Assert.Equal (3, Application.loadedLevel);
	}

	[Theory]
	[InlineData ("SamandCrow", "bCrow")]
	[InlineData ("SamandGod", "God")]
	public void ClockMovesTheFirstLine (string script, string line) {
		Stage s = Build (script, "Clock=2.5");
		// 124 steps show nothing; step 125, at 2.5 s, shows the first line.
		s.Play (2.48);
		Assert.Equal ("", Shown (s));
		s.Play (0.02);
		Assert.Equal (line, Shown (s));
	}

	[Fact]
	public void SamandGodReplayLoads348FromElsewhere () {
		Stage s = Build ("SamandGod", "Clock=1", 7);
		// Built at 7, Replay loads 348, which differs, so Press returns false and nothing is
		// rebuilt.
		Assert.False (s.Press ("Replay"));
		Assert.Equal (348, Application.loadedLevel);
	}
}
