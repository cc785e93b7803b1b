/*
 * Builds each scene in code. register maps five names to builders, which LoadLevel runs after
 * clearing the old scene. make enters each object into the scene at once, so a script gets Awake
 * inside AddComponent, before the builder sets its fields. Those fields are in place by its Start
 * at the first frame. Prefabs from Engine.Prefab get no Awake until they are instantiated.
 */
using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// The game's scenes, built for the engine stand-in in place of Unity's scene files: each builder
/// makes just the objects that the scripts look up or that hold them, blank (no art). Clips are
/// named after the field they fill; prefabs are kept out of the scene until instantiated.
/// </summary>
public static class Scenes {

	public static void register () {
		Engine.AddScene ("home", home);
		Engine.AddScene ("selectlevel2", selectlevel2);
		Engine.AddScene ("play3", play3);
		Engine.AddScene ("play", play);
		Engine.AddScene ("playai", playai);
	}

	/// <summary>
	/// Scale is the same on all three axes. Builders pass 0 for objects that start at zero size,
	/// such as next_bt and the end notices.
	/// </summary>
	static GameObject make (string name, float x = 0, float y = 0, float scale = 1) {
		GameObject go = new GameObject (name);
		go.transform.position = new Vector3 (x, y, 0);
		go.transform.localScale = new Vector3 (scale, scale, scale);
		return go;
	}

	/// <summary>
	/// Returns the component, so a caller can chain gameObject.AddComponent to put a second script
	/// on the same object, as hud does.
	/// </summary>
	static T add<T> (string name) where T : Component, new() {
		return make (name).AddComponent<T> ();
	}

	/// <summary>
	/// Rigidbody2D makes Engine.Frame pull each instantiated copy down by gravity.
	/// </summary>
	static GameObject falling (string name) {
		GameObject prefab = Engine.Prefab (name);
		prefab.AddComponent<Rigidbody2D> ();
		prefab.AddComponent<chimdestroy> ();
		return prefab;
	}

	/// <summary>
	/// Wires both the prefab and every placed balloon. Instantiate copies field values, so clones
	/// share the same blast and the same one-element balloon array.
	/// </summary>
	static void balloon (GameObject go, GameObject prefab, GameObject blast) {
		balloon_in_level hit = go.AddComponent<balloon_in_level> ();
		hit.blast = blast;
		hit.au_no = new AudioClip ("au_no");
		go.AddComponent<ballon_move2> ().balloon = new GameObject[] { prefab };
	}

	static void hud () {
		add<Text> ("ScoreText").gameObject.AddComponent<score> ();
		add<Text> ("ArrowText").gameObject.AddComponent<ten> ();
	}

	static void home () {
		make ("home").AddComponent<random_ground_home> ();
		// The loop runs ground1 to ground8 inclusive.
		for (int i = 1; i <= 8; i++) {
			make ("ground" + i);
		}
		make ("sun");
		make ("rainmod");
		make ("snowmod");
	}

	static void selectlevel2 () {
		make ("level").AddComponent<control_level2> ();
		for (int i = 1; i <= 10; i++) {
			make ("list" + i);
		}
		// This makes lock1 to lock150; the medals below run one further, to medal151, each with an
		// Animator.
		for (int i = 1; i <= 150; i++) {
			make ("lock" + i);
		}
		for (int i = 1; i <= 151; i++) {
			add<Animator> ("medal" + i);
		}
	}

	static void play3 () {
		GameObject level = make ("level");
		control_level_target control = level.AddComponent<control_level_target> ();
		level.AddComponent<AudioSource> ();
		control.au_fail = new AudioClip ("au_fail");
		control.au_com = new AudioClip ("au_com");
		hud ();
		add<Text> ("TimeText").gameObject.AddComponent<timer> ();
		foreach (string name in new string[] { "FruitText", "ScoreGoal", "thuong_text", "sumtien", "txt_target", "txt_score" }) {
			add<Text> (name);
		}
		foreach (string name in new string[] { "Bow", "result", "pauseButton", "hetgio_noti", "hetten_noti", "hetbom_noti", "ScorePanel" }) {
			make (name);
		}
		make ("next_bt", 0, 0, 0);
		make ("coin_ko", 0, 0, 0);
		add<Animator> ("complete_noti");
		add<AdmobMIRETRA> ("AdmobMIRETRA");
		add<AdmobMIRETRA_Interstitial> ("AdmobMIRETRA_Interstitial");

		GameObject blast = Engine.Prefab ("blast");
		GameObject prefab = Engine.Prefab ("balloon");
		// The prefab is wired with itself as its own balloon entry.
		balloon (prefab, prefab, blast);
		for (int i = 1; i <= 6; i++) {
			// Sets x = 1.5i − 5 and y = −4, so balloon1 sits at −3.5 and balloon6 at 4.
			balloon (make ("balloon" + i, 1.5f * i - 5, -4), prefab, blast);
		}
		GameObject blood = Engine.Prefab ("blood");
		GameObject long_roi = falling ("long_roi");
		GameObject long_roi2 = falling ("long_roi2");
		GameObject chim_roi = falling ("chim_roi");
		for (int i = 1; i <= 3; i++) {
			// Sets x = 2i − 4 and y = 3, putting the birds at −2, 0 and 2.
			chim_in bird = make ("bird" + i, 2 * i - 4, 3).AddComponent<chim_in> ();
			bird.blood = blood;
			bird.long_roi = long_roi;
			bird.long_roi2 = long_roi2;
			bird.chim_roi = chim_roi;
			bird.hit = new AudioClip ("hit");
		}
		GameObject bomroi = falling ("bomroi");
		bomroi.AddComponent<bom_roi> ();
		bom_in_level bomb = make ("bomb1", 5, 0).AddComponent<bom_in_level> ();
		bomb.bomroi = bomroi;
		bomb.au_bom = new AudioClip ("au_bom");
		make ("BGLooper2", 0, 6).AddComponent<Collider2D> ();
		GameObject arrow = make ("arrow", -6, 0);
		// The arrow is the default other for "hit", and it needs the Collider2D below for the
		// trigger.
		arrow.tag = "arrowhead";
		arrow.AddComponent<Collider2D> ();
	}

	static void play () {
		hud ();
		add<Animator> ("new_update");
		add<Animator> ("last_shoot");
	}

	static void playai () {
		GameObject level = make ("level");
		tiso_control_panel panel = level.AddComponent<tiso_control_panel> ();
		level.AddComponent<AudioSource> ();
		panel.au_win = new AudioClip ("au_win");
		panel.au_draw = new AudioClip ("au_draw");
		panel.au_lost = new AudioClip ("au_lost");
		hud ();
		add<Animator> ("last_shoot");
		foreach (string name in new string[] { "com_score", "com_score1", "round_text", "com_name1", "com_name2", "you_score", "you_score1", "matchText", "winText", "drawText", "lostText" }) {
			add<Text> (name);
		}
		foreach (string name in new string[] { "win_noti", "draw_noti", "lost_noti", "replay" }) {
			make (name, 0, 0, 0);
		}
		make ("continue");
		make ("panel");
		add<AdmobMIRETRA_Interstitial> ("AdmobMIRETRA_Interstitial");
	}
}
