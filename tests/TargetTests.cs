/*
 * These tests play scene play3 at a chosen level by setting levelnow2 and any extra prefs. Hits,
 * arrow shots through ten.truTen, timer calls and button clicks then drive the level, and the
 * tests check texts, scales, prefs, played sounds and the ad components. The level helper prepares
 * and loads a level, and the ended helper bundles the checks for a finished level. The cases cover
 * per-level goals, targets that rise or fall away, bombs, losing on the last arrow, unlocking, ad
 * frequency, the next button, coin rewards and the colour warnings.
 */
using System.Linq;
using UnityEngine;
using Xunit;

public class TargetTests : Game {

	/// <summary>
	/// The extra prefs run before the load, so the scene already sees them when it starts.
	/// </summary>
	void level (int n, params string[] prefs) {
		run (prefs);
		run ("pref levelnow2 " + n, "load play3", "wait 0.02");
	}

	/// <summary>
	/// A finished level shows the level panel and hides the score panel, bow, result and goal text,
	/// while the banner ad shows.
	/// </summary>
	void ended () {
		Assert.Equal (1, scale ("level"));
		Assert.Equal (0, scale ("ScorePanel"));
		Assert.False (obj ("Bow").activeSelf);
		Assert.False (obj ("result").activeSelf);
		Assert.Equal (0, scale ("FruitText"));
		Assert.True (obj ("AdmobMIRETRA").GetComponent<AdmobMIRETRA> ().bannerShown);
	}

	[Theory]
	[InlineData (1, "6 balloons", 5)]
	[InlineData (5, "18 balloons", 5)]
	[InlineData (8, "8 fruits", 5)]
	[InlineData (9, "12 fruits", 6)]
	[InlineData (10, "25 birds", 5)]
	[InlineData (11, "3 birds", 5)]
	[InlineData (16, "1 balloons", 10)]
	[InlineData (30, "8 fruits", 10)]
	[InlineData (40, "4 birds", 5)]
	[InlineData (61, "5 birds", 5)]
	[InlineData (66, "1 balloons", 10)]
	[InlineData (135, "3 balloons", 10)]
	[InlineData (145, "3 birds", 10)]
	public void a_level_starts_with_its_goal_target_and_arrows (int n, string goal, int arrows) {
		level (n);
		Assert.Equal ("Level " + n + "\nShoot " + goal, text ("FruitText"));
		// The goal count is the first word of goal; for example, "6 balloons" gives "0/6".
		Assert.Equal ("0/" + goal.Split (' ')[0], text ("ScoreGoal"));
		Assert.Equal ("" + arrows, text ("ArrowText"));
		// The timer starts at 61 seconds, shown with a leading space.
		Assert.Equal (" 61", text ("TimeText"));
		Assert.Equal (0, scale ("level"));
		Assert.False (obj ("AdmobMIRETRA").GetComponent<AdmobMIRETRA> ().bannerShown);
	}

	[Fact]
	public void a_hit_balloon_bursts_and_scores () {
		level (1);
		run ("hit balloon1", "wait 0.02");
		Assert.Null (obj ("balloon1"));
		Assert.Equal ("1/6", text ("ScoreGoal"));
		Assert.Equal (obj ("arrow").transform.position, obj ("blast(Clone)").transform.position);
		Assert.Equal (1, played ("au_no"));
	}

	[Fact]
	public void balloons_rise_recycle_and_stop_when_time_is_up () {
		level (1);
		float y = obj ("balloon3").transform.position.y;
		run ("wait 1");
		// Over one second of wait, the balloon rises between 2.9 and 2.98 units.
		Assert.InRange (obj ("balloon3").transform.position.y - y, 2.9, 2.98);
		// When BGLooper2 takes a balloon, the balloon is replaced by a clone at y = -8 with x
		// between 1.5 and 3.5. The 61-second wait then runs out the timer, which hides the
		// balloons and ends the level unscored.
		run ("hit balloon2 BGLooper2");
		Assert.Null (obj ("balloon2"));
		Vector3 clone = obj ("balloon(Clone)").transform.position;
		Assert.Equal (-8, clone.y);
		Assert.InRange (clone.x, 1.5, 3.5);
		run ("wait 61");
		Assert.False (obj ("balloon3").activeSelf);
		Assert.False (obj ("balloon(Clone)").activeSelf);
		Assert.Equal ("0/6", text ("ScoreGoal"));
		ended ();
	}

	[Fact]
	public void a_hit_bird_scores_gives_an_arrow_and_falls_apart () {
		level (11);
		run ("hit bird1", "wait 0.2");
		Assert.Equal ("1/3", text ("ScoreGoal"));
		// A bird hit gives back an arrow, so level 11 goes from 5 arrows to 6.
		Assert.Equal ("6", text ("ArrowText"));
		Assert.Equal (1, played ("hit"));
		Assert.All (new[] { "blood", "long_roi", "long_roi2" }, name => Assert.NotNull (obj (name + "(Clone)")));
		Assert.True (obj ("chim_roi(Clone)").transform.position.y > 3);
		// After bird2 is dropped to y = -10.5, it is removed within 4 seconds, while bird3, left
		// in place, remains.
		obj ("bird2").transform.position = new Vector3 (0, -10.5f, 0);
		run ("wait 4");
		Assert.Null (obj ("chim_roi(Clone)"));
		Assert.Null (obj ("bird2"));
		Assert.NotNull (obj ("bird3"));
	}

	[Fact]
	public void a_hit_bomb_ends_the_level () {
		level (1);
		run ("hit bomb1");
		Assert.Null (obj ("bomb1"));
		Assert.NotNull (obj ("bomroi(Clone)"));
		Assert.Equal (1, played ("au_bom"));
		// Within 0.4 s the bomb ends the level as a fail.
		run ("wait 0.4");
		ended ();
		Assert.Equal (1, played ("au_fail"));
	}

	[Theory]
	[InlineData (3, 0)]
	[InlineData (4, 1)]
	public void the_last_arrow_fails_the_level (int unlocked, int next) {
		level (3, "pref levelfull2 " + unlocked);
		repeat (5, "call ten.truTen");
		run ("wait 0.2");
		// The result panel is still hidden at 0.2 s and has appeared by 0.4 s.
		Assert.Equal (0, scale ("level"));
		run ("wait 0.2");
		ended ();
		Assert.Equal (next, scale ("next_bt"));
		run ("wait 1");
		Assert.Equal (1, played ("au_fail"));
		Assert.Equal (0, played ("au_com"));
		Assert.Empty (triggers ("complete_noti"));
	}

	[Fact]
	public void reaching_the_goal_completes_and_unlocks () {
		// Level 1 needs six balloons, so six hits complete it and raise levelfull2 from 1 to 2.
		level (1, "pref levelfull2 1");
		for (int i = 1; i <= 6; i++) {
			run ("hit balloon" + i);
		}
		run ("wait 0.6");
		Assert.Null (obj ("pauseButton"));
		Assert.Equal (new[] { "on_noti" }, triggers ("complete_noti").Distinct ());
		Assert.Equal (2, pref ("levelfull2"));
		Assert.Equal ("6", text ("txt_target"));
		Assert.Equal ("6", text ("txt_score"));
		ended ();
		run ("wait 1");
		Assert.Equal (1, played ("au_com"));
		Assert.Equal (0, played ("au_fail"));
	}

	[Fact]
	public void replaying_an_old_level_keeps_later_levels_unlocked () {
		// Level 16 needs one balloon. Completing it leaves levelfull2 at 20, because unlocking
		// never moves backwards.
		level (16, "pref levelfull2 20");
		run ("hit balloon1", "wait 0.6");
		Assert.Contains ("on_noti", triggers ("complete_noti"));
		Assert.Equal (20, pref ("levelfull2"));
	}

	[Fact]
	public void the_goal_reached_with_the_last_arrow_is_a_fail () {
		// Ten shots use up all of level 16's arrows, so the hit that then reaches the goal still
		// counts as a fail and unlocks nothing.
		level (16, "pref levelfull2 16");
		repeat (10, "call ten.truTen");
		run ("hit balloon1", "wait 0.6");
		Assert.Empty (triggers ("complete_noti"));
		Assert.Equal (16, pref ("levelfull2"));
		Assert.Equal (1, played ("au_fail"));
	}

	[Fact]
	public void a_full_screen_ad_shows_after_the_second_level_then_every_fourth () {
		// Each pass fails level 1, and the interstitial shows only on the second and sixth
		// failures.
		foreach (int shown in new[] { 0, 1, 0, 0, 0, 1 }) {
			level (1);
			repeat (5, "call ten.truTen");
			run ("wait 0.5");
			Assert.Equal (shown, obj ("AdmobMIRETRA_Interstitial").GetComponent<AdmobMIRETRA_Interstitial> ().shown);
		}
	}

	[Theory]
	[InlineData (5, 6, "play3", 6)]
	[InlineData (5, 5, "play3", 5)]
	[InlineData (150, 151, "selectlevel2", 151)]
	public void next_plays_the_next_level_where_it_is_unlocked (int n, int unlocked, string scene, int next) {
		level (n, "pref levelfull2 " + unlocked);
		run ("click level load_next_level");
		Assert.Equal (scene, Application.loadedLevelName);
		Assert.Equal (next, pref ("levelnow2"));
	}

	[Fact]
	public void the_next_level_after_a_completed_one () {
		level (16, "pref levelfull2 16");
		run ("hit balloon1", "wait 0.6", "click level load_next_level", "wait 0.02");
		Assert.Equal ("Level 17\nShoot 2 balloons", text ("FruitText"));
	}

	[Fact]
	public void replay_home_and_level_select_buttons () {
		level (7);
		run ("click level replay");
		Assert.Equal ("play3", Application.loadedLevelName);
		run ("click level gohome");
		Assert.Equal ("home", Application.loadedLevelName);
		level (7);
		run ("click level goselec2");
		Assert.Equal ("selectlevel2", Application.loadedLevelName);
	}

	[Fact]
	public void the_reward_adds_three_to_nine_coins () {
		level (1, "pref sumcoin 10");
		int before = 10;
		// Each of 300 clicks adds a random reward. The smallest and largest seen must be 3 and 9,
		// and each click's text must match the saved total.
		int[] rewards = new int[300];
		for (int i = 0; i < rewards.Length; i++) {
			run ("click level setthuong");
			rewards[i] = pref ("sumcoin") - before;
			before = pref ("sumcoin");
			Assert.Equal ("+ " + rewards[i] + " coins", text ("thuong_text"));
			Assert.Equal ("" + before, text ("sumtien"));
		}
		Assert.Equal (3, rewards.Min ());
		Assert.Equal (9, rewards.Max ());
		Assert.Equal (1, scale ("coin_ko"));
	}

	[Fact]
	public void arrows_and_time_turn_red_when_few_are_left () {
		level (1, "pref timeadd 4");
		// The timeadd pref adds 4 to the starting 61 seconds.
		Assert.Equal (" 65", text ("TimeText"));
		Assert.Equal (yellow, colour ("ArrowText"));
		run ("call ten.truTen", "wait 0.02");
		Assert.Equal (yellow, colour ("ArrowText"));
		run ("call ten.truTen", "call timer.addTime", "wait 0.02");
		// Level 1 has five arrows; the count stays yellow at 4 left and turns red at 3.
		Assert.Equal (red, colour ("ArrowText"));
		Assert.Equal (" 74", text ("TimeText"));
		Assert.Equal (yellow, colour ("TimeText"));
		repeat (2, "call ten.truTen");
		// After four shots in total, 1 arrow is left. The timer stays yellow at 6 seconds and
		// turns red at 5.
		run ("wait 68.5");
		Assert.Equal (" 6", text ("TimeText"));
		Assert.Equal (yellow, colour ("TimeText"));
		run ("wait 0.5");
		Assert.Equal (" 5", text ("TimeText"));
		Assert.Equal (Color.red, colour ("TimeText"));
		Assert.Equal ("1", text ("ArrowText"));
	}
}
