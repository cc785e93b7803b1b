/*
 * These tests drive the home and level-select scenes with command strings passed to run, then
 * check scene objects, their scales, saved prefs and animation triggers. HomeTests reloads home
 * many times and checks three things: exactly one of seven ground variants survives next to
 * ground7, and the sun, rain and snow follow that variant and the weather pref. SelectTests checks
 * which of ten list pages shows, which lock and medal objects are active, and where each button
 * leads.
 */
using System.Collections.Generic;
using System.Linq;
using UnityEngine;
using Xunit;

public class HomeTests : Game {

	[Fact]
	public void home_leaves_one_ground_and_ground7 () {
		string[] grounds = { "ground1", "ground2", "ground3", "ground4", "ground5", "ground6", "ground8" };
		HashSet<string> seen = new HashSet<string> ();
		// Eight outcomes are possible: six plain grounds, plus ground8 under each of the two
		// weather values. The loop stops once all eight are seen, or after 400 loads, so a variant
		// that never appears fails the final count.
		for (int n = 0; n < 400 && seen.Count < 8; n++) {
			run ("pref weather " + n % 2, "load home", "wait 0.02");
			string kept = grounds.Single (g => obj (g) != null);
			Assert.NotNull (obj ("ground7"));
			Assert.Equal (kept == "ground8" ? 0 : 1, scale ("sun"));
			Assert.Equal (kept == "ground8", obj ("rainmod") == null);
			// snowmod is missing only for ground8 with weather 1; with weather 0 ground8 keeps
			// snow, though it has no rain and no sun.
			Assert.Equal (kept == "ground8" && n % 2 == 1, obj ("snowmod") == null);
			seen.Add (kept == "ground8" ? kept + " weather " + n % 2 : kept);
		}
		Assert.Equal (8, seen.Count);
	}
}

public class SelectTests : Game {

	/// <summary>
	/// Exactly the page numbered shown has scale 1, and the other nine have scale 0.
	/// </summary>
	static void pages (int shown) {
		for (int i = 1; i <= 10; i++) {
			Assert.Equal (i == shown ? 1 : 0, scale ("list" + i));
		}
	}

	[Fact]
	public void a_new_player_opens_on_level_one () {
		// The time scale is zeroed first, so the later check for 1 proves the scene resets it;
		// mode is likewise reset from 2 to 0.
		Time.timeScale = 0;
		run ("pref mode 2", "load selectlevel2", "wait 0.02");
		Assert.Equal (1, pref ("levelfull2"));
		Assert.Equal (0, pref ("mode"));
		Assert.Equal (1, Time.timeScale);
		Assert.False (obj ("lock1").activeSelf);
		Assert.All (Enumerable.Range (2, 149), i => Assert.True (obj ("lock" + i).activeSelf));
		pages (1);
	}

	/// <summary>
	/// Fifteen levels fit on each page, so the page is (level - 1) / 15 + 1; for example, 31 gives
	/// 30 / 15 + 1 = 3, and 150 gives 10.
	/// </summary>
	[Theory]
	[InlineData (31, 3)]
	[InlineData (15, 1)]
	[InlineData (16, 2)]
	[InlineData (150, 10)]
	public void it_opens_on_the_page_of_the_last_level_with_levels_unlocked (int level, int page) {
		run ("pref levelnow2 " + level, "pref levelfull2 40", "load selectlevel2", "wait 0.02");
		pages (page);
		Assert.All (Enumerable.Range (1, 150), i => Assert.Equal (i > 40, obj ("lock" + i).activeSelf));
	}

	[Fact]
	public void the_arrows_turn_pages_and_wrap () {
		// Going right from page 10 wraps to page 1, but the switch only shows after the next wait.
		// Going left from page 1 wraps to 10, then steps down to 9.
		run ("pref levelnow2 150", "load selectlevel2", "wait 0.02", "click level dir_right");
		pages (10);
		run ("wait 0.02");
		pages (1);
		run ("click level dir_left", "wait 0.02");
		pages (10);
		run ("click level dir_left", "wait 0.02");
		pages (9);
	}

	[Fact]
	public void each_level_button_saves_its_level_and_plays_it () {
		for (int n = 1; n <= 150; n++) {
			run ("load selectlevel2", "click level load" + n);
			Assert.Equal (n, pref ("levelnow2"));
			Assert.Equal ("play3", Application.loadedLevelName);
		}
		// Level 17 asks for 2 balloons; the goal text only fills in after a frame.
		run ("load selectlevel2", "click level load17", "wait 0.02");
		Assert.Equal ("Level 17\nShoot 2 balloons", text ("FruitText"));
	}

	[Fact]
	public void home_and_challenge_buttons () {
		run ("load selectlevel2", "click level gohome");
		Assert.Equal ("home", Application.loadedLevelName);
		run ("load selectlevel2", "click level gochallenge");
		Assert.Equal ("selectlevel", Application.loadedLevelName);
		Assert.Empty (Engine.Objects);
	}

	[Fact]
	public void medals_show_what_each_unlocked_level_earned () {
		// A medal pref is keyed as medal2 plus the level number. Value 1 gives bronze and 3 gives
		// gold; an unlocked level with no pref gets no trigger. Levels above levelfull2 have no
		// medal object.
		run ("pref levelfull2 3", "pref medal21 1", "pref medal22 3", "load selectlevel2", "wait 0.02");
		Assert.Equal (new[] { "bronze" }, triggers ("medal1"));
		Assert.Equal (new[] { "gold" }, triggers ("medal2"));
		Assert.Empty (triggers ("medal3"));
		Assert.All (Enumerable.Range (4, 148), i => Assert.Null (obj ("medal" + i)));
	}
}
