/*
 * Tests the playai match and the classic play HUD through the start program's commands. match sets
 * saved values and the rival name, loads playai and runs one frame so that scripts get Start and
 * Update. Tests then drive scores with static calls and check texts, scales, saved values and the
 * sound log. Each test begins from the fresh state that Game's constructor sets.
 */
using System.Linq;
using UnityEngine;
using Xunit;

public class MatchTests : Game {

	void match (int index, params string[] prefs) {
		run (prefs);
		// The two-word name checks that pref keeps every word after the key.
		run ("pref index " + index, "pref com_name Robin Hood", "load playai", "wait 0.02");
	}

	[Theory]
	[InlineData (1, "round of 32")]
	[InlineData (2, "round of 16")]
	[InlineData (3, "quarter final")]
	[InlineData (4, "semi final")]
	[InlineData (5, "final")]
	public void a_match_starts_in_its_round (int index, string round) {
		match (index);
		Assert.Equal (round, text ("round_text"));
		Assert.Equal ("Robin Hood", text ("com_name1"));
		Assert.Equal ("Robin Hood", text ("com_name2"));
		Assert.Equal (0, scale ("level"));
		Assert.Equal ("10", text ("ArrowText"));
	}

	[Theory]
	[InlineData (0, 6, 8)]
	[InlineData (1, 6, 8)]
	[InlineData (2, 6, 9)]
	[InlineData (3, 7, 9)]
	[InlineData (4, 7, 10)]
	[InlineData (5, 8, 10)]
	public void the_rival_scores_by_the_range_of_the_round (int index, int low, int high) {
		match (index);
		// The steps are random, so the assertions rely on 300 samples reaching both ends of the
		// range.
		int[] steps = new int[300];
		for (int i = 0; i < steps.Length; i++) {
			int before = tiso_control_panel.score_com;
			run ("call tiso_control_panel.nhayscore");
			steps[i] = tiso_control_panel.score_com - before;
		}
		Assert.Equal (low, steps.Min ());
		Assert.Equal (high, steps.Max ());
		run ("wait 0.02");
		Assert.Equal ("" + tiso_control_panel.score_com, text ("com_score"));
	}

	[Fact]
	public void the_rival_score_turns_red_after_the_last_arrow_but_one () {
		match (1);
		repeat (9, "call ten.truTen");
		// The change must fall between 1.4 and 1.6 s, which is frames 70 to 80.
		run ("wait 1.4");
		Assert.NotEqual (red, colour ("com_score"));
		run ("wait 0.2");
		Assert.Equal (red, colour ("com_score"));
	}

	[Theory]
	[InlineData ("win", 4, 5, 1, 1)]
	[InlineData ("win", 5, 6, 2, 1)]
	[InlineData ("draw", 1, 1, 1, 1)]
	[InlineData ("lost", 3, 3, 1, 1)]
	[InlineData ("lost", 5, 5, 1, 2)]
	public void the_match_ends_when_the_arrows_run_out (string result, int index, int next, int champion, int runner) {
		match (index, "pref match 7", "pref win 2", "pref draw 4", "pref lost 3", "pref champion 1", "pref runner 1");
		if (result == "win") {
			repeat (3, "call score.addScore10");
		}
		// One rival step is at most 10 (the range test shows this), so three addScore10 calls
		// worth 30 always win. For a loss, three rival steps face a player score of 0.
		repeat (result == "lost" ? 3 : 1, "call tiso_control_panel.nhayscore");
		if (result == "draw") {
			// addScore adds 1 (ClassicTests shows 10 becoming 11), so calling it score_com times
			// ties the match.
			repeat (tiso_control_panel.score_com, "call score.addScore");
		}
		repeat (10, "call ten.truTen");
		run ("wait 0.6");
		Assert.Equal (0, scale ("level"));
		run ("wait 0.2", "wait 1");
		foreach (string end in new[] { "win", "draw", "lost" }) {
			Assert.Equal (end == result ? 1 : 0, scale (end + "_noti"));
			Assert.Equal (end == result ? 1 : 0, played ("au_" + end));
		}
		Assert.Equal (8, pref ("match"));
		Assert.Equal (result == "win" ? 3 : 2, pref ("win"));
		Assert.Equal (result == "draw" ? 5 : 4, pref ("draw"));
		Assert.Equal (result == "lost" ? 4 : 3, pref ("lost"));
		// A win moves index up by one. Index 5 is the final, so winning it raises champion, and
		// losing it raises runner.
		Assert.Equal (next, pref ("index"));
		Assert.Equal (champion, pref ("champion"));
		Assert.Equal (runner, pref ("runner"));
		Assert.Equal (result == "lost" ? 1 : 0, pref ("elim"));
		Assert.Equal (new[] { "8", pref ("win") + "", pref ("draw") + "", pref ("lost") + "" }, new[] { "matchText", "winText", "drawText", "lostText" }.Select (text));
		Assert.Equal (result == "draw" ? 0 : 1, scale ("continue"));
		Assert.Equal (result == "draw" ? 1 : 0, scale ("replay"));
		Assert.Equal (0, scale ("panel"));
		Assert.Equal (1, scale ("level"));
	}

	[Fact]
	public void a_full_screen_ad_shows_after_every_second_match () {
		// Each load builds a new interstitial component, so the alternating count relies on state
		// that outlives the scene.
		foreach (int shown in new[] { 0, 1, 0, 1 }) {
			match (1);
			repeat (10, "call ten.truTen");
			run ("wait 0.1");
			Assert.Equal (shown, obj ("AdmobMIRETRA_Interstitial").GetComponent<AdmobMIRETRA_Interstitial> ().shown);
		}
	}

	[Fact]
	public void replay_home_and_tournament_buttons () {
		match (2);
		run ("click level replay");
		Assert.Equal ("playai", Application.loadedLevelName);
		run ("click level backhome");
		Assert.Equal ("home", Application.loadedLevelName);
		match (2);
		// No builder is registered for "tournament", so the load only records the name and leaves
		// an empty scene.
		run ("click level backtour");
		Assert.Equal ("tournament", Application.loadedLevelName);
	}
}

public class ClassicTests : Game {

	[Fact]
	public void the_classic_hud_follows_score_and_arrows_and_marks_a_new_best () {
		// With a best of 10, the score of 11 reached below is the first to set newupdate.
		run ("pref best 10", "load play", "wait 0.02");
		Assert.Equal ("5", text ("ArrowText"));
		run ("call score.addScore10", "wait 0.1");
		Assert.Equal ("10", text ("ScoreText"));
		Assert.Empty (triggers ("new_update"));
		run ("call score.addScore", "wait 0.1");
		Assert.Equal ("11", text ("ScoreText"));
		Assert.Equal (new[] { "newupdate" }, triggers ("new_update"));
		// Arrows go from 5 to 2. The next call empties them and fires last_shoot.
		repeat (3, "call ten.truTen");
		run ("wait 0.02");
		Assert.Equal ("2", text ("ArrowText"));
		Assert.Empty (triggers ("last_shoot"));
		run ("call ten.truTen", "wait 0.02");
		Assert.Contains ("newupdate", triggers ("last_shoot"));
	}
}
